using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ReportOrganizer.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinStatusBar;
using ReportOrganizer.Model.Models;

using ReportOrganizer.Model.ViewModels;
using Infragistics.Win.UltraWinExplorerBar;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : ReportForm
    {
        private void eWindowsChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            switch (e.Item.Key)
            {
                case "Job":
                    this.Öffne(typeof(frmJob));
                    break;

                case "Log":
                    this.Öffne(typeof(frmLog));
                    break;

                case "Setting":
                    this.Öffne(typeof(frmAdmin));
                    break;

                case "Connection":
                    this.Öffne(typeof(frmConnection));
                    break;

                default:

                    break;
            }
        }

        #region Toolbar Functions

        void eToolbar_Tool_Clicked(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                #region System Menu
                case "Exit":
                    this.Close();
                    break;

                case "MainToolService_start":
                    this.Öffne_ServiceStarten();
                    break;

                case "MainToolService_stop":
                    this.Öffne_ServiceStoppen();
                    break;

                case "Settings":
                    {

                        frmSettingAdd f1 = new frmSettingAdd();
                        f1.Bearbeiten();
                        if (f1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The settings, status bar, license messages and permissions are
                            // refreshed in this order, and only when the dialog returns OK.
                            Update1_Settings();
                            Update3_Statusbar();
                            Update10_LizenzEinlesen_MeldungenAusgeben();
                            Update11_BerechtigungenAnhandLizenz();
                        }

                        f1.Dispose();

                        // Windows are notified even after a cancelled dialog.
                        AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                    }


                    break;

                case "Info":
                    {
                        frmInfo frm = new frmInfo();
                        frm.ShowDialog();
                    }

                    break;

                #endregion

                #region Job Menu
                case "Job":
                    {
                        // The job window is passed false so it is looked up rather than newly
                        // created; nothing happens when it is not open.
                        var frmServer = FindOrCreateChild(typeof(frmJob), false);
                        if (frmServer != null)
                        {
                            ((frmJob)frmServer).ultraButtonAdd_Click(null, null);
                        }
                    }
                    break;

                case "JobModify":
                    {
                        var frmServer = FindOrCreateChild(typeof(frmJob), false);
                        if (frmServer != null)
                        {
                            ((frmJob)frmServer).ultraButtonModify_Click(null, null);
                        }

                    }
                    break;

                case "JobCopy":
                    {
                        var frmServer = FindOrCreateChild(typeof(frmJob), false);
                        if (frmServer != null)
                        {
                            ((frmJob)frmServer).ultraButtonCopy_Click(null, null);
                        }

                    }
                    break;

                case "JobDelete":
                    {
                        var frmServer = FindOrCreateChild(typeof(frmJob), false);
                        if (frmServer != null)
                        {
                            ((frmJob)frmServer).ultraButtonDelete_Click(null, null);
                        }

                    }
                    break;

                case "JobExport":
                    {
                        var frmServer = FindOrCreateChild(typeof(frmJob), false);
                        if (frmServer != null)
                        {
                            ((frmJob)frmServer).ultraButtonExport_Click(null, null);
                        }
                    }
                    break;

                #endregion

                #region License

                case "LicenseRemove":
                    // Removing the license only turns off feature 10 in the settings, then the
                    // permissions are applied again.
                    AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10 = false;
                    Update11_BerechtigungenAnhandLizenz();
                    AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                    break;
                #endregion

                #region Log Menu
                case "LogClean":
                    {
                        using (ReportOrganizerManager blla = new ReportOrganizerManager())
                        {
                            // This deletes every log entry in the database, not only those shown.
                            blla.DeleteAllLog();
                        }

                        AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                    }

                    break;
                #endregion

                case "DynamicText":
                    {
                        frmDynamicText f1 = new frmDynamicText();
                        f1.Show();
                    }
                    break;

                #region Export to Excel
                case "JobExportExcel":
                    {
                        var frmServer = FindOrCreateChild(typeof(frmJob), false);
                        if (frmServer != null)
                        {
                            ((frmJob)frmServer).ultraButtonExportExcel_Click(null, null);
                        }
                    }
                    break;

                case "LogExportExcel":
                    {
                        var frmServer = FindOrCreateChild(typeof(frmLog), false);
                        if (frmServer != null)
                        {
                            ((frmLog)frmServer).ultraButtonExportExcel_Click(null, null);
                        }
                    }
                    break;
                #endregion
                default:
                    // Keys not handled here are only written to the console.
                    Console.WriteLine("!!!TOOL NICHT GEFUNDEN!!! (Quelle:eToolbar_Tool_Clicked)");
                    break;
            }
        }
        #endregion

        #region Themes
        void themes_Click(object sender, EventArgs e)
        {
            // The sender's ToString is the menu item text, which is the theme file path.
            Styler.StyleLaden(sender.ToString());
        }

        void DefaultTheme_Click(object sender, EventArgs e)
        {
            Infragistics.Win.AppStyling.StyleManager.Reset();
        }

        void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            #region Remove all

            // The items are collected first because removing from FileMenu.Items while enumerating
            // it would throw.
            List<ToolStripMenuItem> sToolStip = new List<ToolStripMenuItem>();
            foreach (var item in FileMenu.Items)
            {
                if (item.GetType() == typeof(ToolStripMenuItem))
                {
                    sToolStip.Add((ToolStripMenuItem)item);
                }
            }

            foreach (var tItem in sToolStip)
            {
                // Earlier theme entries are found by their text containing "Theme", which matches
                // the file paths added below, so the list is rebuilt on each opening without
                // duplicates.
                if (tItem.ToString().Contains("Theme"))
                { FileMenu.Items.Remove(tItem); }
            }
            #endregion

            #region Get Themes from the File System
            // Every .isl file in the Theme folder becomes a menu item whose text is the full path,
            // which themes_Click passes to the styler.
            foreach (var item in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + @"\Theme", @"*.isl"))
            {
                FileMenu.Items.Add(item.ToString()).Click += new EventHandler(themes_Click);
            }
            #endregion
        }
        #endregion

        #region Statusbar
        void ultraStatusBar1_PanelDoubleClick(object sender, PanelEventArgs e)
        {
            if (e.Panel.Key == "DatenIntervall")
            {
                DateTime dStart = DateTime.Now;
                // This times one notification of all windows; the value shown is split into
                // minutes, seconds and milliseconds.
                AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                TimeSpan dDif = DateTime.Now - dStart;
                GC.Collect();
                NachrichtAnzeigen("Browser Load Time: " + dDif.Minutes + "min:" + dDif.Seconds + "min:" + dDif.Milliseconds);
            }
        }
        #endregion

        private void ultraTabbedMdiManager1_MdiTabSelected(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            Update9_RibbonUpdate();
        }

        private void ultraTabbedMdiManager1_MdiTabRemoved(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            Update9_RibbonUpdate();
        }

        private void timerAdminZugriffVersuch_Tick(object sender, EventArgs e)
        {
            // Each tick turns AutoRefreshTimer on or off and changes the menu text to match.
            if (AutoRefreshTimer.Enabled)
            {
                AutoRefreshTimer.Enabled = false;
                AutoRefreshMenuItem.Text = "Enable Admin Login Trigger";
            }
            else
            {
                AutoRefreshTimer.Enabled = true;
                AutoRefreshMenuItem.Text = "Disable Admin Login Trigger";
            }
        }

        void menuMainBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void menuMainServiteStarten_Click(object sender, EventArgs e)
        {
            Öffne_ServiceStarten();
        }

        void menuMainServiceStoppen_Click(object sender, EventArgs e)
        {
            Öffne_ServiceStoppen();
        }

        void notifyIcon1_DoubleClick(object sender, MouseEventArgs e)
        {
            if (!this.Visible)
            { Show(); this.WindowState = FormWindowState.Maximized; this.Refresh(); }
            else { this.Hide(); }
        }

        void contextMenuStrip1_Öffne_Click(object sender, EventArgs e)
        {
            if (!this.Visible)
            { Show(); this.WindowState = FormWindowState.Maximized; }
            else { this.Hide(); }
        }

        void durtimerLadevorgang_Tick(object sender, EventArgs e)
        {
            // The panel text is used as a counter and must stay a whole number, or Convert.ToInt32
            // throws.
            ultraStatusBar1.Panels["LadeVorgaenge"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["LadeVorgaenge"].Text) + 1).ToString();
            timerDbÄnderungenAnzeiger.Enabled = false;
            ultraStatusBar1.Panels["BrowserCheckbox"].Appearance.Image = Properties.Resources.Punkt_Grau;
            ultraStatusBar1.Panels["BrowserCheckbox"].Text = "";
        }

        void VersuchTimer_Tick(object sender, EventArgs e)
        {
            ultraStatusBar1.Panels["Versuch"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["Versuch"].Text) + 1).ToString();
            try
            {
                // A failure to load the default theme is ignored so the timer keeps running.
                Styler.StyleLaden(System.IO.Directory.GetCurrentDirectory() + @"\Theme\default.isl");
            }
            catch { }
        }

        void FensterMartialTimer_Tick(object sender, EventArgs e)
        {
            // Stopping MemoryTimer keeps the measurement from overlapping with it; it is enabled
            // again before the windows are notified.
            MemoryTimer.Enabled = false;

            DateTime dStart = DateTime.Now;

            #region gc memory usage
            long q2 = Process.GetCurrentProcess().WorkingSet64;
            // The working set is divided by 1,000,000, not 1,048,576, so 52,428,800 bytes show as
            // "52.43 MB".
            ultraStatusBar1.Panels["StatusBar_MBmemoryused"].Text = (Convert.ToDouble(q2) / 1000.0 / 1000.0).ToString("N2") + " MB";
            #endregion

            ultraStatusBar1.Panels["FensterMartialAnzahl"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["FensterMartialAnzahl"].Text) + 1).ToString();

            TimeSpan dDif = DateTime.Now - dStart;

            // The hh:mm:ss format drops milliseconds, so short runs show 00:00:00.
            ultraStatusBar1.Panels["FensterMartialTime"].Text = dDif.ToString(@"hh\:mm\:ss");

            if (ultraStatusBar1.Panels["FensterMartialMaxTime"].Tag == null || (TimeSpan)ultraStatusBar1.Panels["FensterMartialMaxTime"].Tag < dDif)
            {
                ultraStatusBar1.Panels["FensterMartialMaxTime"].Tag = dDif;
                ultraStatusBar1.Panels["FensterMartialMaxTime"].Text = dDif.ToString(@"hh\:mm\:ss");
            }

            MemoryTimer.Enabled = true;
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
        }

        private void Öffne_ServiceStarten()
        {
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion)
            {
                using (ReportOrganizer.BLL.BusinessLayer bMainzmBll = new ReportOrganizer.BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                {
                    // In the free version, starting is refused once the total job count reaches
                    // the length of strLicenseFreeVersionTerminiedContact; the count covers all
                    // jobs, not only pending ones.
                    if (bMainzmBll.GetAllJobQueryable(null).Count() >= strLicenseFreeVersionTerminiedContact.Length)
                    {
                        MessageBox.ShowDialog(strAttentionToolsDisabled, frmMessageBox.eTyps.Info);
                        return;
                    }
                }
            }

            // Both the toolbar tools and the context menu items are switched, so the two controls
            // stay in step.
            this.toolbarsManager.Tools["MainToolService_start"].SharedProps.Enabled = false;
            this.toolbarsManager.Tools["MainToolService_stop"].SharedProps.Enabled = true;
            this.StartMenuItem.Enabled = false;
            this.StopMenuItem.Enabled = true;
            // Enabling QueueTimer is what starts automatic delivery, with a one second interval.
            QueueTimer.Interval = 1000;
            QueueTimer.Enabled = true;
        }

        private void Öffne_ServiceStoppen()
        {
            // Stopping changes only the tools and menu items; the timer state is left as it is.
            this.toolbarsManager.Tools["MainToolService_start"].SharedProps.Enabled = true;
            this.toolbarsManager.Tools["MainToolService_stop"].SharedProps.Enabled = false;
            this.StartMenuItem.Enabled = true;
            this.StopMenuItem.Enabled = false;
        }

        public void fStart()
        {
            using (ReportOrganizerManager bTBLL = new ReportOrganizerManager())
            {
                var PendingJobs = bTBLL.GetPendingJobs(DateTime.Now);

                // ToList takes a snapshot of the jobs not yet running, so adding to RunningJobs
                // inside the loop does not change what is being enumerated.
                foreach (var vm in PendingJobs.Where(IsJobNotRunning).ToList())
                {
                    // The ID is copied to a local so the task closure and the finally block use
                    // this job's ID, not a later loop value.
                    int iJobID = vm.JobID;
                    // The limit is read again for each job, so a changed DeliveryTasks setting
                    // takes effect within the same pass.
                    int iTaskLimit = AppState.ApplicationContext.Instance.GetSettings().DeliveryTasks;
                    // A new task starts only while fewer than DeliveryTasks jobs are running; with
                    // a limit of 3, jobs start at counts 0, 1 and 2 and the fourth waits. A limit
                    // of zero or less never starts anything.
                    if (RunningJobs.Count <= iTaskLimit-1)
                    {
                        RunningJobs.Add(iJobID);
                        // Delivery runs off the UI thread; RunningJobs is shared between this loop
                        // and every running task.
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                using (ReportOrganizerManager bTask = new ReportOrganizerManager())
                                {
                                    bTask.TRIGGERJob(iJobID, 10, "AutoTimed", vm.Username);
                                }

                                AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                            }
                            catch (Exception) { }
                            finally { RunningJobs.Remove(iJobID); }
                        });
                    }
                    // The status is set to Triggered whether or not a task was started, so jobs
                    // over the limit are marked too.
                    PendingJobs.Where(x => x == vm).FirstOrDefault().Status = "Triggered";
                }
            }
        }

        public void fShowQueue()
        {
            using (ReportOrganizerManager bTBLL = new ReportOrganizerManager())
            {
                List<JobScheduleViewModel> Pending = bTBLL.GetPendingJobs(DateTime.Now).ToList();

                foreach (var vm in Pending)
                {
                    // Status is worked out only from RunningJobs, so a job shows Running only
                    // while its task is active in this process.
                    if (RunningJobs.Contains(vm.JobID))
                    {
                        vm.Status = "Running";
                    }
                    else
                    { vm.Status = "Triggered"; }
                }

                if (RunningJobsGrid.Visible == true)
                {
                    // The list is copied before projecting, because delivery tasks can add or
                    // remove IDs while the grid is filled.
                    RunningJobsGrid.DataSource = RunningJobs.ToList().Select(x => new { RunningJobID = x }).ToList();
                }

                JobBindingSource.DataSource = Pending;
                jobGrid.Refresh();
                jobGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);

                if(Pending.Count > 0)
                {
                    // The service counts as running when the start tool is disabled, which
                    // Öffne_ServiceStarten sets and Öffne_ServiceStoppen clears.
                    bool OnOff = !toolbarsManager.Tools["MainToolService_start"].SharedProps.Enabled;
                    if (OnOff == false)
                    {
                        D01sQyAARD.Appearance.BackColor2 = Color.Red;
                    }
                    else
                    {
                        D01sQyAARD.Appearance.BackColor2 = Color.DarkGreen;
                    }
                    // The text shows the pending count, then the running count; with 5 pending and
                    // 2 running it reads "5/2 Job(s) are triggered and/or running."
                    QueueLabel.Text = Pending.Count() +"/"+ RunningJobs.Count + " Job(s) are triggered and/or running.";
                    if(OnOff == false)
                    {
                        QueueLabel.Text += Environment.NewLine + "Automatic Scheduler is stopped, triggered schedules will be delivered by manually running of the Job";
                    }
                }
                else
                {
                    // With nothing pending the gradient colour is set to the base colour, which
                    // hides the red or green state.
                    D01sQyAARD.Appearance.BackColor2 = D01sQyAARD.Appearance.BackColor;
                    QueueLabel.Text = "There are no pending or running Job deliveries.";
                }
            }      
        }

        private void QueueRefreshTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the refresh runs so ticks do not pile up behind a slow
            // database query, and it is restarted at the end.
            QueueRefreshTimer.Enabled = false;

            DateTime dStart = DateTime.Now;

            fShowQueue();

            ultraStatusBar1.Panels["QueueAnzahl"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["QueueAnzahl"].Text) + 1).ToString();

            TimeSpan dDif = DateTime.Now - dStart;

            ultraStatusBar1.Panels["QueueTime"].Text = dDif.ToString(@"hh\:mm\:ss");

            // The Tag holds the longest time seen as a TimeSpan; it is null until the first tick,
            // which then always sets it.
            if (ultraStatusBar1.Panels["QueueMaxTime"].Tag == null || (TimeSpan)ultraStatusBar1.Panels["QueueMaxTime"].Tag < dDif)
            {
                ultraStatusBar1.Panels["QueueMaxTime"].Tag = dDif;
                ultraStatusBar1.Panels["QueueMaxTime"].Text = dDif.ToString(@"hh\:mm\:ss");
            }

            QueueRefreshTimer.Enabled = true;
        }
    }
}
