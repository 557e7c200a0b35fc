/*
 * Holds the application's settings in one mutable object: product and host details, user name and
 * level, licence flags, connection strings and report-delivery options, each a plain property over
 * a private field. A single instance is shared through AppState.ApplicationContext, where
 * getInstance reads it, so every window calling getInstance sees the same object and any setter
 * change is visible to all of them.
 */
using System;

namespace ReportOrganizer.WinFrm
{
    public class Einstellung
    {
        /// <summary>
        /// The shared settings object that frmMain fills on load.
        /// </summary>
        public static Einstellung getInstance()
        {
            // Reads the object last passed to ApplicationContext.SetSettings and creates none, so
            // it returns null until that call has happened; an Einstellung made with new is not
            // returned here unless it is stored there.
            return AppState.ApplicationContext.Instance.GetSettings();
        }

        /// <summary>
        /// Back-reference to the main window; it stays null until a caller assigns it.
        /// </summary>
        private frmMain _mainForm;
        public frmMain mainForm { get { return _mainForm; } set { _mainForm = value; } }

        /// <summary>
        /// All string settings start as null, not empty, until something assigns them.
        /// </summary>
        private string _ApplicationProductName;
        private string _ApplicationProductVersion;
        private string _ApplicationCompanyName;
        private string _Hostname;
        private string _ServerName;
        private string _BenutzerName;
        private string _UserLevel;
        /// <summary>
        /// The bool licence flags start false, so every licence check reads as off until the
        /// settings are filled.
        /// </summary>
        private bool _LicenseStatus;
        private bool _LicenseEnableFeature01;
        private bool _LicenseEnableFeature02;
        private bool _LicenseEnableFeature03;
        private bool _LicenseEnableFeature10;
        private bool _LicenseEnableExpirateDate;
        private bool _LicenseFreeVersion;
        private bool _LicensePaidVersion;
        /// <summary>
        /// Null means no expiry date is stored; LicenseEnableExpirateDate is a separate flag and
        /// nothing here ties the two together.
        /// </summary>
        private DateTime? _LicenseExpirateDate;
        private string _LicenseConnectionStringPw;
        private string _ConnectionString;
        public string ApplicationProductName { get { return _ApplicationProductName; } set { _ApplicationProductName = value; } }
        public string ApplicationProductVersion { get { return _ApplicationProductVersion; } set { _ApplicationProductVersion = value; } }
        public string ApplicationCompanyName { get { return _ApplicationCompanyName; } set { _ApplicationCompanyName = value; } }
        public string Hostname { get { return _Hostname; } set { _Hostname = value; } }
        public string ServerName { get { return _ServerName; } set { _ServerName = value; } }
        public string BenutzerName { get { return _BenutzerName; } set { _BenutzerName = value; } }
        /// <summary>
        /// Stored as a string rather than as eUserLevel, so comparing it with, say,
        /// eUserLevel.Administrator (value 2) needs an explicit parse or conversion by the caller.
        /// </summary>
        public string UserLevel { get { return _UserLevel; } set { _UserLevel = value; } }
        public bool LicenseStatus { get { return _LicenseStatus; } set { _LicenseStatus = value; } }
        public bool LicenseEnableFeature01 { get { return _LicenseEnableFeature01; } set { _LicenseEnableFeature01 = value; } }
        public bool LicenseEnableFeature02 { get { return _LicenseEnableFeature02; } set { _LicenseEnableFeature02 = value; } }
        public bool LicenseEnableFeature03 { get { return _LicenseEnableFeature03; } set { _LicenseEnableFeature03 = value; } }
        public bool LicenseEnableFeature10 { get { return _LicenseEnableFeature10; } set { _LicenseEnableFeature10 = value; } }
        public bool LicenseEnableExpirateDate { get { return _LicenseEnableExpirateDate; } set { _LicenseEnableExpirateDate = value; } }
        public bool LicenseFreeVersion { get { return _LicenseFreeVersion; } set { _LicenseFreeVersion = value; } }
        public bool LicensePaidVersion { get { return _LicensePaidVersion; } set { _LicensePaidVersion = value; } }
        public DateTime? LicenseExpirateDate { get { return _LicenseExpirateDate; } set { _LicenseExpirateDate = value; } }
        public string LicenseConnectionStringPw { get { return _LicenseConnectionStringPw; } set { _LicenseConnectionStringPw = value; } }
        public string ConnectionString { get { return _ConnectionString; } set { _ConnectionString = value; } }

        // Benutzer Level
        public enum eUserLevel
        {
            /// <summary>
            /// The explicit values 0 to 2 fix each level's integer, so casts between int and
            /// eUserLevel keep their meaning even if the members are reordered.
            /// </summary>
            User = 0,
            PowerUser = 1,
            Administrator = 2
        }

        
        private bool _bWakeUp;
        private string _CrystalReportsPath;
        /// <summary>
        /// A plain int with no range check; it reads 0 until assigned.
        /// </summary>
        private int _EmptyReportHandlingOption;
        private string _EmptyReportNotifySubject;
        private string _EmptyReportNotifyBody;
        /// <summary>
        /// Starts at 0 until assigned; no lower or upper bound is enforced here.
        /// </summary>
        private int _DeliveryTasks;

        
        public bool bWakeUp {set { _bWakeUp = value; } get { return _bWakeUp; }}
        public string CrystalReportsPath { set { _CrystalReportsPath = value; } get { return _CrystalReportsPath; } }

        public int EmptyReportHandlingOption { set { _EmptyReportHandlingOption = value; } get { return _EmptyReportHandlingOption; } }
        public string EmptyReportNotifySubject { set { _EmptyReportNotifySubject = value; } get { return _EmptyReportNotifySubject; } }
        public string EmptyReportNotifyBody { set { _EmptyReportNotifyBody = value; } get { return _EmptyReportNotifyBody; } }

        public int DeliveryTasks { set { _DeliveryTasks = value; } get { return _DeliveryTasks; } }

    }
}
