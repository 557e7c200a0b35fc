using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm;
using Xunit;

namespace ReportOrganizer.Tests
{
    public class MainWindowTests
    {
        // ---- the scheduler: fStart -> GetPendingJobs -> TRIGGERJob -> export, delivered, next date

        [Fact]
        public void Scheduler_DueJobIsExportedAndGetsItsNextDate()
        {
            using (var gates = new MainWindowBehindTheGates())
            using (var temp = new TempFolder())
            {
                int id = AddJob(gates, temp, "Umsatz", DateTime.Now.AddMinutes(-1));

                gates.MainWindow.fStart();
                Ui.PumpUntil(() => gates.MainWindow.RunningJobs.Count == 0);

                Job job = ReadJob(gates, id);
                Assert.True(File.Exists(Path.Combine(temp.Out, "Umsatz.pdf")));
                Assert.NotNull(job.DatumLastExport);
                Assert.True(job.DatumNextExportAfter > DateTime.Now);
            }
        }

        [Theory]
        [InlineData(true, 60)]   // active, due in an hour
        [InlineData(false, -60)] // due an hour ago, but inactive
        public void Scheduler_JobThatIsNotDueIsNotRun(bool active, int minutesFromNow)
        {
            using (var gates = new MainWindowBehindTheGates())
            using (var temp = new TempFolder())
            {
                int id = AddJob(gates, temp, "Lager", DateTime.Now.AddMinutes(minutesFromNow), active);

                gates.MainWindow.fStart();

                Assert.Empty(gates.MainWindow.RunningJobs);
                Assert.False(File.Exists(Path.Combine(temp.Out, "Lager.pdf")));
                Assert.Null(ReadJob(gates, id).DatumLastExport);
            }
        }

        [Fact]
        public void Scheduler_StartsNoMoreJobsThanDeliveryTasks_EarliestFirst()
        {
            using (var gates = new MainWindowBehindTheGates())
            using (var temp = new TempFolder())
            {
                gates.Settings.DeliveryTasks = 1;
                int later = AddJob(gates, temp, "Spaeter", DateTime.Now.AddMinutes(-1));
                int earlier = AddJob(gates, temp, "Frueher", DateTime.Now.AddMinutes(-2));

                gates.MainWindow.fStart();
                Ui.PumpUntil(() => gates.MainWindow.RunningJobs.Count == 0);

                Assert.NotNull(ReadJob(gates, earlier).DatumLastExport);
                Assert.Null(ReadJob(gates, later).DatumLastExport);
            }
        }

        [Fact]
        public void TrayStart_FreeVersionAtTheJobLimit_IsRefused()
        {
            using (var gates = new MainWindowBehindTheGates())
            {
                gates.Settings.LicensePaidVersion = false;
                gates.Settings.LicenseFreeVersion = true;
                using (var bll = new BusinessLayer(gates.ConnectionString))
                {
                    // The limit is the length of string 15866, the value frmJob's add button uses.
                    for (int i = 0; i < ResourceStrings.ResourceStrings.LookupString(15866).Length; i++)
                        bll.AddJob(new Job { Name = "Job" + i, Active = true });
                    bll._SaveChanges();
                }

                Field<ToolStripMenuItem>(gates.MainWindow, "StartMenuItem").PerformClick();

                Assert.False(Field<Timer>(gates.MainWindow, "QueueTimer").Enabled);
                Assert.True(Field<ToolStripMenuItem>(gates.MainWindow, "StartMenuItem").Enabled);
            }
        }

        // ---- the log window

        [Fact]
        public void LogWindow_ListsTheDatabasesLogRowsNewestFirst_AndRefreshesWhenNotified()
        {
            using (var gates = new MainWindowBehindTheGates())
            using (var rows = new LogRows())
            {
                rows.Add("Export A", -2);
                rows.Add("Export B", -1);
                rows.Add("", 0); // rows without a name are left out

                Handler(gates.MainWindow, "eWindowsChanged", null, ExplorerItemClick("Log"));
                var log = gates.MainWindow.MdiChildren.OfType<frmLog>().Single();
                var grid = Field<UltraGrid>(log, "ultraGrid1");
                Ui.PumpUntil(() => rows.Listed(grid).Count == 2);
                Assert.Equal(new[] { "Export B", "Export A" }, rows.Listed(grid));

                rows.Add("Export C", 0);
                AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                Ui.PumpUntil(() => rows.Listed(grid).Count == 3);
                Assert.Equal("Export C", rows.Listed(grid)[0]);
            }
        }

        // ---- tray

