/*
 * Drives the job editor, the job window and the connection window by typing into their private
 * editor fields and calling their handlers by reflection through Forms. Every modal dialog is
 * answered by a handler registered on gates.Dialogs before the action that opens it. The outcome
 * is then read back from the test database through BusinessLayer. JobWindow shows frmJob and waits
 * for its grid to fill, TestJobs seeds jobs on copies of the sample report, and JobWindowGates
 * prepares the status panel and the settings row and deletes the copied reports when disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm;
using Xunit;

namespace ReportOrganizer.Tests
{
    /// <summary>The job editor (frmJobAdd) as the job window opens it, and the connection windows.</summary>
    public class JobEditingTests
    {
        [Fact]
        public void AddButton_JobWithReportParameterConnectionAndDestination_IsSavedAndReadsBack()
        {
            using (var gates = new JobWindowGates())
            using (var window = JobWindow.Open(gates))
            {
                // The report copy's folder is used below as the destination path, and it is
                // deleted with the fixture.
                string report = gates.CopySampleReport();
                string folder = Path.GetDirectoryName(report);
                // This handler answers every connection dialog opened while the editor runs. It
                // sets only the password, so server, database and user stay as read from the
                // report.
                gates.Dialogs.On<frmJobConnectionAdd>(d =>
                {
                    Forms.Field<UltraTextEditor>(d, "txtPassword").Text = "geheim";
                    Forms.Call(d, "btnSave_Click");
                });
                // This runs when the job window's add button opens the editor. Everything up to
                // the save happens inside it.
                gates.Dialogs.On<frmJobAdd>(f =>
                {
                    Forms.Field<UltraTextEditor>(f, "nameEditor").Text = "Umsatz";
                    Forms.Field<UltraTextEditor>(f, "reportPathEditor").Text = report;
                    // "Reread parameters": the report's connections and parameters become the job's.
                    Forms.Call(f, "ApplyParameterValues");
                    var tabs = Forms.Field<UltraTabControl>(f, "detailTabControl");
                    tabs.SelectedTab = tabs.Tabs["tpTabJobParameters"];
                    var parameters = Forms.Field<UltraGrid>(f, "parameterValuesGrid");
                    // Looks up a parameter row by name in the grid's rows. Single throws if the
                    // name is missing or appears twice.
                    Func<string, UltraGridRow> row = name => parameters.Rows.Single(r => ((JobParameter)r.ListObject).Name == name);
                    parameters.ActiveRow = row("MinAmount");
                    // 250 is typed for MinAmount; the assertion further down checks that it
                    // survives the change of row and the reread.
                    Forms.Field<UltraNumericEditor>(f, "integerValueEditor").Value = 250;
                    // Another parameter is chosen after a value was typed, the report is read again,
                    // and a value added to the chosen parameter's values list shows there.
                    parameters.ActiveRow = row("Customer");
                    Forms.Call(f, "ApplyParameterValues");
                    // Customer is chosen again after the reread, before the new value is typed.
                    parameters.ActiveRow = row("Customer");
                    Forms.Field<UltraTextEditor>(f, "multipleTextEditor").Text = "Nord";
                    Forms.Call(f, "CommitParameterValue");
                    var values = Forms.Field<UltraGrid>(f, "listGrid");
                    // Exactly one value is listed, and it is the one just committed.
                    Assert.Equal("Nord", ((JobParameterMultipleValue)values.Rows.Single().ListObject).Value);
                    var connections = Forms.Field<UltraGrid>(f, "connectionGrid");
                    connections.ActiveRow = connections.Rows[0];
                    // This opens frmJobConnectionAdd on the first connection, which the handler
                    // above answers with the password.
                    Forms.Call(f, "EditConnection");
                    // The destination window cannot be built here (its bindings name their properties
                    // through the hidden string table), so the destination is added to the job as
                    // AddDestinationClick does after that window's OK.
                    var job = Forms.Property<Job>(f, "Job");
                    // Job is a non-public property, so Forms.Property finds it by reflection.
                    job.JobDestination.Add(new JobDestination { Job = job, szPath = folder, szFileName = "Umsatz", FormatPdf = true });
                    Forms.Call(f, "SaveButtonClick");
                });

                // Opens the editor; the handler registered above fills it in and saves the job.
                window.Call("ultraButtonAdd_Click");

                using (var bll = new BusinessLayer(gates.ConnectionString))
                {
                    Job job = bll.GetAllJob().Single();
                    Assert.Equal("Umsatz", job.Name);
                    Assert.Equal(report, job.SourceFile);
                    // All three parameters come from rereading the report.
                    Assert.Equal(new[] { "Customer", "MinAmount", "Period" }, job.JobParameter.Select(p => p.Name).OrderBy(n => n));
                    Assert.Equal("250", job.JobParameter.Single(p => p.Name == "MinAmount").Value);
                    Assert.Equal("Nord", job.JobParameter.Single(p => p.Name == "Customer").JobParameterMultipleValue.Single().Value);
                    Assert.Equal(2, job.JobConnection.Count);
                    // Both connections keep the server, database and user read from the report.
                    Assert.All(job.JobConnection, c => Assert.Equal("SQLSRV01|SalesDb|reporter", c.ServerName + "|" + c.DatabaseName + "|" + c.UserID));
                    // Contains is enough because only the edited connection has to carry the typed
                    // password.
                    Assert.Contains("geheim", job.JobConnection.Select(c => TestJobs.Decrypt(gates, c.Password)));
                    Assert.Equal(folder, job.JobDestination.Single().szPath);
                }
                // The window reloads on its own after the save; WaitForRows pumps messages until
                // the grid shows the new job.
                window.WaitForRows(1);
            }
        }

        [Fact]
        public void DoubleClick_EditWithoutTouchingThePassword_KeepsTheStoredPassword()
        {
            using (var gates = new JobWindowGates())
            {
                int id = TestJobs.Add(gates, "Umsatz");
                // The stored ciphertexts are taken before the edit and ordered by connection ID,
                // so they can be compared one by one afterwards.
                List<string> stored = TestJobs.Passwords(gates, id);
                using (var window = JobWindow.Open(gates))
                {
                    window.Select("Umsatz");
                    gates.Dialogs.On<frmJobAdd>(f =>
                    {
                        Forms.Field<UltraTextEditor>(f, "nameEditor").Text = "Umsatz neu";
                        Forms.Call(f, "SaveButtonClick");
                    });

                    // The double click opens the editor for the active row chosen by Select.
                    window.Call("ultraGrid1_DoubleClickRow");

                    using (var bll = new BusinessLayer(gates.ConnectionString))
                        Assert.Equal("Umsatz neu", bll.GetJobByID(id).Name);
                    // The ciphertexts are unchanged, not re-encrypted, and the first still
                    // decrypts to the seeded password.
                    Assert.Equal(stored, TestJobs.Passwords(gates, id));
                    Assert.Equal("geheim", TestJobs.Decrypt(gates, stored[0]));
                }
            }
        }

        [Fact]
        public void ConnectionWindow_Edit_AppliesTheDialogsValuesToEverySelectedConnection()
        {
            using (var gates = new JobWindowGates())
            {
                // Two jobs with two connections each give four grid rows. Only the first job's two
                // rows are selected below.
                int id = TestJobs.Add(gates, "Umsatz");
                TestJobs.Add(gates, "Lagerbestand");
                using (var form = new frmConnection())
                {
                    // The form is registered with the application's notifier before it is shown.
                    AppState.ApplicationContext.Instance.GetNotifier().Anmelden(form);
                    form.Show();
                    var grid = Forms.Field<UltraGrid>(form, "uGridJobConnectionOverview");
                    // The dialog is prefilled from the active row, so the first row is made active
                    // before the selection is set.
                    grid.ActiveRow = grid.Rows[0];
                    foreach (UltraGridRow row in grid.Rows)
                        row.Selected = ((JobConnectionViewModel)row.ListObject).JobName == "Umsatz";
                    string shownServer = null, shownPassword = null;
                    gates.Dialogs.On<frmJobConnectionAdd>(d =>
                    {
                        shownServer = Forms.Field<UltraTextEditor>(d, "txtServerName").Text;
                        shownPassword = Forms.Field<UltraTextEditor>(d, "txtPassword").Text;
                        Forms.Field<UltraTextEditor>(d, "txtServerName").Text = "SQLSRV02";
                        Forms.Field<UltraTextEditor>(d, "txtPassword").Text = "neu";
                        Forms.Call(d, "btnSave_Click");
                    });

                    Forms.Call(form, "sbEdit_Click");

                    // The prefilled server is the active row's, and the password is shown masked
                    // as "*****", not in plain text.
                    Assert.Equal("SQLSRV01", shownServer);
                    Assert.Equal("*****", shownPassword);
                    using (var bll = new BusinessLayer(gates.ConnectionString))
                    {
                        Assert.All(bll.GetJobByID(id).JobConnection, c => Assert.Equal("SQLSRV02", c.ServerName));
                        // Both selected connections received the new server and the new password,
                        // each encrypted with the settings' passphrase.
                        Assert.All(bll.GetJobByID(id).JobConnection, c => Assert.Equal("neu", TestJobs.Decrypt(gates, c.Password)));
                    }

                    // Changing only the server keeps the stored passwords.
                    gates.Dialogs.On<frmJobConnectionAdd>(d =>
                    {
                        Forms.Field<UltraTextEditor>(d, "txtServerName").Text = "SQLSRV03";
                        Forms.Call(d, "btnSave_Click");
                    });
                    // The selection is set again before the second edit.
                    foreach (UltraGridRow row in grid.Rows)
                        row.Selected = ((JobConnectionViewModel)row.ListObject).JobName == "Umsatz";
                    Forms.Call(form, "sbEdit_Click");
                    using (var bll = new BusinessLayer(gates.ConnectionString))
                    {
                        Assert.All(bll.GetJobByID(id).JobConnection, c => Assert.Equal("SQLSRV03", c.ServerName));
                        Assert.All(bll.GetJobByID(id).JobConnection, c => Assert.Equal("neu", TestJobs.Decrypt(gates, c.Password)));
                    }
                    // The search box filters on the job's name.
                    Forms.Field<UltraTextEditor>(Forms.Field<ucSuche>(form, "ucSuche1"), "txtSuche").Text = "Ums";
                    var shown = grid.Rows.GetFilteredInNonGroupByRows().Select(r => (JobConnectionViewModel)r.ListObject).ToList();
                    // The two "Lagerbestand" rows are filtered out, leaving the two edited
                    // "Umsatz" rows.
                    Assert.Equal(2, shown.Count);
                    Assert.All(shown, c => Assert.Equal("SQLSRV03", c.ServerName));
                }
            }
        }
    }

    /// <summary>The job window over the test database, shown and filled.</summary>
    internal sealed class JobWindow : IDisposable
    {
        private JobWindow(frmJob form)
        {
            Form = form;
            // The grid is the form's private field, read once and reused by WaitForRows and
            // Select.
            Grid = Forms.Field<UltraGrid>(form, "ultraGrid1");
        }

        public frmJob Form { get; }

        public UltraGrid Grid { get; }

        /// <summary>
        /// The jobs are counted first, so the method returns only after the grid shows as many rows
        /// as the database holds.
        /// </summary>
        public static JobWindow Open(JobWindowGates gates)
        {
            int count;
            using (var bll = new BusinessLayer(gates.ConnectionString))
                count = bll.GetAllJob().Count;
            var window = new JobWindow(new frmJob());
            window.Form.Show();
            window.WaitForRows(count);
            return window;
        }

        public void WaitForRows(int count)
        {
            Ui.PumpUntil(() => Grid.Rows.Count == count);
        }

        /// <summary>Makes the first named job the active row and selects all named jobs.</summary>
        public void Select(params string[] names)
        {
            // An empty names array throws IndexOutOfRangeException, and a first name with no row
            // throws from First.
            Grid.ActiveRow = Grid.Rows.First(r => ((JobViewModel)r.ListObject).Name == names[0]);
            foreach (UltraGridRow row in Grid.Rows)
                row.Selected = names.Contains(((JobViewModel)row.ListObject).Name);
        }

        public void Call(string handler)
        {
            // Calls a handler on the form as its control would, with a null sender.
            Forms.Call(Form, handler);
        }

        public void Dispose()
        {
            // Disposing the form closes it and frees its controls and grid.
            Form.Dispose();
        }
    }

    /// <summary>Jobs in the test database as the job editor leaves them for the sample report.</summary>
    internal static class TestJobs
    {
        /// <summary>
        /// Adds a job on a copy of the sample report: daily at 08:00, the report's parameters
        /// (Customer with the multiple value ACME, MinAmount 100), its two connections with the
        /// encrypted password "geheim", and a PDF destination with an Excel option in the report's folder.
        /// </summary>
        public static int Add(JobWindowGates gates, string name, Action<Job> change = null)
        {
            // Each job gets its own report copy and folder, so two jobs never share a destination.
            string report = gates.CopySampleReport();
            // Today at 08:00 is used for the daily, weekly and monthly time alike.
            DateTime eight = DateTime.Today.AddHours(8);
            var job = new Job
            {
                Name = name, Active = true, SourceFile = report, MailTo = "an@example.org", MailSubject = name,
                Daily_IsDaily = true, Daily_Every_x_Day = 1, Daily_Time = eight, Weekly_Time = eight, Monthly_Time = eight,
                Daily_Weekday_Monday = true, Daily_Weekday_Tuesday = true, Daily_Weekday_Wednesday = true, Daily_Weekday_Thursday = true,
                Daily_Weekday_Friday = true, Daily_Weekday_Saturday = true, Daily_Weekday_Sunday = true,
                JobParameter = new List<JobParameter>(), JobConnection = new List<JobConnection>(), JobDestination = new List<JobDestination>()
            };
            // As in the editor, a multiple parameter keeps "System.String[]" in Value and its real
            // values in JobParameterMultipleValue.
            var customer = new JobParameter { Name = "Customer", Type = "Text", EnableAllowMultipleValue = true, DiscreteOrRangeKind = "DiscreteValue", Value = "System.String[]" };
            customer.JobParameterMultipleValue.Add(new JobParameterMultipleValue { Value = "ACME" });
            job.JobParameter.Add(customer);
            job.JobParameter.Add(new JobParameter { Name = "MinAmount", Type = "Number", DiscreteOrRangeKind = "DiscreteValue", Number = 100, Value = "100" });
            for (int i = 0; i < 2; i++)
                job.JobConnection.Add(new JobConnection { ServerName = "SQLSRV01", DatabaseName = "SalesDb", UserID = "reporter", IntegratedSecurity = false, Password = new StringCipher.StringCipher().Encrypt("geheim", gates.Settings.LicenseConnectionStringPw) });
            job.JobDestination.Add(new JobDestination
            {
                szPath = Path.GetDirectoryName(report), szFileName = name, FormatPdf = true,
                JobDestinationExcelFormatOption = new JobDestinationExcelFormatOption { ExcelConstantColumnWidth = 36 }
            });
            // The change runs before the save, so callers can alter any field of the job or its
            // child lists.
            change?.Invoke(job);
            using (var bll = new BusinessLayer(gates.ConnectionString))
            {
                bll.AddJob(job);
                bll._SaveChanges();
                // The ID is valid here because _SaveChanges has run.
                return job.ID;
            }
        }

        public static List<string> Passwords(BehindTheGates gates, int jobId)
        {
            using (var bll = new BusinessLayer(gates.ConnectionString))
                return bll.GetJobByID(jobId).JobConnection.OrderBy(c => c.ID).Select(c => c.Password).ToList();
        }

        public static string Decrypt(BehindTheGates gates, string password)
        {
            // Uses the same passphrase Add encrypts with, so a password stored by Add comes back
            // in plain text.
            return new StringCipher.StringCipher().Decrypt(password, gates.Settings.LicenseConnectionStringPw);
        }
    }

    /// <summary>
    /// MainWindowBehindTheGates plus the settings row the start creates and the panel the main
    /// window's save-message timer reads under a literal key (the real start keys it from the
    /// hidden string table).
    /// </summary>
    internal sealed class JobWindowGates : MainWindowBehindTheGates
    {
        public JobWindowGates()
        {
            // The panel is added to the main window's status bar under the key the save-message
            // timer reads, starting at "0".
            var panel = MainWindow.ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            panel.Key = "LadeVorgaenge";
            panel.Text = "0";
            using (var bll = new BusinessLayer(ConnectionString))
                bll.GetSetting();
        }

        /// <summary>
        /// Folders of every report copied through this fixture, deleted in Dispose.
        /// </summary>
        private readonly List<string> folders = new List<string>();

        /// <summary>Copies the sample report into a new temporary folder, removed with the fixture.</summary>
        public string CopySampleReport()
        {
            string report = Forms.CopySampleReport();
            folders.Add(Path.GetDirectoryName(report));
            return report;
        }

        /// <summary>
        /// The base fixture is disposed first; then each copied report's folder is deleted
        /// recursively, together with any files exported into it.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            foreach (string folder in folders)
                Directory.Delete(folder, true);
        }
    }

    internal static class Forms
    {
        public static T Field<T>(object owner, string name)
        {
            // With NonPublic | Instance, GetField finds private fields declared on the runtime
            // type only, not private fields of its base classes.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T Property<T>(object owner, string name)
        {
            // A public property is not matched by these flags, so GetProperty returns null and the
            // call fails.
            return (T)owner.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls an event handler as its button or menu item does (sender null).</summary>
        public static void Call(object owner, string handler)
        {
            // Handlers may be public or non-public. Every handler passed in must take two
            // parameters, the second of them event arguments.
            MethodInfo m = owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            ParameterInfo[] ps = m.GetParameters();
            try
            {
                // A handler declared with EventArgs gets EventArgs.Empty. One with a derived type,
                // for example MouseEventArgs, gets null.
                m.Invoke(owner, new object[] { null, ps[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its original stack trace, so tests
                // see, for example, a FormatException and not TargetInvocationException.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        public static string CopySampleReport()
        {
            // A new GUID folder for each copy, so File.Copy never finds an existing target.
            string folder = Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "Sample.rpt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Sample.rpt"), file);
            return file;
        }
    }
}
