namespace TELLERA.PMU
{
    partial class ECMeterUIOptionsEditor
    {
        /// <summary>
        /// Initialize the designer-generated components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            pnlA10XCDisplayOptions = new System.Windows.Forms.Panel();
            cgbA10XCDisplayOptions = new AppFwk.ECCheckedGroupBox();
            gbGeneralOptions = new System.Windows.Forms.GroupBox();
            lblEnablePF = new System.Windows.Forms.Label();
            lblPFQuadrantDisplayEnable = new System.Windows.Forms.Label();
            lblErrorDisplay = new System.Windows.Forms.Label();
            lblSegmentTest = new System.Windows.Forms.Label();
            ckEnablePF = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckPFQuadrantDisplayEnable = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckErrorDisplay = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckSegmentTest = new AppFwk.ECReadOnlyCheckBox(this.components);
            cbScrollTime = new AppFwk.ECReadOnlyComboBox(this.components);
            lblScrollTime = new System.Windows.Forms.Label();
            gbMDChars = new System.Windows.Forms.GroupBox();
            cbMDChar2 = new AppFwk.ECReadOnlyComboBox(this.components);
            lblMDChar2 = new System.Windows.Forms.Label();
            cbMDChar1 = new AppFwk.ECReadOnlyComboBox(this.components);
            lblMDChar1 = new System.Windows.Forms.Label();
            gbSecurityData = new System.Windows.Forms.GroupBox();
            cbReverseRunThreshold = new AppFwk.ECReadOnlyComboBox(this.components);
            lblReverseRunThreshold = new System.Windows.Forms.Label();
            lblEnableReverseRunIcon = new System.Windows.Forms.Label();
            lblBillingResetCount = new System.Windows.Forms.Label();
            lblReverseRunCount = new System.Windows.Forms.Label();
            lblPowerFailCount = new System.Windows.Forms.Label();
            lblAntiCreepTime = new System.Windows.Forms.Label();
            lblRate2Time = new System.Windows.Forms.Label();
            lblRate1Time = new System.Windows.Forms.Label();
            lblTotalTime = new System.Windows.Forms.Label();
            ckEnableReverseRunIcon = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckBillingResetCount = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckReverseRunCount = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckPowerFailCount = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckAntiCreepTime = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckRate2Time = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckRate1Time = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckTotalTime = new AppFwk.ECReadOnlyCheckBox(this.components);
            pnlReverseRunLatchReset = new System.Windows.Forms.Panel();
            cgbReverseRunLatchReset = new AppFwk.ECCheckedGroupBox();
            lblReverseRunLatchReset = new System.Windows.Forms.Label();
            pnlIrDADialTestMode = new System.Windows.Forms.Panel();
            cgbIrDADialTestMode = new AppFwk.ECCheckedGroupBox();
            lblIrDADialTestMode = new System.Windows.Forms.Label();
            cbIrDADialTestMode = new AppFwk.ECReadOnlyComboBox(this.components);
            pnlLEDMappingInForce = new System.Windows.Forms.Panel();
            cgbLEDMappingInForce = new AppFwk.ECCheckedGroupBox();
            ckLEDMappingInForce = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblLEDMappingInForce = new System.Windows.Forms.Label();
            lblLEDMappingInForceWarning = new System.Windows.Forms.Label();
            pnlDisplayOverrides = new System.Windows.Forms.Panel();
            cgbDisplayOverrides = new AppFwk.ECCheckedGroupBox();
            lblMeterError = new System.Windows.Forms.Label();
            ckBatteryFault = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblBatteryFault = new System.Windows.Forms.Label();
            ckMeterError = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblReverseRun = new System.Windows.Forms.Label();
            ckPhaseFailure = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblPhaseFailure = new System.Windows.Forms.Label();
            lblOverCurrent = new System.Windows.Forms.Label();
            ckVoltageImbalance = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckReverseRun = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblInst1Event = new System.Windows.Forms.Label();
            ckInst2Event = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblVoltageImbalance = new System.Windows.Forms.Label();
            lblInst3Event = new System.Windows.Forms.Label();
            ckInst4Event = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckOverCurrent = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblInst5Event = new System.Windows.Forms.Label();
            lblInst2Event = new System.Windows.Forms.Label();
            ckInst1Event = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblInst4Event = new System.Windows.Forms.Label();
            ckInst3Event = new AppFwk.ECReadOnlyCheckBox(this.components);
            ckInst5Event = new AppFwk.ECReadOnlyCheckBox(this.components);
            pnlDisplayTiming = new System.Windows.Forms.Panel();
            cgbDisplayTiming = new AppFwk.ECCheckedGroupBox();
            lblErrorSwapTime = new System.Windows.Forms.Label();
            lblLongButtonPressDuration = new System.Windows.Forms.Label();
            ecLongButtonPressDuration = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            ecErrorSwapTime = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            lblAutoScrollTime = new System.Windows.Forms.Label();
            lblManualDwellTime = new System.Windows.Forms.Label();
            ecManualDwellTime = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            ecAutoScrollTime = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            pnlReverseRunIndication = new System.Windows.Forms.Panel();
            cgbReverseRunIndication = new AppFwk.ECCheckedGroupBox();
            ckSystemReverseRunIndicator = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblSystemReverseRunIndicator = new System.Windows.Forms.Label();
            ckPerPhaseReverseRunIndicator = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblPerPhaseReverseRunIndicator = new System.Windows.Forms.Label();
            pnlErrorIcon = new System.Windows.Forms.Panel();
            cgbErrorIcon = new AppFwk.ECCheckedGroupBox();
            ckErrorIcon = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblErrorIconEnabled = new System.Windows.Forms.Label();
            pnlCommunicationIndicator = new System.Windows.Forms.Panel();
            cgbCommunicationIndicator = new AppFwk.ECCheckedGroupBox();
            ckCommunicationIndicator = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblCommunicationIndicatorEnabled = new System.Windows.Forms.Label();
            pnlBillingLockout = new System.Windows.Forms.Panel();
            cgbBillingLockout = new AppFwk.ECCheckedGroupBox();
            lblLockout = new System.Windows.Forms.Label();
            cbBillingLockoutType = new AppFwk.ECReadOnlyComboBox(this.components);
            ecBillingLockoutMinutes = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            lblMinutes = new System.Windows.Forms.Label();
            pnlQuadrantIcon = new System.Windows.Forms.Panel();
            cgbQuadrantIcon = new AppFwk.ECCheckedGroupBox();
            lblQuadrantIconSet = new System.Windows.Forms.Label();
            cbQuadrantIconSet = new AppFwk.ECReadOnlyComboBox(this.components);
            ckQuadrantIcon = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblQuadrantIconEnabled = new System.Windows.Forms.Label();
            pnlEndOfBilling = new System.Windows.Forms.Panel();
            cgbEndOfBilling = new AppFwk.ECCheckedGroupBox();
            ckEndOfBilling = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblEndOfBillingEnabled = new System.Windows.Forms.Label();
            pnlPhaseIdentifiers = new System.Windows.Forms.Panel();
            cgbPhaseIdentifiers = new AppFwk.ECCheckedGroupBox();
            lblPhaseIdentifiers = new System.Windows.Forms.Label();
            cbPhaseIdentifiers = new AppFwk.ECReadOnlyComboBox(this.components);
            pnlVoltagePhaseStatus = new System.Windows.Forms.Panel();
            cgbVoltagePhaseStatus = new AppFwk.ECCheckedGroupBox();
            ckVoltagePhaseEnabled = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblVoltagePhaseStatusEnabled = new System.Windows.Forms.Label();
            lblVoltagePhaseStatusIndication = new System.Windows.Forms.Label();
            cbVoltagePhaseStatusSense = new AppFwk.ECReadOnlyComboBox(this.components);
            pnlTurboMode = new System.Windows.Forms.Panel();
            cgbTurboMode = new AppFwk.ECCheckedGroupBox();
            ckTurboMode = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblTurboMode = new System.Windows.Forms.Label();
            spcMeterUIOptions = new System.Windows.Forms.SplitContainer();
            pnlUserInterfaceAction = new System.Windows.Forms.Panel();
            cgbUIActions = new AppFwk.ECCheckedGroupBox();
            pnlUIActionsGrid = new System.Windows.Forms.Panel();
            dgvUIActions = new System.Windows.Forms.DataGridView();
            dgcUIActionNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUIActionEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dgcUIActionIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUIActionMain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlDialTestMode = new System.Windows.Forms.Panel();
            cgbDialTestMode = new AppFwk.ECCheckedGroupBox();
            pnlDialTestModeA10XCAMI = new System.Windows.Forms.Panel();
            lblEnableDialTestMode = new System.Windows.Forms.Label();
            ckEnableDialTestMode = new AppFwk.ECReadOnlyCheckBox(this.components);
            pnlDialTestModeA1120 = new System.Windows.Forms.Panel();
            lblPowerCycles = new System.Windows.Forms.Label();
            ecDecimalPlaces = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            lblDecimalPlaces = new System.Windows.Forms.Label();
            ecPowerCycles = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            pnlLEDModulation = new System.Windows.Forms.Panel();
            cgbLEDModulation = new AppFwk.ECCheckedGroupBox();
            ckLEDModulation = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblLEDModulation = new System.Windows.Forms.Label();
            pnlExternalMessageOverride = new System.Windows.Forms.Panel();
            cgbExternalMessageOverride = new AppFwk.ECCheckedGroupBox();
            ckExternalMessageOverride = new AppFwk.ECReadOnlyCheckBox(this.components);
            lblExternalMessageOverride = new System.Windows.Forms.Label();
            this.pnlA10XCDisplayOptions.SuspendLayout();
            this.cgbA10XCDisplayOptions.SuspendLayout();
            this.gbGeneralOptions.SuspendLayout();
            this.gbMDChars.SuspendLayout();
            this.gbSecurityData.SuspendLayout();
            this.pnlReverseRunLatchReset.SuspendLayout();
            this.cgbReverseRunLatchReset.SuspendLayout();
            this.pnlIrDADialTestMode.SuspendLayout();
            this.cgbIrDADialTestMode.SuspendLayout();
            this.pnlLEDMappingInForce.SuspendLayout();
            this.cgbLEDMappingInForce.SuspendLayout();
            this.pnlDisplayOverrides.SuspendLayout();
            this.cgbDisplayOverrides.SuspendLayout();
            this.pnlDisplayTiming.SuspendLayout();
            this.cgbDisplayTiming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecLongButtonPressDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecErrorSwapTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecManualDwellTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecAutoScrollTime)).BeginInit();
            this.pnlReverseRunIndication.SuspendLayout();
            this.cgbReverseRunIndication.SuspendLayout();
            this.pnlErrorIcon.SuspendLayout();
            this.cgbErrorIcon.SuspendLayout();
            this.pnlCommunicationIndicator.SuspendLayout();
            this.cgbCommunicationIndicator.SuspendLayout();
            this.pnlBillingLockout.SuspendLayout();
            this.cgbBillingLockout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecBillingLockoutMinutes)).BeginInit();
            this.pnlQuadrantIcon.SuspendLayout();
            this.cgbQuadrantIcon.SuspendLayout();
            this.pnlEndOfBilling.SuspendLayout();
            this.cgbEndOfBilling.SuspendLayout();
            this.pnlPhaseIdentifiers.SuspendLayout();
            this.cgbPhaseIdentifiers.SuspendLayout();
            this.pnlVoltagePhaseStatus.SuspendLayout();
            this.cgbVoltagePhaseStatus.SuspendLayout();
            this.pnlTurboMode.SuspendLayout();
            this.cgbTurboMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMeterUIOptions)).BeginInit();
            this.spcMeterUIOptions.Panel1.SuspendLayout();
            this.spcMeterUIOptions.Panel2.SuspendLayout();
            this.spcMeterUIOptions.SuspendLayout();
            this.pnlUserInterfaceAction.SuspendLayout();
            this.cgbUIActions.SuspendLayout();
            this.pnlUIActionsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUIActions)).BeginInit();
            this.pnlDialTestMode.SuspendLayout();
            this.cgbDialTestMode.SuspendLayout();
            this.pnlDialTestModeA10XCAMI.SuspendLayout();
            this.pnlDialTestModeA1120.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecDecimalPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecPowerCycles)).BeginInit();
            this.pnlLEDModulation.SuspendLayout();
            this.cgbLEDModulation.SuspendLayout();
            this.pnlExternalMessageOverride.SuspendLayout();
            this.cgbExternalMessageOverride.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlA10XCDisplayOptions
            // 
            this.pnlA10XCDisplayOptions.Controls.Add(this.cgbA10XCDisplayOptions);
            this.pnlA10XCDisplayOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA10XCDisplayOptions.Location = new System.Drawing.Point(4, 4);
            this.pnlA10XCDisplayOptions.Name = "pnlA10XCDisplayOptions";
            this.pnlA10XCDisplayOptions.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCDisplayOptions.Size = new System.Drawing.Size(757, 272);
            this.pnlA10XCDisplayOptions.TabIndex = 0;
            // 
            // cgbA10XCDisplayOptions
            // 
            this.cgbA10XCDisplayOptions.Checked = false;
            this.cgbA10XCDisplayOptions.CheckEnabled = true;
            this.cgbA10XCDisplayOptions.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbA10XCDisplayOptions.Text = "Display Options";
            this.cgbA10XCDisplayOptions.CheckVisible = true;
            this.cgbA10XCDisplayOptions.Controls.Add(this.gbGeneralOptions);
            this.cgbA10XCDisplayOptions.Controls.Add(this.gbMDChars);
            this.cgbA10XCDisplayOptions.Controls.Add(this.gbSecurityData);
            this.cgbA10XCDisplayOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbA10XCDisplayOptions.Location = new System.Drawing.Point(4, 4);
            this.cgbA10XCDisplayOptions.Name = "cgbA10XCDisplayOptions";
            this.cgbA10XCDisplayOptions.Size = new System.Drawing.Size(749, 264);
            this.cgbA10XCDisplayOptions.TabIndex = 0;
            this.cgbA10XCDisplayOptions.TabStop = false;
            this.cgbA10XCDisplayOptions.Text = "      Display Options";
            this.cgbA10XCDisplayOptions.CheckedChanged += new System.EventHandler(cgbA10XCDisplayOptions_CheckedChanged);
            // 
            // gbGeneralOptions
            // 
            this.gbGeneralOptions.Controls.Add(this.lblEnablePF);
            this.gbGeneralOptions.Controls.Add(this.lblPFQuadrantDisplayEnable);
            this.gbGeneralOptions.Controls.Add(this.lblErrorDisplay);
            this.gbGeneralOptions.Controls.Add(this.lblSegmentTest);
            this.gbGeneralOptions.Controls.Add(this.ckEnablePF);
            this.gbGeneralOptions.Controls.Add(this.ckPFQuadrantDisplayEnable);
            this.gbGeneralOptions.Controls.Add(this.ckErrorDisplay);
            this.gbGeneralOptions.Controls.Add(this.ckSegmentTest);
            this.gbGeneralOptions.Controls.Add(this.cbScrollTime);
            this.gbGeneralOptions.Controls.Add(this.lblScrollTime);
            this.gbGeneralOptions.Location = new System.Drawing.Point(10, 19);
            this.gbGeneralOptions.Name = "gbGeneralOptions";
            this.gbGeneralOptions.Size = new System.Drawing.Size(260, 144);
            this.gbGeneralOptions.TabIndex = 0;
            this.gbGeneralOptions.TabStop = false;
            this.gbGeneralOptions.Text = "General Display Options";
            // 
            // lblEnablePF
            // 
            this.lblEnablePF.AutoSize = true;
            this.lblEnablePF.Location = new System.Drawing.Point(33, 121);
            this.lblEnablePF.Name = "lblEnablePF";
            this.lblEnablePF.Size = new System.Drawing.Size(143, 13);
            this.lblEnablePF.TabIndex = 9;
            this.lblEnablePF.Text = "Enable Power Factor Display";
            // 
            // lblPFQuadrantDisplayEnable
            // 
            this.lblPFQuadrantDisplayEnable.AutoSize = true;
            this.lblPFQuadrantDisplayEnable.Location = new System.Drawing.Point(33, 98);
            this.lblPFQuadrantDisplayEnable.Name = "lblPFQuadrantDisplayEnable";
            this.lblPFQuadrantDisplayEnable.Size = new System.Drawing.Size(124, 13);
            this.lblPFQuadrantDisplayEnable.TabIndex = 7;
            this.lblPFQuadrantDisplayEnable.Text = "Enable Quadrant Display";
            // 
            // lblErrorDisplay
            // 
            this.lblErrorDisplay.AutoSize = true;
            this.lblErrorDisplay.Location = new System.Drawing.Point(33, 75);
            this.lblErrorDisplay.Name = "lblErrorDisplay";
            this.lblErrorDisplay.Size = new System.Drawing.Size(179, 13);
            this.lblErrorDisplay.TabIndex = 5;
            this.lblErrorDisplay.Text = "Include Error Displays if Error Occurs";
            // 
            // lblSegmentTest
            // 
            this.lblSegmentTest.AutoSize = true;
            this.lblSegmentTest.Location = new System.Drawing.Point(33, 52);
            this.lblSegmentTest.Name = "lblSegmentTest";
            this.lblSegmentTest.Size = new System.Drawing.Size(111, 13);
            this.lblSegmentTest.TabIndex = 3;
            this.lblSegmentTest.Text = "Include Segment Test";
            // 
            // ckEnablePF
            // 
            this.ckEnablePF.AutoSize = true;
            this.ckEnablePF.Location = new System.Drawing.Point(12, 121);
            this.ckEnablePF.Name = "ckEnablePF";
            this.ckEnablePF.ReadOnly = false;
            this.ckEnablePF.Size = new System.Drawing.Size(15, 14);
            this.ckEnablePF.TabIndex = 8;
            this.ckEnablePF.UseVisualStyleBackColor = true;
            this.ckEnablePF.CheckedChanged += new System.EventHandler(this.ckEnablePF_CheckedChanged);
            // 
            // ckPFQuadrantDisplayEnable
            // 
            this.ckPFQuadrantDisplayEnable.AutoSize = true;
            this.ckPFQuadrantDisplayEnable.Location = new System.Drawing.Point(12, 98);
            this.ckPFQuadrantDisplayEnable.Name = "ckPFQuadrantDisplayEnable";
            this.ckPFQuadrantDisplayEnable.ReadOnly = false;
            this.ckPFQuadrantDisplayEnable.Size = new System.Drawing.Size(15, 14);
            this.ckPFQuadrantDisplayEnable.TabIndex = 6;
            this.ckPFQuadrantDisplayEnable.UseVisualStyleBackColor = true;
            this.ckPFQuadrantDisplayEnable.CheckedChanged += new System.EventHandler(this.ckPFQuadrantDisplayEnable_CheckedChanged);
            // 
            // ckErrorDisplay
            // 
            this.ckErrorDisplay.AutoSize = true;
            this.ckErrorDisplay.Location = new System.Drawing.Point(12, 75);
            this.ckErrorDisplay.Name = "ckErrorDisplay";
            this.ckErrorDisplay.ReadOnly = false;
            this.ckErrorDisplay.Size = new System.Drawing.Size(15, 14);
            this.ckErrorDisplay.TabIndex = 4;
            this.ckErrorDisplay.UseVisualStyleBackColor = true;
            this.ckErrorDisplay.CheckedChanged += new System.EventHandler(this.ckErrorDisplay_CheckedChanged);
            // 
            // ckSegmentTest
            // 
            this.ckSegmentTest.AutoSize = true;
            this.ckSegmentTest.BackColor = System.Drawing.SystemColors.Control;
            this.ckSegmentTest.Location = new System.Drawing.Point(12, 52);
            this.ckSegmentTest.Name = "ckSegmentTest";
            this.ckSegmentTest.ReadOnly = false;
            this.ckSegmentTest.Size = new System.Drawing.Size(15, 14);
            this.ckSegmentTest.TabIndex = 2;
            this.ckSegmentTest.UseVisualStyleBackColor = false;
            this.ckSegmentTest.CheckedChanged += new System.EventHandler(this.ckSegmentTest_CheckedChanged);
            // 
            // cbScrollTime
            // 
            this.cbScrollTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScrollTime.FormattingEnabled = true;
            this.cbScrollTime.Location = new System.Drawing.Point(151, 23);
            this.cbScrollTime.Name = "cbScrollTime";
            this.cbScrollTime.ReadOnly = false;
            this.cbScrollTime.Size = new System.Drawing.Size(92, 21);
            this.cbScrollTime.TabIndex = 1;
            this.cbScrollTime.SelectedIndexChanged += new System.EventHandler(this.cbScrollTime_SelectedIndexChanged);
            // 
            // lblScrollTime
            // 
            this.lblScrollTime.AutoSize = true;
            this.lblScrollTime.Location = new System.Drawing.Point(9, 26);
            this.lblScrollTime.Name = "lblScrollTime";
            this.lblScrollTime.Size = new System.Drawing.Size(126, 13);
            this.lblScrollTime.TabIndex = 0;
            this.lblScrollTime.Text = "Auto-Cycle Step Duration";
            // 
            // gbMDChars
            // 
            this.gbMDChars.Controls.Add(this.cbMDChar2);
            this.gbMDChars.Controls.Add(this.lblMDChar2);
            this.gbMDChars.Controls.Add(this.cbMDChar1);
            this.gbMDChars.Controls.Add(this.lblMDChar1);
            this.gbMDChars.Location = new System.Drawing.Point(10, 169);
            this.gbMDChars.Name = "gbMDChars";
            this.gbMDChars.Size = new System.Drawing.Size(260, 82);
            this.gbMDChars.TabIndex = 1;
            this.gbMDChars.TabStop = false;
            this.gbMDChars.Text = "Maximum Demand Indication Characters";
            // 
            // cbMDChar2
            // 
            this.cbMDChar2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMDChar2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMDChar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMDChar2.FormattingEnabled = true;
            this.cbMDChar2.Location = new System.Drawing.Point(92, 49);
            this.cbMDChar2.Name = "cbMDChar2";
            this.cbMDChar2.ReadOnly = false;
            this.cbMDChar2.Size = new System.Drawing.Size(46, 21);
            this.cbMDChar2.TabIndex = 3;
            this.cbMDChar2.SelectedIndexChanged += new System.EventHandler(this.cbMDChar2_SelectedIndexChanged);
            // 
            // lblMDChar2
            // 
            this.lblMDChar2.AutoSize = true;
            this.lblMDChar2.Location = new System.Drawing.Point(12, 52);
            this.lblMDChar2.Name = "lblMDChar2";
            this.lblMDChar2.Size = new System.Drawing.Size(62, 13);
            this.lblMDChar2.TabIndex = 2;
            this.lblMDChar2.Text = "Character 2";
            // 
            // cbMDChar1
            // 
            this.cbMDChar1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMDChar1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMDChar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMDChar1.FormattingEnabled = true;
            this.cbMDChar1.Location = new System.Drawing.Point(92, 22);
            this.cbMDChar1.Name = "cbMDChar1";
            this.cbMDChar1.ReadOnly = false;
            this.cbMDChar1.Size = new System.Drawing.Size(46, 21);
            this.cbMDChar1.TabIndex = 1;
            this.cbMDChar1.SelectedIndexChanged += new System.EventHandler(this.cbMDChar1_SelectedIndexChanged);
            // 
            // lblMDChar1
            // 
            this.lblMDChar1.AutoSize = true;
            this.lblMDChar1.Location = new System.Drawing.Point(12, 25);
            this.lblMDChar1.Name = "lblMDChar1";
            this.lblMDChar1.Size = new System.Drawing.Size(62, 13);
            this.lblMDChar1.TabIndex = 0;
            this.lblMDChar1.Text = "Character 1";
            // 
            // gbSecurityData
            // 
            this.gbSecurityData.Controls.Add(this.cbReverseRunThreshold);
            this.gbSecurityData.Controls.Add(this.lblReverseRunThreshold);
            this.gbSecurityData.Controls.Add(this.lblEnableReverseRunIcon);
            this.gbSecurityData.Controls.Add(this.lblBillingResetCount);
            this.gbSecurityData.Controls.Add(this.lblReverseRunCount);
            this.gbSecurityData.Controls.Add(this.lblPowerFailCount);
            this.gbSecurityData.Controls.Add(this.lblAntiCreepTime);
            this.gbSecurityData.Controls.Add(this.lblRate2Time);
            this.gbSecurityData.Controls.Add(this.lblRate1Time);
            this.gbSecurityData.Controls.Add(this.lblTotalTime);
            this.gbSecurityData.Controls.Add(this.ckEnableReverseRunIcon);
            this.gbSecurityData.Controls.Add(this.ckBillingResetCount);
            this.gbSecurityData.Controls.Add(this.ckReverseRunCount);
            this.gbSecurityData.Controls.Add(this.ckPowerFailCount);
            this.gbSecurityData.Controls.Add(this.ckAntiCreepTime);
            this.gbSecurityData.Controls.Add(this.ckRate2Time);
            this.gbSecurityData.Controls.Add(this.ckRate1Time);
            this.gbSecurityData.Controls.Add(this.ckTotalTime);
            this.gbSecurityData.Location = new System.Drawing.Point(282, 19);
            this.gbSecurityData.Name = "gbSecurityData";
            this.gbSecurityData.Size = new System.Drawing.Size(304, 232);
            this.gbSecurityData.TabIndex = 2;
            this.gbSecurityData.TabStop = false;
            this.gbSecurityData.Text = "Security Data Display Options";
            // 
            // cbReverseRunThreshold
            // 
            this.cbReverseRunThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReverseRunThreshold.FormattingEnabled = true;
            this.cbReverseRunThreshold.Location = new System.Drawing.Point(174, 204);
            this.cbReverseRunThreshold.Name = "cbReverseRunThreshold";
            this.cbReverseRunThreshold.ReadOnly = false;
            this.cbReverseRunThreshold.Size = new System.Drawing.Size(92, 21);
            this.cbReverseRunThreshold.TabIndex = 17;
            this.cbReverseRunThreshold.SelectedIndexChanged += new System.EventHandler(this.cbReverseRunThreshold_SelectedIndexChanged);
            // 
            // lblReverseRunThreshold
            // 
            this.lblReverseRunThreshold.AutoSize = true;
            this.lblReverseRunThreshold.Location = new System.Drawing.Point(32, 207);
            this.lblReverseRunThreshold.Name = "lblReverseRunThreshold";
            this.lblReverseRunThreshold.Size = new System.Drawing.Size(120, 13);
            this.lblReverseRunThreshold.TabIndex = 16;
            this.lblReverseRunThreshold.Text = "Reverse Run Threshold";
            // 
            // lblEnableReverseRunIcon
            // 
            this.lblEnableReverseRunIcon.AutoSize = true;
            this.lblEnableReverseRunIcon.Location = new System.Drawing.Point(32, 182);
            this.lblEnableReverseRunIcon.Name = "lblEnableReverseRunIcon";
            this.lblEnableReverseRunIcon.Size = new System.Drawing.Size(252, 13);
            this.lblEnableReverseRunIcon.TabIndex = 15;
            this.lblEnableReverseRunIcon.Text = "Display Reverse Run Icon if reverse event detected";
            // 
            // lblBillingResetCount
            // 
            this.lblBillingResetCount.AutoSize = true;
            this.lblBillingResetCount.Location = new System.Drawing.Point(32, 159);
            this.lblBillingResetCount.Name = "lblBillingResetCount";
            this.lblBillingResetCount.Size = new System.Drawing.Size(133, 13);
            this.lblBillingResetCount.TabIndex = 13;
            this.lblBillingResetCount.Text = "Display Billing Reset Count";
            // 
            // lblReverseRunCount
            // 
            this.lblReverseRunCount.AutoSize = true;
            this.lblReverseRunCount.Location = new System.Drawing.Point(32, 136);
            this.lblReverseRunCount.Name = "lblReverseRunCount";
            this.lblReverseRunCount.Size = new System.Drawing.Size(169, 13);
            this.lblReverseRunCount.TabIndex = 11;
            this.lblReverseRunCount.Text = "Display Reverse Run Event Count";
            // 
            // lblPowerFailCount
            // 
            this.lblPowerFailCount.AutoSize = true;
            this.lblPowerFailCount.Location = new System.Drawing.Point(32, 113);
            this.lblPowerFailCount.Name = "lblPowerFailCount";
            this.lblPowerFailCount.Size = new System.Drawing.Size(124, 13);
            this.lblPowerFailCount.TabIndex = 9;
            this.lblPowerFailCount.Text = "Display Power Fail Count";
            // 
            // lblAntiCreepTime
            // 
            this.lblAntiCreepTime.AutoSize = true;
            this.lblAntiCreepTime.Location = new System.Drawing.Point(32, 90);
            this.lblAntiCreepTime.Name = "lblAntiCreepTime";
            this.lblAntiCreepTime.Size = new System.Drawing.Size(146, 13);
            this.lblAntiCreepTime.TabIndex = 7;
            this.lblAntiCreepTime.Text = "Display Total Anti-Creep Time";
            // 
            // lblRate2Time
            // 
            this.lblRate2Time.AutoSize = true;
            this.lblRate2Time.Location = new System.Drawing.Point(32, 67);
            this.lblRate2Time.Name = "lblRate2Time";
            this.lblRate2Time.Size = new System.Drawing.Size(190, 13);
            this.lblRate2Time.TabIndex = 5;
            this.lblRate2Time.Text = "Display Total Time Energised in Rate 2";
            // 
            // lblRate1Time
            // 
            this.lblRate1Time.AutoSize = true;
            this.lblRate1Time.Location = new System.Drawing.Point(32, 44);
            this.lblRate1Time.Name = "lblRate1Time";
            this.lblRate1Time.Size = new System.Drawing.Size(190, 13);
            this.lblRate1Time.TabIndex = 3;
            this.lblRate1Time.Text = "Display Total Time Energised in Rate 1";
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.Location = new System.Drawing.Point(32, 21);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(144, 13);
            this.lblTotalTime.TabIndex = 1;
            this.lblTotalTime.Text = "Display Total Time Energised";
            // 
            // ckEnableReverseRunIcon
            // 
            this.ckEnableReverseRunIcon.AutoSize = true;
            this.ckEnableReverseRunIcon.BackColor = System.Drawing.SystemColors.Control;
            this.ckEnableReverseRunIcon.Location = new System.Drawing.Point(11, 182);
            this.ckEnableReverseRunIcon.Name = "ckEnableReverseRunIcon";
            this.ckEnableReverseRunIcon.ReadOnly = false;
            this.ckEnableReverseRunIcon.Size = new System.Drawing.Size(15, 14);
            this.ckEnableReverseRunIcon.TabIndex = 14;
            this.ckEnableReverseRunIcon.UseVisualStyleBackColor = false;
            this.ckEnableReverseRunIcon.CheckedChanged += new System.EventHandler(this.ckEnableReverseRunIcon_CheckedChanged);
            // 
            // ckBillingResetCount
            // 
            this.ckBillingResetCount.AutoSize = true;
            this.ckBillingResetCount.Location = new System.Drawing.Point(11, 159);
            this.ckBillingResetCount.Name = "ckBillingResetCount";
            this.ckBillingResetCount.ReadOnly = false;
            this.ckBillingResetCount.Size = new System.Drawing.Size(15, 14);
            this.ckBillingResetCount.TabIndex = 12;
            this.ckBillingResetCount.UseVisualStyleBackColor = true;
            this.ckBillingResetCount.CheckedChanged += new System.EventHandler(this.ckBillingResetCount_CheckedChanged);
            // 
            // ckReverseRunCount
            // 
            this.ckReverseRunCount.AutoSize = true;
            this.ckReverseRunCount.Location = new System.Drawing.Point(11, 136);
            this.ckReverseRunCount.Name = "ckReverseRunCount";
            this.ckReverseRunCount.ReadOnly = false;
            this.ckReverseRunCount.Size = new System.Drawing.Size(15, 14);
            this.ckReverseRunCount.TabIndex = 10;
            this.ckReverseRunCount.UseVisualStyleBackColor = true;
            this.ckReverseRunCount.CheckedChanged += new System.EventHandler(this.ckReverseRunCount_CheckedChanged);
            // 
            // ckPowerFailCount
            // 
            this.ckPowerFailCount.AutoSize = true;
            this.ckPowerFailCount.Location = new System.Drawing.Point(11, 113);
            this.ckPowerFailCount.Name = "ckPowerFailCount";
            this.ckPowerFailCount.ReadOnly = false;
            this.ckPowerFailCount.Size = new System.Drawing.Size(15, 14);
            this.ckPowerFailCount.TabIndex = 8;
            this.ckPowerFailCount.UseVisualStyleBackColor = true;
            this.ckPowerFailCount.CheckedChanged += new System.EventHandler(this.ckPowerFailCount_CheckedChanged);
            // 
            // ckAntiCreepTime
            // 
            this.ckAntiCreepTime.AutoSize = true;
            this.ckAntiCreepTime.Location = new System.Drawing.Point(11, 90);
            this.ckAntiCreepTime.Name = "ckAntiCreepTime";
            this.ckAntiCreepTime.ReadOnly = false;
            this.ckAntiCreepTime.Size = new System.Drawing.Size(15, 14);
            this.ckAntiCreepTime.TabIndex = 6;
            this.ckAntiCreepTime.UseVisualStyleBackColor = true;
            this.ckAntiCreepTime.CheckedChanged += new System.EventHandler(this.ckAntiCreepTime_CheckedChanged);
            // 
            // ckRate2Time
            // 
            this.ckRate2Time.AutoSize = true;
            this.ckRate2Time.Location = new System.Drawing.Point(11, 67);
            this.ckRate2Time.Name = "ckRate2Time";
            this.ckRate2Time.ReadOnly = false;
            this.ckRate2Time.Size = new System.Drawing.Size(15, 14);
            this.ckRate2Time.TabIndex = 4;
            this.ckRate2Time.UseVisualStyleBackColor = true;
            this.ckRate2Time.CheckedChanged += new System.EventHandler(this.ckRate2Time_CheckedChanged);
            // 
            // ckRate1Time
            // 
            this.ckRate1Time.AutoSize = true;
            this.ckRate1Time.Location = new System.Drawing.Point(11, 44);
            this.ckRate1Time.Name = "ckRate1Time";
            this.ckRate1Time.ReadOnly = false;
            this.ckRate1Time.Size = new System.Drawing.Size(15, 14);
            this.ckRate1Time.TabIndex = 2;
            this.ckRate1Time.UseVisualStyleBackColor = true;
            this.ckRate1Time.CheckedChanged += new System.EventHandler(this.ckRate1Time_CheckedChanged);
            // 
            // ckTotalTime
            // 
            this.ckTotalTime.AutoSize = true;
            this.ckTotalTime.Location = new System.Drawing.Point(11, 21);
            this.ckTotalTime.Name = "ckTotalTime";
            this.ckTotalTime.ReadOnly = false;
            this.ckTotalTime.Size = new System.Drawing.Size(15, 14);
            this.ckTotalTime.TabIndex = 0;
            this.ckTotalTime.UseVisualStyleBackColor = true;
            this.ckTotalTime.CheckedChanged += new System.EventHandler(this.ckTotalTime_CheckedChanged);
            // 
            // pnlReverseRunLatchReset
            // 
            this.pnlReverseRunLatchReset.Controls.Add(this.cgbReverseRunLatchReset);
            this.pnlReverseRunLatchReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunLatchReset.Location = new System.Drawing.Point(0, 0);
            this.pnlReverseRunLatchReset.Name = "pnlReverseRunLatchReset";
            this.pnlReverseRunLatchReset.Padding = new System.Windows.Forms.Padding(4);
            this.pnlReverseRunLatchReset.Size = new System.Drawing.Size(358, 57);
            this.pnlReverseRunLatchReset.TabIndex = 0;
            // 
            // cgbReverseRunLatchReset
            // 
            this.cgbReverseRunLatchReset.Checked = false;
            this.cgbReverseRunLatchReset.CheckEnabled = true;
            this.cgbReverseRunLatchReset.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbReverseRunLatchReset.Text = "Reverse Run Latch Reset";
            this.cgbReverseRunLatchReset.CheckVisible = true;
            this.cgbReverseRunLatchReset.Controls.Add(this.lblReverseRunLatchReset);
            this.cgbReverseRunLatchReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbReverseRunLatchReset.Location = new System.Drawing.Point(4, 4);
            this.cgbReverseRunLatchReset.Name = "cgbReverseRunLatchReset";
            this.cgbReverseRunLatchReset.Size = new System.Drawing.Size(350, 49);
            this.cgbReverseRunLatchReset.TabIndex = 0;
            this.cgbReverseRunLatchReset.TabStop = false;
            this.cgbReverseRunLatchReset.Text = "      Reverse Run Latch Reset";
            this.cgbReverseRunLatchReset.CheckedChanged += new System.EventHandler(this.cgbReverseRunLatchReset_CheckedChanged);
            // 
            // lblReverseRunLatchReset
            // 
            this.lblReverseRunLatchReset.AutoSize = true;
            this.lblReverseRunLatchReset.Location = new System.Drawing.Point(19, 25);
            this.lblReverseRunLatchReset.Name = "lblReverseRunLatchReset";
            this.lblReverseRunLatchReset.Size = new System.Drawing.Size(131, 13);
            this.lblReverseRunLatchReset.TabIndex = 0;
            this.lblReverseRunLatchReset.Text = "Reset Reverse Run Latch";
            // 
            // pnlIrDADialTestMode
            // 
            this.pnlIrDADialTestMode.Controls.Add(this.cgbIrDADialTestMode);
            this.pnlIrDADialTestMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIrDADialTestMode.Location = new System.Drawing.Point(0, 136);
            this.pnlIrDADialTestMode.Name = "pnlIrDADialTestMode";
            this.pnlIrDADialTestMode.Padding = new System.Windows.Forms.Padding(4);
            this.pnlIrDADialTestMode.Size = new System.Drawing.Size(361, 57);
            this.pnlIrDADialTestMode.TabIndex = 1;
            // 
            // cgbIrDADialTestMode
            // 
            this.cgbIrDADialTestMode.Checked = false;
            this.cgbIrDADialTestMode.CheckEnabled = true;
            this.cgbIrDADialTestMode.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbIrDADialTestMode.Text = "Dial Test Mode";
            this.cgbIrDADialTestMode.CheckVisible = true;
            this.cgbIrDADialTestMode.Controls.Add(this.lblIrDADialTestMode);
            this.cgbIrDADialTestMode.Controls.Add(this.cbIrDADialTestMode);
            this.cgbIrDADialTestMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbIrDADialTestMode.Location = new System.Drawing.Point(4, 4);
            this.cgbIrDADialTestMode.Name = "cgbIrDADialTestMode";
            this.cgbIrDADialTestMode.Size = new System.Drawing.Size(353, 49);
            this.cgbIrDADialTestMode.TabIndex = 0;
            this.cgbIrDADialTestMode.TabStop = false;
            this.cgbIrDADialTestMode.Text = "      Dial Test Mode";
            this.cgbIrDADialTestMode.CheckedChanged += new System.EventHandler(this.cgbIrDADialTestMode_CheckedChanged);
            // 
            // lblIrDADialTestMode
            // 
            this.lblIrDADialTestMode.AutoSize = true;
            this.lblIrDADialTestMode.Location = new System.Drawing.Point(19, 23);
            this.lblIrDADialTestMode.Name = "lblIrDADialTestMode";
            this.lblIrDADialTestMode.Size = new System.Drawing.Size(79, 13);
            this.lblIrDADialTestMode.TabIndex = 0;
            this.lblIrDADialTestMode.Text = "Dial Test Mode";
            // 
            // cbIrDADialTestMode
            // 
            this.cbIrDADialTestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIrDADialTestMode.FormattingEnabled = true;
            this.cbIrDADialTestMode.Location = new System.Drawing.Point(102, 20);
            this.cbIrDADialTestMode.Name = "cbIrDADialTestMode";
            this.cbIrDADialTestMode.ReadOnly = false;
            this.cbIrDADialTestMode.Size = new System.Drawing.Size(234, 21);
            this.cbIrDADialTestMode.TabIndex = 1;
            this.cbIrDADialTestMode.SelectedIndexChanged += new System.EventHandler(this.cbIrDADialTestMode_SelectedIndexChanged);
            // 
            // pnlLEDMappingInForce
            // 
            this.pnlLEDMappingInForce.Controls.Add(this.cgbLEDMappingInForce);
            this.pnlLEDMappingInForce.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLEDMappingInForce.Location = new System.Drawing.Point(0, 57);
            this.pnlLEDMappingInForce.Name = "pnlLEDMappingInForce";
            this.pnlLEDMappingInForce.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLEDMappingInForce.Size = new System.Drawing.Size(358, 80);
            this.pnlLEDMappingInForce.TabIndex = 1;
            // 
            // cgbLEDMappingInForce
            // 
            this.cgbLEDMappingInForce.Checked = false;
            this.cgbLEDMappingInForce.CheckEnabled = true;
            this.cgbLEDMappingInForce.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLEDMappingInForce.Text = "LED Mapping";
            this.cgbLEDMappingInForce.CheckVisible = true;
            this.cgbLEDMappingInForce.Controls.Add(this.ckLEDMappingInForce);
            this.cgbLEDMappingInForce.Controls.Add(this.lblLEDMappingInForce);
            this.cgbLEDMappingInForce.Controls.Add(this.lblLEDMappingInForceWarning);
            this.cgbLEDMappingInForce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbLEDMappingInForce.Location = new System.Drawing.Point(4, 4);
            this.cgbLEDMappingInForce.Name = "cgbLEDMappingInForce";
            this.cgbLEDMappingInForce.Size = new System.Drawing.Size(350, 72);
            this.cgbLEDMappingInForce.TabIndex = 0;
            this.cgbLEDMappingInForce.TabStop = false;
            this.cgbLEDMappingInForce.Text = "      LED Mapping";
            this.cgbLEDMappingInForce.CheckedChanged += new System.EventHandler(this.cgbLEDMappingInForce_CheckedChanged);
            // 
            // ckLEDMappingInForce
            // 
            this.ckLEDMappingInForce.AutoSize = true;
            this.ckLEDMappingInForce.Location = new System.Drawing.Point(22, 25);
            this.ckLEDMappingInForce.Name = "ckLEDMappingInForce";
            this.ckLEDMappingInForce.ReadOnly = false;
            this.ckLEDMappingInForce.Size = new System.Drawing.Size(15, 14);
            this.ckLEDMappingInForce.TabIndex = 0;
            this.ckLEDMappingInForce.UseVisualStyleBackColor = true;
            this.ckLEDMappingInForce.CheckedChanged += new System.EventHandler(this.ckLEDMappingInForce_CheckedChanged);
            // 
            // lblLEDMappingInForce
            // 
            this.lblLEDMappingInForce.AutoSize = true;
            this.lblLEDMappingInForce.Location = new System.Drawing.Point(43, 25);
            this.lblLEDMappingInForce.Name = "lblLEDMappingInForce";
            this.lblLEDMappingInForce.Size = new System.Drawing.Size(114, 13);
            this.lblLEDMappingInForce.TabIndex = 1;
            this.lblLEDMappingInForce.Text = "LED Mapping In Force";
            // 
            // lblLEDMappingInForceWarning
            // 
            this.lblLEDMappingInForceWarning.AutoSize = true;
            this.lblLEDMappingInForceWarning.Location = new System.Drawing.Point(19, 49);
            this.lblLEDMappingInForceWarning.Name = "lblLEDMappingInForceWarning";
            this.lblLEDMappingInForceWarning.Size = new System.Drawing.Size(300, 13);
            this.lblLEDMappingInForceWarning.TabIndex = 2;
            this.lblLEDMappingInForceWarning.Text = "Note: LED Mapping must be enabled for this to have an affect";
            // 
            // pnlDisplayOverrides
            // 
            this.pnlDisplayOverrides.AutoSize = true;
            this.pnlDisplayOverrides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlDisplayOverrides.Controls.Add(this.cgbDisplayOverrides);
            this.pnlDisplayOverrides.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDisplayOverrides.Location = new System.Drawing.Point(0, 137);
            this.pnlDisplayOverrides.Name = "pnlDisplayOverrides";
            this.pnlDisplayOverrides.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDisplayOverrides.Size = new System.Drawing.Size(358, 200);
            this.pnlDisplayOverrides.TabIndex = 2;
            // 
            // cgbDisplayOverrides
            // 
            this.cgbDisplayOverrides.AutoSize = true;
            this.cgbDisplayOverrides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cgbDisplayOverrides.Checked = false;
            this.cgbDisplayOverrides.CheckEnabled = true;
            this.cgbDisplayOverrides.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDisplayOverrides.Text = "Display Overrides";
            this.cgbDisplayOverrides.CheckVisible = true;
            this.cgbDisplayOverrides.Controls.Add(this.lblMeterError);
            this.cgbDisplayOverrides.Controls.Add(this.ckBatteryFault);
            this.cgbDisplayOverrides.Controls.Add(this.lblBatteryFault);
            this.cgbDisplayOverrides.Controls.Add(this.ckMeterError);
            this.cgbDisplayOverrides.Controls.Add(this.lblReverseRun);
            this.cgbDisplayOverrides.Controls.Add(this.ckPhaseFailure);
            this.cgbDisplayOverrides.Controls.Add(this.lblPhaseFailure);
            this.cgbDisplayOverrides.Controls.Add(this.lblOverCurrent);
            this.cgbDisplayOverrides.Controls.Add(this.ckVoltageImbalance);
            this.cgbDisplayOverrides.Controls.Add(this.ckReverseRun);
            this.cgbDisplayOverrides.Controls.Add(this.lblInst1Event);
            this.cgbDisplayOverrides.Controls.Add(this.ckInst2Event);
            this.cgbDisplayOverrides.Controls.Add(this.lblVoltageImbalance);
            this.cgbDisplayOverrides.Controls.Add(this.lblInst3Event);
            this.cgbDisplayOverrides.Controls.Add(this.ckInst4Event);
            this.cgbDisplayOverrides.Controls.Add(this.ckOverCurrent);
            this.cgbDisplayOverrides.Controls.Add(this.lblInst5Event);
            this.cgbDisplayOverrides.Controls.Add(this.lblInst2Event);
            this.cgbDisplayOverrides.Controls.Add(this.ckInst1Event);
            this.cgbDisplayOverrides.Controls.Add(this.lblInst4Event);
            this.cgbDisplayOverrides.Controls.Add(this.ckInst3Event);
            this.cgbDisplayOverrides.Controls.Add(this.ckInst5Event);
            this.cgbDisplayOverrides.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbDisplayOverrides.Location = new System.Drawing.Point(4, 4);
            this.cgbDisplayOverrides.Name = "cgbDisplayOverrides";
            this.cgbDisplayOverrides.Size = new System.Drawing.Size(350, 192);
            this.cgbDisplayOverrides.TabIndex = 0;
            this.cgbDisplayOverrides.TabStop = false;
            this.cgbDisplayOverrides.Text = "      Display Overrides";
            this.cgbDisplayOverrides.CheckedChanged += new System.EventHandler(this.cgbDisplayOverrides_CheckedChanged);
            // 
            // lblMeterError
            // 
            this.lblMeterError.AutoSize = true;
            this.lblMeterError.Location = new System.Drawing.Point(43, 25);
            this.lblMeterError.Name = "lblMeterError";
            this.lblMeterError.Size = new System.Drawing.Size(59, 13);
            this.lblMeterError.TabIndex = 1;
            this.lblMeterError.Text = "Meter Error";
            // 
            // ckBatteryFault
            // 
            this.ckBatteryFault.AutoSize = true;
            this.ckBatteryFault.Location = new System.Drawing.Point(167, 25);
            this.ckBatteryFault.Name = "ckBatteryFault";
            this.ckBatteryFault.ReadOnly = false;
            this.ckBatteryFault.Size = new System.Drawing.Size(15, 14);
            this.ckBatteryFault.TabIndex = 0;
            this.ckBatteryFault.UseVisualStyleBackColor = true;
            this.ckBatteryFault.CheckedChanged += new System.EventHandler(this.ckBatteryFault_CheckedChanged);
            this.ckBatteryFault.Validated += new System.EventHandler(this.ckBatteryFault_Validated);
            // 
            // lblBatteryFault
            // 
            this.lblBatteryFault.AutoSize = true;
            this.lblBatteryFault.Location = new System.Drawing.Point(188, 25);
            this.lblBatteryFault.Name = "lblBatteryFault";
            this.lblBatteryFault.Size = new System.Drawing.Size(66, 13);
            this.lblBatteryFault.TabIndex = 1;
            this.lblBatteryFault.Text = "Battery Fault";
            // 
            // ckMeterError
            // 
            this.ckMeterError.AutoSize = true;
            this.ckMeterError.Location = new System.Drawing.Point(22, 25);
            this.ckMeterError.Name = "ckMeterError";
            this.ckMeterError.ReadOnly = false;
            this.ckMeterError.Size = new System.Drawing.Size(15, 14);
            this.ckMeterError.TabIndex = 0;
            this.ckMeterError.UseVisualStyleBackColor = true;
            this.ckMeterError.CheckedChanged += new System.EventHandler(this.ckMeterError_CheckedChanged);
            this.ckMeterError.Validated += new System.EventHandler(this.ckMeterError_Validated);
            // 
            // lblReverseRun
            // 
            this.lblReverseRun.AutoSize = true;
            this.lblReverseRun.Location = new System.Drawing.Point(43, 52);
            this.lblReverseRun.Name = "lblReverseRun";
            this.lblReverseRun.Size = new System.Drawing.Size(70, 13);
            this.lblReverseRun.TabIndex = 1;
            this.lblReverseRun.Text = "Reverse Run";
            // 
            // ckPhaseFailure
            // 
            this.ckPhaseFailure.AutoSize = true;
            this.ckPhaseFailure.Location = new System.Drawing.Point(167, 52);
            this.ckPhaseFailure.Name = "ckPhaseFailure";
            this.ckPhaseFailure.ReadOnly = false;
            this.ckPhaseFailure.Size = new System.Drawing.Size(15, 14);
            this.ckPhaseFailure.TabIndex = 0;
            this.ckPhaseFailure.UseVisualStyleBackColor = true;
            this.ckPhaseFailure.CheckedChanged += new System.EventHandler(this.ckPhaseFailure_CheckedChanged);
            this.ckPhaseFailure.Validated += new System.EventHandler(this.ckPhaseFailure_Validated);
            // 
            // lblPhaseFailure
            // 
            this.lblPhaseFailure.AutoSize = true;
            this.lblPhaseFailure.Location = new System.Drawing.Point(188, 52);
            this.lblPhaseFailure.Name = "lblPhaseFailure";
            this.lblPhaseFailure.Size = new System.Drawing.Size(71, 13);
            this.lblPhaseFailure.TabIndex = 1;
            this.lblPhaseFailure.Text = "Phase Failure";
            // 
            // lblOverCurrent
            // 
            this.lblOverCurrent.AutoSize = true;
            this.lblOverCurrent.Location = new System.Drawing.Point(43, 81);
            this.lblOverCurrent.Name = "lblOverCurrent";
            this.lblOverCurrent.Size = new System.Drawing.Size(67, 13);
            this.lblOverCurrent.TabIndex = 1;
            this.lblOverCurrent.Text = "Over Current";
            // 
            // ckVoltageImbalance
            // 
            this.ckVoltageImbalance.AutoSize = true;
            this.ckVoltageImbalance.Location = new System.Drawing.Point(167, 81);
            this.ckVoltageImbalance.Name = "ckVoltageImbalance";
            this.ckVoltageImbalance.ReadOnly = false;
            this.ckVoltageImbalance.Size = new System.Drawing.Size(15, 14);
            this.ckVoltageImbalance.TabIndex = 0;
            this.ckVoltageImbalance.UseVisualStyleBackColor = true;
            this.ckVoltageImbalance.CheckedChanged += new System.EventHandler(this.ckVoltageImbalance_CheckedChanged);
            this.ckVoltageImbalance.Validated += new System.EventHandler(this.ckVoltageImbalance_Validated);
            // 
            // ckReverseRun
            // 
            this.ckReverseRun.AutoSize = true;
            this.ckReverseRun.Location = new System.Drawing.Point(22, 52);
            this.ckReverseRun.Name = "ckReverseRun";
            this.ckReverseRun.ReadOnly = false;
            this.ckReverseRun.Size = new System.Drawing.Size(15, 14);
            this.ckReverseRun.TabIndex = 0;
            this.ckReverseRun.UseVisualStyleBackColor = true;
            this.ckReverseRun.CheckedChanged += new System.EventHandler(this.ckReverseRun_CheckedChanged);
            this.ckReverseRun.Validated += new System.EventHandler(this.ckReverseRun_Validated);
            // 
            // lblInst1Event
            // 
            this.lblInst1Event.AutoSize = true;
            this.lblInst1Event.Location = new System.Drawing.Point(43, 107);
            this.lblInst1Event.Name = "lblInst1Event";
            this.lblInst1Event.Size = new System.Drawing.Size(64, 13);
            this.lblInst1Event.TabIndex = 1;
            this.lblInst1Event.Text = "Inst 1 Event";
            // 
            // ckInst2Event
            // 
            this.ckInst2Event.AutoSize = true;
            this.ckInst2Event.Location = new System.Drawing.Point(167, 107);
            this.ckInst2Event.Name = "ckInst2Event";
            this.ckInst2Event.ReadOnly = false;
            this.ckInst2Event.Size = new System.Drawing.Size(15, 14);
            this.ckInst2Event.TabIndex = 0;
            this.ckInst2Event.UseVisualStyleBackColor = true;
            this.ckInst2Event.CheckedChanged += new System.EventHandler(this.ckInst2Event_CheckedChanged);
            this.ckInst2Event.Validated += new System.EventHandler(this.ckInst2Event_Validated);
            // 
            // lblVoltageImbalance
            // 
            this.lblVoltageImbalance.AutoSize = true;
            this.lblVoltageImbalance.Location = new System.Drawing.Point(188, 81);
            this.lblVoltageImbalance.Name = "lblVoltageImbalance";
            this.lblVoltageImbalance.Size = new System.Drawing.Size(95, 13);
            this.lblVoltageImbalance.TabIndex = 1;
            this.lblVoltageImbalance.Text = "Voltage Imbalance";
            // 
            // lblInst3Event
            // 
            this.lblInst3Event.AutoSize = true;
            this.lblInst3Event.Location = new System.Drawing.Point(43, 133);
            this.lblInst3Event.Name = "lblInst3Event";
            this.lblInst3Event.Size = new System.Drawing.Size(64, 13);
            this.lblInst3Event.TabIndex = 1;
            this.lblInst3Event.Text = "Inst 3 Event";
            // 
            // ckInst4Event
            // 
            this.ckInst4Event.AutoSize = true;
            this.ckInst4Event.Location = new System.Drawing.Point(167, 133);
            this.ckInst4Event.Name = "ckInst4Event";
            this.ckInst4Event.ReadOnly = false;
            this.ckInst4Event.Size = new System.Drawing.Size(15, 14);
            this.ckInst4Event.TabIndex = 0;
            this.ckInst4Event.UseVisualStyleBackColor = true;
            this.ckInst4Event.CheckedChanged += new System.EventHandler(this.ckInst4Event_CheckedChanged);
            this.ckInst4Event.Validated += new System.EventHandler(this.ckInst4Event_Validated);
            // 
            // ckOverCurrent
            // 
            this.ckOverCurrent.AutoSize = true;
            this.ckOverCurrent.Location = new System.Drawing.Point(22, 81);
            this.ckOverCurrent.Name = "ckOverCurrent";
            this.ckOverCurrent.ReadOnly = false;
            this.ckOverCurrent.Size = new System.Drawing.Size(15, 14);
            this.ckOverCurrent.TabIndex = 0;
            this.ckOverCurrent.UseVisualStyleBackColor = true;
            this.ckOverCurrent.CheckedChanged += new System.EventHandler(this.ckOverCurrent_CheckedChanged);
            this.ckOverCurrent.Validated += new System.EventHandler(this.ckOverCurrent_Validated);
            // 
            // lblInst5Event
            // 
            this.lblInst5Event.AutoSize = true;
            this.lblInst5Event.Location = new System.Drawing.Point(43, 159);
            this.lblInst5Event.Name = "lblInst5Event";
            this.lblInst5Event.Size = new System.Drawing.Size(64, 13);
            this.lblInst5Event.TabIndex = 1;
            this.lblInst5Event.Text = "Inst 5 Event";
            // 
            // lblInst2Event
            // 
            this.lblInst2Event.AutoSize = true;
            this.lblInst2Event.Location = new System.Drawing.Point(188, 107);
            this.lblInst2Event.Name = "lblInst2Event";
            this.lblInst2Event.Size = new System.Drawing.Size(64, 13);
            this.lblInst2Event.TabIndex = 1;
            this.lblInst2Event.Text = "Inst 2 Event";
            // 
            // ckInst1Event
            // 
            this.ckInst1Event.AutoSize = true;
            this.ckInst1Event.Location = new System.Drawing.Point(22, 107);
            this.ckInst1Event.Name = "ckInst1Event";
            this.ckInst1Event.ReadOnly = false;
            this.ckInst1Event.Size = new System.Drawing.Size(15, 14);
            this.ckInst1Event.TabIndex = 0;
            this.ckInst1Event.UseVisualStyleBackColor = true;
            this.ckInst1Event.CheckedChanged += new System.EventHandler(this.ckInst1Event_CheckedChanged);
            this.ckInst1Event.Validated += new System.EventHandler(this.ckInst1Event_Validated);
            // 
            // lblInst4Event
            // 
            this.lblInst4Event.AutoSize = true;
            this.lblInst4Event.Location = new System.Drawing.Point(188, 133);
            this.lblInst4Event.Name = "lblInst4Event";
            this.lblInst4Event.Size = new System.Drawing.Size(64, 13);
            this.lblInst4Event.TabIndex = 1;
            this.lblInst4Event.Text = "Inst 4 Event";
            // 
            // ckInst3Event
            // 
            this.ckInst3Event.AutoSize = true;
            this.ckInst3Event.Location = new System.Drawing.Point(22, 133);
            this.ckInst3Event.Name = "ckInst3Event";
            this.ckInst3Event.ReadOnly = false;
            this.ckInst3Event.Size = new System.Drawing.Size(15, 14);
            this.ckInst3Event.TabIndex = 0;
            this.ckInst3Event.UseVisualStyleBackColor = true;
            this.ckInst3Event.CheckedChanged += new System.EventHandler(this.ckInst3Event_CheckedChanged);
            this.ckInst3Event.Validated += new System.EventHandler(this.ckInst3Event_Validated);
            // 
            // ckInst5Event
            // 
            this.ckInst5Event.AutoSize = true;
            this.ckInst5Event.Location = new System.Drawing.Point(22, 159);
            this.ckInst5Event.Name = "ckInst5Event";
            this.ckInst5Event.ReadOnly = false;
            this.ckInst5Event.Size = new System.Drawing.Size(15, 14);
            this.ckInst5Event.TabIndex = 0;
            this.ckInst5Event.UseVisualStyleBackColor = true;
            this.ckInst5Event.CheckedChanged += new System.EventHandler(this.ckInst5Event_CheckedChanged);
            this.ckInst5Event.Validated += new System.EventHandler(this.ckInst5Event_Validated);
            // 
            // pnlDisplayTiming
            // 
            this.pnlDisplayTiming.AutoSize = true;
            this.pnlDisplayTiming.Controls.Add(this.cgbDisplayTiming);
            this.pnlDisplayTiming.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDisplayTiming.Location = new System.Drawing.Point(0, 193);
            this.pnlDisplayTiming.Name = "pnlDisplayTiming";
            this.pnlDisplayTiming.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDisplayTiming.Size = new System.Drawing.Size(361, 150);
            this.pnlDisplayTiming.TabIndex = 2;
            // 
            // cgbDisplayTiming
            // 
            this.cgbDisplayTiming.AutoSize = true;
            this.cgbDisplayTiming.Checked = false;
            this.cgbDisplayTiming.CheckEnabled = true;
            this.cgbDisplayTiming.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDisplayTiming.Text = "Display Timing";
            this.cgbDisplayTiming.CheckVisible = true;
            this.cgbDisplayTiming.Controls.Add(this.lblErrorSwapTime);
            this.cgbDisplayTiming.Controls.Add(this.lblLongButtonPressDuration);
            this.cgbDisplayTiming.Controls.Add(this.ecLongButtonPressDuration);
            this.cgbDisplayTiming.Controls.Add(this.ecErrorSwapTime);
            this.cgbDisplayTiming.Controls.Add(this.lblAutoScrollTime);
            this.cgbDisplayTiming.Controls.Add(this.lblManualDwellTime);
            this.cgbDisplayTiming.Controls.Add(this.ecManualDwellTime);
            this.cgbDisplayTiming.Controls.Add(this.ecAutoScrollTime);
            this.cgbDisplayTiming.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbDisplayTiming.Location = new System.Drawing.Point(4, 4);
            this.cgbDisplayTiming.Name = "cgbDisplayTiming";
            this.cgbDisplayTiming.Size = new System.Drawing.Size(353, 142);
            this.cgbDisplayTiming.TabIndex = 0;
            this.cgbDisplayTiming.TabStop = false;
            this.cgbDisplayTiming.Text = "      Display Timing";
            this.cgbDisplayTiming.CheckedChanged += new System.EventHandler(this.cgbDisplayTimingGroup_CheckedChanged);
            // 
            // lblErrorSwapTime
            // 
            this.lblErrorSwapTime.AutoSize = true;
            this.lblErrorSwapTime.Location = new System.Drawing.Point(19, 79);
            this.lblErrorSwapTime.Name = "lblErrorSwapTime";
            this.lblErrorSwapTime.Size = new System.Drawing.Size(85, 13);
            this.lblErrorSwapTime.TabIndex = 4;
            this.lblErrorSwapTime.Text = "Error Swap Time";
            // 
            // lblLongButtonPressDuration
            // 
            this.lblLongButtonPressDuration.AutoSize = true;
            this.lblLongButtonPressDuration.Location = new System.Drawing.Point(19, 105);
            this.lblLongButtonPressDuration.Name = "lblLongButtonPressDuration";
            this.lblLongButtonPressDuration.Size = new System.Drawing.Size(137, 13);
            this.lblLongButtonPressDuration.TabIndex = 6;
            this.lblLongButtonPressDuration.Text = "Long Button Press Duration";
            // 
            // ecLongButtonPressDuration
            // 
            this.ecLongButtonPressDuration.Location = new System.Drawing.Point(214, 103);
            this.ecLongButtonPressDuration.Name = "ecLongButtonPressDuration";
            this.ecLongButtonPressDuration.Size = new System.Drawing.Size(56, 20);
            this.ecLongButtonPressDuration.TabIndex = 7;
            this.ecLongButtonPressDuration.Validated += new System.EventHandler(this.ecLongButtonPressDuration_Validated);
            // 
            // ecErrorSwapTime
            // 
            this.ecErrorSwapTime.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.ecErrorSwapTime.Location = new System.Drawing.Point(214, 77);
            this.ecErrorSwapTime.Name = "ecErrorSwapTime";
            this.ecErrorSwapTime.Size = new System.Drawing.Size(56, 20);
            this.ecErrorSwapTime.TabIndex = 5;
            this.ecErrorSwapTime.Validated += new System.EventHandler(this.ecErrorSwapTime_Validated);
            // 
            // lblAutoScrollTime
            // 
            this.lblAutoScrollTime.AutoSize = true;
            this.lblAutoScrollTime.Location = new System.Drawing.Point(19, 27);
            this.lblAutoScrollTime.Name = "lblAutoScrollTime";
            this.lblAutoScrollTime.Size = new System.Drawing.Size(189, 13);
            this.lblAutoScrollTime.TabIndex = 0;
            this.lblAutoScrollTime.Text = "Durée de l'étape de cycle automatique";
            // 
            // lblManualDwellTime
            // 
            this.lblManualDwellTime.AutoSize = true;
            this.lblManualDwellTime.Location = new System.Drawing.Point(19, 53);
            this.lblManualDwellTime.Name = "lblManualDwellTime";
            this.lblManualDwellTime.Size = new System.Drawing.Size(154, 13);
            this.lblManualDwellTime.TabIndex = 2;
            this.lblManualDwellTime.Text = "Temporisation. Ne pas appuyer";
            // 
            // ecManualDwellTime
            // 
            this.ecManualDwellTime.Location = new System.Drawing.Point(214, 51);
            this.ecManualDwellTime.Name = "ecManualDwellTime";
            this.ecManualDwellTime.Size = new System.Drawing.Size(56, 20);
            this.ecManualDwellTime.TabIndex = 3;
            this.ecManualDwellTime.Validated += new System.EventHandler(this.ecManualDwellTime_Validated);
            // 
            // ecAutoScrollTime
            // 
            this.ecAutoScrollTime.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.ecAutoScrollTime.Location = new System.Drawing.Point(214, 25);
            this.ecAutoScrollTime.Name = "ecAutoScrollTime";
            this.ecAutoScrollTime.Size = new System.Drawing.Size(56, 20);
            this.ecAutoScrollTime.TabIndex = 1;
            this.ecAutoScrollTime.Validated += new System.EventHandler(this.ecAutoScrollTime_Validated);
            // 
            // pnlReverseRunIndication
            // 
            this.pnlReverseRunIndication.Controls.Add(this.cgbReverseRunIndication);
            this.pnlReverseRunIndication.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunIndication.Location = new System.Drawing.Point(0, 337);
            this.pnlReverseRunIndication.Name = "pnlReverseRunIndication";
            this.pnlReverseRunIndication.Padding = new System.Windows.Forms.Padding(4);
            this.pnlReverseRunIndication.Size = new System.Drawing.Size(358, 77);
            this.pnlReverseRunIndication.TabIndex = 3;
            // 
            // cgbReverseRunIndication
            // 
            this.cgbReverseRunIndication.Checked = false;
            this.cgbReverseRunIndication.CheckEnabled = true;
            this.cgbReverseRunIndication.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbReverseRunIndication.Text = "Reverse Run Indicators";
            this.cgbReverseRunIndication.CheckVisible = true;
            this.cgbReverseRunIndication.Controls.Add(this.ckSystemReverseRunIndicator);
            this.cgbReverseRunIndication.Controls.Add(this.lblSystemReverseRunIndicator);
            this.cgbReverseRunIndication.Controls.Add(this.ckPerPhaseReverseRunIndicator);
            this.cgbReverseRunIndication.Controls.Add(this.lblPerPhaseReverseRunIndicator);
            this.cgbReverseRunIndication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbReverseRunIndication.Location = new System.Drawing.Point(4, 4);
            this.cgbReverseRunIndication.Name = "cgbReverseRunIndication";
            this.cgbReverseRunIndication.Size = new System.Drawing.Size(350, 69);
            this.cgbReverseRunIndication.TabIndex = 0;
            this.cgbReverseRunIndication.TabStop = false;
            this.cgbReverseRunIndication.Text = "      Reverse Run Indicators";
            this.cgbReverseRunIndication.CheckedChanged += new System.EventHandler(this.cgbReverseRunIndication_CheckedChanged);
            // 
            // ckSystemReverseRunIndicator
            // 
            this.ckSystemReverseRunIndicator.AutoSize = true;
            this.ckSystemReverseRunIndicator.Location = new System.Drawing.Point(22, 25);
            this.ckSystemReverseRunIndicator.Name = "ckSystemReverseRunIndicator";
            this.ckSystemReverseRunIndicator.ReadOnly = false;
            this.ckSystemReverseRunIndicator.Size = new System.Drawing.Size(15, 14);
            this.ckSystemReverseRunIndicator.TabIndex = 0;
            this.ckSystemReverseRunIndicator.UseVisualStyleBackColor = true;
            this.ckSystemReverseRunIndicator.CheckedChanged += new System.EventHandler(this.ckSystemReverseRunIndicator_CheckedChanged);
            this.ckSystemReverseRunIndicator.Validated += new System.EventHandler(this.ckSystemReverseRunIndicator_Validated);
            // 
            // lblSystemReverseRunIndicator
            // 
            this.lblSystemReverseRunIndicator.AutoSize = true;
            this.lblSystemReverseRunIndicator.Location = new System.Drawing.Point(43, 25);
            this.lblSystemReverseRunIndicator.Name = "lblSystemReverseRunIndicator";
            this.lblSystemReverseRunIndicator.Size = new System.Drawing.Size(97, 13);
            this.lblSystemReverseRunIndicator.TabIndex = 1;
            this.lblSystemReverseRunIndicator.Text = "System reverse run";
            // 
            // ckPerPhaseReverseRunIndicator
            // 
            this.ckPerPhaseReverseRunIndicator.AutoSize = true;
            this.ckPerPhaseReverseRunIndicator.Location = new System.Drawing.Point(22, 45);
            this.ckPerPhaseReverseRunIndicator.Name = "ckPerPhaseReverseRunIndicator";
            this.ckPerPhaseReverseRunIndicator.ReadOnly = false;
            this.ckPerPhaseReverseRunIndicator.Size = new System.Drawing.Size(15, 14);
            this.ckPerPhaseReverseRunIndicator.TabIndex = 2;
            this.ckPerPhaseReverseRunIndicator.UseVisualStyleBackColor = true;
            this.ckPerPhaseReverseRunIndicator.CheckedChanged += new System.EventHandler(this.ckPerPhaseReverseRunIndicator_CheckedChanged);
            this.ckPerPhaseReverseRunIndicator.Validated += new System.EventHandler(this.ckPerPhaseReverseRunIndicator_Validated);
            // 
            // lblPerPhaseReverseRunIndicator
            // 
            this.lblPerPhaseReverseRunIndicator.AutoSize = true;
            this.lblPerPhaseReverseRunIndicator.Location = new System.Drawing.Point(43, 45);
            this.lblPerPhaseReverseRunIndicator.Name = "lblPerPhaseReverseRunIndicator";
            this.lblPerPhaseReverseRunIndicator.Size = new System.Drawing.Size(111, 13);
            this.lblPerPhaseReverseRunIndicator.TabIndex = 3;
            this.lblPerPhaseReverseRunIndicator.Text = "Per phase reverse run";
            // 
            // pnlErrorIcon
            // 
            this.pnlErrorIcon.Controls.Add(this.cgbErrorIcon);
            this.pnlErrorIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlErrorIcon.Location = new System.Drawing.Point(0, 414);
            this.pnlErrorIcon.Name = "pnlErrorIcon";
            this.pnlErrorIcon.Padding = new System.Windows.Forms.Padding(4);
            this.pnlErrorIcon.Size = new System.Drawing.Size(358, 57);
            this.pnlErrorIcon.TabIndex = 4;
            // 
            // cgbErrorIcon
            // 
            this.cgbErrorIcon.Checked = false;
            this.cgbErrorIcon.CheckEnabled = true;
            this.cgbErrorIcon.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbErrorIcon.Text = "Error Icon";
            this.cgbErrorIcon.CheckVisible = true;
            this.cgbErrorIcon.Controls.Add(this.ckErrorIcon);
            this.cgbErrorIcon.Controls.Add(this.lblErrorIconEnabled);
            this.cgbErrorIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbErrorIcon.Location = new System.Drawing.Point(4, 4);
            this.cgbErrorIcon.Name = "cgbErrorIcon";
            this.cgbErrorIcon.Size = new System.Drawing.Size(350, 49);
            this.cgbErrorIcon.TabIndex = 0;
            this.cgbErrorIcon.TabStop = false;
            this.cgbErrorIcon.Text = "      Error Icon";
            this.cgbErrorIcon.CheckedChanged += new System.EventHandler(this.cgbErrorIcon_CheckedChanged);
            // 
            // ckErrorIcon
            // 
            this.ckErrorIcon.AutoSize = true;
            this.ckErrorIcon.Location = new System.Drawing.Point(22, 25);
            this.ckErrorIcon.Name = "ckErrorIcon";
            this.ckErrorIcon.ReadOnly = false;
            this.ckErrorIcon.Size = new System.Drawing.Size(15, 14);
            this.ckErrorIcon.TabIndex = 0;
            this.ckErrorIcon.UseVisualStyleBackColor = true;
            this.ckErrorIcon.CheckedChanged += new System.EventHandler(this.ckErrorIcon_CheckedChanged);
            this.ckErrorIcon.Validated += new System.EventHandler(this.ckErrorIcon_Validated);
            // 
            // lblErrorIconEnabled
            // 
            this.lblErrorIconEnabled.AutoSize = true;
            this.lblErrorIconEnabled.Location = new System.Drawing.Point(43, 25);
            this.lblErrorIconEnabled.Name = "lblErrorIconEnabled";
            this.lblErrorIconEnabled.Size = new System.Drawing.Size(46, 13);
            this.lblErrorIconEnabled.TabIndex = 1;
            this.lblErrorIconEnabled.Text = "Enabled";
            // 
            // pnlCommunicationIndicator
            // 
            this.pnlCommunicationIndicator.Controls.Add(this.cgbCommunicationIndicator);
            this.pnlCommunicationIndicator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCommunicationIndicator.Location = new System.Drawing.Point(0, 600);
            this.pnlCommunicationIndicator.Name = "pnlCommunicationIndicator";
            this.pnlCommunicationIndicator.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCommunicationIndicator.Size = new System.Drawing.Size(358, 57);
            this.pnlCommunicationIndicator.TabIndex = 7;
            // 
            // cgbCommunicationIndicator
            // 
            this.cgbCommunicationIndicator.Checked = false;
            this.cgbCommunicationIndicator.CheckEnabled = true;
            this.cgbCommunicationIndicator.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCommunicationIndicator.Text = "Communications Indicator";
            this.cgbCommunicationIndicator.CheckVisible = true;
            this.cgbCommunicationIndicator.Controls.Add(this.ckCommunicationIndicator);
            this.cgbCommunicationIndicator.Controls.Add(this.lblCommunicationIndicatorEnabled);
            this.cgbCommunicationIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCommunicationIndicator.Location = new System.Drawing.Point(4, 4);
            this.cgbCommunicationIndicator.Name = "cgbCommunicationIndicator";
            this.cgbCommunicationIndicator.Size = new System.Drawing.Size(350, 49);
            this.cgbCommunicationIndicator.TabIndex = 0;
            this.cgbCommunicationIndicator.TabStop = false;
            this.cgbCommunicationIndicator.Text = "      Communications Indicator";
            this.cgbCommunicationIndicator.CheckedChanged += new System.EventHandler(this.cgbCommunicationIndicator_CheckedChanged);
            // 
            // ckCommunicationIndicator
            // 
            this.ckCommunicationIndicator.AutoSize = true;
            this.ckCommunicationIndicator.Location = new System.Drawing.Point(22, 25);
            this.ckCommunicationIndicator.Name = "ckCommunicationIndicator";
            this.ckCommunicationIndicator.ReadOnly = false;
            this.ckCommunicationIndicator.Size = new System.Drawing.Size(15, 14);
            this.ckCommunicationIndicator.TabIndex = 0;
            this.ckCommunicationIndicator.UseVisualStyleBackColor = true;
            this.ckCommunicationIndicator.CheckedChanged += new System.EventHandler(this.ckCommunicationIndicator_CheckedChanged);
            this.ckCommunicationIndicator.Validated += new System.EventHandler(this.ckCommunicationIndicator_Validated);
            // 
            // lblCommunicationIndicatorEnabled
            // 
            this.lblCommunicationIndicatorEnabled.AutoSize = true;
            this.lblCommunicationIndicatorEnabled.Location = new System.Drawing.Point(43, 25);
            this.lblCommunicationIndicatorEnabled.Name = "lblCommunicationIndicatorEnabled";
            this.lblCommunicationIndicatorEnabled.Size = new System.Drawing.Size(46, 13);
            this.lblCommunicationIndicatorEnabled.TabIndex = 1;
            this.lblCommunicationIndicatorEnabled.Text = "Enabled";
            // 
            // pnlBillingLockout
            // 
            this.pnlBillingLockout.Controls.Add(this.cgbBillingLockout);
            this.pnlBillingLockout.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBillingLockout.Location = new System.Drawing.Point(0, 400);
            this.pnlBillingLockout.Name = "pnlBillingLockout";
            this.pnlBillingLockout.Padding = new System.Windows.Forms.Padding(4);
            this.pnlBillingLockout.Size = new System.Drawing.Size(361, 85);
            this.pnlBillingLockout.TabIndex = 4;
            // 
            // cgbBillingLockout
            // 
            this.cgbBillingLockout.Checked = false;
            this.cgbBillingLockout.CheckEnabled = true;
            this.cgbBillingLockout.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbBillingLockout.Text = "Billing Reset Lockout";
            this.cgbBillingLockout.CheckVisible = true;
            this.cgbBillingLockout.Controls.Add(this.lblLockout);
            this.cgbBillingLockout.Controls.Add(this.cbBillingLockoutType);
            this.cgbBillingLockout.Controls.Add(this.ecBillingLockoutMinutes);
            this.cgbBillingLockout.Controls.Add(this.lblMinutes);
            this.cgbBillingLockout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbBillingLockout.Location = new System.Drawing.Point(4, 4);
            this.cgbBillingLockout.Name = "cgbBillingLockout";
            this.cgbBillingLockout.Size = new System.Drawing.Size(353, 77);
            this.cgbBillingLockout.TabIndex = 0;
            this.cgbBillingLockout.TabStop = false;
            this.cgbBillingLockout.Text = "      Billing Reset Lockout";
            this.cgbBillingLockout.CheckedChanged += new System.EventHandler(this.cgbBillingLockout_CheckedChanged);
            // 
            // lblLockout
            // 
            this.lblLockout.AutoSize = true;
            this.lblLockout.Location = new System.Drawing.Point(19, 23);
            this.lblLockout.Name = "lblLockout";
            this.lblLockout.Size = new System.Drawing.Size(46, 13);
            this.lblLockout.TabIndex = 0;
            this.lblLockout.Text = "Lockout";
            // 
            // cbBillingLockoutType
            // 
            this.cbBillingLockoutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillingLockoutType.FormattingEnabled = true;
            this.cbBillingLockoutType.Location = new System.Drawing.Point(110, 20);
            this.cbBillingLockoutType.Name = "cbBillingLockoutType";
            this.cbBillingLockoutType.ReadOnly = false;
            this.cbBillingLockoutType.Size = new System.Drawing.Size(121, 21);
            this.cbBillingLockoutType.TabIndex = 1;
            this.cbBillingLockoutType.SelectedIndexChanged += new System.EventHandler(this.cbBillingLockoutType_SelectedIndexChanged);
            // 
            // ecBillingLockoutMinutes
            // 
            this.ecBillingLockoutMinutes.Location = new System.Drawing.Point(109, 47);
            this.ecBillingLockoutMinutes.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ecBillingLockoutMinutes.Name = "ecBillingLockoutMinutes";
            this.ecBillingLockoutMinutes.Size = new System.Drawing.Size(52, 20);
            this.ecBillingLockoutMinutes.TabIndex = 2;
            this.ecBillingLockoutMinutes.ValueChanged += new System.EventHandler(this.ecBillingLockoutMinutes_ValueChanged);
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(167, 49);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(44, 13);
            this.lblMinutes.TabIndex = 3;
            this.lblMinutes.Text = "Minutes";
            // 
            // pnlQuadrantIcon
            // 
            this.pnlQuadrantIcon.Controls.Add(this.cgbQuadrantIcon);
            this.pnlQuadrantIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuadrantIcon.Location = new System.Drawing.Point(0, 471);
            this.pnlQuadrantIcon.Name = "pnlQuadrantIcon";
            this.pnlQuadrantIcon.Padding = new System.Windows.Forms.Padding(4);
            this.pnlQuadrantIcon.Size = new System.Drawing.Size(358, 72);
            this.pnlQuadrantIcon.TabIndex = 5;
            // 
            // cgbQuadrantIcon
            // 
            this.cgbQuadrantIcon.Checked = false;
            this.cgbQuadrantIcon.CheckEnabled = true;
            this.cgbQuadrantIcon.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbQuadrantIcon.Text = "Quadrant Icon";
            this.cgbQuadrantIcon.CheckVisible = true;
            this.cgbQuadrantIcon.Controls.Add(this.lblQuadrantIconSet);
            this.cgbQuadrantIcon.Controls.Add(this.cbQuadrantIconSet);
            this.cgbQuadrantIcon.Controls.Add(this.ckQuadrantIcon);
            this.cgbQuadrantIcon.Controls.Add(this.lblQuadrantIconEnabled);
            this.cgbQuadrantIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbQuadrantIcon.Location = new System.Drawing.Point(4, 4);
            this.cgbQuadrantIcon.Name = "cgbQuadrantIcon";
            this.cgbQuadrantIcon.Size = new System.Drawing.Size(350, 64);
            this.cgbQuadrantIcon.TabIndex = 0;
            this.cgbQuadrantIcon.TabStop = false;
            this.cgbQuadrantIcon.Text = "      Quadrant Icon";
            this.cgbQuadrantIcon.CheckedChanged += new System.EventHandler(this.cgbQuadrantIcon_CheckedChanged);
            // 
            // lblQuadrantIconSet
            // 
            this.lblQuadrantIconSet.AutoSize = true;
            this.lblQuadrantIconSet.Location = new System.Drawing.Point(115, 25);
            this.lblQuadrantIconSet.Name = "lblQuadrantIconSet";
            this.lblQuadrantIconSet.Size = new System.Drawing.Size(45, 13);
            this.lblQuadrantIconSet.TabIndex = 3;
            this.lblQuadrantIconSet.Text = "Icon set";
            // 
            // cbQuadrantIconSet
            // 
            this.cbQuadrantIconSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuadrantIconSet.FormattingEnabled = true;
            this.cbQuadrantIconSet.Location = new System.Drawing.Point(167, 22);
            this.cbQuadrantIconSet.Name = "cbQuadrantIconSet";
            this.cbQuadrantIconSet.ReadOnly = false;
            this.cbQuadrantIconSet.Size = new System.Drawing.Size(121, 21);
            this.cbQuadrantIconSet.TabIndex = 2;
            this.cbQuadrantIconSet.SelectedIndexChanged += new System.EventHandler(this.cbQuadrantIconSet_SelectedIndexChanged);
            // 
            // ckQuadrantIcon
            // 
            this.ckQuadrantIcon.AutoSize = true;
            this.ckQuadrantIcon.Location = new System.Drawing.Point(22, 25);
            this.ckQuadrantIcon.Name = "ckQuadrantIcon";
            this.ckQuadrantIcon.ReadOnly = false;
            this.ckQuadrantIcon.Size = new System.Drawing.Size(15, 14);
            this.ckQuadrantIcon.TabIndex = 0;
            this.ckQuadrantIcon.UseVisualStyleBackColor = true;
            this.ckQuadrantIcon.CheckedChanged += new System.EventHandler(this.ckQuadrantIcon_CheckedChanged);
            this.ckQuadrantIcon.Validated += new System.EventHandler(this.ckQuadrantIcon_Validated);
            // 
            // lblQuadrantIconEnabled
            // 
            this.lblQuadrantIconEnabled.AutoSize = true;
            this.lblQuadrantIconEnabled.Location = new System.Drawing.Point(43, 25);
            this.lblQuadrantIconEnabled.Name = "lblQuadrantIconEnabled";
            this.lblQuadrantIconEnabled.Size = new System.Drawing.Size(46, 13);
            this.lblQuadrantIconEnabled.TabIndex = 1;
            this.lblQuadrantIconEnabled.Text = "Enabled";
            // 
            // pnlEndOfBilling
            // 
            this.pnlEndOfBilling.Controls.Add(this.cgbEndOfBilling);
            this.pnlEndOfBilling.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEndOfBilling.Location = new System.Drawing.Point(0, 543);
            this.pnlEndOfBilling.Name = "pnlEndOfBilling";
            this.pnlEndOfBilling.Padding = new System.Windows.Forms.Padding(4);
            this.pnlEndOfBilling.Size = new System.Drawing.Size(358, 57);
            this.pnlEndOfBilling.TabIndex = 6;
            // 
            // cgbEndOfBilling
            // 
            this.cgbEndOfBilling.Checked = false;
            this.cgbEndOfBilling.CheckEnabled = true;
            this.cgbEndOfBilling.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbEndOfBilling.Text = "End Of Billing";
            this.cgbEndOfBilling.CheckVisible = true;
            this.cgbEndOfBilling.Controls.Add(this.ckEndOfBilling);
            this.cgbEndOfBilling.Controls.Add(this.lblEndOfBillingEnabled);
            this.cgbEndOfBilling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbEndOfBilling.Location = new System.Drawing.Point(4, 4);
            this.cgbEndOfBilling.Name = "cgbEndOfBilling";
            this.cgbEndOfBilling.Size = new System.Drawing.Size(350, 49);
            this.cgbEndOfBilling.TabIndex = 0;
            this.cgbEndOfBilling.TabStop = false;
            this.cgbEndOfBilling.Text = "      End Of Billing";
            this.cgbEndOfBilling.CheckedChanged += new System.EventHandler(this.cgbEndOfBilling_CheckedChanged);
            // 
            // ckEndOfBilling
            // 
            this.ckEndOfBilling.AutoSize = true;
            this.ckEndOfBilling.Location = new System.Drawing.Point(22, 25);
            this.ckEndOfBilling.Name = "ckEndOfBilling";
            this.ckEndOfBilling.ReadOnly = false;
            this.ckEndOfBilling.Size = new System.Drawing.Size(15, 14);
            this.ckEndOfBilling.TabIndex = 0;
            this.ckEndOfBilling.UseVisualStyleBackColor = true;
            this.ckEndOfBilling.CheckedChanged += new System.EventHandler(this.ckEndOfBilling_CheckedChanged);
            this.ckEndOfBilling.Validated += new System.EventHandler(this.ckEndOfBilling_Validated);
            // 
            // lblEndOfBillingEnabled
            // 
            this.lblEndOfBillingEnabled.AutoSize = true;
            this.lblEndOfBillingEnabled.Location = new System.Drawing.Point(43, 25);
            this.lblEndOfBillingEnabled.Name = "lblEndOfBillingEnabled";
            this.lblEndOfBillingEnabled.Size = new System.Drawing.Size(46, 13);
            this.lblEndOfBillingEnabled.TabIndex = 1;
            this.lblEndOfBillingEnabled.Text = "Enabled";
            // 
            // pnlPhaseIdentifiers
            // 
            this.pnlPhaseIdentifiers.Controls.Add(this.cgbPhaseIdentifiers);
            this.pnlPhaseIdentifiers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhaseIdentifiers.Location = new System.Drawing.Point(0, 343);
            this.pnlPhaseIdentifiers.Name = "pnlPhaseIdentifiers";
            this.pnlPhaseIdentifiers.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPhaseIdentifiers.Size = new System.Drawing.Size(361, 57);
            this.pnlPhaseIdentifiers.TabIndex = 3;
            // 
            // cgbPhaseIdentifiers
            // 
            this.cgbPhaseIdentifiers.Checked = false;
            this.cgbPhaseIdentifiers.CheckEnabled = true;
            this.cgbPhaseIdentifiers.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPhaseIdentifiers.Text = "Phase Identifiers";
            this.cgbPhaseIdentifiers.CheckVisible = true;
            this.cgbPhaseIdentifiers.Controls.Add(this.lblPhaseIdentifiers);
            this.cgbPhaseIdentifiers.Controls.Add(this.cbPhaseIdentifiers);
            this.cgbPhaseIdentifiers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbPhaseIdentifiers.Location = new System.Drawing.Point(4, 4);
            this.cgbPhaseIdentifiers.Name = "cgbPhaseIdentifiers";
            this.cgbPhaseIdentifiers.Size = new System.Drawing.Size(353, 49);
            this.cgbPhaseIdentifiers.TabIndex = 0;
            this.cgbPhaseIdentifiers.TabStop = false;
            this.cgbPhaseIdentifiers.Text = "      Phase Identifiers";
            this.cgbPhaseIdentifiers.CheckedChanged += new System.EventHandler(this.cgbPhaseIdentifiers_CheckedChanged);
            // 
            // lblPhaseIdentifiers
            // 
            this.lblPhaseIdentifiers.AutoSize = true;
            this.lblPhaseIdentifiers.Location = new System.Drawing.Point(19, 23);
            this.lblPhaseIdentifiers.Name = "lblPhaseIdentifiers";
            this.lblPhaseIdentifiers.Size = new System.Drawing.Size(85, 13);
            this.lblPhaseIdentifiers.TabIndex = 0;
            this.lblPhaseIdentifiers.Text = "Phase Identifiers";
            // 
            // cbPhaseIdentifiers
            // 
            this.cbPhaseIdentifiers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPhaseIdentifiers.FormattingEnabled = true;
            this.cbPhaseIdentifiers.Location = new System.Drawing.Point(110, 20);
            this.cbPhaseIdentifiers.Name = "cbPhaseIdentifiers";
            this.cbPhaseIdentifiers.ReadOnly = false;
            this.cbPhaseIdentifiers.Size = new System.Drawing.Size(121, 21);
            this.cbPhaseIdentifiers.TabIndex = 1;
            this.cbPhaseIdentifiers.SelectedIndexChanged += new System.EventHandler(this.cbPhaseIdentifiers_SelectedIndexChanged);
            this.cbPhaseIdentifiers.Validated += new System.EventHandler(this.cbPhaseIdentifiers_Validated);
            // 
            // pnlVoltagePhaseStatus
            // 
            this.pnlVoltagePhaseStatus.Controls.Add(this.cgbVoltagePhaseStatus);
            this.pnlVoltagePhaseStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltagePhaseStatus.Location = new System.Drawing.Point(0, 485);
            this.pnlVoltagePhaseStatus.Name = "pnlVoltagePhaseStatus";
            this.pnlVoltagePhaseStatus.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVoltagePhaseStatus.Size = new System.Drawing.Size(361, 84);
            this.pnlVoltagePhaseStatus.TabIndex = 5;
            // 
            // cgbVoltagePhaseStatus
            // 
            this.cgbVoltagePhaseStatus.Checked = false;
            this.cgbVoltagePhaseStatus.CheckEnabled = true;
            this.cgbVoltagePhaseStatus.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVoltagePhaseStatus.Text = "Voltage Phase Status";
            this.cgbVoltagePhaseStatus.CheckVisible = true;
            this.cgbVoltagePhaseStatus.Controls.Add(this.ckVoltagePhaseEnabled);
            this.cgbVoltagePhaseStatus.Controls.Add(this.lblVoltagePhaseStatusEnabled);
            this.cgbVoltagePhaseStatus.Controls.Add(this.lblVoltagePhaseStatusIndication);
            this.cgbVoltagePhaseStatus.Controls.Add(this.cbVoltagePhaseStatusSense);
            this.cgbVoltagePhaseStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbVoltagePhaseStatus.Location = new System.Drawing.Point(4, 4);
            this.cgbVoltagePhaseStatus.Name = "cgbVoltagePhaseStatus";
            this.cgbVoltagePhaseStatus.Size = new System.Drawing.Size(353, 76);
            this.cgbVoltagePhaseStatus.TabIndex = 0;
            this.cgbVoltagePhaseStatus.TabStop = false;
            this.cgbVoltagePhaseStatus.Text = "      Voltage Phase Status";
            this.cgbVoltagePhaseStatus.CheckedChanged += new System.EventHandler(this.cgbVoltagePhase_CheckedChanged);
            // 
            // ckVoltagePhaseEnabled
            // 
            this.ckVoltagePhaseEnabled.AutoSize = true;
            this.ckVoltagePhaseEnabled.Location = new System.Drawing.Point(22, 25);
            this.ckVoltagePhaseEnabled.Name = "ckVoltagePhaseEnabled";
            this.ckVoltagePhaseEnabled.ReadOnly = false;
            this.ckVoltagePhaseEnabled.Size = new System.Drawing.Size(15, 14);
            this.ckVoltagePhaseEnabled.TabIndex = 0;
            this.ckVoltagePhaseEnabled.UseVisualStyleBackColor = true;
            this.ckVoltagePhaseEnabled.CheckedChanged += new System.EventHandler(this.ckVoltagePhaseEnabled_CheckedChanged);
            // 
            // lblVoltagePhaseStatusEnabled
            // 
            this.lblVoltagePhaseStatusEnabled.AutoSize = true;
            this.lblVoltagePhaseStatusEnabled.Location = new System.Drawing.Point(43, 25);
            this.lblVoltagePhaseStatusEnabled.Name = "lblVoltagePhaseStatusEnabled";
            this.lblVoltagePhaseStatusEnabled.Size = new System.Drawing.Size(46, 13);
            this.lblVoltagePhaseStatusEnabled.TabIndex = 1;
            this.lblVoltagePhaseStatusEnabled.Text = "Enabled";
            // 
            // lblVoltagePhaseStatusIndication
            // 
            this.lblVoltagePhaseStatusIndication.AutoSize = true;
            this.lblVoltagePhaseStatusIndication.Location = new System.Drawing.Point(43, 49);
            this.lblVoltagePhaseStatusIndication.Name = "lblVoltagePhaseStatusIndication";
            this.lblVoltagePhaseStatusIndication.Size = new System.Drawing.Size(50, 13);
            this.lblVoltagePhaseStatusIndication.TabIndex = 2;
            this.lblVoltagePhaseStatusIndication.Text = "Indicates";
            // 
            // cbVoltagePhaseStatusSense
            // 
            this.cbVoltagePhaseStatusSense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoltagePhaseStatusSense.FormattingEnabled = true;
            this.cbVoltagePhaseStatusSense.Location = new System.Drawing.Point(110, 46);
            this.cbVoltagePhaseStatusSense.Name = "cbVoltagePhaseStatusSense";
            this.cbVoltagePhaseStatusSense.ReadOnly = false;
            this.cbVoltagePhaseStatusSense.Size = new System.Drawing.Size(121, 21);
            this.cbVoltagePhaseStatusSense.TabIndex = 3;
            this.cbVoltagePhaseStatusSense.SelectedIndexChanged += new System.EventHandler(this.cbVoltagePhaseStatusSense_SelectedIndexChanged);
            // 
            // pnlTurboMode
            // 
            this.pnlTurboMode.Controls.Add(this.cgbTurboMode);
            this.pnlTurboMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTurboMode.Location = new System.Drawing.Point(0, 657);
            this.pnlTurboMode.Name = "pnlTurboMode";
            this.pnlTurboMode.Padding = new System.Windows.Forms.Padding(4);
            this.pnlTurboMode.Size = new System.Drawing.Size(358, 57);
            this.pnlTurboMode.TabIndex = 8;
            // 
            // cgbTurboMode
            // 
            this.cgbTurboMode.Checked = false;
            this.cgbTurboMode.CheckEnabled = true;
            this.cgbTurboMode.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbTurboMode.Text = "Turbo Mode";
            this.cgbTurboMode.CheckVisible = true;
            this.cgbTurboMode.Controls.Add(this.ckTurboMode);
            this.cgbTurboMode.Controls.Add(this.lblTurboMode);
            this.cgbTurboMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbTurboMode.Location = new System.Drawing.Point(4, 4);
            this.cgbTurboMode.Name = "cgbTurboMode";
            this.cgbTurboMode.Size = new System.Drawing.Size(350, 49);
            this.cgbTurboMode.TabIndex = 0;
            this.cgbTurboMode.TabStop = false;
            this.cgbTurboMode.Text = "      Turbo Mode";
            this.cgbTurboMode.CheckedChanged += new System.EventHandler(this.cgbTurboMode_CheckedChanged);
            // 
            // ckTurboMode
            // 
            this.ckTurboMode.AutoSize = true;
            this.ckTurboMode.Location = new System.Drawing.Point(22, 25);
            this.ckTurboMode.Name = "ckTurboMode";
            this.ckTurboMode.ReadOnly = false;
            this.ckTurboMode.Size = new System.Drawing.Size(15, 14);
            this.ckTurboMode.TabIndex = 0;
            this.ckTurboMode.UseVisualStyleBackColor = true;
            this.ckTurboMode.CheckedChanged += new System.EventHandler(this.ckTurboMode_CheckedChanged);
            // 
            // lblTurboMode
            // 
            this.lblTurboMode.AutoSize = true;
            this.lblTurboMode.Location = new System.Drawing.Point(43, 26);
            this.lblTurboMode.Name = "lblTurboMode";
            this.lblTurboMode.Size = new System.Drawing.Size(104, 13);
            this.lblTurboMode.TabIndex = 1;
            this.lblTurboMode.Text = "Put into Turbo Mode";
            // 
            // spcMeterUIOptions
            // 
            this.spcMeterUIOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMeterUIOptions.Location = new System.Drawing.Point(4, 276);
            this.spcMeterUIOptions.Name = "spcMeterUIOptions";
            // 
            // spcMeterUIOptions.Panel1
            // 
            this.spcMeterUIOptions.Panel1.AutoScroll = true;
            this.spcMeterUIOptions.Panel1.Controls.Add(this.pnlUserInterfaceAction);
            this.spcMeterUIOptions.Panel1.Controls.Add(this.pnlVoltagePhaseStatus);
            this.spcMeterUIOptions.Panel1.Controls.Add(this.pnlBillingLockout);
            this.spcMeterUIOptions.Panel1.Controls.Add(this.pnlPhaseIdentifiers);
            this.spcMeterUIOptions.Panel1.Controls.Add(this.pnlDisplayTiming);
            this.spcMeterUIOptions.Panel1.Controls.Add(this.pnlIrDADialTestMode);
            this.spcMeterUIOptions.Panel1.Controls.Add(this.pnlDialTestMode);
            // 
            // spcMeterUIOptions.Panel2
            // 
            this.spcMeterUIOptions.Panel2.AutoScroll = true;
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlLEDModulation);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlExternalMessageOverride);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlTurboMode);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlCommunicationIndicator);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlEndOfBilling);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlQuadrantIcon);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlErrorIcon);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlReverseRunIndication);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlDisplayOverrides);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlLEDMappingInForce);
            this.spcMeterUIOptions.Panel2.Controls.Add(this.pnlReverseRunLatchReset);
            this.spcMeterUIOptions.Size = new System.Drawing.Size(757, 687);
            this.spcMeterUIOptions.SplitterDistance = 378;
            this.spcMeterUIOptions.TabIndex = 20;
            // 
            // pnlUserInterfaceAction
            // 
            this.pnlUserInterfaceAction.Controls.Add(this.cgbUIActions);
            this.pnlUserInterfaceAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserInterfaceAction.Location = new System.Drawing.Point(0, 569);
            this.pnlUserInterfaceAction.Name = "pnlUserInterfaceAction";
            this.pnlUserInterfaceAction.Padding = new System.Windows.Forms.Padding(4);
            this.pnlUserInterfaceAction.Size = new System.Drawing.Size(361, 157);
            this.pnlUserInterfaceAction.TabIndex = 6;
            // 
            // cgbUIActions
            // 
            this.cgbUIActions.Checked = false;
            this.cgbUIActions.CheckEnabled = true;
            this.cgbUIActions.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbUIActions.Text = "User Interface Actions";
            this.cgbUIActions.CheckVisible = true;
            this.cgbUIActions.Controls.Add(this.pnlUIActionsGrid);
            this.cgbUIActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbUIActions.Location = new System.Drawing.Point(4, 4);
            this.cgbUIActions.Name = "cgbUIActions";
            this.cgbUIActions.Size = new System.Drawing.Size(353, 149);
            this.cgbUIActions.TabIndex = 0;
            this.cgbUIActions.TabStop = false;
            this.cgbUIActions.Text = "      User Interface Actions";
            this.cgbUIActions.CheckedChanged += new System.EventHandler(this.cgbUIActions_CheckedChanged);
            // 
            // pnlUIActionsGrid
            // 
            this.pnlUIActionsGrid.Controls.Add(this.dgvUIActions);
            this.pnlUIActionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUIActionsGrid.Location = new System.Drawing.Point(3, 16);
            this.pnlUIActionsGrid.Name = "pnlUIActionsGrid";
            this.pnlUIActionsGrid.Padding = new System.Windows.Forms.Padding(8);
            this.pnlUIActionsGrid.Size = new System.Drawing.Size(347, 130);
            this.pnlUIActionsGrid.TabIndex = 1;
            // 
            // dgvUIActions
            // 
            this.dgvUIActions.AllowUserToAddRows = false;
            this.dgvUIActions.AllowUserToDeleteRows = false;
            this.dgvUIActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUIActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcUIActionNumber,
            this.dgcUIActionEnabled,
            this.dgcUIActionIndex,
            this.dgcUIActionMain});
            this.dgvUIActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUIActions.Location = new System.Drawing.Point(8, 8);
            this.dgvUIActions.Name = "dgvUIActions";
            this.dgvUIActions.RowHeadersVisible = false;
            this.dgvUIActions.Size = new System.Drawing.Size(331, 114);
            this.dgvUIActions.TabIndex = 0;
            this.dgvUIActions.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvUIActions_CellValidating);
            this.dgvUIActions.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvUIActions_EditingControlShowing);
            // 
            // dgcUIActionNumber
            // 
            this.dgcUIActionNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcUIActionNumber.DataPropertyName = "Index";
            this.dgcUIActionNumber.HeaderText = "Action";
            this.dgcUIActionNumber.Name = "dgcUIActionNumber";
            this.dgcUIActionNumber.ReadOnly = true;
            this.dgcUIActionNumber.Width = 62;
            // 
            // dgcUIActionEnabled
            // 
            this.dgcUIActionEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcUIActionEnabled.DataPropertyName = "Enabled";
            this.dgcUIActionEnabled.HeaderText = "Enabled?";
            this.dgcUIActionEnabled.Name = "dgcUIActionEnabled";
            this.dgcUIActionEnabled.Width = 58;
            // 
            // dgcUIActionIndex
            // 
            this.dgcUIActionIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUIActionIndex.DataPropertyName = "IndexText";
            this.dgcUIActionIndex.FillWeight = 5F;
            this.dgcUIActionIndex.HeaderText = "Index Chars";
            this.dgcUIActionIndex.Name = "dgcUIActionIndex";
            // 
            // dgcUIActionMain
            // 
            this.dgcUIActionMain.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUIActionMain.DataPropertyName = "MainText";
            this.dgcUIActionMain.FillWeight = 7F;
            this.dgcUIActionMain.HeaderText = "Main Characters";
            this.dgcUIActionMain.Name = "dgcUIActionMain";
            // 
            // pnlDialTestMode
            // 
            this.pnlDialTestMode.Controls.Add(this.cgbDialTestMode);
            this.pnlDialTestMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDialTestMode.Location = new System.Drawing.Point(0, 0);
            this.pnlDialTestMode.Name = "pnlDialTestMode";
            this.pnlDialTestMode.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDialTestMode.Size = new System.Drawing.Size(361, 136);
            this.pnlDialTestMode.TabIndex = 0;
            // 
            // cgbDialTestMode
            // 
            this.cgbDialTestMode.Checked = false;
            this.cgbDialTestMode.CheckEnabled = true;
            this.cgbDialTestMode.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDialTestMode.Text = "Dial Test Mode";
            this.cgbDialTestMode.CheckVisible = true;
            this.cgbDialTestMode.Controls.Add(this.pnlDialTestModeA10XCAMI);
            this.cgbDialTestMode.Controls.Add(this.pnlDialTestModeA1120);
            this.cgbDialTestMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbDialTestMode.Location = new System.Drawing.Point(4, 4);
            this.cgbDialTestMode.Name = "cgbDialTestMode";
            this.cgbDialTestMode.Size = new System.Drawing.Size(353, 128);
            this.cgbDialTestMode.TabIndex = 0;
            this.cgbDialTestMode.TabStop = false;
            this.cgbDialTestMode.Text = "      Dial Test Mode";
            this.cgbDialTestMode.CheckedChanged += new System.EventHandler(this.cgbDialTestMode_CheckedChanged);
            // 
            // pnlDialTestModeA10XCAMI
            // 
            this.pnlDialTestModeA10XCAMI.Controls.Add(this.lblEnableDialTestMode);
            this.pnlDialTestModeA10XCAMI.Controls.Add(this.ckEnableDialTestMode);
            this.pnlDialTestModeA10XCAMI.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDialTestModeA10XCAMI.Location = new System.Drawing.Point(3, 77);
            this.pnlDialTestModeA10XCAMI.Name = "pnlDialTestModeA10XCAMI";
            this.pnlDialTestModeA10XCAMI.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDialTestModeA10XCAMI.Size = new System.Drawing.Size(347, 45);
            this.pnlDialTestModeA10XCAMI.TabIndex = 1;
            // 
            // lblEnableDialTestMode
            // 
            this.lblEnableDialTestMode.AutoSize = true;
            this.lblEnableDialTestMode.Location = new System.Drawing.Point(40, 16);
            this.lblEnableDialTestMode.Name = "lblEnableDialTestMode";
            this.lblEnableDialTestMode.Size = new System.Drawing.Size(118, 13);
            this.lblEnableDialTestMode.TabIndex = 1;
            this.lblEnableDialTestMode.Text = "Put into Dial Test Mode";
            // 
            // ckEnableDialTestMode
            // 
            this.ckEnableDialTestMode.AutoSize = true;
            this.ckEnableDialTestMode.Location = new System.Drawing.Point(19, 16);
            this.ckEnableDialTestMode.Name = "ckEnableDialTestMode";
            this.ckEnableDialTestMode.ReadOnly = false;
            this.ckEnableDialTestMode.Size = new System.Drawing.Size(15, 14);
            this.ckEnableDialTestMode.TabIndex = 0;
            this.ckEnableDialTestMode.UseVisualStyleBackColor = true;
            this.ckEnableDialTestMode.CheckedChanged += new System.EventHandler(this.ckEnableDialTestMode_CheckedChanged);
            // 
            // pnlDialTestModeA1120
            // 
            this.pnlDialTestModeA1120.Controls.Add(this.lblPowerCycles);
            this.pnlDialTestModeA1120.Controls.Add(this.ecDecimalPlaces);
            this.pnlDialTestModeA1120.Controls.Add(this.lblDecimalPlaces);
            this.pnlDialTestModeA1120.Controls.Add(this.ecPowerCycles);
            this.pnlDialTestModeA1120.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDialTestModeA1120.Location = new System.Drawing.Point(3, 16);
            this.pnlDialTestModeA1120.Name = "pnlDialTestModeA1120";
            this.pnlDialTestModeA1120.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDialTestModeA1120.Size = new System.Drawing.Size(347, 61);
            this.pnlDialTestModeA1120.TabIndex = 0;
            // 
            // lblPowerCycles
            // 
            this.lblPowerCycles.AutoSize = true;
            this.lblPowerCycles.Location = new System.Drawing.Point(16, 12);
            this.lblPowerCycles.Name = "lblPowerCycles";
            this.lblPowerCycles.Size = new System.Drawing.Size(207, 13);
            this.lblPowerCycles.TabIndex = 0;
            this.lblPowerCycles.Text = "Power down count (Zero disables dial test)";
            // 
            // ecDecimalPlaces
            // 
            this.ecDecimalPlaces.Location = new System.Drawing.Point(229, 35);
            this.ecDecimalPlaces.Name = "ecDecimalPlaces";
            this.ecDecimalPlaces.Size = new System.Drawing.Size(38, 20);
            this.ecDecimalPlaces.TabIndex = 3;
            this.ecDecimalPlaces.ValueChanged += new System.EventHandler(this.ecDecimalPlaces_ValueChanged);
            this.ecDecimalPlaces.Validated += new System.EventHandler(this.ecDecimalPlaces_Validated);
            // 
            // lblDecimalPlaces
            // 
            this.lblDecimalPlaces.AutoSize = true;
            this.lblDecimalPlaces.Location = new System.Drawing.Point(16, 35);
            this.lblDecimalPlaces.Name = "lblDecimalPlaces";
            this.lblDecimalPlaces.Size = new System.Drawing.Size(109, 13);
            this.lblDecimalPlaces.TabIndex = 2;
            this.lblDecimalPlaces.Text = "No. of decimal places";
            // 
            // ecPowerCycles
            // 
            this.ecPowerCycles.Location = new System.Drawing.Point(229, 10);
            this.ecPowerCycles.Name = "ecPowerCycles";
            this.ecPowerCycles.Size = new System.Drawing.Size(38, 20);
            this.ecPowerCycles.TabIndex = 1;
            this.ecPowerCycles.ValueChanged += new System.EventHandler(this.ecPowerCycles_ValueChanged);
            this.ecPowerCycles.Validated += new System.EventHandler(this.ecPowerCycles_Validated);
            // 
            // pnlLEDModulation
            // 
            this.pnlLEDModulation.Controls.Add(this.cgbLEDModulation);
            this.pnlLEDModulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLEDModulation.Location = new System.Drawing.Point(0, 771);
            this.pnlLEDModulation.Name = "pnlLEDModulation";
            this.pnlLEDModulation.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLEDModulation.Size = new System.Drawing.Size(358, 57);
            this.pnlLEDModulation.TabIndex = 10;
            // 
            // cgbLEDModulation
            // 
            this.cgbLEDModulation.Checked = false;
            this.cgbLEDModulation.CheckEnabled = true;
            this.cgbLEDModulation.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLEDModulation.Text = "LED Modulation Control";
            this.cgbLEDModulation.CheckVisible = true;
            this.cgbLEDModulation.Controls.Add(this.ckLEDModulation);
            this.cgbLEDModulation.Controls.Add(this.lblLEDModulation);
            this.cgbLEDModulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbLEDModulation.Location = new System.Drawing.Point(4, 4);
            this.cgbLEDModulation.Name = "cgbLEDModulation";
            this.cgbLEDModulation.Size = new System.Drawing.Size(350, 49);
            this.cgbLEDModulation.TabIndex = 0;
            this.cgbLEDModulation.TabStop = false;
            this.cgbLEDModulation.Text = "      LED Modulation Control";
            this.cgbLEDModulation.CheckedChanged += new System.EventHandler(this.cgbLEDModulation_CheckedChanged);
            // 
            // ckLEDModulation
            // 
            this.ckLEDModulation.AutoSize = true;
            this.ckLEDModulation.Location = new System.Drawing.Point(22, 25);
            this.ckLEDModulation.Name = "ckLEDModulation";
            this.ckLEDModulation.ReadOnly = false;
            this.ckLEDModulation.Size = new System.Drawing.Size(15, 14);
            this.ckLEDModulation.TabIndex = 0;
            this.ckLEDModulation.UseVisualStyleBackColor = true;
            this.ckLEDModulation.CheckedChanged += new System.EventHandler(this.ckLEDModulation_CheckedChanged);
            // 
            // lblLEDModulation
            // 
            this.lblLEDModulation.AutoSize = true;
            this.lblLEDModulation.Location = new System.Drawing.Point(43, 25);
            this.lblLEDModulation.Name = "lblLEDModulation";
            this.lblLEDModulation.Size = new System.Drawing.Size(46, 13);
            this.lblLEDModulation.TabIndex = 1;
            this.lblLEDModulation.Text = "Enabled";
            // 
            // pnlExternalMessageOverride
            // 
            this.pnlExternalMessageOverride.Controls.Add(this.cgbExternalMessageOverride);
            this.pnlExternalMessageOverride.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExternalMessageOverride.Location = new System.Drawing.Point(0, 714);
            this.pnlExternalMessageOverride.Name = "pnlExternalMessageOverride";
            this.pnlExternalMessageOverride.Padding = new System.Windows.Forms.Padding(4);
            this.pnlExternalMessageOverride.Size = new System.Drawing.Size(358, 57);
            this.pnlExternalMessageOverride.TabIndex = 9;
            // 
            // cgbExternalMessageOverride
            // 
            this.cgbExternalMessageOverride.Checked = false;
            this.cgbExternalMessageOverride.CheckEnabled = true;
            this.cgbExternalMessageOverride.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbExternalMessageOverride.Text = "External Message Override";
            this.cgbExternalMessageOverride.CheckVisible = true;
            this.cgbExternalMessageOverride.Controls.Add(this.ckExternalMessageOverride);
            this.cgbExternalMessageOverride.Controls.Add(this.lblExternalMessageOverride);
            this.cgbExternalMessageOverride.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbExternalMessageOverride.Location = new System.Drawing.Point(4, 4);
            this.cgbExternalMessageOverride.Name = "cgbExternalMessageOverride";
            this.cgbExternalMessageOverride.Size = new System.Drawing.Size(350, 49);
            this.cgbExternalMessageOverride.TabIndex = 0;
            this.cgbExternalMessageOverride.TabStop = false;
            this.cgbExternalMessageOverride.Text = "      External Message Override";
            this.cgbExternalMessageOverride.CheckedChanged += new System.EventHandler(this.cgbExternalMessageOverride_CheckedChanged);
            // 
            // ckExternalMessageOverride
            // 
            this.ckExternalMessageOverride.AutoSize = true;
            this.ckExternalMessageOverride.Location = new System.Drawing.Point(22, 25);
            this.ckExternalMessageOverride.Name = "ckExternalMessageOverride";
            this.ckExternalMessageOverride.ReadOnly = false;
            this.ckExternalMessageOverride.Size = new System.Drawing.Size(15, 14);
            this.ckExternalMessageOverride.TabIndex = 0;
            this.ckExternalMessageOverride.UseVisualStyleBackColor = true;
            this.ckExternalMessageOverride.CheckedChanged += new System.EventHandler(this.ckExternalMessageOverride_CheckedChanged);
            // 
            // lblExternalMessageOverride
            // 
            this.lblExternalMessageOverride.AutoSize = true;
            this.lblExternalMessageOverride.Location = new System.Drawing.Point(43, 25);
            this.lblExternalMessageOverride.Name = "lblExternalMessageOverride";
            this.lblExternalMessageOverride.Size = new System.Drawing.Size(46, 13);
            this.lblExternalMessageOverride.TabIndex = 1;
            this.lblExternalMessageOverride.Text = "Enabled";
            // 
            // ECMeterUIOptionsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.Controls.Add(this.spcMeterUIOptions);
            this.Controls.Add(this.pnlA10XCDisplayOptions);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECMeterUIOptionsEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(765, 1058);
            this.Load += new System.EventHandler(this.ECMeterUIOptionsEditor_Load);
            this.Controls.SetChildIndex(this.pnlA10XCDisplayOptions, 0);
            this.Controls.SetChildIndex(this.spcMeterUIOptions, 0);
            this.pnlA10XCDisplayOptions.ResumeLayout(false);
            this.cgbA10XCDisplayOptions.ResumeLayout(false);
            this.cgbA10XCDisplayOptions.PerformLayout();
            this.gbGeneralOptions.ResumeLayout(false);
            this.gbGeneralOptions.PerformLayout();
            this.gbMDChars.ResumeLayout(false);
            this.gbMDChars.PerformLayout();
            this.gbSecurityData.ResumeLayout(false);
            this.gbSecurityData.PerformLayout();
            this.pnlReverseRunLatchReset.ResumeLayout(false);
            this.cgbReverseRunLatchReset.ResumeLayout(false);
            this.cgbReverseRunLatchReset.PerformLayout();
            this.pnlIrDADialTestMode.ResumeLayout(false);
            this.cgbIrDADialTestMode.ResumeLayout(false);
            this.cgbIrDADialTestMode.PerformLayout();
            this.pnlLEDMappingInForce.ResumeLayout(false);
            this.cgbLEDMappingInForce.ResumeLayout(false);
            this.cgbLEDMappingInForce.PerformLayout();
            this.pnlDisplayOverrides.ResumeLayout(false);
            this.pnlDisplayOverrides.PerformLayout();
            this.cgbDisplayOverrides.ResumeLayout(false);
            this.cgbDisplayOverrides.PerformLayout();
            this.pnlDisplayTiming.ResumeLayout(false);
            this.pnlDisplayTiming.PerformLayout();
            this.cgbDisplayTiming.ResumeLayout(false);
            this.cgbDisplayTiming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecLongButtonPressDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecErrorSwapTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecManualDwellTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecAutoScrollTime)).EndInit();
            this.pnlReverseRunIndication.ResumeLayout(false);
            this.cgbReverseRunIndication.ResumeLayout(false);
            this.cgbReverseRunIndication.PerformLayout();
            this.pnlErrorIcon.ResumeLayout(false);
            this.cgbErrorIcon.ResumeLayout(false);
            this.cgbErrorIcon.PerformLayout();
            this.pnlCommunicationIndicator.ResumeLayout(false);
            this.cgbCommunicationIndicator.ResumeLayout(false);
            this.cgbCommunicationIndicator.PerformLayout();
            this.pnlBillingLockout.ResumeLayout(false);
            this.cgbBillingLockout.ResumeLayout(false);
            this.cgbBillingLockout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecBillingLockoutMinutes)).EndInit();
            this.pnlQuadrantIcon.ResumeLayout(false);
            this.cgbQuadrantIcon.ResumeLayout(false);
            this.cgbQuadrantIcon.PerformLayout();
            this.pnlEndOfBilling.ResumeLayout(false);
            this.cgbEndOfBilling.ResumeLayout(false);
            this.cgbEndOfBilling.PerformLayout();
            this.pnlPhaseIdentifiers.ResumeLayout(false);
            this.cgbPhaseIdentifiers.ResumeLayout(false);
            this.cgbPhaseIdentifiers.PerformLayout();
            this.pnlVoltagePhaseStatus.ResumeLayout(false);
            this.cgbVoltagePhaseStatus.ResumeLayout(false);
            this.cgbVoltagePhaseStatus.PerformLayout();
            this.pnlTurboMode.ResumeLayout(false);
            this.cgbTurboMode.ResumeLayout(false);
            this.cgbTurboMode.PerformLayout();
            this.spcMeterUIOptions.Panel1.ResumeLayout(false);
            this.spcMeterUIOptions.Panel1.PerformLayout();
            this.spcMeterUIOptions.Panel2.ResumeLayout(false);
            this.spcMeterUIOptions.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMeterUIOptions)).EndInit();
            this.spcMeterUIOptions.ResumeLayout(false);
            this.pnlUserInterfaceAction.ResumeLayout(false);
            this.cgbUIActions.ResumeLayout(false);
            this.cgbUIActions.PerformLayout();
            this.pnlUIActionsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUIActions)).EndInit();
            this.pnlDialTestMode.ResumeLayout(false);
            this.cgbDialTestMode.ResumeLayout(false);
            this.cgbDialTestMode.PerformLayout();
            this.pnlDialTestModeA10XCAMI.ResumeLayout(false);
            this.pnlDialTestModeA10XCAMI.PerformLayout();
            this.pnlDialTestModeA1120.ResumeLayout(false);
            this.pnlDialTestModeA1120.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecDecimalPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecPowerCycles)).EndInit();
            this.pnlLEDModulation.ResumeLayout(false);
            this.cgbLEDModulation.ResumeLayout(false);
            this.cgbLEDModulation.PerformLayout();
            this.pnlExternalMessageOverride.ResumeLayout(false);
            this.cgbExternalMessageOverride.ResumeLayout(false);
            this.cgbExternalMessageOverride.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
