/*
 * A base form that saves pending changes through a business layer and reports the outcome.
 * SaveChanges runs the layer's save, then passes the saved-record count to NachrichtAnzeigen. On
 * failure it shows the exception message, up to two nested inner messages and each entity
 * validation error, then returns null. NachrichtAnzeigen writes to the main form's status bar,
 * found through the shared settings instance, and does nothing when no main form is set.
 */
#region

using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Drawing;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Newtonsoft.Json;
using ReportOrganizer.Model;
using ReportOrganizer.BLL;
using ReportOrganizer.WinFrm.Properties;


using Label = System.Windows.Forms.Label;

#endregion

namespace ReportOrganizer.WinFrm {
  public class ReportForm : Form {
    private IContainer components;

    /// <summary>
    /// Fetches the shared settings instance on every access instead of keeping a copy.
    /// </summary>
    public Einstellung einstellungen => Einstellung.getInstance();

    /// <summary>
    /// Returns the saved count, or null when saving throws, so callers can tell a failed save from
    /// one that saved zero records.
    /// </summary>
    public int? SaveChanges(BusinessLayer bll) {
      int count = 0;
      try {
        count = bll._SaveChanges();
        NachrichtAnzeigen(Languages.txt.gespeicherteDatensätze + count);
      } catch (Exception ex) {
        MessageBox.Show(Languages.txt.fehlerBeimSpeichern + ex.Message, frmMessageBox.eTyps.Fehlermeldung);
        if (ex.InnerException != null) {
          MessageBox.Show(ex.InnerException.Message, frmMessageBox.eTyps.Fehlermeldung);
          if (ex.InnerException.InnerException != null) {
            MessageBox.Show(ex.InnerException.InnerException.Message, frmMessageBox.eTyps.Fehlermeldung);
          }
        }
        // A validation failure lists one message per invalid entry, and each one is shown
        // separately.
        if (ex is DbEntityValidationException) {
          foreach (var eve in ((DbEntityValidationException)ex).EntityValidationErrors) {
            foreach (var ve in eve.ValidationErrors) {
              MessageBox.Show(ve.ErrorMessage);
            }
          }
        }
        return null;
      }
      return count;
    }

    public ReportForm() {
      InitializeComponent();
    }

    private void ReportForm_Load(object sender, EventArgs e) {
    }

    public void NachrichtAnzeigen(String szNachricht) {
      var main = einstellungen.mainForm;
      if (main != null) {
        main.ultraStatusBar1.Panels["BrowserCheckbox"].Appearance.Image = Resources.Punkt_Gruen;
        main.ultraStatusBar1.Panels["BrowserCheckbox"].Text = szNachricht;
        // The interval is in milliseconds, so the timer fires after 4 seconds.
        main.timerDbÄnderungenAnzeiger.Interval = 4000; main.timerDbÄnderungenAnzeiger.Enabled = true;
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm));
      SuspendLayout();
      // 
      // ReportForm
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(284, 261);
      Icon = ((Icon)(resources.GetObject("$this.Icon")));
      Name = "frm";
      Text = "frm";
      Load += ReportForm_Load;
      ResumeLayout(false);
    }
  }
}
