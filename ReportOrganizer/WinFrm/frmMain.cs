/*
 * Runs the main MDI window of the report organizer. On load it replaces the shared settings, reads
 * the licence into feature flags, migrates the database, and then shows or hides ribbon groups,
 * explorer items, grids and status panels according to those flags. Child windows are opened one
 * per type through FindOrCreateChild and registered with the shared notifier, which the toolbar,
 * the settings dialog and some timers later call to notify every registered window. Starting the
 * service enables QueueTimer, and OnWakeUpTimerTick recomputes the next wakeup and calls fStart,
 * which launches due jobs on background tasks and tracks their ids in RunningJobs until each
 * finishes. A separate two-second QueueRefreshTimer redraws the pending queue, while other timers
 * only advance counters and durations in status bar panels, keeping the longest duration in a
 * panel's Tag.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.FormattedLinkLabel;
using System.Windows.Forms;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using ReportOrganizer.BLL;
using SyreMex.Core;
using Infragistics.Win.UltraWinGrid;
using System.Net.Mail;

using Microsoft.Win32;

using ReportOrganizer.Model.ViewModels;
using System.Threading;
using System.Security.Principal;

using ReportOrganizer;
using ReportOrganizer.Mig;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Drawing.Imaging;
using System.Linq.Expressions;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : ReportForm
    {
        /// <summary>
        /// Holds the view models bound to the job grid at load. fShowQueue later points
        /// JobBindingSource at a fresh list, so after the first refresh the grid no longer shows
        /// this field's list.
        /// </summary>
        public List<JobScheduleViewModel> pending = new List<JobScheduleViewModel>();

        public bool bNoLicense = false;

        /// <summary>
        /// Backing field of EnableDelivery; it starts false and this form changes it only through
        /// that property.
        /// </summary>
        private bool deliveryEnabled = false;

        /// <summary>
        /// Ids of jobs whose delivery task is in flight. fStart adds an id before starting the
        /// task, and the task removes it in its finally block on a background thread. fStart
        /// compares its count with the DeliveryTasks limit, and fShowQueue and IsJobNotRunning read
        /// it to label and filter the queue.
        /// </summary>
        public List<int> RunningJobs;

        /// <summary>
        /// Its length is the free version's job limit, the same value frmJob uses.
        /// </summary>
        private string strLicenseFreeVersionTerminiedContact = ResourceStrings.ResourceStrings.LookupString(15866);

        /// <summary>
        /// Notice shown by Öffne_ServiceStarten when a free licence already has as many jobs as the
        /// limit allows; the service then stays stopped.
        /// </summary>
        private string strAttentionToolsDisabled = "Achtung: In der freien Version ist die Anzahl der Jobs begrenzt; der Dienst wird nicht gestartet.";

        private System.ComponentModel.IContainer components;
        private UltraExplorerBar explorerBar;
        private UltraGrid jobGrid;
        private UltraSplitter mainSplitter;
        private UltraToolbarsManager toolbarsManager;
        private UltraToolbarsDockArea topDockArea;
        private UltraToolbarsDockArea bottomDockArea;
        private UltraToolbarsDockArea leftDockArea;
        private UltraToolbarsDockArea rightDockArea;
        private UltraTabbedMdiManager tabbedMdiManager;
        private BindingSource JobBindingSource;
        private ContextMenuStrip themeMenu;
        private ToolStripMenuItem defaultThemeMenuItem;
        public System.Windows.Forms.Timer timerDbÄnderungenAnzeiger;
        private System.Windows.Forms.Timer AutoRefreshTimer;
        private ToolStripMenuItem AutoRefreshMenuItem;
        private UltraPanel statusPanel;
        private UltraPanel queuePanel;
        private UltraLabel QueueLabel;
        private NotifyIcon trayIcon;
        private ContextMenuStrip trayContextMenu;
        private ToolStripMenuItem StartMenuItem;
        private ToolStripMenuItem StopMenuItem;
        private ToolStripSeparator trayMenuSeparator;
        private ToolStripMenuItem exitMenuItem;
        private UltraSplitter secondarySplitter;
        private System.Windows.Forms.Timer MemoryTimer;
        public UltraStatusBar ultraStatusBar1;
        private ToolStripMenuItem viewMenuItem;
        private ToolStripSeparator menuSeparator;
        private System.Windows.Forms.Timer QueueTimer;
        private UltraGrid RunningJobsGrid;
        private UltraGridBagLayoutManager layoutManager;
        private System.Windows.Forms.Timer QueueRefreshTimer;
        private UltraGrid logGrid;
        public BindingSource bsStatus;
        private System.Windows.Forms.Timer statusTimer;
        private UltraPanel featurePanel;
        private UltraFormattedLinkLabel linkLabel;

        /// <summary>
        /// Exposes deliveryEnabled to other code; neither the getter nor the setter adds any check.
        /// </summary>
        public bool EnableDelivery
        {
            get
            {
                return deliveryEnabled;
            }
            set
            {
                deliveryEnabled = value;
            }
        }


        /// <summary>
        /// Time at which OnWakeUpTimerTick next recomputes the wakeup. The start value null makes
        /// the next tick recompute at once.
        /// </summary>
        private DateTime? nextWakeUp = null;

        /// <summary>
        /// OnWakeUpTimerTick reads and writes the wakeup through this property, so setting it to
        /// null forces a recompute on the next tick.
        /// </summary>
        public DateTime? NextWakeUpDatetime
        {
            get
            {
                return nextWakeUp;
            }
            set
            {
                nextWakeUp = value;
            }
        }


        /// <summary>
        /// Runs the licence checks in a fixed order: file present, parse, expiry when enabled,
        /// system id, blacklist. Each check updates licenseMgr.LicenseStatus, and the first failing
        /// one shows a message and returns with that failing status left in place. The method
        /// returns nothing, so callers such as Update10_LizenzEinlesen_MeldungenAusgeben read the
        /// resulting LicenseStatus themselves.
        /// </summary>
        private void ValidateLicense(LicenseMgr licenseMgr)
        {
            licenseMgr.ExistLicenseLic();
            if (licenseMgr.LicenseStatus != LicenseStatus.LICENSEFILEEXIST)
            {
                MessageBox.Show("License file not exist");
                return;
            }
            licenseMgr.ParseLicenseStringFromLicenseLic();
            if (licenseMgr.LicenseStatus != LicenseStatus.VALID)
            {
                MessageBox.Show("Invalid license");
                return;
            }
            // The expiry comparison runs only when the licence enables an expiration date;
            // otherwise the date is never checked.
            if (((SyreMex.MyLicense.EasyReportLicense)licenseMgr.License).EnableExpirateDate)
            {
                licenseMgr.CheckExpiration();
                if (licenseMgr.LicenseStatus == LicenseStatus.OUTOFDATE)
                {
                    MessageBox.Show("License invalid / out of date!");
                    return;
                }
            }
            // The system-id check comes after the expiry check, so an expired licence reports out
            // of date rather than wrong system.
            licenseMgr.ValidateUIDSystem();
            if (licenseMgr.LicenseStatus != LicenseStatus.VALIDSYSTEM)
            {
                MessageBox.Show("License invalid for this system!");
                return;
            }
            // Warns about a near expiry using the first range that fits: within an hour it shows
            // minutes, within 48 hours whole hours, within 14 days days. For example, 30 hours
            // left gives TotalMinutes 1800, which is over 60, then TotalHours 30, so the message
            // says 30 hours. 5 days left is 120 hours, which is over 48, so it says 5 days. A
            // negative remaining time matches no range and shows nothing.
            if (((SyreMex.MyLicense.EasyReportLicense)licenseMgr.License).EnableExpirateDate)
            {
                TimeSpan remaining = ((SyreMex.MyLicense.EasyReportLicense)licenseMgr.License).ExpirationDate - System.DateTime.Now;
                if (remaining.TotalMinutes >= 0.0 && remaining.TotalMinutes <= 60.0)
                {
                    MessageBox.Show("Your license expires in " + remaining.Minutes + " minutes");
                }
                else if (remaining.TotalHours >= 0.0 && remaining.TotalHours <= 48.0)
                {
                    MessageBox.Show("Your license expires in " + (int)remaining.TotalHours + " hours");
                }
                else if (remaining.TotalDays >= 0.0 && remaining.TotalDays <= 14.0)
                {
                    MessageBox.Show("Your license expires in " + remaining.Days + " days");
                }
            }
            // The blacklist check comes last, after any near-expiry warning has already been
            // shown.
            licenseMgr.CheckBlacklist();
            if (licenseMgr.LicenseStatus == LicenseStatus.BLACKLIST)
            {
                MessageBox.Show("License invalid for this system (Blacklist)!");
                return;
            }
        }


        /// <summary>
        /// Brings the single child window of the given type to the front, creating it first if none
        /// is open.
        /// </summary>
        private void Öffne(Type formType)
        {
            this.FindOrCreateChild(formType, true).Activate();
        }


        /// <summary>
        /// Looks for an open MDI child whose runtime type equals formType exactly, so a subclass
        /// does not match. With create false it returns null when none is open, which lets the
        /// toolbar handlers act only on an already-open window. With create true it builds the form
        /// through Activator with nonpublic constructors allowed, attaches it to this window and
        /// shows it.
        /// </summary>
        private Form FindOrCreateChild(Type formType, bool create)
        {
            foreach (Form child in this.MdiChildren)
            {
                if (child.GetType() == formType)
                {
                    return child;
                }
            }
            if (!create)
            {
                return null;
            }
            Form form = System.Activator.CreateInstance(formType, true) as Form;
            form.MdiParent = this;
            form.Show();
            // Only windows that implement IIFensterBenachrichtiger are registered with the shared
            // notifier and get the closing handler that unregisters them; other windows are never
            // registered here.
            if (form is IIFensterBenachrichtiger)
            {
                AppState.ApplicationContext.Instance.GetNotifier().Anmelden((IIFensterBenachrichtiger)form);
                form.FormClosing += new FormClosingEventHandler(OnChildFormClosing);
            }
            return form;
        }



        /// <summary>
        /// Unregisters the closing window from the notifier and disposes it. The cast relies on
        /// FindOrCreateChild attaching this handler only to forms that implement
        /// IIFensterBenachrichtiger.
        /// </summary>
        private void OnChildFormClosing(object sender, FormClosingEventArgs e)
        {
            AppState.ApplicationContext.Instance.GetNotifier().Abmelden((IIFensterBenachrichtiger)sender);
            ((Form)sender).Dispose();
        }

        #region Update Methods

        /// <summary>
        /// Copies six stored values from the database setting row into the shared in-memory
        /// settings; when no row exists, the in-memory values stay as they were. DeliveryTasks is
        /// the concurrency limit that fStart reads, and bWakeUp decides whether OnWakeUpTimerTick
        /// recomputes the wakeup.
        /// </summary>
        public void UpdateSettings()
        {
            using (BusinessLayer bll = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                Setting s = bll.GetSetting();
                if (s != null)
                {
                    AppState.ApplicationContext.Instance.GetSettings().bWakeUp = s.bWakeUp;
                    AppState.ApplicationContext.Instance.GetSettings().CrystalReportsPath = s.CrystalReportsPath;
                    AppState.ApplicationContext.Instance.GetSettings().EmptyReportHandlingOption = s.EmptyReportHandlingOption;
                    AppState.ApplicationContext.Instance.GetSettings().EmptyReportNotifyBody = s.EmptyReportNotifyBody;
                    AppState.ApplicationContext.Instance.GetSettings().EmptyReportNotifySubject = s.EmptyReportNotifySubject;
                    AppState.ApplicationContext.Instance.GetSettings().DeliveryTasks = s.DeliveryTasks;
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs the bootstrapper before InitializeComponent and the styling calls. It also creates
        /// RunningJobs before the controls, and with them any timer, exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmMain()
        {
            Bootstrap2.Bootstrapper.Startup();
            pending = new List<JobScheduleViewModel>();
            bNoLicense = true;
            RunningJobs = new List<int>();
            InitializeComponent();
            Styler.Standards(this.Controls, ReportOrganizer.Einstellung.ZahlenNichtsRechtsbündig);
            Styler.StyleLaden(ResourceStrings.ResourceStrings.LookupString(44610));

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMainFormLoad(object sender, EventArgs e)
        {

            // Finding more than one running process with the configured name only produces a
            // warning; loading continues.
            if (Process.GetProcessesByName(ResourceStrings.ResourceStrings.LookupString(44678)).Length > 1)
            {
                MessageBox.Show(ResourceStrings.ResourceStrings.LookupString(44726));
            }

            // A new Einstellung replaces any previous settings object, so every setting below is
            // written after this point. mainForm gives other code a reference back to this window.
            AppState.ApplicationContext.Instance.SetSettings(new Einstellung());
            AppState.ApplicationContext.Instance.GetSettings().mainForm = this;

            AppState.ApplicationContext.Instance.GetSettings().ApplicationProductName = Application.ProductName;
            AppState.ApplicationContext.Instance.GetSettings().ApplicationProductVersion = Application.ProductVersion;
            AppState.ApplicationContext.Instance.GetSettings().ApplicationCompanyName = Application.CompanyName;
            AppState.ApplicationContext.Instance.GetSettings().Hostname = System.Net.Dns.GetHostName();
            AppState.ApplicationContext.Instance.GetSettings().BenutzerName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

            // The notifier is set before any child window is opened, because FindOrCreateChild
            // registers windows with it.
            AppState.ApplicationContext.Instance.SetNotifier(new myBenachrichtiger());

            // Reads the licence into the settings flags; every later licence-dependent step in
            // this method relies on them.
            Update10_LizenzEinlesen_MeldungenAusgeben();

            AppState.ApplicationContext.Instance.GetSettings().ConnectionString = ResourceStrings.ResourceStrings.LookupString(3678);
            // The connection string may be overridden from the app config only when Feature02 is
            // licensed, which is why the licence has to be read first. A null or empty
            // config value keeps the default set above.
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature02)
            {
                var configConnectionString = System.Configuration.ConfigurationManager.AppSettings[ResourceStrings.ResourceStrings.LookupString(44966)];
                if (configConnectionString != null)
                {
                    if (configConnectionString != "")
                    {
                        AppState.ApplicationContext.Instance.GetSettings().ConnectionString = configConnectionString;
                    }
                }
            }

            try
            {
                // If migration throws, its message is shown and the process exits with code 0, so
                // nothing below runs against an unmigrated database.
                using (var mg = new ReportOrganizerManager())
                {
                    mg.MigrateDatabaseToLatestVersion();
                }
            } catch (Exception ee)
            {
                MessageBox.ShowDialog(ee.Message);
                Environment.Exit(0);
            }

            // For every job flagged RunOnStartup, copies the empty-report handling option, subject
            // and body from the settings row onto the job, then saves. With no such job or no
            // settings row nothing is copied, though _SaveChanges is still called.
            using (var db = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                    var jobs = db.GetAllJob().Where(h => h.RunOnStartup == true).ToList();
                    if (jobs.Count > 0)
                    {
                        var setting = db.GetSetting();
                        if (setting != null)
                        {
                            foreach (var job in jobs)
                            {
                                job.EmptyReportHandlingOption = setting.EmptyReportHandlingOption;
                                job.EmptyReportNotifyBody = setting.EmptyReportNotifyBody;
                                job.EmptyReportNotifySubject = setting.EmptyReportNotifySubject;
                            }
                        }
                    }

                db._SaveChanges();
            }

            // Reloads the stored settings after the migration, so DeliveryTasks and bWakeUp
            // reflect the database before the scheduler can use them.
            UpdateSettings();
            UpdateStatusbar();
            statusTimer.Enabled = true;
            UpdateRibbon();

            // Applies the licence flags to the controls; it must follow Update10, which sets those
            // flags.
            Update11_BerechtigungenAnhandLizenz();

            tabbedMdiManager.SplitterWidth = 15;
            
            // The grid is first bound to an empty list, and fShowQueue replaces it with real data
            // on each queue refresh.
            pending = new List<JobScheduleViewModel>();
            JobBindingSource.DataSource = pending;
            jobGrid.DataSource = JobBindingSource;
 
            // When a licence validates, LicensePaidVersion is the negation of LicenseFreeVersion,
            // so exactly one of them is true. Both are false only without a valid licence, and in
            // that case the settings dialog opens instead of the job window.
            if ( AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion || AppState.ApplicationContext.Instance.GetSettings().LicensePaidVersion)
            {
                Öffne(typeof(frmJob));

                MemoryTimer.Enabled = true;

                using (var db = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                {
                    Setting setting = db.GetSetting();
                    // Starts the service automatically only when the stored setting asks for it
                    // and QueueTimer is not already running.
                    if ( setting != null && setting.bStartOnStartup == true )
                    {
                        if (! QueueTimer.Enabled)
                        {
                            Öffne_ServiceStarten();
                        }
                    }
                }
            }
            else
            {
                // After an OK, the settings, status bar, licence and permissions are refreshed in
                // that order; the licence comes before the permissions because Update11 reads the
                // flags that Update10 sets.
                frmSettingAdd f = new frmSettingAdd();
                f.Bearbeiten();

                if (f.ShowDialog() == DialogResult.OK)
                {
                    UpdateSettings();
                    UpdateStatusbar();
                    Update10_LizenzEinlesen_MeldungenAusgeben();
                    Update11_BerechtigungenAnhandLizenz();
                }
                f.Dispose();

                // Registered windows are notified whether or not the dialog was confirmed.
                AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
            }
            // The queue view refreshes every 2000 ms, whatever the licence.
            QueueRefreshTimer.Interval = 2000;
            QueueRefreshTimer.Enabled = true;

            // With Feature10, a report file beside the executable is loaded and closed once, then
            // a display format is set on a log grid column.
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10)
            {
                using (var myReportDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument())
                {
                    myReportDoc.Load(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + ResourceStrings.ResourceStrings.LookupString(45002));
                    myReportDoc.Close();
                }
                logGrid.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(45042)  ].Format = ResourceStrings.ResourceStrings.LookupString(15996);
            }

        }

        /// <summary>
        /// Resets every licence flag to its locked default before validating, so a failed or
        /// missing licence never keeps features from an earlier call. Only a VALIDSYSTEM status
        /// copies the features, password, expiry and free or paid state from the licence and sets
        /// the window title.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Update10_LizenzEinlesen_MeldungenAusgeben()
        {
            AppState.ApplicationContext.Instance.GetSettings().LicenseStatus = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature01 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature02 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature03 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion = false;
            AppState.ApplicationContext.Instance.GetSettings().LicensePaidVersion = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseConnectionStringPw = ResourceStrings.ResourceStrings.LookupString(44190);
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableExpirateDate = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseExpirateDate = null;

            var lm = new SyreMex.Core.LicenseMgr(ResourceStrings.ResourceStrings.LookupString(38430), ResourceStrings.ResourceStrings.LookupString(38466), ResourceStrings.ResourceStrings.LookupString(38504), typeof(SyreMex.MyLicense.EasyReportLicense));
            ValidateLicense(lm);
            if (lm.LicenseStatus == SyreMex.Core.LicenseStatus.VALIDSYSTEM)
            {
                // valid license found for this system
                AppState.ApplicationContext.Instance.GetSettings().LicenseStatus = true;
                AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature01 = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).EnableFeature01;
                AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature02 = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).EnableFeature02;
                AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature03 = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).EnableFeature03;
                AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10 = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).EnableFeature10;
                AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).FreeVersion;
                AppState.ApplicationContext.Instance.GetSettings().LicensePaidVersion = ! ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).FreeVersion;
                AppState.ApplicationContext.Instance.GetSettings().LicenseConnectionStringPw = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).Password;
                AppState.ApplicationContext.Instance.GetSettings().LicenseEnableExpirateDate = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).EnableExpirateDate;
                AppState.ApplicationContext.Instance.GetSettings().LicenseExpirateDate = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).ExpirationDate;

                var a = (SyreMex.MyLicense.EasyReportLicense)(lm.License);
                // The title has three cases: free version, paid with Feature10, and paid without
                // it.
                if (a.FreeVersion == true)
                {
                    this.Text = ResourceStrings.ResourceStrings.LookupString(44228);
                }
                else
                if ((a.FreeVersion == false) && (a.EnableFeature10 == true))
                {
                    this.Text = ResourceStrings.ResourceStrings.LookupString(44340);
                }
                else
                {
                    this.Text = ResourceStrings.ResourceStrings.LookupString(44452);
                }
            }
        }
        

        /// <summary>
        /// Hides or disables every licence-dependent control first and then reveals what the flags
        /// allow, so repeated calls, for example after LicenseRemove clears Feature10, reflect only
        /// the current flags. Feature02 reveals one explorer item. Feature10 reveals that item and
        /// two more, three ribbon groups, the auto-refresh menu item, the running-jobs and log
        /// grids, and thirteen status panels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Update11_BerechtigungenAnhandLizenz()
        {
            explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(6862)].Visible = false;
            explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(44552)].Visible = false;
            explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(6408)].Visible = false;

            toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(28958)].Visible = false;
            toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15784)].Visible = false;
            toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(44576)].Visible = false;

            jobGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn;

            AutoRefreshMenuItem.Visible = false;

            RunningJobsGrid.Visible = false;
            logGrid.Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43484)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43526)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43564)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43608)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43650)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43712)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44014)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44048)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44072)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44082)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44096)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44110)].Visible = false;
            ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(15738)].Visible = false;

            // b2 is true when the first tool of the group is currently disabled. With a licence,
            // that tool keeps its state and the second tool gets the opposite, so exactly one of
            // the two is enabled; without a licence both are disabled. For example, if the first
            // tool is enabled, b2 is false and the else branch leaves it enabled and disables the
            // second.
            var b2 = ! toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44134)].SharedProps.Enabled;

            if ( AppState.ApplicationContext.Instance.GetSettings().LicenseStatus) {
                explorerBar.Enabled = true;
                if (b2)
                {
                    toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44134)].SharedProps.Enabled = false;
                    toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44598)].SharedProps.Enabled = true;
                } else
                {
                    toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44134)].SharedProps.Enabled = true;
                    toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44598)].SharedProps.Enabled = false;
                }
            }
            else
            {
                explorerBar.Enabled = false;
                toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44134)].SharedProps.Enabled = false;
                toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44598)].SharedProps.Enabled = false;

            }

            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature01)
            {
                featurePanel.Visible = false;
            }

            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature02)
            {
                explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(6862)].Visible = true;
            }

            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10)
            {
                explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(6862)].Visible = true;
                explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(44552)].Visible = true;
                explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(6408)].Visible = true;

                toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(28958)].Visible = true;
                toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15784)].Visible = true;
                toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(44576)].Visible = true;

                jobGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn;

                AutoRefreshMenuItem.Visible = true;

                RunningJobsGrid.Visible = true;
                logGrid.Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43484)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43526)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43564)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43608)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43650)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(43712)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44014)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44048)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44072)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44082)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44096)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(44110)].Visible = true;
                ultraStatusBar1.Panels[ResourceStrings.ResourceStrings.LookupString(15738)].Visible = true;

            }
        
        }

        /// <summary>
        /// Minimizing hides the window and shows the tray icon; the tray double-click and tray menu
        /// handlers bring it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmMain_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                trayIcon.Visible = true;
                this.Hide();
            }

        }
    

        /// <summary>
        /// Maps explorer item keys to child window types; each click opens or activates the single
        /// window of that type, and unknown keys are ignored.
        /// </summary>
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

        /// <summary>
        /// Dispatches ribbon tool clicks by key. The job, log and export commands call
        /// FindOrCreateChild with create false, so they forward to the open job or log window and
        /// do nothing when that window is closed. Keys without a case are written to the console.
        /// </summary>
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

                        // The refresh order after an OK matters, because Update11 reads the flags
                        // that Update10 has just set.
                        frmSettingAdd f1 = new frmSettingAdd();
                        f1.Bearbeiten();
                        if (f1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            UpdateSettings();
                            UpdateStatusbar();
                            Update10_LizenzEinlesen_MeldungenAusgeben();
                            Update11_BerechtigungenAnhandLizenz();
                        }

                        f1.Dispose();

                        AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                    }


                    break;

                case "Info":
                    {
                        using (frmInfo frm = new frmInfo())
                        {
                            frm.ShowDialog();
                        }
                    }

                    break;

                #endregion

                #region Job Menu
                case "Job":
                    {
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

                // Clears Feature10 only in memory and reapplies the permissions. The next Update10
                // call, such as after the settings dialog, reads the licence again and can restore
                // the flag.
                case "LicenseRemove":
                    AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10 = false;
                    Update11_BerechtigungenAnhandLizenz();
                    AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                    break;
                #endregion

                #region Log Menu
                // Deletes every log entry, then notifies the registered windows.
                case "LogClean":
                    {
                        using (ReportOrganizerManager blla = new ReportOrganizerManager())
                        {
                            blla.DeleteAllLog();
                        }

                        AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                    }

                    break;
                #endregion

                // Shows a non-modal window and creates a new instance on each click; unlike the
                // children opened through FindOrCreateChild, it is not registered with the
                // notifier.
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
                    Console.WriteLine("!!!TOOL NICHT GEFUNDEN!!! (Quelle:eToolbar_Tool_Clicked)");
                    break;
            }
        }
        #endregion

        #region Themes
        /// <summary>
        /// The sender is a menu item whose text is a theme file path, so its ToString returns that
        /// path, which is then loaded as the style.
        /// </summary>
        void themes_Click(object sender, EventArgs e)
        {
            Styler.StyleLaden(sender.ToString());
        }

        /// <summary>
        /// Clears the loaded application style, returning to the library's default appearance.
        /// </summary>
        void DefaultTheme_Click(object sender, EventArgs e)
        {
            Infragistics.Win.AppStyling.StyleManager.Reset();
        }

        /// <summary>
        /// Rebuilds the theme entries each time the menu opens. Items whose text contains Theme,
        /// which includes every path from the Theme folder, are removed, and the folder's .isl
        /// files are added again, so the entries never pile up. The Theme folder under the
        /// application directory must exist, or GetFiles throws.
        /// </summary>
        void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            #region Remove all

            // The items are collected first because removing from themeMenu.Items while enumerating
            // it would throw.
            List<ToolStripMenuItem> sToolStip = new List<ToolStripMenuItem>();
            foreach (var item in themeMenu.Items)
            {
                if (item.GetType() == typeof(ToolStripMenuItem))
                {
                    sToolStip.Add((ToolStripMenuItem)item);
                }
            }

            foreach (var tItem in sToolStip)
            {
                if (tItem.ToString().Contains("Theme"))
                { themeMenu.Items.Remove(tItem); }
            }
            #endregion

            #region Get Themes from the File System
            // Each file path becomes an item's text, which themes_Click later passes to the style
            // loader.
            foreach (var item in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + @"\Theme", @"*.isl"))
            {
                themeMenu.Items.Add(item).Click += new EventHandler(themes_Click);
            }
            #endregion
        }
        #endregion

        #region Statusbar
        /// <summary>
        /// Double-clicking the DatenIntervall panel times a notification of all registered windows.
        /// GC.Collect runs after the measurement, so it is not counted. A run of 1.25 seconds shows
        /// as 0min:1sec:250.
        /// </summary>
        void ultraStatusBar1_PanelDoubleClick(object sender, PanelEventArgs e)
        {
            if (e.Panel.Key == "DatenIntervall")
            {
                DateTime dStart = DateTime.Now;
                AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
                TimeSpan dDif = DateTime.Now - dStart;
                GC.Collect();
                NachrichtAnzeigen("Browser Load Time: " + dDif.Minutes + "min:" + dDif.Seconds + "sec:" + dDif.Milliseconds);
            }
        }
        #endregion

        /// <summary>
        /// Calls UpdateRibbon whenever an MDI tab is selected, and the handler below does the same
        /// when a tab is removed.
        /// </summary>
        private void ultraTabbedMdiManager1_MdiTabSelected(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            UpdateRibbon();
        }

        private void ultraTabbedMdiManager1_MdiTabRemoved(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            UpdateRibbon();
        }

        /// <summary>
        /// Toggles AutoRefreshTimer and sets the menu text so it offers the opposite action.
        /// </summary>
        private void AutoRefreshMenuItem_Click(object sender, EventArgs e)
        {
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

        void menuMainServiceStarten_Click(object sender, EventArgs e)
        {
            Öffne_ServiceStarten();
        }

        void menuMainServiceStoppen_Click(object sender, EventArgs e)
        {
            Öffne_ServiceStoppen();
        }

        /// <summary>
        /// Toggles visibility from the tray: a hidden window is shown maximized and repainted, and
        /// a visible one is hidden.
        /// </summary>
        void notifyIcon1_DoubleClick(object sender, MouseEventArgs e)
        {
            if (!this.Visible)
            { Show(); this.WindowState = FormWindowState.Maximized; this.Refresh(); }
            else { this.Hide(); }
        }

        /// <summary>
        /// Same toggle as the tray double-click, without the repaint.
        /// </summary>
        void contextMenuStrip1_Öffne_Click(object sender, EventArgs e)
        {
            if (!this.Visible)
            { Show(); this.WindowState = FormWindowState.Maximized; }
            else { this.Hide(); }
        }

        /// <summary>
        /// Advances the LadeVorgaenge counter, stops timerDbÄnderungenAnzeiger and resets the
        /// BrowserCheckbox panel to the grey dot with no text. Counter panels like this one must
        /// hold an integer, since Convert.ToInt32 throws on text such as an empty string.
        /// </summary>
        void durtimerLadevorgang_Tick(object sender, EventArgs e)
        {
            ultraStatusBar1.Panels["LadeVorgaenge"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["LadeVorgaenge"].Text) + 1).ToString();
            timerDbÄnderungenAnzeiger.Enabled = false;
            ultraStatusBar1.Panels["BrowserCheckbox"].Appearance.Image = Properties.Resources.Punkt_Grau;
            ultraStatusBar1.Panels["BrowserCheckbox"].Text = "";
        }

        /// <summary>
        /// Counts attempts in the Versuch panel and reloads the default theme. Any failure of the
        /// load is ignored, so the counter still advances.
        /// </summary>
        void VersuchTimer_Tick(object sender, EventArgs e)
        {
            ultraStatusBar1.Panels["Versuch"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["Versuch"].Text) + 1).ToString();
            try
            {
                Styler.StyleLaden(AppDomain.CurrentDomain.BaseDirectory + @"\Theme\default.isl");
            }
            catch { }
        }

        /// <summary>
        /// Shows the process working set in decimal megabytes, counts the run, times a notification
        /// of all registered windows and keeps the longest time. For example, a working set of
        /// 157,286,400 bytes shows as 157.29 MB.
        /// </summary>
        void FensterMartialTimer_Tick(object sender, EventArgs e)
        {
            // Stopping MemoryTimer keeps the measurement from overlapping with it; it is enabled
            // again after the windows have been notified and the time measured.
            MemoryTimer.Enabled = false;

            DateTime dStart = DateTime.Now;

            #region gc memory usage
            long workingSet = Process.GetCurrentProcess().WorkingSet64;
            ultraStatusBar1.Panels["StatusBar_MBmemoryused"].Text = (Convert.ToDouble(workingSet) / 1000.0 / 1000.0).ToString("N2") + " MB";
            #endregion

            ultraStatusBar1.Panels["FensterMartialAnzahl"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["FensterMartialAnzahl"].Text) + 1).ToString();

            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();

            TimeSpan dDif = DateTime.Now - dStart;

            ultraStatusBar1.Panels["FensterMartialTime"].Text = dDif.ToString(@"hh\:mm\:ss");

            // Tag holds the longest duration seen, as a TimeSpan. It is null until the first run,
            // so the first run always records its time.
            if (ultraStatusBar1.Panels["FensterMartialMaxTime"].Tag == null || (TimeSpan)ultraStatusBar1.Panels["FensterMartialMaxTime"].Tag < dDif)
            {
                ultraStatusBar1.Panels["FensterMartialMaxTime"].Tag = dDif;
                ultraStatusBar1.Panels["FensterMartialMaxTime"].Text = dDif.ToString(@"hh\:mm\:ss");
            }

            MemoryTimer.Enabled = true;
        }

        /// <summary>
        /// Starts the scheduler by swapping the enabled start and stop tools and menu items and
        /// running QueueTimer every second. A free licence whose job count already reaches the
        /// limit shows a notice and returns before anything is enabled. With a limit of five, for
        /// example, five jobs are not below the limit, so the service stays stopped.
        /// </summary>
        private void Öffne_ServiceStarten()
        {
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion)
            {
                using (ReportOrganizer.BLL.BusinessLayer bMainzmBll = new ReportOrganizer.BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                {
                    if (bMainzmBll.GetAllJobQueryable(null).Count() >= strLicenseFreeVersionTerminiedContact.Length)
                    {
                        MessageBox.ShowDialog(strAttentionToolsDisabled, frmMessageBox.eTyps.Info);
                        return;
                    }
                }
            }

            this.toolbarsManager.Tools["MainToolService_start"].SharedProps.Enabled = false;
            this.toolbarsManager.Tools["MainToolService_stop"].SharedProps.Enabled = true;
            this.StartMenuItem.Enabled = false;
            this.StopMenuItem.Enabled = true;
            QueueTimer.Interval = 1000;
            QueueTimer.Enabled = true;
        }

        /// <summary>
        /// Only swaps the tools and menu items back, and running delivery tasks are not cancelled.
        /// When OnWakeUpTimerTick next runs, it disables QueueTimer, sees the start tool enabled
        /// and returns without turning the timer on again.
        /// </summary>
        private void Öffne_ServiceStoppen()
        {
            this.toolbarsManager.Tools["MainToolService_start"].SharedProps.Enabled = true;
            this.toolbarsManager.Tools["MainToolService_stop"].SharedProps.Enabled = false;
            this.StartMenuItem.Enabled = true;
            this.StopMenuItem.Enabled = false;
        }

        /// <summary>
        /// Launches a background task for each due job not already in RunningJobs, up to the
        /// DeliveryTasks limit. The id is added before the task starts, so the next call's
        /// IsJobNotRunning filter skips it, and the task's finally removes the id even when
        /// TRIGGERJob throws. The test Count &lt;= limit-1 means Count &lt; limit: with a limit of
        /// 3, two running jobs let one more start and three block it, and a limit of 0 starts none.
        /// </summary>
        public void fStart()
        {
            using (ReportOrganizerManager bTBLL = new ReportOrganizerManager())
            {
                var PendingJobs = bTBLL.GetPendingJobs(DateTime.Now);

                // ToList fixes the set of candidates before the started tasks begin changing
                // RunningJobs.
                foreach (var vm in PendingJobs.Where(IsJobNotRunning).ToList())
                {
                    // iJobID is declared inside the loop, so each task captures its own id.
                    int iJobID = vm.JobID;
                    int iTaskLimit = AppState.ApplicationContext.Instance.GetSettings().DeliveryTasks;
                    if (RunningJobs.Count <= iTaskLimit-1)
                    {
                        RunningJobs.Add(iJobID);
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
                    // Every candidate is marked Triggered, including one skipped by the task
                    // limit.
                    PendingJobs.Where(x => x == vm).FirstOrDefault().Status = "Triggered";
                }
            }
        }

        /// <summary>
        /// Reloads the due jobs, labels each one Running if its id is in RunningJobs and Triggered
        /// otherwise, and rebinds the job grid. The queue panel turns dark green when the service
        /// is running, red when it is stopped, and back to its plain colour when nothing is due.
        /// For example, 4 due jobs with 2 running read 4/2 Job(s) are triggered and/or running.
        /// </summary>
        public void fShowQueue()
        {
            using (ReportOrganizerManager bTBLL = new ReportOrganizerManager())
            {
                List<JobScheduleViewModel> Pending = bTBLL.GetPendingJobs(DateTime.Now).ToList();

                foreach (var vm in Pending)
                {
                    if (RunningJobs.Contains(vm.JobID))
                    {
                        vm.Status = "Running";
                    }
                    else
                    { vm.Status = "Triggered"; }
                }

                if (RunningJobsGrid.Visible == true)
                {
                    // Binds a copy of RunningJobs projected to rows with one RunningJobID column,
                    // so the grid never holds the live list.
                    RunningJobsGrid.DataSource = RunningJobs.ToList().Select(x => new { RunningJobID = x }).ToList();
                }

                JobBindingSource.DataSource = Pending;
                jobGrid.Refresh();
                jobGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);

                if(Pending.Count > 0)
                {
                    // OnOff is true when the start tool is disabled, which Öffne_ServiceStarten
                    // does, so it means the service is running.
                    bool OnOff = !toolbarsManager.Tools["MainToolService_start"].SharedProps.Enabled;
                    if (OnOff == false)
                    {
                        queuePanel.Appearance.BackColor2 = Color.Red;
                    }
                    else
                    {
                        queuePanel.Appearance.BackColor2 = Color.DarkGreen;
                    }
                    QueueLabel.Text = Pending.Count() +"/"+ RunningJobs.Count + " Job(s) are triggered and/or running.";
                    if(OnOff == false)
                    {
                        QueueLabel.Text += Environment.NewLine + "Automatic Scheduler is stopped, triggered schedules will be delivered by manually running of the Job";
                    }
                }
                else
                {
                    // Setting the gradient end to the base colour removes the gradient.
                    queuePanel.Appearance.BackColor2 = queuePanel.Appearance.BackColor;
                    QueueLabel.Text = "There are no pending or running Job deliveries.";
                }
            }      
        }

        /// <summary>
        /// Turning the timer off while fShowQueue runs and on again afterwards restarts its
        /// interval, so the next refresh comes two seconds after this one ends. Each run is counted
        /// and timed, with the longest time kept in the QueueMaxTime Tag.
        /// </summary>
        private void QueueRefreshTimer_Tick(object sender, EventArgs e)
        {
            QueueRefreshTimer.Enabled = false;

            DateTime dStart = DateTime.Now;

            fShowQueue();

            ultraStatusBar1.Panels["QueueAnzahl"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["QueueAnzahl"].Text) + 1).ToString();

            TimeSpan dDif = DateTime.Now - dStart;

            ultraStatusBar1.Panels["QueueTime"].Text = dDif.ToString(@"hh\:mm\:ss");

            if (ultraStatusBar1.Panels["QueueMaxTime"].Tag == null || (TimeSpan)ultraStatusBar1.Panels["QueueMaxTime"].Tag < dDif)
            {
                ultraStatusBar1.Panels["QueueMaxTime"].Tag = dDif;
                ultraStatusBar1.Panels["QueueMaxTime"].Text = dDif.ToString(@"hh\:mm\:ss");
            }

            QueueRefreshTimer.Enabled = true;
        }
    

        /// <summary>
        /// On each tick while the service runs, if wakeup is enabled and the saved wakeup time has
        /// passed or is unset, it finds the earliest next export of an active job at least five
        /// minutes away and schedules a wakeup five minutes before it. It then calls fStart and
        /// records the tick count and the run time.
        /// </summary>
        private void OnWakeUpTimerTick(object sender, EventArgs e)
        {
            // Disabling the timer first keeps a slow run from being re-entered by the next tick;
            // every path past the early return turns it back on.
            QueueTimer.Enabled = false;
            DateTime dtStarttime = DateTime.Now;
          
            if (toolbarsManager.Tools["MainToolService_start"].SharedProps.Enabled == true)
                return;

            // A failing database query, scheduler change, log write or queue run still turns the
            // timer back on in finally.
            try
            {
                if (AppState.ApplicationContext.Instance.GetSettings().bWakeUp == true)
                {
                    #region Wird geweckt? -------------------------------------------------
                
                    // Example: at 10:00, with active jobs due at 10:03 and 11:00, 10:03 falls
                    // before the 10:05 cutoff and is ignored. The minimum is then 11:00, so a
                    // wakeup is scheduled and logged for 10:55, and nothing is recomputed until
                    // 10:55. With no qualifying job the panel stays blank and NextWakeUpDatetime
                    // stays null, so the next tick queries again.
                    if (NextWakeUpDatetime == null || NextWakeUpDatetime <= DateTime.Now)
                    {
                        using (BusinessLayer manager = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                        {
                            DateTime dtNowIn5Minutes = DateTime.Now.AddMinutes(5);
                            DateTime? dtNextWakeup = (from j in manager.GetAllJobQueryable()
                                             where j.Active == true && j.DatumNextExportAfter >= dtNowIn5Minutes
                                             select j.DatumNextExportAfter).Min();
                            #region Status neu setzen
                            ultraStatusBar1.Panels["nextjob"].Text = "";
                            NextWakeUpDatetime = null;
                            if(dtNextWakeup != null)
                            {
                                #region Wecke 5 Minuten vor berechnetem Wakup-Datum auf
                                // Waking five minutes early matches the five-minute cutoff in the
                                // query, so the wakeup time is never earlier than the time of the
                                // query.
                                DateTime dtWakeUp = ((DateTime)dtNextWakeup).AddMinutes(-5);
                                // Wecke mich auf mit den neuen Daten
                                using (WakeUpScheduler scheduler = new WakeUpScheduler())
                                {
                                    scheduler.ChangeScheduler(dtWakeUp);
                                }
                                //-- Loggen auf neue Aufweckzeit
                                using (ReportOrganizerManager rom = new ReportOrganizerManager())
                                {
                                    rom.Log("nextjob", "New wakeup time: " + dtWakeUp.ToString());
                                }
                                ultraStatusBar1.Panels["nextjob"].Text = dtWakeUp.ToString();
                                NextWakeUpDatetime = dtWakeUp;
                                #endregion Wecke 5 Minuten vor berechnetem Wakup-Datum auf
                            }
                            #endregion Status neu setzen                     
                        } // DAO Manager
                    }
                    #endregion
                } 

                // fStart runs on every tick while the service is on, whether or not wakeup is
                // enabled.
                fStart();
                
                // Status auf Main anzeigen
                ultraStatusBar1.Panels["count"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["count"].Text) + 1).ToString();
    
                #region Statuszeile und Execution Time ---------------
                TimeSpan execTime = DateTime.Now - dtStarttime;
                ultraStatusBar1.Panels["execTimeLast"].Text = execTime.ToString(@"hh\:mm\:ss");     
                // As with the other timing panels, a null Tag means no earlier run, so the first
                // measurement always becomes the maximum.
                if (ultraStatusBar1.Panels["execTimeMaxPanel"].Tag == null || (TimeSpan)ultraStatusBar1.Panels["execTimeMaxPanel"].Tag < execTime)
                {
                    ultraStatusBar1.Panels["execTimeMaxPanel"].Tag = execTime;
                    ultraStatusBar1.Panels["execTimeMaxPanel"].Text = execTime.ToString(@"hh\:mm\:ss");
                }
                #endregion Statuszeile und Execution Time ---------------
            }
            finally
            {
                QueueTimer.Enabled = true;
            }
        }
     
        /// <summary>
        /// Counts ticks in the framesCount panel, with the timer off only while the panel updates.
        /// </summary>
        private void OnStatusTimerTick(object sender, EventArgs e)
        {
            statusTimer.Enabled = false;
            ultraStatusBar1.Panels["framesCount"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["framesCount"].Text) + 1).ToString();
            statusTimer.Enabled = true;
        }
        #region Clean Up -----------------------------------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on managed disposal, before the base
            // form cleans up.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Clean Up --------------------------------------------------------------
    

        /// <summary>
        /// Predicate used by fStart; it is true when the job id is not in RunningJobs.
        /// </summary>
        private bool IsJobNotRunning(ReportOrganizer.Model.ViewModels.JobScheduleViewModel e)
        {
            return !RunningJobs.Contains(e.JobID);
        }
    
    }
}
