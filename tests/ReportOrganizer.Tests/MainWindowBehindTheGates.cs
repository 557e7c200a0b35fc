using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using ReportOrganizer.WinFrm;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// BehindTheGates plus the main window as Load registers it (settings.mainForm) with its status
    /// bar built by Update3_Statusbar. The job window reads the main window's refresh panel under a
    /// literal key, which the real start creates from the hidden string table; that value is not
    /// available here, so the panel is added under the key the job window reads.
    /// </summary>
    public class MainWindowBehindTheGates : BehindTheGates
    {
        public MainWindowBehindTheGates()
        {
            // Message boxes (e.g. for the theme file, a hidden name that is missing here) are closed
            // as they appear while this fixture lives.
            dismisser = Ui.DismissMessageBoxes();
            MainWindow = new frmMain();
            Settings.mainForm = MainWindow;
            MainWindow.Update3_Statusbar();
            var refreshPanel = MainWindow.ultraStatusBar1.Panels.Add(PanelStyle.Text);
            refreshPanel.Key = "k141392f375484573b89ae7fca69d312d";
            refreshPanel.Text = "0";
        }

        private readonly IDisposable dismisser;

        public frmMain MainWindow { get; }

        public override void Dispose()
        {
            MainWindow.Dispose();
            dismisser.Dispose();
            base.Dispose();
        }
    }

    /// <summary>Runs the window message loop from a test.</summary>
    public static class Ui
    {
        public static void PumpUntil(Func<bool> condition, int milliseconds = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) throw new TimeoutException("condition not met");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Closes modal message boxes as they appear, until disposed.</summary>
        public static IDisposable DismissMessageBoxes()
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal) f.Close();
            };
            timer.Start();
            return timer;
        }
    }
}
