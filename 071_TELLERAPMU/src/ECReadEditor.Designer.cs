namespace TELLERA.PMU
{
    public partial class ECReadEditor
    {
        /// <summary>
        /// Initialises the container and sets the properties of each controls on the tab control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbcReadPage = new System.Windows.Forms.TabControl();
            this.tbpRegistersRead = new System.Windows.Forms.TabPage();
            this.pnlPrepaymentRead = new System.Windows.Forms.Panel();
            this.gbPrepayment = new System.Windows.Forms.GroupBox();
            this.pnlHistoricalRegisters = new System.Windows.Forms.Panel();
            this.cgbHistoricalRegisters = new AppFwk.ECCheckedGroupBox();
            this.rbHistAll = new System.Windows.Forms.RadioButton();
            this.lblHistDailySets = new System.Windows.Forms.Label();
            this.nudHistDailySets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblHistEvents = new System.Windows.Forms.Label();
            this.ckHistEvents = new System.Windows.Forms.CheckBox();
            this.lblHistBillingSets = new System.Windows.Forms.Label();
            this.rbHistSets = new System.Windows.Forms.RadioButton();
            this.nudHistBillingSets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.pnlOthers = new System.Windows.Forms.Panel();
            this.gbOtherInfo = new System.Windows.Forms.GroupBox();
            this.pnlRegisterValues = new System.Windows.Forms.Panel();
            this.gbRegisterValues = new System.Windows.Forms.GroupBox();
            this.tbpLoadProfileRead = new System.Windows.Forms.TabPage();
            this.pnlLoadProfileDataMBusAM540 = new System.Windows.Forms.Panel();
            this.cgbLoadProfileAM540MBusChannel4 = new AppFwk.ECCheckedGroupBox();
            this.dtpLPAM540MBusChannel4EndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLPAM540MBusChannel4StartDate = new System.Windows.Forms.DateTimePicker();
            this.rbLPAM540MBusChannel4AllData = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel4StartDate = new System.Windows.Forms.Label();
            this.rbLPAM540MBusChannel4ByDate = new System.Windows.Forms.RadioButton();
            this.nudLPAM540MBusChannel4Days = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rbLPAM540MBusChannel4Days = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel4EndDate = new System.Windows.Forms.Label();
            this.cgbLoadProfileAM540MBusChannel3 = new AppFwk.ECCheckedGroupBox();
            this.dtpLPAM540MBusChannel3EndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLPAM540MBusChannel3StartDate = new System.Windows.Forms.DateTimePicker();
            this.rbLPAM540MBusChannel3AllData = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel3StartDate = new System.Windows.Forms.Label();
            this.rbLPAM540MBusChannel3ByDate = new System.Windows.Forms.RadioButton();
            this.nudLPAM540MBusChannel3Days = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rbLPAM540MBusChannel3Days = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel3EndDate = new System.Windows.Forms.Label();
            this.cgbLoadProfileAM540MBusChannel2 = new AppFwk.ECCheckedGroupBox();
            this.dtpLPAM540MBusChannel2EndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLPAM540MBusChannel2StartDate = new System.Windows.Forms.DateTimePicker();
            this.rbLPAM540MBusChannel2AllData = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel2StartDate = new System.Windows.Forms.Label();
            this.rbLPAM540MBusChannel2ByDate = new System.Windows.Forms.RadioButton();
            this.nudLPAM540MBusChannel2Days = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rbLPAM540MBusChannel2Days = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel2EndDate = new System.Windows.Forms.Label();
            this.cgbLoadProfileAM540MBusChannel1 = new AppFwk.ECCheckedGroupBox();
            this.dtpLPAM540MBusChannel1EndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLPAM540MBusChannel1StartDate = new System.Windows.Forms.DateTimePicker();
            this.rbLPAM540MBusChannel1AllData = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel1StartDate = new System.Windows.Forms.Label();
            this.rbLPAM540MBusChannel1ByDate = new System.Windows.Forms.RadioButton();
            this.nudLPAM540MBusChannel1Days = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rbLPAM540MBusChannel1Days = new System.Windows.Forms.RadioButton();
            this.lblLPAM540MBusChannel1EndDate = new System.Windows.Forms.Label();
            this.pnlLoadProfileDataSecond = new System.Windows.Forms.Panel();
            this.cgbHistoricalAccount = new AppFwk.ECCheckedGroupBox();
            this.rdbHistoricalAccountAllData = new System.Windows.Forms.RadioButton();
            this.rdbHistoricalAccountByDate = new System.Windows.Forms.RadioButton();
            this.cmbHistoricalAccountEndDate = new AppFwk.ECReadOnlyComboBox(this.components);
            this.nudHistoricalAccountSets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.cmbHistoricalAccountStartDate = new AppFwk.ECReadOnlyComboBox(this.components);
            this.lblHistoricalAccountEndDate = new System.Windows.Forms.Label();
            this.rdbHistoricalAccountBySets = new System.Windows.Forms.RadioButton();
            this.lblHistoricalAccountStartDate = new System.Windows.Forms.Label();
            this.cgbInstProfile = new AppFwk.ECCheckedGroupBox();
            this.lblInstDateFrom = new System.Windows.Forms.Label();
            this.rbInstByDate = new System.Windows.Forms.RadioButton();
            this.dtpInstByDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblInstDateTo = new System.Windows.Forms.Label();
            this.dtpInstByDateTo = new System.Windows.Forms.DateTimePicker();
            this.rbInstAll = new System.Windows.Forms.RadioButton();
            this.rbInstDays = new System.Windows.Forms.RadioButton();
            this.nudInstDays = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.cgbDLMSInstProfile = new AppFwk.ECCheckedGroupBox();
            this.rbDLMSInstAll = new System.Windows.Forms.RadioButton();
            this.lblDLMSInstDateFrom = new System.Windows.Forms.Label();
            this.rbDLMSInstByDate = new System.Windows.Forms.RadioButton();
            this.nudDLMSInstDays = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.dtpDLMSInstByDateFrom = new System.Windows.Forms.DateTimePicker();
            this.rbDLMSInstDays = new System.Windows.Forms.RadioButton();
            this.lblDLMSInstDateTo = new System.Windows.Forms.Label();
            this.dtpDLMSInstByDateTo = new System.Windows.Forms.DateTimePicker();
            this.cgbDailyLoadProfile = new AppFwk.ECCheckedGroupBox();
            this.rbDailyLPAllData = new System.Windows.Forms.RadioButton();
            this.lblDailyLPStartDate = new System.Windows.Forms.Label();
            this.rbDailyLPByDate = new System.Windows.Forms.RadioButton();
            this.nudDailyLPDays = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.dtpDailyLPStartDate = new System.Windows.Forms.DateTimePicker();
            this.rbDailyLPDays = new System.Windows.Forms.RadioButton();
            this.lblDailyLPEndDate = new System.Windows.Forms.Label();
            this.dtpDailyLPEndDate = new System.Windows.Forms.DateTimePicker();
            this.pnlLoadProfileDataFirst = new System.Windows.Forms.Panel();
            this.cgbLoadProfilePeriod3 = new AppFwk.ECCheckedGroupBox();
            this.dtpLPPeriod3EndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLPPeriod3StartDate = new System.Windows.Forms.DateTimePicker();
            this.rbLPPeriod3AllData = new System.Windows.Forms.RadioButton();
            this.lblLPPeriod3StartDate = new System.Windows.Forms.Label();
            this.rbLPPeriod3ByDate = new System.Windows.Forms.RadioButton();
            this.nudLPPeriod3Days = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rbLPPeriod3Days = new System.Windows.Forms.RadioButton();
            this.lblLPPeriod3EndDate = new System.Windows.Forms.Label();
            this.cgbLoadProfilePeriod2 = new AppFwk.ECCheckedGroupBox();
            this.rbLPPeriod2AllData = new System.Windows.Forms.RadioButton();
            this.lblLPPeriod2StartDate = new System.Windows.Forms.Label();
            this.rbLPPeriod2ByDate = new System.Windows.Forms.RadioButton();
            this.nudLPPeriod2Days = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.dtpLPPeriod2StartDate = new System.Windows.Forms.DateTimePicker();
            this.rbLPPeriod2Days = new System.Windows.Forms.RadioButton();
            this.lblLPPeriod2EndDate = new System.Windows.Forms.Label();
            this.dtpLPPeriod2EndDate = new System.Windows.Forms.DateTimePicker();
            this.cgbLoadProfilePeriod1 = new AppFwk.ECCheckedGroupBox();
            this.rbLPPeriod1AllData = new System.Windows.Forms.RadioButton();
            this.lblLPPeriod1StartDate = new System.Windows.Forms.Label();
            this.rbLPPeriod1ByDate = new System.Windows.Forms.RadioButton();
            this.nudLPPeriod1Days = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.dtpLPPeriod1StartDate = new System.Windows.Forms.DateTimePicker();
            this.rbLPPeriod1Days = new System.Windows.Forms.RadioButton();
            this.lblLPPeriod1EndDate = new System.Windows.Forms.Label();
            this.dtpLPPeriod1EndDate = new System.Windows.Forms.DateTimePicker();
            this.cgbLoadProfile = new AppFwk.ECCheckedGroupBox();
            this.rbLPAll = new System.Windows.Forms.RadioButton();
            this.lblLPDateFrom = new System.Windows.Forms.Label();
            this.rbLPByDate = new System.Windows.Forms.RadioButton();
            this.nudLPDays = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.dtpLPByDateFrom = new System.Windows.Forms.DateTimePicker();
            this.rbLPDays = new System.Windows.Forms.RadioButton();
            this.dtpLPByDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblLPDateTo = new System.Windows.Forms.Label();
            this.tbpBillingRead = new System.Windows.Forms.TabPage();
            this.pnlBilling = new System.Windows.Forms.Panel();
            this.cgbFinancialSnapshots = new AppFwk.ECCheckedGroupBox();
            this.rdbFinancialSnapshotsAllData = new System.Windows.Forms.RadioButton();
            this.rdbFinancialSnapshotsByDate = new System.Windows.Forms.RadioButton();
            this.lblFinancialSnapshotsTo = new System.Windows.Forms.Label();
            this.lblFinancialSnapshotsFrom = new System.Windows.Forms.Label();
            this.dtpFinancialSnapshotsStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFinancialSnapshotsEndDate = new System.Windows.Forms.DateTimePicker();
            this.nudFinancialSnapshotsSets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rdbFinancialSnapshotsSets = new System.Windows.Forms.RadioButton();
            this.cgbDailyFinancialBilling = new AppFwk.ECCheckedGroupBox();
            this.rdbDailyFinancialBillingAllData = new System.Windows.Forms.RadioButton();
            this.rdbDailyFinancialByDate = new System.Windows.Forms.RadioButton();
            this.lblDailyFinancialBillingEndDate = new System.Windows.Forms.Label();
            this.lblDailyFinancialBillingStartDate = new System.Windows.Forms.Label();
            this.dtpDailyFinancialBillingStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpDailyFinancialBillingEndDate = new System.Windows.Forms.DateTimePicker();
            this.nudDailyFinancialSets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rdbDailyFinancialBillingSets = new System.Windows.Forms.RadioButton();
            this.cgbHistoricalFinancial = new AppFwk.ECCheckedGroupBox();
            this.rdbHistoricalFinancialAllData = new System.Windows.Forms.RadioButton();
            this.rdbHistoricalFinancialByDate = new System.Windows.Forms.RadioButton();
            this.lblHistoricalFinancialEndDate = new System.Windows.Forms.Label();
            this.lblHistoricalFinancialStartDate = new System.Windows.Forms.Label();
            this.cmbHistoricalFinancialEndDate = new AppFwk.ECReadOnlyComboBox(this.components);
            this.cmbHistoricalFinancialStartDate = new AppFwk.ECReadOnlyComboBox(this.components);
            this.nudHistoricalFinancialSets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rdbHistoricalFinancialSets = new System.Windows.Forms.RadioButton();
            this.cgbMonthlyBilling = new AppFwk.ECCheckedGroupBox();
            this.rbMonthlyBillingAllData = new System.Windows.Forms.RadioButton();
            this.rbMonthlyBillingByDate = new System.Windows.Forms.RadioButton();
            this.lblMonthlyBillingEndDate = new System.Windows.Forms.Label();
            this.lblMonthlyBillingStartDate = new System.Windows.Forms.Label();
            this.cmbMonthlyBillingEndDate = new AppFwk.ECReadOnlyComboBox(this.components);
            this.cmbMonthlyBillingStartDate = new AppFwk.ECReadOnlyComboBox(this.components);
            this.nudMonthlyBillingSets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rbMonthlyBillingSets = new System.Windows.Forms.RadioButton();
            this.cgbDailyBilling = new AppFwk.ECCheckedGroupBox();
            this.rbDailyBillingAllData = new System.Windows.Forms.RadioButton();
            this.rbDailyBillingByDate = new System.Windows.Forms.RadioButton();
            this.lblDailyBillingStartDate = new System.Windows.Forms.Label();
            this.lblDailyBillingEndDate = new System.Windows.Forms.Label();
            this.nudDailyBillingSets = new AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.rbDailyBillingSets = new System.Windows.Forms.RadioButton();
            this.dtpDailyBillingStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpDailyBillingEndDate = new System.Windows.Forms.DateTimePicker();
            this.tbpSchemesRead = new System.Windows.Forms.TabPage();
            this.pnlPages = new System.Windows.Forms.Panel();
            this.cgbFirmwareUpgrade = new System.Windows.Forms.GroupBox();
            this.gbPagesToRead = new System.Windows.Forms.GroupBox();
            this.tbcReadPage.SuspendLayout();
            this.tbpRegistersRead.SuspendLayout();
            this.pnlPrepaymentRead.SuspendLayout();
            this.pnlHistoricalRegisters.SuspendLayout();
            this.cgbHistoricalRegisters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistDailySets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistBillingSets)).BeginInit();
            this.pnlOthers.SuspendLayout();
            this.pnlRegisterValues.SuspendLayout();
            this.tbpLoadProfileRead.SuspendLayout();
            this.pnlLoadProfileDataMBusAM540.SuspendLayout();
            this.cgbLoadProfileAM540MBusChannel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel4Days)).BeginInit();
            this.cgbLoadProfileAM540MBusChannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel3Days)).BeginInit();
            this.cgbLoadProfileAM540MBusChannel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel2Days)).BeginInit();
            this.cgbLoadProfileAM540MBusChannel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel1Days)).BeginInit();
            this.pnlLoadProfileDataSecond.SuspendLayout();
            this.cgbHistoricalAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistoricalAccountSets)).BeginInit();
            this.cgbInstProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInstDays)).BeginInit();
            this.cgbDLMSInstProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDLMSInstDays)).BeginInit();
            this.cgbDailyLoadProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyLPDays)).BeginInit();
            this.pnlLoadProfileDataFirst.SuspendLayout();
            this.cgbLoadProfilePeriod3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPPeriod3Days)).BeginInit();
            this.cgbLoadProfilePeriod2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPPeriod2Days)).BeginInit();
            this.cgbLoadProfilePeriod1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPPeriod1Days)).BeginInit();
            this.cgbLoadProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPDays)).BeginInit();
            this.tbpBillingRead.SuspendLayout();
            this.pnlBilling.SuspendLayout();
            this.cgbFinancialSnapshots.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFinancialSnapshotsSets)).BeginInit();
            this.cgbDailyFinancialBilling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyFinancialSets)).BeginInit();
            this.cgbHistoricalFinancial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistoricalFinancialSets)).BeginInit();
            this.cgbMonthlyBilling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonthlyBillingSets)).BeginInit();
            this.cgbDailyBilling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyBillingSets)).BeginInit();
            this.tbpSchemesRead.SuspendLayout();
            this.pnlPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcReadPage
            // 
            this.tbcReadPage.Controls.Add(this.tbpRegistersRead);
            this.tbcReadPage.Controls.Add(this.tbpLoadProfileRead);
            this.tbcReadPage.Controls.Add(this.tbpBillingRead);
            this.tbcReadPage.Controls.Add(this.tbpSchemesRead);
            this.tbcReadPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcReadPage.Location = new System.Drawing.Point(4, 4);
            this.tbcReadPage.Name = "tbcReadPage";
            this.tbcReadPage.SelectedIndex = 0;
            this.tbcReadPage.Size = new System.Drawing.Size(938, 620);
            this.tbcReadPage.TabIndex = 4;
            this.tbcReadPage.Resize += new System.EventHandler(this.tbcReadPage_Resize);
            // 
            // tbpRegistersRead
            // 
            this.tbpRegistersRead.BackColor = System.Drawing.SystemColors.Control;
            this.tbpRegistersRead.Controls.Add(this.pnlPrepaymentRead);
            this.tbpRegistersRead.Controls.Add(this.pnlHistoricalRegisters);
            this.tbpRegistersRead.Controls.Add(this.pnlOthers);
            this.tbpRegistersRead.Controls.Add(this.pnlRegisterValues);
            this.tbpRegistersRead.Location = new System.Drawing.Point(4, 22);
            this.tbpRegistersRead.Name = "tbpRegistersRead";
            this.tbpRegistersRead.Padding = new System.Windows.Forms.Padding(3);
            this.tbpRegistersRead.Size = new System.Drawing.Size(930, 594);
            this.tbpRegistersRead.TabIndex = 0;
            this.tbpRegistersRead.Text = "Registers";
            // 
            // pnlPrepaymentRead
            // 
            this.pnlPrepaymentRead.Controls.Add(this.gbPrepayment);
            this.pnlPrepaymentRead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrepaymentRead.Location = new System.Drawing.Point(3, 316);
            this.pnlPrepaymentRead.Name = "pnlPrepaymentRead";
            this.pnlPrepaymentRead.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPrepaymentRead.Size = new System.Drawing.Size(924, 205);
            this.pnlPrepaymentRead.TabIndex = 6;
            // 
            // gbPrepayment
            // 
            this.gbPrepayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPrepayment.Location = new System.Drawing.Point(4, 4);
            this.gbPrepayment.Name = "gbPrepayment";
            this.gbPrepayment.Size = new System.Drawing.Size(916, 197);
            this.gbPrepayment.TabIndex = 2;
            this.gbPrepayment.TabStop = false;
            this.gbPrepayment.Text = "Prepayment";
            // 
            // pnlHistoricalRegisters
            // 
            this.pnlHistoricalRegisters.Controls.Add(this.cgbHistoricalRegisters);
            this.pnlHistoricalRegisters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHistoricalRegisters.Location = new System.Drawing.Point(3, 186);
            this.pnlHistoricalRegisters.Name = "pnlHistoricalRegisters";
            this.pnlHistoricalRegisters.Padding = new System.Windows.Forms.Padding(4);
            this.pnlHistoricalRegisters.Size = new System.Drawing.Size(924, 130);
            this.pnlHistoricalRegisters.TabIndex = 5;
            // 
            // cgbHistoricalRegisters
            // 
            this.cgbHistoricalRegisters.Checked = false;
            this.cgbHistoricalRegisters.CheckEnabled = true;
            this.cgbHistoricalRegisters.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbHistoricalRegisters.CheckVisible = true;
            this.cgbHistoricalRegisters.Controls.Add(this.rbHistAll);
            this.cgbHistoricalRegisters.Controls.Add(this.lblHistDailySets);
            this.cgbHistoricalRegisters.Controls.Add(this.nudHistDailySets);
            this.cgbHistoricalRegisters.Controls.Add(this.lblHistEvents);
            this.cgbHistoricalRegisters.Controls.Add(this.ckHistEvents);
            this.cgbHistoricalRegisters.Controls.Add(this.lblHistBillingSets);
            this.cgbHistoricalRegisters.Controls.Add(this.rbHistSets);
            this.cgbHistoricalRegisters.Controls.Add(this.nudHistBillingSets);
            this.cgbHistoricalRegisters.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbHistoricalRegisters.Location = new System.Drawing.Point(4, 4);
            this.cgbHistoricalRegisters.Name = "cgbHistoricalRegisters";
            this.cgbHistoricalRegisters.Size = new System.Drawing.Size(916, 121);
            this.cgbHistoricalRegisters.TabIndex = 1;
            this.cgbHistoricalRegisters.TabStop = false;
            this.cgbHistoricalRegisters.Text = "Historical Registers";
            this.cgbHistoricalRegisters.CheckedChanged += new System.EventHandler(this.cgbHistoricalRegisters_CheckedChanged);
            // 
            // rbHistAll
            // 
            this.rbHistAll.AutoSize = true;
            this.rbHistAll.Location = new System.Drawing.Point(18, 22);
            this.rbHistAll.Name = "rbHistAll";
            this.rbHistAll.Size = new System.Drawing.Size(117, 17);
            this.rbHistAll.TabIndex = 0;
            this.rbHistAll.TabStop = true;
            this.rbHistAll.Text = "All Historical Values";
            this.rbHistAll.UseVisualStyleBackColor = true;
            this.rbHistAll.Click += new System.EventHandler(this.rbHistAll_Click);
            // 
            // lblHistDailySets
            // 
            this.lblHistDailySets.AutoSize = true;
            this.lblHistDailySets.Location = new System.Drawing.Point(35, 96);
            this.lblHistDailySets.Name = "lblHistDailySets";
            this.lblHistDailySets.Size = new System.Drawing.Size(84, 13);
            this.lblHistDailySets.TabIndex = 6;
            this.lblHistDailySets.Text = "Daily Billing Sets";
            // 
            // nudHistDailySets
            // 
            this.nudHistDailySets.Location = new System.Drawing.Point(134, 94);
            this.nudHistDailySets.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudHistDailySets.Name = "nudHistDailySets";
            this.nudHistDailySets.Size = new System.Drawing.Size(50, 20);
            this.nudHistDailySets.TabIndex = 7;
            this.nudHistDailySets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistDailySets.ValueChanged += new System.EventHandler(this.nudHistDailySets_ValueChanged);
            // 
            // lblHistEvents
            // 
            this.lblHistEvents.AutoSize = true;
            this.lblHistEvents.Location = new System.Drawing.Point(188, 22);
            this.lblHistEvents.Name = "lblHistEvents";
            this.lblHistEvents.Size = new System.Drawing.Size(84, 13);
            this.lblHistEvents.TabIndex = 1;
            this.lblHistEvents.Text = "Include Events?";
            // 
            // ckHistEvents
            // 
            this.ckHistEvents.AutoSize = true;
            this.ckHistEvents.Location = new System.Drawing.Point(278, 23);
            this.ckHistEvents.Name = "ckHistEvents";
            this.ckHistEvents.Size = new System.Drawing.Size(15, 14);
            this.ckHistEvents.TabIndex = 2;
            this.ckHistEvents.UseVisualStyleBackColor = true;
            this.ckHistEvents.CheckedChanged += new System.EventHandler(this.ckHistEvents_CheckedChanged);
            // 
            // lblHistBillingSets
            // 
            this.lblHistBillingSets.AutoSize = true;
            this.lblHistBillingSets.Location = new System.Drawing.Point(35, 70);
            this.lblHistBillingSets.Name = "lblHistBillingSets";
            this.lblHistBillingSets.Size = new System.Drawing.Size(74, 13);
            this.lblHistBillingSets.TabIndex = 4;
            this.lblHistBillingSets.Text = "Historical Sets";
            // 
            // rbHistSets
            // 
            this.rbHistSets.AutoSize = true;
            this.rbHistSets.Location = new System.Drawing.Point(18, 45);
            this.rbHistSets.Name = "rbHistSets";
            this.rbHistSets.Size = new System.Drawing.Size(145, 17);
            this.rbHistSets.TabIndex = 3;
            this.rbHistSets.TabStop = true;
            this.rbHistSets.Text = "Specified Number of Sets";
            this.rbHistSets.UseVisualStyleBackColor = true;
            this.rbHistSets.Click += new System.EventHandler(this.rbHistSets_Click);
            // 
            // nudHistBillingSets
            // 
            this.nudHistBillingSets.Location = new System.Drawing.Point(134, 68);
            this.nudHistBillingSets.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudHistBillingSets.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistBillingSets.Name = "nudHistBillingSets";
            this.nudHistBillingSets.Size = new System.Drawing.Size(50, 20);
            this.nudHistBillingSets.TabIndex = 5;
            this.nudHistBillingSets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistBillingSets.ValueChanged += new System.EventHandler(this.nudHistBillingSets_ValueChanged);
            // 
            // pnlOthers
            // 
            this.pnlOthers.Controls.Add(this.gbOtherInfo);
            this.pnlOthers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOthers.Location = new System.Drawing.Point(3, 86);
            this.pnlOthers.Name = "pnlOthers";
            this.pnlOthers.Padding = new System.Windows.Forms.Padding(4);
            this.pnlOthers.Size = new System.Drawing.Size(924, 100);
            this.pnlOthers.TabIndex = 4;
            // 
            // gbOtherInfo
            // 
            this.gbOtherInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOtherInfo.Location = new System.Drawing.Point(4, 4);
            this.gbOtherInfo.Name = "gbOtherInfo";
            this.gbOtherInfo.Size = new System.Drawing.Size(916, 92);
            this.gbOtherInfo.TabIndex = 2;
            this.gbOtherInfo.TabStop = false;
            this.gbOtherInfo.Text = "Other Information";
            // 
            // pnlRegisterValues
            // 
            this.pnlRegisterValues.Controls.Add(this.gbRegisterValues);
            this.pnlRegisterValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegisterValues.Location = new System.Drawing.Point(3, 3);
            this.pnlRegisterValues.Name = "pnlRegisterValues";
            this.pnlRegisterValues.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRegisterValues.Size = new System.Drawing.Size(924, 83);
            this.pnlRegisterValues.TabIndex = 1;
            // 
            // gbRegisterValues
            // 
            this.gbRegisterValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRegisterValues.Location = new System.Drawing.Point(4, 4);
            this.gbRegisterValues.Name = "gbRegisterValues";
            this.gbRegisterValues.Size = new System.Drawing.Size(916, 69);
            this.gbRegisterValues.TabIndex = 0;
            this.gbRegisterValues.TabStop = false;
            this.gbRegisterValues.Text = "Register Values";
            // 
            // tbpLoadProfileRead
            // 
            this.tbpLoadProfileRead.BackColor = System.Drawing.SystemColors.Control;
            this.tbpLoadProfileRead.Controls.Add(this.pnlLoadProfileDataMBusAM540);
            this.tbpLoadProfileRead.Controls.Add(this.pnlLoadProfileDataSecond);
            this.tbpLoadProfileRead.Controls.Add(this.pnlLoadProfileDataFirst);
            this.tbpLoadProfileRead.Location = new System.Drawing.Point(4, 22);
            this.tbpLoadProfileRead.Name = "tbpLoadProfileRead";
            this.tbpLoadProfileRead.Padding = new System.Windows.Forms.Padding(3);
            this.tbpLoadProfileRead.Size = new System.Drawing.Size(930, 594);
            this.tbpLoadProfileRead.TabIndex = 1;
            this.tbpLoadProfileRead.Text = "Load Profile";
            // 
            // pnlLoadProfileDataMBusAM540
            // 
            this.pnlLoadProfileDataMBusAM540.AutoSize = true;
            this.pnlLoadProfileDataMBusAM540.Controls.Add(this.cgbLoadProfileAM540MBusChannel4);
            this.pnlLoadProfileDataMBusAM540.Controls.Add(this.cgbLoadProfileAM540MBusChannel3);
            this.pnlLoadProfileDataMBusAM540.Controls.Add(this.cgbLoadProfileAM540MBusChannel2);
            this.pnlLoadProfileDataMBusAM540.Controls.Add(this.cgbLoadProfileAM540MBusChannel1);
            this.pnlLoadProfileDataMBusAM540.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoadProfileDataMBusAM540.Location = new System.Drawing.Point(446, 431);
            this.pnlLoadProfileDataMBusAM540.Name = "pnlLoadProfileDataMBusAM540";
            this.pnlLoadProfileDataMBusAM540.Size = new System.Drawing.Size(481, 512);
            this.pnlLoadProfileDataMBusAM540.TabIndex = 6;
            // 
            // cgbLoadProfileAM540MBusChannel4
            // 
            this.cgbLoadProfileAM540MBusChannel4.AutoSize = true;
            this.cgbLoadProfileAM540MBusChannel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cgbLoadProfileAM540MBusChannel4.Checked = false;
            this.cgbLoadProfileAM540MBusChannel4.CheckEnabled = true;
            this.cgbLoadProfileAM540MBusChannel4.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfileAM540MBusChannel4.CheckVisible = true;
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.dtpLPAM540MBusChannel4EndDate);
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.dtpLPAM540MBusChannel4StartDate);
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.rbLPAM540MBusChannel4AllData);
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.lblLPAM540MBusChannel4StartDate);
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.rbLPAM540MBusChannel4ByDate);
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.nudLPAM540MBusChannel4Days);
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.rbLPAM540MBusChannel4Days);
            this.cgbLoadProfileAM540MBusChannel4.Controls.Add(this.lblLPAM540MBusChannel4EndDate);
            this.cgbLoadProfileAM540MBusChannel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfileAM540MBusChannel4.Location = new System.Drawing.Point(0, 384);
            this.cgbLoadProfileAM540MBusChannel4.Name = "cgbLoadProfileAM540MBusChannel4";
            this.cgbLoadProfileAM540MBusChannel4.Size = new System.Drawing.Size(481, 128);
            this.cgbLoadProfileAM540MBusChannel4.TabIndex = 12;
            this.cgbLoadProfileAM540MBusChannel4.TabStop = false;
            this.cgbLoadProfileAM540MBusChannel4.Text = "M-Bus Load Profile #4";
            this.cgbLoadProfileAM540MBusChannel4.CheckedChanged += new System.EventHandler(this.cgbLoadProfileAM540MBusChannel4_CheckedChanged);
            // 
            // dtpLPAM540MBusChannel4EndDate
            // 
            this.dtpLPAM540MBusChannel4EndDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel4EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel4EndDate.Location = new System.Drawing.Point(134, 89);
            this.dtpLPAM540MBusChannel4EndDate.Name = "dtpLPAM540MBusChannel4EndDate";
            this.dtpLPAM540MBusChannel4EndDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel4EndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel4EndDate.TabIndex = 8;
            this.dtpLPAM540MBusChannel4EndDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel4EndDate_ValueChanged);
            // 
            // dtpLPAM540MBusChannel4StartDate
            // 
            this.dtpLPAM540MBusChannel4StartDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel4StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel4StartDate.Location = new System.Drawing.Point(134, 68);
            this.dtpLPAM540MBusChannel4StartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPAM540MBusChannel4StartDate.Name = "dtpLPAM540MBusChannel4StartDate";
            this.dtpLPAM540MBusChannel4StartDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel4StartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel4StartDate.TabIndex = 7;
            this.dtpLPAM540MBusChannel4StartDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel4StartDate_ValueChanged);
            // 
            // rbLPAM540MBusChannel4AllData
            // 
            this.rbLPAM540MBusChannel4AllData.AutoSize = true;
            this.rbLPAM540MBusChannel4AllData.Location = new System.Drawing.Point(18, 22);
            this.rbLPAM540MBusChannel4AllData.Name = "rbLPAM540MBusChannel4AllData";
            this.rbLPAM540MBusChannel4AllData.Size = new System.Drawing.Size(62, 17);
            this.rbLPAM540MBusChannel4AllData.TabIndex = 0;
            this.rbLPAM540MBusChannel4AllData.TabStop = true;
            this.rbLPAM540MBusChannel4AllData.Text = "All Data";
            this.rbLPAM540MBusChannel4AllData.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel4AllData.Click += new System.EventHandler(this.rbLPAM540MBusChannel4AllData_Click);
            // 
            // lblLPAM540MBusChannel4StartDate
            // 
            this.lblLPAM540MBusChannel4StartDate.AutoSize = true;
            this.lblLPAM540MBusChannel4StartDate.Location = new System.Drawing.Point(98, 70);
            this.lblLPAM540MBusChannel4StartDate.Name = "lblLPAM540MBusChannel4StartDate";
            this.lblLPAM540MBusChannel4StartDate.Size = new System.Drawing.Size(30, 13);
            this.lblLPAM540MBusChannel4StartDate.TabIndex = 4;
            this.lblLPAM540MBusChannel4StartDate.Text = "From";
            // 
            // rbLPAM540MBusChannel4ByDate
            // 
            this.rbLPAM540MBusChannel4ByDate.AutoSize = true;
            this.rbLPAM540MBusChannel4ByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPAM540MBusChannel4ByDate.Name = "rbLPAM540MBusChannel4ByDate";
            this.rbLPAM540MBusChannel4ByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPAM540MBusChannel4ByDate.TabIndex = 3;
            this.rbLPAM540MBusChannel4ByDate.TabStop = true;
            this.rbLPAM540MBusChannel4ByDate.Text = "By Date";
            this.rbLPAM540MBusChannel4ByDate.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel4ByDate.Click += new System.EventHandler(this.rbLPAM540MBusChannel4ByDate_Click);
            // 
            // nudLPAM540MBusChannel4Days
            // 
            this.nudLPAM540MBusChannel4Days.Location = new System.Drawing.Point(134, 45);
            this.nudLPAM540MBusChannel4Days.Maximum = new decimal(new int[] {
            731,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel4Days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel4Days.Name = "nudLPAM540MBusChannel4Days";
            this.nudLPAM540MBusChannel4Days.Size = new System.Drawing.Size(50, 20);
            this.nudLPAM540MBusChannel4Days.TabIndex = 2;
            this.nudLPAM540MBusChannel4Days.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel4Days.ValueChanged += new System.EventHandler(this.nudLPAM540MBusChannel4Days_ValueChanged);
            // 
            // rbLPAM540MBusChannel4Days
            // 
            this.rbLPAM540MBusChannel4Days.AutoSize = true;
            this.rbLPAM540MBusChannel4Days.Location = new System.Drawing.Point(18, 45);
            this.rbLPAM540MBusChannel4Days.Name = "rbLPAM540MBusChannel4Days";
            this.rbLPAM540MBusChannel4Days.Size = new System.Drawing.Size(101, 17);
            this.rbLPAM540MBusChannel4Days.TabIndex = 1;
            this.rbLPAM540MBusChannel4Days.TabStop = true;
            this.rbLPAM540MBusChannel4Days.Text = "Number of Days";
            this.rbLPAM540MBusChannel4Days.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel4Days.Click += new System.EventHandler(this.rbLPAM540MBusChannel4Days_Click);
            // 
            // lblLPAM540MBusChannel4EndDate
            // 
            this.lblLPAM540MBusChannel4EndDate.AutoSize = true;
            this.lblLPAM540MBusChannel4EndDate.Location = new System.Drawing.Point(98, 91);
            this.lblLPAM540MBusChannel4EndDate.Name = "lblLPAM540MBusChannel4EndDate";
            this.lblLPAM540MBusChannel4EndDate.Size = new System.Drawing.Size(20, 13);
            this.lblLPAM540MBusChannel4EndDate.TabIndex = 6;
            this.lblLPAM540MBusChannel4EndDate.Text = "To";
            // 
            // cgbLoadProfileAM540MBusChannel3
            // 
            this.cgbLoadProfileAM540MBusChannel3.AutoSize = true;
            this.cgbLoadProfileAM540MBusChannel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cgbLoadProfileAM540MBusChannel3.Checked = false;
            this.cgbLoadProfileAM540MBusChannel3.CheckEnabled = true;
            this.cgbLoadProfileAM540MBusChannel3.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfileAM540MBusChannel3.CheckVisible = true;
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.dtpLPAM540MBusChannel3EndDate);
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.dtpLPAM540MBusChannel3StartDate);
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.rbLPAM540MBusChannel3AllData);
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.lblLPAM540MBusChannel3StartDate);
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.rbLPAM540MBusChannel3ByDate);
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.nudLPAM540MBusChannel3Days);
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.rbLPAM540MBusChannel3Days);
            this.cgbLoadProfileAM540MBusChannel3.Controls.Add(this.lblLPAM540MBusChannel3EndDate);
            this.cgbLoadProfileAM540MBusChannel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfileAM540MBusChannel3.Location = new System.Drawing.Point(0, 256);
            this.cgbLoadProfileAM540MBusChannel3.Name = "cgbLoadProfileAM540MBusChannel3";
            this.cgbLoadProfileAM540MBusChannel3.Size = new System.Drawing.Size(481, 128);
            this.cgbLoadProfileAM540MBusChannel3.TabIndex = 11;
            this.cgbLoadProfileAM540MBusChannel3.TabStop = false;
            this.cgbLoadProfileAM540MBusChannel3.Text = "M-Bus Load Profile #3";
            this.cgbLoadProfileAM540MBusChannel3.CheckedChanged += new System.EventHandler(this.cgbLoadProfileAM540MBusChannel3_CheckedChanged);
            // 
            // dtpLPAM540MBusChannel3EndDate
            // 
            this.dtpLPAM540MBusChannel3EndDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel3EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel3EndDate.Location = new System.Drawing.Point(134, 89);
            this.dtpLPAM540MBusChannel3EndDate.Name = "dtpLPAM540MBusChannel3EndDate";
            this.dtpLPAM540MBusChannel3EndDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel3EndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel3EndDate.TabIndex = 8;
            this.dtpLPAM540MBusChannel3EndDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel3EndDate_ValueChanged);
            // 
            // dtpLPAM540MBusChannel3StartDate
            // 
            this.dtpLPAM540MBusChannel3StartDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel3StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel3StartDate.Location = new System.Drawing.Point(134, 68);
            this.dtpLPAM540MBusChannel3StartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPAM540MBusChannel3StartDate.Name = "dtpLPAM540MBusChannel3StartDate";
            this.dtpLPAM540MBusChannel3StartDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel3StartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel3StartDate.TabIndex = 7;
            this.dtpLPAM540MBusChannel3StartDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel3StartDate_ValueChanged);
            // 
            // rbLPAM540MBusChannel3AllData
            // 
            this.rbLPAM540MBusChannel3AllData.AutoSize = true;
            this.rbLPAM540MBusChannel3AllData.Location = new System.Drawing.Point(18, 22);
            this.rbLPAM540MBusChannel3AllData.Name = "rbLPAM540MBusChannel3AllData";
            this.rbLPAM540MBusChannel3AllData.Size = new System.Drawing.Size(62, 17);
            this.rbLPAM540MBusChannel3AllData.TabIndex = 0;
            this.rbLPAM540MBusChannel3AllData.TabStop = true;
            this.rbLPAM540MBusChannel3AllData.Text = "All Data";
            this.rbLPAM540MBusChannel3AllData.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel3AllData.Click += new System.EventHandler(this.rbLPAM540MBusChannel3AllData_Click);
            // 
            // lblLPAM540MBusChannel3StartDate
            // 
            this.lblLPAM540MBusChannel3StartDate.AutoSize = true;
            this.lblLPAM540MBusChannel3StartDate.Location = new System.Drawing.Point(98, 70);
            this.lblLPAM540MBusChannel3StartDate.Name = "lblLPAM540MBusChannel3StartDate";
            this.lblLPAM540MBusChannel3StartDate.Size = new System.Drawing.Size(30, 13);
            this.lblLPAM540MBusChannel3StartDate.TabIndex = 4;
            this.lblLPAM540MBusChannel3StartDate.Text = "From";
            // 
            // rbLPAM540MBusChannel3ByDate
            // 
            this.rbLPAM540MBusChannel3ByDate.AutoSize = true;
            this.rbLPAM540MBusChannel3ByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPAM540MBusChannel3ByDate.Name = "rbLPAM540MBusChannel3ByDate";
            this.rbLPAM540MBusChannel3ByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPAM540MBusChannel3ByDate.TabIndex = 3;
            this.rbLPAM540MBusChannel3ByDate.TabStop = true;
            this.rbLPAM540MBusChannel3ByDate.Text = "By Date";
            this.rbLPAM540MBusChannel3ByDate.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel3ByDate.Click += new System.EventHandler(this.rbLPAM540MBusChannel3ByDate_Click);
            // 
            // nudLPAM540MBusChannel3Days
            // 
            this.nudLPAM540MBusChannel3Days.Location = new System.Drawing.Point(134, 45);
            this.nudLPAM540MBusChannel3Days.Maximum = new decimal(new int[] {
            731,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel3Days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel3Days.Name = "nudLPAM540MBusChannel3Days";
            this.nudLPAM540MBusChannel3Days.Size = new System.Drawing.Size(50, 20);
            this.nudLPAM540MBusChannel3Days.TabIndex = 2;
            this.nudLPAM540MBusChannel3Days.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel3Days.ValueChanged += new System.EventHandler(this.nudLPAM540MBusChannel3Days_ValueChanged);
            // 
            // rbLPAM540MBusChannel3Days
            // 
            this.rbLPAM540MBusChannel3Days.AutoSize = true;
            this.rbLPAM540MBusChannel3Days.Location = new System.Drawing.Point(18, 45);
            this.rbLPAM540MBusChannel3Days.Name = "rbLPAM540MBusChannel3Days";
            this.rbLPAM540MBusChannel3Days.Size = new System.Drawing.Size(101, 17);
            this.rbLPAM540MBusChannel3Days.TabIndex = 1;
            this.rbLPAM540MBusChannel3Days.TabStop = true;
            this.rbLPAM540MBusChannel3Days.Text = "Number of Days";
            this.rbLPAM540MBusChannel3Days.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel3Days.Click += new System.EventHandler(this.rbLPAM540MBusChannel3Days_Click);
            // 
            // lblLPAM540MBusChannel3EndDate
            // 
            this.lblLPAM540MBusChannel3EndDate.AutoSize = true;
            this.lblLPAM540MBusChannel3EndDate.Location = new System.Drawing.Point(98, 91);
            this.lblLPAM540MBusChannel3EndDate.Name = "lblLPAM540MBusChannel3EndDate";
            this.lblLPAM540MBusChannel3EndDate.Size = new System.Drawing.Size(20, 13);
            this.lblLPAM540MBusChannel3EndDate.TabIndex = 6;
            this.lblLPAM540MBusChannel3EndDate.Text = "To";
            // 
            // cgbLoadProfileAM540MBusChannel2
            // 
            this.cgbLoadProfileAM540MBusChannel2.AutoSize = true;
            this.cgbLoadProfileAM540MBusChannel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cgbLoadProfileAM540MBusChannel2.Checked = false;
            this.cgbLoadProfileAM540MBusChannel2.CheckEnabled = true;
            this.cgbLoadProfileAM540MBusChannel2.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfileAM540MBusChannel2.CheckVisible = true;
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.dtpLPAM540MBusChannel2EndDate);
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.dtpLPAM540MBusChannel2StartDate);
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.rbLPAM540MBusChannel2AllData);
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.lblLPAM540MBusChannel2StartDate);
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.rbLPAM540MBusChannel2ByDate);
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.nudLPAM540MBusChannel2Days);
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.rbLPAM540MBusChannel2Days);
            this.cgbLoadProfileAM540MBusChannel2.Controls.Add(this.lblLPAM540MBusChannel2EndDate);
            this.cgbLoadProfileAM540MBusChannel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfileAM540MBusChannel2.Location = new System.Drawing.Point(0, 128);
            this.cgbLoadProfileAM540MBusChannel2.Name = "cgbLoadProfileAM540MBusChannel2";
            this.cgbLoadProfileAM540MBusChannel2.Size = new System.Drawing.Size(481, 128);
            this.cgbLoadProfileAM540MBusChannel2.TabIndex = 10;
            this.cgbLoadProfileAM540MBusChannel2.TabStop = false;
            this.cgbLoadProfileAM540MBusChannel2.Text = "M-Bus Load Profile #2";
            this.cgbLoadProfileAM540MBusChannel2.CheckedChanged += new System.EventHandler(this.cgbLoadProfileAM540MBusChannel2_CheckedChanged);
            // 
            // dtpLPAM540MBusChannel2EndDate
            // 
            this.dtpLPAM540MBusChannel2EndDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel2EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel2EndDate.Location = new System.Drawing.Point(134, 89);
            this.dtpLPAM540MBusChannel2EndDate.Name = "dtpLPAM540MBusChannel2EndDate";
            this.dtpLPAM540MBusChannel2EndDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel2EndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel2EndDate.TabIndex = 8;
            this.dtpLPAM540MBusChannel2EndDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel2EndDate_ValueChanged);
            // 
            // dtpLPAM540MBusChannel2StartDate
            // 
            this.dtpLPAM540MBusChannel2StartDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel2StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel2StartDate.Location = new System.Drawing.Point(134, 68);
            this.dtpLPAM540MBusChannel2StartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPAM540MBusChannel2StartDate.Name = "dtpLPAM540MBusChannel2StartDate";
            this.dtpLPAM540MBusChannel2StartDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel2StartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel2StartDate.TabIndex = 7;
            this.dtpLPAM540MBusChannel2StartDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel2StartDate_ValueChanged);
            // 
            // rbLPAM540MBusChannel2AllData
            // 
            this.rbLPAM540MBusChannel2AllData.AutoSize = true;
            this.rbLPAM540MBusChannel2AllData.Location = new System.Drawing.Point(18, 22);
            this.rbLPAM540MBusChannel2AllData.Name = "rbLPAM540MBusChannel2AllData";
            this.rbLPAM540MBusChannel2AllData.Size = new System.Drawing.Size(62, 17);
            this.rbLPAM540MBusChannel2AllData.TabIndex = 0;
            this.rbLPAM540MBusChannel2AllData.TabStop = true;
            this.rbLPAM540MBusChannel2AllData.Text = "All Data";
            this.rbLPAM540MBusChannel2AllData.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel2AllData.Click += new System.EventHandler(this.rbLPAM540MBusChannel2AllData_Click);
            // 
            // lblLPAM540MBusChannel2StartDate
            // 
            this.lblLPAM540MBusChannel2StartDate.AutoSize = true;
            this.lblLPAM540MBusChannel2StartDate.Location = new System.Drawing.Point(98, 70);
            this.lblLPAM540MBusChannel2StartDate.Name = "lblLPAM540MBusChannel2StartDate";
            this.lblLPAM540MBusChannel2StartDate.Size = new System.Drawing.Size(30, 13);
            this.lblLPAM540MBusChannel2StartDate.TabIndex = 4;
            this.lblLPAM540MBusChannel2StartDate.Text = "From";
            // 
            // rbLPAM540MBusChannel2ByDate
            // 
            this.rbLPAM540MBusChannel2ByDate.AutoSize = true;
            this.rbLPAM540MBusChannel2ByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPAM540MBusChannel2ByDate.Name = "rbLPAM540MBusChannel2ByDate";
            this.rbLPAM540MBusChannel2ByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPAM540MBusChannel2ByDate.TabIndex = 3;
            this.rbLPAM540MBusChannel2ByDate.TabStop = true;
            this.rbLPAM540MBusChannel2ByDate.Text = "By Date";
            this.rbLPAM540MBusChannel2ByDate.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel2ByDate.Click += new System.EventHandler(this.rbLPAM540MBusChannel2ByDate_Click);
            // 
            // nudLPAM540MBusChannel2Days
            // 
            this.nudLPAM540MBusChannel2Days.Location = new System.Drawing.Point(134, 45);
            this.nudLPAM540MBusChannel2Days.Maximum = new decimal(new int[] {
            731,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel2Days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel2Days.Name = "nudLPAM540MBusChannel2Days";
            this.nudLPAM540MBusChannel2Days.Size = new System.Drawing.Size(50, 20);
            this.nudLPAM540MBusChannel2Days.TabIndex = 2;
            this.nudLPAM540MBusChannel2Days.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel2Days.ValueChanged += new System.EventHandler(this.nudLPAM540MBusChannel2Days_ValueChanged);
            // 
            // rbLPAM540MBusChannel2Days
            // 
            this.rbLPAM540MBusChannel2Days.AutoSize = true;
            this.rbLPAM540MBusChannel2Days.Location = new System.Drawing.Point(18, 45);
            this.rbLPAM540MBusChannel2Days.Name = "rbLPAM540MBusChannel2Days";
            this.rbLPAM540MBusChannel2Days.Size = new System.Drawing.Size(101, 17);
            this.rbLPAM540MBusChannel2Days.TabIndex = 1;
            this.rbLPAM540MBusChannel2Days.TabStop = true;
            this.rbLPAM540MBusChannel2Days.Text = "Number of Days";
            this.rbLPAM540MBusChannel2Days.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel2Days.Click += new System.EventHandler(this.rbLPAM540MBusChannel2Days_Click);
            // 
            // lblLPAM540MBusChannel2EndDate
            // 
            this.lblLPAM540MBusChannel2EndDate.AutoSize = true;
            this.lblLPAM540MBusChannel2EndDate.Location = new System.Drawing.Point(98, 91);
            this.lblLPAM540MBusChannel2EndDate.Name = "lblLPAM540MBusChannel2EndDate";
            this.lblLPAM540MBusChannel2EndDate.Size = new System.Drawing.Size(20, 13);
            this.lblLPAM540MBusChannel2EndDate.TabIndex = 6;
            this.lblLPAM540MBusChannel2EndDate.Text = "To";
            // 
            // cgbLoadProfileAM540MBusChannel1
            // 
            this.cgbLoadProfileAM540MBusChannel1.AutoSize = true;
            this.cgbLoadProfileAM540MBusChannel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cgbLoadProfileAM540MBusChannel1.Checked = false;
            this.cgbLoadProfileAM540MBusChannel1.CheckEnabled = true;
            this.cgbLoadProfileAM540MBusChannel1.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfileAM540MBusChannel1.CheckVisible = true;
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.dtpLPAM540MBusChannel1EndDate);
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.dtpLPAM540MBusChannel1StartDate);
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.rbLPAM540MBusChannel1AllData);
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.lblLPAM540MBusChannel1StartDate);
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.rbLPAM540MBusChannel1ByDate);
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.nudLPAM540MBusChannel1Days);
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.rbLPAM540MBusChannel1Days);
            this.cgbLoadProfileAM540MBusChannel1.Controls.Add(this.lblLPAM540MBusChannel1EndDate);
            this.cgbLoadProfileAM540MBusChannel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfileAM540MBusChannel1.Location = new System.Drawing.Point(0, 0);
            this.cgbLoadProfileAM540MBusChannel1.Name = "cgbLoadProfileAM540MBusChannel1";
            this.cgbLoadProfileAM540MBusChannel1.Size = new System.Drawing.Size(481, 128);
            this.cgbLoadProfileAM540MBusChannel1.TabIndex = 9;
            this.cgbLoadProfileAM540MBusChannel1.TabStop = false;
            this.cgbLoadProfileAM540MBusChannel1.Text = "M-Bus Load Profile #1";
            this.cgbLoadProfileAM540MBusChannel1.CheckedChanged += new System.EventHandler(this.cgbLoadProfileAM540MBusChannel1_CheckedChanged);
            // 
            // dtpLPAM540MBusChannel1EndDate
            // 
            this.dtpLPAM540MBusChannel1EndDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel1EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel1EndDate.Location = new System.Drawing.Point(134, 89);
            this.dtpLPAM540MBusChannel1EndDate.Name = "dtpLPAM540MBusChannel1EndDate";
            this.dtpLPAM540MBusChannel1EndDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel1EndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel1EndDate.TabIndex = 8;
            this.dtpLPAM540MBusChannel1EndDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel1EndDate_ValueChanged);
            // 
            // dtpLPAM540MBusChannel1StartDate
            // 
            this.dtpLPAM540MBusChannel1StartDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPAM540MBusChannel1StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPAM540MBusChannel1StartDate.Location = new System.Drawing.Point(134, 68);
            this.dtpLPAM540MBusChannel1StartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPAM540MBusChannel1StartDate.Name = "dtpLPAM540MBusChannel1StartDate";
            this.dtpLPAM540MBusChannel1StartDate.ShowUpDown = true;
            this.dtpLPAM540MBusChannel1StartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPAM540MBusChannel1StartDate.TabIndex = 7;
            this.dtpLPAM540MBusChannel1StartDate.ValueChanged += new System.EventHandler(this.dtpLPAM540MBusChannel1StartDate_ValueChanged);
            // 
            // rbLPAM540MBusChannel1AllData
            // 
            this.rbLPAM540MBusChannel1AllData.AutoSize = true;
            this.rbLPAM540MBusChannel1AllData.Location = new System.Drawing.Point(18, 22);
            this.rbLPAM540MBusChannel1AllData.Name = "rbLPAM540MBusChannel1AllData";
            this.rbLPAM540MBusChannel1AllData.Size = new System.Drawing.Size(62, 17);
            this.rbLPAM540MBusChannel1AllData.TabIndex = 0;
            this.rbLPAM540MBusChannel1AllData.TabStop = true;
            this.rbLPAM540MBusChannel1AllData.Text = "All Data";
            this.rbLPAM540MBusChannel1AllData.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel1AllData.Click += new System.EventHandler(this.rbLPAM540MBusChannel1AllData_Click);
            // 
            // lblLPAM540MBusChannel1StartDate
            // 
            this.lblLPAM540MBusChannel1StartDate.AutoSize = true;
            this.lblLPAM540MBusChannel1StartDate.Location = new System.Drawing.Point(98, 70);
            this.lblLPAM540MBusChannel1StartDate.Name = "lblLPAM540MBusChannel1StartDate";
            this.lblLPAM540MBusChannel1StartDate.Size = new System.Drawing.Size(30, 13);
            this.lblLPAM540MBusChannel1StartDate.TabIndex = 4;
            this.lblLPAM540MBusChannel1StartDate.Text = "From";
            // 
            // rbLPAM540MBusChannel1ByDate
            // 
            this.rbLPAM540MBusChannel1ByDate.AutoSize = true;
            this.rbLPAM540MBusChannel1ByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPAM540MBusChannel1ByDate.Name = "rbLPAM540MBusChannel1ByDate";
            this.rbLPAM540MBusChannel1ByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPAM540MBusChannel1ByDate.TabIndex = 3;
            this.rbLPAM540MBusChannel1ByDate.TabStop = true;
            this.rbLPAM540MBusChannel1ByDate.Text = "By Date";
            this.rbLPAM540MBusChannel1ByDate.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel1ByDate.Click += new System.EventHandler(this.rbLPAM540MBusChannel1ByDate_Click);
            // 
            // nudLPAM540MBusChannel1Days
            // 
            this.nudLPAM540MBusChannel1Days.Location = new System.Drawing.Point(134, 45);
            this.nudLPAM540MBusChannel1Days.Maximum = new decimal(new int[] {
            731,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel1Days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel1Days.Name = "nudLPAM540MBusChannel1Days";
            this.nudLPAM540MBusChannel1Days.Size = new System.Drawing.Size(50, 20);
            this.nudLPAM540MBusChannel1Days.TabIndex = 2;
            this.nudLPAM540MBusChannel1Days.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPAM540MBusChannel1Days.ValueChanged += new System.EventHandler(this.nudLPAM540MBusChannel1Days_ValueChanged);
            // 
            // rbLPAM540MBusChannel1Days
            // 
            this.rbLPAM540MBusChannel1Days.AutoSize = true;
            this.rbLPAM540MBusChannel1Days.Location = new System.Drawing.Point(18, 45);
            this.rbLPAM540MBusChannel1Days.Name = "rbLPAM540MBusChannel1Days";
            this.rbLPAM540MBusChannel1Days.Size = new System.Drawing.Size(101, 17);
            this.rbLPAM540MBusChannel1Days.TabIndex = 1;
            this.rbLPAM540MBusChannel1Days.TabStop = true;
            this.rbLPAM540MBusChannel1Days.Text = "Number of Days";
            this.rbLPAM540MBusChannel1Days.UseVisualStyleBackColor = true;
            this.rbLPAM540MBusChannel1Days.Click += new System.EventHandler(this.rbLPAM540MBusChannel1Days_Click);
            // 
            // lblLPAM540MBusChannel1EndDate
            // 
            this.lblLPAM540MBusChannel1EndDate.AutoSize = true;
            this.lblLPAM540MBusChannel1EndDate.Location = new System.Drawing.Point(98, 91);
            this.lblLPAM540MBusChannel1EndDate.Name = "lblLPAM540MBusChannel1EndDate";
            this.lblLPAM540MBusChannel1EndDate.Size = new System.Drawing.Size(20, 13);
            this.lblLPAM540MBusChannel1EndDate.TabIndex = 6;
            this.lblLPAM540MBusChannel1EndDate.Text = "To";
            // 
            // pnlLoadProfileDataSecond
            // 
            this.pnlLoadProfileDataSecond.Controls.Add(this.cgbHistoricalAccount);
            this.pnlLoadProfileDataSecond.Controls.Add(this.cgbInstProfile);
            this.pnlLoadProfileDataSecond.Controls.Add(this.cgbDLMSInstProfile);
            this.pnlLoadProfileDataSecond.Controls.Add(this.cgbDailyLoadProfile);
            this.pnlLoadProfileDataSecond.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoadProfileDataSecond.Location = new System.Drawing.Point(446, 3);
            this.pnlLoadProfileDataSecond.Name = "pnlLoadProfileDataSecond";
            this.pnlLoadProfileDataSecond.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLoadProfileDataSecond.Size = new System.Drawing.Size(481, 428);
            this.pnlLoadProfileDataSecond.TabIndex = 5;
            // 
            // cgbHistoricalAccount
            // 
            this.cgbHistoricalAccount.Checked = false;
            this.cgbHistoricalAccount.CheckEnabled = true;
            this.cgbHistoricalAccount.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbHistoricalAccount.CheckVisible = true;
            this.cgbHistoricalAccount.Controls.Add(this.rdbHistoricalAccountAllData);
            this.cgbHistoricalAccount.Controls.Add(this.rdbHistoricalAccountByDate);
            this.cgbHistoricalAccount.Controls.Add(this.cmbHistoricalAccountEndDate);
            this.cgbHistoricalAccount.Controls.Add(this.nudHistoricalAccountSets);
            this.cgbHistoricalAccount.Controls.Add(this.cmbHistoricalAccountStartDate);
            this.cgbHistoricalAccount.Controls.Add(this.lblHistoricalAccountEndDate);
            this.cgbHistoricalAccount.Controls.Add(this.rdbHistoricalAccountBySets);
            this.cgbHistoricalAccount.Controls.Add(this.lblHistoricalAccountStartDate);
            this.cgbHistoricalAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbHistoricalAccount.Location = new System.Drawing.Point(4, 340);
            this.cgbHistoricalAccount.Name = "cgbHistoricalAccount";
            this.cgbHistoricalAccount.Size = new System.Drawing.Size(473, 88);
            this.cgbHistoricalAccount.TabIndex = 9;
            this.cgbHistoricalAccount.TabStop = false;
            this.cgbHistoricalAccount.Text = "Historical Account Data";
            this.cgbHistoricalAccount.CheckedChanged += new System.EventHandler(this.cgbHistoricalAccount_CheckedChanged);
            // 
            // rdbHistoricalAccountAllData
            // 
            this.rdbHistoricalAccountAllData.AutoSize = true;
            this.rdbHistoricalAccountAllData.Location = new System.Drawing.Point(18, 22);
            this.rdbHistoricalAccountAllData.Name = "rdbHistoricalAccountAllData";
            this.rdbHistoricalAccountAllData.Size = new System.Drawing.Size(62, 17);
            this.rdbHistoricalAccountAllData.TabIndex = 0;
            this.rdbHistoricalAccountAllData.TabStop = true;
            this.rdbHistoricalAccountAllData.Text = "All Data";
            this.rdbHistoricalAccountAllData.UseVisualStyleBackColor = true;
            this.rdbHistoricalAccountAllData.CheckedChanged += new System.EventHandler(this.rdbHistoricalAccountAllData_Click);
            // 
            // rdbHistoricalAccountByDate
            // 
            this.rdbHistoricalAccountByDate.AutoSize = true;
            this.rdbHistoricalAccountByDate.Location = new System.Drawing.Point(17, 45);
            this.rdbHistoricalAccountByDate.Name = "rdbHistoricalAccountByDate";
            this.rdbHistoricalAccountByDate.Size = new System.Drawing.Size(63, 17);
            this.rdbHistoricalAccountByDate.TabIndex = 1;
            this.rdbHistoricalAccountByDate.TabStop = true;
            this.rdbHistoricalAccountByDate.Text = "By Date";
            this.rdbHistoricalAccountByDate.UseVisualStyleBackColor = true;
            this.rdbHistoricalAccountByDate.Click += new System.EventHandler(this.rdbHistoricalAccountByDate_Click);
            // 
            // cmbHistoricalAccountEndDate
            // 
            this.cmbHistoricalAccountEndDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHistoricalAccountEndDate.FormattingEnabled = true;
            this.cmbHistoricalAccountEndDate.Location = new System.Drawing.Point(133, 65);
            this.cmbHistoricalAccountEndDate.Name = "cmbHistoricalAccountEndDate";
            this.cmbHistoricalAccountEndDate.ReadOnly = false;
            this.cmbHistoricalAccountEndDate.Size = new System.Drawing.Size(159, 21);
            this.cmbHistoricalAccountEndDate.TabIndex = 5;
            this.cmbHistoricalAccountEndDate.SelectedIndexChanged += new System.EventHandler(this.cmbHistoricalAccountEndDate_SelectedIndexChanged);
            // 
            // nudHistoricalAccountSets
            // 
            this.nudHistoricalAccountSets.Location = new System.Drawing.Point(133, 45 + 46);
            this.nudHistoricalAccountSets.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudHistoricalAccountSets.Name = "nudHistoricalAccountSets";
            this.nudHistoricalAccountSets.Size = new System.Drawing.Size(50, 20);
            this.nudHistoricalAccountSets.TabIndex = 7;
            this.nudHistoricalAccountSets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistoricalAccountSets.Visible = false;
            // 
            // cmbHistoricalAccountStartDate
            // 
            this.cmbHistoricalAccountStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHistoricalAccountStartDate.FormattingEnabled = true;
            this.cmbHistoricalAccountStartDate.Location = new System.Drawing.Point(133, 43);
            this.cmbHistoricalAccountStartDate.Name = "cmbHistoricalAccountStartDate";
            this.cmbHistoricalAccountStartDate.ReadOnly = false;
            this.cmbHistoricalAccountStartDate.Size = new System.Drawing.Size(159, 21);
            this.cmbHistoricalAccountStartDate.TabIndex = 3;
            this.cmbHistoricalAccountStartDate.SelectedIndexChanged += new System.EventHandler(this.cmbHistoricalAccountStartDate_SelectedIndexChanged);
            // 
            // lblHistoricalAccountEndDate
            // 
            this.lblHistoricalAccountEndDate.AutoSize = true;
            this.lblHistoricalAccountEndDate.Location = new System.Drawing.Point(97, 68);
            this.lblHistoricalAccountEndDate.Name = "lblHistoricalAccountEndDate";
            this.lblHistoricalAccountEndDate.Size = new System.Drawing.Size(20, 13);
            this.lblHistoricalAccountEndDate.TabIndex = 4;
            this.lblHistoricalAccountEndDate.Text = "To";
            // 
            // rdbHistoricalAccountBySets
            // 
            this.rdbHistoricalAccountBySets.AutoSize = true;
            this.rdbHistoricalAccountBySets.Location = new System.Drawing.Point(17, 45 + 46);
            this.rdbHistoricalAccountBySets.Name = "rdbHistoricalAccountBySets";
            this.rdbHistoricalAccountBySets.Size = new System.Drawing.Size(98, 17);
            this.rdbHistoricalAccountBySets.TabIndex = 6;
            this.rdbHistoricalAccountBySets.TabStop = true;
            this.rdbHistoricalAccountBySets.Text = "Number of Sets";
            this.rdbHistoricalAccountBySets.UseVisualStyleBackColor = true;
            this.rdbHistoricalAccountBySets.Visible = false;
            this.rdbHistoricalAccountBySets.CheckedChanged += new System.EventHandler(this.rdbHistoricalAccountSets_CheckedChanged);
            // 
            // lblHistoricalAccountStartDate
            // 
            this.lblHistoricalAccountStartDate.AutoSize = true;
            this.lblHistoricalAccountStartDate.Location = new System.Drawing.Point(97, 47);
            this.lblHistoricalAccountStartDate.Name = "lblHistoricalAccountStartDate";
            this.lblHistoricalAccountStartDate.Size = new System.Drawing.Size(30, 13);
            this.lblHistoricalAccountStartDate.TabIndex = 2;
            this.lblHistoricalAccountStartDate.Text = "From";
            // 
            // cgbInstProfile
            // 
            this.cgbInstProfile.Checked = false;
            this.cgbInstProfile.CheckEnabled = true;
            this.cgbInstProfile.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbInstProfile.CheckVisible = true;
            this.cgbInstProfile.Controls.Add(this.lblInstDateFrom);
            this.cgbInstProfile.Controls.Add(this.rbInstByDate);
            this.cgbInstProfile.Controls.Add(this.dtpInstByDateFrom);
            this.cgbInstProfile.Controls.Add(this.lblInstDateTo);
            this.cgbInstProfile.Controls.Add(this.dtpInstByDateTo);
            this.cgbInstProfile.Controls.Add(this.rbInstAll);
            this.cgbInstProfile.Controls.Add(this.rbInstDays);
            this.cgbInstProfile.Controls.Add(this.nudInstDays);
            this.cgbInstProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbInstProfile.Location = new System.Drawing.Point(4, 228);
            this.cgbInstProfile.Name = "cgbInstProfile";
            this.cgbInstProfile.Size = new System.Drawing.Size(473, 112);
            this.cgbInstProfile.TabIndex = 8;
            this.cgbInstProfile.TabStop = false;
            this.cgbInstProfile.Text = "Instrumentation Profile Data";
            this.cgbInstProfile.CheckedChanged += new System.EventHandler(this.cgbInstProfile_CheckedChanged);
            // 
            // lblInstDateFrom
            // 
            this.lblInstDateFrom.AutoSize = true;
            this.lblInstDateFrom.Location = new System.Drawing.Point(98, 70);
            this.lblInstDateFrom.Name = "lblInstDateFrom";
            this.lblInstDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblInstDateFrom.TabIndex = 4;
            this.lblInstDateFrom.Text = "From";
            // 
            // rbInstByDate
            // 
            this.rbInstByDate.AutoSize = true;
            this.rbInstByDate.Location = new System.Drawing.Point(18, 68);
            this.rbInstByDate.Name = "rbInstByDate";
            this.rbInstByDate.Size = new System.Drawing.Size(63, 17);
            this.rbInstByDate.TabIndex = 3;
            this.rbInstByDate.TabStop = true;
            this.rbInstByDate.Text = "By Date";
            this.rbInstByDate.UseVisualStyleBackColor = true;
            this.rbInstByDate.Click += new System.EventHandler(this.rbInstByDate_Click);
            // 
            // dtpInstByDateFrom
            // 
            this.dtpInstByDateFrom.Location = new System.Drawing.Point(134, 66);
            this.dtpInstByDateFrom.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpInstByDateFrom.Name = "dtpInstByDateFrom";
            this.dtpInstByDateFrom.ShowUpDown = true;
            this.dtpInstByDateFrom.Size = new System.Drawing.Size(194, 20);
            this.dtpInstByDateFrom.TabIndex = 5;
            this.dtpInstByDateFrom.ValueChanged += new System.EventHandler(this.dtpInstByDateFrom_ValueChanged);
            // 
            // lblInstDateTo
            // 
            this.lblInstDateTo.AutoSize = true;
            this.lblInstDateTo.Location = new System.Drawing.Point(98, 91);
            this.lblInstDateTo.Name = "lblInstDateTo";
            this.lblInstDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblInstDateTo.TabIndex = 6;
            this.lblInstDateTo.Text = "To";
            // 
            // dtpInstByDateTo
            // 
            this.dtpInstByDateTo.Location = new System.Drawing.Point(134, 87);
            this.dtpInstByDateTo.Name = "dtpInstByDateTo";
            this.dtpInstByDateTo.ShowUpDown = true;
            this.dtpInstByDateTo.Size = new System.Drawing.Size(194, 20);
            this.dtpInstByDateTo.TabIndex = 7;
            this.dtpInstByDateTo.ValueChanged += new System.EventHandler(this.dtpInstByDateTo_ValueChanged);
            // 
            // rbInstAll
            // 
            this.rbInstAll.AutoSize = true;
            this.rbInstAll.Location = new System.Drawing.Point(18, 22);
            this.rbInstAll.Name = "rbInstAll";
            this.rbInstAll.Size = new System.Drawing.Size(62, 17);
            this.rbInstAll.TabIndex = 0;
            this.rbInstAll.TabStop = true;
            this.rbInstAll.Text = "All Data";
            this.rbInstAll.UseVisualStyleBackColor = true;
            this.rbInstAll.Click += new System.EventHandler(this.rbInstAll_Click);
            // 
            // rbInstDays
            // 
            this.rbInstDays.AutoSize = true;
            this.rbInstDays.Location = new System.Drawing.Point(18, 45);
            this.rbInstDays.Name = "rbInstDays";
            this.rbInstDays.Size = new System.Drawing.Size(101, 17);
            this.rbInstDays.TabIndex = 1;
            this.rbInstDays.TabStop = true;
            this.rbInstDays.Text = "Number of Days";
            this.rbInstDays.UseVisualStyleBackColor = true;
            this.rbInstDays.Click += new System.EventHandler(this.rbInstDays_Click);
            // 
            // nudInstDays
            // 
            this.nudInstDays.Location = new System.Drawing.Point(134, 45);
            this.nudInstDays.Maximum = new decimal(new int[] {
            93,
            0,
            0,
            0});
            this.nudInstDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudInstDays.Name = "nudInstDays";
            this.nudInstDays.Size = new System.Drawing.Size(50, 20);
            this.nudInstDays.TabIndex = 2;
            this.nudInstDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudInstDays.ValueChanged += new System.EventHandler(this.nudInstDays_ValueChanged);
            // 
            // cgbDLMSInstProfile
            // 
            this.cgbDLMSInstProfile.Checked = false;
            this.cgbDLMSInstProfile.CheckEnabled = true;
            this.cgbDLMSInstProfile.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDLMSInstProfile.CheckVisible = true;
            this.cgbDLMSInstProfile.Controls.Add(this.rbDLMSInstAll);
            this.cgbDLMSInstProfile.Controls.Add(this.lblDLMSInstDateFrom);
            this.cgbDLMSInstProfile.Controls.Add(this.rbDLMSInstByDate);
            this.cgbDLMSInstProfile.Controls.Add(this.nudDLMSInstDays);
            this.cgbDLMSInstProfile.Controls.Add(this.dtpDLMSInstByDateFrom);
            this.cgbDLMSInstProfile.Controls.Add(this.rbDLMSInstDays);
            this.cgbDLMSInstProfile.Controls.Add(this.lblDLMSInstDateTo);
            this.cgbDLMSInstProfile.Controls.Add(this.dtpDLMSInstByDateTo);
            this.cgbDLMSInstProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbDLMSInstProfile.Location = new System.Drawing.Point(4, 116);
            this.cgbDLMSInstProfile.Name = "cgbDLMSInstProfile";
            this.cgbDLMSInstProfile.Size = new System.Drawing.Size(473, 112);
            this.cgbDLMSInstProfile.TabIndex = 7;
            this.cgbDLMSInstProfile.TabStop = false;
            this.cgbDLMSInstProfile.Text = "Instrumentation Profile Data";
            this.cgbDLMSInstProfile.CheckedChanged += new System.EventHandler(this.cgbDLMSInstProfile_CheckedChanged);
            // 
            // rbDLMSInstAll
            // 
            this.rbDLMSInstAll.AutoSize = true;
            this.rbDLMSInstAll.Location = new System.Drawing.Point(18, 22);
            this.rbDLMSInstAll.Name = "rbDLMSInstAll";
            this.rbDLMSInstAll.Size = new System.Drawing.Size(62, 17);
            this.rbDLMSInstAll.TabIndex = 0;
            this.rbDLMSInstAll.TabStop = true;
            this.rbDLMSInstAll.Text = "All Data";
            this.rbDLMSInstAll.UseVisualStyleBackColor = true;
            this.rbDLMSInstAll.Click += new System.EventHandler(this.rbDLMSInstAll_Click);
            // 
            // lblDLMSInstDateFrom
            // 
            this.lblDLMSInstDateFrom.AutoSize = true;
            this.lblDLMSInstDateFrom.Location = new System.Drawing.Point(98, 70);
            this.lblDLMSInstDateFrom.Name = "lblDLMSInstDateFrom";
            this.lblDLMSInstDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblDLMSInstDateFrom.TabIndex = 4;
            this.lblDLMSInstDateFrom.Text = "From";
            // 
            // rbDLMSInstByDate
            // 
            this.rbDLMSInstByDate.AutoSize = true;
            this.rbDLMSInstByDate.Location = new System.Drawing.Point(18, 68);
            this.rbDLMSInstByDate.Name = "rbDLMSInstByDate";
            this.rbDLMSInstByDate.Size = new System.Drawing.Size(63, 17);
            this.rbDLMSInstByDate.TabIndex = 3;
            this.rbDLMSInstByDate.TabStop = true;
            this.rbDLMSInstByDate.Text = "By Date";
            this.rbDLMSInstByDate.UseVisualStyleBackColor = true;
            this.rbDLMSInstByDate.Click += new System.EventHandler(this.rbDLMSInstByDate_Click);
            // 
            // nudDLMSInstDays
            // 
            this.nudDLMSInstDays.Location = new System.Drawing.Point(134, 45);
            this.nudDLMSInstDays.Maximum = new decimal(new int[] {
            93,
            0,
            0,
            0});
            this.nudDLMSInstDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDLMSInstDays.Name = "nudDLMSInstDays";
            this.nudDLMSInstDays.Size = new System.Drawing.Size(50, 20);
            this.nudDLMSInstDays.TabIndex = 2;
            this.nudDLMSInstDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDLMSInstDays.ValueChanged += new System.EventHandler(this.nudDLMSInstDays_ValueChanged);
            // 
            // dtpDLMSInstByDateFrom
            // 
            this.dtpDLMSInstByDateFrom.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpDLMSInstByDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDLMSInstByDateFrom.Location = new System.Drawing.Point(134, 66);
            this.dtpDLMSInstByDateFrom.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpDLMSInstByDateFrom.Name = "dtpDLMSInstByDateFrom";
            this.dtpDLMSInstByDateFrom.ShowUpDown = true;
            this.dtpDLMSInstByDateFrom.Size = new System.Drawing.Size(159, 20);
            this.dtpDLMSInstByDateFrom.TabIndex = 5;
            this.dtpDLMSInstByDateFrom.ValueChanged += new System.EventHandler(this.dtpDLMSInstByDateFrom_ValueChanged);
            // 
            // rbDLMSInstDays
            // 
            this.rbDLMSInstDays.AutoSize = true;
            this.rbDLMSInstDays.Location = new System.Drawing.Point(18, 45);
            this.rbDLMSInstDays.Name = "rbDLMSInstDays";
            this.rbDLMSInstDays.Size = new System.Drawing.Size(101, 17);
            this.rbDLMSInstDays.TabIndex = 1;
            this.rbDLMSInstDays.TabStop = true;
            this.rbDLMSInstDays.Text = "Number of Days";
            this.rbDLMSInstDays.UseVisualStyleBackColor = true;
            this.rbDLMSInstDays.Click += new System.EventHandler(this.rbDLMSInstDays_Click);
            // 
            // lblDLMSInstDateTo
            // 
            this.lblDLMSInstDateTo.AutoSize = true;
            this.lblDLMSInstDateTo.Location = new System.Drawing.Point(98, 91);
            this.lblDLMSInstDateTo.Name = "lblDLMSInstDateTo";
            this.lblDLMSInstDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblDLMSInstDateTo.TabIndex = 6;
            this.lblDLMSInstDateTo.Text = "To";
            // 
            // dtpDLMSInstByDateTo
            // 
            this.dtpDLMSInstByDateTo.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpDLMSInstByDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDLMSInstByDateTo.Location = new System.Drawing.Point(134, 87);
            this.dtpDLMSInstByDateTo.Name = "dtpDLMSInstByDateTo";
            this.dtpDLMSInstByDateTo.ShowUpDown = true;
            this.dtpDLMSInstByDateTo.Size = new System.Drawing.Size(159, 20);
            this.dtpDLMSInstByDateTo.TabIndex = 7;
            this.dtpDLMSInstByDateTo.ValueChanged += new System.EventHandler(this.dtpDLMSInstByDateTo_ValueChanged);
            // 
            // cgbDailyLoadProfile
            // 
            this.cgbDailyLoadProfile.Checked = false;
            this.cgbDailyLoadProfile.CheckEnabled = true;
            this.cgbDailyLoadProfile.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDailyLoadProfile.CheckVisible = true;
            this.cgbDailyLoadProfile.Controls.Add(this.rbDailyLPAllData);
            this.cgbDailyLoadProfile.Controls.Add(this.lblDailyLPStartDate);
            this.cgbDailyLoadProfile.Controls.Add(this.rbDailyLPByDate);
            this.cgbDailyLoadProfile.Controls.Add(this.nudDailyLPDays);
            this.cgbDailyLoadProfile.Controls.Add(this.dtpDailyLPStartDate);
            this.cgbDailyLoadProfile.Controls.Add(this.rbDailyLPDays);
            this.cgbDailyLoadProfile.Controls.Add(this.lblDailyLPEndDate);
            this.cgbDailyLoadProfile.Controls.Add(this.dtpDailyLPEndDate);
            this.cgbDailyLoadProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbDailyLoadProfile.Location = new System.Drawing.Point(4, 4);
            this.cgbDailyLoadProfile.Name = "cgbDailyLoadProfile";
            this.cgbDailyLoadProfile.Size = new System.Drawing.Size(473, 112);
            this.cgbDailyLoadProfile.TabIndex = 9;
            this.cgbDailyLoadProfile.TabStop = false;
            this.cgbDailyLoadProfile.Text = "Daily Load Profile";
            this.cgbDailyLoadProfile.CheckedChanged += new System.EventHandler(this.cgbDailyLoadProfile_CheckedChanged);
            // 
            // rbDailyLPAllData
            // 
            this.rbDailyLPAllData.AutoSize = true;
            this.rbDailyLPAllData.Location = new System.Drawing.Point(18, 22);
            this.rbDailyLPAllData.Name = "rbDailyLPAllData";
            this.rbDailyLPAllData.Size = new System.Drawing.Size(62, 17);
            this.rbDailyLPAllData.TabIndex = 0;
            this.rbDailyLPAllData.TabStop = true;
            this.rbDailyLPAllData.Text = "All Data";
            this.rbDailyLPAllData.UseVisualStyleBackColor = true;
            this.rbDailyLPAllData.Click += new System.EventHandler(this.rbDailyLPAllData_Click);
            // 
            // lblDailyLPStartDate
            // 
            this.lblDailyLPStartDate.AutoSize = true;
            this.lblDailyLPStartDate.Location = new System.Drawing.Point(98, 70);
            this.lblDailyLPStartDate.Name = "lblDailyLPStartDate";
            this.lblDailyLPStartDate.Size = new System.Drawing.Size(30, 13);
            this.lblDailyLPStartDate.TabIndex = 4;
            this.lblDailyLPStartDate.Text = "From";
            // 
            // rbDailyLPByDate
            // 
            this.rbDailyLPByDate.AutoSize = true;
            this.rbDailyLPByDate.Location = new System.Drawing.Point(18, 68);
            this.rbDailyLPByDate.Name = "rbDailyLPByDate";
            this.rbDailyLPByDate.Size = new System.Drawing.Size(63, 17);
            this.rbDailyLPByDate.TabIndex = 3;
            this.rbDailyLPByDate.TabStop = true;
            this.rbDailyLPByDate.Text = "By Date";
            this.rbDailyLPByDate.UseVisualStyleBackColor = true;
            this.rbDailyLPByDate.Click += new System.EventHandler(this.rbDailyLPByDate_Click);
            // 
            // nudDailyLPDays
            // 
            this.nudDailyLPDays.Location = new System.Drawing.Point(134, 45);
            this.nudDailyLPDays.Maximum = new decimal(new int[] {
            396,
            0,
            0,
            0});
            this.nudDailyLPDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDailyLPDays.Name = "nudDailyLPDays";
            this.nudDailyLPDays.Size = new System.Drawing.Size(50, 20);
            this.nudDailyLPDays.TabIndex = 2;
            this.nudDailyLPDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDailyLPDays.ValueChanged += new System.EventHandler(this.nudDailyLPDays_ValueChanged);
            // 
            // dtpDailyLPStartDate
            // 
            this.dtpDailyLPStartDate.CustomFormat = "dd-MMM-yyyy hh:mm";
            this.dtpDailyLPStartDate.Location = new System.Drawing.Point(134, 66);
            this.dtpDailyLPStartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpDailyLPStartDate.Name = "dtpDailyLPStartDate";
            this.dtpDailyLPStartDate.ShowUpDown = true;
            this.dtpDailyLPStartDate.Size = new System.Drawing.Size(194, 20);
            this.dtpDailyLPStartDate.TabIndex = 5;
            this.dtpDailyLPStartDate.ValueChanged += new System.EventHandler(this.dtpDailyLPStartDate_ValueChanged);
            // 
            // rbDailyLPDays
            // 
            this.rbDailyLPDays.AutoSize = true;
            this.rbDailyLPDays.Location = new System.Drawing.Point(18, 45);
            this.rbDailyLPDays.Name = "rbDailyLPDays";
            this.rbDailyLPDays.Size = new System.Drawing.Size(101, 17);
            this.rbDailyLPDays.TabIndex = 1;
            this.rbDailyLPDays.TabStop = true;
            this.rbDailyLPDays.Text = "Number of Days";
            this.rbDailyLPDays.UseVisualStyleBackColor = true;
            this.rbDailyLPDays.Click += new System.EventHandler(this.rbDailyLPDays_Click);
            // 
            // lblDailyLPEndDate
            // 
            this.lblDailyLPEndDate.AutoSize = true;
            this.lblDailyLPEndDate.Location = new System.Drawing.Point(98, 91);
            this.lblDailyLPEndDate.Name = "lblDailyLPEndDate";
            this.lblDailyLPEndDate.Size = new System.Drawing.Size(20, 13);
            this.lblDailyLPEndDate.TabIndex = 6;
            this.lblDailyLPEndDate.Text = "To";
            // 
            // dtpDailyLPEndDate
            // 
            this.dtpDailyLPEndDate.CustomFormat = "dd-MMM-yyyy hh:mm";
            this.dtpDailyLPEndDate.Location = new System.Drawing.Point(134, 87);
            this.dtpDailyLPEndDate.Name = "dtpDailyLPEndDate";
            this.dtpDailyLPEndDate.ShowUpDown = true;
            this.dtpDailyLPEndDate.Size = new System.Drawing.Size(194, 20);
            this.dtpDailyLPEndDate.TabIndex = 7;
            this.dtpDailyLPEndDate.ValueChanged += new System.EventHandler(this.dtpDailyLPEndDate_ValueChanged);
            // 
            // pnlLoadProfileDataFirst
            // 
            this.pnlLoadProfileDataFirst.Controls.Add(this.cgbLoadProfilePeriod3);
            this.pnlLoadProfileDataFirst.Controls.Add(this.cgbLoadProfilePeriod2);
            this.pnlLoadProfileDataFirst.Controls.Add(this.cgbLoadProfilePeriod1);
            this.pnlLoadProfileDataFirst.Controls.Add(this.cgbLoadProfile);
            this.pnlLoadProfileDataFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLoadProfileDataFirst.Location = new System.Drawing.Point(3, 3);
            this.pnlLoadProfileDataFirst.Name = "pnlLoadProfileDataFirst";
            this.pnlLoadProfileDataFirst.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLoadProfileDataFirst.Size = new System.Drawing.Size(443, 588);
            this.pnlLoadProfileDataFirst.TabIndex = 4;
            // 
            // cgbLoadProfilePeriod3
            // 
            this.cgbLoadProfilePeriod3.Checked = false;
            this.cgbLoadProfilePeriod3.CheckEnabled = true;
            this.cgbLoadProfilePeriod3.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfilePeriod3.CheckVisible = true;
            this.cgbLoadProfilePeriod3.Controls.Add(this.dtpLPPeriod3EndDate);
            this.cgbLoadProfilePeriod3.Controls.Add(this.dtpLPPeriod3StartDate);
            this.cgbLoadProfilePeriod3.Controls.Add(this.rbLPPeriod3AllData);
            this.cgbLoadProfilePeriod3.Controls.Add(this.lblLPPeriod3StartDate);
            this.cgbLoadProfilePeriod3.Controls.Add(this.rbLPPeriod3ByDate);
            this.cgbLoadProfilePeriod3.Controls.Add(this.nudLPPeriod3Days);
            this.cgbLoadProfilePeriod3.Controls.Add(this.rbLPPeriod3Days);
            this.cgbLoadProfilePeriod3.Controls.Add(this.lblLPPeriod3EndDate);
            this.cgbLoadProfilePeriod3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfilePeriod3.Location = new System.Drawing.Point(4, 340);
            this.cgbLoadProfilePeriod3.Name = "cgbLoadProfilePeriod3";
            this.cgbLoadProfilePeriod3.Size = new System.Drawing.Size(435, 112);
            this.cgbLoadProfilePeriod3.TabIndex = 7;
            this.cgbLoadProfilePeriod3.TabStop = false;
            this.cgbLoadProfilePeriod3.Text = "Load Profile 3";
            this.cgbLoadProfilePeriod3.CheckedChanged += new System.EventHandler(this.cgbLoadProfilePeriod3_CheckedChanged);
            // 
            // dtpLPPeriod3EndDate
            // 
            this.dtpLPPeriod3EndDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPPeriod3EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPPeriod3EndDate.Location = new System.Drawing.Point(134, 89);
            this.dtpLPPeriod3EndDate.Name = "dtpLPPeriod3EndDate";
            this.dtpLPPeriod3EndDate.ShowUpDown = true;
            this.dtpLPPeriod3EndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPPeriod3EndDate.TabIndex = 8;
            this.dtpLPPeriod3EndDate.ValueChanged += new System.EventHandler(this.dtpLPPeriod3EndDate_ValueChanged);
            // 
            // dtpLPPeriod3StartDate
            // 
            this.dtpLPPeriod3StartDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPPeriod3StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPPeriod3StartDate.Location = new System.Drawing.Point(134, 68);
            this.dtpLPPeriod3StartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPPeriod3StartDate.Name = "dtpLPPeriod3StartDate";
            this.dtpLPPeriod3StartDate.ShowUpDown = true;
            this.dtpLPPeriod3StartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPPeriod3StartDate.TabIndex = 7;
            this.dtpLPPeriod3StartDate.ValueChanged += new System.EventHandler(this.dtpLPPeriod3StartDate_ValueChanged);
            // 
            // rbLPPeriod3AllData
            // 
            this.rbLPPeriod3AllData.AutoSize = true;
            this.rbLPPeriod3AllData.Location = new System.Drawing.Point(18, 22);
            this.rbLPPeriod3AllData.Name = "rbLPPeriod3AllData";
            this.rbLPPeriod3AllData.Size = new System.Drawing.Size(62, 17);
            this.rbLPPeriod3AllData.TabIndex = 0;
            this.rbLPPeriod3AllData.TabStop = true;
            this.rbLPPeriod3AllData.Text = "All Data";
            this.rbLPPeriod3AllData.UseVisualStyleBackColor = true;
            this.rbLPPeriod3AllData.Click += new System.EventHandler(this.rbLPPeriod3AllData_Click);
            // 
            // lblLPPeriod3StartDate
            // 
            this.lblLPPeriod3StartDate.AutoSize = true;
            this.lblLPPeriod3StartDate.Location = new System.Drawing.Point(98, 70);
            this.lblLPPeriod3StartDate.Name = "lblLPPeriod3StartDate";
            this.lblLPPeriod3StartDate.Size = new System.Drawing.Size(30, 13);
            this.lblLPPeriod3StartDate.TabIndex = 4;
            this.lblLPPeriod3StartDate.Text = "From";
            // 
            // rbLPPeriod3ByDate
            // 
            this.rbLPPeriod3ByDate.AutoSize = true;
            this.rbLPPeriod3ByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPPeriod3ByDate.Name = "rbLPPeriod3ByDate";
            this.rbLPPeriod3ByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPPeriod3ByDate.TabIndex = 3;
            this.rbLPPeriod3ByDate.TabStop = true;
            this.rbLPPeriod3ByDate.Text = "By Date";
            this.rbLPPeriod3ByDate.UseVisualStyleBackColor = true;
            this.rbLPPeriod3ByDate.Click += new System.EventHandler(this.rbLPPeriod3ByDate_Click);
            // 
            // nudLPPeriod3Days
            // 
            this.nudLPPeriod3Days.Location = new System.Drawing.Point(134, 45);
            this.nudLPPeriod3Days.Maximum = new decimal(new int[] {
            731,
            0,
            0,
            0});
            this.nudLPPeriod3Days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPPeriod3Days.Name = "nudLPPeriod3Days";
            this.nudLPPeriod3Days.Size = new System.Drawing.Size(50, 20);
            this.nudLPPeriod3Days.TabIndex = 2;
            this.nudLPPeriod3Days.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPPeriod3Days.ValueChanged += new System.EventHandler(this.nudLPPeriod3Days_ValueChanged);
            // 
            // rbLPPeriod3Days
            // 
            this.rbLPPeriod3Days.AutoSize = true;
            this.rbLPPeriod3Days.Location = new System.Drawing.Point(18, 45);
            this.rbLPPeriod3Days.Name = "rbLPPeriod3Days";
            this.rbLPPeriod3Days.Size = new System.Drawing.Size(101, 17);
            this.rbLPPeriod3Days.TabIndex = 1;
            this.rbLPPeriod3Days.TabStop = true;
            this.rbLPPeriod3Days.Text = "Number of Days";
            this.rbLPPeriod3Days.UseVisualStyleBackColor = true;
            this.rbLPPeriod3Days.Click += new System.EventHandler(this.rbLPPeriod3Days_Click);
            // 
            // lblLPPeriod3EndDate
            // 
            this.lblLPPeriod3EndDate.AutoSize = true;
            this.lblLPPeriod3EndDate.Location = new System.Drawing.Point(98, 91);
            this.lblLPPeriod3EndDate.Name = "lblLPPeriod3EndDate";
            this.lblLPPeriod3EndDate.Size = new System.Drawing.Size(20, 13);
            this.lblLPPeriod3EndDate.TabIndex = 6;
            this.lblLPPeriod3EndDate.Text = "To";
            // 
            // cgbLoadProfilePeriod2
            // 
            this.cgbLoadProfilePeriod2.Checked = false;
            this.cgbLoadProfilePeriod2.CheckEnabled = true;
            this.cgbLoadProfilePeriod2.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfilePeriod2.CheckVisible = true;
            this.cgbLoadProfilePeriod2.Controls.Add(this.rbLPPeriod2AllData);
            this.cgbLoadProfilePeriod2.Controls.Add(this.lblLPPeriod2StartDate);
            this.cgbLoadProfilePeriod2.Controls.Add(this.rbLPPeriod2ByDate);
            this.cgbLoadProfilePeriod2.Controls.Add(this.nudLPPeriod2Days);
            this.cgbLoadProfilePeriod2.Controls.Add(this.dtpLPPeriod2StartDate);
            this.cgbLoadProfilePeriod2.Controls.Add(this.rbLPPeriod2Days);
            this.cgbLoadProfilePeriod2.Controls.Add(this.lblLPPeriod2EndDate);
            this.cgbLoadProfilePeriod2.Controls.Add(this.dtpLPPeriod2EndDate);
            this.cgbLoadProfilePeriod2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfilePeriod2.Location = new System.Drawing.Point(4, 228);
            this.cgbLoadProfilePeriod2.Name = "cgbLoadProfilePeriod2";
            this.cgbLoadProfilePeriod2.Size = new System.Drawing.Size(435, 112);
            this.cgbLoadProfilePeriod2.TabIndex = 5;
            this.cgbLoadProfilePeriod2.TabStop = false;
            this.cgbLoadProfilePeriod2.Text = "Load Profile 2";
            this.cgbLoadProfilePeriod2.CheckedChanged += new System.EventHandler(this.cgbLoadProfilePeriod2_CheckedChanged);
            // 
            // rbLPPeriod2AllData
            // 
            this.rbLPPeriod2AllData.AutoSize = true;
            this.rbLPPeriod2AllData.Location = new System.Drawing.Point(18, 22);
            this.rbLPPeriod2AllData.Name = "rbLPPeriod2AllData";
            this.rbLPPeriod2AllData.Size = new System.Drawing.Size(62, 17);
            this.rbLPPeriod2AllData.TabIndex = 0;
            this.rbLPPeriod2AllData.TabStop = true;
            this.rbLPPeriod2AllData.Text = "All Data";
            this.rbLPPeriod2AllData.UseVisualStyleBackColor = true;
            this.rbLPPeriod2AllData.Click += new System.EventHandler(this.rbLPPeriod2AllData_Click);
            // 
            // lblLPPeriod2StartDate
            // 
            this.lblLPPeriod2StartDate.AutoSize = true;
            this.lblLPPeriod2StartDate.Location = new System.Drawing.Point(98, 70);
            this.lblLPPeriod2StartDate.Name = "lblLPPeriod2StartDate";
            this.lblLPPeriod2StartDate.Size = new System.Drawing.Size(30, 13);
            this.lblLPPeriod2StartDate.TabIndex = 4;
            this.lblLPPeriod2StartDate.Text = "From";
            // 
            // rbLPPeriod2ByDate
            // 
            this.rbLPPeriod2ByDate.AutoSize = true;
            this.rbLPPeriod2ByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPPeriod2ByDate.Name = "rbLPPeriod2ByDate";
            this.rbLPPeriod2ByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPPeriod2ByDate.TabIndex = 3;
            this.rbLPPeriod2ByDate.TabStop = true;
            this.rbLPPeriod2ByDate.Text = "By Date";
            this.rbLPPeriod2ByDate.UseVisualStyleBackColor = true;
            this.rbLPPeriod2ByDate.Click += new System.EventHandler(this.rbLPPeriod2ByDate_Click);
            // 
            // nudLPPeriod2Days
            // 
            this.nudLPPeriod2Days.Location = new System.Drawing.Point(134, 45);
            this.nudLPPeriod2Days.Maximum = new decimal(new int[] {
            93,
            0,
            0,
            0});
            this.nudLPPeriod2Days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPPeriod2Days.Name = "nudLPPeriod2Days";
            this.nudLPPeriod2Days.Size = new System.Drawing.Size(50, 20);
            this.nudLPPeriod2Days.TabIndex = 2;
            this.nudLPPeriod2Days.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPPeriod2Days.ValueChanged += new System.EventHandler(this.nudLPPeriod2Days_ValueChanged);
            // 
            // dtpLPPeriod2StartDate
            // 
            this.dtpLPPeriod2StartDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPPeriod2StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPPeriod2StartDate.Location = new System.Drawing.Point(134, 66);
            this.dtpLPPeriod2StartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPPeriod2StartDate.Name = "dtpLPPeriod2StartDate";
            this.dtpLPPeriod2StartDate.ShowUpDown = true;
            this.dtpLPPeriod2StartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPPeriod2StartDate.TabIndex = 5;
            this.dtpLPPeriod2StartDate.ValueChanged += new System.EventHandler(this.dtpLPPeriod2StartDate_ValueChanged);
            // 
            // rbLPPeriod2Days
            // 
            this.rbLPPeriod2Days.AutoSize = true;
            this.rbLPPeriod2Days.Location = new System.Drawing.Point(18, 45);
            this.rbLPPeriod2Days.Name = "rbLPPeriod2Days";
            this.rbLPPeriod2Days.Size = new System.Drawing.Size(101, 17);
            this.rbLPPeriod2Days.TabIndex = 1;
            this.rbLPPeriod2Days.TabStop = true;
            this.rbLPPeriod2Days.Text = "Number of Days";
            this.rbLPPeriod2Days.UseVisualStyleBackColor = true;
            this.rbLPPeriod2Days.Click += new System.EventHandler(this.rbLPPeriod2Days_Click);
            // 
            // lblLPPeriod2EndDate
            // 
            this.lblLPPeriod2EndDate.AutoSize = true;
            this.lblLPPeriod2EndDate.Location = new System.Drawing.Point(98, 91);
            this.lblLPPeriod2EndDate.Name = "lblLPPeriod2EndDate";
            this.lblLPPeriod2EndDate.Size = new System.Drawing.Size(20, 13);
            this.lblLPPeriod2EndDate.TabIndex = 6;
            this.lblLPPeriod2EndDate.Text = "To";
            // 
            // dtpLPPeriod2EndDate
            // 
            this.dtpLPPeriod2EndDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPPeriod2EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPPeriod2EndDate.Location = new System.Drawing.Point(134, 87);
            this.dtpLPPeriod2EndDate.Name = "dtpLPPeriod2EndDate";
            this.dtpLPPeriod2EndDate.ShowUpDown = true;
            this.dtpLPPeriod2EndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPPeriod2EndDate.TabIndex = 7;
            this.dtpLPPeriod2EndDate.ValueChanged += new System.EventHandler(this.dtpLPPeriod2EndDate_ValueChanged);
            // 
            // cgbLoadProfilePeriod1
            // 
            this.cgbLoadProfilePeriod1.Checked = false;
            this.cgbLoadProfilePeriod1.CheckEnabled = true;
            this.cgbLoadProfilePeriod1.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfilePeriod1.CheckVisible = true;
            this.cgbLoadProfilePeriod1.Controls.Add(this.rbLPPeriod1AllData);
            this.cgbLoadProfilePeriod1.Controls.Add(this.lblLPPeriod1StartDate);
            this.cgbLoadProfilePeriod1.Controls.Add(this.rbLPPeriod1ByDate);
            this.cgbLoadProfilePeriod1.Controls.Add(this.nudLPPeriod1Days);
            this.cgbLoadProfilePeriod1.Controls.Add(this.dtpLPPeriod1StartDate);
            this.cgbLoadProfilePeriod1.Controls.Add(this.rbLPPeriod1Days);
            this.cgbLoadProfilePeriod1.Controls.Add(this.lblLPPeriod1EndDate);
            this.cgbLoadProfilePeriod1.Controls.Add(this.dtpLPPeriod1EndDate);
            this.cgbLoadProfilePeriod1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfilePeriod1.Location = new System.Drawing.Point(4, 116);
            this.cgbLoadProfilePeriod1.Name = "cgbLoadProfilePeriod1";
            this.cgbLoadProfilePeriod1.Size = new System.Drawing.Size(435, 112);
            this.cgbLoadProfilePeriod1.TabIndex = 4;
            this.cgbLoadProfilePeriod1.TabStop = false;
            this.cgbLoadProfilePeriod1.Text = "Load Profile 1";
            this.cgbLoadProfilePeriod1.CheckedChanged += new System.EventHandler(this.cgbLoadProfilePeriod1_CheckedChanged);
            // 
            // rbLPPeriod1AllData
            // 
            this.rbLPPeriod1AllData.AutoSize = true;
            this.rbLPPeriod1AllData.Location = new System.Drawing.Point(18, 22);
            this.rbLPPeriod1AllData.Name = "rbLPPeriod1AllData";
            this.rbLPPeriod1AllData.Size = new System.Drawing.Size(62, 17);
            this.rbLPPeriod1AllData.TabIndex = 0;
            this.rbLPPeriod1AllData.TabStop = true;
            this.rbLPPeriod1AllData.Text = "All Data";
            this.rbLPPeriod1AllData.UseVisualStyleBackColor = true;
            this.rbLPPeriod1AllData.Click += new System.EventHandler(this.rbLPPeriod1AllData_Click);
            // 
            // lblLPPeriod1StartDate
            // 
            this.lblLPPeriod1StartDate.AutoSize = true;
            this.lblLPPeriod1StartDate.Location = new System.Drawing.Point(98, 70);
            this.lblLPPeriod1StartDate.Name = "lblLPPeriod1StartDate";
            this.lblLPPeriod1StartDate.Size = new System.Drawing.Size(30, 13);
            this.lblLPPeriod1StartDate.TabIndex = 4;
            this.lblLPPeriod1StartDate.Text = "From";
            // 
            // rbLPPeriod1ByDate
            // 
            this.rbLPPeriod1ByDate.AutoSize = true;
            this.rbLPPeriod1ByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPPeriod1ByDate.Name = "rbLPPeriod1ByDate";
            this.rbLPPeriod1ByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPPeriod1ByDate.TabIndex = 3;
            this.rbLPPeriod1ByDate.TabStop = true;
            this.rbLPPeriod1ByDate.Text = "By Date";
            this.rbLPPeriod1ByDate.UseVisualStyleBackColor = true;
            this.rbLPPeriod1ByDate.Click += new System.EventHandler(this.rbLPPeriod1ByDate_Click);
            // 
            // nudLPPeriod1Days
            // 
            this.nudLPPeriod1Days.Location = new System.Drawing.Point(134, 45);
            this.nudLPPeriod1Days.Maximum = new decimal(new int[] {
            396,
            0,
            0,
            0});
            this.nudLPPeriod1Days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPPeriod1Days.Name = "nudLPPeriod1Days";
            this.nudLPPeriod1Days.Size = new System.Drawing.Size(50, 20);
            this.nudLPPeriod1Days.TabIndex = 2;
            this.nudLPPeriod1Days.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPPeriod1Days.ValueChanged += new System.EventHandler(this.nudLPPeriod1Days_ValueChanged);
            // 
            // dtpLPPeriod1StartDate
            // 
            this.dtpLPPeriod1StartDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPPeriod1StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPPeriod1StartDate.Location = new System.Drawing.Point(134, 66);
            this.dtpLPPeriod1StartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPPeriod1StartDate.Name = "dtpLPPeriod1StartDate";
            this.dtpLPPeriod1StartDate.ShowUpDown = true;
            this.dtpLPPeriod1StartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPPeriod1StartDate.TabIndex = 5;
            this.dtpLPPeriod1StartDate.ValueChanged += new System.EventHandler(this.dtpLPPeriod1StartDate_ValueChanged);
            // 
            // rbLPPeriod1Days
            // 
            this.rbLPPeriod1Days.AutoSize = true;
            this.rbLPPeriod1Days.Location = new System.Drawing.Point(18, 45);
            this.rbLPPeriod1Days.Name = "rbLPPeriod1Days";
            this.rbLPPeriod1Days.Size = new System.Drawing.Size(101, 17);
            this.rbLPPeriod1Days.TabIndex = 1;
            this.rbLPPeriod1Days.TabStop = true;
            this.rbLPPeriod1Days.Text = "Number of Days";
            this.rbLPPeriod1Days.UseVisualStyleBackColor = true;
            this.rbLPPeriod1Days.Click += new System.EventHandler(this.rbLPPeriod1Days_Click);
            // 
            // lblLPPeriod1EndDate
            // 
            this.lblLPPeriod1EndDate.AutoSize = true;
            this.lblLPPeriod1EndDate.Location = new System.Drawing.Point(98, 91);
            this.lblLPPeriod1EndDate.Name = "lblLPPeriod1EndDate";
            this.lblLPPeriod1EndDate.Size = new System.Drawing.Size(20, 13);
            this.lblLPPeriod1EndDate.TabIndex = 6;
            this.lblLPPeriod1EndDate.Text = "To";
            // 
            // dtpLPPeriod1EndDate
            // 
            this.dtpLPPeriod1EndDate.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtpLPPeriod1EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLPPeriod1EndDate.Location = new System.Drawing.Point(134, 87);
            this.dtpLPPeriod1EndDate.Name = "dtpLPPeriod1EndDate";
            this.dtpLPPeriod1EndDate.ShowUpDown = true;
            this.dtpLPPeriod1EndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpLPPeriod1EndDate.TabIndex = 7;
            this.dtpLPPeriod1EndDate.ValueChanged += new System.EventHandler(this.dtpLPPeriod1EndDate_ValueChanged);
            // 
            // cgbLoadProfile
            // 
            this.cgbLoadProfile.Checked = false;
            this.cgbLoadProfile.CheckEnabled = true;
            this.cgbLoadProfile.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadProfile.CheckVisible = true;
            this.cgbLoadProfile.Controls.Add(this.rbLPAll);
            this.cgbLoadProfile.Controls.Add(this.lblLPDateFrom);
            this.cgbLoadProfile.Controls.Add(this.rbLPByDate);
            this.cgbLoadProfile.Controls.Add(this.nudLPDays);
            this.cgbLoadProfile.Controls.Add(this.dtpLPByDateFrom);
            this.cgbLoadProfile.Controls.Add(this.rbLPDays);
            this.cgbLoadProfile.Controls.Add(this.dtpLPByDateTo);
            this.cgbLoadProfile.Controls.Add(this.lblLPDateTo);
            this.cgbLoadProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLoadProfile.Location = new System.Drawing.Point(4, 4);
            this.cgbLoadProfile.Name = "cgbLoadProfile";
            this.cgbLoadProfile.Size = new System.Drawing.Size(435, 112);
            this.cgbLoadProfile.TabIndex = 1;
            this.cgbLoadProfile.TabStop = false;
            this.cgbLoadProfile.Text = "Load Profile Data";
            this.cgbLoadProfile.CheckedChanged += new System.EventHandler(this.cgbLoadProfile_CheckedChanged);
            // 
            // rbLPAll
            // 
            this.rbLPAll.AutoSize = true;
            this.rbLPAll.Location = new System.Drawing.Point(18, 22);
            this.rbLPAll.Name = "rbLPAll";
            this.rbLPAll.Size = new System.Drawing.Size(62, 17);
            this.rbLPAll.TabIndex = 0;
            this.rbLPAll.TabStop = true;
            this.rbLPAll.Text = "All Data";
            this.rbLPAll.UseVisualStyleBackColor = true;
            this.rbLPAll.Click += new System.EventHandler(this.rbLPAll_Click);
            // 
            // lblLPDateFrom
            // 
            this.lblLPDateFrom.AutoSize = true;
            this.lblLPDateFrom.Location = new System.Drawing.Point(98, 70);
            this.lblLPDateFrom.Name = "lblLPDateFrom";
            this.lblLPDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblLPDateFrom.TabIndex = 4;
            this.lblLPDateFrom.Text = "From";
            // 
            // rbLPByDate
            // 
            this.rbLPByDate.AutoSize = true;
            this.rbLPByDate.Location = new System.Drawing.Point(18, 68);
            this.rbLPByDate.Name = "rbLPByDate";
            this.rbLPByDate.Size = new System.Drawing.Size(63, 17);
            this.rbLPByDate.TabIndex = 3;
            this.rbLPByDate.TabStop = true;
            this.rbLPByDate.Text = "By Date";
            this.rbLPByDate.UseVisualStyleBackColor = true;
            this.rbLPByDate.Click += new System.EventHandler(this.rbLPByDate_Click);
            // 
            // nudLPDays
            // 
            this.nudLPDays.Location = new System.Drawing.Point(134, 45);
            this.nudLPDays.Maximum = new decimal(new int[] {
            396,
            0,
            0,
            0});
            this.nudLPDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPDays.Name = "nudLPDays";
            this.nudLPDays.Size = new System.Drawing.Size(50, 20);
            this.nudLPDays.TabIndex = 2;
            this.nudLPDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLPDays.ValueChanged += new System.EventHandler(this.nudLPDays_ValueChanged);
            // 
            // dtpLPByDateFrom
            // 
            this.dtpLPByDateFrom.Location = new System.Drawing.Point(134, 66);
            this.dtpLPByDateFrom.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpLPByDateFrom.Name = "dtpLPByDateFrom";
            this.dtpLPByDateFrom.ShowUpDown = true;
            this.dtpLPByDateFrom.Size = new System.Drawing.Size(159, 20);
            this.dtpLPByDateFrom.TabIndex = 5;
            this.dtpLPByDateFrom.ValueChanged += new System.EventHandler(this.dtpLPByDateFrom_ValueChanged);
            // 
            // rbLPDays
            // 
            this.rbLPDays.AutoSize = true;
            this.rbLPDays.Location = new System.Drawing.Point(18, 45);
            this.rbLPDays.Name = "rbLPDays";
            this.rbLPDays.Size = new System.Drawing.Size(101, 17);
            this.rbLPDays.TabIndex = 1;
            this.rbLPDays.TabStop = true;
            this.rbLPDays.Text = "Number of Days";
            this.rbLPDays.UseVisualStyleBackColor = true;
            this.rbLPDays.Click += new System.EventHandler(this.rbLPDays_Click);
            // 
            // dtpLPByDateTo
            // 
            this.dtpLPByDateTo.Location = new System.Drawing.Point(134, 87);
            this.dtpLPByDateTo.Name = "dtpLPByDateTo";
            this.dtpLPByDateTo.ShowUpDown = true;
            this.dtpLPByDateTo.Size = new System.Drawing.Size(159, 20);
            this.dtpLPByDateTo.TabIndex = 7;
            this.dtpLPByDateTo.ValueChanged += new System.EventHandler(this.dtpLPByDateTo_ValueChanged);
            // 
            // lblLPDateTo
            // 
            this.lblLPDateTo.AutoSize = true;
            this.lblLPDateTo.Location = new System.Drawing.Point(98, 91);
            this.lblLPDateTo.Name = "lblLPDateTo";
            this.lblLPDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblLPDateTo.TabIndex = 6;
            this.lblLPDateTo.Text = "To";
            // 
            // tbpBillingRead
            // 
            this.tbpBillingRead.BackColor = System.Drawing.SystemColors.Control;
            this.tbpBillingRead.Controls.Add(this.pnlBilling);
            this.tbpBillingRead.Location = new System.Drawing.Point(4, 22);
            this.tbpBillingRead.Name = "tbpBillingRead";
            this.tbpBillingRead.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBillingRead.Size = new System.Drawing.Size(930, 594);
            this.tbpBillingRead.TabIndex = 2;
            this.tbpBillingRead.Text = "Billing";
            // 
            // pnlBilling
            // 
            this.pnlBilling.Controls.Add(this.cgbFinancialSnapshots);
            this.pnlBilling.Controls.Add(this.cgbDailyFinancialBilling);
            this.pnlBilling.Controls.Add(this.cgbHistoricalFinancial);
            this.pnlBilling.Controls.Add(this.cgbMonthlyBilling);
            this.pnlBilling.Controls.Add(this.cgbDailyBilling);
            this.pnlBilling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBilling.Location = new System.Drawing.Point(3, 3);
            this.pnlBilling.Name = "pnlBilling";
            this.pnlBilling.Padding = new System.Windows.Forms.Padding(4);
            this.pnlBilling.Size = new System.Drawing.Size(924, 588);
            this.pnlBilling.TabIndex = 0;
            // 
            // cgbFinancialSnapshots
            // 
            this.cgbFinancialSnapshots.Checked = false;
            this.cgbFinancialSnapshots.CheckEnabled = true;
            this.cgbFinancialSnapshots.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbFinancialSnapshots.CheckVisible = true;
            this.cgbFinancialSnapshots.Controls.Add(this.rdbFinancialSnapshotsAllData);
            this.cgbFinancialSnapshots.Controls.Add(this.rdbFinancialSnapshotsByDate);
            this.cgbFinancialSnapshots.Controls.Add(this.lblFinancialSnapshotsTo);
            this.cgbFinancialSnapshots.Controls.Add(this.lblFinancialSnapshotsFrom);
            this.cgbFinancialSnapshots.Controls.Add(this.dtpFinancialSnapshotsStartDate);
            this.cgbFinancialSnapshots.Controls.Add(this.dtpFinancialSnapshotsEndDate);
            this.cgbFinancialSnapshots.Controls.Add(this.nudFinancialSnapshotsSets);
            this.cgbFinancialSnapshots.Controls.Add(this.rdbFinancialSnapshotsSets);
            this.cgbFinancialSnapshots.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbFinancialSnapshots.Location = new System.Drawing.Point(4, 453);
            this.cgbFinancialSnapshots.Name = "cgbFinancialSnapshots";
            this.cgbFinancialSnapshots.Size = new System.Drawing.Size(916, 118);
            this.cgbFinancialSnapshots.TabIndex = 14;
            this.cgbFinancialSnapshots.TabStop = false;
            this.cgbFinancialSnapshots.Text = "Financial Snapshots";
            this.cgbFinancialSnapshots.CheckedChanged += new System.EventHandler(this.cgbFinancialSnapshots_CheckedChanged);
            // 
            // rdbFinancialSnapshotsAllData
            // 
            this.rdbFinancialSnapshotsAllData.AutoSize = true;
            this.rdbFinancialSnapshotsAllData.Location = new System.Drawing.Point(18, 22);
            this.rdbFinancialSnapshotsAllData.Name = "rdbFinancialSnapshotsAllData";
            this.rdbFinancialSnapshotsAllData.Size = new System.Drawing.Size(62, 17);
            this.rdbFinancialSnapshotsAllData.TabIndex = 0;
            this.rdbFinancialSnapshotsAllData.TabStop = true;
            this.rdbFinancialSnapshotsAllData.Text = "All Data";
            this.rdbFinancialSnapshotsAllData.UseVisualStyleBackColor = true;
            this.rdbFinancialSnapshotsAllData.CheckedChanged += new System.EventHandler(this.rdbFinancialSnapshotsAllData_Click);
            this.rdbFinancialSnapshotsAllData.Click += new System.EventHandler(this.rdbFinancialSnapshotsAllData_Click);
            // 
            // rdbFinancialSnapshotsByDate
            // 
            this.rdbFinancialSnapshotsByDate.AutoSize = true;
            this.rdbFinancialSnapshotsByDate.Location = new System.Drawing.Point(18, 45);
            this.rdbFinancialSnapshotsByDate.Name = "rdbFinancialSnapshotsByDate";
            this.rdbFinancialSnapshotsByDate.Size = new System.Drawing.Size(63, 17);
            this.rdbFinancialSnapshotsByDate.TabIndex = 1;
            this.rdbFinancialSnapshotsByDate.TabStop = true;
            this.rdbFinancialSnapshotsByDate.Text = "By Date";
            this.rdbFinancialSnapshotsByDate.UseVisualStyleBackColor = true;
            this.rdbFinancialSnapshotsByDate.CheckedChanged += new System.EventHandler(this.rdbFinancialSnapshotsByDate_Click);
            this.rdbFinancialSnapshotsByDate.Click += new System.EventHandler(this.rdbFinancialSnapshotsByDate_Click);
            // 
            // lblFinancialSnapshotsTo
            // 
            this.lblFinancialSnapshotsTo.AutoSize = true;
            this.lblFinancialSnapshotsTo.Location = new System.Drawing.Point(98, 68);
            this.lblFinancialSnapshotsTo.Name = "lblFinancialSnapshotsTo";
            this.lblFinancialSnapshotsTo.Size = new System.Drawing.Size(20, 13);
            this.lblFinancialSnapshotsTo.TabIndex = 4;
            this.lblFinancialSnapshotsTo.Text = "To";
            // 
            // lblFinancialSnapshotsFrom
            // 
            this.lblFinancialSnapshotsFrom.AutoSize = true;
            this.lblFinancialSnapshotsFrom.Location = new System.Drawing.Point(98, 47);
            this.lblFinancialSnapshotsFrom.Name = "lblFinancialSnapshotsFrom";
            this.lblFinancialSnapshotsFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFinancialSnapshotsFrom.TabIndex = 2;
            this.lblFinancialSnapshotsFrom.Text = "From";
            // 
            // dtpFinancialSnapshotsStartDate
            // 
            this.dtpFinancialSnapshotsStartDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpFinancialSnapshotsStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinancialSnapshotsStartDate.Location = new System.Drawing.Point(134, 42);
            this.dtpFinancialSnapshotsStartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpFinancialSnapshotsStartDate.Name = "dtpFinancialSnapshotsStartDate";
            this.dtpFinancialSnapshotsStartDate.ShowUpDown = true;
            this.dtpFinancialSnapshotsStartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpFinancialSnapshotsStartDate.TabIndex = 3;
            this.dtpFinancialSnapshotsStartDate.ValueChanged += new System.EventHandler(this.dtpFinancialSnapshotsStartDate_ValueChanged);
            // 
            // dtpFinancialSnapshotsEndDate
            // 
            this.dtpFinancialSnapshotsEndDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpFinancialSnapshotsEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinancialSnapshotsEndDate.Location = new System.Drawing.Point(134, 63);
            this.dtpFinancialSnapshotsEndDate.Name = "dtpFinancialSnapshotsEndDate";
            this.dtpFinancialSnapshotsEndDate.ShowUpDown = true;
            this.dtpFinancialSnapshotsEndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpFinancialSnapshotsEndDate.TabIndex = 5;
            this.dtpFinancialSnapshotsEndDate.ValueChanged += new System.EventHandler(this.dtpFinancialSnapshotsEndDate_ValueChanged);
            // 
            // nudFinancialSnapshotsSets
            // 
            this.nudFinancialSnapshotsSets.Location = new System.Drawing.Point(134, 87);
            this.nudFinancialSnapshotsSets.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudFinancialSnapshotsSets.Name = "nudFinancialSnapshotsSets";
            this.nudFinancialSnapshotsSets.Size = new System.Drawing.Size(50, 20);
            this.nudFinancialSnapshotsSets.TabIndex = 7;
            this.nudFinancialSnapshotsSets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFinancialSnapshotsSets.Visible = false;
            this.nudFinancialSnapshotsSets.ValueChanged += new System.EventHandler(this.nudFinancialSnapshotsSets_ValueChanged);
            // 
            // rdbFinancialSnapshotsSets
            // 
            this.rdbFinancialSnapshotsSets.AutoSize = true;
            this.rdbFinancialSnapshotsSets.Location = new System.Drawing.Point(18, 87);
            this.rdbFinancialSnapshotsSets.Name = "rdbFinancialSnapshotsSets";
            this.rdbFinancialSnapshotsSets.Size = new System.Drawing.Size(98, 17);
            this.rdbFinancialSnapshotsSets.TabIndex = 6;
            this.rdbFinancialSnapshotsSets.TabStop = true;
            this.rdbFinancialSnapshotsSets.Text = "Number of Sets";
            this.rdbFinancialSnapshotsSets.UseVisualStyleBackColor = true;
            this.rdbFinancialSnapshotsSets.Visible = false;
            this.rdbFinancialSnapshotsSets.CheckedChanged += new System.EventHandler(this.rdbFinancialSnapshotsSets_CheckedChanged);
            this.rdbFinancialSnapshotsSets.Click += new System.EventHandler(this.rdbFinancialSnapshotsSets_Click);
            // 
            // cgbDailyFinancialBilling
            // 
            this.cgbDailyFinancialBilling.Checked = false;
            this.cgbDailyFinancialBilling.CheckEnabled = true;
            this.cgbDailyFinancialBilling.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDailyFinancialBilling.CheckVisible = true;
            this.cgbDailyFinancialBilling.Controls.Add(this.rdbDailyFinancialBillingAllData);
            this.cgbDailyFinancialBilling.Controls.Add(this.rdbDailyFinancialByDate);
            this.cgbDailyFinancialBilling.Controls.Add(this.lblDailyFinancialBillingEndDate);
            this.cgbDailyFinancialBilling.Controls.Add(this.lblDailyFinancialBillingStartDate);
            this.cgbDailyFinancialBilling.Controls.Add(this.dtpDailyFinancialBillingStartDate);
            this.cgbDailyFinancialBilling.Controls.Add(this.dtpDailyFinancialBillingEndDate);
            this.cgbDailyFinancialBilling.Controls.Add(this.nudDailyFinancialSets);
            this.cgbDailyFinancialBilling.Controls.Add(this.rdbDailyFinancialBillingSets);
            this.cgbDailyFinancialBilling.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbDailyFinancialBilling.Location = new System.Drawing.Point(4, 364);
            this.cgbDailyFinancialBilling.Name = "cgbDailyFinancialBilling";
            this.cgbDailyFinancialBilling.Size = new System.Drawing.Size(916, 89);
            this.cgbDailyFinancialBilling.TabIndex = 12;
            this.cgbDailyFinancialBilling.TabStop = false;
            this.cgbDailyFinancialBilling.Text = "Daily Financial Billing";
            this.cgbDailyFinancialBilling.CheckedChanged += new System.EventHandler(this.cgbDailyFinancialBilling_CheckedChanged);
            // 
            // rdbDailyFinancialBillingAllData
            // 
            this.rdbDailyFinancialBillingAllData.AutoSize = true;
            this.rdbDailyFinancialBillingAllData.Location = new System.Drawing.Point(18, 22);
            this.rdbDailyFinancialBillingAllData.Name = "rdbDailyFinancialBillingAllData";
            this.rdbDailyFinancialBillingAllData.Size = new System.Drawing.Size(62, 17);
            this.rdbDailyFinancialBillingAllData.TabIndex = 0;
            this.rdbDailyFinancialBillingAllData.TabStop = true;
            this.rdbDailyFinancialBillingAllData.Text = "All Data";
            this.rdbDailyFinancialBillingAllData.UseVisualStyleBackColor = true;
            this.rdbDailyFinancialBillingAllData.CheckedChanged += new System.EventHandler(this.rdbDailyFinancialBillingAllData_CheckedChanged);
            // 
            // rdbDailyFinancialByDate
            // 
            this.rdbDailyFinancialByDate.AutoSize = true;
            this.rdbDailyFinancialByDate.Location = new System.Drawing.Point(18, 45);
            this.rdbDailyFinancialByDate.Name = "rdbDailyFinancialByDate";
            this.rdbDailyFinancialByDate.Size = new System.Drawing.Size(63, 17);
            this.rdbDailyFinancialByDate.TabIndex = 1;
            this.rdbDailyFinancialByDate.TabStop = true;
            this.rdbDailyFinancialByDate.Text = "By Date";
            this.rdbDailyFinancialByDate.UseVisualStyleBackColor = true;
            this.rdbDailyFinancialByDate.CheckedChanged += new System.EventHandler(this.rdbDailyFinancialByDate_CheckedChanged);
            // 
            // lblDailyFinancialBillingEndDate
            // 
            this.lblDailyFinancialBillingEndDate.AutoSize = true;
            this.lblDailyFinancialBillingEndDate.Location = new System.Drawing.Point(98, 68);
            this.lblDailyFinancialBillingEndDate.Name = "lblDailyFinancialBillingEndDate";
            this.lblDailyFinancialBillingEndDate.Size = new System.Drawing.Size(20, 13);
            this.lblDailyFinancialBillingEndDate.TabIndex = 4;
            this.lblDailyFinancialBillingEndDate.Text = "To";
            // 
            // lblDailyFinancialBillingStartDate
            // 
            this.lblDailyFinancialBillingStartDate.AutoSize = true;
            this.lblDailyFinancialBillingStartDate.Location = new System.Drawing.Point(98, 47);
            this.lblDailyFinancialBillingStartDate.Name = "lblDailyFinancialBillingStartDate";
            this.lblDailyFinancialBillingStartDate.Size = new System.Drawing.Size(30, 13);
            this.lblDailyFinancialBillingStartDate.TabIndex = 2;
            this.lblDailyFinancialBillingStartDate.Text = "From";
            // 
            // dtpDailyFinancialBillingStartDate
            // 
            this.dtpDailyFinancialBillingStartDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDailyFinancialBillingStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDailyFinancialBillingStartDate.Location = new System.Drawing.Point(134, 42);
            this.dtpDailyFinancialBillingStartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpDailyFinancialBillingStartDate.Name = "dtpDailyFinancialBillingStartDate";
            this.dtpDailyFinancialBillingStartDate.ShowUpDown = true;
            this.dtpDailyFinancialBillingStartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpDailyFinancialBillingStartDate.TabIndex = 3;
            this.dtpDailyFinancialBillingStartDate.ValueChanged += new System.EventHandler(this.dtpDailyFinancialBillingStartDate_ValueChanged);
            // 
            // dtpDailyFinancialBillingEndDate
            // 
            this.dtpDailyFinancialBillingEndDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDailyFinancialBillingEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDailyFinancialBillingEndDate.Location = new System.Drawing.Point(134, 63);
            this.dtpDailyFinancialBillingEndDate.Name = "dtpDailyFinancialBillingEndDate";
            this.dtpDailyFinancialBillingEndDate.ShowUpDown = true;
            this.dtpDailyFinancialBillingEndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpDailyFinancialBillingEndDate.TabIndex = 5;
            this.dtpDailyFinancialBillingEndDate.ValueChanged += new System.EventHandler(this.dtpDailyFinancialBillingEndDate_ValueChanged);
            // 
            // nudDailyFinancialSets
            // 
            this.nudDailyFinancialSets.Location = new System.Drawing.Point(134, 87);
            this.nudDailyFinancialSets.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudDailyFinancialSets.Name = "nudDailyFinancialSets";
            this.nudDailyFinancialSets.Size = new System.Drawing.Size(50, 20);
            this.nudDailyFinancialSets.TabIndex = 7;
            this.nudDailyFinancialSets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDailyFinancialSets.Visible = false;
            // 
            // rdbDailyFinancialBillingSets
            // 
            this.rdbDailyFinancialBillingSets.AutoSize = true;
            this.rdbDailyFinancialBillingSets.Location = new System.Drawing.Point(18, 87);
            this.rdbDailyFinancialBillingSets.Name = "rdbDailyFinancialBillingSets";
            this.rdbDailyFinancialBillingSets.Size = new System.Drawing.Size(98, 17);
            this.rdbDailyFinancialBillingSets.TabIndex = 6;
            this.rdbDailyFinancialBillingSets.TabStop = true;
            this.rdbDailyFinancialBillingSets.Text = "Number of Sets";
            this.rdbDailyFinancialBillingSets.UseVisualStyleBackColor = true;
            this.rdbDailyFinancialBillingSets.Visible = false;
            this.rdbDailyFinancialBillingSets.CheckedChanged += new System.EventHandler(this.rdbDailyFinancialBillingSets_CheckedChanged);
            // 
            // cgbHistoricalFinancial
            // 
            this.cgbHistoricalFinancial.Checked = false;
            this.cgbHistoricalFinancial.CheckEnabled = true;
            this.cgbHistoricalFinancial.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbHistoricalFinancial.CheckVisible = true;
            this.cgbHistoricalFinancial.Controls.Add(this.rdbHistoricalFinancialAllData);
            this.cgbHistoricalFinancial.Controls.Add(this.rdbHistoricalFinancialByDate);
            this.cgbHistoricalFinancial.Controls.Add(this.lblHistoricalFinancialEndDate);
            this.cgbHistoricalFinancial.Controls.Add(this.lblHistoricalFinancialStartDate);
            this.cgbHistoricalFinancial.Controls.Add(this.cmbHistoricalFinancialEndDate);
            this.cgbHistoricalFinancial.Controls.Add(this.cmbHistoricalFinancialStartDate);
            this.cgbHistoricalFinancial.Controls.Add(this.nudHistoricalFinancialSets);
            this.cgbHistoricalFinancial.Controls.Add(this.rdbHistoricalFinancialSets);
            this.cgbHistoricalFinancial.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbHistoricalFinancial.Location = new System.Drawing.Point(4, 240);
            this.cgbHistoricalFinancial.Name = "cgbHistoricalFinancial";
            this.cgbHistoricalFinancial.Size = new System.Drawing.Size(916, 124);
            this.cgbHistoricalFinancial.TabIndex = 11;
            this.cgbHistoricalFinancial.TabStop = false;
            this.cgbHistoricalFinancial.Text = "Monthly Billing";
            this.cgbHistoricalFinancial.CheckedChanged += new System.EventHandler(this.cgbHistoricalFinancial_CheckedChanged);
            // 
            // rdbHistoricalFinancialAllData
            // 
            this.rdbHistoricalFinancialAllData.AutoSize = true;
            this.rdbHistoricalFinancialAllData.Location = new System.Drawing.Point(18, 22);
            this.rdbHistoricalFinancialAllData.Name = "rdbHistoricalFinancialAllData";
            this.rdbHistoricalFinancialAllData.Size = new System.Drawing.Size(62, 17);
            this.rdbHistoricalFinancialAllData.TabIndex = 0;
            this.rdbHistoricalFinancialAllData.TabStop = true;
            this.rdbHistoricalFinancialAllData.Text = "All Data";
            this.rdbHistoricalFinancialAllData.UseVisualStyleBackColor = true;
            this.rdbHistoricalFinancialAllData.CheckedChanged += new System.EventHandler(this.rdbHistoricalFinancialAllData_Click);
            // 
            // rdbHistoricalFinancialByDate
            // 
            this.rdbHistoricalFinancialByDate.AutoSize = true;
            this.rdbHistoricalFinancialByDate.Location = new System.Drawing.Point(18, 45);
            this.rdbHistoricalFinancialByDate.Name = "rdbHistoricalFinancialByDate";
            this.rdbHistoricalFinancialByDate.Size = new System.Drawing.Size(63, 17);
            this.rdbHistoricalFinancialByDate.TabIndex = 1;
            this.rdbHistoricalFinancialByDate.TabStop = true;
            this.rdbHistoricalFinancialByDate.Text = "By Date";
            this.rdbHistoricalFinancialByDate.UseVisualStyleBackColor = true;
            this.rdbHistoricalFinancialByDate.CheckedChanged += new System.EventHandler(this.rdbHistoricalFinancialByDate_Click);
            // 
            // lblHistoricalFinancialEndDate
            // 
            this.lblHistoricalFinancialEndDate.AutoSize = true;
            this.lblHistoricalFinancialEndDate.Location = new System.Drawing.Point(98, 68);
            this.lblHistoricalFinancialEndDate.Name = "lblHistoricalFinancialEndDate";
            this.lblHistoricalFinancialEndDate.Size = new System.Drawing.Size(20, 13);
            this.lblHistoricalFinancialEndDate.TabIndex = 4;
            this.lblHistoricalFinancialEndDate.Text = "To";
            // 
            // lblHistoricalFinancialStartDate
            // 
            this.lblHistoricalFinancialStartDate.AutoSize = true;
            this.lblHistoricalFinancialStartDate.Location = new System.Drawing.Point(98, 47);
            this.lblHistoricalFinancialStartDate.Name = "lblHistoricalFinancialStartDate";
            this.lblHistoricalFinancialStartDate.Size = new System.Drawing.Size(30, 13);
            this.lblHistoricalFinancialStartDate.TabIndex = 2;
            this.lblHistoricalFinancialStartDate.Text = "From";
            // 
            // cmbHistoricalFinancialEndDate
            // 
            this.cmbHistoricalFinancialEndDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHistoricalFinancialEndDate.FormattingEnabled = true;
            this.cmbHistoricalFinancialEndDate.Location = new System.Drawing.Point(134, 65);
            this.cmbHistoricalFinancialEndDate.Name = "cmbHistoricalFinancialEndDate";
            this.cmbHistoricalFinancialEndDate.ReadOnly = false;
            this.cmbHistoricalFinancialEndDate.Size = new System.Drawing.Size(159, 21);
            this.cmbHistoricalFinancialEndDate.TabIndex = 5;
            this.cmbHistoricalFinancialEndDate.SelectedIndexChanged += new System.EventHandler(this.cmbHistoricalFinancialEndDate_SelectedIndexChanged);
            // 
            // cmbHistoricalFinancialStartDate
            // 
            this.cmbHistoricalFinancialStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHistoricalFinancialStartDate.FormattingEnabled = true;
            this.cmbHistoricalFinancialStartDate.Location = new System.Drawing.Point(134, 43);
            this.cmbHistoricalFinancialStartDate.Name = "cmbHistoricalFinancialStartDate";
            this.cmbHistoricalFinancialStartDate.ReadOnly = false;
            this.cmbHistoricalFinancialStartDate.Size = new System.Drawing.Size(159, 21);
            this.cmbHistoricalFinancialStartDate.TabIndex = 3;
            this.cmbHistoricalFinancialStartDate.SelectedIndexChanged += new System.EventHandler(this.cmbHistoricalFinancialStartDate_SelectedIndexChanged);
            // 
            // nudHistoricalFinancialSets
            // 
            this.nudHistoricalFinancialSets.Location = new System.Drawing.Point(134, 87);
            this.nudHistoricalFinancialSets.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudHistoricalFinancialSets.Name = "nudHistoricalFinancialSets";
            this.nudHistoricalFinancialSets.Size = new System.Drawing.Size(50, 20);
            this.nudHistoricalFinancialSets.TabIndex = 7;
            this.nudHistoricalFinancialSets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistoricalFinancialSets.Visible = false;
            // 
            // rdbHistoricalFinancialSets
            // 
            this.rdbHistoricalFinancialSets.AutoSize = true;
            this.rdbHistoricalFinancialSets.Location = new System.Drawing.Point(18, 87);
            this.rdbHistoricalFinancialSets.Name = "rdbHistoricalFinancialSets";
            this.rdbHistoricalFinancialSets.Size = new System.Drawing.Size(98, 17);
            this.rdbHistoricalFinancialSets.TabIndex = 6;
            this.rdbHistoricalFinancialSets.TabStop = true;
            this.rdbHistoricalFinancialSets.Text = "Number of Sets";
            this.rdbHistoricalFinancialSets.UseVisualStyleBackColor = true;
            this.rdbHistoricalFinancialSets.Visible = false;
            this.rdbHistoricalFinancialSets.CheckedChanged += new System.EventHandler(this.rdbHistoricalFinancialSets_CheckedChanged);
            // 
            // cgbMonthlyBilling
            // 
            this.cgbMonthlyBilling.Checked = false;
            this.cgbMonthlyBilling.CheckEnabled = true;
            this.cgbMonthlyBilling.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbMonthlyBilling.CheckVisible = true;
            this.cgbMonthlyBilling.Controls.Add(this.rbMonthlyBillingAllData);
            this.cgbMonthlyBilling.Controls.Add(this.rbMonthlyBillingByDate);
            this.cgbMonthlyBilling.Controls.Add(this.lblMonthlyBillingEndDate);
            this.cgbMonthlyBilling.Controls.Add(this.lblMonthlyBillingStartDate);
            this.cgbMonthlyBilling.Controls.Add(this.cmbMonthlyBillingEndDate);
            this.cgbMonthlyBilling.Controls.Add(this.cmbMonthlyBillingStartDate);
            this.cgbMonthlyBilling.Controls.Add(this.nudMonthlyBillingSets);
            this.cgbMonthlyBilling.Controls.Add(this.rbMonthlyBillingSets);
            this.cgbMonthlyBilling.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbMonthlyBilling.Location = new System.Drawing.Point(4, 116);
            this.cgbMonthlyBilling.Name = "cgbMonthlyBilling";
            this.cgbMonthlyBilling.Size = new System.Drawing.Size(916, 124);
            this.cgbMonthlyBilling.TabIndex = 10;
            this.cgbMonthlyBilling.TabStop = false;
            this.cgbMonthlyBilling.Text = "Monthly Billing";
            this.cgbMonthlyBilling.CheckedChanged += new System.EventHandler(this.cgbMonthlyBilling_CheckedChanged);
            // 
            // rbMonthlyBillingAllData
            // 
            this.rbMonthlyBillingAllData.AutoSize = true;
            this.rbMonthlyBillingAllData.Location = new System.Drawing.Point(18, 22);
            this.rbMonthlyBillingAllData.Name = "rbMonthlyBillingAllData";
            this.rbMonthlyBillingAllData.Size = new System.Drawing.Size(62, 17);
            this.rbMonthlyBillingAllData.TabIndex = 0;
            this.rbMonthlyBillingAllData.TabStop = true;
            this.rbMonthlyBillingAllData.Text = "All Data";
            this.rbMonthlyBillingAllData.UseVisualStyleBackColor = true;
            this.rbMonthlyBillingAllData.Click += new System.EventHandler(this.rbMonthlyBillingAllData_Click);
            // 
            // rbMonthlyBillingByDate
            // 
            this.rbMonthlyBillingByDate.AutoSize = true;
            this.rbMonthlyBillingByDate.Location = new System.Drawing.Point(18, 45);
            this.rbMonthlyBillingByDate.Name = "rbMonthlyBillingByDate";
            this.rbMonthlyBillingByDate.Size = new System.Drawing.Size(63, 17);
            this.rbMonthlyBillingByDate.TabIndex = 1;
            this.rbMonthlyBillingByDate.TabStop = true;
            this.rbMonthlyBillingByDate.Text = "By Date";
            this.rbMonthlyBillingByDate.UseVisualStyleBackColor = true;
            this.rbMonthlyBillingByDate.Click += new System.EventHandler(this.rbMonthlyBillingByDate_Click);
            // 
            // lblMonthlyBillingEndDate
            // 
            this.lblMonthlyBillingEndDate.AutoSize = true;
            this.lblMonthlyBillingEndDate.Location = new System.Drawing.Point(98, 68);
            this.lblMonthlyBillingEndDate.Name = "lblMonthlyBillingEndDate";
            this.lblMonthlyBillingEndDate.Size = new System.Drawing.Size(20, 13);
            this.lblMonthlyBillingEndDate.TabIndex = 4;
            this.lblMonthlyBillingEndDate.Text = "To";
            // 
            // lblMonthlyBillingStartDate
            // 
            this.lblMonthlyBillingStartDate.AutoSize = true;
            this.lblMonthlyBillingStartDate.Location = new System.Drawing.Point(98, 47);
            this.lblMonthlyBillingStartDate.Name = "lblMonthlyBillingStartDate";
            this.lblMonthlyBillingStartDate.Size = new System.Drawing.Size(30, 13);
            this.lblMonthlyBillingStartDate.TabIndex = 2;
            this.lblMonthlyBillingStartDate.Text = "From";
            // 
            // cmbMonthlyBillingEndDate
            // 
            this.cmbMonthlyBillingEndDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthlyBillingEndDate.FormattingEnabled = true;
            this.cmbMonthlyBillingEndDate.Location = new System.Drawing.Point(134, 65);
            this.cmbMonthlyBillingEndDate.Name = "cmbMonthlyBillingEndDate";
            this.cmbMonthlyBillingEndDate.ReadOnly = false;
            this.cmbMonthlyBillingEndDate.Size = new System.Drawing.Size(159, 21);
            this.cmbMonthlyBillingEndDate.TabIndex = 5;
            this.cmbMonthlyBillingEndDate.SelectedIndexChanged += new System.EventHandler(this.cmbMonthlyBillingEndDate_SelectedIndexChanged);
            // 
            // cmbMonthlyBillingStartDate
            // 
            this.cmbMonthlyBillingStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthlyBillingStartDate.FormattingEnabled = true;
            this.cmbMonthlyBillingStartDate.Location = new System.Drawing.Point(134, 43);
            this.cmbMonthlyBillingStartDate.Name = "cmbMonthlyBillingStartDate";
            this.cmbMonthlyBillingStartDate.ReadOnly = false;
            this.cmbMonthlyBillingStartDate.Size = new System.Drawing.Size(159, 21);
            this.cmbMonthlyBillingStartDate.TabIndex = 3;
            this.cmbMonthlyBillingStartDate.SelectedIndexChanged += new System.EventHandler(this.cmbMonthlyBillingStartDate_SelectedIndexChanged);
            // 
            // nudMonthlyBillingSets
            // 
            this.nudMonthlyBillingSets.Location = new System.Drawing.Point(134, 87);
            this.nudMonthlyBillingSets.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMonthlyBillingSets.Name = "nudMonthlyBillingSets";
            this.nudMonthlyBillingSets.Size = new System.Drawing.Size(50, 20);
            this.nudMonthlyBillingSets.TabIndex = 7;
            this.nudMonthlyBillingSets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMonthlyBillingSets.Visible = false;
            this.nudMonthlyBillingSets.ValueChanged += new System.EventHandler(this.nudMonthlyBillingSets_ValueChanged);
            // 
            // rbMonthlyBillingSets
            // 
            this.rbMonthlyBillingSets.AutoSize = true;
            this.rbMonthlyBillingSets.Location = new System.Drawing.Point(18, 87);
            this.rbMonthlyBillingSets.Name = "rbMonthlyBillingSets";
            this.rbMonthlyBillingSets.Size = new System.Drawing.Size(98, 17);
            this.rbMonthlyBillingSets.TabIndex = 6;
            this.rbMonthlyBillingSets.TabStop = true;
            this.rbMonthlyBillingSets.Text = "Number of Sets";
            this.rbMonthlyBillingSets.UseVisualStyleBackColor = true;
            this.rbMonthlyBillingSets.Visible = false;
            this.rbMonthlyBillingSets.Click += new System.EventHandler(this.rbMonthlyBillingSets_Click);
            // 
            // cgbDailyBilling
            // 
            this.cgbDailyBilling.Checked = false;
            this.cgbDailyBilling.CheckEnabled = true;
            this.cgbDailyBilling.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDailyBilling.CheckVisible = true;
            this.cgbDailyBilling.Controls.Add(this.rbDailyBillingAllData);
            this.cgbDailyBilling.Controls.Add(this.rbDailyBillingByDate);
            this.cgbDailyBilling.Controls.Add(this.lblDailyBillingStartDate);
            this.cgbDailyBilling.Controls.Add(this.lblDailyBillingEndDate);
            this.cgbDailyBilling.Controls.Add(this.nudDailyBillingSets);
            this.cgbDailyBilling.Controls.Add(this.rbDailyBillingSets);
            this.cgbDailyBilling.Controls.Add(this.dtpDailyBillingStartDate);
            this.cgbDailyBilling.Controls.Add(this.dtpDailyBillingEndDate);
            this.cgbDailyBilling.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbDailyBilling.Location = new System.Drawing.Point(4, 4);
            this.cgbDailyBilling.Name = "cgbDailyBilling";
            this.cgbDailyBilling.Size = new System.Drawing.Size(916, 112);
            this.cgbDailyBilling.TabIndex = 9;
            this.cgbDailyBilling.TabStop = false;
            this.cgbDailyBilling.Text = "Daily Billing";
            this.cgbDailyBilling.CheckedChanged += new System.EventHandler(this.cgbDailyBilling_CheckedChanged);
            // 
            // rbDailyBillingAllData
            // 
            this.rbDailyBillingAllData.AutoSize = true;
            this.rbDailyBillingAllData.Location = new System.Drawing.Point(18, 22);
            this.rbDailyBillingAllData.Name = "rbDailyBillingAllData";
            this.rbDailyBillingAllData.Size = new System.Drawing.Size(62, 17);
            this.rbDailyBillingAllData.TabIndex = 0;
            this.rbDailyBillingAllData.TabStop = true;
            this.rbDailyBillingAllData.Text = "All Data";
            this.rbDailyBillingAllData.UseVisualStyleBackColor = true;
            this.rbDailyBillingAllData.Click += new System.EventHandler(this.rbDailyBillingAllData_Click);
            // 
            // rbDailyBillingByDate
            // 
            this.rbDailyBillingByDate.AutoSize = true;
            this.rbDailyBillingByDate.Location = new System.Drawing.Point(18, 45);
            this.rbDailyBillingByDate.Name = "rbDailyBillingByDate";
            this.rbDailyBillingByDate.Size = new System.Drawing.Size(63, 17);
            this.rbDailyBillingByDate.TabIndex = 1;
            this.rbDailyBillingByDate.TabStop = true;
            this.rbDailyBillingByDate.Text = "By Date";
            this.rbDailyBillingByDate.UseVisualStyleBackColor = true;
            this.rbDailyBillingByDate.Click += new System.EventHandler(this.rbDailyBillingByDate_Click);
            // 
            // lblDailyBillingStartDate
            // 
            this.lblDailyBillingStartDate.AutoSize = true;
            this.lblDailyBillingStartDate.Location = new System.Drawing.Point(98, 47);
            this.lblDailyBillingStartDate.Name = "lblDailyBillingStartDate";
            this.lblDailyBillingStartDate.Size = new System.Drawing.Size(30, 13);
            this.lblDailyBillingStartDate.TabIndex = 2;
            this.lblDailyBillingStartDate.Text = "From";
            // 
            // lblDailyBillingEndDate
            // 
            this.lblDailyBillingEndDate.AutoSize = true;
            this.lblDailyBillingEndDate.Location = new System.Drawing.Point(98, 68);
            this.lblDailyBillingEndDate.Name = "lblDailyBillingEndDate";
            this.lblDailyBillingEndDate.Size = new System.Drawing.Size(20, 13);
            this.lblDailyBillingEndDate.TabIndex = 4;
            this.lblDailyBillingEndDate.Text = "To";
            // 
            // nudDailyBillingSets
            // 
            this.nudDailyBillingSets.Location = new System.Drawing.Point(134, 85);
            this.nudDailyBillingSets.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDailyBillingSets.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDailyBillingSets.Name = "nudDailyBillingSets";
            this.nudDailyBillingSets.Size = new System.Drawing.Size(50, 20);
            this.nudDailyBillingSets.TabIndex = 7;
            this.nudDailyBillingSets.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDailyBillingSets.Visible = false;
            this.nudDailyBillingSets.ValueChanged += new System.EventHandler(this.nudDailyBillingSets_ValueChanged);
            // 
            // rbDailyBillingSets
            // 
            this.rbDailyBillingSets.AutoSize = true;
            this.rbDailyBillingSets.Location = new System.Drawing.Point(18, 85);
            this.rbDailyBillingSets.Name = "rbDailyBillingSets";
            this.rbDailyBillingSets.Size = new System.Drawing.Size(98, 17);
            this.rbDailyBillingSets.TabIndex = 6;
            this.rbDailyBillingSets.TabStop = true;
            this.rbDailyBillingSets.Text = "Number of Sets";
            this.rbDailyBillingSets.UseVisualStyleBackColor = true;
            this.rbDailyBillingSets.Visible = false;
            this.rbDailyBillingSets.Click += new System.EventHandler(this.rbDailyBillingSets_Click);
            // 
            // dtpDailyBillingStartDate
            // 
            this.dtpDailyBillingStartDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDailyBillingStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDailyBillingStartDate.Location = new System.Drawing.Point(134, 43);
            this.dtpDailyBillingStartDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtpDailyBillingStartDate.Name = "dtpDailyBillingStartDate";
            this.dtpDailyBillingStartDate.ShowUpDown = true;
            this.dtpDailyBillingStartDate.Size = new System.Drawing.Size(159, 20);
            this.dtpDailyBillingStartDate.TabIndex = 3;
            this.dtpDailyBillingStartDate.ValueChanged += new System.EventHandler(this.dtpDailyBillingStartDate_ValueChanged);
            // 
            // dtpDailyBillingEndDate
            // 
            this.dtpDailyBillingEndDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDailyBillingEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDailyBillingEndDate.Location = new System.Drawing.Point(134, 64);
            this.dtpDailyBillingEndDate.Name = "dtpDailyBillingEndDate";
            this.dtpDailyBillingEndDate.ShowUpDown = true;
            this.dtpDailyBillingEndDate.Size = new System.Drawing.Size(159, 20);
            this.dtpDailyBillingEndDate.TabIndex = 5;
            this.dtpDailyBillingEndDate.ValueChanged += new System.EventHandler(this.dtpDailyBillingEndDate_ValueChanged);
            // 
            // tbpSchemesRead
            // 
            this.tbpSchemesRead.BackColor = System.Drawing.SystemColors.Control;
            this.tbpSchemesRead.Controls.Add(this.pnlPages);
            this.tbpSchemesRead.Location = new System.Drawing.Point(4, 22);
            this.tbpSchemesRead.Name = "tbpSchemesRead";
            this.tbpSchemesRead.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSchemesRead.Size = new System.Drawing.Size(930, 594);
            this.tbpSchemesRead.TabIndex = 3;
            this.tbpSchemesRead.Text = "Schemes";
            // 
            // pnlPages
            // 
            this.pnlPages.Controls.Add(this.cgbFirmwareUpgrade);
            this.pnlPages.Controls.Add(this.gbPagesToRead);
            this.pnlPages.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPages.Location = new System.Drawing.Point(3, 3);
            this.pnlPages.Name = "pnlPages";
            this.pnlPages.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPages.Size = new System.Drawing.Size(924, 467);
            this.pnlPages.TabIndex = 4;
            // 
            // cgbFirmwareUpgrade
            // 
            this.cgbFirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbFirmwareUpgrade.Location = new System.Drawing.Point(4, 405);
            this.cgbFirmwareUpgrade.Name = "cgbFirmwareUpgrade";
            this.cgbFirmwareUpgrade.Size = new System.Drawing.Size(916, 54);
            this.cgbFirmwareUpgrade.TabIndex = 3;
            this.cgbFirmwareUpgrade.TabStop = false;
            this.cgbFirmwareUpgrade.Text = "Firmware Upgrade - Must be read individually from other pages";
            // 
            // gbPagesToRead
            // 
            this.gbPagesToRead.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPagesToRead.Location = new System.Drawing.Point(4, 4);
            this.gbPagesToRead.Name = "gbPagesToRead";
            this.gbPagesToRead.Size = new System.Drawing.Size(916, 401);
            this.gbPagesToRead.TabIndex = 0;
            this.gbPagesToRead.TabStop = false;
            this.gbPagesToRead.Text = "Scheme Pages";
            // 
            // ECReadEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcReadPage);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECReadEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(946, 719);
            this.Load += new System.EventHandler(this.ECReadEditor_Load);
            this.Controls.SetChildIndex(this.tbcReadPage, 0);
            this.tbcReadPage.ResumeLayout(false);
            this.tbpRegistersRead.ResumeLayout(false);
            this.pnlPrepaymentRead.ResumeLayout(false);
            this.pnlHistoricalRegisters.ResumeLayout(false);
            this.cgbHistoricalRegisters.ResumeLayout(false);
            this.cgbHistoricalRegisters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistDailySets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistBillingSets)).EndInit();
            this.pnlOthers.ResumeLayout(false);
            this.pnlRegisterValues.ResumeLayout(false);
            this.tbpLoadProfileRead.ResumeLayout(false);
            this.tbpLoadProfileRead.PerformLayout();
            this.pnlLoadProfileDataMBusAM540.ResumeLayout(false);
            this.pnlLoadProfileDataMBusAM540.PerformLayout();
            this.cgbLoadProfileAM540MBusChannel4.ResumeLayout(false);
            this.cgbLoadProfileAM540MBusChannel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel4Days)).EndInit();
            this.cgbLoadProfileAM540MBusChannel3.ResumeLayout(false);
            this.cgbLoadProfileAM540MBusChannel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel3Days)).EndInit();
            this.cgbLoadProfileAM540MBusChannel2.ResumeLayout(false);
            this.cgbLoadProfileAM540MBusChannel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel2Days)).EndInit();
            this.cgbLoadProfileAM540MBusChannel1.ResumeLayout(false);
            this.cgbLoadProfileAM540MBusChannel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPAM540MBusChannel1Days)).EndInit();
            this.pnlLoadProfileDataSecond.ResumeLayout(false);
            this.cgbHistoricalAccount.ResumeLayout(false);
            this.cgbHistoricalAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistoricalAccountSets)).EndInit();
            this.cgbInstProfile.ResumeLayout(false);
            this.cgbInstProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInstDays)).EndInit();
            this.cgbDLMSInstProfile.ResumeLayout(false);
            this.cgbDLMSInstProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDLMSInstDays)).EndInit();
            this.cgbDailyLoadProfile.ResumeLayout(false);
            this.cgbDailyLoadProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyLPDays)).EndInit();
            this.pnlLoadProfileDataFirst.ResumeLayout(false);
            this.cgbLoadProfilePeriod3.ResumeLayout(false);
            this.cgbLoadProfilePeriod3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPPeriod3Days)).EndInit();
            this.cgbLoadProfilePeriod2.ResumeLayout(false);
            this.cgbLoadProfilePeriod2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPPeriod2Days)).EndInit();
            this.cgbLoadProfilePeriod1.ResumeLayout(false);
            this.cgbLoadProfilePeriod1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPPeriod1Days)).EndInit();
            this.cgbLoadProfile.ResumeLayout(false);
            this.cgbLoadProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLPDays)).EndInit();
            this.tbpBillingRead.ResumeLayout(false);
            this.pnlBilling.ResumeLayout(false);
            this.cgbFinancialSnapshots.ResumeLayout(false);
            this.cgbFinancialSnapshots.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFinancialSnapshotsSets)).EndInit();
            this.cgbDailyFinancialBilling.ResumeLayout(false);
            this.cgbDailyFinancialBilling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyFinancialSets)).EndInit();
            this.cgbHistoricalFinancial.ResumeLayout(false);
            this.cgbHistoricalFinancial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistoricalFinancialSets)).EndInit();
            this.cgbMonthlyBilling.ResumeLayout(false);
            this.cgbMonthlyBilling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonthlyBillingSets)).EndInit();
            this.cgbDailyBilling.ResumeLayout(false);
            this.cgbDailyBilling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyBillingSets)).EndInit();
            this.tbpSchemesRead.ResumeLayout(false);
            this.pnlPages.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
