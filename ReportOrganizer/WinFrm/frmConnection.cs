/*
 * Shows every job connection in a grid with a search bar above it and lets the user change the
 * database settings of all selected rows through one dialog. Loading fills the grid from the
 * business layer, tints the database column group and binds the search control to the JobName
 * column. Editing seeds frmJobConnectionAdd from the first selected row. It then copies server,
 * database, login fields and, unless the mask is left, a freshly encrypted password onto each
 * selected connection. It saves once and notifies open windows, which reloads this grid through
 * fensterBenachrichtigen.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm.Properties;
using StringCipher;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Lists job connections and lets one set of connection settings be applied to several rows at
    /// once.
    /// </summary>
    public class frmConnection : ReportForm, IIFensterBenachrichtiger
    {
        /// <summary>
        /// One instance serves the form's lifetime: the edit handler loads each connection from it
        /// and passes this same instance to SaveChanges.
        /// </summary>
        private BLL.BusinessLayer bll;

        private IContainer components;
        private ucSuche ucSuche1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton sbEdit;
        private UltraGrid uGridJobConnectionOverview;
        private BindingSource bindingSource1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemEdit;

        public frmConnection()
        {
            InitializeComponent();
            bll = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);

            // Runs after InitializeComponent, because before it the Controls collection is still
            // empty.
            Styler.Standards(this.Controls);

            // The column key must match the "Name" column created in InitializeComponent.
            uGridJobConnectionOverview.DisplayLayout.Bands[0].Columns["Name"].MaxWidth = 100;
        }

        private void frmDaten_Load(object sender, EventArgs e)
        {
            refreshBindingSourceUgridAblauf();
            // The group key must match "GroupDatenbank" in InitializeComponent, otherwise the
            // lookup fails.
            foreach (UltraGridColumn gridColumn in uGridJobConnectionOverview.DisplayLayout.Bands[0].Groups["GroupDatenbank"].Columns)
            {
                // Tints every column of the database group, so these columns stand apart from the
                // job columns.
                gridColumn.CellAppearance.BackColor = Color.FromArgb(239, 249, 232);
            }
            // The search control filters this grid, with JobName as its main column.
            ucSuche1.fSet(uGridJobConnectionOverview, "JobName");
            // Focus starts in the search box, so the user can type at once.
            ucSuche1.fSelectSucheTextFeld();
        }

        private void sbEdit_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing.
            if (uGridJobConnectionOverview.Selected.Rows.Count == 0) return;
            // Only the first selected row seeds the dialog. For example, with three rows on
            // different servers the dialog shows the first row's server, and OK writes that server
            // to all three.
            var jobConnectionVM = ((JobConnectionViewModel)uGridJobConnectionOverview.Selected.Rows[0].ListObject);
            var jobConnection = bll.GetJobConnectionByID(jobConnectionVM.ID);
            // The password is replaced by the five-asterisk mask before the dialog opens, so the
            // stored encrypted value is never shown. Whatever the user types becomes the new
            // password; a password left as the mask keeps each connection's stored one.
            string storedPassword = jobConnection.Password;
            jobConnection.Password = "*****";
            var encHelper = new StringCipher.StringCipher();

            //2. den ganzen Mumm der Connection Klasse übergeben
            frmJobConnectionAdd frmCon = new frmJobConnectionAdd();
            // JobConnectionOverride carries the loaded entity into the dialog and is read back
            // once the dialog closes.
            frmCon.JobConnectionOverride = jobConnection;
            //fje nach Ausgang des Dialogs die POCO Daten zurückschreiben.
            DialogResult dialogResult = frmCon.ShowDialog();
            // The mask goes back to the stored password also after Cancel, so a later save of
            // this business layer does not write it.
            bool keepPassword = frmCon.JobConnectionOverride.Password == "*****";
            if (keepPassword) frmCon.JobConnectionOverride.Password = storedPassword;
            if (dialogResult == DialogResult.OK)
            {

                //doch nicht wegen Speicherung: 4. reencrypt
                var encryptPassword = keepPassword ? null : encHelper.Encrypt(frmCon.JobConnectionOverride.Password, AppState.ApplicationContext.Instance.GetSettings().LicenseConnectionStringPw);

                // Dialog values are applied to every selected row, not only the first one that
                // seeded the dialog. Each entity is reloaded by ID so that only these five fields
                // change.
                foreach (UltraGridRow row in uGridJobConnectionOverview.Selected.Rows)
                {

                    var jobConnectionVM1 = ((JobConnectionViewModel)row.ListObject);

                    //dem POCO geht es schlecht. Wir nehmen nur die relevanten Daten mit
                    jobConnection = bll.GetJobConnectionByID(jobConnectionVM1.ID);
                    jobConnection.DatabaseName = frmCon.JobConnectionOverride.DatabaseName;
                    jobConnection.IntegratedSecurity = frmCon.JobConnectionOverride.IntegratedSecurity;
                    if (!keepPassword) jobConnection.Password = encryptPassword;
                    jobConnection.ServerName = frmCon.JobConnectionOverride.ServerName;
                    jobConnection.UserID = frmCon.JobConnectionOverride.UserID;

                }
                // All edited rows are saved together after the loop.
                SaveChanges(bll);

                // Other open windows are told to refresh. This form implements the same interface,
                // so its own grid reloads through fensterBenachrichtigen.
                AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();


            }
        }

        private void uGridJobConnectionOverview_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The caption shows how many rows the edit will touch.
            string titel = "Bearbeiten (" + uGridJobConnectionOverview.Selected.Rows.Count + " Elemente)";
            sbEdit.Text = titel;
            toolStripMenuItemEdit.Text = titel;
        }

        private void refreshBindingSourceUgridAblauf()
        {
            // The predicate is true for every row, so all connections are loaded.
            bindingSource1.DataSource = bll
                .GetAllJobConnectionViewModel(c => c.ID == c.ID).ToList();

            // Columns are resized to fit the newly bound data.
            uGridJobConnectionOverview.Refresh(); uGridJobConnectionOverview.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        /// <summary>
        /// Called through IIFensterBenachrichtiger, including after this form's own edits.
        /// </summary>
        public void fensterBenachrichtigen()
        {
            refreshBindingSourceUgridAblauf();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only the context menu and binding source; base.Dispose disposes the
            // controls in the Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one band of twelve columns in two groups and sets the grid's appearance. It wires
        /// both the button and the menu item to sbEdit_Click, selection changes to the caption
        /// update and Load to frmDaten_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearanceEdit = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLayout = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("JobConnectionViewModel", -1);
            UltraGridColumn columnId = new UltraGridColumn("ID", -1, null, 6808469, 0, 0);
            UltraGridColumn columnName = new UltraGridColumn("Name", -1, null, 6808469, 1, 0);
            UltraGridColumn columnJobName = new UltraGridColumn("JobName", -1, null, 6808469, 2, 0);
            UltraGridColumn columnReportType = new UltraGridColumn("ReportType", -1, null, 6808469, 4, 0);
            UltraGridColumn columnShortName = new UltraGridColumn("ShortName", -1, null, 6808469, 5, 0);
            UltraGridColumn columnJobDescription = new UltraGridColumn("JobDescription", -1, null, 6808469, 3, 0);
            UltraGridColumn columnConnectionId = new UltraGridColumn("ConnectionID", -1, null, 6808470, 0, 0);
            UltraGridColumn columnServerName = new UltraGridColumn("ServerName", -1, null, 6808470, 1, 0);
            UltraGridColumn columnDatabaseName = new UltraGridColumn("DatabaseName", -1, null, 6808470, 2, 0);
            UltraGridColumn columnIntegratedSecurity = new UltraGridColumn("IntegratedSecurity", -1, null, 6808470, 3, 0);
            UltraGridColumn columnUserId = new UltraGridColumn("UserID", -1, null, 6808470, 4, 0);
            UltraGridColumn columnPassword = new UltraGridColumn("Password", -1, null, 6808470, 5, 0);
            UltraGridGroup groupJob = new UltraGridGroup("Verbindungen", 6808469);
            UltraGridGroup groupDatenbank = new UltraGridGroup("GroupDatenbank", 6808470);
            Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearancePrompt = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            this.ucSuche1 = new ucSuche();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.sbEdit = new Infragistics.Win.Misc.UltraButton();
            this.uGridJobConnectionOverview = new UltraGrid();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItemEdit = new ToolStripMenuItem();
            this.bindingSource1 = new BindingSource(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((ISupportInitialize)(this.uGridJobConnectionOverview)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ucSuche1
            // 
            this.ucSuche1.Dock = DockStyle.Top;
            this.ucSuche1.Grid = null;
            this.ucSuche1.HauptSpalte = null;
            this.ucSuche1.Location = new Point(0, 0);
            this.ucSuche1.Name = "ucSuche1";
            this.ucSuche1.ShowButtons = true;
            this.ucSuche1.ShowIcon = true;
            this.ucSuche1.ShowLabels = true;
            this.ucSuche1.Size = new Size(854, 75);
            this.ucSuche1.TabIndex = 14;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.sbEdit);
            this.ultraPanel1.Dock = DockStyle.Bottom;
            this.ultraPanel1.Location = new Point(0, 476);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new Size(854, 38);
            this.ultraPanel1.TabIndex = 15;
            // 
            // sbEdit
            // 
            appearanceEdit.Image = Resources.GreenStop;
            this.sbEdit.Appearance = appearanceEdit;
            this.sbEdit.Location = new Point(12, 6);
            this.sbEdit.Name = "sbEdit";
            this.sbEdit.Size = new Size(200, 25);
            this.sbEdit.TabIndex = 10;
            this.sbEdit.Text = "Bearbeiten";
            this.sbEdit.Click += new EventHandler(this.sbEdit_Click);
            // 
            // uGridJobConnectionOverview
            // 
            this.uGridJobConnectionOverview.ContextMenuStrip = this.contextMenuStrip1;
            this.uGridJobConnectionOverview.DataSource = this.bindingSource1;
            appearanceLayout.BackColor = SystemColors.Window;
            appearanceLayout.BorderColor = SystemColors.InactiveCaption;
            this.uGridJobConnectionOverview.DisplayLayout.Appearance = appearanceLayout;
            columnId.Hidden = true;
            columnReportType.Header.Caption = "Berichtstyp";
            columnShortName.Header.Caption = "Kurzname";
            columnConnectionId.Hidden = true;
            columnServerName.Header.Caption = "Server";
            columnDatabaseName.Header.Caption = "Datenbank";
            columnIntegratedSecurity.Header.Caption = "Windows-Anmeldung";
            columnUserId.Header.Caption = "Benutzer";
            columnPassword.Header.Caption = "Passwort";
            ultraGridBand1.Columns.AddRange(new object[] {
            columnId,
            columnName,
            columnJobName,
            columnReportType,
            columnShortName,
            columnJobDescription,
            columnConnectionId,
            columnServerName,
            columnDatabaseName,
            columnIntegratedSecurity,
            columnUserId,
            columnPassword});
            groupJob.Key = "Verbindungen";
            groupDatenbank.Key = "GroupDatenbank";
            ultraGridBand1.Groups.AddRange(new UltraGridGroup[] {
            groupJob,
            groupDatenbank});
            this.uGridJobConnectionOverview.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uGridJobConnectionOverview.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.uGridJobConnectionOverview.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearanceGroupByBox.BackColor = SystemColors.ActiveBorder;
            appearanceGroupByBox.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByBox.BackGradientStyle = GradientStyle.Vertical;
            appearanceGroupByBox.BorderColor = SystemColors.Window;
            this.uGridJobConnectionOverview.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
            appearanceBandLabel.ForeColor = SystemColors.GrayText;
            this.uGridJobConnectionOverview.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceBandLabel;
            this.uGridJobConnectionOverview.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearancePrompt.BackColor = SystemColors.ControlLightLight;
            appearancePrompt.BackColor2 = SystemColors.Control;
            appearancePrompt.BackGradientStyle = GradientStyle.Horizontal;
            appearancePrompt.ForeColor = SystemColors.GrayText;
            this.uGridJobConnectionOverview.DisplayLayout.GroupByBox.PromptAppearance = appearancePrompt;
            this.uGridJobConnectionOverview.DisplayLayout.MaxColScrollRegions = 1;
            this.uGridJobConnectionOverview.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceActiveCell.BackColor = SystemColors.Window;
            appearanceActiveCell.ForeColor = SystemColors.ControlText;
            this.uGridJobConnectionOverview.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = SystemColors.Highlight;
            appearanceActiveRow.ForeColor = SystemColors.HighlightText;
            this.uGridJobConnectionOverview.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            this.uGridJobConnectionOverview.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.uGridJobConnectionOverview.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearanceCardArea.BackColor = SystemColors.Window;
            this.uGridJobConnectionOverview.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = Color.Silver;
            appearanceCell.TextTrimming = TextTrimming.EllipsisCharacter;
            this.uGridJobConnectionOverview.DisplayLayout.Override.CellAppearance = appearanceCell;
            this.uGridJobConnectionOverview.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.uGridJobConnectionOverview.DisplayLayout.Override.CellPadding = 0;
            appearanceGroupByRow.BackColor = SystemColors.Control;
            appearanceGroupByRow.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = GradientStyle.Horizontal;
            appearanceGroupByRow.BorderColor = SystemColors.Window;
            this.uGridJobConnectionOverview.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            appearanceHeader.TextHAlignAsString = "Left";
            this.uGridJobConnectionOverview.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            this.uGridJobConnectionOverview.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.uGridJobConnectionOverview.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearanceRow.BackColor = SystemColors.Window;
            appearanceRow.BorderColor = Color.Silver;
            this.uGridJobConnectionOverview.DisplayLayout.Override.RowAppearance = appearanceRow;
            this.uGridJobConnectionOverview.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearanceTemplateAddRow.BackColor = SystemColors.ControlLight;
            this.uGridJobConnectionOverview.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            this.uGridJobConnectionOverview.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.uGridJobConnectionOverview.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.uGridJobConnectionOverview.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.uGridJobConnectionOverview.Dock = DockStyle.Fill;
            this.uGridJobConnectionOverview.Location = new Point(0, 75);
            this.uGridJobConnectionOverview.Name = "uGridJobConnectionOverview";
            this.uGridJobConnectionOverview.Size = new Size(854, 401);
            this.uGridJobConnectionOverview.TabIndex = 16;
            this.uGridJobConnectionOverview.Text = "uGridJobConnectionOverview";
            this.uGridJobConnectionOverview.AfterSelectChange += new AfterSelectChangeEventHandler(this.uGridJobConnectionOverview_AfterSelectChange);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemEdit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(153, 48);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Image = Resources.GreenStop;
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new Size(152, 22);
            this.toolStripMenuItemEdit.Text = "Bearbeiten";
            this.toolStripMenuItemEdit.Click += new EventHandler(this.sbEdit_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(JobConnectionViewModel);
            // 
            // frmConnection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(854, 514);
            this.Controls.Add(this.uGridJobConnectionOverview);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ucSuche1);
            this.Name = "frmConnection";
            this.Text = "Verbindungen";
            this.Load += new EventHandler(this.frmDaten_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.uGridJobConnectionOverview)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
