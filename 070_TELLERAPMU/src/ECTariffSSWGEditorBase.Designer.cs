namespace TELLERA.PMU
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Diagnostics;

    using TELLERA.AppFwk;

    public partial class ECTariffSSWGEditorBase : ECPMUEditor
    {
        #region Component Designer generated code
        /// <summary>
        /// Designer-generated layout; each SuspendLayout/BeginInit is paired with a
        /// ResumeLayout/EndInit at the end, so the pairs must stay matched.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTariffHeader = new TELLERA.PMU.ECResizeablePanel();
            this.pnlOperatingMode = new TELLERA.PMU.ECResizeablePanel();
            this.lblTariffOperatingMode = new System.Windows.Forms.Label();
            this.cbOperatingMode = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.tbcTariffRelatedInfo = new System.Windows.Forms.TabControl();
            this.tbpCalendar = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlCalendar = new TELLERA.PMU.ECResizeablePanel();
            this.cgbCalendar = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.tbcActivityCalendar = new System.Windows.Forms.TabControl();
            this.tbpDayProfiles = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlDayProfiles = new TELLERA.PMU.ECResizeablePanel();
            this.pnlDayProfilesList = new TELLERA.PMU.ECResizeablePanel();
            this.dgvDayActions = new System.Windows.Forms.DataGridView();
            this.dgcDayTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSwitchingTimesGraphic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSwitchingTimesText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlAddDayProfile = new TELLERA.PMU.ECResizeablePanel();
            this.rb30Mins = new System.Windows.Forms.RadioButton();
            this.rb60Mins = new System.Windows.Forms.RadioButton();
            this.lblMinimumStep = new System.Windows.Forms.Label();
            this.lblDayProfile = new System.Windows.Forms.Label();
            this.cbDayProfileList = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.btnAddDayProfile = new System.Windows.Forms.Button();
            this.btnEditDayProfile = new System.Windows.Forms.Button();
            this.btnDeleteDayProfile = new System.Windows.Forms.Button();
            this.pnlContactorEditor = new TELLERA.PMU.ECResizeablePanel();
            this.contactorScriptSelectorEditorSSWG1 = new TELLERA.PMU.ECScriptSelectorContactorEditorSSWG();
            this.pnlSimpleRatesEditor = new TELLERA.PMU.ECResizeablePanel();
            this.sseGenericRates = new TELLERA.PMU.ECGenericRatesScriptSelectorEditor();
            this.tbpWeekProfiles = new TELLERA.PMU.ECCheckedTabPage();
            this.dgvWeekProfileList = new System.Windows.Forms.DataGridView();
            this.dgcWeekListID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWeekListWeekName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWeekProfileDown = new System.Windows.Forms.Button();
            this.btnWeekProfileUp = new System.Windows.Forms.Button();
            this.lblWeekProfile = new System.Windows.Forms.Label();
            this.dgvWeekdays = new System.Windows.Forms.DataGridView();
            this.dgcWeekDayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWeekDaySelection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnEditWeekProfile = new System.Windows.Forms.Button();
            this.btnDeleteWeekProfile = new System.Windows.Forms.Button();
            this.btnAddWeekProfile = new System.Windows.Forms.Button();
            this.tbpSeasonProfiles = new TELLERA.PMU.ECCheckedTabPage();
            this.spcSeasonsAndSpecialDays = new System.Windows.Forms.SplitContainer();
            this.spcSeasons = new System.Windows.Forms.SplitContainer();
            this.tbcSeasonCalendar = new System.Windows.Forms.TabControl();
            this.tbpMonths = new TELLERA.PMU.ECCheckedTabPage();
            this.dgvMonthViewCOD = new System.Windows.Forms.DataGridView();
            this.dgcMonthViewMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMonthViewData = new System.Windows.Forms.DataGridViewImageColumn();
            this.tbpDays = new TELLERA.PMU.ECCheckedTabPage();
            this.dgvDayViewCOD = new System.Windows.Forms.DataGridView();
            this.dgcDayViewDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDayViewData = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvSeasonProfiles = new System.Windows.Forms.DataGridView();
            this.dgcSeasonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSeasonStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWeekName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlWeeks = new TELLERA.PMU.ECResizeablePanel();
            this.pnlWeekButtons = new TELLERA.PMU.ECResizeablePanel();
            this.btnAddSpecialDay = new System.Windows.Forms.Button();
            this.rbWeek1 = new System.Windows.Forms.RadioButton();
            this.rbWeek11 = new System.Windows.Forms.RadioButton();
            this.rbWeek3 = new System.Windows.Forms.RadioButton();
            this.rbWeek4 = new System.Windows.Forms.RadioButton();
            this.rbWeek9 = new System.Windows.Forms.RadioButton();
            this.rbWeek2 = new System.Windows.Forms.RadioButton();
            this.rbWeek10 = new System.Windows.Forms.RadioButton();
            this.rbWeek6 = new System.Windows.Forms.RadioButton();
            this.rbWeek5 = new System.Windows.Forms.RadioButton();
            this.rbWeek12 = new System.Windows.Forms.RadioButton();
            this.rbWeek7 = new System.Windows.Forms.RadioButton();
            this.rbWeek8 = new System.Windows.Forms.RadioButton();
            this.btnClearSeasons = new System.Windows.Forms.Button();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.btnDeleteSpecialDay = new System.Windows.Forms.Button();
            this.dgvSpecialDays = new System.Windows.Forms.DataGridView();
            this.dgcSpecialDayIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSpecialDayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSpecialDayProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCalendarName = new TELLERA.PMU.ECResizeablePanel();
            this.txtCalendarName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblCalendarName = new System.Windows.Forms.Label();
            this.tbpBlockConfig = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlBlockThresholds = new TELLERA.PMU.ECResizeablePanel();
            this.cgbBlockThresholds = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.pnlBlockThresholdsEditor = new TELLERA.PMU.ECResizeablePanel();
            this.dgvThresholds = new System.Windows.Forms.DataGridView();
            this.dgcThresholdScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThreshold8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcThresholdCombined = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsEditThresholds = new System.Windows.Forms.ToolStrip();
            this.tsbAddNewThreshold = new System.Windows.Forms.ToolStripButton();
            this.tsbEditThresholds = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteThresholds = new System.Windows.Forms.ToolStripButton();
            this.pnlBlockConfig = new TELLERA.PMU.ECResizeablePanel();
            this.cgbBlockConfig = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblBlockStartTime = new System.Windows.Forms.Label();
            this.dtpBlockStartTime = new System.Windows.Forms.DateTimePicker();
            this.cbBlockUnit = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.nudBlockPeriod = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblBlockPeriod = new System.Windows.Forms.Label();
            this.tbpPrice = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlPriceExport = new TELLERA.PMU.ECResizeablePanel();
            this.cgbPriceExport = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.dgvPriceExport = new System.Windows.Forms.DataGridView();
            this.dgcPriceExportRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPriceExportPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPriceBlocks = new TELLERA.PMU.ECResizeablePanel();
            this.cgbPriceBlocks = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.dgvPriceBlocks = new System.Windows.Forms.DataGridView();
            this.dgcPriceBlocksRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPriceBlocks1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPriceBlocks2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPriceBlocks3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPriceBlocks4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPriceImport = new TELLERA.PMU.ECResizeablePanel();
            this.cgbPriceImport = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.dgvPriceImport = new System.Windows.Forms.DataGridView();
            this.dgcPriceImportRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPriceImportPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPriceWarning = new TELLERA.PMU.ECResizeablePanel();
            this.lblPriceWarning = new System.Windows.Forms.Label();
            this.tbpPriceRelated = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlStandingCharge = new TELLERA.PMU.ECResizeablePanel();
            this.cgbStandingCharge = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.nudStandingCharge = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblStandingCharge = new System.Windows.Forms.Label();
            this.lblPoundsPerDay = new System.Windows.Forms.Label();
            this.pnlExchangeRate = new TELLERA.PMU.ECResizeablePanel();
            this.cgbExchangeRate = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblExchangeRate = new System.Windows.Forms.Label();
            this.nudCurrency = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.tbpRateLabels = new TELLERA.PMU.ECCheckedTabPage();
            this.spcRateLabels = new System.Windows.Forms.SplitContainer();
            this.pnlRateLabelsImport = new TELLERA.PMU.ECResizeablePanel();
            this.cgbRateLabelsImport = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.dgvRateLabelsImport = new System.Windows.Forms.DataGridView();
            this.dgcRateLabelsImportRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRateLabelsImportLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlRateLabelsExport = new TELLERA.PMU.ECResizeablePanel();
            this.cgbRateLabelsExport = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.dgvRateLabelsExport = new System.Windows.Forms.DataGridView();
            this.dgcRateLabelsExportRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRateLabelsExportLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEditThresholds = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddThreshold = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditThreshold = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteThreshold = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTariffHeader.SuspendLayout();
            this.pnlOperatingMode.SuspendLayout();
            this.tbcTariffRelatedInfo.SuspendLayout();
            this.tbpCalendar.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.cgbCalendar.SuspendLayout();
            this.tbcActivityCalendar.SuspendLayout();
            this.tbpDayProfiles.SuspendLayout();
            this.pnlDayProfiles.SuspendLayout();
            this.pnlDayProfilesList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayActions)).BeginInit();
            this.pnlAddDayProfile.SuspendLayout();
            this.pnlContactorEditor.SuspendLayout();
            this.pnlSimpleRatesEditor.SuspendLayout();
            this.tbpWeekProfiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekProfileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekdays)).BeginInit();
            this.tbpSeasonProfiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcSeasonsAndSpecialDays)).BeginInit();
            this.spcSeasonsAndSpecialDays.Panel1.SuspendLayout();
            this.spcSeasonsAndSpecialDays.Panel2.SuspendLayout();
            this.spcSeasonsAndSpecialDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcSeasons)).BeginInit();
            this.spcSeasons.Panel1.SuspendLayout();
            this.spcSeasons.Panel2.SuspendLayout();
            this.spcSeasons.SuspendLayout();
            this.tbcSeasonCalendar.SuspendLayout();
            this.tbpMonths.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthViewCOD)).BeginInit();
            this.tbpDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayViewCOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeasonProfiles)).BeginInit();
            this.pnlWeeks.SuspendLayout();
            this.pnlWeekButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDays)).BeginInit();
            this.pnlCalendarName.SuspendLayout();
            this.tbpBlockConfig.SuspendLayout();
            this.pnlBlockThresholds.SuspendLayout();
            this.cgbBlockThresholds.SuspendLayout();
            this.pnlBlockThresholdsEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThresholds)).BeginInit();
            this.tsEditThresholds.SuspendLayout();
            this.pnlBlockConfig.SuspendLayout();
            this.cgbBlockConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlockPeriod)).BeginInit();
            this.tbpPrice.SuspendLayout();
            this.pnlPriceExport.SuspendLayout();
            this.cgbPriceExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceExport)).BeginInit();
            this.pnlPriceBlocks.SuspendLayout();
            this.cgbPriceBlocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceBlocks)).BeginInit();
            this.pnlPriceImport.SuspendLayout();
            this.cgbPriceImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceImport)).BeginInit();
            this.pnlPriceWarning.SuspendLayout();
            this.tbpPriceRelated.SuspendLayout();
            this.pnlStandingCharge.SuspendLayout();
            this.cgbStandingCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStandingCharge)).BeginInit();
            this.pnlExchangeRate.SuspendLayout();
            this.cgbExchangeRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrency)).BeginInit();
            this.tbpRateLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcRateLabels)).BeginInit();
            this.spcRateLabels.Panel1.SuspendLayout();
            this.spcRateLabels.Panel2.SuspendLayout();
            this.spcRateLabels.SuspendLayout();
            this.pnlRateLabelsImport.SuspendLayout();
            this.cgbRateLabelsImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateLabelsImport)).BeginInit();
            this.pnlRateLabelsExport.SuspendLayout();
            this.cgbRateLabelsExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateLabelsExport)).BeginInit();
            this.cmsEditThresholds.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTariffHeader
            // 
            this.pnlTariffHeader.Controls.Add(this.pnlOperatingMode);
            this.pnlTariffHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTariffHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlTariffHeader.Name = "pnlTariffHeader";
            this.pnlTariffHeader.Size = new System.Drawing.Size(1141, 70);
            this.pnlTariffHeader.TabIndex = 2;
            // 
            // pnlOperatingMode
            // 
            this.pnlOperatingMode.Controls.Add(this.lblTariffOperatingMode);
            this.pnlOperatingMode.Controls.Add(this.cbOperatingMode);
            this.pnlOperatingMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOperatingMode.Location = new System.Drawing.Point(0, 0);
            this.pnlOperatingMode.Name = "pnlOperatingMode";
            this.pnlOperatingMode.Size = new System.Drawing.Size(259, 70);
            this.pnlOperatingMode.TabIndex = 2;
            // 
            // lblTariffOperatingMode
            // 
            this.lblTariffOperatingMode.AutoSize = true;
            this.lblTariffOperatingMode.Location = new System.Drawing.Point(3, 9);
            this.lblTariffOperatingMode.Name = "lblTariffOperatingMode";
            this.lblTariffOperatingMode.Size = new System.Drawing.Size(110, 13);
            this.lblTariffOperatingMode.TabIndex = 1;
            this.lblTariffOperatingMode.Text = "Tariff Operating Mode";
            // 
            // cbOperatingMode
            // 
            this.cbOperatingMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOperatingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperatingMode.FormattingEnabled = true;
            this.cbOperatingMode.Location = new System.Drawing.Point(118, 6);
            this.cbOperatingMode.Name = "cbOperatingMode";
            this.cbOperatingMode.ReadOnly = false;
            this.cbOperatingMode.Size = new System.Drawing.Size(133, 21);
            this.cbOperatingMode.TabIndex = 0;
            this.cbOperatingMode.SelectedIndexChanged += new System.EventHandler(this.cbOperatingMode_SelectedIndexChanged);
            // 
            // tbcTariffRelatedInfo
            // 
            this.tbcTariffRelatedInfo.Controls.Add(this.tbpCalendar);
            this.tbcTariffRelatedInfo.Controls.Add(this.tbpBlockConfig);
            this.tbcTariffRelatedInfo.Controls.Add(this.tbpPrice);
            this.tbcTariffRelatedInfo.Controls.Add(this.tbpPriceRelated);
            this.tbcTariffRelatedInfo.Controls.Add(this.tbpRateLabels);
            this.tbcTariffRelatedInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTariffRelatedInfo.Location = new System.Drawing.Point(4, 74);
            this.tbcTariffRelatedInfo.Name = "tbcTariffRelatedInfo";
            this.tbcTariffRelatedInfo.SelectedIndex = 0;
            this.tbcTariffRelatedInfo.Size = new System.Drawing.Size(1141, 502);
            this.tbcTariffRelatedInfo.TabIndex = 3;
            // 
            // tbpCalendar
            // 
            this.tbpCalendar.Controls.Add(this.pnlCalendar);
            this.tbpCalendar.Groups = null;
            this.tbpCalendar.Location = new System.Drawing.Point(4, 22);
            this.tbpCalendar.Name = "tbpCalendar";
            this.tbpCalendar.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCalendar.Size = new System.Drawing.Size(1133, 476);
            this.tbpCalendar.TabControls = null;
            this.tbpCalendar.TabIndex = 0;
            this.tbpCalendar.Text = "Calendar";
            this.tbpCalendar.UseVisualStyleBackColor = true;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Controls.Add(this.cgbCalendar);
            this.pnlCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendar.Location = new System.Drawing.Point(3, 3);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCalendar.Size = new System.Drawing.Size(1127, 470);
            this.pnlCalendar.TabIndex = 1;
            // 
            // cgbCalendar
            // 
            this.cgbCalendar.Checked = false;
            this.cgbCalendar.CheckEnabled = true;
            this.cgbCalendar.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCalendar.CheckVisible = true;
            this.cgbCalendar.Controls.Add(this.tbcActivityCalendar);
            this.cgbCalendar.Controls.Add(this.pnlCalendarName);
            this.cgbCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCalendar.Location = new System.Drawing.Point(4, 4);
            this.cgbCalendar.Name = "cgbCalendar";
            this.cgbCalendar.Padding = new System.Windows.Forms.Padding(6);
            this.cgbCalendar.Size = new System.Drawing.Size(1119, 462);
            this.cgbCalendar.TabIndex = 0;
            this.cgbCalendar.TabStop = false;
            this.cgbCalendar.Text = "Activity Calendar";
            this.cgbCalendar.CheckedChanged += new System.EventHandler(this.cgbCalendar_CheckedChanged);
            // 
            // tbcActivityCalendar
            // 
            this.tbcActivityCalendar.Controls.Add(this.tbpDayProfiles);
            this.tbcActivityCalendar.Controls.Add(this.tbpWeekProfiles);
            this.tbcActivityCalendar.Controls.Add(this.tbpSeasonProfiles);
            this.tbcActivityCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcActivityCalendar.Location = new System.Drawing.Point(6, 49);
            this.tbcActivityCalendar.Name = "tbcActivityCalendar";
            this.tbcActivityCalendar.SelectedIndex = 0;
            this.tbcActivityCalendar.Size = new System.Drawing.Size(1107, 407);
            this.tbcActivityCalendar.TabIndex = 7;
            // 
            // tbpDayProfiles
            // 
            this.tbpDayProfiles.Controls.Add(this.pnlDayProfiles);
            this.tbpDayProfiles.Groups = null;
            this.tbpDayProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbpDayProfiles.Name = "tbpDayProfiles";
            this.tbpDayProfiles.Size = new System.Drawing.Size(1099, 381);
            this.tbpDayProfiles.TabControls = null;
            this.tbpDayProfiles.TabIndex = 2;
            this.tbpDayProfiles.Text = "Day Profiles";
            this.tbpDayProfiles.UseVisualStyleBackColor = true;
            // 
            // pnlDayProfiles
            // 
            this.pnlDayProfiles.Controls.Add(this.pnlDayProfilesList);
            this.pnlDayProfiles.Controls.Add(this.pnlContactorEditor);
            this.pnlDayProfiles.Controls.Add(this.pnlSimpleRatesEditor);
            this.pnlDayProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDayProfiles.Location = new System.Drawing.Point(0, 0);
            this.pnlDayProfiles.Name = "pnlDayProfiles";
            this.pnlDayProfiles.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDayProfiles.Size = new System.Drawing.Size(1099, 381);
            this.pnlDayProfiles.TabIndex = 25;
            // 
            // pnlDayProfilesList
            // 
            this.pnlDayProfilesList.Controls.Add(this.dgvDayActions);
            this.pnlDayProfilesList.Controls.Add(this.pnlAddDayProfile);
            this.pnlDayProfilesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDayProfilesList.Location = new System.Drawing.Point(4, 4);
            this.pnlDayProfilesList.Name = "pnlDayProfilesList";
            this.pnlDayProfilesList.Size = new System.Drawing.Size(1091, 253);
            this.pnlDayProfilesList.TabIndex = 28;
            // 
            // dgvDayActions
            // 
            this.dgvDayActions.AllowUserToAddRows = false;
            this.dgvDayActions.AllowUserToDeleteRows = false;
            this.dgvDayActions.AllowUserToResizeRows = false;
            this.dgvDayActions.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvDayActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDayTypeName,
            this.dgcSwitchingTimesGraphic,
            this.dgcSwitchingTimesText});
            this.dgvDayActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDayActions.Location = new System.Drawing.Point(0, 30);
            this.dgvDayActions.MultiSelect = false;
            this.dgvDayActions.Name = "dgvDayActions";
            this.dgvDayActions.RowHeadersVisible = false;
            this.dgvDayActions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDayActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDayActions.ShowCellErrors = false;
            this.dgvDayActions.ShowEditingIcon = false;
            this.dgvDayActions.ShowRowErrors = false;
            this.dgvDayActions.Size = new System.Drawing.Size(1091, 223);
            this.dgvDayActions.TabIndex = 27;
            this.dgvDayActions.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayActions_CellMouseDown);
            this.dgvDayActions.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDayActions_CellMouseLeave);
            this.dgvDayActions.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayActions_CellMouseMove);
            this.dgvDayActions.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayActions_CellMouseUp);
            this.dgvDayActions.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDayActions_CellPainting);
            this.dgvDayActions.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDayActions_CellValidating);
            this.dgvDayActions.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDayActions_DataError);
            this.dgvDayActions.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDayActions_Scroll);
            this.dgvDayActions.SelectionChanged += new System.EventHandler(this.dgvDayActions_SelectionChanged);
            // 
            // dgcDayTypeName
            // 
            this.dgcDayTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgcDayTypeName.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcDayTypeName.FillWeight = 10F;
            this.dgcDayTypeName.HeaderText = "Name";
            this.dgcDayTypeName.Name = "dgcDayTypeName";
            this.dgcDayTypeName.ReadOnly = true;
            this.dgcDayTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcDayTypeName.Width = 41;
            // 
            // dgcSwitchingTimesGraphic
            // 
            this.dgcSwitchingTimesGraphic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSwitchingTimesGraphic.FillWeight = 90F;
            this.dgcSwitchingTimesGraphic.HeaderText = "";
            this.dgcSwitchingTimesGraphic.Name = "dgcSwitchingTimesGraphic";
            this.dgcSwitchingTimesGraphic.ReadOnly = true;
            this.dgcSwitchingTimesGraphic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcSwitchingTimesText
            // 
            this.dgcSwitchingTimesText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSwitchingTimesText.FillWeight = 10F;
            this.dgcSwitchingTimesText.HeaderText = "Text";
            this.dgcSwitchingTimesText.Name = "dgcSwitchingTimesText";
            this.dgcSwitchingTimesText.ReadOnly = true;
            this.dgcSwitchingTimesText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAddDayProfile
            // 
            this.pnlAddDayProfile.Controls.Add(this.rb30Mins);
            this.pnlAddDayProfile.Controls.Add(this.rb60Mins);
            this.pnlAddDayProfile.Controls.Add(this.lblMinimumStep);
            this.pnlAddDayProfile.Controls.Add(this.lblDayProfile);
            this.pnlAddDayProfile.Controls.Add(this.cbDayProfileList);
            this.pnlAddDayProfile.Controls.Add(this.btnAddDayProfile);
            this.pnlAddDayProfile.Controls.Add(this.btnEditDayProfile);
            this.pnlAddDayProfile.Controls.Add(this.btnDeleteDayProfile);
            this.pnlAddDayProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddDayProfile.Location = new System.Drawing.Point(0, 0);
            this.pnlAddDayProfile.Name = "pnlAddDayProfile";
            this.pnlAddDayProfile.Size = new System.Drawing.Size(1091, 30);
            this.pnlAddDayProfile.TabIndex = 28;
            // 
            // rb30Mins
            // 
            this.rb30Mins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb30Mins.AutoSize = true;
            this.rb30Mins.Location = new System.Drawing.Point(1008, 6);
            this.rb30Mins.Name = "rb30Mins";
            this.rb30Mins.Size = new System.Drawing.Size(37, 17);
            this.rb30Mins.TabIndex = 0;
            this.rb30Mins.Text = "&30";
            this.rb30Mins.UseVisualStyleBackColor = true;
            this.rb30Mins.CheckedChanged += new System.EventHandler(this.rb30Mins_CheckedChanged);
            // 
            // rb60Mins
            // 
            this.rb60Mins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb60Mins.AutoSize = true;
            this.rb60Mins.Checked = true;
            this.rb60Mins.Location = new System.Drawing.Point(965, 6);
            this.rb60Mins.Name = "rb60Mins";
            this.rb60Mins.Size = new System.Drawing.Size(37, 17);
            this.rb60Mins.TabIndex = 0;
            this.rb60Mins.TabStop = true;
            this.rb60Mins.Text = "&60";
            this.rb60Mins.UseVisualStyleBackColor = true;
            this.rb60Mins.CheckedChanged += new System.EventHandler(this.rb60Mins_CheckedChanged);
            // 
            // lblMinimumStep
            // 
            this.lblMinimumStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMinimumStep.AutoSize = true;
            this.lblMinimumStep.Location = new System.Drawing.Point(840, 8);
            this.lblMinimumStep.Name = "lblMinimumStep";
            this.lblMinimumStep.Size = new System.Drawing.Size(119, 13);
            this.lblMinimumStep.TabIndex = 25;
            this.lblMinimumStep.Text = "Minimum Step (Minutes)";
            // 
            // lblDayProfile
            // 
            this.lblDayProfile.AutoSize = true;
            this.lblDayProfile.Location = new System.Drawing.Point(3, 8);
            this.lblDayProfile.Name = "lblDayProfile";
            this.lblDayProfile.Size = new System.Drawing.Size(58, 13);
            this.lblDayProfile.TabIndex = 24;
            this.lblDayProfile.Text = "Day Profile";
            // 
            // cbDayProfileList
            // 
            this.cbDayProfileList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDayProfileList.FormattingEnabled = true;
            this.cbDayProfileList.Location = new System.Drawing.Point(67, 5);
            this.cbDayProfileList.Name = "cbDayProfileList";
            this.cbDayProfileList.ReadOnly = false;
            this.cbDayProfileList.Size = new System.Drawing.Size(152, 21);
            this.cbDayProfileList.TabIndex = 23;
            this.cbDayProfileList.SelectedIndexChanged += new System.EventHandler(this.cbDayProfileList_SelectedIndexChanged);
            // 
            // btnAddDayProfile
            // 
            this.btnAddDayProfile.Location = new System.Drawing.Point(225, 3);
            this.btnAddDayProfile.Name = "btnAddDayProfile";
            this.btnAddDayProfile.Size = new System.Drawing.Size(63, 23);
            this.btnAddDayProfile.TabIndex = 21;
            this.btnAddDayProfile.Text = "Add...";
            this.btnAddDayProfile.UseVisualStyleBackColor = true;
            this.btnAddDayProfile.Click += new System.EventHandler(this.btnAddDayProfile_Click);
            // 
            // btnEditDayProfile
            // 
            this.btnEditDayProfile.Location = new System.Drawing.Point(294, 3);
            this.btnEditDayProfile.Name = "btnEditDayProfile";
            this.btnEditDayProfile.Size = new System.Drawing.Size(63, 23);
            this.btnEditDayProfile.TabIndex = 22;
            this.btnEditDayProfile.Text = "Edit...";
            this.btnEditDayProfile.UseVisualStyleBackColor = true;
            this.btnEditDayProfile.Click += new System.EventHandler(this.btnEditDayProfile_Click);
            // 
            // btnDeleteDayProfile
            // 
            this.btnDeleteDayProfile.Location = new System.Drawing.Point(363, 3);
            this.btnDeleteDayProfile.Name = "btnDeleteDayProfile";
            this.btnDeleteDayProfile.Size = new System.Drawing.Size(63, 23);
            this.btnDeleteDayProfile.TabIndex = 22;
            this.btnDeleteDayProfile.Text = "Delete";
            this.btnDeleteDayProfile.UseVisualStyleBackColor = true;
            this.btnDeleteDayProfile.Click += new System.EventHandler(this.btnDeleteDayProfile_Click);
            // 
            // pnlContactorEditor
            // 
            this.pnlContactorEditor.Controls.Add(this.contactorScriptSelectorEditorSSWG1);
            this.pnlContactorEditor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContactorEditor.Location = new System.Drawing.Point(4, 257);
            this.pnlContactorEditor.Name = "pnlContactorEditor";
            this.pnlContactorEditor.Size = new System.Drawing.Size(1091, 64);
            this.pnlContactorEditor.TabIndex = 0;
            this.pnlContactorEditor.Visible = false;
            // 
            // contactorScriptSelectorEditorSSWG1
            // 
            this.contactorScriptSelectorEditorSSWG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactorScriptSelectorEditorSSWG1.Location = new System.Drawing.Point(0, 0);
            this.contactorScriptSelectorEditorSSWG1.Name = "contactorScriptSelectorEditorSSWG1";
            this.contactorScriptSelectorEditorSSWG1.RateOffEnabled = false;
            this.contactorScriptSelectorEditorSSWG1.RatesList = null;
            this.contactorScriptSelectorEditorSSWG1.ScriptsNumber = 2;
            this.contactorScriptSelectorEditorSSWG1.Size = new System.Drawing.Size(1091, 64);
            this.contactorScriptSelectorEditorSSWG1.TabIndex = 0;
            // 
            // pnlSimpleRatesEditor
            // 
            this.pnlSimpleRatesEditor.Controls.Add(this.sseGenericRates);
            this.pnlSimpleRatesEditor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSimpleRatesEditor.Location = new System.Drawing.Point(4, 321);
            this.pnlSimpleRatesEditor.Name = "pnlSimpleRatesEditor";
            this.pnlSimpleRatesEditor.Size = new System.Drawing.Size(1091, 56);
            this.pnlSimpleRatesEditor.TabIndex = 0;
            this.pnlSimpleRatesEditor.Visible = false;
            // 
            // sseGenericRates
            // 
            this.sseGenericRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sseGenericRates.Location = new System.Drawing.Point(0, 0);
            this.sseGenericRates.Name = "sseGenericRates";
            this.sseGenericRates.RatesList = null;
            this.sseGenericRates.ScriptsNumber = 4;
            this.sseGenericRates.Size = new System.Drawing.Size(1091, 56);
            this.sseGenericRates.TabIndex = 0;
            // 
            // tbpWeekProfiles
            // 
            this.tbpWeekProfiles.Controls.Add(this.dgvWeekProfileList);
            this.tbpWeekProfiles.Controls.Add(this.btnWeekProfileDown);
            this.tbpWeekProfiles.Controls.Add(this.btnWeekProfileUp);
            this.tbpWeekProfiles.Controls.Add(this.lblWeekProfile);
            this.tbpWeekProfiles.Controls.Add(this.dgvWeekdays);
            this.tbpWeekProfiles.Controls.Add(this.btnEditWeekProfile);
            this.tbpWeekProfiles.Controls.Add(this.btnDeleteWeekProfile);
            this.tbpWeekProfiles.Controls.Add(this.btnAddWeekProfile);
            this.tbpWeekProfiles.Groups = null;
            this.tbpWeekProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbpWeekProfiles.Name = "tbpWeekProfiles";
            this.tbpWeekProfiles.Padding = new System.Windows.Forms.Padding(4);
            this.tbpWeekProfiles.Size = new System.Drawing.Size(1099, 381);
            this.tbpWeekProfiles.TabControls = null;
            this.tbpWeekProfiles.TabIndex = 0;
            this.tbpWeekProfiles.Text = "Week Profiles";
            this.tbpWeekProfiles.UseVisualStyleBackColor = true;
            // 
            // dgvWeekProfileList
            // 
            this.dgvWeekProfileList.AllowUserToAddRows = false;
            this.dgvWeekProfileList.AllowUserToDeleteRows = false;
            this.dgvWeekProfileList.AllowUserToResizeRows = false;
            this.dgvWeekProfileList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvWeekProfileList.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvWeekProfileList.ColumnHeadersVisible = false;
            this.dgvWeekProfileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWeekListID,
            this.dgcWeekListWeekName});
            this.dgvWeekProfileList.Location = new System.Drawing.Point(4, 34);
            this.dgvWeekProfileList.MultiSelect = false;
            this.dgvWeekProfileList.Name = "dgvWeekProfileList";
            this.dgvWeekProfileList.ReadOnly = true;
            this.dgvWeekProfileList.RowHeadersVisible = false;
            this.dgvWeekProfileList.RowTemplate.Height = 18;
            this.dgvWeekProfileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeekProfileList.Size = new System.Drawing.Size(177, 343);
            this.dgvWeekProfileList.TabIndex = 34;
            this.dgvWeekProfileList.SelectionChanged += new System.EventHandler(this.dgvWeekProfileList_SelectionChanged);
            // 
            // dgcWeekListID
            // 
            this.dgcWeekListID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgcWeekListID.DataPropertyName = "WeekPosition";
            this.dgcWeekListID.HeaderText = "ID";
            this.dgcWeekListID.Name = "dgcWeekListID";
            this.dgcWeekListID.ReadOnly = true;
            this.dgcWeekListID.Width = 5;
            // 
            // dgcWeekListWeekName
            // 
            this.dgcWeekListWeekName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcWeekListWeekName.DataPropertyName = "UserWeekName";
            this.dgcWeekListWeekName.HeaderText = "Name";
            this.dgcWeekListWeekName.Name = "dgcWeekListWeekName";
            this.dgcWeekListWeekName.ReadOnly = true;
            // 
            // btnWeekProfileDown
            // 
            this.btnWeekProfileDown.Location = new System.Drawing.Point(187, 181);
            this.btnWeekProfileDown.Name = "btnWeekProfileDown";
            this.btnWeekProfileDown.Size = new System.Drawing.Size(75, 23);
            this.btnWeekProfileDown.TabIndex = 33;
            this.btnWeekProfileDown.Text = "Down";
            this.btnWeekProfileDown.UseVisualStyleBackColor = true;
            this.btnWeekProfileDown.Click += new System.EventHandler(this.btnWeekProfileDown_Click);
            // 
            // btnWeekProfileUp
            // 
            this.btnWeekProfileUp.Location = new System.Drawing.Point(187, 152);
            this.btnWeekProfileUp.Name = "btnWeekProfileUp";
            this.btnWeekProfileUp.Size = new System.Drawing.Size(75, 23);
            this.btnWeekProfileUp.TabIndex = 32;
            this.btnWeekProfileUp.Text = "Up";
            this.btnWeekProfileUp.UseVisualStyleBackColor = true;
            this.btnWeekProfileUp.Click += new System.EventHandler(this.btnWeekProfileUp_Click);
            // 
            // lblWeekProfile
            // 
            this.lblWeekProfile.AutoSize = true;
            this.lblWeekProfile.Location = new System.Drawing.Point(7, 11);
            this.lblWeekProfile.Name = "lblWeekProfile";
            this.lblWeekProfile.Size = new System.Drawing.Size(68, 13);
            this.lblWeekProfile.TabIndex = 30;
            this.lblWeekProfile.Text = "Week Profile";
            // 
            // dgvWeekdays
            // 
            this.dgvWeekdays.AllowUserToAddRows = false;
            this.dgvWeekdays.AllowUserToDeleteRows = false;
            this.dgvWeekdays.AllowUserToResizeColumns = false;
            this.dgvWeekdays.AllowUserToResizeRows = false;
            this.dgvWeekdays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvWeekdays.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvWeekdays.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvWeekdays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeekdays.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWeekDayName,
            this.dgcWeekDaySelection});
            this.dgvWeekdays.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvWeekdays.Location = new System.Drawing.Point(268, 34);
            this.dgvWeekdays.MultiSelect = false;
            this.dgvWeekdays.Name = "dgvWeekdays";
            this.dgvWeekdays.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvWeekdays.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWeekdays.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvWeekdays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeekdays.Size = new System.Drawing.Size(827, 343);
            this.dgvWeekdays.TabIndex = 28;
            this.dgvWeekdays.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeekdays_CellValidated);
            this.dgvWeekdays.CurrentCellChanged += new System.EventHandler(this.dgvWeekdays_CurrentCellChanged);
            this.dgvWeekdays.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvWeekdays_CurrentCellDirtyStateChanged);
            this.dgvWeekdays.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvWeekdays_DataError);
            this.dgvWeekdays.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvWeekdays_EditingControlShowing);
            // 
            // dgcWeekDayName
            // 
            this.dgcWeekDayName.HeaderText = "Name";
            this.dgcWeekDayName.Name = "dgcWeekDayName";
            this.dgcWeekDayName.ReadOnly = true;
            this.dgcWeekDayName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcWeekDayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWeekDaySelection
            // 
            this.dgcWeekDaySelection.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgcWeekDaySelection.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcWeekDaySelection.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgcWeekDaySelection.HeaderText = "Day";
            this.dgcWeekDaySelection.Name = "dgcWeekDaySelection";
            this.dgcWeekDaySelection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // btnEditWeekProfile
            // 
            this.btnEditWeekProfile.Location = new System.Drawing.Point(187, 63);
            this.btnEditWeekProfile.Name = "btnEditWeekProfile";
            this.btnEditWeekProfile.Size = new System.Drawing.Size(75, 23);
            this.btnEditWeekProfile.TabIndex = 26;
            this.btnEditWeekProfile.Text = "Edit...";
            this.btnEditWeekProfile.UseVisualStyleBackColor = true;
            this.btnEditWeekProfile.Click += new System.EventHandler(this.btnEditWeekProfile_Click);
            // 
            // btnDeleteWeekProfile
            // 
            this.btnDeleteWeekProfile.Location = new System.Drawing.Point(187, 92);
            this.btnDeleteWeekProfile.Name = "btnDeleteWeekProfile";
            this.btnDeleteWeekProfile.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteWeekProfile.TabIndex = 26;
            this.btnDeleteWeekProfile.Text = "Delete Week";
            this.btnDeleteWeekProfile.UseVisualStyleBackColor = true;
            this.btnDeleteWeekProfile.Click += new System.EventHandler(this.btnDeleteWeekProfile_Click);
            // 
            // btnAddWeekProfile
            // 
            this.btnAddWeekProfile.Location = new System.Drawing.Point(187, 34);
            this.btnAddWeekProfile.Name = "btnAddWeekProfile";
            this.btnAddWeekProfile.Size = new System.Drawing.Size(75, 23);
            this.btnAddWeekProfile.TabIndex = 25;
            this.btnAddWeekProfile.Text = "Add...";
            this.btnAddWeekProfile.UseVisualStyleBackColor = true;
            this.btnAddWeekProfile.Click += new System.EventHandler(this.btnAddWeekProfile_Click);
            // 
            // tbpSeasonProfiles
            // 
            this.tbpSeasonProfiles.Controls.Add(this.spcSeasonsAndSpecialDays);
            this.tbpSeasonProfiles.Groups = null;
            this.tbpSeasonProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbpSeasonProfiles.Name = "tbpSeasonProfiles";
            this.tbpSeasonProfiles.Padding = new System.Windows.Forms.Padding(4);
            this.tbpSeasonProfiles.Size = new System.Drawing.Size(1099, 381);
            this.tbpSeasonProfiles.TabControls = null;
            this.tbpSeasonProfiles.TabIndex = 1;
            this.tbpSeasonProfiles.Text = "Season Profiles";
            this.tbpSeasonProfiles.UseVisualStyleBackColor = true;
            // 
            // spcSeasonsAndSpecialDays
            // 
            this.spcSeasonsAndSpecialDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcSeasonsAndSpecialDays.Location = new System.Drawing.Point(4, 4);
            this.spcSeasonsAndSpecialDays.Name = "spcSeasonsAndSpecialDays";
            // 
            // spcSeasonsAndSpecialDays.Panel1
            // 
            this.spcSeasonsAndSpecialDays.Panel1.Controls.Add(this.spcSeasons);
            this.spcSeasonsAndSpecialDays.Panel1.Controls.Add(this.pnlWeeks);
            // 
            // spcSeasonsAndSpecialDays.Panel2
            // 
            this.spcSeasonsAndSpecialDays.Panel2.Controls.Add(this.btnDeleteSpecialDay);
            this.spcSeasonsAndSpecialDays.Panel2.Controls.Add(this.dgvSpecialDays);
            this.spcSeasonsAndSpecialDays.Size = new System.Drawing.Size(1091, 373);
            this.spcSeasonsAndSpecialDays.SplitterDistance = 733;
            this.spcSeasonsAndSpecialDays.TabIndex = 49;
            // 
            // spcSeasons
            // 
            this.spcSeasons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcSeasons.Location = new System.Drawing.Point(0, 0);
            this.spcSeasons.Name = "spcSeasons";
            this.spcSeasons.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcSeasons.Panel1
            // 
            this.spcSeasons.Panel1.Controls.Add(this.tbcSeasonCalendar);
            // 
            // spcSeasons.Panel2
            // 
            this.spcSeasons.Panel2.Controls.Add(this.dgvSeasonProfiles);
            this.spcSeasons.Size = new System.Drawing.Size(562, 373);
            this.spcSeasons.SplitterDistance = 245;
            this.spcSeasons.TabIndex = 46;
            // 
            // tbcSeasonCalendar
            // 
            this.tbcSeasonCalendar.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbcSeasonCalendar.Controls.Add(this.tbpMonths);
            this.tbcSeasonCalendar.Controls.Add(this.tbpDays);
            this.tbcSeasonCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSeasonCalendar.Location = new System.Drawing.Point(0, 0);
            this.tbcSeasonCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.tbcSeasonCalendar.Name = "tbcSeasonCalendar";
            this.tbcSeasonCalendar.SelectedIndex = 0;
            this.tbcSeasonCalendar.Size = new System.Drawing.Size(562, 245);
            this.tbcSeasonCalendar.TabIndex = 2;
            this.tbcSeasonCalendar.SelectedIndexChanged += new System.EventHandler(this.tbcSeasonCalendar_SelectedIndexChanged);
            // 
            // tbpMonths
            // 
            this.tbpMonths.Controls.Add(this.dgvMonthViewCOD);
            this.tbpMonths.Groups = null;
            this.tbpMonths.Location = new System.Drawing.Point(4, 25);
            this.tbpMonths.Margin = new System.Windows.Forms.Padding(0);
            this.tbpMonths.Name = "tbpMonths";
            this.tbpMonths.Size = new System.Drawing.Size(554, 216);
            this.tbpMonths.TabControls = null;
            this.tbpMonths.TabIndex = 1;
            this.tbpMonths.Text = "By Month";
            this.tbpMonths.UseVisualStyleBackColor = true;
            // 
            // dgvMonthViewCOD
            // 
            this.dgvMonthViewCOD.AllowUserToAddRows = false;
            this.dgvMonthViewCOD.AllowUserToDeleteRows = false;
            this.dgvMonthViewCOD.AllowUserToResizeColumns = false;
            this.dgvMonthViewCOD.AllowUserToResizeRows = false;
            this.dgvMonthViewCOD.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMonthViewCOD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthViewCOD.ColumnHeadersVisible = false;
            this.dgvMonthViewCOD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMonthViewMonth,
            this.dgcMonthViewData});
            this.dgvMonthViewCOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMonthViewCOD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMonthViewCOD.Location = new System.Drawing.Point(0, 0);
            this.dgvMonthViewCOD.Margin = new System.Windows.Forms.Padding(0);
            this.dgvMonthViewCOD.Name = "dgvMonthViewCOD";
            this.dgvMonthViewCOD.ReadOnly = true;
            this.dgvMonthViewCOD.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMonthViewCOD.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMonthViewCOD.RowTemplate.Height = 20;
            this.dgvMonthViewCOD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMonthViewCOD.Size = new System.Drawing.Size(554, 216);
            this.dgvMonthViewCOD.TabIndex = 14;
            this.dgvMonthViewCOD.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonthViewCOD_CellClick);
            this.dgvMonthViewCOD.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseDown);
            this.dgvMonthViewCOD.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseMove);
            this.dgvMonthViewCOD.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseUp);
            this.dgvMonthViewCOD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvMonthViewCOD_CellPainting);
            this.dgvMonthViewCOD.MouseLeave += new System.EventHandler(this.dgvMonthViewCOD_MouseLeave);
            // 
            // dgcMonthViewMonth
            // 
            this.dgcMonthViewMonth.HeaderText = "Month";
            this.dgcMonthViewMonth.Name = "dgcMonthViewMonth";
            this.dgcMonthViewMonth.ReadOnly = true;
            this.dgcMonthViewMonth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcMonthViewMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcMonthViewData
            // 
            this.dgcMonthViewData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMonthViewData.HeaderText = "Data";
            this.dgcMonthViewData.Name = "dgcMonthViewData";
            this.dgcMonthViewData.ReadOnly = true;
            this.dgcMonthViewData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tbpDays
            // 
            this.tbpDays.Controls.Add(this.dgvDayViewCOD);
            this.tbpDays.Groups = null;
            this.tbpDays.Location = new System.Drawing.Point(4, 25);
            this.tbpDays.Margin = new System.Windows.Forms.Padding(0);
            this.tbpDays.Name = "tbpDays";
            this.tbpDays.Size = new System.Drawing.Size(554, 216);
            this.tbpDays.TabControls = null;
            this.tbpDays.TabIndex = 0;
            this.tbpDays.Text = "By Day";
            this.tbpDays.UseVisualStyleBackColor = true;
            // 
            // dgvDayViewCOD
            // 
            this.dgvDayViewCOD.AllowUserToAddRows = false;
            this.dgvDayViewCOD.AllowUserToDeleteRows = false;
            this.dgvDayViewCOD.AllowUserToResizeColumns = false;
            this.dgvDayViewCOD.AllowUserToResizeRows = false;
            this.dgvDayViewCOD.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvDayViewCOD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayViewCOD.ColumnHeadersVisible = false;
            this.dgvDayViewCOD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDayViewDate,
            this.dgcDayViewData});
            this.dgvDayViewCOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDayViewCOD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDayViewCOD.Location = new System.Drawing.Point(0, 0);
            this.dgvDayViewCOD.Name = "dgvDayViewCOD";
            this.dgvDayViewCOD.ReadOnly = true;
            this.dgvDayViewCOD.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvDayViewCOD.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDayViewCOD.RowTemplate.Height = 20;
            this.dgvDayViewCOD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDayViewCOD.Size = new System.Drawing.Size(554, 216);
            this.dgvDayViewCOD.TabIndex = 15;
            this.dgvDayViewCOD.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseDown);
            this.dgvDayViewCOD.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseMove);
            this.dgvDayViewCOD.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseUp);
            this.dgvDayViewCOD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDayViewCOD_CellPainting);
            this.dgvDayViewCOD.MouseLeave += new System.EventHandler(this.dgvDayViewCOD_MouseLeave);
            // 
            // dgcDayViewDate
            // 
            this.dgcDayViewDate.HeaderText = "Month";
            this.dgcDayViewDate.Name = "dgcDayViewDate";
            this.dgcDayViewDate.ReadOnly = true;
            this.dgcDayViewDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcDayViewDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDayViewData
            // 
            this.dgcDayViewData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDayViewData.HeaderText = "Data";
            this.dgcDayViewData.Name = "dgcDayViewData";
            this.dgcDayViewData.ReadOnly = true;
            this.dgcDayViewData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvSeasonProfiles
            // 
            this.dgvSeasonProfiles.AllowUserToAddRows = false;
            this.dgvSeasonProfiles.AllowUserToDeleteRows = false;
            this.dgvSeasonProfiles.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvSeasonProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeasonProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSeasonName,
            this.dgcSeasonStart,
            this.dgcWeekName});
            this.dgvSeasonProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSeasonProfiles.Location = new System.Drawing.Point(0, 0);
            this.dgvSeasonProfiles.Name = "dgvSeasonProfiles";
            this.dgvSeasonProfiles.RowHeadersVisible = false;
            this.dgvSeasonProfiles.Size = new System.Drawing.Size(562, 124);
            this.dgvSeasonProfiles.TabIndex = 45;
            this.dgvSeasonProfiles.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeasonProfiles_CellValidated);
            this.dgvSeasonProfiles.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSeasonProfiles_CellValidating);
            // 
            // dgcSeasonName
            // 
            this.dgcSeasonName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcSeasonName.HeaderText = "Season Name";
            this.dgcSeasonName.Name = "dgcSeasonName";
            this.dgcSeasonName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcSeasonName.Visible = false;
            // 
            // dgcSeasonStart
            // 
            this.dgcSeasonStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSeasonStart.HeaderText = "Season Start";
            this.dgcSeasonStart.Name = "dgcSeasonStart";
            this.dgcSeasonStart.ReadOnly = true;
            this.dgcSeasonStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWeekName
            // 
            this.dgcWeekName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcWeekName.HeaderText = "Week";
            this.dgcWeekName.Name = "dgcWeekName";
            this.dgcWeekName.ReadOnly = true;
            this.dgcWeekName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWeekName.Width = 42;
            // 
            // pnlWeeks
            // 
            this.pnlWeeks.Controls.Add(this.pnlWeekButtons);
            this.pnlWeeks.Controls.Add(this.btnClearSeasons);
            this.pnlWeeks.Controls.Add(this.btnAdvanced);
            this.pnlWeeks.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWeeks.Location = new System.Drawing.Point(562, 0);
            this.pnlWeeks.Name = "pnlWeeks";
            this.pnlWeeks.Padding = new System.Windows.Forms.Padding(8);
            this.pnlWeeks.Size = new System.Drawing.Size(171, 373);
            this.pnlWeeks.TabIndex = 47;
            // 
            // pnlWeekButtons
            // 
            this.pnlWeekButtons.Controls.Add(this.btnAddSpecialDay);
            this.pnlWeekButtons.Controls.Add(this.rbWeek1);
            this.pnlWeekButtons.Controls.Add(this.rbWeek11);
            this.pnlWeekButtons.Controls.Add(this.rbWeek3);
            this.pnlWeekButtons.Controls.Add(this.rbWeek4);
            this.pnlWeekButtons.Controls.Add(this.rbWeek9);
            this.pnlWeekButtons.Controls.Add(this.rbWeek2);
            this.pnlWeekButtons.Controls.Add(this.rbWeek10);
            this.pnlWeekButtons.Controls.Add(this.rbWeek6);
            this.pnlWeekButtons.Controls.Add(this.rbWeek5);
            this.pnlWeekButtons.Controls.Add(this.rbWeek12);
            this.pnlWeekButtons.Controls.Add(this.rbWeek7);
            this.pnlWeekButtons.Controls.Add(this.rbWeek8);
            this.pnlWeekButtons.Location = new System.Drawing.Point(11, 58);
            this.pnlWeekButtons.Name = "pnlWeekButtons";
            this.pnlWeekButtons.Size = new System.Drawing.Size(153, 299);
            this.pnlWeekButtons.TabIndex = 45;
            // 
            // btnAddSpecialDay
            // 
            this.btnAddSpecialDay.Location = new System.Drawing.Point(0, 0);
            this.btnAddSpecialDay.Name = "btnAddSpecialDay";
            this.btnAddSpecialDay.Size = new System.Drawing.Size(153, 23);
            this.btnAddSpecialDay.TabIndex = 43;
            this.btnAddSpecialDay.Text = "Add Special Day";
            this.btnAddSpecialDay.UseVisualStyleBackColor = true;
            this.btnAddSpecialDay.Click += new System.EventHandler(this.btnAddSpecialDay_Click);
            // 
            // rbWeek1
            // 
            this.rbWeek1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek1.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek1.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatAppearance.BorderSize = 2;
            this.rbWeek1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek1.Location = new System.Drawing.Point(0, 35);
            this.rbWeek1.Name = "rbWeek1";
            this.rbWeek1.Size = new System.Drawing.Size(73, 38);
            this.rbWeek1.TabIndex = 30;
            this.rbWeek1.Tag = "1";
            this.rbWeek1.Text = "Week 1";
            this.rbWeek1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek1.UseVisualStyleBackColor = false;
            this.rbWeek1.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek1.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek11
            // 
            this.rbWeek11.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek11.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek11.FlatAppearance.BorderColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatAppearance.BorderSize = 2;
            this.rbWeek11.FlatAppearance.CheckedBackColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek11.Location = new System.Drawing.Point(0, 260);
            this.rbWeek11.Name = "rbWeek11";
            this.rbWeek11.Size = new System.Drawing.Size(73, 38);
            this.rbWeek11.TabIndex = 39;
            this.rbWeek11.Tag = "11";
            this.rbWeek11.Text = "Week 11";
            this.rbWeek11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek11.UseVisualStyleBackColor = false;
            this.rbWeek11.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek11.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek3
            // 
            this.rbWeek3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek3.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek3.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatAppearance.BorderSize = 2;
            this.rbWeek3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek3.Location = new System.Drawing.Point(0, 80);
            this.rbWeek3.Name = "rbWeek3";
            this.rbWeek3.Size = new System.Drawing.Size(73, 38);
            this.rbWeek3.TabIndex = 31;
            this.rbWeek3.Tag = "3";
            this.rbWeek3.Text = "Week 3";
            this.rbWeek3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek3.UseVisualStyleBackColor = false;
            this.rbWeek3.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek3.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek4
            // 
            this.rbWeek4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek4.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek4.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatAppearance.BorderSize = 2;
            this.rbWeek4.FlatAppearance.CheckedBackColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek4.Location = new System.Drawing.Point(79, 80);
            this.rbWeek4.Name = "rbWeek4";
            this.rbWeek4.Size = new System.Drawing.Size(73, 38);
            this.rbWeek4.TabIndex = 35;
            this.rbWeek4.Tag = "4";
            this.rbWeek4.Text = "Week 4";
            this.rbWeek4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek4.UseVisualStyleBackColor = false;
            this.rbWeek4.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek4.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek9
            // 
            this.rbWeek9.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek9.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek9.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatAppearance.BorderSize = 2;
            this.rbWeek9.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek9.Location = new System.Drawing.Point(0, 215);
            this.rbWeek9.Name = "rbWeek9";
            this.rbWeek9.Size = new System.Drawing.Size(73, 38);
            this.rbWeek9.TabIndex = 38;
            this.rbWeek9.Tag = "9";
            this.rbWeek9.Text = "Week 9";
            this.rbWeek9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek9.UseVisualStyleBackColor = false;
            this.rbWeek9.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek9.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek2
            // 
            this.rbWeek2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek2.AutoEllipsis = true;
            this.rbWeek2.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek2.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.BorderSize = 2;
            this.rbWeek2.FlatAppearance.CheckedBackColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek2.Location = new System.Drawing.Point(79, 35);
            this.rbWeek2.Name = "rbWeek2";
            this.rbWeek2.Size = new System.Drawing.Size(73, 38);
            this.rbWeek2.TabIndex = 34;
            this.rbWeek2.TabStop = true;
            this.rbWeek2.Tag = "2";
            this.rbWeek2.Text = "Week 2";
            this.rbWeek2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek2.UseVisualStyleBackColor = false;
            this.rbWeek2.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek2.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek10
            // 
            this.rbWeek10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek10.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek10.FlatAppearance.BorderColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatAppearance.BorderSize = 2;
            this.rbWeek10.FlatAppearance.CheckedBackColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek10.Location = new System.Drawing.Point(79, 215);
            this.rbWeek10.Name = "rbWeek10";
            this.rbWeek10.Size = new System.Drawing.Size(73, 38);
            this.rbWeek10.TabIndex = 40;
            this.rbWeek10.Tag = "10";
            this.rbWeek10.Text = "Week 10";
            this.rbWeek10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek10.UseVisualStyleBackColor = false;
            this.rbWeek10.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek10.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek6
            // 
            this.rbWeek6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek6.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek6.FlatAppearance.BorderColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatAppearance.BorderSize = 2;
            this.rbWeek6.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek6.Location = new System.Drawing.Point(79, 125);
            this.rbWeek6.Name = "rbWeek6";
            this.rbWeek6.Size = new System.Drawing.Size(73, 38);
            this.rbWeek6.TabIndex = 36;
            this.rbWeek6.Tag = "6";
            this.rbWeek6.Text = "Week 6";
            this.rbWeek6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek6.UseVisualStyleBackColor = false;
            this.rbWeek6.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek6.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek5
            // 
            this.rbWeek5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek5.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek5.FlatAppearance.BorderColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatAppearance.BorderSize = 2;
            this.rbWeek5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek5.Location = new System.Drawing.Point(0, 125);
            this.rbWeek5.Name = "rbWeek5";
            this.rbWeek5.Size = new System.Drawing.Size(73, 38);
            this.rbWeek5.TabIndex = 32;
            this.rbWeek5.Tag = "5";
            this.rbWeek5.Text = "Week 5";
            this.rbWeek5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek5.UseVisualStyleBackColor = false;
            this.rbWeek5.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek5.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek12
            // 
            this.rbWeek12.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek12.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek12.FlatAppearance.BorderColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatAppearance.BorderSize = 2;
            this.rbWeek12.FlatAppearance.CheckedBackColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek12.Location = new System.Drawing.Point(79, 260);
            this.rbWeek12.Name = "rbWeek12";
            this.rbWeek12.Size = new System.Drawing.Size(73, 38);
            this.rbWeek12.TabIndex = 41;
            this.rbWeek12.Tag = "12";
            this.rbWeek12.Text = "Week 12";
            this.rbWeek12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek12.UseVisualStyleBackColor = false;
            this.rbWeek12.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek12.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek7
            // 
            this.rbWeek7.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek7.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek7.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatAppearance.BorderSize = 2;
            this.rbWeek7.FlatAppearance.CheckedBackColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek7.Location = new System.Drawing.Point(0, 170);
            this.rbWeek7.Name = "rbWeek7";
            this.rbWeek7.Size = new System.Drawing.Size(73, 38);
            this.rbWeek7.TabIndex = 33;
            this.rbWeek7.Tag = "7";
            this.rbWeek7.Text = "Week 7";
            this.rbWeek7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek7.UseVisualStyleBackColor = false;
            this.rbWeek7.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek7.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // rbWeek8
            // 
            this.rbWeek8.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek8.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek8.FlatAppearance.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.BorderSize = 2;
            this.rbWeek8.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek8.Location = new System.Drawing.Point(79, 170);
            this.rbWeek8.Name = "rbWeek8";
            this.rbWeek8.Size = new System.Drawing.Size(73, 38);
            this.rbWeek8.TabIndex = 37;
            this.rbWeek8.Tag = "8";
            this.rbWeek8.Text = "Week 8";
            this.rbWeek8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek8.UseVisualStyleBackColor = false;
            this.rbWeek8.CheckedChanged += new System.EventHandler(this.rbWeekX_CheckedChanged);
            this.rbWeek8.Paint += new System.Windows.Forms.PaintEventHandler(this.rbWeekX_Paint);
            // 
            // btnClearSeasons
            // 
            this.btnClearSeasons.Location = new System.Drawing.Point(11, 29);
            this.btnClearSeasons.Name = "btnClearSeasons";
            this.btnClearSeasons.Size = new System.Drawing.Size(153, 23);
            this.btnClearSeasons.TabIndex = 46;
            this.btnClearSeasons.Text = "Clear Seasons";
            this.btnClearSeasons.UseVisualStyleBackColor = true;
            this.btnClearSeasons.Click += new System.EventHandler(this.btnClearSeasons_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Location = new System.Drawing.Point(11, 0);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(153, 23);
            this.btnAdvanced.TabIndex = 44;
            this.btnAdvanced.Text = "&Advanced Season Change...";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnDeleteSpecialDay
            // 
            this.btnDeleteSpecialDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteSpecialDay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDeleteSpecialDay.Location = new System.Drawing.Point(0, 272);
            this.btnDeleteSpecialDay.Name = "btnDeleteSpecialDay";
            this.btnDeleteSpecialDay.Size = new System.Drawing.Size(262, 23);
            this.btnDeleteSpecialDay.TabIndex = 44;
            this.btnDeleteSpecialDay.Text = "Delete Selected Special Day";
            this.btnDeleteSpecialDay.UseVisualStyleBackColor = true;
            this.btnDeleteSpecialDay.Click += new System.EventHandler(this.btnDeleteSpecialDay_Click);
            // 
            // dgvSpecialDays
            // 
            this.dgvSpecialDays.AllowUserToAddRows = false;
            this.dgvSpecialDays.AllowUserToDeleteRows = false;
            this.dgvSpecialDays.AllowUserToResizeRows = false;
            this.dgvSpecialDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSpecialDays.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpecialDays.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSpecialDays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpecialDays.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSpecialDayIndex,
            this.dgcSpecialDayDate,
            this.dgcSpecialDayProfile});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSpecialDays.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSpecialDays.Location = new System.Drawing.Point(0, 0);
            this.dgvSpecialDays.Name = "dgvSpecialDays";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpecialDays.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSpecialDays.RowHeadersVisible = false;
            this.dgvSpecialDays.RowHeadersWidth = 24;
            this.dgvSpecialDays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpecialDays.Size = new System.Drawing.Size(265, 266);
            this.dgvSpecialDays.TabIndex = 2;
            this.dgvSpecialDays.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSpecialDays_DataError);
            this.dgvSpecialDays.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvSpecialDays_RowsRemoved);
            // 
            // dgcSpecialDayIndex
            // 
            this.dgcSpecialDayIndex.HeaderText = "Index";
            this.dgcSpecialDayIndex.Name = "dgcSpecialDayIndex";
            this.dgcSpecialDayIndex.Visible = false;
            this.dgcSpecialDayIndex.Width = 5;
            // 
            // dgcSpecialDayDate
            // 
            this.dgcSpecialDayDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSpecialDayDate.HeaderText = "Date";
            this.dgcSpecialDayDate.Name = "dgcSpecialDayDate";
            this.dgcSpecialDayDate.ReadOnly = true;
            this.dgcSpecialDayDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSpecialDayDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcSpecialDayProfile
            // 
            this.dgcSpecialDayProfile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcSpecialDayProfile.HeaderText = "Day Profile";
            this.dgcSpecialDayProfile.Name = "dgcSpecialDayProfile";
            this.dgcSpecialDayProfile.Width = 83;
            // 
            // pnlCalendarName
            // 
            this.pnlCalendarName.Controls.Add(this.txtCalendarName);
            this.pnlCalendarName.Controls.Add(this.lblCalendarName);
            this.pnlCalendarName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalendarName.Location = new System.Drawing.Point(6, 19);
            this.pnlCalendarName.Name = "pnlCalendarName";
            this.pnlCalendarName.Size = new System.Drawing.Size(1107, 30);
            this.pnlCalendarName.TabIndex = 1;
            // 
            // txtCalendarName
            // 
            this.txtCalendarName.AllowBlank = true;
            this.txtCalendarName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtCalendarName.DecimalPlaces = 2;
            this.txtCalendarName.ErrorIndicator = null;
            this.txtCalendarName.Location = new System.Drawing.Point(113, 0);
            this.txtCalendarName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCalendarName.MaxLength = 6;
            this.txtCalendarName.MaxValue = double.MaxValue;
            this.txtCalendarName.MinDateTime = new System.DateTime(((long)(0)));
            this.txtCalendarName.MinValue = double.MinValue;
            this.txtCalendarName.Name = "txtCalendarName";
            this.txtCalendarName.ShowHoursIfZero = false;
            this.txtCalendarName.ShowSeconds = true;
            this.txtCalendarName.Size = new System.Drawing.Size(115, 20);
            this.txtCalendarName.TabIndex = 1;
            this.txtCalendarName.Validated += new System.EventHandler(this.txtCalendarName_Validated);
            // 
            // lblCalendarName
            // 
            this.lblCalendarName.AutoSize = true;
            this.lblCalendarName.Location = new System.Drawing.Point(0, 3);
            this.lblCalendarName.Name = "lblCalendarName";
            this.lblCalendarName.Size = new System.Drawing.Size(80, 13);
            this.lblCalendarName.TabIndex = 0;
            this.lblCalendarName.Text = "Calendar Name";
            // 
            // tbpBlockConfig
            // 
            this.tbpBlockConfig.Controls.Add(this.pnlBlockThresholds);
            this.tbpBlockConfig.Controls.Add(this.pnlBlockConfig);
            this.tbpBlockConfig.Groups = null;
            this.tbpBlockConfig.Location = new System.Drawing.Point(4, 22);
            this.tbpBlockConfig.Name = "tbpBlockConfig";
            this.tbpBlockConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBlockConfig.Size = new System.Drawing.Size(1133, 476);
            this.tbpBlockConfig.TabControls = null;
            this.tbpBlockConfig.TabIndex = 1;
            this.tbpBlockConfig.Text = "Block Configuration";
            this.tbpBlockConfig.UseVisualStyleBackColor = true;
            // 
            // pnlBlockThresholds
            // 
            this.pnlBlockThresholds.Controls.Add(this.cgbBlockThresholds);
            this.pnlBlockThresholds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBlockThresholds.Location = new System.Drawing.Point(3, 85);
            this.pnlBlockThresholds.Name = "pnlBlockThresholds";
            this.pnlBlockThresholds.Padding = new System.Windows.Forms.Padding(4);
            this.pnlBlockThresholds.Size = new System.Drawing.Size(1127, 388);
            this.pnlBlockThresholds.TabIndex = 8;
            // 
            // cgbBlockThresholds
            // 
            this.cgbBlockThresholds.Checked = false;
            this.cgbBlockThresholds.CheckEnabled = true;
            this.cgbBlockThresholds.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbBlockThresholds.CheckVisible = true;
            this.cgbBlockThresholds.Controls.Add(this.pnlBlockThresholdsEditor);
            this.cgbBlockThresholds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbBlockThresholds.Location = new System.Drawing.Point(4, 4);
            this.cgbBlockThresholds.Name = "cgbBlockThresholds";
            this.cgbBlockThresholds.Size = new System.Drawing.Size(1119, 380);
            this.cgbBlockThresholds.TabIndex = 0;
            this.cgbBlockThresholds.TabStop = false;
            this.cgbBlockThresholds.Text = "Block Thresholds";
            this.cgbBlockThresholds.CheckedChanged += new System.EventHandler(this.cgbBlockThresholds_CheckedChanged);
            // 
            // pnlBlockThresholdsEditor
            // 
            this.pnlBlockThresholdsEditor.Controls.Add(this.dgvThresholds);
            this.pnlBlockThresholdsEditor.Controls.Add(this.tsEditThresholds);
            this.pnlBlockThresholdsEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBlockThresholdsEditor.Location = new System.Drawing.Point(3, 16);
            this.pnlBlockThresholdsEditor.Name = "pnlBlockThresholdsEditor";
            this.pnlBlockThresholdsEditor.Padding = new System.Windows.Forms.Padding(4);
            this.pnlBlockThresholdsEditor.Size = new System.Drawing.Size(1113, 361);
            this.pnlBlockThresholdsEditor.TabIndex = 8;
            // 
            // dgvThresholds
            // 
            this.dgvThresholds.AllowUserToAddRows = false;
            this.dgvThresholds.AllowUserToDeleteRows = false;
            this.dgvThresholds.AllowUserToResizeColumns = false;
            this.dgvThresholds.AllowUserToResizeRows = false;
            this.dgvThresholds.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvThresholds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThresholds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcThresholdScale,
            this.dgcThreshold1,
            this.dgcThreshold2,
            this.dgcThreshold3,
            this.dgcThreshold4,
            this.dgcThreshold5,
            this.dgcThreshold6,
            this.dgcThreshold7,
            this.dgcThreshold8,
            this.dgcThresholdCombined});
            this.dgvThresholds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvThresholds.Location = new System.Drawing.Point(4, 43);
            this.dgvThresholds.MultiSelect = false;
            this.dgvThresholds.Name = "dgvThresholds";
            this.dgvThresholds.RowHeadersVisible = false;
            this.dgvThresholds.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvThresholds.ShowCellErrors = false;
            this.dgvThresholds.ShowCellToolTips = false;
            this.dgvThresholds.ShowEditingIcon = false;
            this.dgvThresholds.ShowRowErrors = false;
            this.dgvThresholds.Size = new System.Drawing.Size(1105, 314);
            this.dgvThresholds.TabIndex = 7;
            this.dgvThresholds.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvThresholds_CellBeginEdit);
            this.dgvThresholds.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvThresholds_CellMouseClick);
            this.dgvThresholds.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvThresholds_CellMouseDown);
            this.dgvThresholds.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThresholds_CellMouseLeave);
            this.dgvThresholds.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvThresholds_CellMouseMove);
            this.dgvThresholds.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvThresholds_CellMouseUp);
            this.dgvThresholds.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvThresholds_CellPainting);
            this.dgvThresholds.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThresholds_CellValidated);
            this.dgvThresholds.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvThresholds_CellValidating);
            this.dgvThresholds.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThresholds_CellValueChanged);
            this.dgvThresholds.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvThresholds_DataError);
            this.dgvThresholds.Resize += new System.EventHandler(this.dgvThresholds_Resize);
            this.dgvThresholds.Validated += new System.EventHandler(this.dgvThresholds_Validated);
            // 
            // dgcThresholdScale
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgcThresholdScale.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcThresholdScale.HeaderText = "Scale";
            this.dgcThresholdScale.Name = "dgcThresholdScale";
            this.dgcThresholdScale.ReadOnly = true;
            this.dgcThresholdScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThresholdScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcThresholdScale.Width = 60;
            // 
            // dgcThreshold1
            // 
            this.dgcThreshold1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold1.HeaderText = "TOU 1";
            this.dgcThreshold1.Name = "dgcThreshold1";
            this.dgcThreshold1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThreshold2
            // 
            this.dgcThreshold2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold2.HeaderText = "TOU 2";
            this.dgcThreshold2.Name = "dgcThreshold2";
            this.dgcThreshold2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThreshold3
            // 
            this.dgcThreshold3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold3.HeaderText = "TOU 3";
            this.dgcThreshold3.Name = "dgcThreshold3";
            this.dgcThreshold3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThreshold4
            // 
            this.dgcThreshold4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold4.HeaderText = "TOU 4";
            this.dgcThreshold4.Name = "dgcThreshold4";
            this.dgcThreshold4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThreshold5
            // 
            this.dgcThreshold5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold5.HeaderText = "TOU 5";
            this.dgcThreshold5.Name = "dgcThreshold5";
            this.dgcThreshold5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThreshold6
            // 
            this.dgcThreshold6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold6.HeaderText = "TOU 6";
            this.dgcThreshold6.Name = "dgcThreshold6";
            this.dgcThreshold6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThreshold7
            // 
            this.dgcThreshold7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold7.HeaderText = "TOU 7";
            this.dgcThreshold7.Name = "dgcThreshold7";
            this.dgcThreshold7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThreshold8
            // 
            this.dgcThreshold8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold8.HeaderText = "TOU 8";
            this.dgcThreshold8.Name = "dgcThreshold8";
            this.dgcThreshold8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThreshold8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcThresholdCombined
            // 
            this.dgcThresholdCombined.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThresholdCombined.HeaderText = "TOU CO";
            this.dgcThresholdCombined.Name = "dgcThresholdCombined";
            this.dgcThresholdCombined.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcThresholdCombined.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcThresholdCombined.Visible = false;
            // 
            // tsEditThresholds
            // 
            this.tsEditThresholds.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsEditThresholds.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsEditThresholds.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddNewThreshold,
            this.tsbEditThresholds,
            this.tsbDeleteThresholds});
            this.tsEditThresholds.Location = new System.Drawing.Point(4, 4);
            this.tsEditThresholds.Name = "tsEditThresholds";
            this.tsEditThresholds.Size = new System.Drawing.Size(1105, 39);
            this.tsEditThresholds.TabIndex = 7;
            this.tsEditThresholds.Text = "toolStrip1";
            // 
            // tsbAddNewThreshold
            // 
            this.tsbAddNewThreshold.CheckOnClick = true;
            this.tsbAddNewThreshold.Image = ELTariff.ThresholdAddBig;
            this.tsbAddNewThreshold.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbAddNewThreshold.Name = "tsbAddNewThreshold";
            this.tsbAddNewThreshold.Size = new System.Drawing.Size(65, 36);
            this.tsbAddNewThreshold.Text = "Add";
            this.tsbAddNewThreshold.Click += new System.EventHandler(this.tsbAddNewThreshold_Click);
            // 
            // tsbEditThresholds
            // 
            this.tsbEditThresholds.Checked = true;
            this.tsbEditThresholds.CheckOnClick = true;
            this.tsbEditThresholds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbEditThresholds.Image = ELTariff.ThresholdEditBig;
            this.tsbEditThresholds.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbEditThresholds.Name = "tsbEditThresholds";
            this.tsbEditThresholds.Size = new System.Drawing.Size(63, 36);
            this.tsbEditThresholds.Text = "Edit";
            this.tsbEditThresholds.Click += new System.EventHandler(this.tsbEditThresholds_Click);
            // 
            // tsbDeleteThresholds
            // 
            this.tsbDeleteThresholds.CheckOnClick = true;
            this.tsbDeleteThresholds.Image = ELTariff.ThresholdDeleteBig;
            this.tsbDeleteThresholds.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbDeleteThresholds.Name = "tsbDeleteThresholds";
            this.tsbDeleteThresholds.Size = new System.Drawing.Size(76, 36);
            this.tsbDeleteThresholds.Text = "Delete";
            this.tsbDeleteThresholds.Click += new System.EventHandler(this.tsbDeleteThresholds_Click);
            // 
            // pnlBlockConfig
            // 
            this.pnlBlockConfig.Controls.Add(this.cgbBlockConfig);
            this.pnlBlockConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlockConfig.Location = new System.Drawing.Point(3, 3);
            this.pnlBlockConfig.Name = "pnlBlockConfig";
            this.pnlBlockConfig.Padding = new System.Windows.Forms.Padding(4);
            this.pnlBlockConfig.Size = new System.Drawing.Size(1127, 82);
            this.pnlBlockConfig.TabIndex = 0;
            // 
            // cgbBlockConfig
            // 
            this.cgbBlockConfig.Checked = false;
            this.cgbBlockConfig.CheckEnabled = true;
            this.cgbBlockConfig.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbBlockConfig.CheckVisible = true;
            this.cgbBlockConfig.Controls.Add(this.lblBlockStartTime);
            this.cgbBlockConfig.Controls.Add(this.dtpBlockStartTime);
            this.cgbBlockConfig.Controls.Add(this.cbBlockUnit);
            this.cgbBlockConfig.Controls.Add(this.nudBlockPeriod);
            this.cgbBlockConfig.Controls.Add(this.lblBlockPeriod);
            this.cgbBlockConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbBlockConfig.Location = new System.Drawing.Point(4, 4);
            this.cgbBlockConfig.Name = "cgbBlockConfig";
            this.cgbBlockConfig.Size = new System.Drawing.Size(1119, 74);
            this.cgbBlockConfig.TabIndex = 0;
            this.cgbBlockConfig.TabStop = false;
            this.cgbBlockConfig.Text = "Block Configuration";
            this.cgbBlockConfig.CheckedChanged += new System.EventHandler(this.cgbBlockConfig_CheckedChanged);
            // 
            // lblBlockStartTime
            // 
            this.lblBlockStartTime.AutoSize = true;
            this.lblBlockStartTime.Location = new System.Drawing.Point(6, 23);
            this.lblBlockStartTime.Name = "lblBlockStartTime";
            this.lblBlockStartTime.Size = new System.Drawing.Size(85, 13);
            this.lblBlockStartTime.TabIndex = 5;
            this.lblBlockStartTime.Text = "Block Start Time";
            // 
            // dtpBlockStartTime
            // 
            this.dtpBlockStartTime.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpBlockStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBlockStartTime.Location = new System.Drawing.Point(119, 19);
            this.dtpBlockStartTime.MaxDate = new System.DateTime(2136, 12, 31, 0, 0, 0, 0);
            this.dtpBlockStartTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpBlockStartTime.Name = "dtpBlockStartTime";
            this.dtpBlockStartTime.Size = new System.Drawing.Size(176, 20);
            this.dtpBlockStartTime.TabIndex = 7;
            this.dtpBlockStartTime.ValueChanged += new System.EventHandler(this.dtpBlockStartTime_ValueChanged);
            // 
            // cbBlockUnit
            // 
            this.cbBlockUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBlockUnit.FormattingEnabled = true;
            this.cbBlockUnit.Location = new System.Drawing.Point(174, 45);
            this.cbBlockUnit.Name = "cbBlockUnit";
            this.cbBlockUnit.ReadOnly = false;
            this.cbBlockUnit.Size = new System.Drawing.Size(121, 21);
            this.cbBlockUnit.TabIndex = 8;
            this.cbBlockUnit.SelectedIndexChanged += new System.EventHandler(this.cbBlockUnit_SelectedIndexChanged);
            // 
            // nudBlockPeriod
            // 
            this.nudBlockPeriod.Location = new System.Drawing.Point(119, 45);
            this.nudBlockPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBlockPeriod.Name = "nudBlockPeriod";
            this.nudBlockPeriod.Size = new System.Drawing.Size(49, 20);
            this.nudBlockPeriod.TabIndex = 9;
            this.nudBlockPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudBlockPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBlockPeriod.ValueChanged += new System.EventHandler(this.nudBlockPeriod_ValueChanged);
            // 
            // lblBlockPeriod
            // 
            this.lblBlockPeriod.AutoSize = true;
            this.lblBlockPeriod.Location = new System.Drawing.Point(6, 48);
            this.lblBlockPeriod.Name = "lblBlockPeriod";
            this.lblBlockPeriod.Size = new System.Drawing.Size(67, 13);
            this.lblBlockPeriod.TabIndex = 6;
            this.lblBlockPeriod.Text = "Block Period";
            // 
            // tbpPrice
            // 
            this.tbpPrice.Controls.Add(this.pnlPriceExport);
            this.tbpPrice.Controls.Add(this.pnlPriceBlocks);
            this.tbpPrice.Controls.Add(this.pnlPriceImport);
            this.tbpPrice.Controls.Add(this.pnlPriceWarning);
            this.tbpPrice.Groups = null;
            this.tbpPrice.Location = new System.Drawing.Point(4, 22);
            this.tbpPrice.Name = "tbpPrice";
            this.tbpPrice.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPrice.Size = new System.Drawing.Size(1133, 476);
            this.tbpPrice.TabControls = null;
            this.tbpPrice.TabIndex = 3;
            this.tbpPrice.Text = "Prices";
            this.tbpPrice.UseVisualStyleBackColor = true;
            // 
            // pnlPriceExport
            // 
            this.pnlPriceExport.Controls.Add(this.cgbPriceExport);
            this.pnlPriceExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPriceExport.Location = new System.Drawing.Point(760, 36);
            this.pnlPriceExport.Name = "pnlPriceExport";
            this.pnlPriceExport.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPriceExport.Size = new System.Drawing.Size(370, 437);
            this.pnlPriceExport.TabIndex = 11;
            // 
            // cgbPriceExport
            // 
            this.cgbPriceExport.Checked = false;
            this.cgbPriceExport.CheckEnabled = true;
            this.cgbPriceExport.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPriceExport.CheckVisible = true;
            this.cgbPriceExport.Controls.Add(this.dgvPriceExport);
            this.cgbPriceExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbPriceExport.Location = new System.Drawing.Point(4, 4);
            this.cgbPriceExport.Name = "cgbPriceExport";
            this.cgbPriceExport.Padding = new System.Windows.Forms.Padding(8);
            this.cgbPriceExport.Size = new System.Drawing.Size(362, 429);
            this.cgbPriceExport.TabIndex = 0;
            this.cgbPriceExport.TabStop = false;
            this.cgbPriceExport.Text = "Prices (Export)";
            this.cgbPriceExport.CheckedChanged += new System.EventHandler(this.cgbPriceExport_CheckedChanged);
            // 
            // dgvPriceExport
            // 
            this.dgvPriceExport.AllowUserToAddRows = false;
            this.dgvPriceExport.AllowUserToDeleteRows = false;
            this.dgvPriceExport.AllowUserToResizeRows = false;
            this.dgvPriceExport.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPriceExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriceExport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPriceExportRate,
            this.dgcPriceExportPrice});
            this.dgvPriceExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPriceExport.Location = new System.Drawing.Point(8, 21);
            this.dgvPriceExport.Name = "dgvPriceExport";
            this.dgvPriceExport.RowHeadersVisible = false;
            this.dgvPriceExport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPriceExport.Size = new System.Drawing.Size(346, 400);
            this.dgvPriceExport.TabIndex = 8;
            this.dgvPriceExport.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceExport_CellEndEdit);
            this.dgvPriceExport.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPriceExport_CellValidating);
            // 
            // dgcPriceExportRate
            // 
            this.dgcPriceExportRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgcPriceExportRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcPriceExportRate.HeaderText = "Rate";
            this.dgcPriceExportRate.Name = "dgcPriceExportRate";
            this.dgcPriceExportRate.ReadOnly = true;
            this.dgcPriceExportRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPriceExportRate.Width = 36;
            // 
            // dgcPriceExportPrice
            // 
            this.dgcPriceExportPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcPriceExportPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcPriceExportPrice.HeaderText = "Price (p/kWh)";
            this.dgcPriceExportPrice.Name = "dgcPriceExportPrice";
            this.dgcPriceExportPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlPriceBlocks
            // 
            this.pnlPriceBlocks.Controls.Add(this.cgbPriceBlocks);
            this.pnlPriceBlocks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPriceBlocks.Location = new System.Drawing.Point(288, 36);
            this.pnlPriceBlocks.Name = "pnlPriceBlocks";
            this.pnlPriceBlocks.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPriceBlocks.Size = new System.Drawing.Size(472, 437);
            this.pnlPriceBlocks.TabIndex = 10;
            // 
            // cgbPriceBlocks
            // 
            this.cgbPriceBlocks.Checked = false;
            this.cgbPriceBlocks.CheckEnabled = true;
            this.cgbPriceBlocks.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPriceBlocks.CheckVisible = true;
            this.cgbPriceBlocks.Controls.Add(this.dgvPriceBlocks);
            this.cgbPriceBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbPriceBlocks.Location = new System.Drawing.Point(4, 4);
            this.cgbPriceBlocks.Name = "cgbPriceBlocks";
            this.cgbPriceBlocks.Padding = new System.Windows.Forms.Padding(8);
            this.cgbPriceBlocks.Size = new System.Drawing.Size(464, 429);
            this.cgbPriceBlocks.TabIndex = 0;
            this.cgbPriceBlocks.TabStop = false;
            this.cgbPriceBlocks.Text = "Prices (Import)";
            this.cgbPriceBlocks.CheckedChanged += new System.EventHandler(this.cgbPriceBlocks_CheckedChanged);
            // 
            // dgvPriceBlocks
            // 
            this.dgvPriceBlocks.AllowUserToAddRows = false;
            this.dgvPriceBlocks.AllowUserToDeleteRows = false;
            this.dgvPriceBlocks.AllowUserToResizeColumns = false;
            this.dgvPriceBlocks.AllowUserToResizeRows = false;
            this.dgvPriceBlocks.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPriceBlocks.ColumnHeadersHeight = 21;
            this.dgvPriceBlocks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPriceBlocksRate,
            this.dgcPriceBlocks1,
            this.dgcPriceBlocks2,
            this.dgcPriceBlocks3,
            this.dgcPriceBlocks4});
            this.dgvPriceBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPriceBlocks.Location = new System.Drawing.Point(8, 21);
            this.dgvPriceBlocks.MultiSelect = false;
            this.dgvPriceBlocks.Name = "dgvPriceBlocks";
            this.dgvPriceBlocks.RowHeadersVisible = false;
            this.dgvPriceBlocks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPriceBlocks.Size = new System.Drawing.Size(448, 400);
            this.dgvPriceBlocks.TabIndex = 8;
            this.dgvPriceBlocks.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceBlocks_CellEndEdit);
            this.dgvPriceBlocks.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPriceBlocks_CellValidating);
            // 
            // dgcPriceBlocksRate
            // 
            this.dgcPriceBlocksRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcPriceBlocksRate.HeaderText = "Rate";
            this.dgcPriceBlocksRate.Name = "dgcPriceBlocksRate";
            this.dgcPriceBlocksRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPriceBlocksRate.Width = 36;
            // 
            // dgcPriceBlocks1
            // 
            this.dgcPriceBlocks1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcPriceBlocks1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcPriceBlocks1.HeaderText = "Block 1 (p/kWh)";
            this.dgcPriceBlocks1.Name = "dgcPriceBlocks1";
            this.dgcPriceBlocks1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPriceBlocks1.ToolTipText = "Block 1";
            // 
            // dgcPriceBlocks2
            // 
            this.dgcPriceBlocks2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcPriceBlocks2.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcPriceBlocks2.HeaderText = "Block 2 (p/kWh)";
            this.dgcPriceBlocks2.Name = "dgcPriceBlocks2";
            this.dgcPriceBlocks2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPriceBlocks2.ToolTipText = "Block 2";
            // 
            // dgcPriceBlocks3
            // 
            this.dgcPriceBlocks3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            this.dgcPriceBlocks3.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcPriceBlocks3.HeaderText = "Block 3 (p/kWh)";
            this.dgcPriceBlocks3.Name = "dgcPriceBlocks3";
            this.dgcPriceBlocks3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPriceBlocks3.ToolTipText = "Block 3";
            // 
            // dgcPriceBlocks4
            // 
            this.dgcPriceBlocks4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.dgcPriceBlocks4.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcPriceBlocks4.HeaderText = "Block 4 (p/kWh)";
            this.dgcPriceBlocks4.Name = "dgcPriceBlocks4";
            this.dgcPriceBlocks4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlPriceImport
            // 
            this.pnlPriceImport.Controls.Add(this.cgbPriceImport);
            this.pnlPriceImport.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPriceImport.Location = new System.Drawing.Point(3, 36);
            this.pnlPriceImport.Name = "pnlPriceImport";
            this.pnlPriceImport.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPriceImport.Size = new System.Drawing.Size(285, 437);
            this.pnlPriceImport.TabIndex = 1;
            // 
            // cgbPriceImport
            // 
            this.cgbPriceImport.Checked = false;
            this.cgbPriceImport.CheckEnabled = true;
            this.cgbPriceImport.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPriceImport.CheckVisible = true;
            this.cgbPriceImport.Controls.Add(this.dgvPriceImport);
            this.cgbPriceImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbPriceImport.Location = new System.Drawing.Point(4, 4);
            this.cgbPriceImport.Name = "cgbPriceImport";
            this.cgbPriceImport.Padding = new System.Windows.Forms.Padding(8);
            this.cgbPriceImport.Size = new System.Drawing.Size(277, 429);
            this.cgbPriceImport.TabIndex = 0;
            this.cgbPriceImport.TabStop = false;
            this.cgbPriceImport.Text = "Prices (Import)";
            this.cgbPriceImport.CheckedChanged += new System.EventHandler(this.cgbPriceImport_CheckedChanged);
            // 
            // dgvPriceImport
            // 
            this.dgvPriceImport.AllowUserToAddRows = false;
            this.dgvPriceImport.AllowUserToDeleteRows = false;
            this.dgvPriceImport.AllowUserToResizeRows = false;
            this.dgvPriceImport.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPriceImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriceImport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPriceImportRate,
            this.dgcPriceImportPrice});
            this.dgvPriceImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPriceImport.Location = new System.Drawing.Point(8, 21);
            this.dgvPriceImport.Name = "dgvPriceImport";
            this.dgvPriceImport.RowHeadersVisible = false;
            this.dgvPriceImport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPriceImport.Size = new System.Drawing.Size(261, 400);
            this.dgvPriceImport.TabIndex = 8;
            this.dgvPriceImport.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceImport_CellEndEdit);
            this.dgvPriceImport.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPriceImport_CellValidating);
            // 
            // dgcPriceImportRate
            // 
            this.dgcPriceImportRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgcPriceImportRate.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcPriceImportRate.HeaderText = "Rate";
            this.dgcPriceImportRate.Name = "dgcPriceImportRate";
            this.dgcPriceImportRate.ReadOnly = true;
            this.dgcPriceImportRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPriceImportRate.Width = 36;
            // 
            // dgcPriceImportPrice
            // 
            this.dgcPriceImportPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N3";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcPriceImportPrice.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcPriceImportPrice.HeaderText = "Price (p/kWh)";
            this.dgcPriceImportPrice.Name = "dgcPriceImportPrice";
            this.dgcPriceImportPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlPriceWarning
            // 
            this.pnlPriceWarning.Controls.Add(this.lblPriceWarning);
            this.pnlPriceWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPriceWarning.Location = new System.Drawing.Point(3, 3);
            this.pnlPriceWarning.Name = "pnlPriceWarning";
            this.pnlPriceWarning.Size = new System.Drawing.Size(1127, 33);
            this.pnlPriceWarning.TabIndex = 0;
            // 
            // lblPriceWarning
            // 
            this.lblPriceWarning.AutoSize = true;
            this.lblPriceWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceWarning.Location = new System.Drawing.Point(3, 9);
            this.lblPriceWarning.Name = "lblPriceWarning";
            this.lblPriceWarning.Size = new System.Drawing.Size(227, 13);
            this.lblPriceWarning.TabIndex = 4;
            this.lblPriceWarning.Text = "All prices are expressed in pence/kWh";
            // 
            // tbpPriceRelated
            // 
            this.tbpPriceRelated.Controls.Add(this.pnlStandingCharge);
            this.tbpPriceRelated.Controls.Add(this.pnlExchangeRate);
            this.tbpPriceRelated.Groups = null;
            this.tbpPriceRelated.Location = new System.Drawing.Point(4, 22);
            this.tbpPriceRelated.Name = "tbpPriceRelated";
            this.tbpPriceRelated.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPriceRelated.Size = new System.Drawing.Size(1133, 476);
            this.tbpPriceRelated.TabControls = null;
            this.tbpPriceRelated.TabIndex = 6;
            this.tbpPriceRelated.Text = "Price-Related";
            this.tbpPriceRelated.UseVisualStyleBackColor = true;
            // 
            // pnlStandingCharge
            // 
            this.pnlStandingCharge.Controls.Add(this.cgbStandingCharge);
            this.pnlStandingCharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStandingCharge.Location = new System.Drawing.Point(3, 58);
            this.pnlStandingCharge.Name = "pnlStandingCharge";
            this.pnlStandingCharge.Padding = new System.Windows.Forms.Padding(4);
            this.pnlStandingCharge.Size = new System.Drawing.Size(1127, 55);
            this.pnlStandingCharge.TabIndex = 5;
            // 
            // cgbStandingCharge
            // 
            this.cgbStandingCharge.Checked = false;
            this.cgbStandingCharge.CheckEnabled = true;
            this.cgbStandingCharge.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbStandingCharge.CheckVisible = true;
            this.cgbStandingCharge.Controls.Add(this.nudStandingCharge);
            this.cgbStandingCharge.Controls.Add(this.lblStandingCharge);
            this.cgbStandingCharge.Controls.Add(this.lblPoundsPerDay);
            this.cgbStandingCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbStandingCharge.Location = new System.Drawing.Point(4, 4);
            this.cgbStandingCharge.Name = "cgbStandingCharge";
            this.cgbStandingCharge.Size = new System.Drawing.Size(1119, 47);
            this.cgbStandingCharge.TabIndex = 0;
            this.cgbStandingCharge.TabStop = false;
            this.cgbStandingCharge.Text = "Standing Charge";
            this.cgbStandingCharge.CheckedChanged += new System.EventHandler(this.cgbStandingCharge_CheckedChanged);
            // 
            // nudStandingCharge
            // 
            this.nudStandingCharge.DecimalPlaces = 5;
            this.nudStandingCharge.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.nudStandingCharge.Location = new System.Drawing.Point(119, 19);
            this.nudStandingCharge.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            327680});
            this.nudStandingCharge.Name = "nudStandingCharge";
            this.nudStandingCharge.Size = new System.Drawing.Size(115, 20);
            this.nudStandingCharge.TabIndex = 1;
            this.nudStandingCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStandingCharge.ValueChanged += new System.EventHandler(this.nudStandingCharge_ValueChanged);
            // 
            // lblStandingCharge
            // 
            this.lblStandingCharge.AutoSize = true;
            this.lblStandingCharge.Location = new System.Drawing.Point(6, 21);
            this.lblStandingCharge.Name = "lblStandingCharge";
            this.lblStandingCharge.Size = new System.Drawing.Size(86, 13);
            this.lblStandingCharge.TabIndex = 3;
            this.lblStandingCharge.Text = "Standing Charge";
            // 
            // lblPoundsPerDay
            // 
            this.lblPoundsPerDay.AutoSize = true;
            this.lblPoundsPerDay.Location = new System.Drawing.Point(240, 21);
            this.lblPoundsPerDay.Name = "lblPoundsPerDay";
            this.lblPoundsPerDay.Size = new System.Drawing.Size(35, 13);
            this.lblPoundsPerDay.TabIndex = 2;
            this.lblPoundsPerDay.Text = "£/day";
            // 
            // pnlExchangeRate
            // 
            this.pnlExchangeRate.Controls.Add(this.cgbExchangeRate);
            this.pnlExchangeRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExchangeRate.Location = new System.Drawing.Point(3, 3);
            this.pnlExchangeRate.Name = "pnlExchangeRate";
            this.pnlExchangeRate.Padding = new System.Windows.Forms.Padding(4);
            this.pnlExchangeRate.Size = new System.Drawing.Size(1127, 55);
            this.pnlExchangeRate.TabIndex = 3;
            // 
            // cgbExchangeRate
            // 
            this.cgbExchangeRate.Checked = false;
            this.cgbExchangeRate.CheckEnabled = true;
            this.cgbExchangeRate.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbExchangeRate.CheckVisible = true;
            this.cgbExchangeRate.Controls.Add(this.lblExchangeRate);
            this.cgbExchangeRate.Controls.Add(this.nudCurrency);
            this.cgbExchangeRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbExchangeRate.Location = new System.Drawing.Point(4, 4);
            this.cgbExchangeRate.Name = "cgbExchangeRate";
            this.cgbExchangeRate.Size = new System.Drawing.Size(1119, 47);
            this.cgbExchangeRate.TabIndex = 0;
            this.cgbExchangeRate.TabStop = false;
            this.cgbExchangeRate.Text = "Exchange Rate";
            this.cgbExchangeRate.CheckedChanged += new System.EventHandler(this.cgbExchangeRate_CheckedChanged);
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.AutoSize = true;
            this.lblExchangeRate.Location = new System.Drawing.Point(6, 21);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(81, 13);
            this.lblExchangeRate.TabIndex = 2;
            this.lblExchangeRate.Text = "Exchange Rate";
            // 
            // nudCurrency
            // 
            this.nudCurrency.DecimalPlaces = 5;
            this.nudCurrency.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCurrency.Location = new System.Drawing.Point(119, 19);
            this.nudCurrency.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            327680});
            this.nudCurrency.Name = "nudCurrency";
            this.nudCurrency.Size = new System.Drawing.Size(115, 20);
            this.nudCurrency.TabIndex = 1;
            this.nudCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurrency.ValueChanged += new System.EventHandler(this.nudCurrency_ValueChanged);
            // 
            // tbpRateLabels
            // 
            this.tbpRateLabels.Controls.Add(this.spcRateLabels);
            this.tbpRateLabels.Groups = null;
            this.tbpRateLabels.Location = new System.Drawing.Point(4, 22);
            this.tbpRateLabels.Name = "tbpRateLabels";
            this.tbpRateLabels.Padding = new System.Windows.Forms.Padding(3);
            this.tbpRateLabels.Size = new System.Drawing.Size(1133, 476);
            this.tbpRateLabels.TabControls = null;
            this.tbpRateLabels.TabIndex = 7;
            this.tbpRateLabels.Text = "Rate Labels";
            this.tbpRateLabels.UseVisualStyleBackColor = true;
            // 
            // spcRateLabels
            // 
            this.spcRateLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcRateLabels.Location = new System.Drawing.Point(3, 3);
            this.spcRateLabels.Name = "spcRateLabels";
            // 
            // spcRateLabels.Panel1
            // 
            this.spcRateLabels.Panel1.Controls.Add(this.pnlRateLabelsImport);
            // 
            // spcRateLabels.Panel2
            // 
            this.spcRateLabels.Panel2.Controls.Add(this.pnlRateLabelsExport);
            this.spcRateLabels.Size = new System.Drawing.Size(1127, 470);
            this.spcRateLabels.SplitterDistance = 556;
            this.spcRateLabels.TabIndex = 9;
            // 
            // pnlRateLabelsImport
            // 
            this.pnlRateLabelsImport.Controls.Add(this.cgbRateLabelsImport);
            this.pnlRateLabelsImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRateLabelsImport.Location = new System.Drawing.Point(0, 0);
            this.pnlRateLabelsImport.Name = "pnlRateLabelsImport";
            this.pnlRateLabelsImport.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRateLabelsImport.Size = new System.Drawing.Size(556, 470);
            this.pnlRateLabelsImport.TabIndex = 6;
            // 
            // cgbRateLabelsImport
            // 
            this.cgbRateLabelsImport.Checked = false;
            this.cgbRateLabelsImport.CheckEnabled = true;
            this.cgbRateLabelsImport.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbRateLabelsImport.CheckVisible = true;
            this.cgbRateLabelsImport.Controls.Add(this.dgvRateLabelsImport);
            this.cgbRateLabelsImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbRateLabelsImport.Location = new System.Drawing.Point(4, 4);
            this.cgbRateLabelsImport.Name = "cgbRateLabelsImport";
            this.cgbRateLabelsImport.Padding = new System.Windows.Forms.Padding(8);
            this.cgbRateLabelsImport.Size = new System.Drawing.Size(548, 462);
            this.cgbRateLabelsImport.TabIndex = 0;
            this.cgbRateLabelsImport.TabStop = false;
            this.cgbRateLabelsImport.Text = "Rate Labels (Import)";
            this.cgbRateLabelsImport.CheckedChanged += new System.EventHandler(this.cgbRateLabelsImport_CheckedChanged);
            // 
            // dgvRateLabelsImport
            // 
            this.dgvRateLabelsImport.AllowUserToAddRows = false;
            this.dgvRateLabelsImport.AllowUserToDeleteRows = false;
            this.dgvRateLabelsImport.AllowUserToResizeColumns = false;
            this.dgvRateLabelsImport.AllowUserToResizeRows = false;
            this.dgvRateLabelsImport.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvRateLabelsImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRateLabelsImport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcRateLabelsImportRate,
            this.dgcRateLabelsImportLabel});
            this.dgvRateLabelsImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRateLabelsImport.Location = new System.Drawing.Point(8, 21);
            this.dgvRateLabelsImport.Name = "dgvRateLabelsImport";
            this.dgvRateLabelsImport.RowHeadersVisible = false;
            this.dgvRateLabelsImport.Size = new System.Drawing.Size(532, 433);
            this.dgvRateLabelsImport.TabIndex = 2;
            this.dgvRateLabelsImport.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRateLabelsImport_CellEndEdit);
            this.dgvRateLabelsImport.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvRateLabelsImport_CellValidating);
            this.dgvRateLabelsImport.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvRateLabelsImport_EditingControlShowing);
            // 
            // dgcRateLabelsImportRate
            // 
            this.dgcRateLabelsImportRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgcRateLabelsImportRate.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcRateLabelsImportRate.HeaderText = "Rate";
            this.dgcRateLabelsImportRate.Name = "dgcRateLabelsImportRate";
            this.dgcRateLabelsImportRate.ReadOnly = true;
            this.dgcRateLabelsImportRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcRateLabelsImportRate.Width = 36;
            // 
            // dgcRateLabelsImportLabel
            // 
            this.dgcRateLabelsImportLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcRateLabelsImportLabel.HeaderText = "Label";
            this.dgcRateLabelsImportLabel.Name = "dgcRateLabelsImportLabel";
            this.dgcRateLabelsImportLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlRateLabelsExport
            // 
            this.pnlRateLabelsExport.Controls.Add(this.cgbRateLabelsExport);
            this.pnlRateLabelsExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRateLabelsExport.Location = new System.Drawing.Point(0, 0);
            this.pnlRateLabelsExport.Name = "pnlRateLabelsExport";
            this.pnlRateLabelsExport.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRateLabelsExport.Size = new System.Drawing.Size(567, 470);
            this.pnlRateLabelsExport.TabIndex = 7;
            // 
            // cgbRateLabelsExport
            // 
            this.cgbRateLabelsExport.Checked = false;
            this.cgbRateLabelsExport.CheckEnabled = true;
            this.cgbRateLabelsExport.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbRateLabelsExport.CheckVisible = true;
            this.cgbRateLabelsExport.Controls.Add(this.dgvRateLabelsExport);
            this.cgbRateLabelsExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbRateLabelsExport.Location = new System.Drawing.Point(4, 4);
            this.cgbRateLabelsExport.Name = "cgbRateLabelsExport";
            this.cgbRateLabelsExport.Padding = new System.Windows.Forms.Padding(8);
            this.cgbRateLabelsExport.Size = new System.Drawing.Size(559, 462);
            this.cgbRateLabelsExport.TabIndex = 0;
            this.cgbRateLabelsExport.TabStop = false;
            this.cgbRateLabelsExport.Text = "Rate Labels (Export)";
            this.cgbRateLabelsExport.CheckedChanged += new System.EventHandler(this.cgbRateLabelsExport_CheckedChanged);
            // 
            // dgvRateLabelsExport
            // 
            this.dgvRateLabelsExport.AllowUserToAddRows = false;
            this.dgvRateLabelsExport.AllowUserToDeleteRows = false;
            this.dgvRateLabelsExport.AllowUserToResizeColumns = false;
            this.dgvRateLabelsExport.AllowUserToResizeRows = false;
            this.dgvRateLabelsExport.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvRateLabelsExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRateLabelsExport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcRateLabelsExportRate,
            this.dgcRateLabelsExportLabel});
            this.dgvRateLabelsExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRateLabelsExport.Location = new System.Drawing.Point(8, 21);
            this.dgvRateLabelsExport.Name = "dgvRateLabelsExport";
            this.dgvRateLabelsExport.RowHeadersVisible = false;
            this.dgvRateLabelsExport.Size = new System.Drawing.Size(543, 433);
            this.dgvRateLabelsExport.TabIndex = 2;
            this.dgvRateLabelsExport.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRateLabelsExport_CellEndEdit);
            this.dgvRateLabelsExport.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvRateLabelsExport_CellValidating);
            this.dgvRateLabelsExport.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvRateLabelsExport_EditingControlShowing);
            // 
            // dgcRateLabelsExportRate
            // 
            this.dgcRateLabelsExportRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcRateLabelsExportRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcRateLabelsExportRate.HeaderText = "Rate";
            this.dgcRateLabelsExportRate.Name = "dgcRateLabelsExportRate";
            this.dgcRateLabelsExportRate.ReadOnly = true;
            this.dgcRateLabelsExportRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcRateLabelsExportRate.Width = 36;
            // 
            // dgcRateLabelsExportLabel
            // 
            this.dgcRateLabelsExportLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcRateLabelsExportLabel.HeaderText = "Label";
            this.dgcRateLabelsExportLabel.Name = "dgcRateLabelsExportLabel";
            this.dgcRateLabelsExportLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsEditThresholds
            // 
            this.cmsEditThresholds.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddThreshold,
            this.tsmiEditThreshold,
            this.tsmiDeleteThreshold});
            this.cmsEditThresholds.Name = "cmsEditThresholds";
            this.cmsEditThresholds.Size = new System.Drawing.Size(180, 70);
            this.cmsEditThresholds.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEditThresholds_Opening);
            // 
            // tsmiAddThreshold
            // 
            this.tsmiAddThreshold.CheckOnClick = true;
            this.tsmiAddThreshold.Image = ELTariff.ThresholdAdd;
            this.tsmiAddThreshold.Name = "tsmiAddThreshold";
            this.tsmiAddThreshold.Size = new System.Drawing.Size(179, 22);
            this.tsmiAddThreshold.Text = "Add New Threshold";
            this.tsmiAddThreshold.Click += new System.EventHandler(this.tsmiAddThreshold_Click);
            // 
            // tsmiEditThreshold
            // 
            this.tsmiEditThreshold.Checked = true;
            this.tsmiEditThreshold.CheckOnClick = true;
            this.tsmiEditThreshold.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiEditThreshold.Image = ELTariff.ThresholdEdit;
            this.tsmiEditThreshold.Name = "tsmiEditThreshold";
            this.tsmiEditThreshold.Size = new System.Drawing.Size(179, 22);
            this.tsmiEditThreshold.Text = "Edit Threshold";
            this.tsmiEditThreshold.Click += new System.EventHandler(this.tsmiEditThreshold_Click);
            // 
            // tsmiDeleteThreshold
            // 
            this.tsmiDeleteThreshold.CheckOnClick = true;
            this.tsmiDeleteThreshold.Image = ELTariff.ThresholdDelete;
            this.tsmiDeleteThreshold.Name = "tsmiDeleteThreshold";
            this.tsmiDeleteThreshold.Size = new System.Drawing.Size(179, 22);
            this.tsmiDeleteThreshold.Text = "Delete Threshold";
            this.tsmiDeleteThreshold.Click += new System.EventHandler(this.tsmiDeleteThreshold_Click);
            // 
            // ECTariffSSWGEditorBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcTariffRelatedInfo);
            this.Controls.Add(this.pnlTariffHeader);
            this.DoubleBuffered = true;
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECTariffSSWGEditorBase";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(1149, 671);
            this.Load += new System.EventHandler(this.ECTariffSSWGEditorBase_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ECTariffSSWGEditorBase_Paint);
            this.Controls.SetChildIndex(this.pnlTariffHeader, 0);
            this.Controls.SetChildIndex(this.tbcTariffRelatedInfo, 0);
            this.pnlTariffHeader.ResumeLayout(false);
            this.pnlOperatingMode.ResumeLayout(false);
            this.pnlOperatingMode.PerformLayout();
            this.tbcTariffRelatedInfo.ResumeLayout(false);
            this.tbpCalendar.ResumeLayout(false);
            this.pnlCalendar.ResumeLayout(false);
            this.cgbCalendar.ResumeLayout(false);
            this.cgbCalendar.PerformLayout();
            this.tbcActivityCalendar.ResumeLayout(false);
            this.tbpDayProfiles.ResumeLayout(false);
            this.pnlDayProfiles.ResumeLayout(false);
            this.pnlDayProfilesList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayActions)).EndInit();
            this.pnlAddDayProfile.ResumeLayout(false);
            this.pnlAddDayProfile.PerformLayout();
            this.pnlContactorEditor.ResumeLayout(false);
            this.pnlSimpleRatesEditor.ResumeLayout(false);
            this.tbpWeekProfiles.ResumeLayout(false);
            this.tbpWeekProfiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekProfileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekdays)).EndInit();
            this.tbpSeasonProfiles.ResumeLayout(false);
            this.spcSeasonsAndSpecialDays.Panel1.ResumeLayout(false);
            this.spcSeasonsAndSpecialDays.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcSeasonsAndSpecialDays)).EndInit();
            this.spcSeasonsAndSpecialDays.ResumeLayout(false);
            this.spcSeasons.Panel1.ResumeLayout(false);
            this.spcSeasons.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcSeasons)).EndInit();
            this.spcSeasons.ResumeLayout(false);
            this.tbcSeasonCalendar.ResumeLayout(false);
            this.tbpMonths.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthViewCOD)).EndInit();
            this.tbpDays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayViewCOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeasonProfiles)).EndInit();
            this.pnlWeeks.ResumeLayout(false);
            this.pnlWeekButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDays)).EndInit();
            this.pnlCalendarName.ResumeLayout(false);
            this.pnlCalendarName.PerformLayout();
            this.tbpBlockConfig.ResumeLayout(false);
            this.pnlBlockThresholds.ResumeLayout(false);
            this.cgbBlockThresholds.ResumeLayout(false);
            this.cgbBlockThresholds.PerformLayout();
            this.pnlBlockThresholdsEditor.ResumeLayout(false);
            this.pnlBlockThresholdsEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThresholds)).EndInit();
            this.tsEditThresholds.ResumeLayout(false);
            this.tsEditThresholds.PerformLayout();
            this.pnlBlockConfig.ResumeLayout(false);
            this.cgbBlockConfig.ResumeLayout(false);
            this.cgbBlockConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlockPeriod)).EndInit();
            this.tbpPrice.ResumeLayout(false);
            this.pnlPriceExport.ResumeLayout(false);
            this.cgbPriceExport.ResumeLayout(false);
            this.cgbPriceExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceExport)).EndInit();
            this.pnlPriceBlocks.ResumeLayout(false);
            this.cgbPriceBlocks.ResumeLayout(false);
            this.cgbPriceBlocks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceBlocks)).EndInit();
            this.pnlPriceImport.ResumeLayout(false);
            this.cgbPriceImport.ResumeLayout(false);
            this.cgbPriceImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceImport)).EndInit();
            this.pnlPriceWarning.ResumeLayout(false);
            this.pnlPriceWarning.PerformLayout();
            this.tbpPriceRelated.ResumeLayout(false);
            this.pnlStandingCharge.ResumeLayout(false);
            this.cgbStandingCharge.ResumeLayout(false);
            this.cgbStandingCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStandingCharge)).EndInit();
            this.pnlExchangeRate.ResumeLayout(false);
            this.cgbExchangeRate.ResumeLayout(false);
            this.cgbExchangeRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrency)).EndInit();
            this.tbpRateLabels.ResumeLayout(false);
            this.spcRateLabels.Panel1.ResumeLayout(false);
            this.spcRateLabels.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcRateLabels)).EndInit();
            this.spcRateLabels.ResumeLayout(false);
            this.pnlRateLabelsImport.ResumeLayout(false);
            this.cgbRateLabelsImport.ResumeLayout(false);
            this.cgbRateLabelsImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateLabelsImport)).EndInit();
            this.pnlRateLabelsExport.ResumeLayout(false);
            this.cgbRateLabelsExport.ResumeLayout(false);
            this.cgbRateLabelsExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateLabelsExport)).EndInit();
            this.cmsEditThresholds.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
