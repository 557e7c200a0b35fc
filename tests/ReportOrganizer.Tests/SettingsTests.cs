/*
 * Exercises the settings dialog frmSettingAdd as frmMain opens it: saving the SMTP row, sending a
 * test mail to a local SMTP listener, the licence request, string and removal buttons and the
 * wake-up test, plus WakeUpScheduler on its own. SettingsDialog sets up the database gates, a main
 * window and the dialog, while a 20 ms timer closes every modal box with OK and keeps the label
 * text of the program's own frmMessageBox, so a test reads Messages after a handler returns.
 * Handlers are invoked by reflection with a null sender. LicenceServerStandIn starts the licence
 * server once per run on a background thread, and AnswerWithError puts a more specific
 * HttpListener prefix over it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using Infragistics.Win.UltraWinTabControl;
using ReportOrganizer.WinFrm;
using Xunit;
using static ResourceStrings.ResourceStrings;

namespace ReportOrganizer.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Save_StoresTheEditedRowAndClosesWithOk()
        {
            using (var dialog = new SettingsDialog())
            {
                dialog.Type("hostEditor", "mail.example.test");
                dialog.Type("portNumeric", "2525");
                dialog.Type("userEditor", "versand");
                dialog.Type("lastFromEmailEditor", "berichte@example.test");
                // The save handler runs with a null sender, after each value was committed by
                // leaving its editor.
                dialog.Click("HandleSaveClick");

                Assert.Equal(DialogResult.OK, dialog.Form.DialogResult);
                Assert.False(dialog.Form.Visible); // shown without ShowDialog, as frmAdmin is
                // Read through a new BusinessLayer, so the values come from the database and not
                // from the dialog's bound copy.
                Setting stored = dialog.StoredSetting();
                Assert.Equal("mail.example.test", stored.SmtpServerName);
                // Text typed into the numeric editor comes back as an int column.
                Assert.Equal(2525, stored.SmtpPort);
                Assert.Equal("versand", stored.SmtpUsername);
                Assert.Equal("berichte@example.test", stored.LastFromEmail);
            }
        }

        [Fact]
        public void Save_FailingKeepsTheDialogOpenAndShowsTheError()
        {
            using (var dialog = new SettingsDialog())
            {
                // The row is deleted elsewhere after the dialog loaded it, so the update finds no row.
                using (var other = new BusinessLayer(dialog.Gates.ConnectionString))
                {
                    // A separate BusinessLayer runs raw SQL that deletes every Setting row beneath
                    // the open dialog.
                    other.Db.Database.ExecuteSqlCommand("DELETE FROM Setting");
                }
                dialog.Type("hostEditor", "mail.example.test");
                dialog.Click("HandleSaveClick");

                // DialogResult None together with a visible form means the dialog stayed open for
                // another try.
                Assert.Equal(DialogResult.None, dialog.Form.DialogResult);
                Assert.True(dialog.Form.Visible);
                Assert.Contains(dialog.Messages, m => m.StartsWith(Languages.txt.fehlerBeimSpeichern));
            }
        }

        [Fact]
        public void TestMail_IsSentThroughTheSettingsSmtpServer()
        {
            using (var smtp = new SmtpListener())
            using (var dialog = new SettingsDialog())
            {
                dialog.Type("hostEditor", "127.0.0.1");
                dialog.Type("portNumeric", smtp.Port.ToString());
                dialog.Type("lastFromEmailEditor", "berichte@example.test");
                dialog.Type("lastToEmailEditor", "chef@example.test");
                dialog.Click("SendTestEmail");

                // Exactly one mail arrives, read as its raw text with headers.
                string mail = Assert.Single(smtp.Messages);
                Assert.Contains("To: chef@example.test", mail);
                Assert.Contains("Subject: " + LookupString(52668), mail);
                // The confirmation places the recipient address between two looked-up texts.
                Assert.Contains(LookupString(52990) + "chef@example.test" + LookupString(53056), dialog.Messages);
            }
        }

        [Fact]
        public void TestMail_ToABadAddressShowsTheErrorAndSendsNothing()
        {
            using (var smtp = new SmtpListener())
            using (var dialog = new SettingsDialog())
            {
                dialog.Type("hostEditor", "127.0.0.1");
                dialog.Type("portNumeric", smtp.Port.ToString());
                dialog.Type("lastFromEmailEditor", "berichte@example.test");
                // A text with no @ that is no valid mail address.
                dialog.Type("lastToEmailEditor", "kein Empfänger");
                dialog.Click("SendTestEmail");

                Assert.Empty(smtp.Messages);
                Assert.DoesNotContain(dialog.Messages, m => m.StartsWith(LookupString(52990)));
                // The one box shown is the error; the confirmation text is absent.
                Assert.Single(dialog.Messages);
            }
        }

        [Fact]
        public void LicenceRequest_IsRefusedByTheServerAndNoLicenceBecomesActive()
        {
            // Fails the test at once if the server cannot be reached.
            LicenceServerStandIn.EnsureRunning();
            using (var dialog = new SettingsDialog())
            {
                // Runs the handler and checks the exception that closes its refresh sequence.
                dialog.ClickLicenceHandler("ApplyLicenseRequest");

                // The server answered (the button says so) with no licence, which the activation
                // reports as "no licence given".
                Assert.Equal("Wurde erfolgreich ausgeführt", dialog.Control<Control>("requestLicenseButton").Text);
                Assert.Contains(LookupString(52130), dialog.Messages);
                AssertNoLicenceActive(dialog);
            }
        }

        [Fact]
        public void LicenceRequest_AnsweredWithAnHttpErrorShowsItAndActivatesNothing()
        {
            LicenceServerStandIn.EnsureRunning();
            using (var dialog = new SettingsDialog())
            using (LicenceServerStandIn.AnswerWithError(500, "Lizenzserver nicht erreichbar"))
            {
                dialog.ClickLicenceHandler("ApplyLicenseRequest");

                Assert.Contains("Lizenzserver nicht erreichbar", dialog.Messages);
                // Unlike the refused request, the button keeps this caption instead of the success
                // text.
                Assert.Equal("Lizenz anfordern", dialog.Control<Control>("requestLicenseButton").Text);
                AssertNoLicenceActive(dialog);
            }
        }

        [Fact]
        public void LicenceString_IsRefusedWithTheCodesMessage()
        {
            using (var dialog = new SettingsDialog())
            {
                // Well-formed Base64 of a plain word, so the text decodes but carries no licence.
                dialog.Control<Control>("licenseEditor").Text = Convert.ToBase64String(Encoding.UTF8.GetBytes("Lizenz"));
                dialog.ClickLicenceHandler("ApplyLicenseAndRefresh");

                // One looked-up message must appear and another must not.
                Assert.Contains(LookupString(42766), dialog.Messages);
                Assert.DoesNotContain(LookupString(52268), dialog.Messages);
                AssertNoLicenceActive(dialog);
            }
        }

        [Fact]
        public void RemoveLicence_DeletesTheLicenceFileAndDropsTheLicence()
        {
            // The file name comes from the string table; GetFullPath resolves it against the
            // current directory.
            string licenceFile = Path.GetFullPath(LookupString(38466));
            // Written before the dialog opens, so there is a licence file for the button to
            // remove.
            File.WriteAllText(licenceFile, "Lizenz");
            using (var dialog = new SettingsDialog())
            {
                dialog.ClickLicenceHandler("RemoveLicense");

                Assert.False(File.Exists(licenceFile));
                AssertNoLicenceActive(dialog);
            }
        }

        [Fact]
        public void WakeUpTest_ConfirmedShowsTheRunOneMinuteAhead()
        {
            using (var dialog = new SettingsDialog())
            {
                // The question this shows is the one box collected in Messages.
                dialog.Click("HandleSuspendClick");

                // The question was answered with "Ja"; the scheduler is armed and the label names
                // the run one minute ahead (putting the machine to sleep does nothing under Mono).
                Assert.Single(dialog.Messages);
                // Today's date in short form must appear in the label naming the run.
                Assert.Contains(DateTime.Now.ToShortDateString(), dialog.Control<Control>("suspendTimeLabel").Text);
            }
        }

        [Fact]
        public void WakeUpScheduler_RaisesElapsedOnTheWindowThreadAtTheGivenTime()
        {
            using (var window = new Form())
            using (var scheduler = new WakeUpScheduler())
            {
                // The window is shown on the test thread before the scheduler starts, so there is
                // a window on that thread.
                window.Show();
                // Recorded so it can be compared with the thread OnElapsed runs on.
                int windowThread = Thread.CurrentThread.ManagedThreadId;
                int? raisedOn = null;
                scheduler.OnElapsed += (s, e) => raisedOn = Thread.CurrentThread.ManagedThreadId;
                // Due 300 ms ahead; pumping waits up to 5000 ms for the event.
                DateTime due = DateTime.Now.AddMilliseconds(300);
                scheduler.Start(due);

                Ui.PumpUntil(() => raisedOn != null, 5000);
                Assert.Equal(windowThread, raisedOn);
                // The event must not come before the due time.
                Assert.True(DateTime.Now >= due);
            }
        }

        private static void AssertNoLicenceActive(SettingsDialog dialog)
        {
            // All three licence flags on the settings object stay false.
            Assert.False(dialog.Gates.Settings.LicenseStatus);
            Assert.False(dialog.Gates.Settings.LicensePaidVersion);
            Assert.False(dialog.Gates.Settings.LicenseFreeVersion);
        }

        /// <summary>
        /// The settings dialog as frmMain opens it (new, Bearbeiten, shown), behind the gates with
        /// the main window registered; modal boxes are answered with OK ("Ja") as they appear, and the
        /// texts of the program's own message boxes are kept.
        /// </summary>
        private sealed class SettingsDialog : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the UI thread while messages are pumped, including inside
            /// the loop of a modal dialog, so it can answer boxes a handler is waiting on.
            /// </summary>
            private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 20 };

            public SettingsDialog()
            {
                answering.Tick += (s, e) =>
                {
                    // Copied with ToList because closing a box changes Application.OpenForms while
                    // it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Only the program's own message boxes are recorded, by the text of their
                        // first label.
                        if (box is frmMessageBox) Messages.Add(box.Controls.OfType<Label>().First().Text);
                        // Setting DialogResult on a modal form closes it and lets the waiting
                        // handler go on.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                // Started before anything is created, so boxes raised during setup are answered
                // too.
                answering.Start();
                Gates = new BehindTheGates();
                Main = new frmMain();
                // The main window is registered on the settings object before the dialog opens.
                Gates.Settings.mainForm = Main;
                Main.UpdateStatusbar();
                Form = new frmSettingAdd();
                // Called before Show, in the order frmMain uses.
                Form.Bearbeiten();
                Form.Show();
            }

            public BehindTheGates Gates { get; }
            public frmMain Main { get; }
            public frmSettingAdd Form { get; }
            /// <summary>
            /// Texts of message boxes in the order they were answered.
            /// </summary>
            public List<string> Messages { get; } = new List<string>();

            public T Control<T>(string name) where T : class
            {
                // Reads a private control field of the dialog by name.
                return (T)typeof(frmSettingAdd).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            }

            /// <summary>
            /// Types into an editor as a user does: open its tab, focus it, enter the text and leave
            /// it for the Save button (leaving it writes the value into the bound row).
            /// </summary>
            public void Type(string editor, string text)
            {
                var control = Control<Control>(editor);
                var tabs = Control<UltraTabControl>("settingsTabControl");
                var page = control.Parent;
                while (!(page is UltraTabPageControl)) page = page.Parent;
                // Selects the tab whose page holds the editor, found by walking up its parents.
                tabs.SelectedTab = tabs.Tabs.Cast<UltraTab>().First(t => t.TabPage == page);
                Form.ActiveControl = control;
                control.Text = text;
                Form.ActiveControl = Control<Control>("saveButton");
            }

            public void Click(string handler)
            {
                // Reflection wraps any exception the handler throws in a
                // TargetInvocationException.
                typeof(frmSettingAdd).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
            }

            /// <summary>
            /// Runs a licence button's handler. Its refresh sequence ends in ApplyLicenseTabVisibility,
            /// which, with no licence, looks up the explorer item under the literal key "Anmeldung",
            /// while the items are keyed from the string table: here they don't meet, so the lookup
            /// throws after everything else has run.
            /// </summary>
            public void ClickLicenceHandler(string handler)
            {
                // The handler's own exception is the inner one; its message names the missing key.
                var ex = Assert.Throws<TargetInvocationException>(() => Click(handler));
                Assert.IsType<ArgumentException>(ex.InnerException);
                Assert.Contains("'Anmeldung'", ex.InnerException.Message);
            }

            public Setting StoredSetting()
            {
                // A fresh BusinessLayer per read, disposed after the row is returned.
                using (var bll = new BusinessLayer(Gates.ConnectionString))
                {
                    return bll.GetSetting();
                }
            }

            public void Dispose()
            {
                // Forms first, then the answering timer, and the gates last, after everything that
                // uses them.
                Form.Dispose();
                Main.Dispose();
                answering.Dispose();
                Gates.Dispose();
            }
        }

        /// <summary>
        /// The licence-server stand-in (stubs/LicenseServer) run in this process on the port the
        /// tests' App.config names; started once, it serves until the test run ends.
        /// </summary>
        private static class LicenceServerStandIn
        {
            /// <summary>
            /// The URL comes from the test configuration's LicenseServerUrl setting; only its port
            /// and path are used here.
            /// </summary>
            private static readonly Uri Url = new Uri(System.Configuration.ConfigurationManager.AppSettings["LicenseServerUrl"]);
            private static readonly int Port = Url.Port;
            /// <summary>
            /// Lazy runs Start at most once and keeps its result, so a failed start is not retried
            /// and later tests fail at once.
            /// </summary>
            private static readonly Lazy<bool> started = new Lazy<bool>(Start);

            public static void EnsureRunning()
            {
                Assert.True(started.Value, "licence server stand-in not reachable on port " + Port);
            }

            private static bool Start()
            {
                // A background thread, so the server does not keep the test process alive.
                new Thread(() => LicenseServer.Program.Main(new[] { Port.ToString() })) { IsBackground = true }.Start();
                // Tries a TCP connection every 50 ms for up to 10 seconds; the first success means
                // the server is listening.
                var deadline = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < deadline)
                {
                    try
                    {
                        using (new System.Net.Sockets.TcpClient("127.0.0.1", Port)) return true;
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        Thread.Sleep(50);
                    }
                }
                return false;
            }

            /// <summary>
            /// While the result lives, the request path is answered by a listener of this process
            /// that returns an HTTP error (the more specific prefix wins over the stand-in's).
            /// </summary>
            public static IDisposable AnswerWithError(int status, string body)
            {
                var listener = new HttpListener();
                // The URL up to its path plus a trailing slash, since HttpListener prefixes must
                // end in a slash.
                listener.Prefixes.Add(Url.GetLeftPart(UriPartial.Path) + "/");
                listener.Start();
                // Only one request is awaited; later requests are not served by this listener.
                listener.BeginGetContext(r =>
                {
                    try
                    {
                        var context = listener.EndGetContext(r);
                        // The request body is read to its end before the answer is written.
                        context.Request.InputStream.CopyTo(Stream.Null);
                        byte[] bytes = Encoding.UTF8.GetBytes(body);
                        context.Response.StatusCode = status;
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                    catch (Exception) { } // closed before a request came
                }, null);
                // Disposing the listener closes it; a pending EndGetContext then throws and is
                // caught above.
                return listener;
            }
        }
    }
}
