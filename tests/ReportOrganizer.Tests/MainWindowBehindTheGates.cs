using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using ReportOrganizer.WinFrm;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// BehindTheGates plus the main window as Load registers it (settings.mainForm) with its status
    /// bar built by UpdateStatusbar. The job window reads the main window's refresh panel under a
    /// literal key, which the real start creates from the hidden string table; that value is not
    /// available here, so the panel is added under the key the job window reads.
    /// </summary>
    public class MainWindowBehindTheGates : BehindTheGates
    {
        public MainWindowBehindTheGates()
        {
            // Message boxes (e.g. for the theme file, a hidden name that is missing here) are closed
            // as they appear while this fixture lives, unless a test registers a handler for them.
            Dialogs = new ModalDialogs();
            MainWindow = new frmMain();
            Settings.mainForm = MainWindow;
            MainWindow.UpdateStatusbar();
            var refreshPanel = MainWindow.ultraStatusBar1.Panels.Add(PanelStyle.Text);
            refreshPanel.Key = "k141392f375484573b89ae7fca69d312d";
            refreshPanel.Text = "0";
        }

        public ModalDialogs Dialogs { get; }

        public frmMain MainWindow { get; }

        public override void Dispose()
        {
            MainWindow.Dispose();
            base.Dispose();
            Dialogs.Dispose();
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
    }

    /// <summary>
    /// Runs a handler on the next modal window of a type as it appears (posted to the window, so
    /// windows it opens in turn are handled too); closes every other modal window.
    /// </summary>
    public sealed class ModalDialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly List<Exception> errors = new List<Exception>();

        public ModalDialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || handled.Contains(f))
                        continue;
                    Action<Form> handler;
                    if (handlers.TryGetValue(f.GetType(), out handler))
                    {
                        handlers.Remove(f.GetType());
                        handled.Add(f);
                        f.BeginInvoke(new Action(() =>
                        {
                            try { handler(f); }
                            catch (Exception ex) { errors.Add(ex); f.Close(); }
                        }));
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        public void On<T>(Action<T> handler) where T : Form
        {
            handlers[typeof(T)] = f => handler((T)f);
        }

        /// <summary>Stops; a handler that failed fails the test here.</summary>
        public void Dispose()
        {
            timer.Dispose();
            if (errors.Count > 0)
                throw new AggregateException(errors);
        }
    }
}
