/*
 * Holds the setting objects and Windows Forms controls of an editor for meter options, and turns
 * setting values into read-only preview text. Each ECSet field wraps one meter option, and several
 * options have separate fields per meter family, such as A10XC, A1120, A1700 and AMI. A field left
 * null means that option has no setting object, and the refresh methods skip every null one. The
 * constructor hands the page and parent to ECPMUEditor and then calls InitializeComponent. Each
 * Refresh method reads formatted strings from a setting object and copies them into the matching
 * example or "displayed as" text box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// An ECEditor for editing meter options.
    /// </summary>
    public partial class ECMeterOptionsEditor : ECPMUEditor
    {
        // Sets Necessary
        private ECSetA10XCRegisterOptions FA10XCRegisterOptions;

        /// <summary>
        /// Typed as the base class, so any subclass instance of the rate change lockout setting can
        /// be stored here and used through the base members.
        /// </summary>
        private ECSetA10XCRateChangeLockoutBase FA10XCRateChangeLockout;
        private ECSetA10XCLEDControl FA10XCLEDControl;
        private ECSetA10XCSerialPort FA10XCSerialPort;
        /// <summary>
        /// The 103C and 10XC IrDA port settings have separate fields with different types, and each
        /// is handled on its own.
        /// </summary>
        private ECSetA103CIrDAPort FA103CIrDAPort;
        private ECSetA10XCIrDAPort FA10XCIrDAPort;
        private ECSetA10XCPowerUpMappingState FA10XCPowerUpMappingState;
        /// <summary>
        /// Both register reset fields use the same type, ECSetIrDAA10XCRegisterReset. They differ
        /// only in the field name, so code must pick the right field by name.
        /// </summary>
        private ECSetIrDAA10XCRegisterReset FIrDAA10XCRegisterReset;
        private ECSetIrDAA10XCRegisterReset FIrDAA102CRegisterReset;
        private ECSetDaylightSavingsConfiguration FDaylightSavingsConfiguration;
        private ECSetInstrProfDaylightSavingsConfiguration FInstrProfDaylightSavingsConfiguration;
        private ECSetClockSource FClockSource;
        private ECSetReverseRunDetectionTime FReverseRunDetectionTime;
        private ECSetReverseRunState FReverseRunState;
        private ECSetWrongPasswordLockout FWrongPasswordLockout;
        private ECSetClockFailMode FClockFailMode;
        private ECSetDisplayOptions2DateFormat FDisplayOptions2DateFormat;
        /// <summary>
        /// RefreshDateFormatExamples reads DateFormatAsString from this object without a null
        /// check, so it must be assigned before that method runs.
        /// </summary>
        private ECSetDateFormatA1700 FDateFormatA1700;
        /// <summary>
        /// The initializer runs once for each editor instance. Both date examples therefore format
        /// the moment the editor was built, not the time of each refresh, unless the field is
        /// reassigned.
        /// </summary>
        private DateTime FDateFormatA1700ExampleDate = DateTime.Now;

        /// <summary>
        /// Communications settings; the remote port configuration and enable/disable options each
        /// also have a separate A1700 field.
        /// </summary>
        private ECSetRemotePortBaudRate FRemotePortBaudRate;
        private ECSetCommunicationsTurnAroundTime FCommunicationsTurnAroundTime;
        private ECSetRemotePortConfiguration FRemotePortConfiguration;
        private ECSetRemotePortConfigurationA1700 FRemotePortConfigurationA1700;
        private ECSetRemotePortEnableDisable FRemotePortEnableDisable;
        private ECSetRemotePortEnableDisableA1700 FRemotePortEnableDisableA1700;
        private ECSetOpticalPortEnableDisable FOpticalPortEnableDisable;
        /// <summary>
        /// The register format fields for A1120, AMI and A1700 feed RefreshCumulativeDisplayedAs
        /// and RefreshDemandDisplayedAs. The A112002 field feeds the three external set refresh
        /// methods.
        /// </summary>
        private ECSetRegisterFormatA1120 FRegisterFormatA1120;
        private ECSetRegisterFormatA112002 FRegisterFormatA112002;
        private ECSetRegisterFormatAMI FRegisterFormatAMI;
        private ECSetTimestampDLS FTimestampDLS;
        private ECSetModemPowerSupply FModemPowerSupply;
        private ECSetActivePhases FActivePhases;
        private ECSetExternalBatteryInstallA1120 FExternalBatteryInstallA1120;
        private ECSetExternalBatteryInstallA1700 FExternalBatteryInstallA1700;
        private ECSetVoltagePhaseFailureThreshold FVoltagePhaseFailureThreshold;
        private ECSetVoltagePhaseFailureThresholdA1700 FVoltagePhaseFailureThresholdA1700;
        private ECSetOverCurrentThreshold FOverCurrentThreshold;
        /// <summary>
        /// Both VAh fields are typed as ECSetVAhConfigurationBase, so they can hold any derived VAh
        /// configuration. Each also has a separately typed A1120 field next to it.
        /// </summary>
        private ECSetVAhConfigurationBase FVAh1Configuration;
        private ECSetVAh1ConfigurationA1120 FVAh1ConfigurationA1120;
        private ECSetVAhConfigurationBase FVAh2Configuration;
        private ECSetVAh2ConfigurationA1120 FVAh2ConfigurationA1120;
        private ECSetVoltageMonitoring FVoltageMonitoring;
        private ECSetLongPowerFailThreshold FLongPowerFailThreshold;
        private ECSetRegisterFormatA1700 FRegisterFormatA1700;
        private ECSetVoltageImbalanceThreshold FVoltageImbalanceThreshold;
        private ECSetVoltageImbalanceTimeout FVoltageImbalanceTimeout;
        private ECSetReverseRunPerPhase FReverseRunPerPhase;

        /// <summary>
        /// Constant help keyword string for this editor's page.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "MeterOptionsPage";
        /// <summary>
        /// Control fields come in a group for each option: a pnl panel, a cgb checked group box,
        /// and the lbl, ck, cb, nud, rb or txt controls for that option's values, placed on the tbs
        /// tab pages.
        /// </summary>
        private TabControl tbcMeterOptions;
        private ECCheckedTabPage tbsClock;
        private ECCheckedTabPage tbsRegisterFormat;
        private Panel pnlIrDARegisterReset;
        private ECCheckedGroupBox cgbIrDARegisterReset;
        private ECReadOnlyCheckBox ckIrDARegisterReset;
        private Label lblIrDARegisterReset;
        private Panel pnlA10XCPowerUpMappingState;
        private ECCheckedGroupBox cgbA10XCPowerUpMappingState;
        private Label lblPowerUpMappingState;
        private ECReadOnlyComboBox cbPowerUpMappingState;
        private Panel pnlA10XCLEDControl;
        private ECCheckedGroupBox cgbA10XCLEDControl;
        private Label lblEnableLEDMapping;
        /// <summary>
        /// Declared internal, not private like the other controls, so other types in the same
        /// assembly can reach this label directly.
        /// </summary>
        internal Label lblLEDMappingWarning;
        private ECReadOnlyCheckBox ckEnableLEDMapping;
        private Panel pnlA10XCRegisterOptions;
        private ECCheckedGroupBox cgbA10XCRegisterOptions;
        private Label lblAllowRegisterClearingViaPassword;
        private ECReadOnlyCheckBox ckAllowRegisterClearingViaPassword;
        private ECCheckedTabPage tbsDateFormat;
        private ECCheckedTabPage tbsCommunications;
        private ECCheckedTabPage tbsErrorHandling;
        private ECCheckedTabPage tbsOther;
        private ECCheckedTabPage tbsVAh;
        private Panel pnlClockFailMode;
        private ECCheckedGroupBox cgbClockFailMode;
        private Label lblClockFailMode;
        private ECReadOnlyComboBox cbClockFailMode;
        private Panel pnlClockSource;
        private ECCheckedGroupBox cgbClockSource;
        private Label lblClockSource;
        private ECReadOnlyComboBox cbClockSource;
        private Panel pnlReverseRun;
        private ECCheckedGroupBox cgbReverseRun;
        private Label lblReverseRun;
        private Panel pnlDisplayOptions2DateFormat;
        private ECCheckedGroupBox cgbDisplayOptions2DateFormat;
        private Label lblDisplayOptions2DateFormat;
        private ECReadOnlyComboBox cbDisplayOptions2DateFormat;
        private Panel pnlA10XCIrDAPort;
        private ECCheckedGroupBox cgbA10XCIrDAPort;
        private Label lblIrDAPortBaudRate;
        private ECReadOnlyComboBox cbIrDAPortBaudRate;
        private Label lblEnableIrDACommunications;
        private ECReadOnlyCheckBox ckEnableIrDAPort;
        private Panel pnlA10XCRateChangeLockout;
        private ECCheckedGroupBox cgbA10XCRateChangeLockout;
        private Label lblInhibitRateChangeLockout;
        private ECReadOnlyComboBox cbInhibitRateChangeLockout;
        private Panel pnlRegisterFormat;
        private ECCheckedGroupBox cgbRegisterFormat;
        private ECReadOnlyComboBox cbDisplayOptionsComma;
        private Label lblDisplayOptionsComma;
        private GroupBox gbDemandRegisters;
        private GroupBox gbCumlativeRegister;
        private Label lblCumulativeNumberOfDigits;
        private ECReadOnlyComboBox cbCumulativeDisplayScale;
        private Label lblCumulativeDisplayScale;
        private Label lblCumulativeNumberOfDecimals;
        private ECReadOnlyComboBox cbDemandDisplayScale;
        private Label lblDemandDisplayScale;
        private Label lblDemandNumberOfDecimals;
        private Label lblDemandNumberOfDigits;
        private Panel pnlRemotePortEnableDisable;
        private ECCheckedGroupBox cgbSerialPortEnableDisable;
        private Label lblRemotePortEnableDisable;
        private ECReadOnlyCheckBox ckRemotePortEnableDisable;
        private Panel pnlRemotePortBaudRate;
        private ECCheckedGroupBox cgbRemotePortBaudRate;
        private Label lblRemotePortBaudRate;
        private ECReadOnlyComboBox cbRemotePortBaudRate;
        private Panel pnlA10XCSerialPort;
        private ECCheckedGroupBox cgbA10XCSerialPort;
        private Label lblSerialPortBaudRate;
        private ECReadOnlyComboBox cbSerialPortBaudRate;
        private Label lblEnableFastTurnaround;
        private ECReadOnlyCheckBox ckEnableFastTurnaround;
        private Panel pnlRemotePortOptionsRemotePortSettings;
        private ECCheckedGroupBox cgbRemotePortOptionsRemotePortSettings;
        private Panel pnlCommunicationsTurnAroundTime;
        private ECCheckedGroupBox cgbCommunicationsTurnAroundTime;
        private Label lblCommunicationsTurnAroundTime;
        private ECReadOnlyComboBox cbCommunicationsTurnAroundTime;
        private ECReadOnlyComboBox cbRegisterCategory;
        private Label lblRegisterCategory;
        /// <summary>
        /// The example text boxes sit next to the "displayed as" boxes. Only the "displayed as"
        /// boxes for the cumulative and demand registers are written by
        /// RefreshCumulativeDisplayedAs and RefreshDemandDisplayedAs.
        /// </summary>
        private ECTypedTextBox txtExampleCumReg;
        private Label lblExampleCumReg;
        private ECTypedTextBox txtDisplayedAsCumReg;
        private Label lblDisplayedAsCumReg;
        private ECTypedTextBox txtExampleDemReg;
        private Label lblExampleDemReg;
        private ECTypedTextBox txtDisplayedAsDemReg;
        private Label lblDisplayedAsDemReg;
        private ECReadOnlyCheckBox ckReverseRun;
        private Panel pnlDaylightSavingsConfiguration;
        private ECCheckedGroupBox cgbDaylightSavingsConfiguration;
        private Label lblDaylightSavingsConfiguration;
        private ECReadOnlyComboBox cbDaylightSavingsConfiguration;
        private Panel pnlTimestampDLS;
        private ECCheckedGroupBox cgbTimestampDLS;
        private Label lblTimestampDLS;
        private ECReadOnlyComboBox cbTimestampDLS;
        private Panel pnlModemPS;
        private ECCheckedGroupBox cgbModemPS;
        private Label lblModemPSHours;
        private ECReadOnlyNumericUpDown nudModemPSHours;
        private ECReadOnlyComboBox cbModemPSMode;
        private Label lblModemPSMode;
        private Panel pnlActivePhases;
        private ECCheckedGroupBox cgbActivePhases;
        private Label lblActivePhasesC;
        private ECReadOnlyCheckBox ckActivePhasesC;
        private Label lblActivePhasesB;
        private ECReadOnlyCheckBox ckActivePhasesB;
        private Label lblActivePhasesA;
        private ECReadOnlyCheckBox ckActivePhasesA;
        private Panel pnlExternalBatteryInstall;
        private ECCheckedGroupBox cgbExternalBatteryInstall;
        private Label lblExternalBatteryInstall;
        private Panel pnlVoltagePhaseFailureThreshold;
        private ECCheckedGroupBox cgbVoltagePhaseFailureThreshold;
        private Label lblVoltagePhaseFailureThreshold;
        private Label lblVoltagePhaseFailureThresholdUnits;
        private ECReadOnlyNumericUpDown nudVoltagePhaseFailureThreshold;
        private Panel pnlVAh1Configuration;
        private ECCheckedGroupBox cgbVAh1Configuration;
        private RadioButton rbVAh1ConfigurationAll;
        private RadioButton rbVAh1ConfigurationUser;
        private ECVAhCalcPanel pnlVAh1ConfigurationChart;
        private Panel pnlVAh2Configuration;
        private ECCheckedGroupBox cgbVAh2Configuration;
        private RadioButton rbVAh2ConfigurationUser;
        private RadioButton rbVAh2ConfigurationAll;
        private ECVAhCalcPanel pnlVAh2ConfigurationChart;
        private Panel pnlInstrProfDaylightSavingsConfiguration;
        private ECCheckedGroupBox cgbInstrProfDaylightSavingsConfiguration;
        private Label lblInstrProfDaylightSavingsConfiguration;
        private ECReadOnlyComboBox cbInstrProfDaylightSavingsConfiguration;
        private Panel pnlVoltageMonitoring;
        private ECCheckedGroupBox cgbVoltageMonitoring;
        private ECReadOnlyNumericUpDown nudOverVoltageConfirmationTime;
        private Label lblOverVoltageConfirmationTimeUnits;
        private ECReadOnlyNumericUpDown nudUnderVoltageConfirmationTime;
        private Label lblVoltageMonitoringConfirmationTime;
        private Label lblUnderVoltageConfirmationTimeUnits;
        private ECReadOnlyNumericUpDown nudOverVoltageThreshold;
        private Label lblOverVoltageThresholdUnits;
        private Label lblOverVoltage;
        private ECReadOnlyNumericUpDown nudUnderVoltageThreshold;
        private Label lblVoltageMonitoringThreshold;
        private Label lblUnderVoltageThresholdUnits;
        private Label lblUnderVoltage;
        private Panel pnlLongPowerFailThreshold;
        private ECCheckedGroupBox cgbLongPowerFailThreshold;
        private Label lblLongPowerFailThreshold;
        private ECReadOnlyNumericUpDown nudLongPowerFailThreshold;
        private Label lblLongPowerFailThresholdUnit;
        /// <summary>
        /// Tab control with pages for the main cumulative register and external sets 1 to 3. Each
        /// page has its own digits, decimals, scale, example and display controls.
        /// </summary>
        private TabControl tbcCumReg;
        private ECCheckedTabPage tbpExtSet3;
        private ECTypedTextBox txtSet3Display;
        private Label lblSet3Display;
        private ECTypedTextBox txtSet3Example;
        private Label lblSet3Example;
        private ECReadOnlyComboBox cbSet3Scale;
        private Label lblSet3Scale;
        private Label lblSet3Decimals;
        private Label lblSet3Digits;
        private ECCheckedTabPage tbpMain;
        /// <summary>
        /// Written by RefreshCumulativeDisplayedAs only when the A1120 register format object is
        /// present. No other shown method sets it.
        /// </summary>
        private ECTypedTextBox txtMainDisplay;
        private Label lblMainDisplay;
        private ECTypedTextBox txtMainExample;
        private Label lblMainExample;
        private ECReadOnlyComboBox cbMainScale;
        private Label lblMainScale;
        private Label lblMainDecimals;
        private Label lblMainDigits;
        private ECCheckedTabPage tbpExtSet1;
        private ECTypedTextBox txtSet1Display;
        private Label lblSet1Display;
        private ECTypedTextBox txtSet1Example;
        private Label lblSet1Example;
        private ECReadOnlyComboBox cbSet1Scale;
        private Label lblSet1Scale;
        private Label lblSet1Decimals;
        private Label lblSet1Digits;
        private ECCheckedTabPage tbpExtSet2;
        private ECTypedTextBox txtSet2Display;
        private Label lblSet2Display;
        private ECTypedTextBox txtSet2Example;
        private Label lblSet2Example;
        private ECReadOnlyComboBox cbSet2Scale;
        private Label lblSet2Scale;
        private Label lblSet2Decimals;
        private Label lblSet2Digits;
        private ECReadOnlyNumericUpDown nudCumDigits;
        private ECReadOnlyNumericUpDown nudCumDecimals;
        private ECReadOnlyNumericUpDown nudDemDecimals;
        private ECReadOnlyNumericUpDown nudDemDigits;
        private ECReadOnlyNumericUpDown nudSet3Decimals;
        private ECReadOnlyNumericUpDown nudSet3Digits;
        private ECReadOnlyNumericUpDown nudMainDecimals;
        private ECReadOnlyNumericUpDown nudMainDigits;
        private ECReadOnlyNumericUpDown nudSet1Decimals;
        private ECReadOnlyNumericUpDown nudSet1Digits;
        private ECReadOnlyNumericUpDown nudSet2Decimals;
        private ECReadOnlyNumericUpDown nudSet2Digits;
        private ECReadOnlyComboBox cbDisplayOptionsGrouping;
        private Label lblDisplayOptionsGrouping;
        private Panel pnlDateFormatA1700;
        private ECCheckedGroupBox cgbDateFormatA1700;
        /// <summary>
        /// Preview boxes that RefreshDateFormatExamples fills: the date alone, and a time followed
        /// by the date.
        /// </summary>
        private ECTypedTextBox txtEventExample;
        private ECTypedTextBox txtDateExample;
        private ECReadOnlyComboBox cbDateFieldSeparator;
        private ECReadOnlyComboBox cbDateFieldOrder;
        private Label lblDateFieldSeparator;
        private Label lblDateFieldOrder;
        private Label lblEventExample;
        private Label lblDateExample;
        private Panel pnlOpticalPortEnableDisable;
        private ECCheckedGroupBox cgbOpticalPortEnableDisable;
        private ECReadOnlyCheckBox ckOpticalPortEnableDisable;
        private Label lblOpticalPortEnableDisable;
        private Panel pnlWrongPasswordLockout;
        private ECCheckedGroupBox cgbWrongPasswordLockout;
        private ECReadOnlyNumericUpDown nudWrongPasswordRetryLimit;
        private Label lblWrongPasswordRetryLimit;
        private RadioButton rbWrongPasswordLockoutModeHour;
        private RadioButton rbWrongPasswordLockoutModeMidnight;
        private Panel pnlOverCurrentThreshold;
        private ECCheckedGroupBox cgbOverCurrentThreshold;
        private Label lblOverCurrentThreshold;
        private ECReadOnlyNumericUpDown nudOverCurrentThreshold;
        private Label lblOverCurrentThresholdUnits;
        private Panel pnlVoltageImbalanceThreshold;
        private ECCheckedGroupBox cgbVoltageImbalanceThreshold;
        private Label lblVoltageImbalanceThreshold;
        private ECReadOnlyNumericUpDown nudVoltageImbalanceThreshold;
        private Label lblVoltageImbalanceThresholdUnits;
        private Panel pnlVoltageImbalanceTimeout;
        private ECCheckedGroupBox cgbVoltageImbalanceTimeout;
        private Label lblDetectionTime;
        private ECReadOnlyNumericUpDown nudDetectionTimeDays;
        private Label lblReleaseTime;
        private Label lblDetectionTimeDays;
        private Label lblDetectionTimeHours;
        private ECReadOnlyNumericUpDown nudDetectionTimeHours;
        private Label lblDetectionTimeSeconds;
        private ECReadOnlyNumericUpDown nudDetectionTimeMinutes;
        private Label lblDetectionTimeMinutes;
        private ECReadOnlyNumericUpDown nudDetectionTimeSeconds;
        private ECReadOnlyNumericUpDown nudReleaseTimeSeconds;
        private Label lblReleaseTimeSeconds;
        private Panel pnlReverseRunPerPhase;
        private ECCheckedGroupBox cgbReverseRunPerPhase;
        private Label lblQuadrants;
        private Label lblAnd;
        private ECReadOnlyComboBox cbQuadrantB;
        private ECReadOnlyComboBox cbQuadrantA;
        private SplitContainer spcErrorHandling;
        private Label lblSerialPortConfiguration;
        private ECReadOnlyComboBox cbSerialPortConfiguration;
        private Label lblReversedDateFormat;
        private ECReadOnlyComboBox cbReverseDateFormat;

        /// <summary>
        /// Create a new instance of a ECMeterOptionsEditor class.
        /// </summary>
        /// 
        /// <param name="pPage">ECPage that manages the new ECEditor object.</param>
        /// <param name="pParent">Parent of the new ECEditor object.</param>
        /// 
        public ECMeterOptionsEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
        {
            // Must run before any Refresh method. Those methods write straight into control fields
            // such as txtDateExample, and a field that is still null would throw a
            // NullReferenceException.
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds both date previews from the single stored example moment and the current
        /// DateFormatAsString pattern. Call it again after the pattern changes, or the previews
        /// keep showing the old layout.
        /// </summary>
        private void RefreshDateFormatExamples()
        {
            // string.Format with only a format string and no arguments still parses it as a
            // composite format. Doubled braces collapse to single ones, and a lone brace throws
            // FormatException before ToString runs. In the custom pattern, any ':' or '/' becomes
            // the current culture's time or date separator.
            txtDateExample.Text = FDateFormatA1700ExampleDate.ToString(string.Format(FDateFormatA1700.DateFormatAsString));
            // The event preview puts "HH:mm " in front of the same date pattern. HH is the 24-hour
            // clock, so an afternoon time shows as 14 or more, never with AM/PM, followed by a
            // space and the date.
            txtEventExample.Text = FDateFormatA1700ExampleDate.ToString("HH:mm " + string.Format(FDateFormatA1700.DateFormatAsString));
        }
        /// <summary>
        /// Fills the cumulative "displayed as" preview from the register format objects, checked in
        /// the order A1120, AMI, A1700. Each non-null object overwrites the text set by the one
        /// before it, so with A1120 and A1700 both present, the A1700 string is the one that stays.
        /// When all three are null, neither text box is changed.
        /// </summary>
        private void RefreshCumulativeDisplayedAs()
        {
            // Only the A1120 format also fills txtMainDisplay on the Main tab of tbcCumReg. The
            // AMI and A1700 branches leave that box alone.
            if (FRegisterFormatA1120 != null)
            {
                txtDisplayedAsCumReg.Text = FRegisterFormatA1120.CumulativeDisplayedAs;
                txtMainDisplay.Text = FRegisterFormatA1120.CumulativeDisplayedAs;
            } 
            // Runs after the A1120 branch without an else. A non-null AMI object replaces any
            // A1120 text in txtDisplayedAsCumReg, but txtMainDisplay keeps the A1120 value.
            if (FRegisterFormatAMI != null)
            {
                txtDisplayedAsCumReg.Text = FRegisterFormatAMI.CumulativeDisplayedAs;
            }
            // Checked last, so when it is non-null it decides the final cumulative text, whatever
            // the earlier branches wrote.
            if (FRegisterFormatA1700 != null)
            {
                txtDisplayedAsCumReg.Text = FRegisterFormatA1700.CumulativeDisplayedAs;
            }
            
        }
        /// <summary>
        /// Copies the external set 1 display string into its tab's preview. When the A112002
        /// register format object is null, nothing happens and the box keeps its earlier text.
        /// </summary>
        private void RefreshExternalSet1DisplayedAs()
        {
            if (FRegisterFormatA112002 != null)
            {
                txtSet1Display.Text = FRegisterFormatA112002.ExternalSet1DisplayedAs;
            }
        }
        /// <summary>
        /// Works like the set 1 refresh, but reads ExternalSet2DisplayedAs and writes only
        /// txtSet2Display. A null A112002 object leaves the text unchanged.
        /// </summary>
        private void RefreshExternalSet2DisplayedAs()
        {
            if (FRegisterFormatA112002 != null)
            {
                txtSet2Display.Text = FRegisterFormatA112002.ExternalSet2DisplayedAs;
            }
        }
        /// <summary>
        /// Works like the set 1 refresh, but reads ExternalSet3DisplayedAs and writes only
        /// txtSet3Display. A null A112002 object leaves the text unchanged.
        /// </summary>
        private void RefreshExternalSet3DisplayedAs()
        {
            if (FRegisterFormatA112002 != null)
            {
                txtSet3Display.Text = FRegisterFormatA112002.ExternalSet3DisplayedAs;
            }
        }
        /// <summary>
        /// Fills the demand "displayed as" preview with the same overwrite order as the cumulative
        /// refresh: A1120, then AMI, then A1700, with the last non-null object winning. Unlike the
        /// cumulative refresh, it writes no Main tab box. When all three objects are null, the text
        /// stays as it was.
        /// </summary>
        private void RefreshDemandDisplayedAs()
        {
            if (FRegisterFormatA1120 != null)
            {
                txtDisplayedAsDemReg.Text = FRegisterFormatA1120.DemandDisplayedAs;
            }
            // No else links these branches. If both A1120 and AMI objects exist, the AMI demand
            // string replaces the A1120 one.
            if (FRegisterFormatAMI != null)
            {
                txtDisplayedAsDemReg.Text = FRegisterFormatAMI.DemandDisplayedAs;
            }
            // Last in order, so a non-null A1700 object always decides the demand preview text.
            if (FRegisterFormatA1700 != null)
            {
                txtDisplayedAsDemReg.Text = FRegisterFormatA1700.DemandDisplayedAs;
            }
        }
    }
}
