namespace ReportOrganizer.WinFrm
{
    partial class frmJobAdd
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            this.jobBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jobParameterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.valuesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jobDestinationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jobConnectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.detailTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.buttonPanel = new Infragistics.Win.Misc.UltraPanel();
            this.applyButton = new Infragistics.Win.Misc.UltraButton();
            this.saveButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.detailSharedPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.generalPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.schedulePage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.recipientsPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.exportPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.parametersPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.connectionsPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.emptyReportPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.propertiesTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.nameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.nameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.descriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.commentEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.sourceFileLabel = new Infragistics.Win.Misc.UltraLabel();
            this.reportPathEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.browseButton = new Infragistics.Win.Misc.UltraButton();
            this.activeCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.licenseGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.openFolderButton = new Infragistics.Win.Misc.UltraButton();
            this.everyMinuteRadio = new System.Windows.Forms.RadioButton();
            this.everyMinuteGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.minuteIntervalEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.intervalLabel = new Infragistics.Win.Misc.UltraLabel();
            this.hourlyRadio = new System.Windows.Forms.RadioButton();
            this.hourlyGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.hourIntervalEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.sinceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.startTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dayRadio = new System.Windows.Forms.RadioButton();
            this.dayGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.startDateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dayDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dailyRadio = new System.Windows.Forms.RadioButton();
            this.dailyGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.dayIntervalEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dailyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dailyTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dailyMondayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dailyTuesdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dailyWednesdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dailyThursdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dailyFridayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dailySaturdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dailySundayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dailyAllButton = new Infragistics.Win.Misc.UltraButton();
            this.everyWeekRadio = new System.Windows.Forms.RadioButton();
            this.weeklyGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.weekIntervalEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.weekLabel = new Infragistics.Win.Misc.UltraLabel();
            this.weeklyTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mondayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tuesdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.wednesdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.thursdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fridayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.saturdayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.sundayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.weeklyAllButton = new Infragistics.Win.Misc.UltraButton();
            this.monthlyRadio = new System.Windows.Forms.RadioButton();
            this.monthlyGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.dayOfMonthLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dayOfMonthEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lastDayOfMonthCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.monthTimeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.monthlyTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.janCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.febCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.marCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.aprCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mayCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.junCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.julCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.augCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.sepCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.octCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.novCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.decCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.q1Button = new Infragistics.Win.Misc.UltraButton();
            this.q2Button = new Infragistics.Win.Misc.UltraButton();
            this.q3Button = new Infragistics.Win.Misc.UltraButton();
            this.q4Button = new Infragistics.Win.Misc.UltraButton();
            this.allMonthsButton = new Infragistics.Win.Misc.UltraButton();
            this.nextRunLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.nextButton = new Infragistics.Win.Misc.UltraButton();
            this.lastRunLabel = new Infragistics.Win.Misc.UltraLabel();
            this.exportDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.enableDateCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mailFromLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mailFromEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.recipientsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.recipientsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ccLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ccEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bccLabel = new Infragistics.Win.Misc.UltraLabel();
            this.bccEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.subjectLabel = new Infragistics.Win.Misc.UltraLabel();
            this.subjectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mailTextLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mailTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.helpButton = new Infragistics.Win.Misc.UltraButton();
            this.destinationGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.addButton = new Infragistics.Win.Misc.UltraButton();
            this.editButton = new Infragistics.Win.Misc.UltraButton();
            this.deleteButton = new Infragistics.Win.Misc.UltraButton();
            this.parameterValuesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.reloadButton = new Infragistics.Win.Misc.UltraButton();
            this.refreshButton = new Infragistics.Win.Misc.UltraButton();
            this.parameterValueGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.booleanValueCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.amountEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.dateValueEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateTimeValueEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.integerValueEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textValueEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.timeValueEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.rangeStartLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dateRangeStartEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.rangeEndLabel = new Infragistics.Win.Misc.UltraLabel();
            this.rangeEndEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateTimeRangeStartLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dateTimeRangeStartEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateTimeRangeEndLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dateTimeRangeEndEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dynamicDateGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.dynamicDateCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.offsetLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dynamicOffsetEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.multipleValuesGroup = new Infragistics.Win.Misc.UltraGroupBox();
            this.multipleTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.multipleIntegerEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.addValueButton = new Infragistics.Win.Misc.UltraButton();
            this.removeValueButton = new Infragistics.Win.Misc.UltraButton();
            this.listGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.connectionGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.editConnectionButton = new Infragistics.Win.Misc.UltraButton();
            this.emptyReportLabel = new Infragistics.Win.Misc.UltraLabel();
            this.emptyReportHandlingCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.emptySubjectLabel = new Infragistics.Win.Misc.UltraLabel();
            this.emptySubjectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.emptyBodyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.emptyBodyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugNotifyRecipient = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.analyseReportButton = new Infragistics.Win.Misc.UltraButton();
            this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.sharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.connectionTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.parameterTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tablesTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.valuesTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.connectionSplitter = new System.Windows.Forms.SplitContainer();
            this.reportConnectionGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.logonPropertiesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.attributesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.parameterSplitter = new System.Windows.Forms.SplitContainer();
            this.parameterFieldGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.defaultValuesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.currentValuesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tablesSplitter = new System.Windows.Forms.SplitContainer();
            this.tablesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableFieldsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.connectionInfoGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.connectionPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tableNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.reportNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.loadPreviewButton = new Infragistics.Win.Misc.UltraButton();
            this.previewGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.jobBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobParameterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobDestinationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobConnectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTabControl)).BeginInit();
            this.detailTabControl.SuspendLayout();
            this.buttonPanel.ClientArea.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.generalPage.SuspendLayout();
            this.schedulePage.SuspendLayout();
            this.recipientsPage.SuspendLayout();
            this.exportPage.SuspendLayout();
            this.parametersPage.SuspendLayout();
            this.connectionsPage.SuspendLayout();
            this.emptyReportPage.SuspendLayout();
            this.propertiesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportPathEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseGroupBox)).BeginInit();
            this.licenseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.everyMinuteGroup)).BeginInit();
            this.everyMinuteGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minuteIntervalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyGroup)).BeginInit();
            this.hourlyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hourIntervalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayGroup)).BeginInit();
            this.dayGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyGroup)).BeginInit();
            this.dailyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayIntervalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyMondayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyTuesdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyWednesdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyThursdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyFridayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySaturdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySundayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyGroup)).BeginInit();
            this.weeklyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekIntervalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mondayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuesdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wednesdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thursdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fridayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturdayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sundayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyGroup)).BeginInit();
            this.monthlyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayOfMonthEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastDayOfMonthCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.janCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.febCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aprCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mayCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.junCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.julCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.augCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.octCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.novCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enableDateCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailFromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bccEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterValuesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterValueGroup)).BeginInit();
            this.parameterValueGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.booleanValueCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeStartEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeEndEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeRangeStartEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeRangeEndEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDateGroup)).BeginInit();
            this.dynamicDateGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDateCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicOffsetEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multipleValuesGroup)).BeginInit();
            this.multipleValuesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multipleTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multipleIntegerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyReportHandlingCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySubjectEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyBodyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugNotifyRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.connectionTabPage.SuspendLayout();
            this.parameterTabPage.SuspendLayout();
            this.tablesTabPage.SuspendLayout();
            this.valuesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSplitter)).BeginInit();
            this.connectionSplitter.Panel1.SuspendLayout();
            this.connectionSplitter.Panel2.SuspendLayout();
            this.connectionSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportConnectionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logonPropertiesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attributesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterSplitter)).BeginInit();
            this.parameterSplitter.Panel1.SuspendLayout();
            this.parameterSplitter.Panel2.SuspendLayout();
            this.parameterSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameterFieldGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultValuesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentValuesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablesSplitter)).BeginInit();
            this.tablesSplitter.Panel1.SuspendLayout();
            this.tablesSplitter.Panel2.SuspendLayout();
            this.tablesSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFieldsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionInfoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // jobBindingSource
            // 
            // CreateNewJob and Bearbeiten add the one job edited here.
            this.jobBindingSource.DataSource = typeof(ReportOrganizer.Model.Models.Job);
            // 
            // jobParameterBindingSource
            // 
            // The job's parameters; Current is the parameter chosen in parameterValuesGrid.
            // Each related source gets its DataSource before its DataMember: Mono's BindingSource
            // keeps following the parent only in that order.
            this.jobParameterBindingSource.DataSource = this.jobBindingSource;
            this.jobParameterBindingSource.DataMember = "JobParameter";
            // 
            // valuesBindingSource
            // 
            // The multiple values of the chosen parameter; PopulateEmptyReportOptions chains it to
            // jobParameterBindingSource once the job is bound.
            // 
            // jobDestinationBindingSource
            // 
            this.jobDestinationBindingSource.DataSource = this.jobBindingSource;
            this.jobDestinationBindingSource.DataMember = "JobDestination";
            // 
            // jobConnectionBindingSource
            // 
            this.jobConnectionBindingSource.DataSource = this.jobBindingSource;
            this.jobConnectionBindingSource.DataMember = "JobConnection";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Crystal Reports (*.rpt)|*.rpt|Alle Dateien (*.*)|*.*";
            this.openFileDialog.Title = "Bericht wählen";
            // 
            // detailTabControl
            // 
            this.detailTabControl.Controls.Add(this.detailSharedPage);
            this.detailTabControl.Controls.Add(this.generalPage);
            this.detailTabControl.Controls.Add(this.schedulePage);
            this.detailTabControl.Controls.Add(this.recipientsPage);
            this.detailTabControl.Controls.Add(this.exportPage);
            this.detailTabControl.Controls.Add(this.parametersPage);
            this.detailTabControl.Controls.Add(this.connectionsPage);
            this.detailTabControl.Controls.Add(this.emptyReportPage);
            this.detailTabControl.Controls.Add(this.propertiesTabPage);
            this.detailTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTabControl.Location = new System.Drawing.Point(0, 0);
            this.detailTabControl.Name = "detailTabControl";
            this.detailTabControl.SharedControlsPage = this.detailSharedPage;
            this.detailTabControl.Size = new System.Drawing.Size(880, 556);
            this.detailTabControl.TabIndex = 0;
            ultraTab1.Key = "tpTabGeneral";
            ultraTab1.TabPage = this.generalPage;
            ultraTab1.Text = "Allgemein";
            ultraTab2.Key = "tpTabSchedule";
            ultraTab2.TabPage = this.schedulePage;
            ultraTab2.Text = "Zeitplan";
            ultraTab3.Key = "tpTabMails";
            ultraTab3.TabPage = this.recipientsPage;
            ultraTab3.Text = "E-Mail";
            ultraTab4.Key = "tpTabDestinations";
            ultraTab4.TabPage = this.exportPage;
            ultraTab4.Text = "Ziele";
            ultraTab5.Key = "tpTabJobParameters";
            ultraTab5.TabPage = this.parametersPage;
            ultraTab5.Text = "Parameter";
            ultraTab6.Key = "tbgDataBase";
            ultraTab6.TabPage = this.connectionsPage;
            ultraTab6.Text = "Datenbank";
            ultraTab7.Key = "tpgTrigger";
            ultraTab7.TabPage = this.emptyReportPage;
            ultraTab7.Text = "Leerer Bericht";
            ultraTab8.Key = "grbPlaceholderReport";
            ultraTab8.TabPage = this.propertiesTabPage;
            ultraTab8.Text = "Berichtsanalyse";
            this.detailTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            this.detailTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.OnMainTabChanged);
            // 
            // detailSharedPage
            // 
            this.detailSharedPage.Location = new System.Drawing.Point(0, 0);
            this.detailSharedPage.Name = "detailSharedPage";
            this.detailSharedPage.Size = new System.Drawing.Size(876, 530);
            // 
            // generalPage
            // 
            this.generalPage.Controls.Add(this.nameLabel);
            this.generalPage.Controls.Add(this.nameEditor);
            this.generalPage.Controls.Add(this.descriptionLabel);
            this.generalPage.Controls.Add(this.commentEditor);
            this.generalPage.Controls.Add(this.sourceFileLabel);
            this.generalPage.Controls.Add(this.reportPathEditor);
            this.generalPage.Controls.Add(this.browseButton);
            this.generalPage.Controls.Add(this.activeCheck);
            this.generalPage.Controls.Add(this.licenseGroupBox);
            this.generalPage.Location = new System.Drawing.Point(0, 0);
            this.generalPage.Name = "generalPage";
            this.generalPage.Size = new System.Drawing.Size(876, 530);
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(100, 20);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Name:";
            // 
            // nameEditor
            // 
            this.nameEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nameEditor.Location = new System.Drawing.Point(120, 12);
            this.nameEditor.Name = "nameEditor";
            this.nameEditor.Size = new System.Drawing.Size(600, 21);
            this.nameEditor.TabIndex = 1;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(12, 42);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(100, 20);
            this.descriptionLabel.TabIndex = 2;
            this.descriptionLabel.Text = "Beschreibung:";
            // 
            // commentEditor
            // 
            this.commentEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.commentEditor.Location = new System.Drawing.Point(120, 39);
            this.commentEditor.Multiline = true;
            this.commentEditor.Name = "commentEditor";
            this.commentEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.commentEditor.Size = new System.Drawing.Size(600, 60);
            this.commentEditor.TabIndex = 3;
            // 
            // sourceFileLabel
            // 
            this.sourceFileLabel.Location = new System.Drawing.Point(12, 108);
            this.sourceFileLabel.Name = "sourceFileLabel";
            this.sourceFileLabel.Size = new System.Drawing.Size(100, 20);
            this.sourceFileLabel.TabIndex = 4;
            this.sourceFileLabel.Text = "Bericht:";
            // 
            // reportPathEditor
            // 
            this.reportPathEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "SourceFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.reportPathEditor.Location = new System.Drawing.Point(120, 105);
            this.reportPathEditor.Name = "reportPathEditor";
            this.reportPathEditor.Size = new System.Drawing.Size(560, 21);
            this.reportPathEditor.TabIndex = 5;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(686, 104);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(34, 23);
            this.browseButton.TabIndex = 6;
            this.browseButton.Text = "...";
            this.browseButton.Click += new System.EventHandler(this.BrowseSourceFile);
            // 
            // activeCheck
            // 
            this.activeCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Active", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.activeCheck.Location = new System.Drawing.Point(120, 135);
            this.activeCheck.Name = "activeCheck";
            this.activeCheck.Size = new System.Drawing.Size(200, 20);
            this.activeCheck.TabIndex = 7;
            this.activeCheck.Text = "Aktiv";
            // 
            // licenseGroupBox
            // 
            this.licenseGroupBox.Controls.Add(this.openFolderButton);
            this.licenseGroupBox.Location = new System.Drawing.Point(120, 165);
            this.licenseGroupBox.Name = "licenseGroupBox";
            this.licenseGroupBox.Size = new System.Drawing.Size(600, 60);
            this.licenseGroupBox.TabIndex = 8;
            this.licenseGroupBox.Text = "Extras";
            // 
            // openFolderButton
            // 
            this.openFolderButton.Location = new System.Drawing.Point(12, 24);
            this.openFolderButton.Name = "openFolderButton";
            this.openFolderButton.Size = new System.Drawing.Size(180, 23);
            this.openFolderButton.TabIndex = 0;
            this.openFolderButton.Text = "Berichtsordner öffnen";
            this.openFolderButton.Click += new System.EventHandler(this.OpenSourceFolder);
            // 
            // schedulePage
            // 
            this.schedulePage.Controls.Add(this.everyMinuteRadio);
            this.schedulePage.Controls.Add(this.everyMinuteGroup);
            this.schedulePage.Controls.Add(this.hourlyRadio);
            this.schedulePage.Controls.Add(this.hourlyGroup);
            this.schedulePage.Controls.Add(this.dayRadio);
            this.schedulePage.Controls.Add(this.dayGroup);
            this.schedulePage.Controls.Add(this.dailyRadio);
            this.schedulePage.Controls.Add(this.dailyGroup);
            this.schedulePage.Controls.Add(this.everyWeekRadio);
            this.schedulePage.Controls.Add(this.weeklyGroup);
            this.schedulePage.Controls.Add(this.monthlyRadio);
            this.schedulePage.Controls.Add(this.monthlyGroup);
            this.schedulePage.Controls.Add(this.nextRunLabel);
            this.schedulePage.Controls.Add(this.dateEditor);
            this.schedulePage.Controls.Add(this.nextButton);
            this.schedulePage.Controls.Add(this.lastRunLabel);
            this.schedulePage.Controls.Add(this.exportDateEditor);
            this.schedulePage.Controls.Add(this.enableDateCheck);
            this.schedulePage.Location = new System.Drawing.Point(0, 0);
            this.schedulePage.Name = "schedulePage";
            this.schedulePage.Size = new System.Drawing.Size(876, 530);
            // 
            // everyMinuteRadio
            // 
            this.everyMinuteRadio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "EveryMinute_IsEveryMinute", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.everyMinuteRadio.Location = new System.Drawing.Point(12, 24);
            this.everyMinuteRadio.Name = "everyMinuteRadio";
            this.everyMinuteRadio.Size = new System.Drawing.Size(140, 20);
            this.everyMinuteRadio.TabIndex = 0;
            this.everyMinuteRadio.Text = "Minütlich";
            this.everyMinuteRadio.UseVisualStyleBackColor = true;
            this.everyMinuteRadio.CheckedChanged += new System.EventHandler(this.OnScheduleRadioChanged);
            // 
            // everyMinuteGroup
            // 
            this.everyMinuteGroup.Controls.Add(this.minuteIntervalEditor);
            this.everyMinuteGroup.Controls.Add(this.intervalLabel);
            this.everyMinuteGroup.Enabled = false;
            this.everyMinuteGroup.Location = new System.Drawing.Point(160, 8);
            this.everyMinuteGroup.Name = "everyMinuteGroup";
            this.everyMinuteGroup.Size = new System.Drawing.Size(700, 50);
            this.everyMinuteGroup.TabIndex = 1;
            // 
            // minuteIntervalEditor
            // 
            this.minuteIntervalEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "EveryMinute_Every_x_Minute", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.minuteIntervalEditor.Location = new System.Drawing.Point(12, 20);
            this.minuteIntervalEditor.MinValue = 1;
            this.minuteIntervalEditor.Name = "minuteIntervalEditor";
            this.minuteIntervalEditor.Size = new System.Drawing.Size(60, 21);
            this.minuteIntervalEditor.TabIndex = 0;
            // 
            // intervalLabel
            // 
            this.intervalLabel.Location = new System.Drawing.Point(80, 23);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(200, 20);
            this.intervalLabel.TabIndex = 1;
            this.intervalLabel.Text = "Minuten";
            // 
            // hourlyRadio
            // 
            this.hourlyRadio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Hourly_IsHourly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.hourlyRadio.Location = new System.Drawing.Point(12, 80);
            this.hourlyRadio.Name = "hourlyRadio";
            this.hourlyRadio.Size = new System.Drawing.Size(140, 20);
            this.hourlyRadio.TabIndex = 2;
            this.hourlyRadio.Text = "Stündlich";
            this.hourlyRadio.UseVisualStyleBackColor = true;
            this.hourlyRadio.CheckedChanged += new System.EventHandler(this.OnScheduleRadioChanged);
            // 
            // hourlyGroup
            // 
            this.hourlyGroup.Controls.Add(this.hourIntervalEditor);
            this.hourlyGroup.Controls.Add(this.sinceLabel);
            this.hourlyGroup.Controls.Add(this.startTimeEditor);
            this.hourlyGroup.Enabled = false;
            this.hourlyGroup.Location = new System.Drawing.Point(160, 64);
            this.hourlyGroup.Name = "hourlyGroup";
            this.hourlyGroup.Size = new System.Drawing.Size(700, 50);
            this.hourlyGroup.TabIndex = 3;
            // 
            // hourIntervalEditor
            // 
            this.hourIntervalEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Hourly_Every_x_Hour", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hourIntervalEditor.Location = new System.Drawing.Point(12, 20);
            this.hourIntervalEditor.MinValue = 1;
            this.hourIntervalEditor.Name = "hourIntervalEditor";
            this.hourIntervalEditor.Size = new System.Drawing.Size(60, 21);
            this.hourIntervalEditor.TabIndex = 0;
            // 
            // sinceLabel
            // 
            this.sinceLabel.Location = new System.Drawing.Point(80, 23);
            this.sinceLabel.Name = "sinceLabel";
            this.sinceLabel.Size = new System.Drawing.Size(100, 20);
            this.sinceLabel.TabIndex = 1;
            this.sinceLabel.Text = "Stunden, ab";
            // 
            // startTimeEditor
            // 
            this.startTimeEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Hourly_DateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.startTimeEditor.Location = new System.Drawing.Point(190, 20);
            this.startTimeEditor.MaskInput = "{time}";
            this.startTimeEditor.Name = "startTimeEditor";
            this.startTimeEditor.Size = new System.Drawing.Size(100, 21);
            this.startTimeEditor.TabIndex = 2;
            // 
            // dayRadio
            // 
            this.dayRadio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Day_IsDay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dayRadio.Location = new System.Drawing.Point(12, 136);
            this.dayRadio.Name = "dayRadio";
            this.dayRadio.Size = new System.Drawing.Size(140, 20);
            this.dayRadio.TabIndex = 4;
            this.dayRadio.Text = "Einmalig";
            this.dayRadio.UseVisualStyleBackColor = true;
            this.dayRadio.CheckedChanged += new System.EventHandler(this.OnScheduleRadioChanged);
            // 
            // dayGroup
            // 
            this.dayGroup.Controls.Add(this.startDateLabel);
            this.dayGroup.Controls.Add(this.dayDateTimeEditor);
            this.dayGroup.Enabled = false;
            this.dayGroup.Location = new System.Drawing.Point(160, 120);
            this.dayGroup.Name = "dayGroup";
            this.dayGroup.Size = new System.Drawing.Size(700, 50);
            this.dayGroup.TabIndex = 5;
            // 
            // startDateLabel
            // 
            this.startDateLabel.Location = new System.Drawing.Point(12, 23);
            this.startDateLabel.Name = "startDateLabel";
            this.startDateLabel.Size = new System.Drawing.Size(60, 20);
            this.startDateLabel.TabIndex = 0;
            this.startDateLabel.Text = "Am";
            // 
            // dayDateTimeEditor
            // 
            this.dayDateTimeEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Day_DateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dayDateTimeEditor.Location = new System.Drawing.Point(80, 20);
            this.dayDateTimeEditor.MaskInput = "{date} {time}";
            this.dayDateTimeEditor.Name = "dayDateTimeEditor";
            this.dayDateTimeEditor.Size = new System.Drawing.Size(160, 21);
            this.dayDateTimeEditor.TabIndex = 1;
            // 
            // dailyRadio
            // 
            this.dailyRadio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_IsDaily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailyRadio.Location = new System.Drawing.Point(12, 192);
            this.dailyRadio.Name = "dailyRadio";
            this.dailyRadio.Size = new System.Drawing.Size(140, 20);
            this.dailyRadio.TabIndex = 6;
            this.dailyRadio.Text = "Täglich";
            this.dailyRadio.UseVisualStyleBackColor = true;
            this.dailyRadio.CheckedChanged += new System.EventHandler(this.OnScheduleRadioChanged);
            // 
            // dailyGroup
            // 
            this.dailyGroup.Controls.Add(this.dayIntervalEditor);
            this.dailyGroup.Controls.Add(this.dailyLabel);
            this.dailyGroup.Controls.Add(this.dailyTimeEditor);
            this.dailyGroup.Controls.Add(this.dailyMondayCheck);
            this.dailyGroup.Controls.Add(this.dailyTuesdayCheck);
            this.dailyGroup.Controls.Add(this.dailyWednesdayCheck);
            this.dailyGroup.Controls.Add(this.dailyThursdayCheck);
            this.dailyGroup.Controls.Add(this.dailyFridayCheck);
            this.dailyGroup.Controls.Add(this.dailySaturdayCheck);
            this.dailyGroup.Controls.Add(this.dailySundayCheck);
            this.dailyGroup.Controls.Add(this.dailyAllButton);
            this.dailyGroup.Enabled = false;
            this.dailyGroup.Location = new System.Drawing.Point(160, 176);
            this.dailyGroup.Name = "dailyGroup";
            this.dailyGroup.Size = new System.Drawing.Size(700, 78);
            this.dailyGroup.TabIndex = 7;
            // 
            // dayIntervalEditor
            // 
            this.dayIntervalEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Daily_Every_x_Day", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dayIntervalEditor.Location = new System.Drawing.Point(12, 20);
            this.dayIntervalEditor.MinValue = 1;
            this.dayIntervalEditor.Name = "dayIntervalEditor";
            this.dayIntervalEditor.Size = new System.Drawing.Size(60, 21);
            this.dayIntervalEditor.TabIndex = 0;
            // 
            // dailyLabel
            // 
            this.dailyLabel.Location = new System.Drawing.Point(80, 23);
            this.dailyLabel.Name = "dailyLabel";
            this.dailyLabel.Size = new System.Drawing.Size(100, 20);
            this.dailyLabel.TabIndex = 1;
            this.dailyLabel.Text = "Tage, um";
            // 
            // dailyTimeEditor
            // 
            this.dailyTimeEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Daily_Time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dailyTimeEditor.Location = new System.Drawing.Point(190, 20);
            this.dailyTimeEditor.MaskInput = "{time}";
            this.dailyTimeEditor.Name = "dailyTimeEditor";
            this.dailyTimeEditor.Size = new System.Drawing.Size(100, 21);
            this.dailyTimeEditor.TabIndex = 2;
            // 
            // dailyMondayCheck
            // 
            this.dailyMondayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_Weekday_Monday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailyMondayCheck.Location = new System.Drawing.Point(12, 50);
            this.dailyMondayCheck.Name = "dailyMondayCheck";
            this.dailyMondayCheck.Size = new System.Drawing.Size(60, 20);
            this.dailyMondayCheck.TabIndex = 3;
            this.dailyMondayCheck.Text = "Mo";
            // 
            // dailyTuesdayCheck
            // 
            this.dailyTuesdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_Weekday_Tuesday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailyTuesdayCheck.Location = new System.Drawing.Point(78, 50);
            this.dailyTuesdayCheck.Name = "dailyTuesdayCheck";
            this.dailyTuesdayCheck.Size = new System.Drawing.Size(60, 20);
            this.dailyTuesdayCheck.TabIndex = 4;
            this.dailyTuesdayCheck.Text = "Di";
            // 
            // dailyWednesdayCheck
            // 
            this.dailyWednesdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_Weekday_Wednesday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailyWednesdayCheck.Location = new System.Drawing.Point(144, 50);
            this.dailyWednesdayCheck.Name = "dailyWednesdayCheck";
            this.dailyWednesdayCheck.Size = new System.Drawing.Size(60, 20);
            this.dailyWednesdayCheck.TabIndex = 5;
            this.dailyWednesdayCheck.Text = "Mi";
            // 
            // dailyThursdayCheck
            // 
            this.dailyThursdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_Weekday_Thursday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailyThursdayCheck.Location = new System.Drawing.Point(210, 50);
            this.dailyThursdayCheck.Name = "dailyThursdayCheck";
            this.dailyThursdayCheck.Size = new System.Drawing.Size(60, 20);
            this.dailyThursdayCheck.TabIndex = 6;
            this.dailyThursdayCheck.Text = "Do";
            // 
            // dailyFridayCheck
            // 
            this.dailyFridayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_Weekday_Friday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailyFridayCheck.Location = new System.Drawing.Point(276, 50);
            this.dailyFridayCheck.Name = "dailyFridayCheck";
            this.dailyFridayCheck.Size = new System.Drawing.Size(60, 20);
            this.dailyFridayCheck.TabIndex = 7;
            this.dailyFridayCheck.Text = "Fr";
            // 
            // dailySaturdayCheck
            // 
            this.dailySaturdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_Weekday_Saturday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailySaturdayCheck.Location = new System.Drawing.Point(342, 50);
            this.dailySaturdayCheck.Name = "dailySaturdayCheck";
            this.dailySaturdayCheck.Size = new System.Drawing.Size(60, 20);
            this.dailySaturdayCheck.TabIndex = 8;
            this.dailySaturdayCheck.Text = "Sa";
            // 
            // dailySundayCheck
            // 
            this.dailySundayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Daily_Weekday_Sunday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.dailySundayCheck.Location = new System.Drawing.Point(408, 50);
            this.dailySundayCheck.Name = "dailySundayCheck";
            this.dailySundayCheck.Size = new System.Drawing.Size(60, 20);
            this.dailySundayCheck.TabIndex = 9;
            this.dailySundayCheck.Text = "So";
            // 
            // dailyAllButton
            // 
            this.dailyAllButton.Location = new System.Drawing.Point(480, 48);
            this.dailyAllButton.Name = "dailyAllButton";
            this.dailyAllButton.Size = new System.Drawing.Size(80, 23);
            this.dailyAllButton.TabIndex = 10;
            this.dailyAllButton.Text = "Alle";
            this.dailyAllButton.Click += new System.EventHandler(this.ToggleAllWeekdays);
            // 
            // everyWeekRadio
            // 
            this.everyWeekRadio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_IsWeekly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.everyWeekRadio.Location = new System.Drawing.Point(12, 276);
            this.everyWeekRadio.Name = "everyWeekRadio";
            this.everyWeekRadio.Size = new System.Drawing.Size(140, 20);
            this.everyWeekRadio.TabIndex = 8;
            this.everyWeekRadio.Text = "Wöchentlich";
            this.everyWeekRadio.UseVisualStyleBackColor = true;
            this.everyWeekRadio.CheckedChanged += new System.EventHandler(this.OnScheduleRadioChanged);
            // 
            // weeklyGroup
            // 
            this.weeklyGroup.Controls.Add(this.weekIntervalEditor);
            this.weeklyGroup.Controls.Add(this.weekLabel);
            this.weeklyGroup.Controls.Add(this.weeklyTimeEditor);
            this.weeklyGroup.Controls.Add(this.mondayCheck);
            this.weeklyGroup.Controls.Add(this.tuesdayCheck);
            this.weeklyGroup.Controls.Add(this.wednesdayCheck);
            this.weeklyGroup.Controls.Add(this.thursdayCheck);
            this.weeklyGroup.Controls.Add(this.fridayCheck);
            this.weeklyGroup.Controls.Add(this.saturdayCheck);
            this.weeklyGroup.Controls.Add(this.sundayCheck);
            this.weeklyGroup.Controls.Add(this.weeklyAllButton);
            this.weeklyGroup.Enabled = false;
            this.weeklyGroup.Location = new System.Drawing.Point(160, 260);
            this.weeklyGroup.Name = "weeklyGroup";
            this.weeklyGroup.Size = new System.Drawing.Size(700, 78);
            this.weeklyGroup.TabIndex = 9;
            // 
            // weekIntervalEditor
            // 
            this.weekIntervalEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Weekly_Every_x_Week", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.weekIntervalEditor.Location = new System.Drawing.Point(12, 20);
            this.weekIntervalEditor.MinValue = 1;
            this.weekIntervalEditor.Name = "weekIntervalEditor";
            this.weekIntervalEditor.Size = new System.Drawing.Size(60, 21);
            this.weekIntervalEditor.TabIndex = 0;
            // 
            // weekLabel
            // 
            this.weekLabel.Location = new System.Drawing.Point(80, 23);
            this.weekLabel.Name = "weekLabel";
            this.weekLabel.Size = new System.Drawing.Size(100, 20);
            this.weekLabel.TabIndex = 1;
            this.weekLabel.Text = "Wochen, um";
            // 
            // weeklyTimeEditor
            // 
            this.weeklyTimeEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Weekly_Time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.weeklyTimeEditor.Location = new System.Drawing.Point(190, 20);
            this.weeklyTimeEditor.MaskInput = "{time}";
            this.weeklyTimeEditor.Name = "weeklyTimeEditor";
            this.weeklyTimeEditor.Size = new System.Drawing.Size(100, 21);
            this.weeklyTimeEditor.TabIndex = 2;
            // 
            // mondayCheck
            // 
            this.mondayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_Weekday_Monday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.mondayCheck.Location = new System.Drawing.Point(12, 50);
            this.mondayCheck.Name = "mondayCheck";
            this.mondayCheck.Size = new System.Drawing.Size(60, 20);
            this.mondayCheck.TabIndex = 3;
            this.mondayCheck.Text = "Mo";
            // 
            // tuesdayCheck
            // 
            this.tuesdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_Weekday_Tuesday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.tuesdayCheck.Location = new System.Drawing.Point(78, 50);
            this.tuesdayCheck.Name = "tuesdayCheck";
            this.tuesdayCheck.Size = new System.Drawing.Size(60, 20);
            this.tuesdayCheck.TabIndex = 4;
            this.tuesdayCheck.Text = "Di";
            // 
            // wednesdayCheck
            // 
            this.wednesdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_Weekday_Wednesday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.wednesdayCheck.Location = new System.Drawing.Point(144, 50);
            this.wednesdayCheck.Name = "wednesdayCheck";
            this.wednesdayCheck.Size = new System.Drawing.Size(60, 20);
            this.wednesdayCheck.TabIndex = 5;
            this.wednesdayCheck.Text = "Mi";
            // 
            // thursdayCheck
            // 
            this.thursdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_Weekday_Thursday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.thursdayCheck.Location = new System.Drawing.Point(210, 50);
            this.thursdayCheck.Name = "thursdayCheck";
            this.thursdayCheck.Size = new System.Drawing.Size(60, 20);
            this.thursdayCheck.TabIndex = 6;
            this.thursdayCheck.Text = "Do";
            // 
            // fridayCheck
            // 
            this.fridayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_Weekday_Friday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.fridayCheck.Location = new System.Drawing.Point(276, 50);
            this.fridayCheck.Name = "fridayCheck";
            this.fridayCheck.Size = new System.Drawing.Size(60, 20);
            this.fridayCheck.TabIndex = 7;
            this.fridayCheck.Text = "Fr";
            // 
            // saturdayCheck
            // 
            this.saturdayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_Weekday_Saturday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.saturdayCheck.Location = new System.Drawing.Point(342, 50);
            this.saturdayCheck.Name = "saturdayCheck";
            this.saturdayCheck.Size = new System.Drawing.Size(60, 20);
            this.saturdayCheck.TabIndex = 8;
            this.saturdayCheck.Text = "Sa";
            // 
            // sundayCheck
            // 
            this.sundayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Weekly_Weekday_Sunday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.sundayCheck.Location = new System.Drawing.Point(408, 50);
            this.sundayCheck.Name = "sundayCheck";
            this.sundayCheck.Size = new System.Drawing.Size(60, 20);
            this.sundayCheck.TabIndex = 9;
            this.sundayCheck.Text = "So";
            // 
            // weeklyAllButton
            // 
            this.weeklyAllButton.Location = new System.Drawing.Point(480, 48);
            this.weeklyAllButton.Name = "weeklyAllButton";
            this.weeklyAllButton.Size = new System.Drawing.Size(80, 23);
            this.weeklyAllButton.TabIndex = 10;
            this.weeklyAllButton.Text = "Alle";
            this.weeklyAllButton.Click += new System.EventHandler(this.ToggleWeeklyWeekdays);
            // 
            // monthlyRadio
            // 
            this.monthlyRadio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_IsMonthly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.monthlyRadio.Location = new System.Drawing.Point(12, 360);
            this.monthlyRadio.Name = "monthlyRadio";
            this.monthlyRadio.Size = new System.Drawing.Size(140, 20);
            this.monthlyRadio.TabIndex = 10;
            this.monthlyRadio.Text = "Monatlich";
            this.monthlyRadio.UseVisualStyleBackColor = true;
            this.monthlyRadio.CheckedChanged += new System.EventHandler(this.OnScheduleRadioChanged);
            // 
            // monthlyGroup
            // 
            this.monthlyGroup.Controls.Add(this.dayOfMonthLabel);
            this.monthlyGroup.Controls.Add(this.dayOfMonthEditor);
            this.monthlyGroup.Controls.Add(this.lastDayOfMonthCheck);
            this.monthlyGroup.Controls.Add(this.monthTimeLabel);
            this.monthlyGroup.Controls.Add(this.monthlyTimeEditor);
            this.monthlyGroup.Controls.Add(this.janCheck);
            this.monthlyGroup.Controls.Add(this.febCheck);
            this.monthlyGroup.Controls.Add(this.marCheck);
            this.monthlyGroup.Controls.Add(this.aprCheck);
            this.monthlyGroup.Controls.Add(this.mayCheck);
            this.monthlyGroup.Controls.Add(this.junCheck);
            this.monthlyGroup.Controls.Add(this.julCheck);
            this.monthlyGroup.Controls.Add(this.augCheck);
            this.monthlyGroup.Controls.Add(this.sepCheck);
            this.monthlyGroup.Controls.Add(this.octCheck);
            this.monthlyGroup.Controls.Add(this.novCheck);
            this.monthlyGroup.Controls.Add(this.decCheck);
            this.monthlyGroup.Controls.Add(this.q1Button);
            this.monthlyGroup.Controls.Add(this.q2Button);
            this.monthlyGroup.Controls.Add(this.q3Button);
            this.monthlyGroup.Controls.Add(this.q4Button);
            this.monthlyGroup.Controls.Add(this.allMonthsButton);
            this.monthlyGroup.Enabled = false;
            this.monthlyGroup.Location = new System.Drawing.Point(160, 344);
            this.monthlyGroup.Name = "monthlyGroup";
            this.monthlyGroup.Size = new System.Drawing.Size(700, 104);
            this.monthlyGroup.TabIndex = 11;
            // 
            // dayOfMonthLabel
            // 
            this.dayOfMonthLabel.Location = new System.Drawing.Point(12, 23);
            this.dayOfMonthLabel.Name = "dayOfMonthLabel";
            this.dayOfMonthLabel.Size = new System.Drawing.Size(50, 20);
            this.dayOfMonthLabel.TabIndex = 0;
            this.dayOfMonthLabel.Text = "Am Tag";
            // 
            // dayOfMonthEditor
            // 
            this.dayOfMonthEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Monthly_Every_x_DayOfMonth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dayOfMonthEditor.Location = new System.Drawing.Point(66, 20);
            this.dayOfMonthEditor.MaxValue = 31;
            this.dayOfMonthEditor.MinValue = 1;
            this.dayOfMonthEditor.Name = "dayOfMonthEditor";
            this.dayOfMonthEditor.Size = new System.Drawing.Size(50, 21);
            this.dayOfMonthEditor.TabIndex = 1;
            // 
            // lastDayOfMonthCheck
            // 
            this.lastDayOfMonthCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_IsLastDayOfMonth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.lastDayOfMonthCheck.Location = new System.Drawing.Point(126, 21);
            this.lastDayOfMonthCheck.Name = "lastDayOfMonthCheck";
            this.lastDayOfMonthCheck.Size = new System.Drawing.Size(120, 20);
            this.lastDayOfMonthCheck.TabIndex = 2;
            this.lastDayOfMonthCheck.Text = "Letzter Tag";
            this.lastDayOfMonthCheck.CheckedChanged += new System.EventHandler(this.OnLastDayOfMonthCheckedChanged);
            // 
            // monthTimeLabel
            // 
            this.monthTimeLabel.Location = new System.Drawing.Point(256, 23);
            this.monthTimeLabel.Name = "monthTimeLabel";
            this.monthTimeLabel.Size = new System.Drawing.Size(30, 20);
            this.monthTimeLabel.TabIndex = 3;
            this.monthTimeLabel.Text = "um";
            // 
            // monthlyTimeEditor
            // 
            this.monthlyTimeEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "Monthly_Time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.monthlyTimeEditor.Location = new System.Drawing.Point(290, 20);
            this.monthlyTimeEditor.MaskInput = "{time}";
            this.monthlyTimeEditor.Name = "monthlyTimeEditor";
            this.monthlyTimeEditor.Size = new System.Drawing.Size(100, 21);
            this.monthlyTimeEditor.TabIndex = 4;
            // 
            // janCheck
            // 
            this.janCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Jan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.janCheck.Location = new System.Drawing.Point(12, 50);
            this.janCheck.Name = "janCheck";
            this.janCheck.Size = new System.Drawing.Size(60, 20);
            this.janCheck.TabIndex = 5;
            this.janCheck.Text = "Jan";
            // 
            // febCheck
            // 
            this.febCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Feb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.febCheck.Location = new System.Drawing.Point(78, 50);
            this.febCheck.Name = "febCheck";
            this.febCheck.Size = new System.Drawing.Size(60, 20);
            this.febCheck.TabIndex = 6;
            this.febCheck.Text = "Feb";
            // 
            // marCheck
            // 
            this.marCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Mar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.marCheck.Location = new System.Drawing.Point(144, 50);
            this.marCheck.Name = "marCheck";
            this.marCheck.Size = new System.Drawing.Size(60, 20);
            this.marCheck.TabIndex = 7;
            this.marCheck.Text = "Mär";
            // 
            // aprCheck
            // 
            this.aprCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Apr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.aprCheck.Location = new System.Drawing.Point(210, 50);
            this.aprCheck.Name = "aprCheck";
            this.aprCheck.Size = new System.Drawing.Size(60, 20);
            this.aprCheck.TabIndex = 8;
            this.aprCheck.Text = "Apr";
            // 
            // mayCheck
            // 
            this.mayCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_May", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.mayCheck.Location = new System.Drawing.Point(276, 50);
            this.mayCheck.Name = "mayCheck";
            this.mayCheck.Size = new System.Drawing.Size(60, 20);
            this.mayCheck.TabIndex = 9;
            this.mayCheck.Text = "Mai";
            // 
            // junCheck
            // 
            this.junCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Jun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.junCheck.Location = new System.Drawing.Point(342, 50);
            this.junCheck.Name = "junCheck";
            this.junCheck.Size = new System.Drawing.Size(60, 20);
            this.junCheck.TabIndex = 10;
            this.junCheck.Text = "Jun";
            // 
            // julCheck
            // 
            this.julCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Jul", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.julCheck.Location = new System.Drawing.Point(12, 76);
            this.julCheck.Name = "julCheck";
            this.julCheck.Size = new System.Drawing.Size(60, 20);
            this.julCheck.TabIndex = 11;
            this.julCheck.Text = "Jul";
            // 
            // augCheck
            // 
            this.augCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Aug", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.augCheck.Location = new System.Drawing.Point(78, 76);
            this.augCheck.Name = "augCheck";
            this.augCheck.Size = new System.Drawing.Size(60, 20);
            this.augCheck.TabIndex = 12;
            this.augCheck.Text = "Aug";
            // 
            // sepCheck
            // 
            this.sepCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Sep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.sepCheck.Location = new System.Drawing.Point(144, 76);
            this.sepCheck.Name = "sepCheck";
            this.sepCheck.Size = new System.Drawing.Size(60, 20);
            this.sepCheck.TabIndex = 13;
            this.sepCheck.Text = "Sep";
            // 
            // octCheck
            // 
            this.octCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Oct", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.octCheck.Location = new System.Drawing.Point(210, 76);
            this.octCheck.Name = "octCheck";
            this.octCheck.Size = new System.Drawing.Size(60, 20);
            this.octCheck.TabIndex = 14;
            this.octCheck.Text = "Okt";
            // 
            // novCheck
            // 
            this.novCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Nov", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.novCheck.Location = new System.Drawing.Point(276, 76);
            this.novCheck.Name = "novCheck";
            this.novCheck.Size = new System.Drawing.Size(60, 20);
            this.novCheck.TabIndex = 15;
            this.novCheck.Text = "Nov";
            // 
            // decCheck
            // 
            this.decCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobBindingSource, "Monthly_Month_Dec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.decCheck.Location = new System.Drawing.Point(342, 76);
            this.decCheck.Name = "decCheck";
            this.decCheck.Size = new System.Drawing.Size(60, 20);
            this.decCheck.TabIndex = 16;
            this.decCheck.Text = "Dez";
            // 
            // q1Button
            // 
            this.q1Button.Location = new System.Drawing.Point(420, 48);
            this.q1Button.Name = "q1Button";
            this.q1Button.Size = new System.Drawing.Size(80, 23);
            this.q1Button.TabIndex = 17;
            this.q1Button.Text = "Jan-Mär";
            this.q1Button.Click += new System.EventHandler(this.ToggleMonthsJanToMar);
            // 
            // q2Button
            // 
            this.q2Button.Location = new System.Drawing.Point(506, 48);
            this.q2Button.Name = "q2Button";
            this.q2Button.Size = new System.Drawing.Size(80, 23);
            this.q2Button.TabIndex = 18;
            this.q2Button.Text = "Apr-Jun";
            this.q2Button.Click += new System.EventHandler(this.ToggleMonthsAprToJun);
            // 
            // q3Button
            // 
            this.q3Button.Location = new System.Drawing.Point(420, 74);
            this.q3Button.Name = "q3Button";
            this.q3Button.Size = new System.Drawing.Size(80, 23);
            this.q3Button.TabIndex = 19;
            this.q3Button.Text = "Jul-Sep";
            this.q3Button.Click += new System.EventHandler(this.ToggleMonthsJulToSep);
            // 
            // q4Button
            // 
            this.q4Button.Location = new System.Drawing.Point(506, 74);
            this.q4Button.Name = "q4Button";
            this.q4Button.Size = new System.Drawing.Size(80, 23);
            this.q4Button.TabIndex = 20;
            this.q4Button.Text = "Okt-Dez";
            this.q4Button.Click += new System.EventHandler(this.ToggleMonthsOctToDec);
            // 
            // allMonthsButton
            // 
            this.allMonthsButton.Location = new System.Drawing.Point(592, 48);
            this.allMonthsButton.Name = "allMonthsButton";
            this.allMonthsButton.Size = new System.Drawing.Size(80, 23);
            this.allMonthsButton.TabIndex = 21;
            this.allMonthsButton.Text = "Alle";
            this.allMonthsButton.Click += new System.EventHandler(this.ToggleAllMonths);
            // 
            // nextRunLabel
            // 
            this.nextRunLabel.Location = new System.Drawing.Point(12, 463);
            this.nextRunLabel.Name = "nextRunLabel";
            this.nextRunLabel.Size = new System.Drawing.Size(140, 20);
            this.nextRunLabel.TabIndex = 12;
            this.nextRunLabel.Text = "Nächste Ausführung:";
            // 
            // dateEditor
            // 
            this.dateEditor.Enabled = false;
            this.dateEditor.Location = new System.Drawing.Point(160, 460);
            this.dateEditor.MaskInput = "{date} {time}";
            this.dateEditor.Name = "dateEditor";
            this.dateEditor.Size = new System.Drawing.Size(160, 21);
            this.dateEditor.TabIndex = 13;
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(330, 459);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(100, 23);
            this.nextButton.TabIndex = 14;
            this.nextButton.Text = "Berechnen";
            this.nextButton.Click += new System.EventHandler(this.OnNextDeliveryRefresh);
            // 
            // lastRunLabel
            // 
            this.lastRunLabel.Location = new System.Drawing.Point(12, 490);
            this.lastRunLabel.Name = "lastRunLabel";
            this.lastRunLabel.Size = new System.Drawing.Size(140, 20);
            this.lastRunLabel.TabIndex = 15;
            this.lastRunLabel.Text = "Letzte Ausführung:";
            // 
            // exportDateEditor
            // 
            this.exportDateEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "DatumLastExport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.exportDateEditor.Enabled = false;
            this.exportDateEditor.Location = new System.Drawing.Point(160, 487);
            this.exportDateEditor.MaskInput = "{date} {time}";
            this.exportDateEditor.Name = "exportDateEditor";
            this.exportDateEditor.Size = new System.Drawing.Size(160, 21);
            this.exportDateEditor.TabIndex = 16;
            // 
            // enableDateCheck
            // 
            this.enableDateCheck.Location = new System.Drawing.Point(330, 488);
            this.enableDateCheck.Name = "enableDateCheck";
            this.enableDateCheck.Size = new System.Drawing.Size(100, 20);
            this.enableDateCheck.TabIndex = 17;
            this.enableDateCheck.Text = "Ändern";
            this.enableDateCheck.CheckedChanged += new System.EventHandler(this.UpdateDateEditorEnabled);
            // 
            // recipientsPage
            // 
            this.recipientsPage.Controls.Add(this.mailFromLabel);
            this.recipientsPage.Controls.Add(this.mailFromEditor);
            this.recipientsPage.Controls.Add(this.recipientsLabel);
            this.recipientsPage.Controls.Add(this.recipientsEditor);
            this.recipientsPage.Controls.Add(this.ccLabel);
            this.recipientsPage.Controls.Add(this.ccEditor);
            this.recipientsPage.Controls.Add(this.bccLabel);
            this.recipientsPage.Controls.Add(this.bccEditor);
            this.recipientsPage.Controls.Add(this.subjectLabel);
            this.recipientsPage.Controls.Add(this.subjectEditor);
            this.recipientsPage.Controls.Add(this.mailTextLabel);
            this.recipientsPage.Controls.Add(this.mailTextEditor);
            this.recipientsPage.Controls.Add(this.helpButton);
            this.recipientsPage.Location = new System.Drawing.Point(0, 0);
            this.recipientsPage.Name = "recipientsPage";
            this.recipientsPage.Size = new System.Drawing.Size(876, 530);
            // 
            // mailFromLabel
            // 
            this.mailFromLabel.Location = new System.Drawing.Point(12, 15);
            this.mailFromLabel.Name = "mailFromLabel";
            this.mailFromLabel.Size = new System.Drawing.Size(100, 20);
            this.mailFromLabel.TabIndex = 0;
            this.mailFromLabel.Text = "Von:";
            // 
            // mailFromEditor
            // 
            this.mailFromEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "MailFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mailFromEditor.Location = new System.Drawing.Point(120, 12);
            this.mailFromEditor.Name = "mailFromEditor";
            this.mailFromEditor.Size = new System.Drawing.Size(600, 21);
            this.mailFromEditor.TabIndex = 1;
            // 
            // recipientsLabel
            // 
            this.recipientsLabel.Location = new System.Drawing.Point(12, 42);
            this.recipientsLabel.Name = "recipientsLabel";
            this.recipientsLabel.Size = new System.Drawing.Size(100, 20);
            this.recipientsLabel.TabIndex = 2;
            this.recipientsLabel.Text = "An:";
            // 
            // recipientsEditor
            // 
            this.recipientsEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "MailTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.recipientsEditor.Location = new System.Drawing.Point(120, 39);
            this.recipientsEditor.Name = "recipientsEditor";
            this.recipientsEditor.Size = new System.Drawing.Size(600, 21);
            this.recipientsEditor.TabIndex = 3;
            // 
            // ccLabel
            // 
            this.ccLabel.Location = new System.Drawing.Point(12, 69);
            this.ccLabel.Name = "ccLabel";
            this.ccLabel.Size = new System.Drawing.Size(100, 20);
            this.ccLabel.TabIndex = 4;
            this.ccLabel.Text = "Cc:";
            // 
            // ccEditor
            // 
            this.ccEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "MailCc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ccEditor.Location = new System.Drawing.Point(120, 66);
            this.ccEditor.Name = "ccEditor";
            this.ccEditor.Size = new System.Drawing.Size(600, 21);
            this.ccEditor.TabIndex = 5;
            // 
            // bccLabel
            // 
            this.bccLabel.Location = new System.Drawing.Point(12, 96);
            this.bccLabel.Name = "bccLabel";
            this.bccLabel.Size = new System.Drawing.Size(100, 20);
            this.bccLabel.TabIndex = 6;
            this.bccLabel.Text = "Bcc:";
            // 
            // bccEditor
            // 
            this.bccEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "MailBcc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bccEditor.Location = new System.Drawing.Point(120, 93);
            this.bccEditor.Name = "bccEditor";
            this.bccEditor.Size = new System.Drawing.Size(600, 21);
            this.bccEditor.TabIndex = 7;
            // 
            // subjectLabel
            // 
            this.subjectLabel.Location = new System.Drawing.Point(12, 123);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(100, 20);
            this.subjectLabel.TabIndex = 8;
            this.subjectLabel.Text = "Betreff:";
            // 
            // subjectEditor
            // 
            this.subjectEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "MailSubject", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.subjectEditor.Location = new System.Drawing.Point(120, 120);
            this.subjectEditor.Name = "subjectEditor";
            this.subjectEditor.Size = new System.Drawing.Size(600, 21);
            this.subjectEditor.TabIndex = 9;
            // 
            // mailTextLabel
            // 
            this.mailTextLabel.Location = new System.Drawing.Point(12, 150);
            this.mailTextLabel.Name = "mailTextLabel";
            this.mailTextLabel.Size = new System.Drawing.Size(100, 20);
            this.mailTextLabel.TabIndex = 10;
            this.mailTextLabel.Text = "Text:";
            // 
            // mailTextEditor
            // 
            this.mailTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "MailTextHml", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mailTextEditor.Location = new System.Drawing.Point(120, 147);
            this.mailTextEditor.Multiline = true;
            this.mailTextEditor.Name = "mailTextEditor";
            this.mailTextEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.mailTextEditor.Size = new System.Drawing.Size(600, 300);
            this.mailTextEditor.TabIndex = 11;
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(120, 455);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(180, 23);
            this.helpButton.TabIndex = 12;
            this.helpButton.Text = "Dynamische Texte...";
            this.helpButton.Click += new System.EventHandler(this.OpenDynamicTextForm);
            // 
            // exportPage
            // 
            this.exportPage.Controls.Add(this.destinationGrid);
            this.exportPage.Controls.Add(this.addButton);
            this.exportPage.Controls.Add(this.editButton);
            this.exportPage.Controls.Add(this.deleteButton);
            this.exportPage.Location = new System.Drawing.Point(0, 0);
            this.exportPage.Name = "exportPage";
            this.exportPage.Size = new System.Drawing.Size(876, 530);
            // 
            // destinationGrid
            // 
            // OnDestinationRowDoubleClick edits the selected destinations (EditDestinationClick).
            this.destinationGrid.DataSource = this.jobDestinationBindingSource;
            this.destinationGrid.Location = new System.Drawing.Point(12, 12);
            this.destinationGrid.Name = "destinationGrid";
            this.destinationGrid.Size = new System.Drawing.Size(850, 450);
            this.destinationGrid.TabIndex = 0;
            this.destinationGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.OnDestinationRowDoubleClick);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(12, 470);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(100, 23);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "Neu";
            this.addButton.Click += new System.EventHandler(this.AddDestinationClick);
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(118, 470);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(100, 23);
            this.editButton.TabIndex = 2;
            this.editButton.Text = "Bearbeiten";
            this.editButton.Click += new System.EventHandler(this.EditDestinationClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(224, 470);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(100, 23);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.Text = "Löschen";
            this.deleteButton.Click += new System.EventHandler(this.DeleteDestinationClick);
            // 
            // parametersPage
            // 
            this.parametersPage.Controls.Add(this.parameterValuesGrid);
            this.parametersPage.Controls.Add(this.reloadButton);
            this.parametersPage.Controls.Add(this.refreshButton);
            this.parametersPage.Controls.Add(this.parameterValueGroup);
            this.parametersPage.Controls.Add(this.dynamicDateGroup);
            this.parametersPage.Controls.Add(this.multipleValuesGroup);
            this.parametersPage.Location = new System.Drawing.Point(0, 0);
            this.parametersPage.Name = "parametersPage";
            this.parametersPage.Size = new System.Drawing.Size(876, 530);
            // 
            // parameterValuesGrid
            // 
            this.parameterValuesGrid.DataSource = this.jobParameterBindingSource;
            this.parameterValuesGrid.Location = new System.Drawing.Point(12, 12);
            this.parameterValuesGrid.Name = "parameterValuesGrid";
            this.parameterValuesGrid.Size = new System.Drawing.Size(400, 450);
            this.parameterValuesGrid.TabIndex = 0;
            this.parameterValuesGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.OnParameterSelectionChanged);
            this.parameterValuesGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.OnParameterDoubleClick);
            // 
            // reloadButton
            // 
            this.reloadButton.Location = new System.Drawing.Point(12, 470);
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.Size = new System.Drawing.Size(180, 23);
            this.reloadButton.TabIndex = 1;
            this.reloadButton.Text = "Bericht neu einlesen";
            this.reloadButton.Click += new System.EventHandler(this.ApplyParameterValues);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(198, 470);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(140, 23);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = "Werte übernehmen";
            this.refreshButton.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // parameterValueGroup
            // 
            // UpdateParameterEditors shows the editors that fit the chosen parameter.
            this.parameterValueGroup.Controls.Add(this.booleanValueCheck);
            this.parameterValueGroup.Controls.Add(this.amountEditor);
            this.parameterValueGroup.Controls.Add(this.dateValueEditor);
            this.parameterValueGroup.Controls.Add(this.dateTimeValueEditor);
            this.parameterValueGroup.Controls.Add(this.integerValueEditor);
            this.parameterValueGroup.Controls.Add(this.textValueEditor);
            this.parameterValueGroup.Controls.Add(this.timeValueEditor);
            this.parameterValueGroup.Controls.Add(this.rangeStartLabel);
            this.parameterValueGroup.Controls.Add(this.dateRangeStartEditor);
            this.parameterValueGroup.Controls.Add(this.rangeEndLabel);
            this.parameterValueGroup.Controls.Add(this.rangeEndEditor);
            this.parameterValueGroup.Controls.Add(this.dateTimeRangeStartLabel);
            this.parameterValueGroup.Controls.Add(this.dateTimeRangeStartEditor);
            this.parameterValueGroup.Controls.Add(this.dateTimeRangeEndLabel);
            this.parameterValueGroup.Controls.Add(this.dateTimeRangeEndEditor);
            this.parameterValueGroup.Enabled = false;
            this.parameterValueGroup.Location = new System.Drawing.Point(420, 12);
            this.parameterValueGroup.Name = "parameterValueGroup";
            this.parameterValueGroup.Size = new System.Drawing.Size(440, 60);
            this.parameterValueGroup.TabIndex = 3;
            this.parameterValueGroup.Text = "Wert";
            // 
            // booleanValueCheck
            // 
            this.booleanValueCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.jobParameterBindingSource, "Bool", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.booleanValueCheck.Location = new System.Drawing.Point(12, 25);
            this.booleanValueCheck.Name = "booleanValueCheck";
            this.booleanValueCheck.Size = new System.Drawing.Size(200, 20);
            this.booleanValueCheck.TabIndex = 0;
            this.booleanValueCheck.Text = "Ja";
            this.booleanValueCheck.Visible = false;
            this.booleanValueCheck.CheckedChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // amountEditor
            // 
            this.amountEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "Currency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.amountEditor.Location = new System.Drawing.Point(12, 24);
            this.amountEditor.Name = "amountEditor";
            this.amountEditor.Size = new System.Drawing.Size(200, 21);
            this.amountEditor.TabIndex = 1;
            this.amountEditor.Visible = false;
            this.amountEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // dateValueEditor
            // 
            this.dateValueEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "Date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.dateValueEditor.Location = new System.Drawing.Point(12, 24);
            this.dateValueEditor.MaskInput = "{date}";
            this.dateValueEditor.Name = "dateValueEditor";
            this.dateValueEditor.Size = new System.Drawing.Size(200, 21);
            this.dateValueEditor.TabIndex = 2;
            this.dateValueEditor.Visible = false;
            this.dateValueEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // dateTimeValueEditor
            // 
            this.dateTimeValueEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "DateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.dateTimeValueEditor.Location = new System.Drawing.Point(12, 24);
            this.dateTimeValueEditor.MaskInput = "{date} {time}";
            this.dateTimeValueEditor.Name = "dateTimeValueEditor";
            this.dateTimeValueEditor.Size = new System.Drawing.Size(200, 21);
            this.dateTimeValueEditor.TabIndex = 3;
            this.dateTimeValueEditor.Visible = false;
            this.dateTimeValueEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // integerValueEditor
            // 
            this.integerValueEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "Number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.integerValueEditor.Location = new System.Drawing.Point(12, 24);
            this.integerValueEditor.Name = "integerValueEditor";
            this.integerValueEditor.Nullable = true;
            this.integerValueEditor.Size = new System.Drawing.Size(200, 21);
            this.integerValueEditor.TabIndex = 4;
            this.integerValueEditor.Visible = false;
            this.integerValueEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // textValueEditor
            // 
            this.textValueEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobParameterBindingSource, "String", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textValueEditor.Location = new System.Drawing.Point(12, 24);
            this.textValueEditor.Name = "textValueEditor";
            this.textValueEditor.Size = new System.Drawing.Size(414, 21);
            this.textValueEditor.TabIndex = 5;
            this.textValueEditor.Visible = false;
            this.textValueEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // timeValueEditor
            // 
            this.timeValueEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "Time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.timeValueEditor.Location = new System.Drawing.Point(12, 24);
            this.timeValueEditor.MaskInput = "{time}";
            this.timeValueEditor.Name = "timeValueEditor";
            this.timeValueEditor.Size = new System.Drawing.Size(200, 21);
            this.timeValueEditor.TabIndex = 6;
            this.timeValueEditor.Visible = false;
            this.timeValueEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // rangeStartLabel
            // 
            this.rangeStartLabel.Location = new System.Drawing.Point(12, 27);
            this.rangeStartLabel.Name = "rangeStartLabel";
            this.rangeStartLabel.Size = new System.Drawing.Size(36, 20);
            this.rangeStartLabel.TabIndex = 7;
            this.rangeStartLabel.Text = "Von:";
            this.rangeStartLabel.Visible = false;
            // 
            // dateRangeStartEditor
            // 
            this.dateRangeStartEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "DateRangeStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.dateRangeStartEditor.Location = new System.Drawing.Point(50, 24);
            this.dateRangeStartEditor.MaskInput = "{date}";
            this.dateRangeStartEditor.Name = "dateRangeStartEditor";
            this.dateRangeStartEditor.Size = new System.Drawing.Size(160, 21);
            this.dateRangeStartEditor.TabIndex = 8;
            this.dateRangeStartEditor.Visible = false;
            this.dateRangeStartEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // rangeEndLabel
            // 
            this.rangeEndLabel.Location = new System.Drawing.Point(222, 27);
            this.rangeEndLabel.Name = "rangeEndLabel";
            this.rangeEndLabel.Size = new System.Drawing.Size(36, 20);
            this.rangeEndLabel.TabIndex = 9;
            this.rangeEndLabel.Text = "Bis:";
            this.rangeEndLabel.Visible = false;
            // 
            // rangeEndEditor
            // 
            this.rangeEndEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "DateRangeEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.rangeEndEditor.Location = new System.Drawing.Point(260, 24);
            this.rangeEndEditor.MaskInput = "{date}";
            this.rangeEndEditor.Name = "rangeEndEditor";
            this.rangeEndEditor.Size = new System.Drawing.Size(160, 21);
            this.rangeEndEditor.TabIndex = 10;
            this.rangeEndEditor.Visible = false;
            this.rangeEndEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // dateTimeRangeStartLabel
            // 
            this.dateTimeRangeStartLabel.Location = new System.Drawing.Point(12, 27);
            this.dateTimeRangeStartLabel.Name = "dateTimeRangeStartLabel";
            this.dateTimeRangeStartLabel.Size = new System.Drawing.Size(36, 20);
            this.dateTimeRangeStartLabel.TabIndex = 11;
            this.dateTimeRangeStartLabel.Text = "Von:";
            this.dateTimeRangeStartLabel.Visible = false;
            // 
            // dateTimeRangeStartEditor
            // 
            this.dateTimeRangeStartEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "DateTimeRangeStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.dateTimeRangeStartEditor.Location = new System.Drawing.Point(50, 24);
            this.dateTimeRangeStartEditor.MaskInput = "{date} {time}";
            this.dateTimeRangeStartEditor.Name = "dateTimeRangeStartEditor";
            this.dateTimeRangeStartEditor.Size = new System.Drawing.Size(160, 21);
            this.dateTimeRangeStartEditor.TabIndex = 12;
            this.dateTimeRangeStartEditor.Visible = false;
            this.dateTimeRangeStartEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // dateTimeRangeEndLabel
            // 
            this.dateTimeRangeEndLabel.Location = new System.Drawing.Point(222, 27);
            this.dateTimeRangeEndLabel.Name = "dateTimeRangeEndLabel";
            this.dateTimeRangeEndLabel.Size = new System.Drawing.Size(36, 20);
            this.dateTimeRangeEndLabel.TabIndex = 13;
            this.dateTimeRangeEndLabel.Text = "Bis:";
            this.dateTimeRangeEndLabel.Visible = false;
            // 
            // dateTimeRangeEndEditor
            // 
            this.dateTimeRangeEndEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "DateTimeRangeEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.dateTimeRangeEndEditor.Location = new System.Drawing.Point(260, 24);
            this.dateTimeRangeEndEditor.MaskInput = "{date} {time}";
            this.dateTimeRangeEndEditor.Name = "dateTimeRangeEndEditor";
            this.dateTimeRangeEndEditor.Size = new System.Drawing.Size(160, 21);
            this.dateTimeRangeEndEditor.TabIndex = 14;
            this.dateTimeRangeEndEditor.Visible = false;
            this.dateTimeRangeEndEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // dynamicDateGroup
            // 
            // A dynamic date replaces the fixed date of a Date or DateTime parameter when delivered.
            this.dynamicDateGroup.Controls.Add(this.dynamicDateCombo);
            this.dynamicDateGroup.Controls.Add(this.offsetLabel);
            this.dynamicDateGroup.Controls.Add(this.dynamicOffsetEditor);
            this.dynamicDateGroup.Enabled = false;
            this.dynamicDateGroup.Location = new System.Drawing.Point(420, 78);
            this.dynamicDateGroup.Name = "dynamicDateGroup";
            this.dynamicDateGroup.Size = new System.Drawing.Size(440, 60);
            this.dynamicDateGroup.TabIndex = 4;
            this.dynamicDateGroup.Text = "Dynamisches Datum";
            // 
            // dynamicDateCombo
            // 
            this.dynamicDateCombo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "DynamicParameter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dynamicDateCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DisplayText = "(kein)";
            valueListItem2.DataValue = "Today";
            valueListItem2.DisplayText = "Heute";
            valueListItem3.DataValue = "Month";
            valueListItem3.DisplayText = "Heute, Monate versetzt";
            valueListItem4.DataValue = "FirstDayOfCurrentMonth";
            valueListItem4.DisplayText = "Erster Tag des Monats";
            valueListItem5.DataValue = "LastDayOfCurrentMonth";
            valueListItem5.DisplayText = "Letzter Tag des Monats";
            valueListItem6.DataValue = "FirstDayOfSpecifiedMonth";
            valueListItem6.DisplayText = "Erster Tag, Monate versetzt";
            valueListItem7.DataValue = "LastDayOfSpecifiedMonth";
            valueListItem7.DisplayText = "Letzter Tag, Monate versetzt";
            valueListItem8.DataValue = "FirstDayOfNextMonth";
            valueListItem8.DisplayText = "Erster Tag des nächsten Monats";
            valueListItem9.DataValue = "LastDayOfNextMonth";
            valueListItem9.DisplayText = "Letzter Tag des nächsten Monats";
            valueListItem10.DataValue = "Monday";
            valueListItem10.DisplayText = "Montag";
            valueListItem11.DataValue = "Tuesday";
            valueListItem11.DisplayText = "Dienstag";
            valueListItem12.DataValue = "Wednesday";
            valueListItem12.DisplayText = "Mittwoch";
            valueListItem13.DataValue = "Thursday";
            valueListItem13.DisplayText = "Donnerstag";
            valueListItem14.DataValue = "Friday";
            valueListItem14.DisplayText = "Freitag";
            valueListItem15.DataValue = "Saturday";
            valueListItem15.DisplayText = "Samstag";
            valueListItem16.DataValue = "Sunday";
            valueListItem16.DisplayText = "Sonntag";
            this.dynamicDateCombo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.dynamicDateCombo.Location = new System.Drawing.Point(12, 24);
            this.dynamicDateCombo.Name = "dynamicDateCombo";
            this.dynamicDateCombo.Size = new System.Drawing.Size(220, 21);
            this.dynamicDateCombo.TabIndex = 0;
            this.dynamicDateCombo.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // offsetLabel
            // 
            this.offsetLabel.Location = new System.Drawing.Point(246, 27);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Size = new System.Drawing.Size(60, 20);
            this.offsetLabel.TabIndex = 1;
            this.offsetLabel.Text = "Versatz:";
            // 
            // dynamicOffsetEditor
            // 
            this.dynamicOffsetEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobParameterBindingSource, "DynamicParameterValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.dynamicOffsetEditor.Location = new System.Drawing.Point(310, 24);
            this.dynamicOffsetEditor.Name = "dynamicOffsetEditor";
            this.dynamicOffsetEditor.Nullable = true;
            this.dynamicOffsetEditor.Size = new System.Drawing.Size(60, 21);
            this.dynamicOffsetEditor.TabIndex = 2;
            this.dynamicOffsetEditor.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // multipleValuesGroup
            // 
            this.multipleValuesGroup.Controls.Add(this.multipleTextEditor);
            this.multipleValuesGroup.Controls.Add(this.multipleIntegerEditor);
            this.multipleValuesGroup.Controls.Add(this.addValueButton);
            this.multipleValuesGroup.Controls.Add(this.removeValueButton);
            this.multipleValuesGroup.Controls.Add(this.listGrid);
            this.multipleValuesGroup.Enabled = false;
            this.multipleValuesGroup.Location = new System.Drawing.Point(420, 144);
            this.multipleValuesGroup.Name = "multipleValuesGroup";
            this.multipleValuesGroup.Size = new System.Drawing.Size(440, 318);
            this.multipleValuesGroup.TabIndex = 5;
            this.multipleValuesGroup.Text = "Mehrfachwerte";
            // 
            // multipleTextEditor
            // 
            this.multipleTextEditor.Location = new System.Drawing.Point(12, 24);
            this.multipleTextEditor.Name = "multipleTextEditor";
            this.multipleTextEditor.Size = new System.Drawing.Size(240, 21);
            this.multipleTextEditor.TabIndex = 0;
            this.multipleTextEditor.Visible = false;
            this.multipleTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnValueKeyDown);
            // 
            // multipleIntegerEditor
            // 
            this.multipleIntegerEditor.Location = new System.Drawing.Point(12, 24);
            this.multipleIntegerEditor.Name = "multipleIntegerEditor";
            this.multipleIntegerEditor.Size = new System.Drawing.Size(240, 21);
            this.multipleIntegerEditor.TabIndex = 1;
            this.multipleIntegerEditor.Visible = false;
            this.multipleIntegerEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnMultipleValueKeyDown);
            // 
            // addValueButton
            // 
            this.addValueButton.Location = new System.Drawing.Point(260, 23);
            this.addValueButton.Name = "addValueButton";
            this.addValueButton.Size = new System.Drawing.Size(80, 23);
            this.addValueButton.TabIndex = 2;
            this.addValueButton.Text = "Hinzufügen";
            this.addValueButton.Click += new System.EventHandler(this.CommitParameterValue);
            // 
            // removeValueButton
            // 
            this.removeValueButton.Location = new System.Drawing.Point(346, 23);
            this.removeValueButton.Name = "removeValueButton";
            this.removeValueButton.Size = new System.Drawing.Size(80, 23);
            this.removeValueButton.TabIndex = 3;
            this.removeValueButton.Text = "Entfernen";
            this.removeValueButton.Click += new System.EventHandler(this.DeleteSelectedValues);
            // 
            // listGrid
            // 
            this.listGrid.DataSource = this.valuesBindingSource;
            this.listGrid.Location = new System.Drawing.Point(12, 52);
            this.listGrid.Name = "listGrid";
            this.listGrid.Size = new System.Drawing.Size(414, 252);
            this.listGrid.TabIndex = 4;
            this.listGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            // 
            // connectionsPage
            // 
            this.connectionsPage.Controls.Add(this.connectionGrid);
            this.connectionsPage.Controls.Add(this.editConnectionButton);
            this.connectionsPage.Location = new System.Drawing.Point(0, 0);
            this.connectionsPage.Name = "connectionsPage";
            this.connectionsPage.Size = new System.Drawing.Size(876, 530);
            // 
            // connectionGrid
            // 
            this.connectionGrid.DataSource = this.jobConnectionBindingSource;
            this.connectionGrid.Location = new System.Drawing.Point(12, 12);
            this.connectionGrid.Name = "connectionGrid";
            this.connectionGrid.Size = new System.Drawing.Size(850, 450);
            this.connectionGrid.TabIndex = 0;
            this.connectionGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.OnConnectionRowDoubleClick);
            // 
            // editConnectionButton
            // 
            this.editConnectionButton.Location = new System.Drawing.Point(12, 470);
            this.editConnectionButton.Name = "editConnectionButton";
            this.editConnectionButton.Size = new System.Drawing.Size(100, 23);
            this.editConnectionButton.TabIndex = 1;
            this.editConnectionButton.Text = "Bearbeiten";
            this.editConnectionButton.Click += new System.EventHandler(this.EditConnection);
            // 
            // emptyReportPage
            // 
            this.emptyReportPage.Controls.Add(this.emptyReportLabel);
            this.emptyReportPage.Controls.Add(this.emptyReportHandlingCombo);
            this.emptyReportPage.Controls.Add(this.emptySubjectLabel);
            this.emptyReportPage.Controls.Add(this.emptySubjectEditor);
            this.emptyReportPage.Controls.Add(this.emptyBodyLabel);
            this.emptyReportPage.Controls.Add(this.emptyBodyEditor);
            this.emptyReportPage.Controls.Add(this.ugNotifyRecipient);
            this.emptyReportPage.Location = new System.Drawing.Point(0, 0);
            this.emptyReportPage.Name = "emptyReportPage";
            this.emptyReportPage.Size = new System.Drawing.Size(876, 530);
            // 
            // emptyReportLabel
            // 
            this.emptyReportLabel.Location = new System.Drawing.Point(12, 15);
            this.emptyReportLabel.Name = "emptyReportLabel";
            this.emptyReportLabel.Size = new System.Drawing.Size(100, 20);
            this.emptyReportLabel.TabIndex = 0;
            this.emptyReportLabel.Text = "Verhalten:";
            // 
            // emptyReportHandlingCombo
            // 
            // PopulateEmptyReportOptions adds the options 0-3 the delivery reads.
            this.emptyReportHandlingCombo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.jobBindingSource, "EmptyReportHandlingOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emptyReportHandlingCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.emptyReportHandlingCombo.Location = new System.Drawing.Point(120, 12);
            this.emptyReportHandlingCombo.Name = "emptyReportHandlingCombo";
            this.emptyReportHandlingCombo.Size = new System.Drawing.Size(300, 21);
            this.emptyReportHandlingCombo.TabIndex = 1;
            // 
            // emptySubjectLabel
            // 
            this.emptySubjectLabel.Location = new System.Drawing.Point(12, 42);
            this.emptySubjectLabel.Name = "emptySubjectLabel";
            this.emptySubjectLabel.Size = new System.Drawing.Size(100, 20);
            this.emptySubjectLabel.TabIndex = 2;
            this.emptySubjectLabel.Text = "Betreff:";
            // 
            // emptySubjectEditor
            // 
            this.emptySubjectEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "EmptyReportNotifySubject", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emptySubjectEditor.Location = new System.Drawing.Point(120, 39);
            this.emptySubjectEditor.Name = "emptySubjectEditor";
            this.emptySubjectEditor.Size = new System.Drawing.Size(600, 21);
            this.emptySubjectEditor.TabIndex = 3;
            // 
            // emptyBodyLabel
            // 
            this.emptyBodyLabel.Location = new System.Drawing.Point(12, 69);
            this.emptyBodyLabel.Name = "emptyBodyLabel";
            this.emptyBodyLabel.Size = new System.Drawing.Size(100, 20);
            this.emptyBodyLabel.TabIndex = 4;
            this.emptyBodyLabel.Text = "Text:";
            // 
            // emptyBodyEditor
            // 
            this.emptyBodyEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jobBindingSource, "EmptyReportNotifyBody", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emptyBodyEditor.Location = new System.Drawing.Point(120, 66);
            this.emptyBodyEditor.Multiline = true;
            this.emptyBodyEditor.Name = "emptyBodyEditor";
            this.emptyBodyEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.emptyBodyEditor.Size = new System.Drawing.Size(600, 120);
            this.emptyBodyEditor.TabIndex = 5;
            // 
            // ugNotifyRecipient
            // 
            // No job data holds notify recipients; ApplyLicenseFeatures only sets its row
            // selector header.
            this.ugNotifyRecipient.Location = new System.Drawing.Point(120, 194);
            this.ugNotifyRecipient.Name = "ugNotifyRecipient";
            this.ugNotifyRecipient.Size = new System.Drawing.Size(600, 120);
            this.ugNotifyRecipient.TabIndex = 6;
            this.ugNotifyRecipient.Visible = false;
            // 
            // propertiesTabPage
            // 
            this.propertiesTabPage.Controls.Add(this.analyseReportButton);
            this.propertiesTabPage.Controls.Add(this.tabControl);
            this.propertiesTabPage.Location = new System.Drawing.Point(0, 0);
            this.propertiesTabPage.Name = "propertiesTabPage";
            this.propertiesTabPage.Size = new System.Drawing.Size(876, 530);
            // 
            // analyseReportButton
            // 
            this.analyseReportButton.Location = new System.Drawing.Point(12, 8);
            this.analyseReportButton.Name = "analyseReportButton";
            this.analyseReportButton.Size = new System.Drawing.Size(160, 23);
            this.analyseReportButton.TabIndex = 0;
            this.analyseReportButton.Text = "Bericht analysieren";
            this.analyseReportButton.Click += new System.EventHandler(this.AnalyseReportClick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.sharedControlsPage);
            this.tabControl.Controls.Add(this.connectionTabPage);
            this.tabControl.Controls.Add(this.parameterTabPage);
            this.tabControl.Controls.Add(this.tablesTabPage);
            this.tabControl.Controls.Add(this.valuesTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SharedControlsPage = this.sharedControlsPage;
            this.tabControl.Size = new System.Drawing.Size(876, 492);
            this.tabControl.TabIndex = 1;
            ultraTab9.Key = "tpReportConnections";
            ultraTab9.TabPage = this.connectionTabPage;
            ultraTab9.Text = "Verbindungen";
            ultraTab10.Key = "tpReportParameters";
            ultraTab10.TabPage = this.parameterTabPage;
            ultraTab10.Text = "Parameter";
            ultraTab11.Key = "tpReportTables";
            ultraTab11.TabPage = this.tablesTabPage;
            ultraTab11.Text = "Tabellen";
            ultraTab12.Key = "tpReportParameterDefinitions";
            ultraTab12.TabPage = this.valuesTabPage;
            ultraTab12.Text = "Parameterdefinitionen";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12});
            // 
            // sharedControlsPage
            // 
            this.sharedControlsPage.Location = new System.Drawing.Point(0, 0);
            this.sharedControlsPage.Name = "sharedControlsPage";
            this.sharedControlsPage.Size = new System.Drawing.Size(872, 466);
            // 
            // connectionTabPage
            // 
            this.connectionTabPage.Controls.Add(this.connectionSplitter);
            this.connectionTabPage.Location = new System.Drawing.Point(0, 0);
            this.connectionTabPage.Name = "connectionTabPage";
            this.connectionTabPage.Size = new System.Drawing.Size(872, 466);
            // 
            // connectionSplitter
            // 
            this.connectionSplitter.Panel1.Controls.Add(this.reportConnectionGrid);
            this.connectionSplitter.Panel2.Controls.Add(this.logonPropertiesGrid);
            this.connectionSplitter.Panel2.Controls.Add(this.attributesGrid);
            this.connectionSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectionSplitter.Location = new System.Drawing.Point(0, 0);
            this.connectionSplitter.Name = "connectionSplitter";
            this.connectionSplitter.Size = new System.Drawing.Size(872, 466);
            this.connectionSplitter.SplitterDistance = 430;
            // 
            // reportConnectionGrid
            // 
            this.reportConnectionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportConnectionGrid.Location = new System.Drawing.Point(0, 0);
            this.reportConnectionGrid.Name = "reportConnectionGrid";
            this.reportConnectionGrid.Size = new System.Drawing.Size(430, 466);
            this.reportConnectionGrid.TabIndex = 0;
            this.reportConnectionGrid.Click += new System.EventHandler(this.ShowConnectionDetails);
            // 
            // logonPropertiesGrid
            // 
            this.logonPropertiesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logonPropertiesGrid.Location = new System.Drawing.Point(0, 200);
            this.logonPropertiesGrid.Name = "logonPropertiesGrid";
            this.logonPropertiesGrid.Size = new System.Drawing.Size(438, 266);
            this.logonPropertiesGrid.TabIndex = 0;
            // 
            // attributesGrid
            // 
            this.attributesGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.attributesGrid.Location = new System.Drawing.Point(0, 0);
            this.attributesGrid.Name = "attributesGrid";
            this.attributesGrid.Size = new System.Drawing.Size(438, 200);
            this.attributesGrid.TabIndex = 1;
            // 
            // parameterTabPage
            // 
            this.parameterTabPage.Controls.Add(this.parameterSplitter);
            this.parameterTabPage.Location = new System.Drawing.Point(0, 0);
            this.parameterTabPage.Name = "parameterTabPage";
            this.parameterTabPage.Size = new System.Drawing.Size(872, 466);
            // 
            // parameterSplitter
            // 
            this.parameterSplitter.Panel1.Controls.Add(this.parameterFieldGrid);
            this.parameterSplitter.Panel2.Controls.Add(this.defaultValuesGrid);
            this.parameterSplitter.Panel2.Controls.Add(this.currentValuesGrid);
            this.parameterSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterSplitter.Location = new System.Drawing.Point(0, 0);
            this.parameterSplitter.Name = "parameterSplitter";
            this.parameterSplitter.Size = new System.Drawing.Size(872, 466);
            this.parameterSplitter.SplitterDistance = 430;
            // 
            // parameterFieldGrid
            // 
            // A click on a parameter shows its current and default values.
            this.parameterFieldGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterFieldGrid.Location = new System.Drawing.Point(0, 0);
            this.parameterFieldGrid.Name = "parameterFieldGrid";
            this.parameterFieldGrid.Size = new System.Drawing.Size(430, 466);
            this.parameterFieldGrid.TabIndex = 0;
            this.parameterFieldGrid.Click += new System.EventHandler(this.ShowParameterValues);
            // 
            // defaultValuesGrid
            // 
            this.defaultValuesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultValuesGrid.Location = new System.Drawing.Point(0, 200);
            this.defaultValuesGrid.Name = "defaultValuesGrid";
            this.defaultValuesGrid.Size = new System.Drawing.Size(438, 266);
            this.defaultValuesGrid.TabIndex = 0;
            // 
            // currentValuesGrid
            // 
            this.currentValuesGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.currentValuesGrid.Location = new System.Drawing.Point(0, 0);
            this.currentValuesGrid.Name = "currentValuesGrid";
            this.currentValuesGrid.Size = new System.Drawing.Size(438, 200);
            this.currentValuesGrid.TabIndex = 1;
            // 
            // tablesTabPage
            // 
            this.tablesTabPage.Controls.Add(this.tablesSplitter);
            this.tablesTabPage.Location = new System.Drawing.Point(0, 0);
            this.tablesTabPage.Name = "tablesTabPage";
            this.tablesTabPage.Size = new System.Drawing.Size(872, 466);
            // 
            // tablesSplitter
            // 
            this.tablesSplitter.Panel1.Controls.Add(this.tablesGrid);
            this.tablesSplitter.Panel2.Controls.Add(this.tableFieldsGrid);
            this.tablesSplitter.Panel2.Controls.Add(this.connectionInfoGrid);
            this.tablesSplitter.Panel2.Controls.Add(this.connectionPropertyGrid);
            this.tablesSplitter.Panel2.Controls.Add(this.tableNameLabel);
            this.tablesSplitter.Panel2.Controls.Add(this.reportNameLabel);
            this.tablesSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablesSplitter.Location = new System.Drawing.Point(0, 0);
            this.tablesSplitter.Name = "tablesSplitter";
            this.tablesSplitter.Size = new System.Drawing.Size(872, 466);
            this.tablesSplitter.SplitterDistance = 430;
            // 
            // tablesGrid
            // 
            this.tablesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablesGrid.Location = new System.Drawing.Point(0, 0);
            this.tablesGrid.Name = "tablesGrid";
            this.tablesGrid.Size = new System.Drawing.Size(430, 466);
            this.tablesGrid.TabIndex = 0;
            this.tablesGrid.Click += new System.EventHandler(this.ShowTableDetails);
            // 
            // tableFieldsGrid
            // 
            this.tableFieldsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableFieldsGrid.Location = new System.Drawing.Point(0, 40);
            this.tableFieldsGrid.Name = "tableFieldsGrid";
            this.tableFieldsGrid.Size = new System.Drawing.Size(218, 306);
            this.tableFieldsGrid.TabIndex = 0;
            // 
            // connectionInfoGrid
            // 
            this.connectionInfoGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.connectionInfoGrid.Location = new System.Drawing.Point(0, 346);
            this.connectionInfoGrid.Name = "connectionInfoGrid";
            this.connectionInfoGrid.Size = new System.Drawing.Size(218, 120);
            this.connectionInfoGrid.TabIndex = 1;
            // 
            // connectionPropertyGrid
            // 
            this.connectionPropertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.connectionPropertyGrid.Location = new System.Drawing.Point(218, 40);
            this.connectionPropertyGrid.Name = "connectionPropertyGrid";
            this.connectionPropertyGrid.Size = new System.Drawing.Size(220, 426);
            this.connectionPropertyGrid.TabIndex = 2;
            this.connectionPropertyGrid.ToolbarVisible = false;
            // 
            // tableNameLabel
            // 
            this.tableNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableNameLabel.Location = new System.Drawing.Point(0, 20);
            this.tableNameLabel.Name = "tableNameLabel";
            this.tableNameLabel.Size = new System.Drawing.Size(438, 20);
            this.tableNameLabel.TabIndex = 3;
            // 
            // reportNameLabel
            // 
            this.reportNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportNameLabel.Location = new System.Drawing.Point(0, 0);
            this.reportNameLabel.Name = "reportNameLabel";
            this.reportNameLabel.Size = new System.Drawing.Size(438, 20);
            this.reportNameLabel.TabIndex = 4;
            // 
            // valuesTabPage
            // 
            this.valuesTabPage.Controls.Add(this.loadPreviewButton);
            this.valuesTabPage.Controls.Add(this.previewGrid);
            this.valuesTabPage.Location = new System.Drawing.Point(0, 0);
            this.valuesTabPage.Name = "valuesTabPage";
            this.valuesTabPage.Size = new System.Drawing.Size(872, 466);
            // 
            // loadPreviewButton
            // 
            this.loadPreviewButton.Location = new System.Drawing.Point(12, 8);
            this.loadPreviewButton.Name = "loadPreviewButton";
            this.loadPreviewButton.Size = new System.Drawing.Size(200, 23);
            this.loadPreviewButton.TabIndex = 0;
            this.loadPreviewButton.Text = "Parameterdefinitionen laden";
            this.loadPreviewButton.Click += new System.EventHandler(this.LoadReportParameters);
            // 
            // previewGrid
            // 
            this.previewGrid.Location = new System.Drawing.Point(12, 38);
            this.previewGrid.Name = "previewGrid";
            this.previewGrid.Size = new System.Drawing.Size(848, 420);
            this.previewGrid.TabIndex = 1;
            // 
            // buttonPanel
            // 
            this.buttonPanel.ClientArea.Controls.Add(this.applyButton);
            this.buttonPanel.ClientArea.Controls.Add(this.saveButton);
            this.buttonPanel.ClientArea.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 556);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(880, 44);
            this.buttonPanel.TabIndex = 1;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(560, 9);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(100, 25);
            this.applyButton.TabIndex = 0;
            this.applyButton.Text = "Übernehmen";
            this.applyButton.Click += new System.EventHandler(this.ApplyChangesClick);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(666, 9);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 25);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Speichern";
            this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(772, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 25);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // frmJobAdd
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(880, 600);
            this.Controls.Add(this.detailTabControl);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJobAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Job";
            this.Load += new System.EventHandler(this.PopulateEmptyReportOptions);
            ((System.ComponentModel.ISupportInitialize)(this.jobBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobParameterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobDestinationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobConnectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTabControl)).EndInit();
            this.detailTabControl.ResumeLayout(false);
            this.buttonPanel.ClientArea.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.generalPage.ResumeLayout(false);
            this.generalPage.PerformLayout();
            this.schedulePage.ResumeLayout(false);
            this.schedulePage.PerformLayout();
            this.recipientsPage.ResumeLayout(false);
            this.recipientsPage.PerformLayout();
            this.exportPage.ResumeLayout(false);
            this.exportPage.PerformLayout();
            this.parametersPage.ResumeLayout(false);
            this.parametersPage.PerformLayout();
            this.connectionsPage.ResumeLayout(false);
            this.connectionsPage.PerformLayout();
            this.emptyReportPage.ResumeLayout(false);
            this.emptyReportPage.PerformLayout();
            this.propertiesTabPage.ResumeLayout(false);
            this.propertiesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportPathEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseGroupBox)).EndInit();
            this.licenseGroupBox.ResumeLayout(false);
            this.licenseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.everyMinuteGroup)).EndInit();
            this.everyMinuteGroup.ResumeLayout(false);
            this.everyMinuteGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minuteIntervalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyGroup)).EndInit();
            this.hourlyGroup.ResumeLayout(false);
            this.hourlyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hourIntervalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayGroup)).EndInit();
            this.dayGroup.ResumeLayout(false);
            this.dayGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyGroup)).EndInit();
            this.dailyGroup.ResumeLayout(false);
            this.dailyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayIntervalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyMondayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyTuesdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyWednesdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyThursdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyFridayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySaturdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySundayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyGroup)).EndInit();
            this.weeklyGroup.ResumeLayout(false);
            this.weeklyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekIntervalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mondayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuesdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wednesdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thursdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fridayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturdayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sundayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyGroup)).EndInit();
            this.monthlyGroup.ResumeLayout(false);
            this.monthlyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayOfMonthEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastDayOfMonthCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.janCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.febCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aprCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mayCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.junCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.julCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.augCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.octCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.novCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enableDateCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailFromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bccEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterValuesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterValueGroup)).EndInit();
            this.parameterValueGroup.ResumeLayout(false);
            this.parameterValueGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.booleanValueCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeStartEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeEndEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeRangeStartEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeRangeEndEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDateGroup)).EndInit();
            this.dynamicDateGroup.ResumeLayout(false);
            this.dynamicDateGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDateCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicOffsetEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multipleValuesGroup)).EndInit();
            this.multipleValuesGroup.ResumeLayout(false);
            this.multipleValuesGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multipleTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multipleIntegerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyReportHandlingCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySubjectEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyBodyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugNotifyRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.connectionTabPage.ResumeLayout(false);
            this.connectionTabPage.PerformLayout();
            this.parameterTabPage.ResumeLayout(false);
            this.parameterTabPage.PerformLayout();
            this.tablesTabPage.ResumeLayout(false);
            this.tablesTabPage.PerformLayout();
            this.valuesTabPage.ResumeLayout(false);
            this.valuesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSplitter)).EndInit();
            this.connectionSplitter.Panel1.ResumeLayout(false);
            this.connectionSplitter.Panel2.ResumeLayout(false);
            this.connectionSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportConnectionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logonPropertiesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attributesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterSplitter)).EndInit();
            this.parameterSplitter.Panel1.ResumeLayout(false);
            this.parameterSplitter.Panel2.ResumeLayout(false);
            this.parameterSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterFieldGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultValuesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentValuesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablesSplitter)).EndInit();
            this.tablesSplitter.Panel1.ResumeLayout(false);
            this.tablesSplitter.Panel2.ResumeLayout(false);
            this.tablesSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFieldsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionInfoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).EndInit();
            this.ResumeLayout(false);
        }

        // Captions, buttons and editors that only the layout above uses; the control fields the
        // code uses are declared in frmJobAdd.cs.
        private System.Windows.Forms.BindingSource jobDestinationBindingSource;
        private System.Windows.Forms.BindingSource jobConnectionBindingSource;
        private Infragistics.Win.Misc.UltraButton applyButton;
        private Infragistics.Win.Misc.UltraLabel nameLabel;
        private Infragistics.Win.Misc.UltraLabel descriptionLabel;
        private Infragistics.Win.Misc.UltraLabel sourceFileLabel;
        private Infragistics.Win.Misc.UltraButton openFolderButton;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor minuteIntervalEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor hourIntervalEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dayDateTimeEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dayIntervalEditor;
        private Infragistics.Win.Misc.UltraLabel dailyLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dailyTimeEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dailyMondayCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dailyTuesdayCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dailyWednesdayCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dailyThursdayCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dailyFridayCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dailySaturdayCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dailySundayCheck;
        private Infragistics.Win.Misc.UltraButton dailyAllButton;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor weekIntervalEditor;
        private Infragistics.Win.Misc.UltraLabel weekLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor weeklyTimeEditor;
        private Infragistics.Win.Misc.UltraButton weeklyAllButton;
        private Infragistics.Win.Misc.UltraLabel monthTimeLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor monthlyTimeEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor janCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor febCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor marCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor aprCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mayCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor junCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor julCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor augCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor sepCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor octCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor novCheck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor decCheck;
        private Infragistics.Win.Misc.UltraButton q1Button;
        private Infragistics.Win.Misc.UltraButton q2Button;
        private Infragistics.Win.Misc.UltraButton q3Button;
        private Infragistics.Win.Misc.UltraButton q4Button;
        private Infragistics.Win.Misc.UltraButton allMonthsButton;
        private Infragistics.Win.Misc.UltraLabel mailFromLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mailFromEditor;
        private Infragistics.Win.Misc.UltraLabel ccLabel;
        private Infragistics.Win.Misc.UltraLabel bccLabel;
        private Infragistics.Win.Misc.UltraLabel subjectLabel;
        private Infragistics.Win.Misc.UltraLabel mailTextLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mailTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dynamicDateCombo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dynamicOffsetEditor;
        private Infragistics.Win.Misc.UltraButton editConnectionButton;
        private Infragistics.Win.Misc.UltraLabel emptyReportLabel;
        private Infragistics.Win.Misc.UltraLabel emptySubjectLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor emptySubjectEditor;
        private Infragistics.Win.Misc.UltraLabel emptyBodyLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor emptyBodyEditor;
    }
}
