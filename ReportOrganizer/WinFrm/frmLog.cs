/*
 * Lists log entries in a grid and exports them to Excel. The constructor builds the controls and
 * fills the grid through fensterBenachrichtigen, which can be called again from any thread to
 * reload it. The button writes the grid to a file and opens that file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Protokoll: listet die letzten Log-Einträge (neueste zuerst) und exportiert sie nach Excel.
    /// Wird neu geladen, wenn die Fenster benachrichtigt werden.
    /// </summary>
    public class frmLog : ReportForm, IIFensterBenachrichtiger
    {
        private UltraGrid ultraGrid1;
        private UltraButton ultraButtonExportExcel;
        private UltraGridExcelExporter ultraGridExcelExporter1;

        public frmLog()
        {
            ultraGrid1 = new UltraGrid { Dock = DockStyle.Fill };
            ultraButtonExportExcel = new UltraButton { Text = "Excel-Export", Dock = DockStyle.Top };
            ultraButtonExportExcel.Click += ultraButtonExportExcel_Click;
            ultraGridExcelExporter1 = new UltraGridExcelExporter();
            Text = "Log";
            // The Fill grid is added before the button, so it is docked last and takes only the
            // area below the top button.
            Controls.Add(ultraGrid1);
            Controls.Add(ultraButtonExportExcel);
            fensterBenachrichtigen();
        }

        public void fensterBenachrichtigen()
        {
            // When called from another thread, the reload is posted to the UI thread and this call
            // returns before the reload runs.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(fensterBenachrichtigen));
                return;
            }
            using (var rom = new ReportOrganizerManager())
            {
                ultraGrid1.DataSource = rom.GetAllLogViewModel(null);
            }
        }

        public void ultraButtonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Every export targets the same Log.xlsx in the working directory. Any failure,
                // including opening the file, shows its message in the program's own dialog.
                string file = Path.Combine(Environment.CurrentDirectory, "Log.xlsx");
                this.ultraGridExcelExporter1.Export(this.ultraGrid1, file);
                Process.Start(file);
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialog(ex.Message);
            }
        }
    }
}