        [Fact]
        public void Tray_MinimiseHidesToTray_DoubleClickAndViewItemShowAndHide()
        {
            using (var gates = new MainWindowBehindTheGates())
            {
                var main = gates.MainWindow;
                WithoutStart(main);

                // Minimised before the window is first created: once it is, Mono reads the state
                // back from the X server, where no window manager iconifies it. Resize is raised as
                // minimising raises it.
                main.WindowState = FormWindowState.Minimized;
                typeof(Control).GetMethod("OnResize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { EventArgs.Empty });
                Assert.True(Field<NotifyIcon>(main, "trayIcon").Visible);
                Assert.False(main.Visible);
                // Mono (no window manager here) would create the window minimised on the next Show
                // and raise Resize again; the restored state is set as a window manager would.
                main.WindowState = FormWindowState.Normal;

                var doubleClick = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
                Handler(main, "notifyIcon1_DoubleClick", null, doubleClick);
                Assert.True(main.Visible);
                Handler(main, "notifyIcon1_DoubleClick", null, doubleClick);
                Assert.False(main.Visible);

                var view = Field<ToolStripMenuItem>(main, "viewMenuItem");
                view.PerformClick();
                Assert.True(main.Visible);
                view.PerformClick();
                Assert.False(main.Visible);
            }
        }

        [Fact]
        public void TrayExit_ClosesTheMainWindow()
        {
            using (var gates = new MainWindowBehindTheGates())
            {
                WithoutStart(gates.MainWindow);
                gates.MainWindow.Show();

                Field<ToolStripMenuItem>(gates.MainWindow, "exitMenuItem").PerformClick();

                Assert.True(gates.MainWindow.IsDisposed);
            }
        }

        // ---- themes (explorer context menu)

        [Fact]
        public void ThemeMenu_ListsThemeFilesBesideTheProgram_LoadsTheChosenOne_DefaultItemResets()
        {
            using (var gates = new MainWindowBehindTheGates())
            using (var themes = new ThemeFolder())
            {
                string file = themes.Add(Guid.NewGuid().ToString("N") + ".isl");
                var menu = Field<ContextMenuStrip>(gates.MainWindow, "themeMenu");
                // The fixed items' captions come from the form's resources, which are empty here
                // (Mono's ToolStripItem.ToString gives null for no text).
                Field<ToolStripMenuItem>(gates.MainWindow, "defaultThemeMenuItem").Text = "Standard";
                Field<ToolStripMenuItem>(gates.MainWindow, "AutoRefreshMenuItem").Text = "Enable Admin Login Trigger";

                // Opened twice: the list is rebuilt, not doubled.
                Handler(gates.MainWindow, "contextMenuStrip1_Opening", menu, new CancelEventArgs());
                Handler(gates.MainWindow, "contextMenuStrip1_Opening", menu, new CancelEventArgs());
                var item = menu.Items.Cast<ToolStripItem>().Single(i => i.Text.EndsWith(Path.GetFileName(file)));

                item.PerformClick();
                Assert.EndsWith(Path.GetFileName(file), LoadedStyleFile());

                Field<ToolStripMenuItem>(gates.MainWindow, "defaultThemeMenuItem").PerformClick();
                Assert.Null(LoadedStyleFile());
            }
        }

        [Fact]
        public void AutoRefreshItem_TogglesItsTimer_WhoseTickLoadsTheDefaultThemeBesideTheProgram()
        {
            using (var gates = new MainWindowBehindTheGates())
            using (var themes = new ThemeFolder())
            using (var elsewhere = new TempFolder())
            {
                themes.Add("default.isl");
                // The tick counts in a panel read under a literal key; the real start creates the
                // panels from the hidden string table, so it is added here under that key.
                var counter = gates.MainWindow.ultraStatusBar1.Panels.Add(PanelStyle.Text);
                counter.Key = "Versuch";
                counter.Text = "0";
                var item = Field<ToolStripMenuItem>(gates.MainWindow, "AutoRefreshMenuItem");
                var timer = Field<Timer>(gates.MainWindow, "AutoRefreshTimer");

                item.PerformClick();
                Assert.True(timer.Enabled);

                // Started from another working directory (autostart), the theme still comes from
                // beside the program.
                string cwd = Environment.CurrentDirectory;
                Environment.CurrentDirectory = elsewhere.Path;
                try { Handler(gates.MainWindow, "VersuchTimer_Tick", timer, EventArgs.Empty); }
                finally { Environment.CurrentDirectory = cwd; }
                Assert.EndsWith("default.isl", LoadedStyleFile());
                Assert.Equal("1", counter.Text);

                item.PerformClick();
                Assert.False(timer.Enabled);
            }
        }

        // ---- helpers

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        private static void Handler(frmMain main, string name, object sender, EventArgs e)
        {
            typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new[] { sender, e });
        }

        /// <summary>
        /// Showing the main window would run its Load, which is the start these tests stand behind
        /// (it replaces the settings object and reads the hidden connection string); it is detached.
        /// </summary>
        private static void WithoutStart(frmMain main)
        {
            var load = typeof(frmMain).GetMethod("OnMainFormLoad", BindingFlags.NonPublic | BindingFlags.Instance);
            typeof(Form).GetEvent("Load").RemoveEventHandler(main, Delegate.CreateDelegate(typeof(EventHandler), main, load));
        }

