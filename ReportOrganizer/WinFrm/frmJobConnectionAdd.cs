/*
 * Shows a modal dialog for editing the connection settings of a JobConnection the caller supplies.
 * The caller sets JobConnectionOverride before showing the form, and Load copies its server,
 * database, user, password and integrated-security values into the editors. Save writes the editor
 * values back into that same object and sets DialogResult to OK. Cancel sets DialogResult to
 * Cancel without writing anything, so the object keeps the values it had when the form loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// frmJobConnectionAdd
    /// </summary>
    public class frmJobConnectionAdd : ReportForm
    {
        /// <summary>
        /// Override Job Connection
        /// </summary>
        private JobConnection _jobConnectionOverride;

        /// <summary>
        /// Components
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Docked to the bottom of the form; it holds the Save and Cancel buttons.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlButtons;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private BindingSource jobConnectionBindingSource;
        private UltraTabbedMdiManager tabbedMdiManager;
        private OpenFileDialog openFileDialog;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDatabaseName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIntegratedSecurity;
        /// <summary>
        /// The password is typed into a field that masks each character with '*'.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtServerName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUserID;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picIcon;

        /// <summary>
        /// Override Report Job Connection
        /// </summary>
        public JobConnection JobConnectionOverride
        {
            // The member assignments in btnSave_Click compile against this property, so
            // JobConnection is a reference type and edits reach the caller's own instance.
            get => _jobConnectionOverride;
            set => _jobConnectionOverride = value;
        }

        /// <summary>
        /// frmJobConnectionAdd
        /// </summary>
        public frmJobConnectionAdd()
            : base()
        {
            // Must run before Styler.Standards so that the controls already exist in this.Controls
            // when they are styled.
            InitializeComponent();

            Styler.Standards(this.Controls);
        }


        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void frmJobConnectionAdd_Load(object sender, EventArgs e)
        {
            // --------------------
            /// Preload Connection
            // --------------------
            this.txtDatabaseName.Text = this.JobConnectionOverride.DatabaseName;
            // Load reads JobConnectionOverride with no null check, so the caller must assign it
            // before the form is shown.
            this.txtPassword.Text = this.JobConnectionOverride.Password;
            this.txtServerName.Text = this.JobConnectionOverride.ServerName;
            this.txtUserID.Text = this.JobConnectionOverride.UserID;
            // The checkbox is checked only when the stored flag compares equal to true.
            this.chkIntegratedSecurity.Checked = this.JobConnectionOverride
                .IntegratedSecurity == true ? true 
                : false;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // --------------------
            /// Save
            // --------------------
            this.JobConnectionOverride
                .DatabaseName = this.txtDatabaseName.Text;

            // Fields are copied one by one with no validation, so an empty text box stores an
            // empty string.
            this.JobConnectionOverride
                .Password = this.txtPassword.Text;

            this.JobConnectionOverride
                .ServerName = this.txtServerName.Text;

            this.JobConnectionOverride
                .UserID = this.txtUserID.Text;

            // Setting DialogResult closes a dialog that was opened with ShowDialog and tells the
            // caller whether to use the edited object.
            this.JobConnectionOverride
                .IntegratedSecurity = this.chkIntegratedSecurity.Checked;

            // --------------------
            /// Close Form
            // --------------------
            this.DialogResult =
                DialogResult.OK;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // --------------------
            /// Close Form
            // --------------------
            this.DialogResult =
                DialogResult.Cancel;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">disposing?</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the binding source and the tabbed MDI manager, because both
                // were constructed with it.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Label lblDatabaseName;
            Label lblPassword;
            Label lblServerName;
            Label lblUserID;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmJobConnectionAdd));
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.jobConnectionBindingSource = new BindingSource(this.components);
            this.tabbedMdiManager = new UltraTabbedMdiManager(this.components);
            this.openFileDialog = new OpenFileDialog();
            this.txtDatabaseName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkIntegratedSecurity = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtServerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtUserID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.picIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblDatabaseName = new Label();
            lblPassword = new Label();
            lblServerName = new Label();
            lblUserID = new Label();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((ISupportInitialize)(this.jobConnectionBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            ((ISupportInitialize)(this.txtDatabaseName)).BeginInit();
            ((ISupportInitialize)(this.chkIntegratedSecurity)).BeginInit();
            ((ISupportInitialize)(this.txtPassword)).BeginInit();
            ((ISupportInitialize)(this.txtServerName)).BeginInit();
            ((ISupportInitialize)(this.txtUserID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDatabaseName
            // 
            lblDatabaseName.AutoSize = true;
            lblDatabaseName.Location = new System.Drawing.Point(89, 34);
            lblDatabaseName.Name = ResourceStrings.ResourceStrings.LookupString(7240);
            lblDatabaseName.Size = new System.Drawing.Size(87, 13);
            lblDatabaseName.TabIndex = 22;
            lblDatabaseName.Text = ResourceStrings.ResourceStrings.LookupString(7278);
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new System.Drawing.Point(89, 78);
            lblPassword.Name = ResourceStrings.ResourceStrings.LookupString(7310);
            lblPassword.Size = new System.Drawing.Size(56, 13);
            lblPassword.TabIndex = 30;
            lblPassword.Text = ResourceStrings.ResourceStrings.LookupString(7340);
            // 
            // lblServerName
            // 
            lblServerName.AutoSize = true;
            lblServerName.Location = new System.Drawing.Point(89, 12);
            lblServerName.Name = ResourceStrings.ResourceStrings.LookupString(7362);
            lblServerName.Size = new System.Drawing.Size(72, 13);
            lblServerName.TabIndex = 32;
            lblServerName.Text = ResourceStrings.ResourceStrings.LookupString(7396);
            // 
            // lblUserID
            // 
            lblUserID.AutoSize = true;
            lblUserID.Location = new System.Drawing.Point(89, 56);
            lblUserID.Name = ResourceStrings.ResourceStrings.LookupString(7424);
            lblUserID.Size = new System.Drawing.Size(32, 13);
            lblUserID.TabIndex = 34;
            lblUserID.Text = ResourceStrings.ResourceStrings.LookupString(7450);
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlButtons.ClientArea.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 128);
            this.pnlButtons.Name = ResourceStrings.ResourceStrings.LookupString(3446);
            this.pnlButtons.Size = new System.Drawing.Size(630, 50);
            this.pnlButtons.TabIndex = 21;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(543, 15);
            this.btnCancel.Name = ResourceStrings.ResourceStrings.LookupString(244);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = ResourceStrings.ResourceStrings.LookupString(288);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(462, 15);
            this.btnSave.Name = ResourceStrings.ResourceStrings.LookupString(7464);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = ResourceStrings.ResourceStrings.LookupString(7508);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // jobConnectionBindingSource
            // 
            this.jobConnectionBindingSource.DataSource = typeof(JobConnection);
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.MdiParent = this;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = ResourceStrings.ResourceStrings.LookupString(34778);
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(182, 30);
            this.txtDatabaseName.Name = ResourceStrings.ResourceStrings.LookupString(7584);
            this.txtDatabaseName.Size = new System.Drawing.Size(438, 21);
            this.txtDatabaseName.TabIndex = 1;
            // 
            // chkIntegratedSecurity
            // 
            this.chkIntegratedSecurity.Location = new System.Drawing.Point(182, 101);
            this.chkIntegratedSecurity.Name = ResourceStrings.ResourceStrings.LookupString(7666);
            this.chkIntegratedSecurity.Size = new System.Drawing.Size(120, 20);
            this.chkIntegratedSecurity.TabIndex = 4;
            this.chkIntegratedSecurity.Text = ResourceStrings.ResourceStrings.LookupString(7738);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(182, 74);
            this.txtPassword.Name = ResourceStrings.ResourceStrings.LookupString(7780);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(438, 21);
            this.txtPassword.TabIndex = 3;
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(182, 8);
            this.txtServerName.Name = ResourceStrings.ResourceStrings.LookupString(7830);
            this.txtServerName.Size = new System.Drawing.Size(438, 21);
            this.txtServerName.TabIndex = 0;
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(182, 52);
            this.txtUserID.Name = ResourceStrings.ResourceStrings.LookupString(7884);
            this.txtUserID.Size = new System.Drawing.Size(438, 21);
            this.txtUserID.TabIndex = 2;
            // 
            // picIcon
            // 
            this.picIcon.BorderShadowColor = System.Drawing.Color.Empty;
            this.picIcon.Image = resources.GetObject(ResourceStrings.ResourceStrings.LookupString(7522));
            this.picIcon.Location = new System.Drawing.Point(12, 12);
            this.picIcon.Name = ResourceStrings.ResourceStrings.LookupString(116);
            this.picIcon.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.picIcon.Size = new System.Drawing.Size(41, 37);
            this.picIcon.TabIndex = 50;
            // 
            // frmJobConnectionAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(630, 178);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(lblDatabaseName);
            this.Controls.Add(this.txtDatabaseName);
            this.Controls.Add(this.chkIntegratedSecurity);
            this.Controls.Add(lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(lblServerName);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(lblUserID);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStrings.ResourceStrings.LookupString(51964);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResourceStrings.ResourceStrings.LookupString(6862);
            this.Load += new EventHandler(this.frmJobConnectionAdd_Load);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.jobConnectionBindingSource)).EndInit();
            ((ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            ((ISupportInitialize)(this.txtDatabaseName)).EndInit();
            ((ISupportInitialize)(this.chkIntegratedSecurity)).EndInit();
            ((ISupportInitialize)(this.txtPassword)).EndInit();
            ((ISupportInitialize)(this.txtServerName)).EndInit();
            ((ISupportInitialize)(this.txtUserID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
