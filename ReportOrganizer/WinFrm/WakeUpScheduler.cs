using System;
using System.Threading;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Löst OnElapsed zum angegebenen Zeitpunkt aus. Das Aufwecken des Rechners aus dem Standby
    /// ist Sache von Windows (ein Wecker-Timer des Systems) und wird hier nicht nachgebaut: die
    /// Klasse meldet nur den Zeitpunkt, solange das Programm läuft.
    /// </summary>
    public class WakeUpScheduler : IDisposable
    {
        public event EventHandler OnElapsed;

        private Timer timer;
        private SynchronizationContext context;

        public void Start(DateTime dt)
        {
            ChangeScheduler(dt);
        }

        public void ChangeScheduler(DateTime dt)
        {
            context = SynchronizationContext.Current;
            long due = Math.Max(0, (long)(dt - DateTime.Now).TotalMilliseconds);
            if (timer == null)
            {
                timer = new Timer(Elapsed, null, due, Timeout.Infinite);
            }
            else
            {
                timer.Change(due, Timeout.Infinite);
            }
        }

        private void Elapsed(object state)
        {
            var handler = OnElapsed;
            if (handler == null) return;
            if (context != null)
            {
                context.Post(_ => handler(this, EventArgs.Empty), null);
            }
            else
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }
    }
}
