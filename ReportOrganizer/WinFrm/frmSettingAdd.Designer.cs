namespace ReportOrganizer.WinFrm
{
    partial class frmSettingAdd
    {
        // components and Dispose are declared in frmSettingAdd.cs.

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.settingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportPathDialog = new System.Windows.Forms.OpenFileDialog();
            this.navigationExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.buttonPanel = new Infragistics.Win.Misc.UltraPanel();
            this.refreshButton = new Infragistics.Win.Misc.UltraButton();
            this.saveButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.tabPanel = new Infragistics.Win.Misc.UltraPanel();
            this.settingsTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.sharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.generalTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.generalGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
            this.deliveryTasksLabel = new Infragistics.Win.Misc.UltraLabel();
            this.deliveryTasksNumeric = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.networkTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.smtpGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.hostLabel = new Infragistics.Win.Misc.UltraLabel();
            this.hostEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.portLabel = new Infragistics.Win.Misc.UltraLabel();
            this.portNumeric = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.useSslCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.userLabel = new Infragistics.Win.Misc.UltraLabel();
            this.userEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.passwordLabel = new Infragistics.Win.Misc.UltraLabel();
            this.passwordEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.emailTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.fromEmailLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lastFromEmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toEmailLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lastToEmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.htmlMailCheckBox = new System.Windows.Forms.CheckBox();
            this.testMailButton = new Infragistics.Win.Misc.UltraButton();
            this.reportTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.reportFolderLabel = new Infragistics.Win.Misc.UltraLabel();
            this.reportFolderEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.exportFolderLabel = new Infragistics.Win.Misc.UltraLabel();
            this.exportFolderEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.crystalReportsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.pathEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.browseButton = new Infragistics.Win.Misc.UltraButton();
            this.optionsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.modeOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.subjectLabel = new Infragistics.Win.Misc.UltraLabel();
            this.subjectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bodyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.bodyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.advancedTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.wakeUpCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.suspendLabel = new Infragistics.Win.Misc.UltraLabel();
            this.suspendButton = new Infragistics.Win.Misc.UltraButton();
            this.suspendTimeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.resumeTimeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.licenseTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.licenseGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.machineUidLabel = new Infragistics.Win.Misc.UltraLabel();
            this.generatedUidEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.licenseKeyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.licenseEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.activateButton = new Infragistics.Win.Misc.UltraButton();
            this.requestLicenseButton = new Infragistics.Win.Misc.UltraButton();
            this.removeLicenseButton = new Infragistics.Win.Misc.UltraButton();
            this.infoTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.licenseInfoLabel = new Infragistics.Win.Misc.UltraLabel();
            this.licenseInfoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uidLabel = new Infragistics.Win.Misc.UltraLabel();
            this.uidEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.expirationLabel = new Infragistics.Win.Misc.UltraLabel();
            this.expirationEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.diagnosticsTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.diagnosticsListBox = new System.Windows.Forms.ListBox();
            this.aboutTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.versionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.websiteLinkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.settingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationExplorerBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTasksNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSslCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastFromEmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastToEmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportFolderEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeOptionSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bodyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeUpCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatedUidEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseInfoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uidEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationEditor)).BeginInit();
            this.buttonPanel.ClientArea.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.tabPanel.ClientArea.SuspendLayout();
            this.tabPanel.SuspendLayout();
            this.settingsTabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.generalGroupBox.SuspendLayout();
            this.networkTabPage.SuspendLayout();
            this.smtpGroupBox.SuspendLayout();
            this.emailTabPage.SuspendLayout();
            this.reportTabPage.SuspendLayout();
            this.optionsGroupBox.SuspendLayout();
            this.advancedTabPage.SuspendLayout();
            this.licenseTabPage.SuspendLayout();
            this.licenseGroupBox.SuspendLayout();
            this.infoTabPage.SuspendLayout();
            this.diagnosticsTabPage.SuspendLayout();
            this.aboutTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingBindingSource
            // 
            // Bearbeiten() adds the settings row; the type lets the bindings below resolve the
            // Setting properties before that.
            this.settingBindingSource.DataSource = typeof(ReportOrganizer.Model.Models.Setting);
            // 
            // reportPathDialog
            // 
            this.reportPathDialog.Filter = "Programme (*.exe)|*.exe|Alle Dateien (*.*)|*.*";
            this.reportPathDialog.Title = "Crystal Reports Designer";
            // 
            // navigationExplorerBar
            // 
            // Each item key is the key of its tab (SelectTabForItem); both come from the same
            // LookupString id.
            ultraExplorerBarItem1.Key = global::ResourceStrings.ResourceStrings.LookupString(53076);
            ultraExplorerBarItem1.Text = "Allgemein";
            ultraExplorerBarItem2.Key = global::ResourceStrings.ResourceStrings.LookupString(53106);
            ultraExplorerBarItem2.Text = "SMTP-Server";
            ultraExplorerBarItem3.Key = global::ResourceStrings.ResourceStrings.LookupString(53158);
            ultraExplorerBarItem3.Text = "E-Mail";
            ultraExplorerBarItem4.Key = global::ResourceStrings.ResourceStrings.LookupString(53206);
            ultraExplorerBarItem4.Text = "Berichte";
            ultraExplorerBarItem5.Key = global::ResourceStrings.ResourceStrings.LookupString(53240);
            ultraExplorerBarItem5.Text = "Erweitert";
            ultraExplorerBarItem6.Key = global::ResourceStrings.ResourceStrings.LookupString(52006);
            ultraExplorerBarItem6.Text = "Anmeldung";
            ultraExplorerBarItem7.Key = global::ResourceStrings.ResourceStrings.LookupString(53286);
            ultraExplorerBarItem7.Text = "Lizenzdaten";
            ultraExplorerBarItem8.Key = global::ResourceStrings.ResourceStrings.LookupString(53348);
            ultraExplorerBarItem8.Text = "Diagnose";
            ultraExplorerBarItem9.Key = global::ResourceStrings.ResourceStrings.LookupString(53390);
            ultraExplorerBarItem9.Text = "Info";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7,
            ultraExplorerBarItem8,
            ultraExplorerBarItem9});
            ultraExplorerBarGroup1.Text = "Einstellungen";
            this.navigationExplorerBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.navigationExplorerBar.Location = new System.Drawing.Point(0, 0);
            this.navigationExplorerBar.Name = "navigationExplorerBar";
            this.navigationExplorerBar.Size = new System.Drawing.Size(180, 494);
            this.navigationExplorerBar.TabIndex = 0;
            this.navigationExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.SelectTabForItem);
            // 
            // buttonPanel
            // 
            this.buttonPanel.ClientArea.Controls.Add(this.refreshButton);
            this.buttonPanel.ClientArea.Controls.Add(this.saveButton);
            this.buttonPanel.ClientArea.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 494);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(800, 46);
            this.buttonPanel.TabIndex = 2;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(12, 9);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(110, 28);
            this.refreshButton.TabIndex = 0;
            this.refreshButton.Text = "Neu laden";
            this.refreshButton.Click += new System.EventHandler(this.HandleReloadClick);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(562, 9);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(110, 28);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Speichern";
            this.saveButton.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(678, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 28);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // tabPanel
            // 
            this.tabPanel.ClientArea.Controls.Add(this.settingsTabControl);
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel.Location = new System.Drawing.Point(180, 0);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Size = new System.Drawing.Size(620, 494);
            this.tabPanel.TabIndex = 1;
            // 
            // settingsTabControl
            // 
            // Wizard style shows no tab headers: pages are chosen through the explorer bar only,
            // so the items ApplyLicenseTabVisibility hides cannot be reached another way.
            this.settingsTabControl.Controls.Add(this.sharedControlsPage);
            this.settingsTabControl.Controls.Add(this.generalTabPage);
            this.settingsTabControl.Controls.Add(this.networkTabPage);
            this.settingsTabControl.Controls.Add(this.emailTabPage);
            this.settingsTabControl.Controls.Add(this.reportTabPage);
            this.settingsTabControl.Controls.Add(this.advancedTabPage);
            this.settingsTabControl.Controls.Add(this.licenseTabPage);
            this.settingsTabControl.Controls.Add(this.infoTabPage);
            this.settingsTabControl.Controls.Add(this.diagnosticsTabPage);
            this.settingsTabControl.Controls.Add(this.aboutTabPage);
            this.settingsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabControl.Location = new System.Drawing.Point(0, 0);
            this.settingsTabControl.Name = "settingsTabControl";
            this.settingsTabControl.SharedControlsPage = this.sharedControlsPage;
            this.settingsTabControl.Size = new System.Drawing.Size(620, 494);
            this.settingsTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.settingsTabControl.TabIndex = 0;
            ultraTab1.Key = global::ResourceStrings.ResourceStrings.LookupString(53076);
            ultraTab1.TabPage = this.generalTabPage;
            ultraTab1.Text = "Allgemein";
            ultraTab2.Key = global::ResourceStrings.ResourceStrings.LookupString(53106);
            ultraTab2.TabPage = this.networkTabPage;
            ultraTab2.Text = "SMTP-Server";
            ultraTab3.Key = global::ResourceStrings.ResourceStrings.LookupString(53158);
            ultraTab3.TabPage = this.emailTabPage;
            ultraTab3.Text = "E-Mail";
            ultraTab4.Key = global::ResourceStrings.ResourceStrings.LookupString(53206);
            ultraTab4.TabPage = this.reportTabPage;
            ultraTab4.Text = "Berichte";
            ultraTab5.Key = global::ResourceStrings.ResourceStrings.LookupString(53240);
            ultraTab5.TabPage = this.advancedTabPage;
            ultraTab5.Text = "Erweitert";
            ultraTab6.Key = global::ResourceStrings.ResourceStrings.LookupString(52006);
            ultraTab6.TabPage = this.licenseTabPage;
            ultraTab6.Text = "Anmeldung";
            ultraTab7.Key = global::ResourceStrings.ResourceStrings.LookupString(53286);
            ultraTab7.TabPage = this.infoTabPage;
            ultraTab7.Text = "Lizenzdaten";
            ultraTab8.Key = global::ResourceStrings.ResourceStrings.LookupString(53348);
            ultraTab8.TabPage = this.diagnosticsTabPage;
            ultraTab8.Text = "Diagnose";
            ultraTab9.Key = global::ResourceStrings.ResourceStrings.LookupString(53390);
            ultraTab9.TabPage = this.aboutTabPage;
            ultraTab9.Text = "Info";
            this.settingsTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9});
            // 
            // sharedControlsPage
            // 
            this.sharedControlsPage.Location = new System.Drawing.Point(0, 0);
            this.sharedControlsPage.Name = "sharedControlsPage";
            this.sharedControlsPage.Size = new System.Drawing.Size(620, 494);
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.generalGroupBox);
            this.generalTabPage.Location = new System.Drawing.Point(0, 0);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Size = new System.Drawing.Size(620, 494);
            // 
            // generalGroupBox
            // 
            this.generalGroupBox.Controls.Add(this.autoStartCheckBox);
            this.generalGroupBox.Controls.Add(this.deliveryTasksLabel);
            this.generalGroupBox.Controls.Add(this.deliveryTasksNumeric);
            this.generalGroupBox.Location = new System.Drawing.Point(12, 12);
            this.generalGroupBox.Name = "generalGroupBox";
            this.generalGroupBox.Size = new System.Drawing.Size(590, 100);
            this.generalGroupBox.TabIndex = 0;
            this.generalGroupBox.Text = "Zeitplan";
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource, "bStartOnStartup", true));
            this.autoStartCheckBox.Location = new System.Drawing.Point(16, 26);
            this.autoStartCheckBox.Name = "autoStartCheckBox";
            this.autoStartCheckBox.Size = new System.Drawing.Size(540, 20);
            this.autoStartCheckBox.TabIndex = 0;
            this.autoStartCheckBox.Text = "Zeitplan beim Programmstart starten";
            // 
            // deliveryTasksLabel
            // 
            this.deliveryTasksLabel.Location = new System.Drawing.Point(16, 61);
            this.deliveryTasksLabel.Name = "deliveryTasksLabel";
            this.deliveryTasksLabel.Size = new System.Drawing.Size(170, 20);
            this.deliveryTasksLabel.TabIndex = 1;
            this.deliveryTasksLabel.Text = "Gleichzeitige Zustellungen:";
            // 
            // deliveryTasksNumeric
            // 
            this.deliveryTasksNumeric.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource, "DeliveryTasks", true));
            this.deliveryTasksNumeric.Location = new System.Drawing.Point(190, 58);
            this.deliveryTasksNumeric.MaxValue = 100;
            this.deliveryTasksNumeric.MinValue = 1;
            this.deliveryTasksNumeric.Name = "deliveryTasksNumeric";
            this.deliveryTasksNumeric.Size = new System.Drawing.Size(80, 21);
            this.deliveryTasksNumeric.TabIndex = 2;
            // 
            // networkTabPage
            // 
            this.networkTabPage.Controls.Add(this.smtpGroupBox);
            this.networkTabPage.Location = new System.Drawing.Point(0, 0);
            this.networkTabPage.Name = "networkTabPage";
            this.networkTabPage.Size = new System.Drawing.Size(620, 494);
            // 
            // smtpGroupBox
            // 
            this.smtpGroupBox.Controls.Add(this.hostLabel);
            this.smtpGroupBox.Controls.Add(this.hostEditor);
            this.smtpGroupBox.Controls.Add(this.portLabel);
            this.smtpGroupBox.Controls.Add(this.portNumeric);
            this.smtpGroupBox.Controls.Add(this.useSslCheck);
            this.smtpGroupBox.Controls.Add(this.userLabel);
            this.smtpGroupBox.Controls.Add(this.userEditor);
            this.smtpGroupBox.Controls.Add(this.passwordLabel);
            this.smtpGroupBox.Controls.Add(this.passwordEditor);
            this.smtpGroupBox.Location = new System.Drawing.Point(12, 12);
            this.smtpGroupBox.Name = "smtpGroupBox";
            this.smtpGroupBox.Size = new System.Drawing.Size(590, 160);
            this.smtpGroupBox.TabIndex = 0;
            this.smtpGroupBox.Text = "SMTP-Server";
            // 
            // hostLabel
            // 
            this.hostLabel.Location = new System.Drawing.Point(16, 30);
            this.hostLabel.Name = "hostLabel";
            this.hostLabel.Size = new System.Drawing.Size(110, 20);
            this.hostLabel.TabIndex = 0;
            this.hostLabel.Text = "Server:";
            // 
            // hostEditor
            // 
            this.hostEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "SmtpServerName", true));
            this.hostEditor.Location = new System.Drawing.Point(130, 27);
            this.hostEditor.Name = "hostEditor";
            this.hostEditor.Size = new System.Drawing.Size(300, 21);
            this.hostEditor.TabIndex = 1;
            // 
            // portLabel
            // 
            this.portLabel.Location = new System.Drawing.Point(16, 60);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(110, 20);
            this.portLabel.TabIndex = 2;
            this.portLabel.Text = "Port:";
            // 
            // portNumeric
            // 
            this.portNumeric.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource, "SmtpPort", true));
            // SmtpPort is int?: an emptied editor stores null (Mono would pass DBNull and keep the old port).
            this.portNumeric.DataBindings["Value"].DataSourceNullValue = null;
            this.portNumeric.Location = new System.Drawing.Point(130, 57);
            this.portNumeric.MaxValue = 65535;
            this.portNumeric.MinValue = 0;
            this.portNumeric.Name = "portNumeric";
            this.portNumeric.Nullable = true;
            this.portNumeric.Size = new System.Drawing.Size(80, 21);
            this.portNumeric.TabIndex = 3;
            // 
            // useSslCheck
            // 
            this.useSslCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource, "SmtpEnableSSL", true));
            this.useSslCheck.Location = new System.Drawing.Point(230, 58);
            this.useSslCheck.Name = "useSslCheck";
            this.useSslCheck.Size = new System.Drawing.Size(200, 20);
            this.useSslCheck.TabIndex = 4;
            this.useSslCheck.Text = "SSL verwenden";
            // 
            // userLabel
            // 
            this.userLabel.Location = new System.Drawing.Point(16, 90);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(110, 20);
            this.userLabel.TabIndex = 5;
            this.userLabel.Text = "Benutzer:";
            // 
            // userEditor
            // 
            this.userEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "SmtpUsername", true));
            this.userEditor.Location = new System.Drawing.Point(130, 87);
            this.userEditor.Name = "userEditor";
            this.userEditor.Size = new System.Drawing.Size(300, 21);
            this.userEditor.TabIndex = 6;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(16, 120);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(110, 20);
            this.passwordLabel.TabIndex = 7;
            this.passwordLabel.Text = "Passwort:";
            // 
            // passwordEditor
            // 
            this.passwordEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "SmtpPassword", true));
            this.passwordEditor.Location = new System.Drawing.Point(130, 117);
            this.passwordEditor.Name = "passwordEditor";
            this.passwordEditor.PasswordChar = '*';
            this.passwordEditor.Size = new System.Drawing.Size(300, 21);
            this.passwordEditor.TabIndex = 8;
            // 
            // emailTabPage
            // 
            this.emailTabPage.Controls.Add(this.fromEmailLabel);
            this.emailTabPage.Controls.Add(this.lastFromEmailEditor);
            this.emailTabPage.Controls.Add(this.toEmailLabel);
            this.emailTabPage.Controls.Add(this.lastToEmailEditor);
            this.emailTabPage.Controls.Add(this.htmlMailCheckBox);
            this.emailTabPage.Controls.Add(this.testMailButton);
            this.emailTabPage.Location = new System.Drawing.Point(0, 0);
            this.emailTabPage.Name = "emailTabPage";
            this.emailTabPage.Size = new System.Drawing.Size(620, 494);
            // 
            // fromEmailLabel
            // 
            this.fromEmailLabel.Location = new System.Drawing.Point(16, 20);
            this.fromEmailLabel.Name = "fromEmailLabel";
            this.fromEmailLabel.Size = new System.Drawing.Size(110, 20);
            this.fromEmailLabel.TabIndex = 0;
            this.fromEmailLabel.Text = "Absender:";
            // 
            // lastFromEmailEditor
            // 
            this.lastFromEmailEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "LastFromEmail", true));
            this.lastFromEmailEditor.Location = new System.Drawing.Point(130, 17);
            this.lastFromEmailEditor.Name = "lastFromEmailEditor";
            this.lastFromEmailEditor.Size = new System.Drawing.Size(300, 21);
            this.lastFromEmailEditor.TabIndex = 1;
            // 
            // toEmailLabel
            // 
            this.toEmailLabel.Location = new System.Drawing.Point(16, 50);
            this.toEmailLabel.Name = "toEmailLabel";
            this.toEmailLabel.Size = new System.Drawing.Size(110, 20);
            this.toEmailLabel.TabIndex = 2;
            this.toEmailLabel.Text = "Empfänger:";
            // 
            // lastToEmailEditor
            // 
            this.lastToEmailEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "LastToEmail", true));
            this.lastToEmailEditor.Location = new System.Drawing.Point(130, 47);
            this.lastToEmailEditor.Name = "lastToEmailEditor";
            this.lastToEmailEditor.Size = new System.Drawing.Size(300, 21);
            this.lastToEmailEditor.TabIndex = 3;
            // 
            // htmlMailCheckBox
            // 
            this.htmlMailCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource, "IsBodyHtml", true));
            this.htmlMailCheckBox.Location = new System.Drawing.Point(130, 78);
            this.htmlMailCheckBox.Name = "htmlMailCheckBox";
            this.htmlMailCheckBox.Size = new System.Drawing.Size(300, 20);
            this.htmlMailCheckBox.TabIndex = 4;
            this.htmlMailCheckBox.Text = "E-Mails als HTML senden";
            // 
            // testMailButton
            // 
            this.testMailButton.Location = new System.Drawing.Point(130, 110);
            this.testMailButton.Name = "testMailButton";
            this.testMailButton.Size = new System.Drawing.Size(150, 28);
            this.testMailButton.TabIndex = 5;
            this.testMailButton.Text = "Testmail senden";
            this.testMailButton.Click += new System.EventHandler(this.SendTestEmail);
            // 
            // reportTabPage
            // 
            this.reportTabPage.Controls.Add(this.reportFolderLabel);
            this.reportTabPage.Controls.Add(this.reportFolderEditor);
            this.reportTabPage.Controls.Add(this.exportFolderLabel);
            this.reportTabPage.Controls.Add(this.exportFolderEditor);
            this.reportTabPage.Controls.Add(this.crystalReportsLabel);
            this.reportTabPage.Controls.Add(this.pathEditor);
            this.reportTabPage.Controls.Add(this.browseButton);
            this.reportTabPage.Controls.Add(this.optionsGroupBox);
            this.reportTabPage.Location = new System.Drawing.Point(0, 0);
            this.reportTabPage.Name = "reportTabPage";
            this.reportTabPage.Size = new System.Drawing.Size(620, 494);
            // 
            // reportFolderLabel
            // 
            this.reportFolderLabel.Location = new System.Drawing.Point(16, 20);
            this.reportFolderLabel.Name = "reportFolderLabel";
            this.reportFolderLabel.Size = new System.Drawing.Size(150, 20);
            this.reportFolderLabel.TabIndex = 0;
            this.reportFolderLabel.Text = "Berichtsordner:";
            // 
            // reportFolderEditor
            // 
            this.reportFolderEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "LastReportFolder", true));
            this.reportFolderEditor.Location = new System.Drawing.Point(170, 17);
            this.reportFolderEditor.Name = "reportFolderEditor";
            this.reportFolderEditor.Size = new System.Drawing.Size(380, 21);
            this.reportFolderEditor.TabIndex = 1;
            // 
            // exportFolderLabel
            // 
            this.exportFolderLabel.Location = new System.Drawing.Point(16, 50);
            this.exportFolderLabel.Name = "exportFolderLabel";
            this.exportFolderLabel.Size = new System.Drawing.Size(150, 20);
            this.exportFolderLabel.TabIndex = 2;
            this.exportFolderLabel.Text = "Exportordner:";
            // 
            // exportFolderEditor
            // 
            this.exportFolderEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "LastExportFolder", true));
            this.exportFolderEditor.Location = new System.Drawing.Point(170, 47);
            this.exportFolderEditor.Name = "exportFolderEditor";
            this.exportFolderEditor.Size = new System.Drawing.Size(380, 21);
            this.exportFolderEditor.TabIndex = 3;
            // 
            // crystalReportsLabel
            // 
            this.crystalReportsLabel.Location = new System.Drawing.Point(16, 80);
            this.crystalReportsLabel.Name = "crystalReportsLabel";
            this.crystalReportsLabel.Size = new System.Drawing.Size(150, 20);
            this.crystalReportsLabel.TabIndex = 4;
            this.crystalReportsLabel.Text = "Berichtsdesigner:";
            // 
            // pathEditor
            // 
            this.pathEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "CrystalReportsPath", true));
            this.pathEditor.Location = new System.Drawing.Point(170, 77);
            this.pathEditor.Name = "pathEditor";
            this.pathEditor.Size = new System.Drawing.Size(340, 21);
            this.pathEditor.TabIndex = 5;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(516, 76);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(34, 23);
            this.browseButton.TabIndex = 6;
            this.browseButton.Text = "...";
            this.browseButton.Click += new System.EventHandler(this.btnCrystalReports_Click);
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Controls.Add(this.modeOptionSet);
            this.optionsGroupBox.Controls.Add(this.subjectLabel);
            this.optionsGroupBox.Controls.Add(this.subjectEditor);
            this.optionsGroupBox.Controls.Add(this.bodyLabel);
            this.optionsGroupBox.Controls.Add(this.bodyEditor);
            this.optionsGroupBox.Location = new System.Drawing.Point(12, 115);
            this.optionsGroupBox.Name = "optionsGroupBox";
            this.optionsGroupBox.Size = new System.Drawing.Size(590, 270);
            this.optionsGroupBox.TabIndex = 7;
            this.optionsGroupBox.Text = "Leerer Bericht";
            // 
            // modeOptionSet
            // 
            // DataValue is the stored EmptyReportHandlingOption; 3 enables subject and body
            // (HandleModeOptionChanged).
            this.modeOptionSet.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource, "EmptyReportHandlingOption", true));
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Normal senden";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Ohne Anhang senden";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Nicht senden";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Ohne Anhang mit Hinweis senden";
            this.modeOptionSet.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.modeOptionSet.Location = new System.Drawing.Point(16, 24);
            this.modeOptionSet.Name = "modeOptionSet";
            this.modeOptionSet.Size = new System.Drawing.Size(300, 96);
            this.modeOptionSet.TabIndex = 0;
            this.modeOptionSet.ValueChanged += new System.EventHandler(this.HandleModeOptionChanged);
            // 
            // subjectLabel
            // 
            this.subjectLabel.Location = new System.Drawing.Point(16, 133);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(80, 20);
            this.subjectLabel.TabIndex = 1;
            this.subjectLabel.Text = "Betreff:";
            // 
            // subjectEditor
            // 
            this.subjectEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "EmptyReportNotifySubject", true));
            this.subjectEditor.Location = new System.Drawing.Point(100, 130);
            this.subjectEditor.Name = "subjectEditor";
            this.subjectEditor.Size = new System.Drawing.Size(470, 21);
            this.subjectEditor.TabIndex = 2;
            // 
            // bodyLabel
            // 
            this.bodyLabel.Location = new System.Drawing.Point(16, 163);
            this.bodyLabel.Name = "bodyLabel";
            this.bodyLabel.Size = new System.Drawing.Size(80, 20);
            this.bodyLabel.TabIndex = 3;
            this.bodyLabel.Text = "Text:";
            // 
            // bodyEditor
            // 
            this.bodyEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingBindingSource, "EmptyReportNotifyBody", true));
            this.bodyEditor.Location = new System.Drawing.Point(100, 160);
            this.bodyEditor.Multiline = true;
            this.bodyEditor.Name = "bodyEditor";
            this.bodyEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.bodyEditor.Size = new System.Drawing.Size(470, 95);
            this.bodyEditor.TabIndex = 4;
            // 
            // advancedTabPage
            // 
            this.advancedTabPage.Controls.Add(this.wakeUpCheck);
            this.advancedTabPage.Controls.Add(this.suspendLabel);
            this.advancedTabPage.Controls.Add(this.suspendButton);
            this.advancedTabPage.Controls.Add(this.suspendTimeLabel);
            this.advancedTabPage.Controls.Add(this.resumeTimeLabel);
            this.advancedTabPage.Location = new System.Drawing.Point(0, 0);
            this.advancedTabPage.Name = "advancedTabPage";
            this.advancedTabPage.Size = new System.Drawing.Size(620, 494);
            // 
            // wakeUpCheck
            // 
            this.wakeUpCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource, "bWakeUp", true));
            this.wakeUpCheck.Location = new System.Drawing.Point(16, 20);
            this.wakeUpCheck.Name = "wakeUpCheck";
            this.wakeUpCheck.Size = new System.Drawing.Size(560, 20);
            this.wakeUpCheck.TabIndex = 0;
            this.wakeUpCheck.Text = "Rechner zur nächsten Ausführung aus dem Ruhezustand wecken";
            // 
            // suspendLabel
            // 
            this.suspendLabel.Location = new System.Drawing.Point(16, 56);
            this.suspendLabel.Name = "suspendLabel";
            this.suspendLabel.Size = new System.Drawing.Size(560, 20);
            this.suspendLabel.TabIndex = 1;
            this.suspendLabel.Text = "Test: Ruhezustand, Wecken nach 1 Minute";
            // 
            // suspendButton
            // 
            this.suspendButton.Location = new System.Drawing.Point(16, 80);
            this.suspendButton.Name = "suspendButton";
            this.suspendButton.Size = new System.Drawing.Size(150, 28);
            this.suspendButton.TabIndex = 2;
            this.suspendButton.Text = "Test starten";
            this.suspendButton.Click += new System.EventHandler(this.HandleSuspendClick);
            // 
            // suspendTimeLabel
            // 
            this.suspendTimeLabel.Location = new System.Drawing.Point(16, 118);
            this.suspendTimeLabel.Name = "suspendTimeLabel";
            this.suspendTimeLabel.Size = new System.Drawing.Size(560, 20);
            this.suspendTimeLabel.TabIndex = 3;
            // 
            // resumeTimeLabel
            // 
            this.resumeTimeLabel.Location = new System.Drawing.Point(16, 142);
            this.resumeTimeLabel.Name = "resumeTimeLabel";
            this.resumeTimeLabel.Size = new System.Drawing.Size(560, 20);
            this.resumeTimeLabel.TabIndex = 4;
            // 
            // licenseTabPage
            // 
            this.licenseTabPage.Controls.Add(this.licenseGroupBox);
            this.licenseTabPage.Location = new System.Drawing.Point(0, 0);
            this.licenseTabPage.Name = "licenseTabPage";
            this.licenseTabPage.Size = new System.Drawing.Size(620, 494);
            this.licenseTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintGenerateUid);
            // 
            // licenseGroupBox
            // 
            this.licenseGroupBox.Controls.Add(this.machineUidLabel);
            this.licenseGroupBox.Controls.Add(this.generatedUidEditor);
            this.licenseGroupBox.Controls.Add(this.licenseKeyLabel);
            this.licenseGroupBox.Controls.Add(this.licenseEditor);
            this.licenseGroupBox.Controls.Add(this.activateButton);
            this.licenseGroupBox.Controls.Add(this.requestLicenseButton);
            this.licenseGroupBox.Controls.Add(this.removeLicenseButton);
            this.licenseGroupBox.Location = new System.Drawing.Point(12, 12);
            this.licenseGroupBox.Name = "licenseGroupBox";
            this.licenseGroupBox.Size = new System.Drawing.Size(590, 270);
            this.licenseGroupBox.TabIndex = 0;
            this.licenseGroupBox.Text = "Lizenz";
            // 
            // machineUidLabel
            // 
            this.machineUidLabel.Location = new System.Drawing.Point(16, 30);
            this.machineUidLabel.Name = "machineUidLabel";
            this.machineUidLabel.Size = new System.Drawing.Size(110, 20);
            this.machineUidLabel.TabIndex = 0;
            this.machineUidLabel.Text = "Rechner-ID:";
            // 
            // generatedUidEditor
            // 
            this.generatedUidEditor.Location = new System.Drawing.Point(130, 27);
            this.generatedUidEditor.Name = "generatedUidEditor";
            this.generatedUidEditor.ReadOnly = true;
            this.generatedUidEditor.Size = new System.Drawing.Size(440, 21);
            this.generatedUidEditor.TabIndex = 1;
            // 
            // licenseKeyLabel
            // 
            this.licenseKeyLabel.Location = new System.Drawing.Point(16, 60);
            this.licenseKeyLabel.Name = "licenseKeyLabel";
            this.licenseKeyLabel.Size = new System.Drawing.Size(110, 20);
            this.licenseKeyLabel.TabIndex = 2;
            this.licenseKeyLabel.Text = "Lizenzschlüssel:";
            // 
            // licenseEditor
            // 
            this.licenseEditor.Location = new System.Drawing.Point(130, 57);
            this.licenseEditor.Multiline = true;
            this.licenseEditor.Name = "licenseEditor";
            this.licenseEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.licenseEditor.Size = new System.Drawing.Size(440, 150);
            this.licenseEditor.TabIndex = 3;
            // 
            // activateButton
            // 
            this.activateButton.Location = new System.Drawing.Point(130, 222);
            this.activateButton.Name = "activateButton";
            this.activateButton.Size = new System.Drawing.Size(150, 28);
            this.activateButton.TabIndex = 4;
            this.activateButton.Text = "Lizenz aktivieren";
            this.activateButton.Click += new System.EventHandler(this.ApplyLicenseAndRefresh);
            // 
            // requestLicenseButton
            // 
            this.requestLicenseButton.Location = new System.Drawing.Point(290, 222);
            this.requestLicenseButton.Name = "requestLicenseButton";
            this.requestLicenseButton.Size = new System.Drawing.Size(220, 28);
            this.requestLicenseButton.TabIndex = 5;
            this.requestLicenseButton.Text = "Lizenz anfordern";
            this.requestLicenseButton.Click += new System.EventHandler(this.ApplyLicenseRequest);
            // 
            // removeLicenseButton
            // 
            this.removeLicenseButton.Location = new System.Drawing.Point(520, 222);
            this.removeLicenseButton.Name = "removeLicenseButton";
            this.removeLicenseButton.Size = new System.Drawing.Size(150, 28);
            this.removeLicenseButton.TabIndex = 6;
            this.removeLicenseButton.Text = "Lizenz entfernen";
            this.removeLicenseButton.Click += new System.EventHandler(this.RemoveLicense);
            // 
            // infoTabPage
            // 
            this.infoTabPage.Controls.Add(this.licenseInfoLabel);
            this.infoTabPage.Controls.Add(this.licenseInfoEditor);
            this.infoTabPage.Controls.Add(this.uidLabel);
            this.infoTabPage.Controls.Add(this.uidEditor);
            this.infoTabPage.Controls.Add(this.expirationLabel);
            this.infoTabPage.Controls.Add(this.expirationEditor);
            this.infoTabPage.Location = new System.Drawing.Point(0, 0);
            this.infoTabPage.Name = "infoTabPage";
            this.infoTabPage.Size = new System.Drawing.Size(620, 494);
            this.infoTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintRefresh);
            // 
            // licenseInfoLabel
            // 
            this.licenseInfoLabel.Location = new System.Drawing.Point(16, 20);
            this.licenseInfoLabel.Name = "licenseInfoLabel";
            this.licenseInfoLabel.Size = new System.Drawing.Size(110, 20);
            this.licenseInfoLabel.TabIndex = 0;
            this.licenseInfoLabel.Text = "Lizenz:";
            // 
            // licenseInfoEditor
            // 
            this.licenseInfoEditor.Location = new System.Drawing.Point(130, 17);
            this.licenseInfoEditor.Multiline = true;
            this.licenseInfoEditor.Name = "licenseInfoEditor";
            this.licenseInfoEditor.ReadOnly = true;
            this.licenseInfoEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.licenseInfoEditor.Size = new System.Drawing.Size(460, 200);
            this.licenseInfoEditor.TabIndex = 1;
            // 
            // uidLabel
            // 
            this.uidLabel.Location = new System.Drawing.Point(16, 230);
            this.uidLabel.Name = "uidLabel";
            this.uidLabel.Size = new System.Drawing.Size(110, 20);
            this.uidLabel.TabIndex = 2;
            this.uidLabel.Text = "UID:";
            // 
            // uidEditor
            // 
            this.uidEditor.Location = new System.Drawing.Point(130, 227);
            this.uidEditor.Name = "uidEditor";
            this.uidEditor.ReadOnly = true;
            this.uidEditor.Size = new System.Drawing.Size(460, 21);
            this.uidEditor.TabIndex = 3;
            // 
            // expirationLabel
            // 
            this.expirationLabel.Location = new System.Drawing.Point(16, 260);
            this.expirationLabel.Name = "expirationLabel";
            this.expirationLabel.Size = new System.Drawing.Size(110, 20);
            this.expirationLabel.TabIndex = 4;
            this.expirationLabel.Text = "Ablauf:";
            // 
            // expirationEditor
            // 
            this.expirationEditor.Location = new System.Drawing.Point(130, 257);
            this.expirationEditor.Name = "expirationEditor";
            this.expirationEditor.ReadOnly = true;
            this.expirationEditor.Size = new System.Drawing.Size(460, 21);
            this.expirationEditor.TabIndex = 5;
            // 
            // diagnosticsTabPage
            // 
            this.diagnosticsTabPage.Controls.Add(this.diagnosticsListBox);
            this.diagnosticsTabPage.Location = new System.Drawing.Point(0, 0);
            this.diagnosticsTabPage.Name = "diagnosticsTabPage";
            this.diagnosticsTabPage.Size = new System.Drawing.Size(620, 494);
            // 
            // diagnosticsListBox
            // 
            this.diagnosticsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagnosticsListBox.FormattingEnabled = true;
            this.diagnosticsListBox.HorizontalScrollbar = true;
            this.diagnosticsListBox.Location = new System.Drawing.Point(0, 0);
            this.diagnosticsListBox.Name = "diagnosticsListBox";
            this.diagnosticsListBox.Size = new System.Drawing.Size(620, 494);
            this.diagnosticsListBox.TabIndex = 0;
            // 
            // aboutTabPage
            // 
            this.aboutTabPage.Controls.Add(this.versionLabel);
            this.aboutTabPage.Controls.Add(this.websiteLinkLabel);
            this.aboutTabPage.Location = new System.Drawing.Point(0, 0);
            this.aboutTabPage.Name = "aboutTabPage";
            this.aboutTabPage.Size = new System.Drawing.Size(620, 494);
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(16, 20);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(400, 20);
            this.versionLabel.TabIndex = 0;
            this.versionLabel.Text = "ReportOrganizer";
            // 
            // websiteLinkLabel
            // 
            this.websiteLinkLabel.Location = new System.Drawing.Point(16, 48);
            this.websiteLinkLabel.Name = "websiteLinkLabel";
            this.websiteLinkLabel.Size = new System.Drawing.Size(400, 20);
            this.websiteLinkLabel.TabIndex = 1;
            this.websiteLinkLabel.TabStop = true;
            this.websiteLinkLabel.Value = "www.reportorganizer.example";
            // 
            // frmSettingAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(800, 540);
            this.Controls.Add(this.tabPanel);
            this.Controls.Add(this.navigationExplorerBar);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettingAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.Load += new System.EventHandler(this.RefreshSettingsView);
            ((System.ComponentModel.ISupportInitialize)(this.settingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationExplorerBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalGroupBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTasksNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpGroupBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSslCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastFromEmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastToEmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportFolderEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroupBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeOptionSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bodyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeUpCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseGroupBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatedUidEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseInfoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uidEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationEditor)).EndInit();
            this.buttonPanel.ClientArea.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.tabPanel.ClientArea.ResumeLayout(false);
            this.tabPanel.ResumeLayout(false);
            this.settingsTabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.generalGroupBox.ResumeLayout(false);
            this.networkTabPage.ResumeLayout(false);
            this.smtpGroupBox.ResumeLayout(false);
            this.smtpGroupBox.PerformLayout();
            this.emailTabPage.ResumeLayout(false);
            this.emailTabPage.PerformLayout();
            this.reportTabPage.ResumeLayout(false);
            this.reportTabPage.PerformLayout();
            this.optionsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.PerformLayout();
            this.advancedTabPage.ResumeLayout(false);
            this.licenseTabPage.ResumeLayout(false);
            this.licenseGroupBox.ResumeLayout(false);
            this.licenseGroupBox.PerformLayout();
            this.infoTabPage.ResumeLayout(false);
            this.infoTabPage.PerformLayout();
            this.diagnosticsTabPage.ResumeLayout(false);
            this.aboutTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // Captions next to the editors; the other control fields are declared in frmSettingAdd.cs.
        private Infragistics.Win.Misc.UltraLabel deliveryTasksLabel;
        private Infragistics.Win.Misc.UltraLabel hostLabel;
        private Infragistics.Win.Misc.UltraLabel portLabel;
        private Infragistics.Win.Misc.UltraLabel userLabel;
        private Infragistics.Win.Misc.UltraLabel passwordLabel;
        private Infragistics.Win.Misc.UltraLabel fromEmailLabel;
        private Infragistics.Win.Misc.UltraLabel reportFolderLabel;
        private Infragistics.Win.Misc.UltraLabel exportFolderLabel;
        private Infragistics.Win.Misc.UltraLabel crystalReportsLabel;
        private Infragistics.Win.Misc.UltraLabel subjectLabel;
        private Infragistics.Win.Misc.UltraLabel bodyLabel;
        private Infragistics.Win.Misc.UltraLabel machineUidLabel;
        private Infragistics.Win.Misc.UltraLabel licenseKeyLabel;
        private Infragistics.Win.Misc.UltraLabel licenseInfoLabel;
        private Infragistics.Win.Misc.UltraLabel uidLabel;
        private Infragistics.Win.Misc.UltraLabel expirationLabel;
        private Infragistics.Win.Misc.UltraButton removeLicenseButton;
    }
}
