/*
 * Hosts a Crystal report viewer in a 900 by 700 window and hands it, with a job id, to the
 * manager.
 */
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Zeigt den Bericht eines Jobs mit dessen Anmeldedaten und Parametern an.
    /// </summary>
    public class frmReportViewer : ReportForm
    {
        private CrystalReportViewer crystalReportViewer1;

        public frmReportViewer()
        {
            crystalReportViewer1 = new CrystalReportViewer { Dock = DockStyle.Fill };
            Controls.Add(crystalReportViewer1);
            Text = "Bericht";
            Width = 900;
            Height = 700;
        }

        public void ShowReportOverrideAll(int jobID)
        {
            // A new manager is created for each call and disposed as soon as
            // ShowReportOverwriteAll returns.
            using (var rom = new ReportOrganizerManager())
            {
                rom.ShowReportOverwriteAll(crystalReportViewer1, jobID);
            }
        }
    }
}
