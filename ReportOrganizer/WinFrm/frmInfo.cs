/*
 * Builds and fills an About dialog that shows product text, the parsed license properties, the
 * time left until license expiry, and a list of connection and folder diagnostics. The constructor
 * lays out the controls, then applies license options that decide which panels show and how tall
 * the form is. The Load handler then fills the text from the license file and the configuration.
 * One license manager, created in Load, feeds both the license text and the last diagnostic line.
 * The close-solution button deletes the license file and closes the form.
 */
using System;
using System.Windows.Forms;
using ReportOrganizer.DAL;
using ReportOrganizer.BLL;
using ReportOrganizer.WinFrm.Code.StaticData;
using Infragistics.Win.UltraWinToolbars;
using SyreMex;
using SyreMex.MyLicense;
using SyreMex.Core;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using System.Reflection;
using System.IO;
using System.Data.SqlClient;
using System.Management;
using System.Text;
using AutoMapper;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Newtonsoft.Json;
using AutoMapper.Mappers;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// About window. Shows product and license details, plus diagnostic connection information when
    /// the license options allow it.
    /// </summary>
    public class frmInfo : ReportForm
    {
        /// <summary>
        /// Holds designer components for disposal. It stays null here because InitializeComponent
        /// never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSeparator;
        private Infragistics.Win.Misc.UltraLabel lbl_Version;
        private Infragistics.Win.Misc.UltraLabel lbl_ProductName;
        private Infragistics.Win.Misc.UltraLabel lbl_Copyright;
        private Infragistics.Win.Misc.UltraLabel lbl_ProductInfo;
        private Infragistics.Win.Misc.UltraLabel lbl_Rights;
        private Infragistics.Win.Misc.UltraLabel lbl_Description;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkContact4;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraLabel lblLicense;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLicense;
        private Infragistics.Win.Misc.UltraButton btnCloseSolution;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEnd;
        private Infragistics.Win.Misc.UltraLabel lblEnd;
        /// <summary>
        /// Diagnostic list, visible only when LicenseEnableFeature10 is set. Its items are added in
        /// Load.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkContact1;
        private Infragistics.Win.Misc.UltraLabel lblContact4;
        private Infragistics.Win.Misc.UltraLabel lblContact3;
        private Infragistics.Win.Misc.UltraLabel lblContact1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkContact3;
        private Infragistics.Win.Misc.UltraLabel lblContactHeader;
        private Infragistics.Win.Misc.UltraLabel lblContact2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkContact2;

        public frmInfo()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets Visible on controls that method
            // creates. Calling it first would dereference null fields.
            fullfillTheData();
        }

        /// <summary>
        /// Runs from the constructor, before Load, so control visibility and form height are set
        /// before the form is first shown.
        /// </summary>
        private void fullfillTheData()
        {
            // The designer already hides the list box, so this branch is the only place it becomes
            // visible.
            if (AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseEnableFeature10)
                listBox1.Visible = true;
            else
            {
                // The list box sits at y=338, below the first 337 pixels of the client area. Fixing
                // Height at 376 shortens the form to those pixels so the hidden list box area is cut off.
                listBox1.Visible = false;
                Height = 376;
            }

            // The expiry label and box are shown together or hidden together, using the same
            // option that Load checks before it writes the expiry text.
            if (AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseEnableExpirateDate)
            {
                lblEnd.Visible = true;
                txtEnd.Visible = true;
            }
            else
            {
                lblEnd.Visible = false;
                txtEnd.Visible = false;
            }
        }

        /// <summary>
        /// Runs after the constructor has fixed the layout. Product name and version come from
        /// Application. The info line puts the current year between two constant strings, so in
        /// year Y it reads FormProductInfoMsgText, then Y, then FormProductInfoMsgText2.
        /// </summary>
        private void frmInfo_Load(object sender, EventArgs e)
        {
            lbl_ProductName.Text = Application.ProductName;
            lbl_ProductInfo.Text = Constant.FormProductInfoMsgText + System.DateTime.Now.Year.ToString() + Constant.FormProductInfoMsgText2;
            lbl_Version.Text = Constant.FormVersionMsgText + System.Windows.Forms.Application.ProductVersion;
            // Built from constants and the license type. Its License property is read inside the
            // checks below and again in the last diagnostic line, which guards against License
            // being null.
            LicenseMgr LicMgr = new LicenseMgr(Constant.LicenseFilePassword, Constant.LicenseFileName, Constant.LicensePublicKey, typeof(EasyReportLicense));
            // The checks short-circuit in order: the file must exist, parse as valid, and match
            // this system's UID. If any check fails, the license and expiry boxes stay empty.
            if ((LicMgr.ExistLicenseLic() == LicenseStatus.LICENSEFILEEXIST) && (LicMgr.ParseLicenseStringFromLicenseLic() == LicenseStatus.VALID) && (LicMgr.ValidateUIDSystem() == LicenseStatus.VALIDSYSTEM))
            {
                // Grows by one line per property, in the order GetProperties returns them, which
                // .NET does not guarantee.
                string txt = "";
                // Lists every public license property by reflection as "Name:Value" lines. Null
                // values and the Password and PasswordHash properties are left out.
                foreach (PropertyInfo prop in LicMgr.License.GetType().GetProperties())
                {
                    var v = prop.GetValue(LicMgr.License, null);
                    // The null test comes first, so ToString is never called on a null value.
                    if (v != null)
                        if (prop.Name != "PasswordHash" && prop.Name != "Password")
                            txt += prop.Name + ":" + v.ToString() + Environment.NewLine;
                }
                // Trim removes the trailing newline left by the last property line.
                txtLicense.Text = txt.Trim();
                if (AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseEnableExpirateDate)
                {
                    // Days, Hours and Minutes are the parts of the TimeSpan, not its totals. For
                    // example, 2 days 3 hours 10 minutes left gives "2 Gün 3 Saat 10 Dakika".
                    // After expiry, all three parts are negative.
                    var ts = DateTime.Now;
                    // Subtracting two DateTime values gives a TimeSpan. The cast expects License
                    // to be an EasyReportLicense, the type passed to the manager's constructor.
                    var d = ((EasyReportLicense)LicMgr.License).ExpirationDate - ts;
                    txtEnd.Text = "TimeLeft: " + ((EasyReportLicense)LicMgr.License).ExpirationDate + " => " + d.Days + " Gün " + d.Hours + " Saat " + d.Minutes + " Dakika";
                }
            }
            // The diagnostic list is filled whether the license check passed or not, and whether
            // or not the list box is visible.
            BusinessLayer _bll = new BusinessLayer(AppState.ApplicationContext.AppContext.GetLicenseOptions().ConnectionString);
            // Reads the string back from the BusinessLayer's Db connection rather than from the
            // license options, so the line shows what that object holds.
            listBox1.Items.Add("Dabatabase Connection String: " + _bll.Db.Database.Connection.ConnectionString);
            // Indexing AppSettings with a missing key yields null, and the line then ends after
            // its label.
            listBox1.Items.Add("FrontEnd Connection String: " + System.Configuration.ConfigurationManager.AppSettings[Constant.ConnStringKey]);
            listBox1.Items.Add("Application Data Folder Kökü: " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));

            // GetData returns null when the key was never set, so the line then ends after the
            // label.
            listBox1.Items.Add("AppDomain Connection String: " + AppDomain.CurrentDomain.GetData(Constant.ConnStringKey));

            listBox1.Items.Add("AppDomain BaseDirectory: " + AppDomain.CurrentDomain.BaseDirectory);
            listBox1.Items.Add("Password Hash: " + (LicMgr.License == null ? "" : ((EasyReportLicense)LicMgr.License).Password));
        }

        /// <summary>
        /// Removes the installed license file, then tells the user and closes the form. If the file
        /// is already absent, the message is still shown and the form still closes.
        /// </summary>
        private void btnCloseSolution_Click(object sender, EventArgs e)
        {
            // A relative LicenseFileName is resolved against the process's current working
            // directory.
            if (File.Exists(Constant.LicenseFileName))
            {
                File.Delete(Constant.LicenseFileName);
            }
            MessageBox.ShowDialog(Constant.SolutionClosed);
            Close();
        }

        /// <summary>
        /// Wired to lnkContact1's LinkClicked event in InitializeComponent. The empty body adds
        /// nothing to the control's own click handling.
        /// </summary>
        private void ultraFormattedLinkLabel2_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Standard designer disposal. Components are released only on an explicit dispose, then
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form opens at a client size of 962 by 419, tall enough for the list box at y=338
        /// with height 69 (338+69=407). fullfillTheData may shrink it afterwards. btnClose has no
        /// Click handler; its DialogResult of Cancel closes the form when it is shown as a dialog.
        /// btnCloseSolution and lnkContact1 are the only controls given event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.grpSeparator = new System.Windows.Forms.GroupBox();
            this.lbl_Version = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_ProductName = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_Copyright = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_ProductInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_Rights = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_Description = new Infragistics.Win.Misc.UltraLabel();
            this.lnkContact4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.lblLicense = new Infragistics.Win.Misc.UltraLabel();
            this.txtLicense = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnCloseSolution = new Infragistics.Win.Misc.UltraButton();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtEnd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEnd = new Infragistics.Win.Misc.UltraLabel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lnkContact1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblContact4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblContact3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblContact1 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkContact3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblContactHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblContact2 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkContact2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSeparator
            // 
            this.grpSeparator.Location = new System.Drawing.Point(88, 12);
            this.grpSeparator.Name = "grpSeparator";
            this.grpSeparator.Size = new System.Drawing.Size(2, 310);
            this.grpSeparator.TabIndex = 5;
            this.grpSeparator.TabStop = false;
            // 
            // lbl_Version
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Version.Appearance = appearance1;
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Version.Location = new System.Drawing.Point(100, 37);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(61, 14);
            this.lbl_Version.TabIndex = 13;
            this.lbl_Version.Text = "Version";
            // 
            // lbl_ProductName
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ProductName.Appearance = appearance2;
            this.lbl_ProductName.AutoSize = true;
            this.lbl_ProductName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ProductName.Location = new System.Drawing.Point(100, 22);
            this.lbl_ProductName.Name = "lbl_ProductName";
            this.lbl_ProductName.Size = new System.Drawing.Size(100, 14);
            this.lbl_ProductName.TabIndex = 14;
            this.lbl_ProductName.Text = "Report Organizer";
            // 
            // lbl_Copyright
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Copyright.Appearance = appearance3;
            this.lbl_Copyright.AutoSize = true;
            this.lbl_Copyright.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Copyright.Location = new System.Drawing.Point(100, 52);
            this.lbl_Copyright.Name = "lbl_Copyright";
            this.lbl_Copyright.Size = new System.Drawing.Size(180, 14);
            this.lbl_Copyright.TabIndex = 15;
            this.lbl_Copyright.Text = "Copyright";
            // 
            // lbl_ProductInfo
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            this.lbl_ProductInfo.Appearance = appearance4;
            this.lbl_ProductInfo.AutoSize = true;
            this.lbl_ProductInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ProductInfo.Location = new System.Drawing.Point(100, 67);
            this.lbl_ProductInfo.Name = "lbl_ProductInfo";
            this.lbl_ProductInfo.Size = new System.Drawing.Size(158, 14);
            this.lbl_ProductInfo.TabIndex = 16;
            this.lbl_ProductInfo.Text = "Product Info";
            // 
            // lbl_Rights
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Rights.Appearance = appearance5;
            this.lbl_Rights.AutoSize = true;
            this.lbl_Rights.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Rights.Location = new System.Drawing.Point(100, 82);
            this.lbl_Rights.Name = "lbl_Rights";
            this.lbl_Rights.Size = new System.Drawing.Size(92, 14);
            this.lbl_Rights.TabIndex = 17;
            this.lbl_Rights.Text = "All rights reserved.";
            // 
            // lbl_Description
            // 
            this.lbl_Description.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Description.Location = new System.Drawing.Point(100, 110);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(452, 62);
            this.lbl_Description.TabIndex = 18;
            this.lbl_Description.Text = resources.GetString("lbl_Description.Text");
            // 
            // lnkContact4
            // 
            this.lnkContact4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lnkContact4.Location = new System.Drawing.Point(651, 87);
            this.lnkContact4.Name = "lnkContact4";
            this.lnkContact4.Size = new System.Drawing.Size(280, 14);
            this.lnkContact4.TabIndex = 19;
            this.lnkContact4.TabStop = true;
            this.lnkContact4.Value = "support@reportorganizer.example";
            // 
            // btnClose
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.Appearance = appearance6;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(789, 287);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(161, 38);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "Close";
            // 
            // lblLicense
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Appearance = appearance7;
            this.lblLicense.AutoSize = true;
            this.lblLicense.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.Location = new System.Drawing.Point(100, 169);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(45, 14);
            this.lblLicense.TabIndex = 24;
            this.lblLicense.Text = "License";
            // 
            // txtLicense
            // 
            this.txtLicense.Enabled = false;
            this.txtLicense.Location = new System.Drawing.Point(100, 189);
            this.txtLicense.Multiline = true;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(234, 136);
            this.txtLicense.TabIndex = 25;
            // 
            // btnCloseSolution
            // 
            appearance8.Image = ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.btnCloseSolution.Appearance = appearance8;
            this.btnCloseSolution.Location = new System.Drawing.Point(340, 189);
            this.btnCloseSolution.Name = "btnCloseSolution";
            this.btnCloseSolution.Size = new System.Drawing.Size(81, 52);
            this.btnCloseSolution.TabIndex = 26;
            this.btnCloseSolution.Text = "Close Solution";
            this.btnCloseSolution.Click += new System.EventHandler(this.btnCloseSolution_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Image = ((object)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(12, 22);
            this.picLogo.Name = "picLogo";
            this.picLogo.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.picLogo.Size = new System.Drawing.Size(57, 59);
            this.picLogo.TabIndex = 27;
            // 
            // txtEnd
            // 
            this.txtEnd.Enabled = false;
            this.txtEnd.Location = new System.Drawing.Point(549, 189);
            this.txtEnd.Multiline = true;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(234, 136);
            this.txtEnd.TabIndex = 29;
            // 
            // lblEnd
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.lblEnd.Appearance = appearance9;
            this.lblEnd.AutoSize = true;
            this.lblEnd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnd.Location = new System.Drawing.Point(549, 169);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(109, 14);
            this.lblEnd.TabIndex = 30;
            this.lblEnd.Text = "Expiration Date";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(100, 338);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(850, 69);
            this.listBox1.TabIndex = 31;
            this.listBox1.Visible = false;
            // 
            // lnkContact1
            // 
            this.lnkContact1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lnkContact1.Location = new System.Drawing.Point(651, 39);
            this.lnkContact1.Name = "lnkContact1";
            this.lnkContact1.Size = new System.Drawing.Size(289, 14);
            this.lnkContact1.TabIndex = 32;
            this.lnkContact1.TabStop = true;
            this.lnkContact1.Value = "www.reportorganizer.example";
            this.lnkContact1.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.ultraFormattedLinkLabel2_LinkClicked);
            // 
            // lblContact4
            // 
            this.lblContact4.AutoSize = true;
            this.lblContact4.Location = new System.Drawing.Point(554, 88);
            this.lblContact4.Name = "lblContact4";
            this.lblContact4.Size = new System.Drawing.Size(56, 14);
            this.lblContact4.TabIndex = 37;
            this.lblContact4.Text = "Support:";
            // 
            // lblContact3
            // 
            this.lblContact3.AutoSize = true;
            this.lblContact3.Location = new System.Drawing.Point(554, 71);
            this.lblContact3.Name = "lblContact3";
            this.lblContact3.Size = new System.Drawing.Size(84, 14);
            this.lblContact3.TabIndex = 38;
            this.lblContact3.Text = "Phone:";
            // 
            // lblContact1
            // 
            this.lblContact1.AutoSize = true;
            this.lblContact1.Location = new System.Drawing.Point(554, 37);
            this.lblContact1.Name = "lblContact1";
            this.lblContact1.Size = new System.Drawing.Size(63, 14);
            this.lblContact1.TabIndex = 39;
            this.lblContact1.Text = "Web:";
            // 
            // lnkContact3
            // 
            this.lnkContact3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lnkContact3.Location = new System.Drawing.Point(651, 71);
            this.lnkContact3.Name = "lnkContact3";
            this.lnkContact3.Size = new System.Drawing.Size(325, 14);
            this.lnkContact3.TabIndex = 40;
            this.lnkContact3.TabStop = true;
            this.lnkContact3.Value = "000 000 00 00";
            // 
            // lblContactHeader
            // 
            appearance10.FontData.BoldAsString = "True";
            this.lblContactHeader.Appearance = appearance10;
            this.lblContactHeader.AutoSize = true;
            this.lblContactHeader.Location = new System.Drawing.Point(554, 22);
            this.lblContactHeader.Name = "lblContactHeader";
            this.lblContactHeader.Size = new System.Drawing.Size(53, 14);
            this.lblContactHeader.TabIndex = 33;
            this.lblContactHeader.Text = "Contact";
            // 
            // lblContact2
            // 
            this.lblContact2.AutoSize = true;
            this.lblContact2.Location = new System.Drawing.Point(554, 54);
            this.lblContact2.Name = "lblContact2";
            this.lblContact2.Size = new System.Drawing.Size(92, 14);
            this.lblContact2.TabIndex = 41;
            this.lblContact2.Text = "E-mail:";
            // 
            // lnkContact2
            // 
            this.lnkContact2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lnkContact2.Location = new System.Drawing.Point(651, 55);
            this.lnkContact2.Name = "lnkContact2";
            this.lnkContact2.Size = new System.Drawing.Size(325, 14);
            this.lnkContact2.TabIndex = 42;
            this.lnkContact2.TabStop = true;
            this.lnkContact2.Value = "info@reportorganizer.example";
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(962, 419);
            this.Controls.Add(this.lnkContact2);
            this.Controls.Add(this.lblContact2);
            this.Controls.Add(this.lnkContact3);
            this.Controls.Add(this.lblContact1);
            this.Controls.Add(this.lblContact3);
            this.Controls.Add(this.lblContact4);
            this.Controls.Add(this.lblContactHeader);
            this.Controls.Add(this.lnkContact1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.btnCloseSolution);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkContact4);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.lbl_Rights);
            this.Controls.Add(this.lbl_ProductInfo);
            this.Controls.Add(this.lbl_Copyright);
            this.Controls.Add(this.lbl_ProductName);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.grpSeparator);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.frmInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
