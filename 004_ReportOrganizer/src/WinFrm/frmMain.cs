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
using ReportOrganizer.BLL.Layout;
using ReportOrganizer.BLL;
using SyreMex.Core;
using Infragistics.Win.UltraWinGrid;
using System.Net.Mail;

using ReportOrganizer.Model.Extended;
using Microsoft.Win32;

using ReportOrganizer.Model.ViewModels;
using System.Threading;
using System.Security.Principal;
using ReportOrganizer.BLL.util;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : ReportForm
    {
        public List<JobScheduleViewModel> pending = new List<JobScheduleViewModel>();

        public bool bNoLicense = false;

        private bool deliveryEnabled = false;

        public List<int> RunningJobs;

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
        private ContextMenuStrip FileMenu;
        private ToolStripMenuItem contextMenuItem;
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
        private ToolStripMenuItem showMenuItem;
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


        private DateTime? nextWakeUp = null;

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


        private void ValidateLicense(LicenseMgr licenseMgr)
        {
            // Each licenseMgr call sets LicenseStatus, and the check after it reads that status,
            // so these steps must stay in this order. The first failing step shows its message and
            // ends validation. Nothing is returned to the caller.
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
            // The licence must be an EasyReportLicense; any other type makes this cast throw
            // InvalidCastException. The expiry check runs only when the licence has an expiration
            // date enabled.
            if (((SyreMex.MyLicense.EasyReportLicense)licenseMgr.License).EnableExpirateDate)
            {
                licenseMgr.CheckExpiration();
                if (licenseMgr.LicenseStatus == LicenseStatus.OUTOFDATE)
                {
                    MessageBox.Show("License invalid / out of date!");
                    return;
                }
            }
            licenseMgr.ValidateUIDSystem();
            if (licenseMgr.LicenseStatus != LicenseStatus.VALIDSYSTEM)
            {
                MessageBox.Show("License invalid for this system!");
                return;
            }
            if (((SyreMex.MyLicense.EasyReportLicense)licenseMgr.License).EnableExpirateDate)
            {
                // Example: an expiry 20 hours away gives TotalHours 20, which lands in the 48-hour
                // branch and shows "20 hours". An expiry 5 days away lands in the 14-day branch
                // and shows "5 days".
                TimeSpan remaining = ((SyreMex.MyLicense.EasyReportLicense)licenseMgr.License).ExpirationDate - System.DateTime.Now;
                // The windows are tested from narrowest to widest, so the first match wins. A
                // negative span means the licence has already expired, and it matches none of the
                // branches, so no warning is shown.
                if (remaining.TotalMinutes >= 0.0 && remaining.TotalMinutes <= 60.0)
                {
                    MessageBox.Show("Your license expires in " + remaining.Hours + " hours");
                }
                else if (remaining.TotalHours >= 0.0 && remaining.TotalHours <= 48.0)
                {
                    MessageBox.Show("Your license expires in " + remaining.Hours + " hours");
                }
                else if (remaining.TotalDays >= 0.0 && remaining.TotalDays <= 14.0)
                {
                    MessageBox.Show("Your license expires in " + remaining.Days + " days");
                }
            }
            // The blacklist is checked last, after any expiry warning has already been shown.
            licenseMgr.CheckBlacklist();
            if (licenseMgr.LicenseStatus == LicenseStatus.BLACKLIST)
            {
                MessageBox.Show("License invalid for this system (Blacklist)!");
                return;
            }
        }


        /// <summary>
        /// Brings an existing child of this type to the front, creating and showing one first if
        /// none is open.
        /// </summary>
        private void ActivateChild(Type formType)
        {
            this.FindOrCreateChild(formType, true).Activate();
        }


        /// <summary>
        /// Returns the first MDI child whose type is exactly formType; a subclass of formType does
        /// not match. When no child matches and create is false, the result is null.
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
            // Passing true allows a non-public parameterless constructor. If formType is not a
            // Form, the "as" cast yields null and the next line throws.
            Form form = System.Activator.CreateInstance(formType, true) as Form;
            form.MdiParent = (Form)this;
            form.Show();
            // Only forms that implement IIFensterBenachrichtiger are registered with the notifier.
            // The closing handler is attached only to them, so each registration is matched by
            // exactly one unregistration.
            if (form is IIFensterBenachrichtiger)
            {
                AppState.ApplicationContext.Instance.GetNotifier().Anmelden((IIFensterBenachrichtiger)form);
                form.FormClosing += new FormClosingEventHandler(OnChildFormClosing);
            }
            return form;
        }



        /// <summary>
        /// The form is unregistered from the notifier and then disposed while it is closing.
        /// </summary>
        private void OnChildFormClosing(object sender, FormClosingEventArgs e)
        {
            AppState.ApplicationContext.Instance.GetNotifier().Abmelden((IIFensterBenachrichtiger)sender);
            ((Form)sender).Dispose();
        }

        #region Update Methods

        /// <summary>
        /// Copies only these six report-handling fields from the database into the shared settings.
        /// If no Setting row exists, the current values stay unchanged. The business layer is
        /// disposed when the block ends.
        /// </summary>
        public void Update1_Settings()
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

    }
}
