namespace TELLERA.PMU
{
    partial class ECMeterOptionsEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbcMeterOptions = new System.Windows.Forms.TabControl();
            this.tbsClock = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlInstrProfDaylightSavingsConfiguration = new System.Windows.Forms.Panel();
            this.cgbInstrProfDaylightSavingsConfiguration = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblInstrProfDaylightSavingsConfiguration = new System.Windows.Forms.Label();
            this.cbInstrProfDaylightSavingsConfiguration = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlTimestampDLS = new System.Windows.Forms.Panel();
            this.cgbTimestampDLS = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblTimestampDLS = new System.Windows.Forms.Label();
            this.cbTimestampDLS = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlDaylightSavingsConfiguration = new System.Windows.Forms.Panel();
            this.cgbDaylightSavingsConfiguration = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblDaylightSavingsConfiguration = new System.Windows.Forms.Label();
            this.cbDaylightSavingsConfiguration = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlClockSource = new System.Windows.Forms.Panel();
            this.cgbClockSource = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblClockSource = new System.Windows.Forms.Label();
            this.cbClockSource = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.tbsRegisterFormat = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlRegisterFormat = new System.Windows.Forms.Panel();
            this.cgbRegisterFormat = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblRegisterCategory = new System.Windows.Forms.Label();
            this.cbRegisterCategory = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.cbDisplayOptionsComma = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblDisplayOptionsComma = new System.Windows.Forms.Label();
            this.gbCumlativeRegister = new System.Windows.Forms.GroupBox();
            this.lblDisplayedAsCumReg = new System.Windows.Forms.Label();
            this.lblCumulativeNumberOfDigits = new System.Windows.Forms.Label();
            this.lblExampleCumReg = new System.Windows.Forms.Label();
            this.txtDisplayedAsCumReg = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.nudCumDigits = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblCumulativeDisplayScale = new System.Windows.Forms.Label();
            this.lblCumulativeNumberOfDecimals = new System.Windows.Forms.Label();
            this.cbCumulativeDisplayScale = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.txtExampleCumReg = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.nudCumDecimals = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.tbcCumReg = new System.Windows.Forms.TabControl();
            this.tbpMain = new TELLERA.PMU.ECCheckedTabPage();
            this.txtMainDisplay = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblMainDisplay = new System.Windows.Forms.Label();
            this.txtMainExample = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblMainExample = new System.Windows.Forms.Label();
            this.cbMainScale = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblMainScale = new System.Windows.Forms.Label();
            this.lblMainDecimals = new System.Windows.Forms.Label();
            this.nudMainDecimals = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblMainDigits = new System.Windows.Forms.Label();
            this.nudMainDigits = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.tbpExtSet1 = new TELLERA.PMU.ECCheckedTabPage();
            this.txtSet1Display = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSet1Display = new System.Windows.Forms.Label();
            this.txtSet1Example = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSet1Example = new System.Windows.Forms.Label();
            this.cbSet1Scale = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblSet1Scale = new System.Windows.Forms.Label();
            this.lblSet1Decimals = new System.Windows.Forms.Label();
            this.nudSet1Decimals = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblSet1Digits = new System.Windows.Forms.Label();
            this.nudSet1Digits = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.tbpExtSet2 = new TELLERA.PMU.ECCheckedTabPage();
            this.txtSet2Display = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSet2Display = new System.Windows.Forms.Label();
            this.txtSet2Example = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSet2Example = new System.Windows.Forms.Label();
            this.cbSet2Scale = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblSet2Scale = new System.Windows.Forms.Label();
            this.lblSet2Decimals = new System.Windows.Forms.Label();
            this.nudSet2Decimals = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblSet2Digits = new System.Windows.Forms.Label();
            this.nudSet2Digits = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.tbpExtSet3 = new TELLERA.PMU.ECCheckedTabPage();
            this.txtSet3Display = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSet3Display = new System.Windows.Forms.Label();
            this.txtSet3Example = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSet3Example = new System.Windows.Forms.Label();
            this.cbSet3Scale = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblSet3Scale = new System.Windows.Forms.Label();
            this.lblSet3Decimals = new System.Windows.Forms.Label();
            this.nudSet3Decimals = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblSet3Digits = new System.Windows.Forms.Label();
            this.nudSet3Digits = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.gbDemandRegisters = new System.Windows.Forms.GroupBox();
            this.txtDisplayedAsDemReg = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblDisplayedAsDemReg = new System.Windows.Forms.Label();
            this.txtExampleDemReg = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblExampleDemReg = new System.Windows.Forms.Label();
            this.cbDemandDisplayScale = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblDemandDisplayScale = new System.Windows.Forms.Label();
            this.lblDemandNumberOfDecimals = new System.Windows.Forms.Label();
            this.nudDemDecimals = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblDemandNumberOfDigits = new System.Windows.Forms.Label();
            this.nudDemDigits = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.cbDisplayOptionsGrouping = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblDisplayOptionsGrouping = new System.Windows.Forms.Label();
            this.pnlA10XCRateChangeLockout = new System.Windows.Forms.Panel();
            this.cgbA10XCRateChangeLockout = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblInhibitRateChangeLockout = new System.Windows.Forms.Label();
            this.cbInhibitRateChangeLockout = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlIrDARegisterReset = new System.Windows.Forms.Panel();
            this.cgbIrDARegisterReset = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.ckIrDARegisterReset = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblIrDARegisterReset = new System.Windows.Forms.Label();
            this.pnlA10XCPowerUpMappingState = new System.Windows.Forms.Panel();
            this.cgbA10XCPowerUpMappingState = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblPowerUpMappingState = new System.Windows.Forms.Label();
            this.cbPowerUpMappingState = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlA10XCLEDControl = new System.Windows.Forms.Panel();
            this.cgbA10XCLEDControl = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblEnableLEDMapping = new System.Windows.Forms.Label();
            this.lblLEDMappingWarning = new System.Windows.Forms.Label();
            this.ckEnableLEDMapping = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.pnlA10XCRegisterOptions = new System.Windows.Forms.Panel();
            this.cgbA10XCRegisterOptions = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblAllowRegisterClearingViaPassword = new System.Windows.Forms.Label();
            this.ckAllowRegisterClearingViaPassword = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.tbsDateFormat = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlDateFormatA1700 = new System.Windows.Forms.Panel();
            this.cgbDateFormatA1700 = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbDateFieldOrder = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblDateFieldOrder = new System.Windows.Forms.Label();
            this.cbDateFieldSeparator = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblDateFieldSeparator = new System.Windows.Forms.Label();
            this.txtDateExample = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblDateExample = new System.Windows.Forms.Label();
            this.txtEventExample = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblEventExample = new System.Windows.Forms.Label();
            this.pnlDisplayOptions2DateFormat = new System.Windows.Forms.Panel();
            this.cgbDisplayOptions2DateFormat = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblReversedDateFormat = new System.Windows.Forms.Label();
            this.cbReverseDateFormat = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblDisplayOptions2DateFormat = new System.Windows.Forms.Label();
            this.cbDisplayOptions2DateFormat = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.tbsCommunications = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlOpticalPortEnableDisable = new System.Windows.Forms.Panel();
            this.cgbOpticalPortEnableDisable = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.ckOpticalPortEnableDisable = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblOpticalPortEnableDisable = new System.Windows.Forms.Label();
            this.pnlModemPS = new System.Windows.Forms.Panel();
            this.cgbModemPS = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbModemPSMode = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblModemPSMode = new System.Windows.Forms.Label();
            this.lblModemPSHours = new System.Windows.Forms.Label();
            this.nudModemPSHours = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.pnlCommunicationsTurnAroundTime = new System.Windows.Forms.Panel();
            this.cgbCommunicationsTurnAroundTime = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbCommunicationsTurnAroundTime = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCommunicationsTurnAroundTime = new System.Windows.Forms.Label();
            this.pnlRemotePortOptionsRemotePortSettings = new System.Windows.Forms.Panel();
            this.cgbRemotePortOptionsRemotePortSettings = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblSerialPortConfiguration = new System.Windows.Forms.Label();
            this.cbSerialPortConfiguration = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlRemotePortBaudRate = new System.Windows.Forms.Panel();
            this.cgbRemotePortBaudRate = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblRemotePortBaudRate = new System.Windows.Forms.Label();
            this.cbRemotePortBaudRate = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlRemotePortEnableDisable = new System.Windows.Forms.Panel();
            this.cgbSerialPortEnableDisable = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.ckRemotePortEnableDisable = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblRemotePortEnableDisable = new System.Windows.Forms.Label();
            this.pnlA10XCIrDAPort = new System.Windows.Forms.Panel();
            this.cgbA10XCIrDAPort = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblIrDAPortBaudRate = new System.Windows.Forms.Label();
            this.cbIrDAPortBaudRate = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblEnableIrDACommunications = new System.Windows.Forms.Label();
            this.ckEnableIrDAPort = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.pnlA10XCSerialPort = new System.Windows.Forms.Panel();
            this.cgbA10XCSerialPort = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblSerialPortBaudRate = new System.Windows.Forms.Label();
            this.cbSerialPortBaudRate = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblEnableFastTurnaround = new System.Windows.Forms.Label();
            this.ckEnableFastTurnaround = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.tbsErrorHandling = new TELLERA.PMU.ECCheckedTabPage();
            this.spcErrorHandling = new System.Windows.Forms.SplitContainer();
            this.pnlReverseRunPerPhase = new System.Windows.Forms.Panel();
            this.cgbReverseRunPerPhase = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbQuadrantA = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblQuadrants = new System.Windows.Forms.Label();
            this.lblAnd = new System.Windows.Forms.Label();
            this.cbQuadrantB = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlExternalBatteryInstall = new System.Windows.Forms.Panel();
            this.cgbExternalBatteryInstall = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblExternalBatteryInstall = new System.Windows.Forms.Label();
            this.pnlActivePhases = new System.Windows.Forms.Panel();
            this.cgbActivePhases = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.ckActivePhasesC = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.ckActivePhasesB = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblActivePhasesA = new System.Windows.Forms.Label();
            this.lblActivePhasesC = new System.Windows.Forms.Label();
            this.ckActivePhasesA = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblActivePhasesB = new System.Windows.Forms.Label();
            this.pnlReverseRun = new System.Windows.Forms.Panel();
            this.cgbReverseRun = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.ckReverseRun = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblReverseRun = new System.Windows.Forms.Label();
            this.pnlWrongPasswordLockout = new System.Windows.Forms.Panel();
            this.cgbWrongPasswordLockout = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.nudWrongPasswordRetryLimit = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblWrongPasswordRetryLimit = new System.Windows.Forms.Label();
            this.rbWrongPasswordLockoutModeHour = new System.Windows.Forms.RadioButton();
            this.rbWrongPasswordLockoutModeMidnight = new System.Windows.Forms.RadioButton();
            this.pnlOverCurrentThreshold = new System.Windows.Forms.Panel();
            this.cgbOverCurrentThreshold = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblOverCurrentThreshold = new System.Windows.Forms.Label();
            this.nudOverCurrentThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblOverCurrentThresholdUnits = new System.Windows.Forms.Label();
            this.pnlLongPowerFailThreshold = new System.Windows.Forms.Panel();
            this.cgbLongPowerFailThreshold = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblLongPowerFailThreshold = new System.Windows.Forms.Label();
            this.nudLongPowerFailThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblLongPowerFailThresholdUnit = new System.Windows.Forms.Label();
            this.pnlVoltagePhaseFailureThreshold = new System.Windows.Forms.Panel();
            this.cgbVoltagePhaseFailureThreshold = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblVoltagePhaseFailureThreshold = new System.Windows.Forms.Label();
            this.nudVoltagePhaseFailureThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblVoltagePhaseFailureThresholdUnits = new System.Windows.Forms.Label();
            this.pnlVoltageImbalanceTimeout = new System.Windows.Forms.Panel();
            this.cgbVoltageImbalanceTimeout = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblDetectionTime = new System.Windows.Forms.Label();
            this.nudDetectionTimeDays = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblReleaseTime = new System.Windows.Forms.Label();
            this.lblDetectionTimeDays = new System.Windows.Forms.Label();
            this.nudDetectionTimeHours = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudReleaseTimeSeconds = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblDetectionTimeHours = new System.Windows.Forms.Label();
            this.nudDetectionTimeMinutes = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudDetectionTimeSeconds = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblDetectionTimeMinutes = new System.Windows.Forms.Label();
            this.lblDetectionTimeSeconds = new System.Windows.Forms.Label();
            this.lblReleaseTimeSeconds = new System.Windows.Forms.Label();
            this.pnlVoltageImbalanceThreshold = new System.Windows.Forms.Panel();
            this.cgbVoltageImbalanceThreshold = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblVoltageImbalanceThreshold = new System.Windows.Forms.Label();
            this.nudVoltageImbalanceThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblVoltageImbalanceThresholdUnits = new System.Windows.Forms.Label();
            this.pnlVoltageMonitoring = new System.Windows.Forms.Panel();
            this.cgbVoltageMonitoring = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.nudOverVoltageConfirmationTime = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudUnderVoltageThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblOverVoltageConfirmationTimeUnits = new System.Windows.Forms.Label();
            this.nudUnderVoltageConfirmationTime = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblUnderVoltageConfirmationTimeUnits = new System.Windows.Forms.Label();
            this.lblUnderVoltage = new System.Windows.Forms.Label();
            this.lblOverVoltage = new System.Windows.Forms.Label();
            this.lblVoltageMonitoringConfirmationTime = new System.Windows.Forms.Label();
            this.nudOverVoltageThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblVoltageMonitoringThreshold = new System.Windows.Forms.Label();
            this.lblUnderVoltageThresholdUnits = new System.Windows.Forms.Label();
            this.lblOverVoltageThresholdUnits = new System.Windows.Forms.Label();
            this.pnlClockFailMode = new System.Windows.Forms.Panel();
            this.cgbClockFailMode = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblClockFailMode = new System.Windows.Forms.Label();
            this.cbClockFailMode = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.tbsOther = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlVAh1Configuration = new System.Windows.Forms.Panel();
            this.cgbVAh1Configuration = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.rbVAh1ConfigurationUser = new System.Windows.Forms.RadioButton();
            this.rbVAh1ConfigurationAll = new System.Windows.Forms.RadioButton();
            this.pnlVAh1ConfigurationChart = new ECVAhCalcPanel();
            this.tbsVAh = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlVAh2Configuration = new System.Windows.Forms.Panel();
            this.cgbVAh2Configuration = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.rbVAh2ConfigurationUser = new System.Windows.Forms.RadioButton();
            this.rbVAh2ConfigurationAll = new System.Windows.Forms.RadioButton();
            this.pnlVAh2ConfigurationChart = new ECVAhCalcPanel();
            this.tbcMeterOptions.SuspendLayout();
            this.tbsClock.SuspendLayout();
            this.pnlInstrProfDaylightSavingsConfiguration.SuspendLayout();
            this.cgbInstrProfDaylightSavingsConfiguration.SuspendLayout();
            this.pnlTimestampDLS.SuspendLayout();
            this.cgbTimestampDLS.SuspendLayout();
            this.pnlDaylightSavingsConfiguration.SuspendLayout();
            this.cgbDaylightSavingsConfiguration.SuspendLayout();
            this.pnlClockSource.SuspendLayout();
            this.cgbClockSource.SuspendLayout();
            this.tbsRegisterFormat.SuspendLayout();
            this.pnlRegisterFormat.SuspendLayout();
            this.cgbRegisterFormat.SuspendLayout();
            this.gbCumlativeRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCumDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCumDecimals)).BeginInit();
            this.tbcCumReg.SuspendLayout();
            this.tbpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainDecimals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainDigits)).BeginInit();
            this.tbpExtSet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet1Decimals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet1Digits)).BeginInit();
            this.tbpExtSet2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet2Decimals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet2Digits)).BeginInit();
            this.tbpExtSet3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet3Decimals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet3Digits)).BeginInit();
            this.gbDemandRegisters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemDecimals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemDigits)).BeginInit();
            this.pnlA10XCRateChangeLockout.SuspendLayout();
            this.cgbA10XCRateChangeLockout.SuspendLayout();
            this.pnlIrDARegisterReset.SuspendLayout();
            this.cgbIrDARegisterReset.SuspendLayout();
            this.pnlA10XCPowerUpMappingState.SuspendLayout();
            this.cgbA10XCPowerUpMappingState.SuspendLayout();
            this.pnlA10XCLEDControl.SuspendLayout();
            this.cgbA10XCLEDControl.SuspendLayout();
            this.pnlA10XCRegisterOptions.SuspendLayout();
            this.cgbA10XCRegisterOptions.SuspendLayout();
            this.tbsDateFormat.SuspendLayout();
            this.pnlDateFormatA1700.SuspendLayout();
            this.cgbDateFormatA1700.SuspendLayout();
            this.pnlDisplayOptions2DateFormat.SuspendLayout();
            this.cgbDisplayOptions2DateFormat.SuspendLayout();
            this.tbsCommunications.SuspendLayout();
            this.pnlOpticalPortEnableDisable.SuspendLayout();
            this.cgbOpticalPortEnableDisable.SuspendLayout();
            this.pnlModemPS.SuspendLayout();
            this.cgbModemPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudModemPSHours)).BeginInit();
            this.pnlCommunicationsTurnAroundTime.SuspendLayout();
            this.cgbCommunicationsTurnAroundTime.SuspendLayout();
            this.pnlRemotePortOptionsRemotePortSettings.SuspendLayout();
            this.cgbRemotePortOptionsRemotePortSettings.SuspendLayout();
            this.pnlRemotePortBaudRate.SuspendLayout();
            this.cgbRemotePortBaudRate.SuspendLayout();
            this.pnlRemotePortEnableDisable.SuspendLayout();
            this.cgbSerialPortEnableDisable.SuspendLayout();
            this.pnlA10XCIrDAPort.SuspendLayout();
            this.cgbA10XCIrDAPort.SuspendLayout();
            this.pnlA10XCSerialPort.SuspendLayout();
            this.cgbA10XCSerialPort.SuspendLayout();
            this.tbsErrorHandling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcErrorHandling)).BeginInit();
            this.spcErrorHandling.Panel1.SuspendLayout();
            this.spcErrorHandling.Panel2.SuspendLayout();
            this.spcErrorHandling.SuspendLayout();
            this.pnlReverseRunPerPhase.SuspendLayout();
            this.cgbReverseRunPerPhase.SuspendLayout();
            this.pnlExternalBatteryInstall.SuspendLayout();
            this.cgbExternalBatteryInstall.SuspendLayout();
            this.pnlActivePhases.SuspendLayout();
            this.cgbActivePhases.SuspendLayout();
            this.pnlReverseRun.SuspendLayout();
            this.cgbReverseRun.SuspendLayout();
            this.pnlWrongPasswordLockout.SuspendLayout();
            this.cgbWrongPasswordLockout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWrongPasswordRetryLimit)).BeginInit();
            this.pnlOverCurrentThreshold.SuspendLayout();
            this.cgbOverCurrentThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverCurrentThreshold)).BeginInit();
            this.pnlLongPowerFailThreshold.SuspendLayout();
            this.cgbLongPowerFailThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLongPowerFailThreshold)).BeginInit();
            this.pnlVoltagePhaseFailureThreshold.SuspendLayout();
            this.cgbVoltagePhaseFailureThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVoltagePhaseFailureThreshold)).BeginInit();
            this.pnlVoltageImbalanceTimeout.SuspendLayout();
            this.cgbVoltageImbalanceTimeout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReleaseTimeSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeSeconds)).BeginInit();
            this.pnlVoltageImbalanceThreshold.SuspendLayout();
            this.cgbVoltageImbalanceThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVoltageImbalanceThreshold)).BeginInit();
            this.pnlVoltageMonitoring.SuspendLayout();
            this.cgbVoltageMonitoring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverVoltageConfirmationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnderVoltageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnderVoltageConfirmationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverVoltageThreshold)).BeginInit();
            this.pnlClockFailMode.SuspendLayout();
            this.cgbClockFailMode.SuspendLayout();
            this.tbsOther.SuspendLayout();
            this.pnlVAh1Configuration.SuspendLayout();
            this.cgbVAh1Configuration.SuspendLayout();
            this.tbsVAh.SuspendLayout();
            this.pnlVAh2Configuration.SuspendLayout();
            this.cgbVAh2Configuration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcMeterOptions
            // 
            this.tbcMeterOptions.Controls.Add(this.tbsClock);
            this.tbcMeterOptions.Controls.Add(this.tbsRegisterFormat);
            this.tbcMeterOptions.Controls.Add(this.tbsDateFormat);
            this.tbcMeterOptions.Controls.Add(this.tbsCommunications);
            this.tbcMeterOptions.Controls.Add(this.tbsErrorHandling);
            this.tbcMeterOptions.Controls.Add(this.tbsOther);
            this.tbcMeterOptions.Controls.Add(this.tbsVAh);
            this.tbcMeterOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMeterOptions.Location = new System.Drawing.Point(4, 4);
            this.tbcMeterOptions.Name = "tbcMeterOptions";
            this.tbcMeterOptions.SelectedIndex = 0;
            this.tbcMeterOptions.Size = new System.Drawing.Size(644, 1181);
            this.tbcMeterOptions.TabIndex = 10;
            // 
            // tbsClock
            // 
            this.tbsClock.BackColor = System.Drawing.Color.Transparent;
            this.tbsClock.Controls.Add(this.pnlInstrProfDaylightSavingsConfiguration);
            this.tbsClock.Controls.Add(this.pnlTimestampDLS);
            this.tbsClock.Controls.Add(this.pnlDaylightSavingsConfiguration);
            this.tbsClock.Controls.Add(this.pnlClockSource);
            this.tbsClock.Groups = null;
            this.tbsClock.Location = new System.Drawing.Point(4, 22);
            this.tbsClock.Name = "tbsClock";
            this.tbsClock.Padding = new System.Windows.Forms.Padding(3);
            this.tbsClock.Size = new System.Drawing.Size(636, 1155);
            this.tbsClock.TabControls = null;
            this.tbsClock.TabIndex = 0;
            this.tbsClock.Text = "Clock";
            this.tbsClock.UseVisualStyleBackColor = true;
            // 
            // pnlInstrProfDaylightSavingsConfiguration
            // 
            this.pnlInstrProfDaylightSavingsConfiguration.AutoSize = true;
            this.pnlInstrProfDaylightSavingsConfiguration.Controls.Add(this.cgbInstrProfDaylightSavingsConfiguration);
            this.pnlInstrProfDaylightSavingsConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstrProfDaylightSavingsConfiguration.Location = new System.Drawing.Point(3, 195);
            this.pnlInstrProfDaylightSavingsConfiguration.Name = "pnlInstrProfDaylightSavingsConfiguration";
            this.pnlInstrProfDaylightSavingsConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this.pnlInstrProfDaylightSavingsConfiguration.Size = new System.Drawing.Size(630, 70);
            this.pnlInstrProfDaylightSavingsConfiguration.TabIndex = 13;
            // 
            // cgbInstrProfDaylightSavingsConfiguration
            // 
            this.cgbInstrProfDaylightSavingsConfiguration.AutoSize = true;
            this.cgbInstrProfDaylightSavingsConfiguration.Checked = false;
            this.cgbInstrProfDaylightSavingsConfiguration.CheckEnabled = true;
            this.cgbInstrProfDaylightSavingsConfiguration.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbInstrProfDaylightSavingsConfiguration.CheckVisible = true;
            this.cgbInstrProfDaylightSavingsConfiguration.Controls.Add(this.lblInstrProfDaylightSavingsConfiguration);
            this.cgbInstrProfDaylightSavingsConfiguration.Controls.Add(this.cbInstrProfDaylightSavingsConfiguration);
            this.cgbInstrProfDaylightSavingsConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbInstrProfDaylightSavingsConfiguration.Location = new System.Drawing.Point(4, 4);
            this.cgbInstrProfDaylightSavingsConfiguration.Name = "cgbInstrProfDaylightSavingsConfiguration";
            this.cgbInstrProfDaylightSavingsConfiguration.Size = new System.Drawing.Size(622, 62);
            this.cgbInstrProfDaylightSavingsConfiguration.TabIndex = 3;
            this.cgbInstrProfDaylightSavingsConfiguration.TabStop = false;
            this.cgbInstrProfDaylightSavingsConfiguration.Text = "Instrumentation Profiling DLS";
            this.cgbInstrProfDaylightSavingsConfiguration.CheckedChanged += new System.EventHandler(this.cgbInstrProfDaylightSavingsConfiguration_CheckedChanged);
            // 
            // lblInstrProfDaylightSavingsConfiguration
            // 
            this.lblInstrProfDaylightSavingsConfiguration.AutoSize = true;
            this.lblInstrProfDaylightSavingsConfiguration.Location = new System.Drawing.Point(11, 25);
            this.lblInstrProfDaylightSavingsConfiguration.Name = "lblInstrProfDaylightSavingsConfiguration";
            this.lblInstrProfDaylightSavingsConfiguration.Size = new System.Drawing.Size(151, 13);
            this.lblInstrProfDaylightSavingsConfiguration.TabIndex = 1;
            this.lblInstrProfDaylightSavingsConfiguration.Text = "Daylight Savings Configuration";
            // 
            // cbInstrProfDaylightSavingsConfiguration
            // 
            this.cbInstrProfDaylightSavingsConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstrProfDaylightSavingsConfiguration.FormattingEnabled = true;
            this.cbInstrProfDaylightSavingsConfiguration.Location = new System.Drawing.Point(180, 22);
            this.cbInstrProfDaylightSavingsConfiguration.Name = "cbInstrProfDaylightSavingsConfiguration";
            this.cbInstrProfDaylightSavingsConfiguration.ReadOnly = false;
            this.cbInstrProfDaylightSavingsConfiguration.Size = new System.Drawing.Size(142, 21);
            this.cbInstrProfDaylightSavingsConfiguration.TabIndex = 2;
            this.cbInstrProfDaylightSavingsConfiguration.SelectedIndexChanged += new System.EventHandler(this.cbInstrProfDaylightSavingsConfiguration_SelectedIndexChanged);
            // 
            // pnlTimestampDLS
            // 
            this.pnlTimestampDLS.Controls.Add(this.cgbTimestampDLS);
            this.pnlTimestampDLS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTimestampDLS.Location = new System.Drawing.Point(3, 131);
            this.pnlTimestampDLS.Name = "pnlTimestampDLS";
            this.pnlTimestampDLS.Padding = new System.Windows.Forms.Padding(4);
            this.pnlTimestampDLS.Size = new System.Drawing.Size(630, 64);
            this.pnlTimestampDLS.TabIndex = 13;
            // 
            // cgbTimestampDLS
            // 
            this.cgbTimestampDLS.Checked = false;
            this.cgbTimestampDLS.CheckEnabled = true;
            this.cgbTimestampDLS.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbTimestampDLS.CheckVisible = true;
            this.cgbTimestampDLS.Controls.Add(this.lblTimestampDLS);
            this.cgbTimestampDLS.Controls.Add(this.cbTimestampDLS);
            this.cgbTimestampDLS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbTimestampDLS.Location = new System.Drawing.Point(4, 4);
            this.cgbTimestampDLS.Name = "cgbTimestampDLS";
            this.cgbTimestampDLS.Size = new System.Drawing.Size(622, 56);
            this.cgbTimestampDLS.TabIndex = 3;
            this.cgbTimestampDLS.TabStop = false;
            this.cgbTimestampDLS.Text = "Timestamp DLS";
            this.cgbTimestampDLS.CheckedChanged += new System.EventHandler(this.cgbTimestampDLS_CheckedChanged);
            // 
            // lblTimestampDLS
            // 
            this.lblTimestampDLS.AutoSize = true;
            this.lblTimestampDLS.Location = new System.Drawing.Point(11, 25);
            this.lblTimestampDLS.Name = "lblTimestampDLS";
            this.lblTimestampDLS.Size = new System.Drawing.Size(151, 13);
            this.lblTimestampDLS.TabIndex = 1;
            this.lblTimestampDLS.Text = "Daylight Savings Configuration";
            // 
            // cbTimestampDLS
            // 
            this.cbTimestampDLS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimestampDLS.FormattingEnabled = true;
            this.cbTimestampDLS.Location = new System.Drawing.Point(180, 22);
            this.cbTimestampDLS.Name = "cbTimestampDLS";
            this.cbTimestampDLS.ReadOnly = false;
            this.cbTimestampDLS.Size = new System.Drawing.Size(142, 21);
            this.cbTimestampDLS.TabIndex = 2;
            this.cbTimestampDLS.SelectedIndexChanged += new System.EventHandler(this.cbTimestampDLS_SelectedIndexChanged);
            // 
            // pnlDaylightSavingsConfiguration
            // 
            this.pnlDaylightSavingsConfiguration.Controls.Add(this.cgbDaylightSavingsConfiguration);
            this.pnlDaylightSavingsConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDaylightSavingsConfiguration.Location = new System.Drawing.Point(3, 67);
            this.pnlDaylightSavingsConfiguration.Name = "pnlDaylightSavingsConfiguration";
            this.pnlDaylightSavingsConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDaylightSavingsConfiguration.Size = new System.Drawing.Size(630, 64);
            this.pnlDaylightSavingsConfiguration.TabIndex = 12;
            // 
            // cgbDaylightSavingsConfiguration
            // 
            this.cgbDaylightSavingsConfiguration.AutoSize = true;
            this.cgbDaylightSavingsConfiguration.Checked = false;
            this.cgbDaylightSavingsConfiguration.CheckEnabled = true;
            this.cgbDaylightSavingsConfiguration.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDaylightSavingsConfiguration.CheckVisible = true;
            this.cgbDaylightSavingsConfiguration.Controls.Add(this.lblDaylightSavingsConfiguration);
            this.cgbDaylightSavingsConfiguration.Controls.Add(this.cbDaylightSavingsConfiguration);
            this.cgbDaylightSavingsConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbDaylightSavingsConfiguration.Location = new System.Drawing.Point(4, 4);
            this.cgbDaylightSavingsConfiguration.Name = "cgbDaylightSavingsConfiguration";
            this.cgbDaylightSavingsConfiguration.Size = new System.Drawing.Size(622, 56);
            this.cgbDaylightSavingsConfiguration.TabIndex = 3;
            this.cgbDaylightSavingsConfiguration.TabStop = false;
            this.cgbDaylightSavingsConfiguration.Text = "Load Profiling DLS";
            this.cgbDaylightSavingsConfiguration.CheckedChanged += new System.EventHandler(this.cgbDaylightSavingsConfiguration_CheckedChanged);
            // 
            // lblDaylightSavingsConfiguration
            // 
            this.lblDaylightSavingsConfiguration.AutoSize = true;
            this.lblDaylightSavingsConfiguration.Location = new System.Drawing.Point(11, 25);
            this.lblDaylightSavingsConfiguration.Name = "lblDaylightSavingsConfiguration";
            this.lblDaylightSavingsConfiguration.Size = new System.Drawing.Size(151, 13);
            this.lblDaylightSavingsConfiguration.TabIndex = 1;
            this.lblDaylightSavingsConfiguration.Text = "Daylight Savings Configuration";
            // 
            // cbDaylightSavingsConfiguration
            // 
            this.cbDaylightSavingsConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDaylightSavingsConfiguration.FormattingEnabled = true;
            this.cbDaylightSavingsConfiguration.Location = new System.Drawing.Point(180, 22);
            this.cbDaylightSavingsConfiguration.Name = "cbDaylightSavingsConfiguration";
            this.cbDaylightSavingsConfiguration.ReadOnly = false;
            this.cbDaylightSavingsConfiguration.Size = new System.Drawing.Size(142, 21);
            this.cbDaylightSavingsConfiguration.TabIndex = 2;
            this.cbDaylightSavingsConfiguration.SelectedIndexChanged += new System.EventHandler(this.cbDaylightSavingsConfiguration_SelectedIndexChanged);
            // 
            // pnlClockSource
            // 
            this.pnlClockSource.Controls.Add(this.cgbClockSource);
            this.pnlClockSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClockSource.Location = new System.Drawing.Point(3, 3);
            this.pnlClockSource.Name = "pnlClockSource";
            this.pnlClockSource.Padding = new System.Windows.Forms.Padding(4);
            this.pnlClockSource.Size = new System.Drawing.Size(630, 64);
            this.pnlClockSource.TabIndex = 9;
            // 
            // cgbClockSource
            // 
            this.cgbClockSource.Checked = false;
            this.cgbClockSource.CheckEnabled = true;
            this.cgbClockSource.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbClockSource.CheckVisible = true;
            this.cgbClockSource.Controls.Add(this.lblClockSource);
            this.cgbClockSource.Controls.Add(this.cbClockSource);
            this.cgbClockSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbClockSource.Location = new System.Drawing.Point(4, 4);
            this.cgbClockSource.Name = "cgbClockSource";
            this.cgbClockSource.Size = new System.Drawing.Size(622, 56);
            this.cgbClockSource.TabIndex = 3;
            this.cgbClockSource.TabStop = false;
            this.cgbClockSource.Text = "Clock Source";
            this.cgbClockSource.CheckedChanged += new System.EventHandler(this.cgbClockSource_CheckedChanged);
            // 
            // lblClockSource
            // 
            this.lblClockSource.AutoSize = true;
            this.lblClockSource.Location = new System.Drawing.Point(11, 25);
            this.lblClockSource.Name = "lblClockSource";
            this.lblClockSource.Size = new System.Drawing.Size(71, 13);
            this.lblClockSource.TabIndex = 1;
            this.lblClockSource.Text = "Clock Source";
            // 
            // cbClockSource
            // 
            this.cbClockSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClockSource.FormattingEnabled = true;
            this.cbClockSource.Location = new System.Drawing.Point(180, 22);
            this.cbClockSource.Name = "cbClockSource";
            this.cbClockSource.ReadOnly = false;
            this.cbClockSource.Size = new System.Drawing.Size(142, 21);
            this.cbClockSource.TabIndex = 2;
            this.cbClockSource.SelectedIndexChanged += new System.EventHandler(this.cbClockSource_SelectedIndexChanged);
            // 
            // tbsRegisterFormat
            // 
            this.tbsRegisterFormat.BackColor = System.Drawing.Color.Transparent;
            this.tbsRegisterFormat.Controls.Add(this.pnlRegisterFormat);
            this.tbsRegisterFormat.Controls.Add(this.pnlA10XCRateChangeLockout);
            this.tbsRegisterFormat.Controls.Add(this.pnlIrDARegisterReset);
            this.tbsRegisterFormat.Controls.Add(this.pnlA10XCPowerUpMappingState);
            this.tbsRegisterFormat.Controls.Add(this.pnlA10XCLEDControl);
            this.tbsRegisterFormat.Controls.Add(this.pnlA10XCRegisterOptions);
            this.tbsRegisterFormat.Groups = null;
            this.tbsRegisterFormat.Location = new System.Drawing.Point(4, 22);
            this.tbsRegisterFormat.Name = "tbsRegisterFormat";
            this.tbsRegisterFormat.Padding = new System.Windows.Forms.Padding(3);
            this.tbsRegisterFormat.Size = new System.Drawing.Size(636, 1155);
            this.tbsRegisterFormat.TabControls = null;
            this.tbsRegisterFormat.TabIndex = 1;
            this.tbsRegisterFormat.Text = "Register format";
            this.tbsRegisterFormat.UseVisualStyleBackColor = true;
            // 
            // pnlRegisterFormat
            // 
            this.pnlRegisterFormat.Controls.Add(this.cgbRegisterFormat);
            this.pnlRegisterFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegisterFormat.Location = new System.Drawing.Point(3, 323);
            this.pnlRegisterFormat.Name = "pnlRegisterFormat";
            this.pnlRegisterFormat.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRegisterFormat.Size = new System.Drawing.Size(630, 299);
            this.pnlRegisterFormat.TabIndex = 5;
            // 
            // cgbRegisterFormat
            // 
            this.cgbRegisterFormat.Checked = false;
            this.cgbRegisterFormat.CheckEnabled = true;
            this.cgbRegisterFormat.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbRegisterFormat.CheckVisible = true;
            this.cgbRegisterFormat.Controls.Add(this.lblRegisterCategory);
            this.cgbRegisterFormat.Controls.Add(this.cbRegisterCategory);
            this.cgbRegisterFormat.Controls.Add(this.cbDisplayOptionsComma);
            this.cgbRegisterFormat.Controls.Add(this.lblDisplayOptionsComma);
            this.cgbRegisterFormat.Controls.Add(this.gbCumlativeRegister);
            this.cgbRegisterFormat.Controls.Add(this.gbDemandRegisters);
            this.cgbRegisterFormat.Controls.Add(this.cbDisplayOptionsGrouping);
            this.cgbRegisterFormat.Controls.Add(this.lblDisplayOptionsGrouping);
            this.cgbRegisterFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbRegisterFormat.Location = new System.Drawing.Point(4, 4);
            this.cgbRegisterFormat.Name = "cgbRegisterFormat";
            this.cgbRegisterFormat.Size = new System.Drawing.Size(622, 291);
            this.cgbRegisterFormat.TabIndex = 0;
            this.cgbRegisterFormat.TabStop = false;
            this.cgbRegisterFormat.Text = "Register format";
            this.cgbRegisterFormat.CheckedChanged += new System.EventHandler(this.cgbRegisterFormat_CheckedChanged);
            // 
            // lblRegisterCategory
            // 
            this.lblRegisterCategory.AutoSize = true;
            this.lblRegisterCategory.Location = new System.Drawing.Point(11, 26);
            this.lblRegisterCategory.Name = "lblRegisterCategory";
            this.lblRegisterCategory.Size = new System.Drawing.Size(91, 13);
            this.lblRegisterCategory.TabIndex = 0;
            this.lblRegisterCategory.Text = "Register Category";
            // 
            // cbRegisterCategory
            // 
            this.cbRegisterCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegisterCategory.FormattingEnabled = true;
            this.cbRegisterCategory.Location = new System.Drawing.Point(160, 23);
            this.cbRegisterCategory.Name = "cbRegisterCategory";
            this.cbRegisterCategory.ReadOnly = false;
            this.cbRegisterCategory.Size = new System.Drawing.Size(109, 21);
            this.cbRegisterCategory.TabIndex = 1;
            this.cbRegisterCategory.SelectedIndexChanged += new System.EventHandler(this.cbRegisterCategory_SelectedIndexChanged);
            // 
            // cbDisplayOptionsComma
            // 
            this.cbDisplayOptionsComma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayOptionsComma.FormattingEnabled = true;
            this.cbDisplayOptionsComma.Location = new System.Drawing.Point(160, 50);
            this.cbDisplayOptionsComma.Name = "cbDisplayOptionsComma";
            this.cbDisplayOptionsComma.ReadOnly = false;
            this.cbDisplayOptionsComma.Size = new System.Drawing.Size(109, 21);
            this.cbDisplayOptionsComma.TabIndex = 3;
            this.cbDisplayOptionsComma.SelectedIndexChanged += new System.EventHandler(this.cbDisplayOptionsComma_SelectedIndexChanged);
            // 
            // lblDisplayOptionsComma
            // 
            this.lblDisplayOptionsComma.AutoSize = true;
            this.lblDisplayOptionsComma.Location = new System.Drawing.Point(11, 53);
            this.lblDisplayOptionsComma.Name = "lblDisplayOptionsComma";
            this.lblDisplayOptionsComma.Size = new System.Drawing.Size(95, 13);
            this.lblDisplayOptionsComma.TabIndex = 2;
            this.lblDisplayOptionsComma.Text = "Decimal point style";
            // 
            // gbCumlativeRegister
            // 
            this.gbCumlativeRegister.Controls.Add(this.lblDisplayedAsCumReg);
            this.gbCumlativeRegister.Controls.Add(this.lblCumulativeNumberOfDigits);
            this.gbCumlativeRegister.Controls.Add(this.lblExampleCumReg);
            this.gbCumlativeRegister.Controls.Add(this.txtDisplayedAsCumReg);
            this.gbCumlativeRegister.Controls.Add(this.nudCumDigits);
            this.gbCumlativeRegister.Controls.Add(this.lblCumulativeDisplayScale);
            this.gbCumlativeRegister.Controls.Add(this.lblCumulativeNumberOfDecimals);
            this.gbCumlativeRegister.Controls.Add(this.cbCumulativeDisplayScale);
            this.gbCumlativeRegister.Controls.Add(this.txtExampleCumReg);
            this.gbCumlativeRegister.Controls.Add(this.nudCumDecimals);
            this.gbCumlativeRegister.Controls.Add(this.tbcCumReg);
            this.gbCumlativeRegister.Location = new System.Drawing.Point(6, 77);
            this.gbCumlativeRegister.Name = "gbCumlativeRegister";
            this.gbCumlativeRegister.Size = new System.Drawing.Size(272, 203);
            this.gbCumlativeRegister.TabIndex = 4;
            this.gbCumlativeRegister.TabStop = false;
            this.gbCumlativeRegister.Text = "Cumulative registers";
            // 
            // lblDisplayedAsCumReg
            // 
            this.lblDisplayedAsCumReg.AutoSize = true;
            this.lblDisplayedAsCumReg.Location = new System.Drawing.Point(6, 162);
            this.lblDisplayedAsCumReg.Name = "lblDisplayedAsCumReg";
            this.lblDisplayedAsCumReg.Size = new System.Drawing.Size(68, 13);
            this.lblDisplayedAsCumReg.TabIndex = 8;
            this.lblDisplayedAsCumReg.Text = "Displayed As";
            // 
            // lblCumulativeNumberOfDigits
            // 
            this.lblCumulativeNumberOfDigits.AutoSize = true;
            this.lblCumulativeNumberOfDigits.Location = new System.Drawing.Point(6, 51);
            this.lblCumulativeNumberOfDigits.Name = "lblCumulativeNumberOfDigits";
            this.lblCumulativeNumberOfDigits.Size = new System.Drawing.Size(83, 13);
            this.lblCumulativeNumberOfDigits.TabIndex = 0;
            this.lblCumulativeNumberOfDigits.Text = "Number of digits";
            // 
            // lblExampleCumReg
            // 
            this.lblExampleCumReg.AutoSize = true;
            this.lblExampleCumReg.Location = new System.Drawing.Point(6, 133);
            this.lblExampleCumReg.Name = "lblExampleCumReg";
            this.lblExampleCumReg.Size = new System.Drawing.Size(119, 13);
            this.lblExampleCumReg.TabIndex = 6;
            this.lblExampleCumReg.Text = "Example Register Value";
            // 
            // txtDisplayedAsCumReg
            // 
            this.txtDisplayedAsCumReg.AllowBlank = true;
            this.txtDisplayedAsCumReg.BackColor = System.Drawing.Color.Black;
            this.txtDisplayedAsCumReg.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtDisplayedAsCumReg.DecimalPlaces = 2;
            this.txtDisplayedAsCumReg.ErrorIndicator = null;
            this.txtDisplayedAsCumReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayedAsCumReg.ForeColor = System.Drawing.Color.Yellow;
            this.txtDisplayedAsCumReg.Location = new System.Drawing.Point(154, 154);
            this.txtDisplayedAsCumReg.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtDisplayedAsCumReg.MaxValue = double.MaxValue;
            this.txtDisplayedAsCumReg.MinDateTime = new System.DateTime(0L);
            this.txtDisplayedAsCumReg.MinValue = double.MinValue;
            this.txtDisplayedAsCumReg.Name = "txtDisplayedAsCumReg";
            this.txtDisplayedAsCumReg.ReadOnly = true;
            this.txtDisplayedAsCumReg.ShowHoursIfZero = false;
            this.txtDisplayedAsCumReg.ShowSeconds = true;
            this.txtDisplayedAsCumReg.Size = new System.Drawing.Size(109, 26);
            this.txtDisplayedAsCumReg.TabIndex = 9;
            this.txtDisplayedAsCumReg.Text = "567890 k";
            this.txtDisplayedAsCumReg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudCumDigits
            // 
            this.nudCumDigits.Location = new System.Drawing.Point(154, 49);
            this.nudCumDigits.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudCumDigits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCumDigits.Name = "nudCumDigits";
            this.nudCumDigits.Size = new System.Drawing.Size(43, 20);
            this.nudCumDigits.TabIndex = 1;
            this.nudCumDigits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCumDigits.ValueChanged += new System.EventHandler(this.ecCumulativeNumberOfDigits_ValueChanged);
            // 
            // lblCumulativeDisplayScale
            // 
            this.lblCumulativeDisplayScale.AutoSize = true;
            this.lblCumulativeDisplayScale.Location = new System.Drawing.Point(6, 104);
            this.lblCumulativeDisplayScale.Name = "lblCumulativeDisplayScale";
            this.lblCumulativeDisplayScale.Size = new System.Drawing.Size(69, 13);
            this.lblCumulativeDisplayScale.TabIndex = 4;
            this.lblCumulativeDisplayScale.Text = "Display scale";
            // 
            // lblCumulativeNumberOfDecimals
            // 
            this.lblCumulativeNumberOfDecimals.AutoSize = true;
            this.lblCumulativeNumberOfDecimals.Location = new System.Drawing.Point(6, 77);
            this.lblCumulativeNumberOfDecimals.Name = "lblCumulativeNumberOfDecimals";
            this.lblCumulativeNumberOfDecimals.Size = new System.Drawing.Size(100, 13);
            this.lblCumulativeNumberOfDecimals.TabIndex = 2;
            this.lblCumulativeNumberOfDecimals.Text = "Number of decimals";
            // 
            // cbCumulativeDisplayScale
            // 
            this.cbCumulativeDisplayScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCumulativeDisplayScale.FormattingEnabled = true;
            this.cbCumulativeDisplayScale.Location = new System.Drawing.Point(154, 101);
            this.cbCumulativeDisplayScale.Name = "cbCumulativeDisplayScale";
            this.cbCumulativeDisplayScale.ReadOnly = false;
            this.cbCumulativeDisplayScale.Size = new System.Drawing.Size(68, 21);
            this.cbCumulativeDisplayScale.TabIndex = 5;
            this.cbCumulativeDisplayScale.SelectedIndexChanged += new System.EventHandler(this.cbCumulativeDisplayScale_SelectedIndexChanged);
            // 
            // txtExampleCumReg
            // 
            this.txtExampleCumReg.AllowBlank = true;
            this.txtExampleCumReg.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtExampleCumReg.DecimalPlaces = 2;
            this.txtExampleCumReg.ErrorIndicator = null;
            this.txtExampleCumReg.Location = new System.Drawing.Point(154, 128);
            this.txtExampleCumReg.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtExampleCumReg.MaxValue = double.MaxValue;
            this.txtExampleCumReg.MinDateTime = new System.DateTime(0L);
            this.txtExampleCumReg.MinValue = double.MinValue;
            this.txtExampleCumReg.Name = "txtExampleCumReg";
            this.txtExampleCumReg.ReadOnly = true;
            this.txtExampleCumReg.ShowHoursIfZero = false;
            this.txtExampleCumReg.ShowSeconds = true;
            this.txtExampleCumReg.Size = new System.Drawing.Size(109, 20);
            this.txtExampleCumReg.TabIndex = 7;
            this.txtExampleCumReg.Text = "1234567890123.456";
            this.txtExampleCumReg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudCumDecimals
            // 
            this.nudCumDecimals.Location = new System.Drawing.Point(154, 75);
            this.nudCumDecimals.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudCumDecimals.Name = "nudCumDecimals";
            this.nudCumDecimals.Size = new System.Drawing.Size(43, 20);
            this.nudCumDecimals.TabIndex = 3;
            this.nudCumDecimals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCumDecimals.ValueChanged += new System.EventHandler(this.ecCumulativeNumberOfDecimals_ValueChanged);
            // 
            // tbcCumReg
            // 
            this.tbcCumReg.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tbcCumReg.Controls.Add(this.tbpMain);
            this.tbcCumReg.Controls.Add(this.tbpExtSet1);
            this.tbcCumReg.Controls.Add(this.tbpExtSet2);
            this.tbcCumReg.Controls.Add(this.tbpExtSet3);
            this.tbcCumReg.Location = new System.Drawing.Point(8, 19);
            this.tbcCumReg.Name = "tbcCumReg";
            this.tbcCumReg.SelectedIndex = 0;
            this.tbcCumReg.Size = new System.Drawing.Size(255, 177);
            this.tbcCumReg.TabIndex = 6;
            // 
            // tbpMain
            // 
            this.tbpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tbpMain.Controls.Add(this.txtMainDisplay);
            this.tbpMain.Controls.Add(this.lblMainDisplay);
            this.tbpMain.Controls.Add(this.txtMainExample);
            this.tbpMain.Controls.Add(this.lblMainExample);
            this.tbpMain.Controls.Add(this.cbMainScale);
            this.tbpMain.Controls.Add(this.lblMainScale);
            this.tbpMain.Controls.Add(this.lblMainDecimals);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
