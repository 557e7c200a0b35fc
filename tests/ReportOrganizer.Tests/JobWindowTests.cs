/*
 * Tests for the job window. Each test builds a gates fixture, stores jobs before the window opens,
 * selects a job by name and runs one of the window's handlers by name. It then checks the database
 * through a fresh BusinessLayer, the files written next to the job's source report, or the main
 * window's status list. The helpers at the end paste settings from a template job, read a job's
 * source path, and reduce a job's children to strings. Those strings let copies be compared by
 * content and by row identity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm;
using Xunit;

namespace ReportOrganizer.Tests
{
    public class JobWindowTests
    {
        [Fact]
        public void JobWindow_OpensAndListsTheDatabasesJobs()
        {
            // This test builds frmJob itself and uses the main-window fixture, because the job
            // window reads the refresh panel that the fixture adds to the main window.
            using (var gates = new MainWindowBehindTheGates())
            {
                // The jobs are saved and the business layer is disposed before the form exists, so
                // its first refresh already finds both rows.
                using (var bll = new BusinessLayer(gates.ConnectionString))
                {
                    // One job is active and one is inactive; the assertion below expects both to
                    // be listed, so the list does not filter on Active.
                    bll.AddJob(new Job { Name = "Umsatz", Active = true });
                    bll.AddJob(new Job { Name = "Lager", Active = false });
                    bll._SaveChanges();
                }

                using (var form = new frmJob())
                {
                    form.Show();
                    // The refresh fills the grid while messages are pumped, so the row count is
                    // awaited rather than read at once.
                    form.fensterBenachrichtigen();
                    // The grid is a private field of frmJob and is fetched by reflection.
                    var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)typeof(frmJob).GetField("ultraGrid1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    Ui.PumpUntil(() => grid.Rows.Count == 2);
                    // Row order is not part of the contract, so the names are sorted first;
                    // "Lager" sorts before "Umsatz".
                    Assert.Equal(new[] { "Lager", "Umsatz" }, grid.Rows.Select(r => ((JobViewModel)r.ListObject).Name).OrderBy(n => n));

                    // A refresh that fails (the database cannot be opened) does not block later ones.
                    Ui.PumpUntil(() => !form.IsUpdating);
                    // The database path is placed inside a folder that does not exist, so opening
                    // it fails during the next refresh.
                    gates.Settings.ConnectionString = "Data Source=" + Path.Combine(gates.DatabaseFile + ".missing", "x.sqlite");
                    form.fensterBenachrichtigen();
                    // Wait for the failing refresh to end before restoring the connection, so that
                    // the next notification starts a fresh refresh.
                    Ui.PumpUntil(() => !form.IsUpdating);
                    gates.Settings.ConnectionString = "Data Source=" + gates.DatabaseFile;
                    using (var bll = new BusinessLayer(gates.ConnectionString))
                    {
                        bll.AddJob(new Job { Name = "Post", Active = true });
                        bll._SaveChanges();
                    }
                    form.fensterBenachrichtigen();
                    // A third row appears only if the refresh after the failure ran, which shows
                    // the failure left no refresh stuck.
                    Ui.PumpUntil(() => grid.Rows.Count == 3);
                }
            }
        }

        [Fact]
        public void Search_FiltersTheListOnTheChosenColumn()
        {
            using (var gates = new JobWindowGates())
            {
                TestJobs.Add(gates, "Umsatz");
                TestJobs.Add(gates, "Lager");
                using (var window = JobWindow.Open(gates))
                {
                    // Forms.Field reads private controls: the search box on the window, then its
                    // column combo and text box.
                    var search = Forms.Field<ucSuche>(window.Form, "ucSuche1");
                    var column = Forms.Field<UltraComboEditor>(search, "cboSpalte");
                    // The column is chosen by the item's DataValue, so exactly one item must carry
                    // "Name".
                    column.SelectedItem = column.Items.Cast<ValueListItem>().Single(i => (string)i.DataValue == "Name");

                    Forms.Field<UltraTextEditor>(search, "txtSuche").Text = "Lager";

                    // The check follows the text change with no pumping, so the filter must
                    // already be applied once the text is set.
                    Assert.Equal(new[] { "Lager" }, window.Grid.Rows.GetFilteredInNonGroupByRows().Select(r => ((JobViewModel)r.ListObject).Name));
                }
            }
        }

        [Fact]
        public void Copy_MakesAnIndependentJobWithCopiesOfAllChildren()
        {
            using (var gates = new JobWindowGates())
            {
                // TestJobs.Add returns the new job's ID, which is used later to tell the original
                // from the copy.
                int id = TestJobs.Add(gates, "Umsatz");
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("ultraButtonCopy_Click");

                    using (var bll = new BusinessLayer(gates.ConnectionString))
                    {
                        Job original = bll.GetJobByID(id);
                        // After the copy there are two jobs, and the copy is the one whose ID
                        // differs from the original.
                        Job copy = bll.GetAllJob().Single(j => j.ID != id);
                        Assert.Equal("Umsatz", copy.Name);
                        Assert.Equal(original.SourceFile, copy.SourceFile);
                        // Describe leaves out every ID, so equal strings mean the copy holds the
                        // same parameter, connection and destination values.
                        Assert.Equal(Describe(original), Describe(copy));
                        // Disjoint child IDs mean the copy got new rows and shares none with the
                        // original.
                        Assert.Empty(ChildIds(original).Intersect(ChildIds(copy)));
                        // Two Excel option rows in total, one for each job's destination, show
                        // that the copy's destination has its own option row.
                        Assert.Equal(2, bll.GetAllJobDestinationExcelFormatOption().Count);
                    }
                    // The grid must also refresh to show both jobs.
                    window.WaitForRows(2);
                }
            }
        }

        [Fact]
        public void Delete_RemovesTheJobAndAllItsChildren()
        {
            using (var gates = new JobWindowGates())
            {
                TestJobs.Add(gates, "Umsatz");
                int kept = TestJobs.Add(gates, "Lager");
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("ultraButtonDelete_Click");

                    using (var bll = new BusinessLayer(gates.ConnectionString))
                    {
                        // Only the job that was not selected remains.
                        Assert.Equal(new[] { kept }, bll.GetAllJob().Select(j => j.ID));
                        // This check and the next three require that no parameter, value,
                        // connection or destination is left pointing at the deleted job.
                        Assert.All(bll.GetAllJobParameter(), p => Assert.Equal(kept, p.JobID));
                        Assert.All(bll.GetAllJobParameterMultipleValue(), v => Assert.Equal(kept, v.JobParameter.JobID));
                        Assert.All(bll.GetAllJobConnection(), c => Assert.Equal(kept, c.JobID));
                        Assert.All(bll.GetAllJobDestination(), d => Assert.Equal(kept, d.JobID));
                        // Only the kept job's destination option row survives.
                        Assert.Single(bll.GetAllJobDestinationExcelFormatOption());
                    }
                    window.WaitForRows(1);
                }
            }
        }

        [Fact]
        public void PasteSchedule_GivesTheSelectedJobTheTemplatesSchedule()
        {
            Job target = PasteFromTemplate("ZeitplanEinfügen", template =>
            {
                // The template runs at 06:00 and has Saturday and Sunday switched off.
                template.Daily_Time = DateTime.Today.AddHours(6);
                template.Daily_Weekday_Saturday = false;
                template.Daily_Weekday_Sunday = false;
            });

            Assert.Equal(6, target.Daily_Time.Value.Hour);
            // The seven flags run Monday to Sunday; the target must end with weekdays on and the
            // weekend off.
            Assert.Equal(new bool?[] { true, true, true, true, true, false, false }, new[] { target.Daily_Weekday_Monday, target.Daily_Weekday_Tuesday, target.Daily_Weekday_Wednesday, target.Daily_Weekday_Thursday, target.Daily_Weekday_Friday, target.Daily_Weekday_Saturday, target.Daily_Weekday_Sunday });
        }

        [Fact]
        public void PasteMail_GivesTheSelectedJobTheTemplatesMailFields()
        {
            Job target = PasteFromTemplate("MailEinfügen", template =>
            {
                template.MailFrom = "von@example.org";
                template.MailTo = "chef@example.org";
                template.MailCc = "cc@example.org";
                template.MailTextHml = "<p>Anbei</p>";
            });

            // The subject is not set in the template lambda, yet "Vorlage" is expected, the
            // subject the template job already holds; so the subject is pasted along with the set
            // fields.
            Assert.Equal("von@example.org|chef@example.org|cc@example.org|Vorlage|<p>Anbei</p>", string.Join("|", target.MailFrom, target.MailTo, target.MailCc, target.MailSubject, target.MailTextHml));
        }

        [Fact]
        public void PasteDestinations_ReplacesTheSelectedJobsDestinationsWithCopiesOfTheTemplates()
        {
            Job target = PasteFromTemplate("DestinationsEinfügen", template =>
            {
                template.JobDestination[0].szPath = "/tmp/vorlage";
                template.JobDestination[0].FormatCsv = true;
            });

            // Single() requires that the paste replaced the target's destinations rather than
            // adding to them.
            JobDestination pasted = target.JobDestination.Single();
            // The file name "Vorlage" and the PDF flag are expected from the template's seeded
            // destination; the path and CSV flag come from the lambda.
            Assert.Equal("/tmp/vorlage|Vorlage|True|True", string.Join("|", pasted.szPath, pasted.szFileName, pasted.FormatPdf, pasted.FormatCsv));
        }

        [Fact]
        public void SetNextExportToNow_SetsTheSelectedJobsNextExportAFewSecondsAhead()
        {
            using (var gates = new JobWindowGates())
            {
                int id = TestJobs.Add(gates, "Umsatz");
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("ultraButton7_Click");

                    using (var bll = new BusinessLayer(gates.ConnectionString))
                        Assert.InRange(bll.GetJobByID(id).DatumNextExportAfter.Value, DateTime.Now, DateTime.Now.AddSeconds(6));
                }
            }
        }

        [Fact]
        public void ExportNow_WritesTheDestinationsFileAndAStatusLineInTheMainWindow()
        {
            using (var gates = new JobWindowGates())
            {
                int id = TestJobs.Add(gates, "Umsatz");
                // The export is expected in the folder of the job's source report.
                string folder = Path.GetDirectoryName(SourceFile(gates, id));
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("ultraButtonExport_Click");

                    // The export runs in the background; the status line "# <id> ok" marks its
                    // end, with a 30-second limit.
                    Ui.PumpUntil(() => gates.MainWindow.bsStatus.Cast<StatusViewModel>().Any(s => s.Value == "# " + id + " ok"), 30000);
                    // Exactly one PDF starting with the job's name must have been written.
                    string pdf = Directory.GetFiles(folder, "Umsatz*.pdf").Single();
                    // The PDF is read as text, and the job's stored parameter must appear in it.
                    Assert.Contains("parameter: MinAmount = 100", File.ReadAllText(pdf));
                }
            }
        }

        [Fact]
        public void ExportEachJobAsTask_ExportsAndShowsItsStatusLines()
        {
            using (var gates = new JobWindowGates())
            {
                int id = TestJobs.Add(gates, "Umsatz");
                string folder = Path.GetDirectoryName(SourceFile(gates, id));
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("ultraButtonForeach_Click_Copy");

                    // Wait for a status line ending in "<id> ok" for up to 30 seconds.
                    Ui.PumpUntil(() => gates.MainWindow.bsStatus.Cast<StatusViewModel>().Any(s => s.Value.EndsWith(id + " ok")), 30000);
                    string[] lines = gates.MainWindow.bsStatus.Cast<StatusViewModel>().Select(s => s.Value).ToArray();
                    // Exactly two status lines are expected, and each carries the "Task ID: "
                    // prefix.
                    Assert.Equal(2, lines.Length);
                    Assert.All(lines, l => Assert.StartsWith("Task ID: ", l));
                    Assert.Single(Directory.GetFiles(folder, "Umsatz*.pdf"));
                }
            }
        }

        [Fact]
        public void ExportListToExcel_WritesTheListsRowsIntoAWorkbook()
        {
            using (var gates = new JobWindowGates())
            {
                TestJobs.Add(gates, "Umsatz");
                TestJobs.Add(gates, "Lager");
                // The workbook is expected in the current directory under resource string 15882;
                // the finally block removes it even when an assertion fails.
                string file = Environment.CurrentDirectory + ResourceStrings.ResourceStrings.LookupString(15882);
                try
                {
                    // The window is opened and disposed around the single call, so it is closed
                    // before the file is read.
                    using (var window = JobWindow.Open(gates))
                        window.Call("ultraButtonExportExcel_Click");

                    using (var stream = File.OpenRead(file))
                    using (var workbook = new ClosedXML.Excel.XLWorkbook(stream))
                    {
                        // Every used cell on the first sheet is read as a string, and the job
                        // names must be among them.
                        string[] cells = workbook.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToArray();
                        Assert.Contains("Umsatz", cells);
                        Assert.Contains("Lager", cells);
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void OpenInReportDesigner_StartsTheConfiguredProgramWithTheReport()
        {
            using (var gates = new JobWindowGates())
            {
                int id = TestJobs.Add(gates, "Umsatz");
                string source = SourceFile(gates, id);
                // A shell script that writes its first argument into "<script>.args" stands in for
                // the designer program and is made executable.
                string designer = Path.Combine(Path.GetDirectoryName(source), "designer.sh");
                File.WriteAllText(designer, "#!/bin/sh\necho \"$1\" > \"$0.args\"\n");
                Process.Start("chmod", "+x " + designer).WaitForExit();
                gates.Settings.CrystalReportsPath = designer;
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("ultraButton3_Click");

                    // The program starts as a separate process, so the test waits until the
                    // arguments file exists and has content.
                    Ui.PumpUntil(() => File.Exists(designer + ".args") && File.ReadAllText(designer + ".args").Length > 0);
                    // Trim removes the newline added by echo; the argument must be the job's
                    // source report path.
                    Assert.Equal(source, File.ReadAllText(designer + ".args").Trim());
                }
            }
        }

        [Fact]
        public void ViewReport_ShowsTheReportWithTheJobsLogonAndParameters()
        {
            using (var gates = new JobWindowGates())
            {
                TestJobs.Add(gates, "Umsatz");
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("ultraButton6_Click");

                    // The handler leaves exactly one report viewer open; the using statement
                    // closes it after the checks.
                    using (var viewer = Application.OpenForms.OfType<frmReportViewer>().Single())
                    {
                        // The viewer's private control holds a private "view" text box, whose text
                        // shows the parameter and logon settings applied.
                        string shown = Forms.Field<TextBox>(Forms.Field<Control>(viewer, "crystalReportViewer1"), "view").Text;
                        Assert.Contains("parameter: MinAmount = 100", shown);
                        Assert.Contains("logon=set by program", shown);
                    }
                }
            }
        }

        [Fact]
        public void CreateHtmlBody_ExportsEachDestinationThroughJobMaster()
        {
            using (var gates = new JobWindowGates())
            {
                int id = TestJobs.Add(gates, "Umsatz");
                string folder = Path.GetDirectoryName(SourceFile(gates, id));
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("tsmiCreateHTMLBody_Click");

                    // Exactly one PDF must appear in the report's folder.
                    string pdf = Directory.GetFiles(folder, "*.pdf").Single();
                    Assert.Contains("parameter: MinAmount = 100", File.ReadAllText(pdf));
                }
            }
        }

        [Fact]
        public void CreateHtmlBody_ParameterMissingOnTheReport_StopsTheJobAndLogsTheStep()
        {
            using (var gates = new JobWindowGates())
            {
                // The job gets an extra parameter, "Gibtsnicht", which the report does not have.
                int id = TestJobs.Add(gates, "Umsatz", j => j.JobParameter.Add(new JobParameter { Name = "Gibtsnicht", Type = "Number", DiscreteOrRangeKind = "DiscreteValue", Number = 1, Value = "1" }));
                string folder = Path.GetDirectoryName(SourceFile(gates, id));
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    // The ArgumentException must reach the caller of the handler.
                    Assert.Throws<ArgumentException>(() => window.Call("tsmiCreateHTMLBody_Click"));

                    // No PDF is written, and the one log entry names the step that failed.
                    Assert.Empty(Directory.GetFiles(folder, "*.pdf"));
                    using (var bll = new BusinessLayer(gates.ConnectionString))
                        Assert.Equal("ParameterÜberschreiben", Assert.Single(bll.GetAllLog()).Name);
                }
            }
        }

        [Fact]
        public void JobMaster_SetsSubreportParametersAndBurstsOnANumberColumn()
        {
            using (var gates = new JobWindowGates())
            {
                // The sample report is copied only to get the fixture's folder; a second report is
                // copied next to it from the test output's Data folder.
                string folder = Path.GetDirectoryName(gates.CopySampleReport());
                string report = Path.Combine(folder, "Regions.rpt");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Regions.rpt"), report);
                int id = TestJobs.Add(gates, "Regionen", j =>
                {
                    // The job is pointed at the copied report, exports into the same folder and
                    // gets a text parameter and a date range, both bound to the report named
                    // "Details".
                    j.SourceFile = report;
                    j.JobDestination[0].szPath = folder;
                    j.JobParameter = new List<JobParameter>
                    {
                        new JobParameter { Name = "Region", ReportName = "Details", Type = "Text", DiscreteOrRangeKind = "DiscreteValue", String = "Nord" },
                        new JobParameter { Name = "Period", ReportName = "Details", Type = "Date", DiscreteOrRangeKind = "Range", DateRangeStart = new DateTime(2024, 1, 1), DateRangeEnd = new DateTime(2024, 1, 31) }
                    };
                });
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Regionen");

                    window.Call("tsmiCreateHTMLBody_Click");

                    // The export file is named after the job, and of three records one passes the
                    // parameters.
                    string pdf = File.ReadAllText(Path.Combine(folder, "Regionen.pdf"));
                    Assert.Contains("parameter: Region = \"Nord\"", pdf);
                    Assert.Contains("parameter: Period = 2024-01-01 .. 2024-01-31", pdf);
                    Assert.Contains("records: 1 of 3", pdf);
                }

                // Bursting on the first column, a number: one file per value with only its record.
                string burst = Directory.CreateDirectory(Path.Combine(folder, "burst")).FullName;
                // After the window is closed, JobMaster is driven step by step: load parameters
                // and the document, override logon and parameters, prepare bursting, then export
                // into the burst folder.
                var jm = new ReportOrganizer.WinFrm.Classes.JobMaster(id);
                jm.GetTop5Parameters();
                jm.LoadDocument();
                jm.AnmeldeinformationenÜberschreiben();
                jm.ParameterÜberschreiben();
                jm.BurstingVorbereiten();
                // The folder is passed with a trailing separator.
                jm.BurstingExportAll(burst + Path.DirectorySeparatorChar);
                jm.Dispose();

                // Two files are expected, each holding one record of two.
                string[] files = Directory.GetFiles(burst, "Regionen_*.pdf");
                Assert.Equal(2, files.Length);
                Assert.All(files, f => Assert.Contains("records: 1 of 2", File.ReadAllText(f)));
            }
        }

        [Fact]
        public void AskForParameterValues_PreparesTheJobWithoutLoggingAnError()
        {
            using (var gates = new JobWindowGates())
            {
                TestJobs.Add(gates, "Umsatz");
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    // Asking for parameter values must prepare the job without writing any log
                    // entry.
                    window.Call("tsmiAskForParameterValues_Click");

                    using (var bll = new BusinessLayer(gates.ConnectionString))
                        Assert.Empty(bll.GetAllLog());
                }
            }
        }

        [Fact]
        public void Bursting_WritesOnePdfPerValueOfTheFirstColumnWithTheJobsParameters()
        {
            using (var gates = new JobWindowGates())
            {
                int id = TestJobs.Add(gates, "Umsatz");
                string folder = Path.GetDirectoryName(SourceFile(gates, id));
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");

                    window.Call("tsmiExportNowToPrinterJobmaster_Click");

                    // The PDF names are sorted, and each must start with the report file's name
                    // followed by "_".
                    string[] pdfs = Directory.GetFiles(folder, "*.pdf").Select(Path.GetFileName).OrderBy(n => n).ToArray();
                    Assert.NotEmpty(pdfs);
                    Assert.All(pdfs, n => Assert.StartsWith(Path.GetFileNameWithoutExtension(SourceFile(gates, id)) + "_", n));
                    Assert.All(pdfs, n => Assert.Contains("parameter: MinAmount = 100", File.ReadAllText(Path.Combine(folder, n))));
                }
            }
        }

        /// <summary>
        /// Takes job "Vorlage" (changed by <paramref name="template"/>) as template through "copy
        /// settings", pastes it onto job "Ziel" through the given paste handler and returns "Ziel" as stored.
        /// </summary>
        private static Job PasteFromTemplate(string pasteHandler, Action<Job> template)
        {
            using (var gates = new JobWindowGates())
            {
                // The template lambda adjusts "Vorlage" while it is added, before the window
                // opens.
                TestJobs.Add(gates, "Vorlage", template);
                int target = TestJobs.Add(gates, "Ziel");
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Vorlage");
                    // The settings are copied while "Vorlage" is selected; only then is "Ziel"
                    // selected for the paste.
                    window.Call("EinstellungKopieren");
                    window.Select("Ziel");

                    window.Call(pasteHandler);
                }
                // The database is read after the window is disposed, so only stored values are
                // returned.
                using (var bll = new BusinessLayer(gates.ConnectionString))
                {
                    Job job = bll.GetJobByID(target);
                    // The destinations are materialised while the business layer is open, because
                    // the callers read them after it is disposed.
                    job.JobDestination.ToList();
                    return job;
                }
            }
        }

        /// <summary>
        /// Reads the stored source report path, which other tests use to find the export folder.
        /// </summary>
        private static string SourceFile(JobWindowGates gates, int id)
        {
            using (var bll = new BusinessLayer(gates.ConnectionString))
                return bll.GetJobByID(id).SourceFile;
        }

        /// <summary>
        /// Reduces a job's children to one string without IDs. Parameters are sorted by name;
        /// connections and destinations stay in stored order. A parameter looks like
        /// "Name=Value[v1,v2]", and a destination ends with its Excel column-width setting.
        /// </summary>
        private static string Describe(Job job)
        {
            return string.Join(";", job.JobParameter.OrderBy(p => p.Name).Select(p => p.Name + "=" + p.Value + "[" + string.Join(",", p.JobParameterMultipleValue.Select(v => v.Value)) + "]"))
                + ";" + string.Join(";", job.JobConnection.Select(c => c.ServerName + "/" + c.DatabaseName + "/" + c.UserID + "/" + c.Password))
                + ";" + string.Join(";", job.JobDestination.Select(d => d.szPath + "/" + d.szFileName + "/" + d.FormatPdf + "/" + d.JobDestinationExcelFormatOption.ExcelConstantColumnWidth));
        }

        /// <summary>
        /// Every child ID is prefixed with a letter for its table, so equal numbers from different
        /// tables never match. A destination is joined with its Excel option ID, as in "D3E7".
        /// </summary>
        private static string[] ChildIds(Job job)
        {
            return job.JobParameter.Select(p => "P" + p.ID)
                .Concat(job.JobParameter.SelectMany(p => p.JobParameterMultipleValue).Select(v => "V" + v.ID))
                .Concat(job.JobConnection.Select(c => "C" + c.ID))
                .Concat(job.JobDestination.Select(d => "D" + d.ID + "E" + d.JobDestinationExcelFormatOptionID))
                .ToArray();
        }
    }
}
