using System;
using System.IO;
using AppState;
using ReportOrganizer.WinFrm;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// What the start would have set before the program's own classes run (frmMain's Load stops
    /// here at the hidden connection string and provider name): the AutoMapper maps, the settings
    /// object with its connection string pointing at a fresh test database file, the licence
    /// flags as a valid paid licence sets them, and the window notifier.
    /// </summary>
    public class BehindTheGates : IDisposable
    {
        public BehindTheGates()
        {
            Bootstrap2.Bootstrapper.Startup();
            DatabaseFile = Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests." + Guid.NewGuid().ToString("N") + ".sqlite");
            Settings = new ReportOrganizer.WinFrm.Einstellung
            {
                ConnectionString = "Data Source=" + DatabaseFile,
                Hostname = Environment.MachineName,
                BenutzerName = Environment.UserName,
                ApplicationProductVersion = "1.0.0.0",
                LicenseStatus = true,
                LicenseEnableFeature01 = true,
                LicenseEnableFeature02 = true,
                LicenseEnableFeature03 = true,
                LicenseEnableFeature10 = true,
                LicensePaidVersion = true,
                LicenseConnectionStringPw = "test pass phrase",
                DeliveryTasks = 1
            };
            ApplicationContext.Instance.SetSettings(Settings);
            ApplicationContext.Instance.SetNotifier(new myBenachrichtiger());
        }

        public string DatabaseFile { get; }

        public ReportOrganizer.WinFrm.Einstellung Settings { get; }

        public string ConnectionString => Settings.ConnectionString;

        public virtual void Dispose()
        {
            ApplicationContext.Instance.SetSettings(null);
            File.Delete(DatabaseFile);
        }
    }
}