        /// <summary>
        /// The explorer's click for an item under the literal key the handler switches on (the real
        /// items are keyed from the hidden string table).
        /// </summary>
        private static ItemEventArgs ExplorerItemClick(string key)
        {
            var item = new UltraExplorerBarItem { Key = key };
            return (ItemEventArgs)Activator.CreateInstance(typeof(ItemEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { item }, null);
        }

        /// <summary>The style library the style manager holds (null after a reset).</summary>
        private static string LoadedStyleFile()
        {
            return (string)typeof(Infragistics.Win.AppStyling.StyleManager)
                .GetProperty("LoadedFile", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// A daily job on a copy of Data/Sample.rpt (its main report and subreport have one
        /// connection each) with one PDF destination in the temp folder.
        /// </summary>
        private static int AddJob(BehindTheGates gates, TempFolder temp, string name, DateTime next, bool active = true)
        {
            string report = Path.Combine(temp.Path, name + ".rpt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Sample.rpt"), report);
            var time = new DateTime(2016, 1, 1, 6, 0, 0);
            var job = new Job
            {
                Name = name, Active = active, SourceFile = report, DatumNextExportAfter = next,
                Daily_IsDaily = true, Daily_Every_x_Day = 1, Daily_Time = time, Weekly_Time = time, Monthly_Time = time,
                Daily_Weekday_Monday = true, Daily_Weekday_Tuesday = true, Daily_Weekday_Wednesday = true, Daily_Weekday_Thursday = true,
                Daily_Weekday_Friday = true, Daily_Weekday_Saturday = true, Daily_Weekday_Sunday = true,
                JobParameter = new List<JobParameter>(),
                JobConnection = new List<JobConnection>
                {
                    new JobConnection { ServerName = "SQLSRV01", DatabaseName = "SalesDb", UserID = "reporter" },
                    new JobConnection { ServerName = "SQLSRV01", DatabaseName = "SalesDb", UserID = "reporter" }
                },
                JobDestination = new List<JobDestination> { new JobDestination { szPath = temp.Out, szFileName = name, FormatPdf = true } }
            };
            using (var bll = new BusinessLayer(gates.ConnectionString))
            {
                bll.AddJob(job);
                bll._SaveChanges();
            }
            return job.ID;
        }

        private static Job ReadJob(BehindTheGates gates, int id)
        {
            using (var bll = new BusinessLayer(gates.ConnectionString))
            {
                return bll.GetJobByID(id);
            }
        }

        private sealed class TempFolder : IDisposable
        {
            public TempFolder()
            {
                Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ReportOrganizer.Tests." + Guid.NewGuid().ToString("N"));
                Out = System.IO.Path.Combine(Path, "out");
                Directory.CreateDirectory(Out);
            }

            public string Path { get; }

            public string Out { get; }

            public void Dispose()
            {
                Directory.Delete(Path, true);
            }
        }

        /// <summary>Theme files in the Theme folder beside the program, removed again afterwards.</summary>
        private sealed class ThemeFolder : IDisposable
        {
            private readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Theme");
            private readonly bool created;
            private readonly List<string> files = new List<string>();

            public ThemeFolder()
            {
                created = !Directory.Exists(folder);
                Directory.CreateDirectory(folder);
            }

            public string Add(string name)
            {
                string file = Path.Combine(folder, name);
                File.WriteAllText(file, "<styleLibrary />");
                files.Add(file);
                return file;
            }

            public void Dispose()
            {
                Infragistics.Win.AppStyling.StyleManager.Reset();
                files.ForEach(File.Delete);
                if (created)
                    Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Log rows in the database the log window reads (the manager's GetAllLogViewModel reads the
        /// generated settings' default connection string, not the settings object's); removed again
        /// afterwards. Rows are told apart from any others there by a marker in P5.
        /// </summary>
        private sealed class LogRows : IDisposable
        {
            private readonly string connectionString = ReportOrganizer.WinFrm.Properties.Settings.Default.ReportOrganizerConnectionString;
            private readonly string marker = Guid.NewGuid().ToString("N");

            public void Add(string name, int minutesFromNow)
            {
                using (var bll = new BusinessLayer(connectionString))
                {
                    bll.AddLog(new Log { Name = name, Date = DateTime.Now.AddMinutes(minutesFromNow), Status = "SUCCESS", P5 = marker, AssemblyCreationTime = DateTime.Now });
                    bll._SaveChanges();
                }
            }

            public List<string> Listed(UltraGrid grid)
            {
                return grid.Rows.Select(r => (LogViewModel)r.ListObject).Where(l => l.P5 == marker).Select(l => l.Name).ToList();
            }

            public void Dispose()
            {
                using (var bll = new BusinessLayer(connectionString))
                {
                    foreach (var log in bll.GetAllLogQueryable(l => l.P5 == marker).ToList())
                        bll.DeleteLog(log);
                    bll._SaveChanges();
                }
            }
        }
    }
}
