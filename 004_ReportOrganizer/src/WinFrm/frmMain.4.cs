using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Filters;
using ReportOrganizer.Model.Models;
using System.Drawing.Imaging;
using ReportOrganizer.Model;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public partial class frmMain : ReportForm
    {
        /// <summary>
        /// Timer tick that recalculates the wake-up time when needed, runs fStart and refreshes the
        /// status-bar counters and run times; the queue timer stays off while it runs.
        /// </summary>
        private void OnWakeUpTimerTick(object sender, EventArgs e)
        {
            // Disabling the timer first keeps a slow run from being re-entered by the next tick;
            // every path that reaches the end turns it back on.
            QueueTimer.Enabled = false;
            DateTime dtStarttime = DateTime.Now;
          
            // The early return leaves QueueTimer disabled, so ticking stops until something else
            // enables it.
            if (toolbarsManager.Tools["ReminderRefreshNowButton"].SharedProps.Enabled == true)
                return;

            if (AppState.ApplicationContext.Instance.GetSettings().bWakeUp == true)
            {
                #region Wird geweckt? -------------------------------------------------
                
                // A new wake-up time is only calculated when none is set or the stored one has
                // passed.
                if (NextWakeUpDatetime == null || NextWakeUpDatetime <= DateTime.Now)
                {
                    using (BusinessLayer manager = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                    {
                        // Only jobs due at least five minutes from now count, so the wake-up time,
                        // five minutes earlier, is never in the past.
                        DateTime dtNowIn5Minutes = DateTime.Now.AddMinutes(5);
                        // Min over no matching jobs gives null, which clears the status panel and
                        // the stored time.
                        DateTime? dtNextWakeup = (from j in manager.GetAllJobQueryable()
                                         where j.Active == true && j.DatumNextExportAfter >= dtNowIn5Minutes
                                         select j.DatumNextExportAfter).Min();
                        #region Status neu setzen
                        ultraStatusBar1.Panels["nextjob"].Text = "";
                        NextWakeUpDatetime = null;
                        if(dtNextWakeup != null)
                        {
                            #region Wecke 5 Minuten vor berechnetem Wakup-Datum auf
                            // Example: next export at 14:30 gives a wake-up at 14:25.
                            DateTime dtWakeUp = ((DateTime)dtNextWakeup).AddMinutes(-5);
                            // Wecke mich auf mit den neuen Daten
                            using (WakeUpScheduler schedular = new WakeUpScheduler())
                            {
                                schedular.ChangSchedular(dtWakeUp);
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

            fStart();
                
            // Status auf Main anzeigen
            ultraStatusBar1.Panels["count"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["count"].Text) + 1).ToString();
    
            #region Statuszeile und Execution Time ---------------
            // Measured from the start of the tick, so the wake-up calculation is included in the
            // run time.
            TimeSpan execTime = DateTime.Now - dtStarttime;
            ultraStatusBar1.Panels["execTimeLast"].Text = execTime.ToString(@"hh\:mm\:ss");     
            // The panel's Tag holds the longest run as a TimeSpan; null means no run has been
            // recorded yet.
            if (ultraStatusBar1.Panels["execTimeMaxPanel"].Tag == null || (TimeSpan)ultraStatusBar1.Panels["execTimeMaxPanel"].Tag < execTime)
            {
                ultraStatusBar1.Panels["execTimeMaxPanel"].Tag = execTime;
                ultraStatusBar1.Panels["execTimeMaxPanel"].Text = execTime.ToString(@"hh\:mm\:ss");
            }
            #endregion Statuszeile und Execution Time ---------------

            QueueTimer.Enabled = true;
        }
     
        private void OnStatusTimerTick(object sender, EventArgs e)
        {
            statusTimer.Enabled = false;
            // Convert.ToInt32 throws if the panel text is not a number.
            ultraStatusBar1.Panels["framesCount"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["framesCount"].Text) + 1).ToString();
            statusTimer.Enabled = true;
        }
        #region Clean Up -----------------------------------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
    }
}
