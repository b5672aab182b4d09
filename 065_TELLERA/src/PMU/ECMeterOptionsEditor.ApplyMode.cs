/*
 * Sets which controls of the meter options editor can be edited, from the editor's read-only mode,
 * the user's rights and the data currently loaded. Each settings group reads a permission from
 * EGPMUSecurity.CanAmend, locks its group box only when IsReadOnly is true, and lets the user tick
 * the box only with that permission. Labels inside a group follow IsReadOnly and the group's tick;
 * editable inputs also need the permission. Some inputs also depend on loaded format, modem and
 * VAh objects. The Checked values are read when the method runs, so the states only match later
 * ticks or loaded data if the method runs again.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public partial class ECMeterOptionsEditor : ECPMUEditor
    {
        #region public methods

        //=============================================================================
        /// <summary>
        /// Apply Mode
        /// </summary>
        public override void ApplyMode()
        {

            #region Global Settings

            // Clock Source
            bool clockSrc = EGPMUSecurity.CanAmend(ENSecurityItem.ClockSource);
            // The group box depends on IsReadOnly alone. Without the permission the box stays
            // visible, but CheckEnabled stops the user from ticking it.
            SetState(cgbClockSource, IsReadOnly);
            // CheckEnabled carries the permission so a user without rights cannot include the
            // clock source setting, even when the editor is not read-only.
            cgbClockSource.CheckEnabled = clockSrc;

            // A label is locked when the editor is read-only or its group is unticked. It ignores
            // the permission, so it can stay active while the input beside it is locked.
            SetState(lblClockSource, IsReadOnly || !cgbClockSource.Checked);
            // The input adds the permission term. With IsReadOnly false, the group ticked and
            // clockSrc false, the flag is false || false || true = true, so the combo is locked
            // while its label is not.
            SetState(cbClockSource, IsReadOnly || !cgbClockSource.Checked || !clockSrc);

            // DLS
            SetState(cgbDaylightSavingsConfiguration, IsReadOnly);
            // Daylight savings and the timestamp DLS group further down both read
            // ENSecurityItem.LoadProfileClock, so one permission governs both groups.
            bool dst = EGPMUSecurity.CanAmend(ENSecurityItem.LoadProfileClock);
            // The same pattern as the clock source: the editor's mode locks the group box, and the
            // user's permission decides whether it can be ticked.
            cgbDaylightSavingsConfiguration.CheckEnabled = dst;

            SetState(lblDaylightSavingsConfiguration, IsReadOnly || !cgbDaylightSavingsConfiguration.Checked);
            // Read-only mode, an unticked group or a missing LoadProfileClock right each lock the
            // combo on its own.
            SetState(cbDaylightSavingsConfiguration, IsReadOnly || !cgbDaylightSavingsConfiguration.Checked || !dst);
            
            //DLS
            bool tsr = EGPMUSecurity.CanAmend(ENSecurityItem.LoadProfileClock);
            // tsr is computed from the same item as dst just above, so the two flags always agree
            // within one call.
            SetState(cgbTimestampDLS, IsReadOnly);
            cgbTimestampDLS.CheckEnabled = tsr;

            SetState(lblTimestampDLS, IsReadOnly || !cgbTimestampDLS.Checked);
            // The timestamp combo follows its own group box's tick, not the daylight savings
            // group, even though both use the same permission.
            SetState(cbTimestampDLS, IsReadOnly || !cgbTimestampDLS.Checked || !tsr);

            //Instr.DLS
            bool idst = EGPMUSecurity.CanAmend(ENSecurityItem.InstrumentationProfileClock);
            // The instrumentation profile group uses its own security item,
            // InstrumentationProfileClock, so it can be editable while the load profile clock
            // groups are not.
            SetState(cgbInstrProfDaylightSavingsConfiguration, IsReadOnly);
            cgbInstrProfDaylightSavingsConfiguration.CheckEnabled = idst;

            SetState(lblInstrProfDaylightSavingsConfiguration, IsReadOnly || !cgbInstrProfDaylightSavingsConfiguration.Checked);
            // Read-only mode, an unticked group or a missing InstrumentationProfileClock right
            // each lock the combo.
            SetState(cbInstrProfDaylightSavingsConfiguration, IsReadOnly || !cgbInstrProfDaylightSavingsConfiguration.Checked || !idst);

            // A100C register options
            bool ahourOpt = EGPMUSecurity.CanAmend(ENSecurityItem.A10XCRegisterOptions);
            // The register options group is gated by ENSecurityItem.A10XCRegisterOptions through
            // ahourOpt.
            SetState(cgbA10XCRegisterOptions, IsReadOnly);
            cgbA10XCRegisterOptions.CheckEnabled = ahourOpt;

            SetState(lblAllowRegisterClearingViaPassword, IsReadOnly || !cgbA10XCRegisterOptions.Checked);
            // The password clearing checkbox needs the group ticked and the A10XCRegisterOptions
            // right.
            SetState(ckAllowRegisterClearingViaPassword, IsReadOnly || !cgbA10XCRegisterOptions.Checked || !ahourOpt);

            // A100C LED control
            bool aledCnt = EGPMUSecurity.CanAmend(ENSecurityItem.LEDControl);
            // The LED control group is gated by ENSecurityItem.LEDControl.
            SetState(cgbA10XCLEDControl, IsReadOnly);
            cgbA10XCLEDControl.CheckEnabled = aledCnt;

            SetState(lblEnableLEDMapping, IsReadOnly || !cgbA10XCLEDControl.Checked);
            SetState(ckEnableLEDMapping, IsReadOnly || !cgbA10XCLEDControl.Checked || !aledCnt);
            // The warning label follows only the mode and the group's tick, like the other labels,
            // so it stays active when the LED mapping checkbox is locked for lack of rights.
            SetState(lblLEDMappingWarning, IsReadOnly || !cgbA10XCLEDControl.Checked);

            // A100C power-up mapping
            bool aLedPow = EGPMUSecurity.CanAmend(ENSecurityItem.PowerUpMappingState);
            // The power-up mapping group has its own permission, PowerUpMappingState, separate
            // from the LED control group above.
            SetState(cgbA10XCPowerUpMappingState, IsReadOnly);
            cgbA10XCPowerUpMappingState.CheckEnabled = aLedPow;

            SetState(lblPowerUpMappingState, IsReadOnly || !cgbA10XCPowerUpMappingState.Checked);
            SetState(cbPowerUpMappingState, IsReadOnly || !cgbA10XCPowerUpMappingState.Checked || !aLedPow);

            // IrDA
            bool itag = EGPMUSecurity.CanAmend(ENSecurityItem.IrDARegisterReset);
            // The IrDA register reset group is gated by its own security item.
            SetState(cgbIrDARegisterReset, IsReadOnly);
            cgbIrDARegisterReset.CheckEnabled = itag;

            SetState(lblIrDARegisterReset, IsReadOnly || !cgbIrDARegisterReset.Checked);
            SetState(ckIrDARegisterReset, IsReadOnly || !cgbIrDARegisterReset.Checked || !itag);

            // A100C rate change lockout
            bool arcl = EGPMUSecurity.CanAmend(ENSecurityItem.A10XCRateChangeLockout);
            // The rate change lockout group follows the same three-term rule. Its combo needs the
            // A10XCRateChangeLockout right.
            SetState(cgbA10XCRateChangeLockout, IsReadOnly);
            cgbA10XCRateChangeLockout.CheckEnabled = arcl;

            SetState(lblInhibitRateChangeLockout, IsReadOnly || !cgbA10XCRateChangeLockout.Checked);
            SetState(cbInhibitRateChangeLockout, IsReadOnly || !cgbA10XCRateChangeLockout.Checked || !arcl);

            #endregion

            #region Register Format

            // One RegisterFormat permission covers every register block below: cumulative, main,
            // the three sets and demand.
            bool RegistersFormat = EGPMUSecurity.CanAmend(ENSecurityItem.RegisterFormat);
            SetState(cgbRegisterFormat, IsReadOnly);
            // Ticking cgbRegisterFormat enables all register blocks together; there is no separate
            // tick per block.
            cgbRegisterFormat.CheckEnabled = RegistersFormat;

            //selected format
            SetState(lblRegisterCategory, IsReadOnly || !cgbRegisterFormat.Checked);
            // The category selector is not tied to the category value. It stays editable so the
            // user can change the category, which in turn unlocks or locks the digit fields below
            // on the next call.
            SetState(cbRegisterCategory, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat);

            //comma
            SetState(lblDisplayOptionsComma, IsReadOnly || !cgbRegisterFormat.Checked);
            // Comma and grouping options follow the group tick and the permission only,
            // independent of the category.
            SetState(cbDisplayOptionsComma, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat);

            //grouping
            SetState(lblDisplayOptionsGrouping, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(cbDisplayOptionsGrouping, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat);

            //Cumulative
            SetState(lblCumulativeNumberOfDecimals, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            // The category term locks the field only when FRegisterFormatA1120 is loaded and its
            // RegisterCategory is not 7. With category 3 the term is true, so the field is locked
            // even with full rights. With a null format object the term is false, and the field
            // depends only on the mode, tick and permission.
            SetState(nudCumDecimals, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(lblCumulativeNumberOfDigits, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(nudCumDigits, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(lblCumulativeDisplayScale, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(cbCumulativeDisplayScale, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));

            // The example and preview fields for the cumulative register ignore both the
            // permission and the category, so they stay active whenever the group is ticked and
            // the editor is not read-only.
            SetState(lblExampleCumReg, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(lblDisplayedAsCumReg, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(txtDisplayedAsCumReg, IsReadOnly || !cgbRegisterFormat.Checked);

            //Main
            SetState(lblMainDecimals, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            // Main register decimals, digits and scale use the same category-7 test on
            // FRegisterFormatA1120 as the cumulative block.
            SetState(nudMainDecimals, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(lblMainDigits, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(nudMainDigits, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(lblMainScale, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(cbMainScale, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));

            SetState(lblMainExample, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(lblMainDisplay, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(txtMainDisplay, IsReadOnly || !cgbRegisterFormat.Checked);

            //Set1
            SetState(lblSet1Decimals, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            // Set1 tests FRegisterFormatA112002 instead of FRegisterFormatA1120. The two objects
            // can allow different blocks: for example, category 7 in one and 2 in the other
            // unlocks cumulative/main/demand but not the sets, or the reverse.
            SetState(nudSet1Decimals, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(lblSet1Digits, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(nudSet1Digits, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(lblSet1Scale, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(cbSet1Scale, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));

            SetState(lblSet1Example, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(lblSet1Display, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(txtSet1Display, IsReadOnly || !cgbRegisterFormat.Checked);

            //Set2
            SetState(lblSet2Decimals, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            // Set2 repeats the Set1 rule on FRegisterFormatA112002. A null object leaves the
            // category term false.
            SetState(nudSet2Decimals, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(lblSet2Digits, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(nudSet2Digits, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(lblSet2Scale, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(cbSet2Scale, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));

            SetState(lblSet2Example, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(lblSet2Display, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(txtSet2Display, IsReadOnly || !cgbRegisterFormat.Checked);

            //Set3
            SetState(lblSet3Decimals, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            // Set3 also tests FRegisterFormatA112002, so all three sets are always unlocked or
            // locked by category together.
            SetState(nudSet3Decimals, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(lblSet3Digits, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(nudSet3Digits, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(lblSet3Scale, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));
            SetState(cbSet3Scale, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA112002 != null && FRegisterFormatA112002.RegisterCategory != 7));

            SetState(lblSet3Example, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(lblSet3Display, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(txtSet3Display, IsReadOnly || !cgbRegisterFormat.Checked);

            //Demand
            SetState(lblDemandNumberOfDecimals, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            // Demand decimals, digits and scale go back to FRegisterFormatA1120's category,
            // matching the cumulative and main blocks.
            SetState(nudDemDecimals, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(lblDemandNumberOfDigits, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(nudDemDigits, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(lblDemandDisplayScale, IsReadOnly || !cgbRegisterFormat.Checked || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));
            SetState(cbDemandDisplayScale, IsReadOnly || !cgbRegisterFormat.Checked || !RegistersFormat || (FRegisterFormatA1120 != null && FRegisterFormatA1120.RegisterCategory != 7));

            // Demand examples and previews follow only the mode and the group tick.
            SetState(lblExampleDemReg, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(lblDisplayedAsDemReg, IsReadOnly || !cgbRegisterFormat.Checked);
            SetState(txtDisplayedAsDemReg, IsReadOnly || !cgbRegisterFormat.Checked);

            #endregion

            #region Date Format

            // One DateFormat permission gates both date format groups in this region.
            bool DateFormat = EGPMUSecurity.CanAmend(ENSecurityItem.DateFormat);
            SetState(cgbDisplayOptions2DateFormat, IsReadOnly);
            cgbDisplayOptions2DateFormat.CheckEnabled = DateFormat;

            SetState(lblDisplayOptions2DateFormat, IsReadOnly || !cgbDisplayOptions2DateFormat.Checked);
            SetState(cbDisplayOptions2DateFormat, IsReadOnly || !cgbDisplayOptions2DateFormat.Checked || !DateFormat);
            // Unlike most labels, lblReversedDateFormat also includes the permission term, so it
            // locks together with the reverse date checkbox when the user lacks DateFormat rights.
            SetState(cbReverseDateFormat, IsReadOnly || !cgbDisplayOptions2DateFormat.Checked || !DateFormat);
            SetState(lblReversedDateFormat, IsReadOnly || !cgbDisplayOptions2DateFormat.Checked || !DateFormat);

            // The second date group uses the same permission but its own tick. Its field order,
            // separator and example controls follow cgbDateFormatA1700.Checked, not the first
            // group's tick.
            SetState(cgbDateFormatA1700, IsReadOnly);
            cgbDateFormatA1700.CheckEnabled = DateFormat;
            SetState(lblDateFieldOrder, IsReadOnly || !cgbDateFormatA1700.Checked);
            SetState(cbDateFieldOrder, IsReadOnly || !cgbDateFormatA1700.Checked || !DateFormat);
            SetState(lblDateFieldSeparator, IsReadOnly || !cgbDateFormatA1700.Checked);
            SetState(cbDateFieldSeparator, IsReadOnly || !cgbDateFormatA1700.Checked || !DateFormat);
            SetState(lblDateExample, IsReadOnly || !cgbDateFormatA1700.Checked);
            SetState(txtDateExample, IsReadOnly || !cgbDateFormatA1700.Checked);
            SetState(lblEventExample, IsReadOnly || !cgbDateFormatA1700.Checked);
            SetState(txtEventExample, IsReadOnly || !cgbDateFormatA1700.Checked);

            #endregion

            #region Port Settings

            // CommunicationsSettings is the single permission for every port group in this region:
            // serial, IrDA, remote, turnaround, modem power supply and optical.
            bool portSettings = EGPMUSecurity.CanAmend(ENSecurityItem.CommunicationsSettings);
            // Each port group gets its own group box state and CheckEnabled, but all share
            // portSettings, so granting or removing that right changes all of them together.
            SetState(cgbA10XCSerialPort, IsReadOnly);
            cgbA10XCSerialPort.CheckEnabled = portSettings;

            SetState(lblSerialPortBaudRate, IsReadOnly || !cgbA10XCSerialPort.Checked);
            SetState(cbSerialPortBaudRate, IsReadOnly || !cgbA10XCSerialPort.Checked || !portSettings);
            SetState(lblEnableFastTurnaround, IsReadOnly || !cgbA10XCSerialPort.Checked);
            SetState(ckEnableFastTurnaround, IsReadOnly || !cgbA10XCSerialPort.Checked || !portSettings);

            // The IrDA port group follows the same rule as the serial port group, with its own
            // tick.
            SetState(cgbA10XCIrDAPort, IsReadOnly);
            cgbA10XCIrDAPort.CheckEnabled = portSettings;

            SetState(lblIrDAPortBaudRate, IsReadOnly || !cgbA10XCIrDAPort.Checked);
            SetState(cbIrDAPortBaudRate, IsReadOnly || !cgbA10XCIrDAPort.Checked || !portSettings);
            SetState(lblEnableIrDACommunications, IsReadOnly || !cgbA10XCIrDAPort.Checked);
            SetState(ckEnableIrDAPort, IsReadOnly || !cgbA10XCIrDAPort.Checked || !portSettings);

            // Remote port enable/disable, baud rate and configuration are three separate groups,
            // each with its own tick but the same permission.
            SetState(cgbSerialPortEnableDisable, IsReadOnly);
            cgbSerialPortEnableDisable.CheckEnabled = portSettings;

            SetState(lblRemotePortEnableDisable, IsReadOnly || !cgbSerialPortEnableDisable.Checked);
            SetState(ckRemotePortEnableDisable, IsReadOnly || !cgbSerialPortEnableDisable.Checked || !portSettings);

            SetState(cgbRemotePortBaudRate, IsReadOnly);
            cgbRemotePortBaudRate.CheckEnabled = portSettings;
            SetState(lblRemotePortBaudRate, IsReadOnly || !cgbRemotePortBaudRate.Checked);
            SetState(cbRemotePortBaudRate, IsReadOnly || !cgbRemotePortBaudRate.Checked || !portSettings);

            SetState(cgbRemotePortOptionsRemotePortSettings, IsReadOnly);
            cgbRemotePortOptionsRemotePortSettings.CheckEnabled = portSettings;
            SetState(lblSerialPortConfiguration, IsReadOnly || !cgbRemotePortOptionsRemotePortSettings.Checked);
            SetState(cbSerialPortConfiguration, IsReadOnly || !cgbRemotePortOptionsRemotePortSettings.Checked || !portSettings);

            SetState(cgbCommunicationsTurnAroundTime, IsReadOnly);
            cgbCommunicationsTurnAroundTime.CheckEnabled = portSettings;
            SetState(lblCommunicationsTurnAroundTime, IsReadOnly || !cgbCommunicationsTurnAroundTime.Checked);
            SetState(cbCommunicationsTurnAroundTime, IsReadOnly || !cgbCommunicationsTurnAroundTime.Checked || !portSettings);

            SetState(cgbModemPS, IsReadOnly);
            cgbModemPS.CheckEnabled = portSettings;
            SetState(lblModemPSMode, IsReadOnly || !cgbModemPS.Checked);
            SetState(cbModemPSMode, IsReadOnly || !cgbModemPS.Checked || !portSettings);
            // The hours field is locked unless a modem power supply object is loaded and its
            // Control is Interrupted. The null check comes first, so with FModemPowerSupply null
            // the short-circuit stops before .Control is read. With Control set to any other value
            // the field is locked even with full rights.
            SetState(nudModemPSHours, IsReadOnly || !cgbModemPS.Checked || FModemPowerSupply == null || FModemPowerSupply.Control != ENModemPowerSupply.Interrupted || !portSettings);
            // The hours label uses the same object conditions as the field but no permission term,
            // so it stays active without CommunicationsSettings rights when the mode is
            // Interrupted.
            SetState(lblModemPSHours, IsReadOnly || !cgbModemPS.Checked || FModemPowerSupply == null || FModemPowerSupply.Control != ENModemPowerSupply.Interrupted);

            SetState(cgbOpticalPortEnableDisable, IsReadOnly);
            cgbOpticalPortEnableDisable.CheckEnabled = portSettings;
            SetState(lblOpticalPortEnableDisable, IsReadOnly || !cgbOpticalPortEnableDisable.Checked);
            SetState(ckOpticalPortEnableDisable, IsReadOnly || !cgbOpticalPortEnableDisable.Checked || !portSettings);

            #endregion

            #region Method Settings

            // OtherErrorSettings is the shared permission for most groups in this region: clock
            // fail mode, reverse run, battery, phase failure, over-current, voltage monitoring,
            // long power fail and per-phase reverse run.
            bool meterOption = EGPMUSecurity.CanAmend(ENSecurityItem.OtherErrorSettings);
            // Wrong password lockout has its own permission, so its group can be editable while
            // the other error settings are not.
            bool meterOptionPassword = EGPMUSecurity.CanAmend(ENSecurityItem.WrongPasswordLockout);
            // vPhFail gates both voltage imbalance groups, threshold and timeout.
            bool vPhFail = EGPMUSecurity.CanAmend(ENSecurityItem.VoltageImbalance);

            SetState(cgbClockFailMode, IsReadOnly);
            cgbClockFailMode.CheckEnabled = meterOption;
            SetState(lblClockFailMode, IsReadOnly || !cgbClockFailMode.Checked);
            SetState(cbClockFailMode, IsReadOnly || !cgbClockFailMode.Checked || !meterOption);

            SetState(cgbReverseRun, IsReadOnly);
            cgbReverseRun.CheckEnabled = meterOption;
            SetState(lblReverseRun, IsReadOnly || !cgbReverseRun.Checked);
            SetState(ckReverseRun, IsReadOnly || !cgbReverseRun.Checked || !meterOption);

            SetState(cgbActivePhases, IsReadOnly);
            // Active phases reads its permission inline rather than through meterOption, and sets
            // CheckEnabled before the inner controls are handled.
            cgbActivePhases.CheckEnabled = EGPMUSecurity.CanAmend(ENSecurityItem.ActivePhases);
            // The active phases inner controls are set by SetActivePhasesState instead of inline
            // SetState calls. It runs after the group box state and CheckEnabled are set.
            SetActivePhasesState();

            SetState(cgbExternalBatteryInstall, IsReadOnly);
            cgbExternalBatteryInstall.CheckEnabled = meterOption;
            // In this group only the label is set here; it follows the mode and the group's tick.
            SetState(lblExternalBatteryInstall, IsReadOnly || !cgbExternalBatteryInstall.Checked);

            SetState(cgbVoltagePhaseFailureThreshold, IsReadOnly);
            cgbVoltagePhaseFailureThreshold.CheckEnabled = meterOption;
            SetState(lblVoltagePhaseFailureThreshold, IsReadOnly || !cgbVoltagePhaseFailureThreshold.Checked);
            // The threshold input also needs the OtherErrorSettings right. The units label below
            // it does not.
            SetState(nudVoltagePhaseFailureThreshold, IsReadOnly || !cgbVoltagePhaseFailureThreshold.Checked || !meterOption);
            SetState(lblVoltagePhaseFailureThresholdUnits, IsReadOnly || !cgbVoltagePhaseFailureThreshold.Checked);

            SetState(cgbOverCurrentThreshold, IsReadOnly);
            cgbOverCurrentThreshold.CheckEnabled = meterOption;
            SetState(lblOverCurrentThreshold, IsReadOnly || !cgbOverCurrentThreshold.Checked);
            SetState(nudOverCurrentThreshold, IsReadOnly || !cgbOverCurrentThreshold.Checked || !meterOption);
            SetState(lblOverCurrentThresholdUnits, IsReadOnly || !cgbOverCurrentThreshold.Checked);

            SetState(cgbVoltageMonitoring, IsReadOnly);
            cgbVoltageMonitoring.CheckEnabled = meterOption;
            SetState(lblUnderVoltage, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(lblOverVoltage, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(lblVoltageMonitoringThreshold, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(lblUnderVoltageThresholdUnits, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(lblOverVoltageThresholdUnits, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(lblVoltageMonitoringConfirmationTime, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(lblUnderVoltageConfirmationTimeUnits, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(lblOverVoltageConfirmationTimeUnits, IsReadOnly || !cgbVoltageMonitoring.Checked);
            SetState(nudUnderVoltageThreshold, IsReadOnly || !cgbVoltageMonitoring.Checked || !meterOption);
            SetState(nudUnderVoltageConfirmationTime, IsReadOnly || !cgbVoltageMonitoring.Checked || !meterOption);
            SetState(nudOverVoltageThreshold, IsReadOnly || !cgbVoltageMonitoring.Checked || !meterOption);
            SetState(nudOverVoltageConfirmationTime, IsReadOnly || !cgbVoltageMonitoring.Checked || !meterOption);

            SetState(cgbLongPowerFailThreshold, IsReadOnly);
            cgbLongPowerFailThreshold.CheckEnabled = meterOption;
            SetState(lblLongPowerFailThreshold, IsReadOnly || !cgbLongPowerFailThreshold.Checked);
            SetState(nudLongPowerFailThreshold, IsReadOnly || !cgbLongPowerFailThreshold.Checked || !meterOption);
            SetState(lblLongPowerFailThresholdUnit, IsReadOnly || !cgbLongPowerFailThreshold.Checked);

            SetState(cgbWrongPasswordLockout, IsReadOnly);
            // The lockout group's tick and its inputs depend on WrongPasswordLockout, not on
            // meterOption.
            cgbWrongPasswordLockout.CheckEnabled = meterOptionPassword;
            SetState(lblWrongPasswordRetryLimit, IsReadOnly || !cgbWrongPasswordLockout.Checked);
            // The retry limit and both lockout mode radio buttons share one condition, so the
            // radio pair is always locked or unlocked together.
            SetState(nudWrongPasswordRetryLimit, IsReadOnly || !cgbWrongPasswordLockout.Checked || !meterOptionPassword);
            SetState(rbWrongPasswordLockoutModeHour, IsReadOnly || !cgbWrongPasswordLockout.Checked || !meterOptionPassword);
            SetState(rbWrongPasswordLockoutModeMidnight, IsReadOnly || !cgbWrongPasswordLockout.Checked || !meterOptionPassword);

            SetState(cgbVoltageImbalanceThreshold, IsReadOnly);
            // The threshold group and the timeout group below are ticked separately but share the
            // VoltageImbalance permission.
            cgbVoltageImbalanceThreshold.CheckEnabled = vPhFail;

            SetState(lblVoltageImbalanceThreshold, IsReadOnly || !cgbVoltageImbalanceThreshold.Checked);
            SetState(lblVoltageImbalanceThresholdUnits, IsReadOnly || !cgbVoltageImbalanceThreshold.Checked);
            SetState(nudVoltageImbalanceThreshold, IsReadOnly || !cgbVoltageImbalanceThreshold.Checked || !vPhFail);

            SetState(cgbVoltageImbalanceTimeout, IsReadOnly);
            // Inside the timeout group every duration input (days, hours, minutes, seconds and
            // release seconds) adds !vPhFail, while their labels follow only the mode and the
            // group tick.
            cgbVoltageImbalanceTimeout.CheckEnabled = vPhFail;

            SetState(lblDetectionTime, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked);
            SetState(lblDetectionTimeDays, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked);
            SetState(nudDetectionTimeDays, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked || !vPhFail);

            SetState(lblDetectionTimeHours, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked);
            SetState(nudDetectionTimeHours, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked || !vPhFail);

            SetState(lblDetectionTimeMinutes, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked);
            SetState(nudDetectionTimeMinutes, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked || !vPhFail);

            SetState(lblDetectionTimeSeconds, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked);
            SetState(nudDetectionTimeSeconds, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked || !vPhFail);

            SetState(lblReleaseTime, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked);
            SetState(lblReleaseTimeSeconds, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked);
            SetState(nudReleaseTimeSeconds, IsReadOnly || !cgbVoltageImbalanceTimeout.Checked || !vPhFail);

            SetState(cgbReverseRunPerPhase, IsReadOnly);
            cgbReverseRunPerPhase.CheckEnabled = meterOption;
            // The quadrant labels and both quadrant combos follow cgbReverseRunPerPhase.Checked,
            // not the single reverse run group above.
            SetState(lblQuadrants, IsReadOnly || !cgbReverseRunPerPhase.Checked);
            SetState(lblAnd, IsReadOnly || !cgbReverseRunPerPhase.Checked);
            SetState(cbQuadrantA, IsReadOnly || !cgbReverseRunPerPhase.Checked || !meterOption);
            SetState(cbQuadrantB, IsReadOnly || !cgbReverseRunPerPhase.Checked || !meterOption);

            #endregion

            #region VAh configuration
            // vah1Conf gates both VAh configuration groups. VAh2 reads the same variable, so there
            // is no separate VAh2 permission.
            bool vah1Conf = EGPMUSecurity.CanAmend(ENSecurityItem.VAhCalculation);
            SetState(cgbVAh1Configuration, IsReadOnly);
            cgbVAh1Configuration.CheckEnabled = vah1Conf;

            // The "All" option is also locked when no FVAh1Configuration is loaded, or when
            // FVAh1ConfigurationA1120 exists and bit 1 of EnabledRegisters is clear. With
            // EnabledRegisters 5 (binary 101), 5 & 2 = 0 and the option is locked; with 6 (binary
            // 110), 6 & 2 = 2 and it is not.
            SetState(rbVAh1ConfigurationAll, IsReadOnly || !cgbVAh1Configuration.Checked || FVAh1Configuration == null || !vah1Conf || (FVAh1ConfigurationA1120 != null && (FVAh1ConfigurationA1120.EnabledRegisters & 2ul) == 0ul));
            SetState(rbVAh1ConfigurationUser, IsReadOnly || !cgbVAh1Configuration.Checked || !vah1Conf);
            // The chart panel is set through its ReadOnly property rather than SetState. Besides
            // the usual terms it is read-only unless the "User" radio is checked, so choosing
            // "All" locks the chart.
            pnlVAh1ConfigurationChart.ReadOnly = IsReadOnly || !cgbVAh1Configuration.Checked || !rbVAh1ConfigurationUser.Checked || !vah1Conf;

            SetState(cgbVAh2Configuration, IsReadOnly);
            // VAh2's group box can be ticked under the same vah1Conf permission as VAh1.
            cgbVAh2Configuration.CheckEnabled = vah1Conf;

            // The VAh2 "All" option uses the same bit-1 test, on FVAh2ConfigurationA1120 and
            // FVAh2Configuration.
            SetState(rbVAh2ConfigurationAll, IsReadOnly || !cgbVAh2Configuration.Checked || FVAh2Configuration == null || !vah1Conf || (FVAh2ConfigurationA1120 != null && (FVAh2ConfigurationA1120.EnabledRegisters & 2ul) == 0ul));
            SetState(rbVAh2ConfigurationUser, IsReadOnly || !cgbVAh2Configuration.Checked || !vah1Conf);
            // The VAh2 chart is editable only when the editor is not read-only, the group is
            // ticked, its "User" radio is checked and the VAhCalculation right is held.
            pnlVAh2ConfigurationChart.ReadOnly = IsReadOnly || !cgbVAh2Configuration.Checked || !rbVAh2ConfigurationUser.Checked || !vah1Conf;
            #endregion
        }
        #endregion
    }
}
