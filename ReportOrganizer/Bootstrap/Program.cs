using ReportOrganizer.WinFrm;
using ReportOrganizer.WinFrm.Classes;
using System;
using System.Windows.Forms;

namespace Bootstrap {
    static class Startup {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main() {
            // Must run before any window is created, or the controls keep the classic look.
            Application.EnableVisualStyles();
            // Also has to come before the first window, because WinForms throws if it is called
            // after that.
            Application.SetCompatibleTextRenderingDefault(false);
            // configure mappings for AutoMapper
            MappingConfig.RegisterMaps();
            Application.Run(new frmMain());
        }
    }
}
