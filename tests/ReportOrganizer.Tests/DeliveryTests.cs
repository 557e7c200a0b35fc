/*
 * Runs jobs end to end through ReportOrganizerManager and checks what they leave behind: the
 * exported files in a per-test temporary folder, the messages caught by SmtpListener, the lines
 * added to the print spool file and the Log rows for the job. SalesJob builds a job, Save writes
 * it and its parameters to the test database, Deliver runs it, and Logs reads its log rows back.
 * Deliver passes only the job's ID, so every job must go through Save before it runs. Each test
 * instance owns one BehindTheGates fixture and one temporary folder, and Dispose removes both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm;
using Xunit;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// Running a job (ReportOrganizerManager.ExportJob, as the job window's export and the
    /// scheduler call it) through the Crystal stand-in: exports, mail to the local SMTP listener,
    /// empty reports, printing to the stand-in's spool, and the logs.
    /// </summary>
    public class DeliveryTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own fixture, database
        /// and settings.
        /// </summary>
        private readonly BehindTheGates gates = new BehindTheGates();
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no dashes) makes the folder name unique, so
        /// repeated or parallel runs never share files. FullName gives the absolute path that
        /// destinations are given.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ReportOrganizer.Delivery." + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// xUnit calls this after each test. The folder is deleted recursively, together with every
        /// subfolder Folder created, before the fixture is disposed.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(folder, true);
            gates.Dispose();
        }

        /// <summary>
        /// Report files are read from the Data folder beside the test binaries, not copied first.
        /// </summary>
        private static string Report(string file) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", file);

        /// <summary>
        /// CreateDirectory also succeeds when the folder already exists, so asking for the same
        /// name twice returns the same path.
        /// </summary>
        private string Folder(string name) => Directory.CreateDirectory(Path.Combine(folder, name)).FullName;

        /// <summary>A job on Sample.rpt with its two logons and a single, a range and a multiple parameter.</summary>
        private Job SalesJob(string report = "Sample.rpt", params JobDestination[] destinations)
        {
            // The first connection's password is encrypted with the settings'
            // LicenseConnectionStringPw as passphrase, the same passphrase the logon test expects
            // the manager to decrypt with. The multiple parameter keeps the text "System.String[]"
            // in Value and its real values in JobParameterMultipleValue. The range parameter uses
            // DateRangeStart and DateRangeEnd. Every parameter has an empty ReportName, unlike the
            // subreport test's "Details".
            var job = new Job
            {
                Name = "Umsatz", Active = true, SourceFile = Report(report),
                MailFrom = "reports@example.com", MailTo = "anna@example.com; ben@example.com", MailSubject = "Umsatz", MailTextHml = "Anbei der Bericht",
                EmptyReportNotifySubject = " (leer)", EmptyReportNotifyBody = "Keine Daten. ",
                JobConnection = new List<JobConnection>
                {
                    new JobConnection { ServerName = "DBSRV", DatabaseName = "Sales2024", UserID = "report", IntegratedSecurity = false,
                        Password = new StringCipher.StringCipher().Encrypt("geheim", gates.Settings.LicenseConnectionStringPw) },
                    new JobConnection { ServerName = "DBSRV", DatabaseName = "Items2024", IntegratedSecurity = true }
                },
                JobParameter = new List<JobParameter>
                {
                    new JobParameter { Name = "MinAmount", ReportName = "", Type = "Number", DiscreteOrRangeKind = "DiscreteValue", Number = 100, Value = "100" },
                    new JobParameter { Name = "Customer", ReportName = "", Type = "Text", DiscreteOrRangeKind = "DiscreteValue", EnableAllowMultipleValue = true, Value = "System.String[]",
                        JobParameterMultipleValue = { new JobParameterMultipleValue { Type = "Text", Value = "ACME" }, new JobParameterMultipleValue { Type = "Text", Value = "Globex" } } },
                    new JobParameter { Name = "Period", ReportName = "", Type = "Date", DiscreteOrRangeKind = "Range", DateRangeStart = new DateTime(2024, 1, 1), DateRangeEnd = new DateTime(2024, 1, 31) }
                },
                JobDestination = destinations.ToList()
            };
            // For any report other than Sample.rpt only the first, password logon is kept.
            // Empty.rpt and Dates.rpt therefore run with one connection, and the Regions test adds
            // the integrated one back itself.
            if (report != "Sample.rpt") job.JobConnection.RemoveAt(1);
            return job;
        }

        private int Save(Job job, Setting setting = null)
        {
            using (var bll = new BusinessLayer(gates.ConnectionString))
            {
                // Parameters are saved one by one, so their IDs follow the list as the editor's do.
                List<JobParameter> parameters = job.JobParameter;
                job.JobParameter = new List<JobParameter>();
                // The setting, when given, goes in with the first save, so the SMTP settings exist
                // by the time the job runs.
                bll.AddJob(job);
                if (setting != null) bll.AddSetting(setting);
                bll._SaveChanges();
                foreach (JobParameter parameter in parameters)
                {
                    job.JobParameter.Add(parameter);
                    bll._SaveChanges();
                }
                // job.ID is filled by the first _SaveChanges, so this is the database key that
                // Deliver and Logs use.
                return job.ID;
            }
        }

        private static void Deliver(int jobId)
        {
            // A new manager is created for each run and disposed afterwards.
            using (var rom = new ReportOrganizerManager())
                rom.ExportJob(jobId);
        }

        private List<Log> Logs(int jobId)
        {
            // ToList runs the query before the business layer is disposed. A query returned
            // without it would be enumerated after its context was gone.
            using (var bll = new BusinessLayer(gates.ConnectionString))
                return bll.GetAllLogQueryable().Where(l => l.JobID == jobId).ToList();
        }

        /// <summary>
        /// Mail goes to the listener's port on the loopback address.
        /// </summary>
        private static Setting Smtp(SmtpListener listener) => new Setting { SmtpServerName = "127.0.0.1", SmtpPort = listener.Port, DeliveryTasks = 1 };

        [Fact]
        public void Delivery_TwoDestinationsTwoFormats_WritesEachFileUnderItsNameWithTheReportsContent()
        {
            string a = Folder("a"), b = Folder("b");
            // The first destination appends the parameter value and the job ID to the file name.
            // The second destination's name has a space and an .rpt extension, which the
            // date-stamped names below replace.
            int id = Save(SalesJob("Sample.rpt",
                new JobDestination { szPath = a, szFileName = "Sales", AddParameterAfterFilename = true, AddJobIdAfterFilename = true, FormatPdf = true, FormatCsv = true },
                new JobDestination { szPath = b, szFileName = "Monthly Sales.rpt", AddCurrentDateAfterFileName = true, FormatRtf = true, FormatTabSeparatedText = true }));
            DateTime before = DateTime.Now;
            Deliver(id);
            DateTime after = DateTime.Now;

            // With job ID 7 the files are "Sales_100_#7.csv" and "Sales_100_#7.pdf". The "100" is
            // MinAmount's value.
            Assert.Equal(new[] { "Sales_100_#" + id + ".csv", "Sales_100_#" + id + ".pdf" }, Directory.GetFiles(a).Select(Path.GetFileName).OrderBy(n => n));
            string pdf = File.ReadAllText(Path.Combine(a, "Sales_100_#" + id + ".pdf"));
            Assert.Contains("format: PortableDocFormat", pdf);
            // The password logon reports password=set, and the integrated one below reports
            // password=none. This shows each connection was applied separately.
            Assert.Contains("connection: server=DBSRV; database=Sales2024; user=report; integrated=false; password=set; logon=set by program", pdf);
            Assert.Contains("connection: server=DBSRV; database=Items2024; user=; integrated=true; password=none; logon=set by program", pdf);
            Assert.Contains("parameter: Customer = \"ACME\", \"Globex\"", pdf);
            Assert.Contains("parameter: Period = 2024-01-01 .. 2024-01-31", pdf);
            Assert.Contains("parameter: MinAmount = 100", pdf);
            // After the parameters are applied, 2 of the report's 4 records remain.
            Assert.Contains("records: 2 of 4", pdf);
            Assert.Contains("record: 1001\tACME\t2024-01-15\t120.50", File.ReadAllText(Path.Combine(a, "Sales_100_#" + id + ".csv")));

            // The date suffix is DateTime.Now as text, with ':' and '/' replaced.
            var stamps = Enumerable.Range(0, (int)(after - before).TotalSeconds + 2).Select(s => "Monthly_Sales_" + before.AddSeconds(s).ToString().Replace(':', '-').Replace('/', '-'));
            string[] written = Directory.GetFiles(b).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            // A single candidate must match both files, so both formats were written with the same
            // stamp.
            Assert.Contains(stamps, s => written.SequenceEqual(new[] { s + ".rtf", s + ".tsv" }));
            Assert.Contains("format: RichText", File.ReadAllText(Path.Combine(b, written[0])));
            // The names are sorted, so ".rtf" comes before ".tsv": written[0] is the RTF file and
            // written[1] the TSV file.
            Assert.Contains("record: 1002\tGlobex\t2024-01-20\t75.00", File.ReadAllText(Path.Combine(b, written[1])));

            // The names are sorted ordinally, so the comparison depends neither on the order in
            // which rows were inserted nor on the culture.
            Assert.Equal(new[] { "ExportAsPDF", "ExportAsTabSeparatedText", "ExportAsXsd", "Text-TSV angelegt" }, Logs(id).Select(l => l.Name).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void Delivery_EveryFormat_WritesItsOwnFileInItsFormat()
        {
            string d = Folder("all");
            // Every format flag is set on a single destination, so all twelve files share the base
            // name "Sales".
            int id = Save(SalesJob("Sample.rpt", new JobDestination
            {
                szPath = d, szFileName = "Sales", FormatPdf = true, FormatExcel = true, FormatExcelWorkbook = true, FormatExcelDataOnly = true, FormatWord = true, FormatXml = true,
                FormatCsv = true, FormatText = true, FormatHtml = true, FormatRpt = true, FormatRtf = true, FormatTabSeparatedText = true
            }));
            Deliver(id);

            // Excel data-only gets a "_DataOnly" suffix to keep it apart from the plain .xls. Both
            // .csv and .tsv carry the CharacterSeparatedValues export format.
            var formats = new Dictionary<string, string>
            {
                { "Sales.pdf", "PortableDocFormat" }, { "Sales.xls", "Excel" }, { "Sales.xlsx", "ExcelWorkbook" }, { "Sales_DataOnly.xls", "ExcelRecord" },
                { "Sales.doc", "WordForWindows" }, { "Sales.xml", "Xml" }, { "Sales.csv", "CharacterSeparatedValues" }, { "Sales.txt", "Text" },
                { "Sales.htm", "HTML40" }, { "Sales.rpt", "CrystalReport" }, { "Sales.rtf", "RichText" }, { "Sales.tsv", "CharacterSeparatedValues" }
            };
            // The comparison is exact, so an extra or a missing file fails the test, not just a
            // wrong format.
            Assert.Equal(formats.Keys.OrderBy(n => n), Directory.GetFiles(d).Select(Path.GetFileName).OrderBy(n => n));
            foreach (var file in formats)
                Assert.Contains("format: " + file.Value, File.ReadAllText(Path.Combine(d, file.Key)));
        }

        [Fact]
        public void Logon_DecryptsTheStoredPasswordWithTheSettingsPassPhrase()
        {
            // The manager's logon method is called directly on a loaded document, with an unsaved
            // job. Nothing is exported; only the first data source connection is checked.
            using (var rom = new ReportOrganizerManager())
            using (var report = new ReportDocument())
            {
                report.Load(Report("Sample.rpt"));
                rom.AnmeldeinformationenÜberschreiben(SalesJob(), report);
                Assert.Equal("geheim", report.DataSourceConnections[0].Password);
                Assert.Equal("report", report.DataSourceConnections[0].UserID);
            }
        }

        [Fact]
        public void Delivery_MailedJob_ReachesTheSmtpServerWithItsAttachments()
        {
            using (var listener = new SmtpListener())
            {
                // AddParameterAfterMailSubject turns the subject "Umsatz" into "Umsatz_100". The
                // PDF and HTML files are written to folder "m" and also attached.
                int id = Save(SalesJob("Sample.rpt", new JobDestination { szPath = Folder("m"), szFileName = "Sales", SendMail = true, AddParameterAfterMailSubject = true, FormatPdf = true, FormatHtml = true }), Smtp(listener));
                Deliver(id);

                string mail = Assert.Single(listener.Messages);
                Assert.Contains("Subject: Umsatz_100", mail);
                Assert.Contains("anna@example.com", mail);
                Assert.Contains("ben@example.com", mail);
                Assert.Contains("attachment; filename=Sales.pdf", mail);
                Assert.Contains("attachment; filename=Sales.htm", mail);
                // Base64 bodies are wrapped into lines in MIME, so CR and LF are removed before
                // the attachment is compared with the file on disk.
                Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(Path.Combine(folder, "m", "Sales.htm"))), mail.Replace("\r", "").Replace("\n", ""));
                Assert.Contains(Logs(id), l => l.Name == "SUCCESS" && l.Status == "Sending mail success");
            }
        }

        [Theory]
        [InlineData(true, "Sending mail failed: ")]
        [InlineData(false, "Sending mail failed: SMTP Email settings not valid")]
        public void Delivery_MailThatCannotGo_IsLoggedAsFailed(bool withSetting, string status)
        {
            // With the settings, the mail cannot go because the job has no sender.
            Job job = SalesJob("Sample.rpt", new JobDestination { szFileName = "Sales", SendMail = true });
            // This job has no destination folder or format, so the only log row can come from the
            // mail step.
            job.MailFrom = null;
            // Without a Setting row the manager reports invalid SMTP settings. With one, the send
            // itself fails, and only the status prefix is fixed; the exception text after it
            // varies.
            int id = Save(job, withSetting ? new Setting { SmtpServerName = "127.0.0.1", DeliveryTasks = 1 } : null);
            Deliver(id);

            Log log = Assert.Single(Logs(id));
            Assert.Equal("Failed", log.Name);
            Assert.StartsWith(status, log.Status);
        }

        [Theory]
        [InlineData(0, 1, true, null)]
        [InlineData(1, 1, false, "The report was empty. Attachments were removed")]
        [InlineData(2, 0, false, "The report was empty. Don't send mail")]
        [InlineData(3, 1, false, "The report was empty. Mail sent with notification")]
        public void Delivery_EmptyReport_IsMailedAsItsOptionSays(int option, int mails, bool attached, string info)
        {
            using (var listener = new SmtpListener())
            {
                // Empty.rpt yields no records, which selects the empty-report handling.
                Job job = SalesJob("Empty.rpt", new JobDestination { szPath = Folder("e"), szFileName = "Leer", SendMail = true, FormatPdf = true });
                // The parameters are cleared so that none are applied to Empty.rpt.
                job.JobParameter.Clear();
                job.EmptyReportHandlingOption = option;
                int id = Save(job, Smtp(listener));
                Deliver(id);

                // The PDF is written for every option; only the mail differs.
                Assert.True(File.Exists(Path.Combine(folder, "e", "Leer.pdf")));
                Assert.Equal(mails, listener.Messages.Count);
                Assert.Equal(attached, listener.Messages.Any(m => m.Contains("Leer.pdf")));
                // For option 3 the subject is MailSubject + EmptyReportNotifySubject ("Umsatz" + "
                // (leer)"). The body is EmptyReportNotifyBody followed by the mail text, with no
                // attachment.
                if (option == 3) Assert.Contains("Subject: Umsatz (leer)", listener.Messages[0]);
                if (option == 3) Assert.Contains("Keine Daten. Anbei der Bericht", listener.Messages[0]);
                // SingleOrDefault returns null for option 0, which writes no INFORMATION row. It
                // throws if a run writes more than one.
                Assert.Equal(info, Logs(id).Where(l => l.Name == "INFORMATION").Select(l => l.Status).SingleOrDefault());
            }
        }

        [Fact]
        public void Delivery_Printer_WritesTheStandInsSpoolEntry()
        {
            // The spool file sits in the base directory and outlives tests and runs. Counting its
            // lines first lets the test read only the lines added by this run.
            string spool = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print-spool.txt");
            int known = File.Exists(spool) ? File.ReadAllLines(spool).Length : 0;
            int id = Save(SalesJob("Sample.rpt", new JobDestination { szFileName = "Sales", PrinterName = "Buero 2. OG" }));
            Deliver(id);

            // Exactly one new line, so the delivery printed once.
            string line = Assert.Single(File.ReadAllLines(spool).Skip(known));
            Assert.Contains("printer=Buero 2. OG | report=Sample", line);
            // These are the print settings the job leaves at their defaults: one copy, not
            // collated, all pages, four margins of 350.
            Assert.Contains("copies=1 | collated=false | pages=all | margins=350,350,350,350", line);
            Assert.Contains("Customer = \"ACME\", \"Globex\"", line);
            Assert.EndsWith("records=2", line);
            Assert.Contains(Logs(id), l => l.Name == "Papierausdruck" && l.Text == "Drucker: Buero 2. OG");

            // Printing a job directly gives the report the job's parameter values too.
            using (var rom = new ReportOrganizerManager())
                rom.JobExportToPrinter(id, "Buero 2. OG");
            // The direct print appends the last line, and it carries the range parameter as well.
            Assert.Contains("Period = 2024-01-01 .. 2024-01-31", File.ReadAllLines(spool).Last());
        }

        [Fact]
        public void Delivery_SubreportParameters_ReachTheSubreport()
        {
            // Regions.rpt keeps only the password connection, so the integrated Items connection
            // is added back here.
            Job job = SalesJob("Regions.rpt", new JobDestination { szPath = Folder("s"), szFileName = "Regions", FormatText = true });
            job.JobConnection.Add(new JobConnection { ServerName = "DBSRV", DatabaseName = "Items2024", IntegratedSecurity = true });
            // Both parameters name the subreport "Details". The record count below shows the
            // filter took effect there: 1 of 3.
            job.JobParameter = new List<JobParameter>
            {
                new JobParameter { Name = "Region", ReportName = "Details", Type = "Text", DiscreteOrRangeKind = "DiscreteValue", String = "Nord" },
                new JobParameter { Name = "Period", ReportName = "Details", Type = "Date", DiscreteOrRangeKind = "Range", DateRangeStart = new DateTime(2024, 1, 1), DateRangeEnd = new DateTime(2024, 1, 31) }
            };
            Deliver(Save(job));

            string text = File.ReadAllText(Path.Combine(folder, "s", "Regions.txt"));
            Assert.Contains("parameter: Region = \"Nord\"", text);
            Assert.Contains("parameter: Period = 2024-01-01 .. 2024-01-31", text);
            Assert.Contains("records: 1 of 3", text);
        }

        /// <summary>
        /// Each row gives a keyword, its offset and the date expected from today.
        /// FirstDayOfCurrentMonth on the 15th goes back 14 days to the 1st. LastDayOfSpecifiedMonth
        /// with -1 is the day before the 1st, the last day of the previous month. Friday with 1 on
        /// a Wednesday is 7 + (5 - 3 + 7) % 7 = 9 days ahead, the Friday of next week. On a Friday
        /// itself it is exactly 7 days ahead.
        /// </summary>
        public static TheoryData<string, int, Func<DateTime, DateTime>> DynamicDates => new TheoryData<string, int, Func<DateTime, DateTime>>
        {
            { "Today", -1, t => t.AddDays(-1) },
            { "Month", 1, t => t.AddMonths(1) },
            { "FirstDayOfCurrentMonth", 0, t => t.AddDays(1 - t.Day) },
            { "LastDayOfSpecifiedMonth", -1, t => t.AddDays(1 - t.Day).AddDays(-1) },
            { "FirstDayOfNextMonth", 1, t => t.AddDays(1 - t.Day).AddMonths(1) },
            { "Friday", 1, t => t.AddDays(7 + ((int)DayOfWeek.Friday - (int)t.DayOfWeek + 7) % 7) },
        };

        [Theory]
        [MemberData(nameof(DynamicDates))]
        public void Delivery_DynamicDate_ReachesTheReportAsTheKeywordSays(string keyword, int offset, Func<DateTime, DateTime> expected)
        {
            Job job = SalesJob("Dates.rpt", new JobDestination { szPath = Folder("d"), szFileName = "Dates", FormatText = true });
            // The parameter holds no fixed date; only the keyword and the offset decide the value.
            job.JobParameter = new List<JobParameter> { new JobParameter { Name = "Day", ReportName = "", Type = "Date", DiscreteOrRangeKind = "DiscreteValue", DynamicParameter = keyword, DynamicParameterValue = offset } };
            Deliver(Save(job));

            // The report writes the parameter as yyyy-MM-dd, so the expected date is formatted the
            // same way.
            Assert.Contains("parameter: Day = " + expected(DateTime.Today).ToString("yyyy-MM-dd"), File.ReadAllText(Path.Combine(folder, "d", "Dates.txt")));
        }

        [Fact]
        public void Delivery_FailedExport_LogsTheFailureAndLeavesTheNextDate()
        {
            DateTime next = new DateTime(2024, 5, 6, 7, 0, 0);
            // The "missing" folder is never created, so the PDF export fails with
            // DirectoryNotFoundException, which reaches the caller.
            Job job = SalesJob("Sample.rpt", new JobDestination { szPath = Path.Combine(folder, "missing"), szFileName = "Sales", FormatPdf = true });
            job.DatumNextExportAfter = next;
            int id = Save(job);

            using (var rom = new ReportOrganizerManager())
                Assert.Throws<DirectoryNotFoundException>(() => rom.Delivery_ExportJob_SetJobDelivered_SetJobNext(id));

            // The failure is logged under the export's name, with Strings.ErrorMessage as prefix,
            // before the exception propagates.
            Assert.Contains(Logs(id), l => l.Name == "ExportAsPDF" && l.Status.StartsWith(Strings.ErrorMessage));
            // The next run date stays as it was saved: the failed delivery did not advance the
            // schedule.
            using (var bll = new BusinessLayer(gates.ConnectionString))
                Assert.Equal(next, bll.GetJobByID(id).DatumNextExportAfter);
        }
    }
}
