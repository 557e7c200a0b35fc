/*
 * A dialog that edits one JobDestination object through data binding. The caller first hands it
 * the object with InitializeNew or one of the Bearbeiten overloads, which add it to
 * bindingSource1; the text boxes and check boxes built in InitializeComponent are bound to that
 * source, so they read and write the object's properties directly. On Load, the Excel-options
 * button's visibility is set from the license options, and the folder dialog starts in the stored
 * last export folder if it exists. Save checks the file name, stores the path as the new last
 * export folder and closes with DialogResult.OK, while Cancel closes with DialogResult.Cancel.
 */
namespace ReportOrganizer.WinFrm
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabbedMdi;
    using ReportOrganizer.BLL;
    using ReportOrganizer.Model.Models;
    using ReportOrganizer.WinFrm.Properties;
    using AppContext = global::AppState.ApplicationContext.AppContext;
    using ResourceStrings = global::ResourceStrings.ResourceStrings;
    using Path = System.IO.Path;

    /// <summary>
    /// Destionations hinzufügen oder bearbeiten.
    /// </summary>
    public class frmJobDestinationAdd : ReportForm
    {
        #region Fields

        /// <summary>
        /// Instanz für die Geschäftslogiklaga.
        /// </summary>
        private BusinessLayer bll;

        /// <summary>
        /// Destination.
        /// </summary>
        private JobDestination jobDestination;

        /// <summary>
        /// Owns the designer components created with it, such as bindingSource1 and
        /// ultraTabbedMdiManager1, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraPanel panelButtons;
        private UltraButton buttonCancel;
        private UltraButton buttonSave;
        /// <summary>
        /// Single-item source: every bound editor shows and writes the current item, which is the
        /// JobDestination added by an initialize method.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private UltraCheckEditor checkFileNameOption2;
        private UltraCheckEditor checkFileNameOption1;
        private UltraTextEditor textFileName;
        private UltraTextEditor textPath;
        private UltraButton buttonFolderDialog;
        private UltraCheckEditor checkSendMail;
        private UltraCheckEditor checkFormatPdf;
        private UltraCheckEditor checkFormatExcel;
        private UltraCheckEditor checkFormat2;
        private UltraCheckEditor checkFormat4;
        private UltraCheckEditor checkFormat6;
        private UltraCheckEditor checkFormat3;
        private UltraCheckEditor checkFormatExcel2;
        private UltraCheckEditor checkFormat1;
        private UltraCheckEditor checkFormat5;
        private UltraGroupBox groupFormats;
        private UltraCheckEditor checkMailOption;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private UltraGroupBox groupFileNameOptions;
        private UltraCheckEditor checkFormat7;
        private UltraButton buttonPrintDialog;
        private System.Windows.Forms.PrintDialog printDialog1;
        private UltraGroupBox groupPrinter;
        private UltraTextEditor textPrinterName;
        private UltraGroupBox groupDestination;
        private UltraGroupBox groupMail;
        private UltraButton buttonDynamicTextFolder;
        private UltraCheckEditor checkFormatExcel3;
        /// <summary>
        /// Starts hidden, is shown by UpdateVisibility and is enabled only while checkFormatExcel2
        /// is checked.
        /// </summary>
        private UltraButton btnEFO;
        private UltraPanel panelHeader;
        private UltraPictureBox pictureHeader;
        private UltraCheckEditor checkFileNameOption3;
        private UltraCheckEditor checkFormat8;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets JobDestination.
        /// </summary>
        private JobDestination JobDestination
        {
            // A plain wrapper with no checks; the click handlers dereference it, so one of the
            // initialize methods must run before the user can use the form.
            get => this.jobDestination;
            set => this.jobDestination = value;
        }
        #endregion

        #region verwaltendeMethoden

        /// <summary>
        /// Aktualisiert die Ansicht.
        /// </summary>
        private void RefreshView()
        {
            this.UpdateVisibility();
        }

        /// <summary>
        /// Aktualisiert die Sichtbarkeit.
        /// </summary>
        private void UpdateVisibility()
        {
            // Resetting to hidden first means the button shows only when at least one of the two
            // license flags below is true.
            this.btnEFO.Visible = false;

            if (AppContext.GetLicenseOptions().LicenseEnableFeature02 == true)
            {
                this.btnEFO.Visible = true;
            }

            // Bereich: "Excelexport erweitert"
            if (AppContext.GetLicenseOptions().LicenseEnableFeature10 == true)
            {
                this.btnEFO.Visible = true;
            }
        }

        /// <summary>
        /// Neu.
        /// </summary>
        /// <param name="jobDestination">Destination.</param>
        public void InitializeNew(JobDestination jobDestination)
        {
            // The caller's object is modified in place: file name suffixes, mail and mail subject
            // parameter on, PDF and Excel formats on, every other format off.
            this.JobDestination = jobDestination;

            this.JobDestination.AddCurrentDateAfterFileName = true;
            this.JobDestination.AddParameterAfterFilename = true;
            this.JobDestination.AddJobIdAfterFilename = true;
            this.JobDestination.SendMail = true;
            this.JobDestination.AddParameterAfterMailSubject = true;
            this.JobDestination.FormatCsv = false;
            this.JobDestination.FormatExcel = true;
            this.JobDestination.FormatExcelDataOnly = false;
            this.JobDestination.FormatExcelWorkbook = false;
            this.JobDestination.FormatHtml = false;
            this.JobDestination.FormatPdf = true;
            this.JobDestination.FormatRtf = false;
            this.JobDestination.FormatText = false;
            this.JobDestination.FormatWord = false;
            this.JobDestination.FormatXml = false;
            this.JobDestination.FormatRpt = false;
            this.JobDestination.FormatTabSeparatedText = false;
            // The default file name is the job's name, so the object must already have its Job
            // set.
            this.JobDestination.szFileName = this.JobDestination.Job.Name;

            // ResetBindings(false) refreshes bound values without rereading property metadata. The
            // Add that follows makes the object the current item because the list starts empty; a
            // later Add would only append behind it.
            this.bindingSource1.ResetBindings(false);
            this.bindingSource1.Add(this.JobDestination);
        }

        /// <summary>
        /// Berarbeiten.
        /// </summary>
        /// <param name="id">ID.</param>
        public void Bearbeiten(int id)
        {
            // Loads the destination from the business layer by its ID, so the form edits a freshly
            // loaded instance rather than one the caller holds.
            this.JobDestination = this.bll.GetJobDestinationByID(id);
            this.bindingSource1.Add(this.JobDestination);
        }

        /// <summary>
        /// Binds the caller's own instance, so edits made through the controls change that same
        /// object and the caller sees them without reloading.
        /// </summary>
        public void Bearbeiten(JobDestination s)
        {
            this.JobDestination = s;
            this.bindingSource1.Add(s);
        }

        #endregion

        #region Formularereignisse

        /// <summary>
        /// Initializes a new instance of the frmJobDestinationAdd class.
        /// </summary>
        public frmJobDestinationAdd()
        {
            // The business layer is created from the license's connection string before the
            // controls exist; Load and the handlers use it for settings and lookups.
            this.bll = new BusinessLayer(AppContext.GetLicenseOptions().ConnectionString);

            this.InitializeComponent();
            // Must follow InitializeComponent, because before that the Controls collection is
            // still empty and there is nothing to style.
            Styler.Standards(this.Controls);
        }

        /// <summary>
        /// Handles the Load event of the frmJobDestinationAdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void frmJobDestinationAdd_Load(object sender, System.EventArgs e)
        {
            // Applies the license-dependent button visibility each time the form loads.
            this.RefreshView();

            // Navigationspfad für ein enfaches Exportieren wählen.
            if (this.bll.GetSetting().LastExportFolder != null)
            {
                // The folder is only preset if it still exists on disk, so a removed or
                // unreachable folder leaves the dialog at its default.
                string tmpfolder = this.bll.GetSetting().LastExportFolder;
                if (System.IO.Directory.Exists(tmpfolder))
                {
                    this.folderBrowserDialog1.SelectedPath = tmpfolder;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void ButtonSave_Click(object sender, System.EventArgs e)
        {
            // A file name containing the text from resource 50212 is refused with message 50218.
            // Returning without a DialogResult keeps the dialog open so the user can correct it.
            if (this.textFileName.Text.Contains(ResourceStrings.LookupString(50212)))
            {
                MessageBox.ShowDialog(ResourceStrings.LookupString(50218));
                return;
            }

            // The file name may contain dynamic text, so it is resolved first and the resolved
            // result is checked for characters Path.GetInvalidFileNameChars rejects; the message
            // shows the resolved name.
            string s = DynamicText.DynamicText.GetText(this.textFileName.Text);
            if (s.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || this.textFileName.Text.Contains(ResourceStrings.LookupString(50212)))
            {
                MessageBox.ShowDialog(ResourceStrings.LookupString(50286) + s);
                return;
            }

            // Speichieren von dem aktuellen Navigationspfad.
            if (this.JobDestination.szPath != null)
            {
                // Only a non-null path is remembered, so a destination without a folder leaves the
                // previous last export folder unchanged.
                this.bll.GetSetting().LastExportFolder = this.JobDestination.szPath;
                this.SaveChanges(this.bll);
            }

            // Setting DialogResult on a modally shown form closes it; this is reached only after
            // both file name checks pass.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Handles the Click event of the ButtonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the Click event of the ButtonFolderDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void ButtonFolderDialog_Click(object sender, System.EventArgs e)
        {
            // Only an OK result changes the path. Because the property is set on the model
            // directly, ResetBindings is needed so textPath shows the new folder.
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.JobDestination.szPath = this.folderBrowserDialog1.SelectedPath;
                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonPrintDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void ButtonPrintDialog_Click(object sender, System.EventArgs e)
        {
            // Works the same way as the folder picker: the chosen printer name goes into the
            // model, and the bindings are refreshed so textPrinterName shows it.
            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.JobDestination.PrinterName = this.printDialog1.PrinterSettings.PrinterName;
                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonDynamicTextFolder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void ButtonDynamicTextFolder_Click(object sender, System.EventArgs e)
        {
            // Opens the dynamic text window modelessly, without an owner, so this form stays
            // usable while it is open.
            new frmDynamicText().Show();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkFormatExcel2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void checkFormatExcel2_CheckedChanged(object sender, System.EventArgs e)
        {
            // The Excel format options button can only be used while the format bound to
            // checkFormatExcel2 is selected.
            this.btnEFO.Enabled = this.checkFormatExcel2.Checked;
        }

        /// <summary>
        /// Handles the Click event of the btnEFO control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instances of the EventArgs class.</param>
        private void btnEFO_Click(object sender, System.EventArgs e)
        {
            // A new option set with a constant column width of 36 is used only when the
            // destination has no stored option ID; otherwise it is replaced by the record loaded
            // from the business layer.
            JobDestinationExcelFormatOption jobDestinationExcelFormatOption = new JobDestinationExcelFormatOption();
            jobDestinationExcelFormatOption.ExcelConstantColumnWidth = 36;

            if (this.JobDestination.JobDestinationExcelFormatOptionID != null)
            {
                jobDestinationExcelFormatOption = this.bll.GetJobDestinationExcelFormatOptionByID(this.JobDestination.JobDestinationExcelFormatOptionID.Value);
            }

            // The option object is attached to the destination before the dialog opens, so changes
            // made in frmJobDestinationEfoMod end up on the object this destination references.
            this.JobDestination.JobDestinationExcelFormatOption = jobDestinationExcelFormatOption;

            // The using block disposes the option dialog once its modal ShowDialog returns.
            using (frmJobDestinationEfoMod frm = new frmJobDestinationEfoMod())
            {
                frm.JobDestinationExcelFormatOption = jobDestinationExcelFormatOption;

                frm.ShowDialog();
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes every component registered with it, including
            // bindingSource1.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls inside SuspendLayout/ResumeLayout and
        /// BeginInit/EndInit pairs. Each editor is bound to a JobDestination property on
        /// bindingSource1, using property and member names taken from ResourceStrings.LookupString,
        /// and the handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label labelFileName;
            System.Windows.Forms.Label labelHint;
            System.Windows.Forms.Label labelTitle;
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            this.panelButtons = new UltraPanel();
            this.buttonCancel = new UltraButton();
            this.buttonSave = new UltraButton();
            this.ultraTabbedMdiManager1 = new UltraTabbedMdiManager(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.checkFileNameOption2 = new UltraCheckEditor();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.textFileName = new UltraTextEditor();
            this.textPath = new UltraTextEditor();
            this.checkFileNameOption1 = new UltraCheckEditor();
            this.buttonFolderDialog = new UltraButton();
            this.checkSendMail = new UltraCheckEditor();
            this.checkFormatExcel = new UltraCheckEditor();
            this.checkFormatPdf = new UltraCheckEditor();
            this.checkFormat5 = new UltraCheckEditor();
            this.checkFormat1 = new UltraCheckEditor();
            this.checkFormatExcel2 = new UltraCheckEditor();
            this.checkFormat3 = new UltraCheckEditor();
            this.checkFormat6 = new UltraCheckEditor();
            this.checkFormat4 = new UltraCheckEditor();
            this.checkFormat2 = new UltraCheckEditor();
            this.checkMailOption = new UltraCheckEditor();
            this.groupFormats = new UltraGroupBox();
            this.checkFormat8 = new UltraCheckEditor();
            this.btnEFO = new UltraButton();
            this.checkFormat7 = new UltraCheckEditor();
            this.checkFormatExcel3 = new UltraCheckEditor();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupFileNameOptions = new UltraGroupBox();
            this.checkFileNameOption3 = new UltraCheckEditor();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.buttonPrintDialog = new UltraButton();
            this.groupPrinter = new UltraGroupBox();
            this.textPrinterName = new UltraTextEditor();
            this.groupDestination = new UltraGroupBox();
            this.buttonDynamicTextFolder = new UltraButton();
            this.groupMail = new UltraGroupBox();
            this.panelHeader = new UltraPanel();
            this.pictureHeader = new UltraPictureBox();
            labelFileName = new System.Windows.Forms.Label();
            labelHint = new System.Windows.Forms.Label();
            labelTitle = new System.Windows.Forms.Label();
            this.panelButtons.ClientArea.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFileNameOption2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFileNameOption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSendMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatPdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatExcel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMailOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFormats)).BeginInit();
            this.groupFormats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatExcel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFileNameOptions)).BeginInit();
            this.groupFileNameOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFileNameOption3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrinter)).BeginInit();
            this.groupPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPrinterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDestination)).BeginInit();
            this.groupDestination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMail)).BeginInit();
            this.groupMail.SuspendLayout();
            this.panelHeader.ClientArea.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            labelFileName.AutoSize = true;
            labelFileName.Location = new System.Drawing.Point(88, 45);
            labelFileName.Name = ResourceStrings.LookupString(50360);
            labelFileName.Size = new System.Drawing.Size(52, 13);
            labelFileName.TabIndex = 32;
            labelFileName.Text = ResourceStrings.LookupString(50386);
            // 
            // labelHint
            // 
            labelHint.AutoSize = true;
            labelHint.ForeColor = System.Drawing.Color.Gray;
            labelHint.Location = new System.Drawing.Point(143, 65);
            labelHint.Name = ResourceStrings.LookupString(50408);
            labelHint.Size = new System.Drawing.Size(98, 13);
            labelHint.TabIndex = 54;
            labelHint.Text = ResourceStrings.LookupString(50424);
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new System.Drawing.Font(ResourceStrings.LookupString(338), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelTitle.Location = new System.Drawing.Point(54, 18);
            labelTitle.Name = ResourceStrings.LookupString(40632);
            labelTitle.Size = new System.Drawing.Size(90, 17);
            labelTitle.TabIndex = 78;
            labelTitle.Text = ResourceStrings.LookupString(16318);
            // 
            // panelButtons
            // 
            this.panelButtons.ClientArea.Controls.Add(this.buttonCancel);
            this.panelButtons.ClientArea.Controls.Add(this.buttonSave);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 439);
            this.panelButtons.Name = ResourceStrings.LookupString(3446);
            this.panelButtons.Size = new System.Drawing.Size(778, 50);
            this.panelButtons.TabIndex = 21;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(691, 15);
            this.buttonCancel.Name = ResourceStrings.LookupString(244);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = ResourceStrings.LookupString(288);
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonSave.Location = new System.Drawing.Point(610, 15);
            this.buttonSave.Name = ResourceStrings.LookupString(7464);
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = ResourceStrings.LookupString(7508);
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.DefaultExt = ResourceStrings.LookupString(50466);
            this.openFileDialog1.FileName = ResourceStrings.LookupString(50476);
            // 
            // checkFileNameOption2
            // 
            this.checkFileNameOption2.AutoSize = true;
            this.checkFileNameOption2.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20704), true));
            this.checkFileNameOption2.Location = new System.Drawing.Point(191, 19);
            this.checkFileNameOption2.Name = ResourceStrings.LookupString(50500);
            this.checkFileNameOption2.Size = new System.Drawing.Size(198, 17);
            this.checkFileNameOption2.TabIndex = 1;
            this.checkFileNameOption2.Text = ResourceStrings.LookupString(50590);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(JobDestination);
            // 
            // textFileName
            // 
            appearance1.Image = Resources.Rename_16x16;
            appearance1.ImageHAlign = HAlign.Right;
            this.textFileName.Appearance = appearance1;
            this.textFileName.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(7570), this.bindingSource1, ResourceStrings.LookupString(20664), true));
            this.textFileName.Location = new System.Drawing.Point(146, 41);
            this.textFileName.Name = ResourceStrings.LookupString(50664);
            this.textFileName.Size = new System.Drawing.Size(425, 22);
            this.textFileName.TabIndex = 2;
            // 
            // textPath
            // 
            this.textPath.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(7570), this.bindingSource1, ResourceStrings.LookupString(20688), true));
            this.textPath.Location = new System.Drawing.Point(146, 19);
            this.textPath.Name = ResourceStrings.LookupString(50718);
            this.textPath.Size = new System.Drawing.Size(543, 21);
            this.textPath.TabIndex = 1;
            // 
            // checkFileNameOption1
            // 
            this.checkFileNameOption1.AutoSize = true;
            this.checkFileNameOption1.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20762), true));
            this.checkFileNameOption1.Location = new System.Drawing.Point(18, 19);
            this.checkFileNameOption1.Name = ResourceStrings.LookupString(50764);
            this.checkFileNameOption1.Size = new System.Drawing.Size(167, 17);
            this.checkFileNameOption1.TabIndex = 0;
            this.checkFileNameOption1.Text = ResourceStrings.LookupString(50850);
            // 
            // buttonFolderDialog
            // 
            this.buttonFolderDialog.Location = new System.Drawing.Point(10, 19);
            this.buttonFolderDialog.Name = ResourceStrings.LookupString(50910);
            this.buttonFolderDialog.Size = new System.Drawing.Size(130, 21);
            this.buttonFolderDialog.TabIndex = 0;
            this.buttonFolderDialog.Text = ResourceStrings.LookupString(50960);
            this.buttonFolderDialog.Click += new System.EventHandler(this.ButtonFolderDialog_Click);
            // 
            // checkSendMail
            // 
            appearance2.Image = Resources._16Email;
            this.checkSendMail.Appearance = appearance2;
            this.checkSendMail.AutoSize = true;
            this.checkSendMail.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20922), true));
            this.checkSendMail.Location = new System.Drawing.Point(10, 19);
            this.checkSendMail.Name = ResourceStrings.LookupString(51008);
            this.checkSendMail.Size = new System.Drawing.Size(176, 20);
            this.checkSendMail.TabIndex = 0;
            this.checkSendMail.Text = ResourceStrings.LookupString(51046);
            // 
            // checkFormatExcel
            // 
            appearance3.Image = Resources.Excelicon16;
            this.checkFormatExcel.Appearance = appearance3;
            this.checkFormatExcel.AutoSize = true;
            this.checkFormatExcel.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21010), true));
            this.checkFormatExcel.Location = new System.Drawing.Point(16, 37);
            this.checkFormatExcel.Name = ResourceStrings.LookupString(27000);
            this.checkFormatExcel.Size = new System.Drawing.Size(97, 20);
            this.checkFormatExcel.TabIndex = 1;
            this.checkFormatExcel.Text = ResourceStrings.LookupString(51100);
            // 
            // checkFormatPdf
            // 
            appearance4.Image = Resources.Adobe;
            this.checkFormatPdf.Appearance = appearance4;
            this.checkFormatPdf.AutoSize = true;
            this.checkFormatPdf.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20942), true));
            this.checkFormatPdf.Location = new System.Drawing.Point(16, 19);
            this.checkFormatPdf.Name = ResourceStrings.LookupString(26898);
            this.checkFormatPdf.Size = new System.Drawing.Size(58, 20);
            this.checkFormatPdf.TabIndex = 0;
            this.checkFormatPdf.Text = ResourceStrings.LookupString(29812);
            // 
            // checkFormat5
            // 
            this.checkFormat5.AutoSize = true;
            this.checkFormat5.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20964), true));
            this.checkFormat5.Location = new System.Drawing.Point(271, 39);
            this.checkFormat5.Name = ResourceStrings.LookupString(26790);
            this.checkFormat5.Size = new System.Drawing.Size(43, 17);
            this.checkFormat5.TabIndex = 45;
            this.checkFormat5.Text = ResourceStrings.LookupString(51128);
            // 
            // checkFormat1
            // 
            this.checkFormat1.AutoSize = true;
            this.checkFormat1.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20986), true));
            this.checkFormat1.Location = new System.Drawing.Point(191, 21);
            this.checkFormat1.Name = ResourceStrings.LookupString(26680);
            this.checkFormat1.Size = new System.Drawing.Size(48, 17);
            this.checkFormat1.TabIndex = 3;
            this.checkFormat1.Text = ResourceStrings.LookupString(51138);
            // 
            // checkFormatExcel2
            // 
            appearance5.Image = Resources.Excelicon16;
            this.checkFormatExcel2.Appearance = appearance5;
            this.checkFormatExcel2.AutoSize = true;
            this.checkFormatExcel2.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21036), true));
            this.checkFormatExcel2.Location = new System.Drawing.Point(16, 55);
            this.checkFormatExcel2.Name = ResourceStrings.LookupString(26576);
            this.checkFormatExcel2.Size = new System.Drawing.Size(157, 20);
            this.checkFormatExcel2.TabIndex = 2;
            this.checkFormatExcel2.Text = ResourceStrings.LookupString(51150);
            this.checkFormatExcel2.CheckedChanged += new System.EventHandler(this.checkFormatExcel2_CheckedChanged);
            // 
            // checkFormat3
            // 
            this.checkFormat3.AutoSize = true;
            this.checkFormat3.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21120), true));
            this.checkFormat3.Location = new System.Drawing.Point(191, 55);
            this.checkFormat3.Name = ResourceStrings.LookupString(26472);
            this.checkFormat3.Size = new System.Drawing.Size(44, 17);
            this.checkFormat3.TabIndex = 48;
            this.checkFormat3.Text = ResourceStrings.LookupString(51202);
            // 
            // checkFormat6
            // 
            this.checkFormat6.AutoSize = true;
            this.checkFormat6.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21142), true));
            this.checkFormat6.Location = new System.Drawing.Point(271, 56);
            this.checkFormat6.Name = ResourceStrings.LookupString(26368);
            this.checkFormat6.Size = new System.Drawing.Size(52, 17);
            this.checkFormat6.TabIndex = 49;
            this.checkFormat6.Text = ResourceStrings.LookupString(51212);
            // 
            // checkFormat4
            // 
            this.checkFormat4.AutoSize = true;
            this.checkFormat4.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21166), true));
            this.checkFormat4.Location = new System.Drawing.Point(271, 22);
            this.checkFormat4.Name = ResourceStrings.LookupString(25978);
            this.checkFormat4.Size = new System.Drawing.Size(43, 17);
            this.checkFormat4.TabIndex = 4;
            this.checkFormat4.Text = ResourceStrings.LookupString(35876);
            // 
            // checkFormat2
            // 
            this.checkFormat2.AutoSize = true;
            this.checkFormat2.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21190), true));
            this.checkFormat2.Location = new System.Drawing.Point(191, 38);
            this.checkFormat2.Name = ResourceStrings.LookupString(25890);
            this.checkFormat2.Size = new System.Drawing.Size(44, 17);
            this.checkFormat2.TabIndex = 51;
            this.checkFormat2.Text = ResourceStrings.LookupString(51224);
            // 
            // checkMailOption
            // 
            this.checkMailOption.AutoSize = true;
            this.checkMailOption.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20816), true));
            this.checkMailOption.Location = new System.Drawing.Point(192, 19);
            this.checkMailOption.Name = ResourceStrings.LookupString(25802);
            this.checkMailOption.Size = new System.Drawing.Size(236, 17);
            this.checkMailOption.TabIndex = 1;
            this.checkMailOption.Text = ResourceStrings.LookupString(51234);
            // 
            // groupFormats
            // 
            this.groupFormats.Controls.Add(this.checkFormat8);
            this.groupFormats.Controls.Add(this.btnEFO);
            this.groupFormats.Controls.Add(this.checkFormat7);
            this.groupFormats.Controls.Add(this.checkFormatPdf);
            this.groupFormats.Controls.Add(this.checkFormatExcel);
            this.groupFormats.Controls.Add(this.checkFormatExcel3);
            this.groupFormats.Controls.Add(this.checkFormatExcel2);
            this.groupFormats.Controls.Add(this.checkFormat2);
            this.groupFormats.Controls.Add(this.checkFormat5);
            this.groupFormats.Controls.Add(this.checkFormat1);
            this.groupFormats.Controls.Add(this.checkFormat6);
            this.groupFormats.Controls.Add(this.checkFormat3);
            this.groupFormats.Controls.Add(this.checkFormat4);
            this.groupFormats.Location = new System.Drawing.Point(10, 136);
            this.groupFormats.Name = ResourceStrings.LookupString(26150);
            this.groupFormats.Size = new System.Drawing.Size(679, 95);
            this.groupFormats.TabIndex = 5;
            this.groupFormats.Text = ResourceStrings.LookupString(51326);
            // 
            // checkFormat8
            // 
            this.checkFormat8.AutoSize = true;
            this.checkFormat8.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(51358), true));
            this.checkFormat8.Location = new System.Drawing.Point(354, 39);
            this.checkFormat8.Name = ResourceStrings.LookupString(25274);
            this.checkFormat8.Size = new System.Drawing.Size(121, 17);
            this.checkFormat8.TabIndex = 57;
            this.checkFormat8.Text = ResourceStrings.LookupString(51406);
            // 
            // btnEFO
            // 
            appearance6.Image = Resources.Excelicon16;
            this.btnEFO.Appearance = appearance6;
            this.btnEFO.Location = new System.Drawing.Point(507, 52);
            this.btnEFO.Name = ResourceStrings.LookupString(51446);
            this.btnEFO.Size = new System.Drawing.Size(166, 37);
            this.btnEFO.TabIndex = 56;
            this.btnEFO.Text = ResourceStrings.LookupString(51508);
            this.btnEFO.Visible = false;
            this.btnEFO.Click += new System.EventHandler(this.btnEFO_Click);
            // 
            // checkFormat7
            // 
            this.checkFormat7.AutoSize = true;
            this.checkFormat7.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21212), true));
            this.checkFormat7.Location = new System.Drawing.Point(354, 22);
            this.checkFormat7.Name = ResourceStrings.LookupString(25538);
            this.checkFormat7.Size = new System.Drawing.Size(44, 17);
            this.checkFormat7.TabIndex = 52;
            this.checkFormat7.Text = ResourceStrings.LookupString(51596);
            // 
            // checkFormatExcel3
            // 
            appearance7.Image = Resources.Excelicon16;
            this.checkFormatExcel3.Appearance = appearance7;
            this.checkFormatExcel3.AutoSize = true;
            this.checkFormatExcel3.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(21078), true));
            this.checkFormatExcel3.Location = new System.Drawing.Point(16, 73);
            this.checkFormatExcel3.Name = ResourceStrings.LookupString(25626);
            this.checkFormatExcel3.Size = new System.Drawing.Size(163, 20);
            this.checkFormatExcel3.TabIndex = 2;
            this.checkFormatExcel3.Text = ResourceStrings.LookupString(51606);
            // 
            // groupFileNameOptions
            // 
            this.groupFileNameOptions.Controls.Add(this.checkFileNameOption3);
            this.groupFileNameOptions.Controls.Add(this.checkFileNameOption1);
            this.groupFileNameOptions.Controls.Add(this.checkFileNameOption2);
            this.groupFileNameOptions.Location = new System.Drawing.Point(10, 83);
            this.groupFileNameOptions.Name = ResourceStrings.LookupString(24490);
            this.groupFileNameOptions.Size = new System.Drawing.Size(679, 47);
            this.groupFileNameOptions.TabIndex = 4;
            this.groupFileNameOptions.Text = ResourceStrings.LookupString(51660);
            // 
            // checkFileNameOption3
            // 
            this.checkFileNameOption3.AutoSize = true;
            this.checkFileNameOption3.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(31660), this.bindingSource1, ResourceStrings.LookupString(20876), true));
            this.checkFileNameOption3.Location = new System.Drawing.Point(395, 19);
            this.checkFileNameOption3.Name = ResourceStrings.LookupString(25714);
            this.checkFileNameOption3.Size = new System.Drawing.Size(132, 17);
            this.checkFileNameOption3.TabIndex = 2;
            this.checkFileNameOption3.Text = ResourceStrings.LookupString(51696);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // buttonPrintDialog
            // 
            this.buttonPrintDialog.Location = new System.Drawing.Point(10, 24);
            this.buttonPrintDialog.Name = ResourceStrings.LookupString(51742);
            this.buttonPrintDialog.Size = new System.Drawing.Size(130, 23);
            this.buttonPrintDialog.TabIndex = 55;
            this.buttonPrintDialog.Text = ResourceStrings.LookupString(51782);
            this.buttonPrintDialog.Click += new System.EventHandler(this.ButtonPrintDialog_Click);
            // 
            // groupPrinter
            // 
            this.groupPrinter.Controls.Add(this.textPrinterName);
            this.groupPrinter.Controls.Add(this.buttonPrintDialog);
            this.groupPrinter.Location = new System.Drawing.Point(59, 366);
            this.groupPrinter.Name = ResourceStrings.LookupString(24284);
            this.groupPrinter.Size = new System.Drawing.Size(695, 63);
            this.groupPrinter.TabIndex = 56;
            this.groupPrinter.Text = ResourceStrings.LookupString(51826);
            // 
            // textPrinterName
            // 
            this.textPrinterName.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.LookupString(7570), this.bindingSource1, ResourceStrings.LookupString(21234), true));
            this.textPrinterName.Location = new System.Drawing.Point(146, 25);
            this.textPrinterName.Name = ResourceStrings.LookupString(2752);
            this.textPrinterName.Size = new System.Drawing.Size(543, 21);
            this.textPrinterName.TabIndex = 56;
            // 
            // groupDestination
            // 
            this.groupDestination.Controls.Add(this.buttonDynamicTextFolder);
            this.groupDestination.Controls.Add(this.groupMail);
            this.groupDestination.Controls.Add(labelHint);
            this.groupDestination.Controls.Add(this.buttonFolderDialog);
            this.groupDestination.Controls.Add(this.textPath);
            this.groupDestination.Controls.Add(this.groupFileNameOptions);
            this.groupDestination.Controls.Add(this.textFileName);
            this.groupDestination.Controls.Add(labelFileName);
            this.groupDestination.Controls.Add(this.groupFormats);
            this.groupDestination.Location = new System.Drawing.Point(59, 64);
            this.groupDestination.Name = ResourceStrings.LookupString(27158);
            this.groupDestination.Size = new System.Drawing.Size(695, 296);
            this.groupDestination.TabIndex = 57;
            this.groupDestination.Text = ResourceStrings.LookupString(51864);
            // 
            // buttonDynamicTextFolder
            // 
            appearance8.Image = Resources.Rename_16x16;
            this.buttonDynamicTextFolder.Appearance = appearance8;
            this.buttonDynamicTextFolder.Location = new System.Drawing.Point(577, 41);
            this.buttonDynamicTextFolder.Name = ResourceStrings.LookupString(32354);
            this.buttonDynamicTextFolder.Size = new System.Drawing.Size(112, 45);
            this.buttonDynamicTextFolder.TabIndex = 59;
            this.buttonDynamicTextFolder.Text = ResourceStrings.LookupString(32402);
            this.buttonDynamicTextFolder.Click += new System.EventHandler(this.ButtonDynamicTextFolder_Click);
            // 
            // groupMail
            // 
            this.groupMail.Controls.Add(this.checkMailOption);
            this.groupMail.Controls.Add(this.checkSendMail);
            this.groupMail.Location = new System.Drawing.Point(10, 237);
            this.groupMail.Name = ResourceStrings.LookupString(28506);
            this.groupMail.Size = new System.Drawing.Size(679, 48);
            this.groupMail.TabIndex = 58;
            this.groupMail.Text = ResourceStrings.LookupString(51896);
            // 
            // panelHeader
            // 
            this.panelHeader.ClientArea.Controls.Add(this.pictureHeader);
            this.panelHeader.ClientArea.Controls.Add(labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = ResourceStrings.LookupString(42552);
            this.panelHeader.Size = new System.Drawing.Size(778, 52);
            this.panelHeader.TabIndex = 85;
            // 
            // pictureHeader
            // 
            appearance9.ImageBackground = Resources.ro;
            appearance9.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            this.pictureHeader.Appearance = appearance9;
            this.pictureHeader.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureHeader.Location = new System.Drawing.Point(3, 3);
            this.pictureHeader.Name = ResourceStrings.LookupString(42578);
            this.pictureHeader.Size = new System.Drawing.Size(45, 46);
            this.pictureHeader.TabIndex = 70;
            // 
            // frmJobDestinationAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 489);
            this.Controls.Add(this.groupDestination);
            this.Controls.Add(this.groupPrinter);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelHeader);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStrings.LookupString(51920);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ResourceStrings.LookupString(16318);
            this.Load += new System.EventHandler(this.frmJobDestinationAdd_Load);
            this.panelButtons.ClientArea.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFileNameOption2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFileNameOption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSendMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatPdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatExcel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMailOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFormats)).EndInit();
            this.groupFormats.ResumeLayout(false);
            this.groupFormats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormat7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFormatExcel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFileNameOptions)).EndInit();
            this.groupFileNameOptions.ResumeLayout(false);
            this.groupFileNameOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFileNameOption3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrinter)).EndInit();
            this.groupPrinter.ResumeLayout(false);
            this.groupPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPrinterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDestination)).EndInit();
            this.groupDestination.ResumeLayout(false);
            this.groupDestination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMail)).EndInit();
            this.groupMail.ResumeLayout(false);
            this.groupMail.PerformLayout();
            this.panelHeader.ClientArea.ResumeLayout(false);
            this.panelHeader.ClientArea.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
