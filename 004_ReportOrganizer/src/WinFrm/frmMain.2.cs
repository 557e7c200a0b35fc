using DzHelperFramework;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myBLL;
using ReportOrganizer;
using ReportOrganizer.BLL;
using ReportOrganizer.Mig;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.Mvm;
using ReportOrganizer.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : ReportForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmMain()
        {
            Bootstrap2.Bootstrapper.Startup();
            // The list and licence flag get starting values before InitializeComponent, so
            // designer-wired code never sees them null.
            pending = new List<JobScheduleViewModel>();
            bNoLicense = true;
            RunningJobs = new List<int>();
            InitializeComponent();
            Styler.Standards(this.Controls, Einstellung.ZahlenNichtsRechtsbündig);
            Styler.StyleLaden(ResourceStrings.ResourceStrings.LookupString(44610));

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMainFormLoad(object e, EventArgs j)
        {

            // The count includes this process, so more than one means another copy is running. The
            // user is only warned and start-up continues.
            if (Process.GetProcessesByName(ResourceStrings.ResourceStrings.LookupString(44678)).Length > 1)
            {
                MessageBox.Show(ResourceStrings.ResourceStrings.LookupString(44726));
            }

            // A fresh settings object is created on every load. Everything stored before this line
            // would be lost, so the values below must be set after it.
            AppState.ApplicationContext.Instance.SetSettings(new Einstellung());
            AppState.ApplicationContext.Instance.GetSettings().mainForm = this;

            AppState.ApplicationContext.Instance.GetSettings().ApplicationProductName = Application.ProductName;
            AppState.ApplicationContext.Instance.GetSettings().ApplicationProductVersion = Application.ProductVersion;
            AppState.ApplicationContext.Instance.GetSettings().ApplicationCompanyName = Application.CompanyName;
            AppState.ApplicationContext.Instance.GetSettings().Hostname = System.Net.Dns.GetHostName();
            AppState.ApplicationContext.Instance.GetSettings().BenutzerName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

            AppState.ApplicationContext.Instance.SetNotifier(new myBenachrichtiger());

            // The licence must be read before the connection string, the feature checks and the
            // free/paid branch below, because all of them read flags set here.
            Update10_LizenzEinlesen_MeldungenAusgeben();

            AppState.ApplicationContext.Instance.GetSettings().ConnectionString = ResourceStrings.ResourceStrings.LookupString(3678);
            // The connection string may be overridden from the app config only when Feature02 is
            // licensed, which is why the licence has to be read at 59 first. A null or empty
            // config value keeps the default from 61.
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature02)
            {
                var frmSD = System.Configuration.ConfigurationManager.AppSettings[ResourceStrings.ResourceStrings.LookupString(44966)];
                if (frmSD != null)
                {
                    if (frmSD != "")
                    {
                        AppState.ApplicationContext.Instance.GetSettings().ConnectionString = frmSD;
                    }
                }
            }

            // If migration fails, the process exits before any job row is read or written, so
            // start-up never continues against an outdated schema.
            try
            {
                using (var mg = new ReportOrganizerManager())
                {
                    mg.MigrateDatabaseToLatestVersion();
                }
            } catch (Exception ee)
            {
                MessageBox.ShowDialog(ee.Message);
                Environment.Exit(0);
            }

            // Every run-on-startup job receives the empty-report defaults from the stored setting.
            // With no jobs or no setting row the jobs stay as they are, and the save still runs.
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

            Update1_Settings();
            Update3_Statusbar();
            // The status timer starts only after the first status bar update has filled the
            // panels.
            statusTimer.Enabled = true;
            Update9_RibbonUpdate();

            Update11_BerechtigungenAnhandLizenz();

            tabbedMdiManager.SplitterWidth = 15;
            
            // The list is replaced before binding so the grid is bound to the same instance that
            // `pending` now refers to.
            pending = new List<JobScheduleViewModel>();
            JobBindingSource.DataSource = pending;
            jobGrid.DataSource = JobBindingSource;
 
            // A licence that is neither free nor paid, including no valid licence at all, goes to
            // the settings dialog instead of opening the job form and the scheduler.
            if ( AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion || AppState.ApplicationContext.Instance.GetSettings().LicensePaidVersion)
            {
                formularZeigenIcon(typeof(frmJob));

                MemoryTimer.Enabled = true;

                using (var db = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                {
                    Setting setting = db.GetSetting();
                    if ( setting != null && setting.bStartOnStartup == true )
                    {
                        // The check prevents a second start of the scheduler when the queue timer
                        // is already running.
                        if (! QueueTimer.Enabled)
                        {
                            start_service();
                        }
                    }
                }
            }
            else
            {
                // After the dialog returns OK, the licence is read again and permissions are
                // reapplied, so a licence entered there takes effect without a restart.
                frmSettingAdd f = new frmSettingAdd();
                f.Bearbeiten();

                if (f.ShowDialog() == DialogResult.OK)
                {
                    Update1_Settings();
                    Update3_Statusbar();
                    Update10_LizenzEinlesen_MeldungenAusgeben();
                    Update11_BerechtigungenAnhandLizenz();
                }
                f.Dispose();

                AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
            }
            // The queue refresh runs every 2000 ms, which is every 2 seconds. It is enabled on
            // both licence paths.
            QueueRefreshTimer.Interval = 2000;
            QueueRefreshTimer.Enabled = true;

            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10)
            {
                // The report is only loaded and closed, with nothing displayed. The path is built
                // by plain concatenation, so the looked-up part must supply its own separator.
                using (var myReportDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument())
                {
                    myReportDoc.Load(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + ResourceStrings.ResourceStrings.LookupString(45002));
                    myReportDoc.Close();
                }
                logGrid.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(45042)  ].Format = ResourceStrings.ResourceStrings.LookupString(15996);
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Update10_LizenzEinlesen_MeldungenAusgeben()
        {
            // Every licence flag is cleared before validation so that an invalid or missing
            // licence leaves all features off. This matters because the method runs again after
            // the settings dialog, where stale values from an earlier read would otherwise
            // survive.
            AppState.ApplicationContext.Instance.GetSettings().LicenseStatus = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature01 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature02 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature03 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10 = false;
            AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion = false;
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
                // Paid is derived as the negation of Free, so with a valid licence exactly one of
                // the two is true. Line 119 relies on this to choose between the scheduler path
                // and the settings dialog.
                AppState.ApplicationContext.Instance.GetSettings().LicensePaidVersion = ! ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).FreeVersion;
                AppState.ApplicationContext.Instance.GetSettings().LicenseConnectionStringPw = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).Password;
                AppState.ApplicationContext.Instance.GetSettings().LicenseEnableExpirateDate = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).EnableExpirateDate;
                AppState.ApplicationContext.Instance.GetSettings().LicenseExpirateDate = ((SyreMex.MyLicense.EasyReportLicense)(lm.License)).ExpirationDate;

                var a = (SyreMex.MyLicense.EasyReportLicense)(lm.License);
                // The window title follows the licence kind: free, paid with Feature10, or paid
                // without it.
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
        

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Update11_BerechtigungenAnhandLizenz()
        {
            // Every licensed control is hidden first and then revealed per feature below. This
            // makes the method give the same result when it is called again after the licence
            // changes.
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

            // The current enabled state of the first tool decides which of the pair is enabled.
            // With a valid licence exactly one of the two is enabled; without one, both are
            // disabled.
            var b2 = ! toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Tools[ResourceStrings.ResourceStrings.LookupString(44134)].SharedProps.Enabled;

            if ( AppState.ApplicationContext.Instance.GetSettings().LicenseStatus) {
                explorerBar.Enabled = true;
                // When the first tool is currently disabled, it stays disabled and its partner is
                // enabled; otherwise the first tool is enabled and the partner disabled.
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

            // Feature01 works in reverse: holding it hides the panel rather than showing
            // something.
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature01)
            {
                featurePanel.Visible = false;
            }

            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature02)
            {
                explorerBar.Groups[ResourceStrings.ResourceStrings.LookupString(44540)].Items[ResourceStrings.ResourceStrings.LookupString(6862)].Visible = true;
            }

            // Feature10 reveals everything that Feature02 does and more, so setting the shared
            // item visible in both blocks is harmless.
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmMain_FormClosing(object e, EventArgs t)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                trayIcon.Visible = true;
                this.Hide();
            }

        }
    }
}
