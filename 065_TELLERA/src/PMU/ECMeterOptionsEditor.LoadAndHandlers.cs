/*
 * Fills the meter options editor's panels from configuration groups and copies the user's edits
 * back into those groups' sets. Each Populate method first hides its panel and clears its cached
 * set field. It then checks the group's BestSet type and, on a match, stores the set in a field,
 * shows the panel if the user may view it, and loads the controls. The Load handler sets every
 * caption from the ELMeterOptions resources. The change handlers write control values into the
 * cached sets only while IsPopulating is false, so that values set by code during populating are
 * not echoed back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Meter Options Tab class
    /// </summary>
    public partial class ECMeterOptionsEditor : ECPMUEditor
    {
        /// <summary>
        /// Populates the VAh Configuration options page data
        /// </summary>
        public void PopulateVAh2Configuration(ECGroupVAh2Configuration pGroup)
        {
            // Resetting first means a null group or an unexpected set type leaves the panel hidden
            // and both fields null. No reference from an earlier populate survives, and the
            // ReadOnly rule at the end of this method relies on that.
            pnlVAh2Configuration.Visible = false;
            FVAh2Configuration = null;
            FVAh2ConfigurationA1120 = null;

            // The is test also proves BestSet is non-null inside the block. Sets of other types
            // are ignored, leaving the panel hidden.
            if (pGroup != null &&
                pGroup.BestSet is ECSetVAhConfigurationBase)
            {
                // Visibility follows only the view permission. The set is still cached and the
                // controls loaded when the panel stays hidden.
                pnlVAh2Configuration.Visible = EGPMUSecurity.CanView(ENSecurityItem.VAhCalculation);

                // The group box check mirrors the group's IsIncluded flag. The ReadOnly rule at
                // the end of this method reads this checkbox.
                cgbVAh2Configuration.Checked = pGroup.IsIncluded;
                FVAh2Configuration = pGroup.BestSet as ECSetVAhConfigurationBase;

                // A1120 sets are also kept in their own field and set the chart to A1120. Any
                // other set of the base type is shown with the A1700 chart type.
                if (pGroup.BestSet is ECSetVAh2ConfigurationA1120)
                {
                    FVAh2ConfigurationA1120 = pGroup.BestSet as ECSetVAh2ConfigurationA1120;
                    pnlVAh2ConfigurationChart.MeterType = ENVAhMeterType.A1120;

                    // This tests bit 1 of EnabledRegisters. For example, EnabledRegisters = 3
                    // gives 3 & 2 = 2, so the chart allows more than import. EnabledRegisters = 1
                    // gives 0, so the else branch runs.
                    if ((FVAh2ConfigurationA1120.EnabledRegisters & 2UL) > 0)
                    {
                        pnlVAh2ConfigurationChart.ImportOnly = false;
                    }
                    else
                    {
                        // Masking with 0xc3 (binary 11000011) keeps bits 0, 1, 6 and 7 and clears
                        // bits 2 to 5. For example, 0xFF becomes 0xC3 and 0x3C becomes 0x00. The
                        // result is written back into the set, so populating changes the data, not
                        // only the display.
                        FVAh2ConfigurationA1120.Configuration = (byte)(FVAh2ConfigurationA1120.Configuration & 0xc3);
                        pnlVAh2ConfigurationChart.ImportOnly = true;
                        // The mode is forced before the radio buttons are set below, so the User
                        // Selected radio ends up checked. Other conditions allowing, the forced
                        // mode also lets the chart become editable under the ReadOnly rule at the
                        // end.
                        FVAh2ConfigurationA1120.Mode = ENVAhConfigurationMode.UserSelected;
                    }
                }
                else
                {
                    pnlVAh2ConfigurationChart.MeterType = ENVAhMeterType.A1700;
                }

                // The radios are derived from Mode. A mode that is neither AllPulses nor
                // UserSelected leaves both radios unchecked.
                rbVAh2ConfigurationAll.Checked = FVAh2Configuration.Mode == ENVAhConfigurationMode.AllPulses;
                rbVAh2ConfigurationUser.Checked = FVAh2Configuration.Mode == ENVAhConfigurationMode.UserSelected;

                // While the group is in a reading, both mode radios are hidden, but the chart
                // still shows the configuration.
                rbVAh2ConfigurationAll.Visible = !pGroup.IsInReading;
                rbVAh2ConfigurationUser.Visible = !pGroup.IsInReading;

                // This runs after any masking above, so for an A1120 with bit 1 clear the chart
                // receives the masked byte.
                pnlVAh2ConfigurationChart.VAConfig = FVAh2Configuration.Configuration;
            }

            // This runs whether or not a set was found. The chart is editable only if every check
            // passes: the editor is not read-only, the group box is checked, the user may amend, a
            // set was cached and the mode is UserSelected. For example, AllPulses mode keeps the
            // chart read-only even for a user with amend rights, and a null group makes it
            // read-only through the null field.
            pnlVAh2ConfigurationChart.ReadOnly = IsReadOnly || !cgbVAh2Configuration.Checked || !EGPMUSecurity.CanAmend(ENSecurityItem.VAhCalculation) || FVAh2Configuration == null ||
                !(FVAh2Configuration.Mode == ENVAhConfigurationMode.UserSelected);
        }

        /// <summary>
        /// Populates the Voltage Monitoring options page data
        /// </summary>
        public void PopulateVoltageMonitoring(ECGroupVoltageMonitoring pGroup)
        {
            // Same reset pattern: the panel stays hidden and the field stays null unless a
            // matching set is found below.
            pnlVoltageMonitoring.Visible = false;
            FVoltageMonitoring = null;

            if (pGroup != null &&
                pGroup.BestSet is ECSetVoltageMonitoring)
            {
                pnlVoltageMonitoring.Visible = EGPMUSecurity.CanView(ENSecurityItem.VoltageImbalance);

                cgbVoltageMonitoring.Checked = pGroup.IsIncluded;
                FVoltageMonitoring = pGroup.BestSet as ECSetVoltageMonitoring;

                // Minimum and Maximum are assigned before Value because a NumericUpDown rejects a
                // Value outside its Minimum..Maximum range with ArgumentOutOfRangeException.
                nudUnderVoltageThreshold.Minimum = FVoltageMonitoring.MinimumUnderVoltageThreshold;
                nudUnderVoltageThreshold.Maximum = FVoltageMonitoring.MaximumUnderVoltageThreshold;
                // The stored threshold is clamped into the set's own range and written back into
                // the set before the control is loaded. For example, with a minimum of 100 and a
                // maximum of 300, a stored 50 becomes 100 and a stored 350 becomes 300.
                if (FVoltageMonitoring.UnderVoltageThreshold < FVoltageMonitoring.MinimumUnderVoltageThreshold)
                {
                    FVoltageMonitoring.UnderVoltageThreshold = FVoltageMonitoring.MinimumUnderVoltageThreshold;
                }
                if (FVoltageMonitoring.UnderVoltageThreshold > FVoltageMonitoring.MaximumUnderVoltageThreshold)
                {
                    FVoltageMonitoring.UnderVoltageThreshold = FVoltageMonitoring.MaximumUnderVoltageThreshold;
                }
                nudUnderVoltageThreshold.Value = FVoltageMonitoring.UnderVoltageThreshold;

                // The under-voltage and over-voltage confirmation controls share the set's single
                // MinimumConfirmationTime..MaximumConfirmationTime range.
                nudUnderVoltageConfirmationTime.Minimum = FVoltageMonitoring.MinimumConfirmationTime;
                nudUnderVoltageConfirmationTime.Maximum = FVoltageMonitoring.MaximumConfirmationTime;
                nudUnderVoltageConfirmationTime.Value = FVoltageMonitoring.UnderVoltageConfirmationTime;

                // The over-voltage threshold follows the same order as the under-voltage one: set
                // the range, clamp the stored value and write it back, then load the control.
                nudOverVoltageThreshold.Minimum = FVoltageMonitoring.MinimumOverVoltageThreshold;
                nudOverVoltageThreshold.Maximum = FVoltageMonitoring.MaximumOverVoltageThreshold;
                if (FVoltageMonitoring.OverVoltageThreshold < FVoltageMonitoring.MinimumOverVoltageThreshold)
                {
                    FVoltageMonitoring.OverVoltageThreshold = FVoltageMonitoring.MinimumOverVoltageThreshold;
                }
                if (FVoltageMonitoring.OverVoltageThreshold > FVoltageMonitoring.MaximumOverVoltageThreshold)
                {
                    FVoltageMonitoring.OverVoltageThreshold = FVoltageMonitoring.MaximumOverVoltageThreshold;
                }
                nudOverVoltageThreshold.Value = FVoltageMonitoring.OverVoltageThreshold;

                nudOverVoltageConfirmationTime.Minimum = FVoltageMonitoring.MinimumConfirmationTime;
                nudOverVoltageConfirmationTime.Maximum = FVoltageMonitoring.MaximumConfirmationTime;
                nudOverVoltageConfirmationTime.Value = FVoltageMonitoring.OverVoltageConfirmationTime;
            }
        }

        /// <summary>
        /// Populates the Long Power Fail Threshold options form data
        /// </summary>
        public void PopulateLongPowerFailThreshold(ECGroupLongPowerFailThreshold pGroup)
        {
            // Same reset pattern as the other Populate methods, so a null or mismatched group
            // leaves the panel hidden.
            pnlLongPowerFailThreshold.Visible = false;
            FLongPowerFailThreshold = null;

            if (pGroup != null &&
                pGroup.BestSet is ECSetLongPowerFailThreshold)
            {
                // Visibility here is decided by the view permission for
                // ENSecurityItem.VoltageImbalance.
                pnlLongPowerFailThreshold.Visible = EGPMUSecurity.CanView(ENSecurityItem.VoltageImbalance);

                cgbLongPowerFailThreshold.Checked = pGroup.IsIncluded;
                FLongPowerFailThreshold = pGroup.BestSet as ECSetLongPowerFailThreshold;

                // The range is assigned before Value, as for the voltage controls. The threshold
                // is loaded as stored, without clamping.
                nudLongPowerFailThreshold.Minimum = FLongPowerFailThreshold.MinimumThreshold;
                nudLongPowerFailThreshold.Maximum = FLongPowerFailThreshold.MaximumThreshold;
                nudLongPowerFailThreshold.Value = FLongPowerFailThreshold.Threshold;
            }
        }

        /// <summary>
        /// Populates the Reverse Run Per Phase options page data
        /// </summary>
        public void PopulateReverseRunPerPhase(ECGroupReverseRunPerPhase pGroup)
        {
            // Same reset pattern: the panel stays hidden and the field stays null unless a
            // matching set is found.
            pnlReverseRunPerPhase.Visible = false;
            FReverseRunPerPhase = null;

            if (pGroup != null &&
                pGroup.BestSet is ECSetReverseRunPerPhase)
            {
                pnlReverseRunPerPhase.Visible = EGPMUSecurity.CanView(ENSecurityItem.VoltageImbalance);

                cgbReverseRunPerPhase.Checked = pGroup.IsIncluded;
                FReverseRunPerPhase = pGroup.BestSet as ECSetReverseRunPerPhase;

                // DisplayMember and ValueMember are set before DataSource, so the binding reads
                // each item's Display property for the text and its Value property for
                // SelectedValue.
                cbQuadrantA.DisplayMember = "Display";
                cbQuadrantA.ValueMember = "Value";
                cbQuadrantA.DataSource = FReverseRunPerPhase.QuadrantSelections;
                // Assigning SelectedValue selects the item whose Value equals the stored quadrant.
                cbQuadrantA.SelectedValue = FReverseRunPerPhase.QuadrantA;

                // The B combo is bound to the same QuadrantSelections list with the same member
                // names, and is then set to the stored QuadrantB.
                cbQuadrantB.DisplayMember = "Display";
                cbQuadrantB.ValueMember = "Value";
                cbQuadrantB.DataSource = FReverseRunPerPhase.QuadrantSelections;
                cbQuadrantB.SelectedValue = FReverseRunPerPhase.QuadrantB;
            }
        }

        /// <summary>
        /// Load Event of the Meter Option editor
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The Event Args</param>
        private void ECMeterOptionsEditor_Load(object sender, EventArgs e)
        {
            // Any exception while setting captions goes to EGFwk.HandleException instead of
            // escaping the Load event.
            try
            {
                #region In Context Help Keyword

                // F1 help is attached to the tab control only when the scheme manager returns a
                // keyword for this page. Otherwise the tab control gets no help navigator or
                // keyword.
                if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
                {
                    hlpEditor.SetHelpNavigator(tbcMeterOptions, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(tbcMeterOptions, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                }

                #endregion

                #region Clock

                tbsClock.Text = ELMeterOptions.ClockTabLabel;

                cgbClockSource.Text = ELMeterOptions.ClockSourceSection;
                lblClockSource.Text = ELMeterOptions.ClockSourceLabel;

                cgbDaylightSavingsConfiguration.Text = ELMeterOptions.DaylightSavingsConfigurationSection;
                lblDaylightSavingsConfiguration.Text = ELMeterOptions.DaylightSavingsConfigurationLabel;

                cgbTimestampDLS.Text = ELMeterOptions.TimestampControlSection;
                // The timestamp control and instrumentation profile sections reuse the daylight
                // savings label text, each under its own section caption.
                lblTimestampDLS.Text = ELMeterOptions.DaylightSavingsConfigurationLabel;

                cgbInstrProfDaylightSavingsConfiguration.Text = ELMeterOptions.InstrProfDaylightSavingsConfigurationSection;
                lblInstrProfDaylightSavingsConfiguration.Text = ELMeterOptions.DaylightSavingsConfigurationLabel;

                #endregion

                #region Register Format

                tbsRegisterFormat.Text = ELMeterOptions.RegisterFormatTabLabel;

                cgbA10XCRegisterOptions.Text = ELMeterOptions.A10XCRegisterOptionsSection;
                lblAllowRegisterClearingViaPassword.Text = ELMeterOptions.AllowRegisterClearingViaPasswordLabel;

                cgbA10XCLEDControl.Text = ELMeterOptions.A10XCLEDControlSection;
                lblEnableLEDMapping.Text = ELMeterOptions.EnableLEDMappingLabel;
                lblLEDMappingWarning.Text = ELMeterOptions.LEDMappingWarningLabel;

                cgbA10XCPowerUpMappingState.Text = ELMeterOptions.A10XCPowerUpMappingStateSection;
                lblPowerUpMappingState.Text = ELMeterOptions.PowerUpMappingStateLabel;

                cgbIrDARegisterReset.Text = ELMeterOptions.IrDARegisterResetSection;
                lblIrDARegisterReset.Text = ELMeterOptions.IrDARegisterResetLabel;

                cgbA10XCRateChangeLockout.Text = ELMeterOptions.A10XCRateChangeLockoutSection;
                // The rate change lockout label takes the RateChangeHoldOffLabel text.
                lblInhibitRateChangeLockout.Text = ELMeterOptions.RateChangeHoldOffLabel;

                cgbRegisterFormat.Text = ELMeterOptions.RegisterFormatSection;
                lblRegisterCategory.Text = ELMeterOptions.RegisterCategoryLabel;
                lblDisplayOptionsComma.Text = ELMeterOptions.DisplayOptionsCommaLabel;

                gbCumlativeRegister.Text = ELMeterOptions.CumulativeRegisterSection;
                lblCumulativeNumberOfDigits.Text = ELMeterOptions.CumulativeRegisterNoOfDigitsLabel;
                lblCumulativeNumberOfDecimals.Text = ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel;
                lblCumulativeDisplayScale.Text = ELMeterOptions.CumulativeRegisterDisplayScaleLabel;
                lblExampleCumReg.Text = ELMeterOptions.RegisterExampleLabel;
                lblDisplayedAsCumReg.Text = ELMeterOptions.RegisterDisplayedAsLabel;

                // These captions name the main and three external set sub-tabs. The labels on each
                // sub-tab below reuse the cumulative register texts.
                tbpMain.Text = ELMeterOptions.CumulativeRegisterMainLabel;
                tbpExtSet1.Text = ELMeterOptions.CumulativeRegisterExtSet1Label;
                tbpExtSet2.Text = ELMeterOptions.CumulativeRegisterExtSet2Label;
                tbpExtSet3.Text = ELMeterOptions.CumulativeRegisterExtSet3Label;

                lblMainDigits.Text = ELMeterOptions.CumulativeRegisterNoOfDigitsLabel;
                lblMainDecimals.Text = ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel;
                lblMainScale.Text = ELMeterOptions.CumulativeRegisterDisplayScaleLabel;
                lblMainExample.Text = ELMeterOptions.RegisterExampleLabel;
                lblMainDisplay.Text = ELMeterOptions.RegisterDisplayedAsLabel;

                lblSet1Digits.Text = ELMeterOptions.CumulativeRegisterNoOfDigitsLabel;
                lblSet1Decimals.Text = ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel;
                lblSet1Scale.Text = ELMeterOptions.CumulativeRegisterDisplayScaleLabel;
                lblSet1Example.Text = ELMeterOptions.RegisterExampleLabel;
                lblSet1Display.Text = ELMeterOptions.RegisterDisplayedAsLabel;

                lblSet2Digits.Text = ELMeterOptions.CumulativeRegisterNoOfDigitsLabel;
                lblSet2Decimals.Text = ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel;
                lblSet2Scale.Text = ELMeterOptions.CumulativeRegisterDisplayScaleLabel;
                lblSet2Example.Text = ELMeterOptions.RegisterExampleLabel;
                lblSet2Display.Text = ELMeterOptions.RegisterDisplayedAsLabel;

                lblSet3Digits.Text = ELMeterOptions.CumulativeRegisterNoOfDigitsLabel;
                lblSet3Decimals.Text = ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel;
                lblSet3Scale.Text = ELMeterOptions.CumulativeRegisterDisplayScaleLabel;
                lblSet3Example.Text = ELMeterOptions.RegisterExampleLabel;
                lblSet3Display.Text = ELMeterOptions.RegisterDisplayedAsLabel;

                gbDemandRegisters.Text = ELMeterOptions.DemandRegisterSection;
                lblDemandNumberOfDigits.Text = ELMeterOptions.DemandRegisterNoOfDigitsLabel;
                lblDemandNumberOfDecimals.Text = ELMeterOptions.DemandRegisterNoOfDecimalsLabel;
                lblDemandDisplayScale.Text = ELMeterOptions.DemandRegisterDisplayScaleLabel;
                lblExampleDemReg.Text = ELMeterOptions.RegisterExampleLabel;
                lblDisplayedAsDemReg.Text = ELMeterOptions.RegisterDisplayedAsLabel;

                #endregion

                #region DateFormat

                tbsDateFormat.Text = ELMeterOptions.DateFormatTabLabel;

                cgbDisplayOptions2DateFormat.Text = ELMeterOptions.DisplayOptions2DateFormatSection;
                lblDisplayOptions2DateFormat.Text = ELMeterOptions.DisplayOptions2DateFormatLabel;

                #endregion

                #region Communications

                tbsCommunications.Text = ELMeterOptions.CommunicationsTabLabel;

                cgbA10XCSerialPort.Text = ELMeterOptions.A10XCSerialPortSection;
                lblSerialPortBaudRate.Text = ELMeterOptions.SerialPortBaudRateLabel;
                lblEnableFastTurnaround.Text = ELMeterOptions.EnableFastTurnaroundLabel;

                cgbA10XCIrDAPort.Text = ELMeterOptions.A10XCIrDAPortSection;
                lblIrDAPortBaudRate.Text = ELMeterOptions.IrDAPortBaudRateLabel;
                lblEnableIrDACommunications.Text = ELMeterOptions.EnableIrDAPortLabel;

                cgbSerialPortEnableDisable.Text = ELMeterOptions.SerialPortEnableDisableSection;
                lblRemotePortEnableDisable.Text = ELMeterOptions.RemotePortEnableDisableLabel;

                cgbRemotePortBaudRate.Text = ELMeterOptions.RemotePortBaudRateSection;
                lblRemotePortBaudRate.Text = ELMeterOptions.RemotePortBaudRateLabel;

                cgbRemotePortOptionsRemotePortSettings.Text = ELMeterOptions.RemotePortOptionsRemotePortSettingsSection;
                lblSerialPortConfiguration.Text = ELMeterOptions.RemotePortConfigurationLabel;

                cgbCommunicationsTurnAroundTime.Text = ELMeterOptions.CommunicationsTurnAroundTimeSection;
                lblCommunicationsTurnAroundTime.Text = ELMeterOptions.CommunicationsTurnAroundTimeLabel;

                cgbModemPS.Text = ELMeterOptions.ModemPSSection;
                lblModemPSMode.Text = ELMeterOptions.ModemPSControlLabel;
                lblModemPSHours.Text = ELMeterOptions.ModemPSHoursLabel;

                #endregion

                #region ErrorHandling

                tbsErrorHandling.Text = ELMeterOptions.ErrorHandlingTabLabel;

                cgbClockFailMode.Text = ELMeterOptions.ClockFailModeSection;
                lblClockFailMode.Text = ELMeterOptions.ClockFailModeLabel;

                cgbReverseRun.Text = ELMeterOptions.ReverseRunDetectionTimeSection;
                lblReverseRun.Text = ELMeterOptions.ReverseRunDetectionTimeLabel;

                cgbActivePhases.Text = ELMeterOptions.ActivePhasesSection;
                lblActivePhasesA.Text = ELMeterOptions.ActivePhasesPhaseA;
                lblActivePhasesB.Text = ELMeterOptions.ActivePhasesPhaseB;
                lblActivePhasesC.Text = ELMeterOptions.ActivePhasesPhaseC;

                cgbExternalBatteryInstall.Text = ELMeterOptions.ExternalBatteryInstallSection;
                lblExternalBatteryInstall.Text = ELMeterOptions.ExternalBatteryInstallLabel;

                cgbVoltagePhaseFailureThreshold.Text = ELMeterOptions.VoltagePhaseFailureThresholdSection;
                // The label chosen depends on whether FVoltagePhaseFailureThresholdA1700 is
                // non-null when Load runs. When it is non-null, the A1700 label and unit text are
                // used. Otherwise the generic label and the volts unit are used.
                if (FVoltagePhaseFailureThresholdA1700 != null)
                {
                    lblVoltagePhaseFailureThreshold.Text = ELMeterOptions.VoltagePhaseFailureThresholdA1700Label;
                    lblVoltagePhaseFailureThresholdUnits.Text = ELMeterOptions.VoltagePhaseFailureThresholdA1700UnitLabel;
                }
                else
                {
                    lblVoltagePhaseFailureThreshold.Text = ELMeterOptions.VoltagePhaseFailureThresholdLabel;
                    lblVoltagePhaseFailureThresholdUnits.Text = ELMeterOptions.VoltsUnit;
                }

                cgbOverCurrentThreshold.Text = ELMeterOptions.OverCurrentThresholdSection;
                lblOverCurrentThreshold.Text = ELMeterOptions.OverCurrentThresholdLabel;
                lblOverCurrentThresholdUnits.Text = ELMeterOptions.OverCurrentThresholdUnitsLabel;

                cgbVoltageImbalanceThreshold.Text = ELMeterOptions.VoltageImbalanceThresholdSection;
                lblVoltageImbalanceThreshold.Text = ELMeterOptions.VoltageImbalanceThresholdLabel;
                lblVoltageImbalanceThresholdUnits.Text = ELMeterOptions.VoltageImbalanceThresholdUnitsLabel;

                cgbVoltageImbalanceTimeout.Text = ELMeterOptions.VoltageImbalanceTimeoutSection;
                lblDetectionTime.Text = ELMeterOptions.VoltageImbalanceDetectionTimeLabel;
                lblDetectionTimeDays.Text = ELMeterOptions.VoltageImbalanceDaysLabel;
                lblDetectionTimeHours.Text = ELMeterOptions.VoltageImbalanceHourLabel;
                lblDetectionTimeMinutes.Text = ELMeterOptions.VoltageImbalanceMinutesLabel;
                lblDetectionTimeSeconds.Text = ELMeterOptions.VoltageImbalanceSecondsLabel;
                lblReleaseTime.Text = ELMeterOptions.VoltageImbalanceReleaseTimeLabel;
                lblReleaseTimeSeconds.Text = ELMeterOptions.VoltageImbalanceSecondsLabel;

                cgbVoltageMonitoring.Text = ELMeterOptions.VoltageMonitoringSection;
                lblOverVoltage.Text = ELMeterOptions.OverVoltageLabel;
                lblUnderVoltage.Text = ELMeterOptions.UnderVoltageLabel;
                lblVoltageMonitoringThreshold.Text = ELMeterOptions.VoltageMonitoringThresholdLabel;
                // The under-voltage and over-voltage thresholds share the volts unit, and both
                // confirmation times use the seconds unit.
                lblUnderVoltageThresholdUnits.Text = ELMeterOptions.VoltsUnit;
                lblOverVoltageThresholdUnits.Text = ELMeterOptions.VoltsUnit;
                lblVoltageMonitoringConfirmationTime.Text = ELMeterOptions.VoltageMonitoringConfirmationTimeLabel;
                lblUnderVoltageConfirmationTimeUnits.Text = ELMeterOptions.SecondsUnit;
                lblOverVoltageConfirmationTimeUnits.Text = ELMeterOptions.SecondsUnit;

                cgbLongPowerFailThreshold.Text = ELMeterOptions.LongPowerFailThresholdSection;
                lblLongPowerFailThreshold.Text = ELMeterOptions.LongPowerFailThresholdLabel;
                lblLongPowerFailThresholdUnit.Text = ELMeterOptions.MinutesUnit;

                cgbWrongPasswordLockout.Text = ELMeterOptions.WrongPasswordLockoutSection;
                lblWrongPasswordRetryLimit.Text = ELMeterOptions.WrongPasswordRetryLimitLabel;
                // The two lockout mode radios take their captions from the hour and midnight retry
                // limit texts.
                rbWrongPasswordLockoutModeHour.Text = ELMeterOptions.WrongPasswordRetryLimitHour;
                rbWrongPasswordLockoutModeMidnight.Text = ELMeterOptions.WrongPasswordRetryLimitMidnight;

                cgbReverseRunPerPhase.Text = ELMeterOptions.ReverseRunPerPhaseSection;
                lblQuadrants.Text = ELMeterOptions.QuadrantLabel;
                lblAnd.Text = ELMeterOptions.AndLabel;

                #endregion

                #region Other

                tbsOther.Text = ELMeterOptions.OtherTabLabel;

                cgbVAh1Configuration.Text = ELMeterOptions.VAh1ConfigurationSection;
                // The VAh1 mode radios use the same two mode captions that the VAh2 radios receive
                // below.
                rbVAh1ConfigurationAll.Text = ELMeterOptions.VAhConfigurationModeAllPulses;
                rbVAh1ConfigurationUser.Text = ELMeterOptions.VAhConfigurationModeUserSelected;

                #endregion

                #region Vah

                tbsVAh.Text = ELMeterOptions.VAhTabLabel;

                cgbVAh2Configuration.Text = ELMeterOptions.VAh2ConfigurationSection;
                rbVAh2ConfigurationAll.Text = ELMeterOptions.VAhConfigurationModeAllPulses;
                rbVAh2ConfigurationUser.Text = ELMeterOptions.VAhConfigurationModeUserSelected;

                #endregion
            }
            catch (Exception ex)
            {
                // Caption failures are reported through the framework handler, so Load finishes
                // without rethrowing.
                EGFwk.HandleException(ex);
            }
        }

        #region A10XC Register Options

        /// <summary>
        /// Handles the A10XCRegisterOptions CheckedChanged event
        /// </summary>
        private void cgbA10XCRegisterOptions_CheckedChanged(object sender, EventArgs e)
        {
            // While populating, the code sets control values itself, which raises CheckedChanged.
            // The guard stops those events from writing back into the set. Unlike the other
            // handlers here, this one has no try/catch.
            if (!IsPopulating)
            {
                // The checkbox state goes back into the owning group's IsIncluded flag, the same
                // flag the populate step read into the checkbox.
                FA10XCRegisterOptions.Group.IsIncluded = cgbA10XCRegisterOptions.Checked;
            }
        }

        /// <summary>
        /// Handles the allowRegisterClearingViaPassword CheckedChanged event
        /// </summary>
        private void ckAllowRegisterClearingViaPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // The option is written only outside populating, so loading the checkbox does not
                // overwrite the stored value.
                FA10XCRegisterOptions.AllowRegisterClearingViaPassword = ckAllowRegisterClearingViaPassword.Checked;
            }
        }
        #endregion

        #region A10XC Serial Port

        /// <summary>
        /// Handles the A10XCSerialPort CheckedChanged event
        /// </summary>
        private void cgbA10XCSerialPort_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The write happens only when a serial port set was cached, so a CheckedChanged
                // with no set loaded does nothing.
                if (!IsPopulating && FA10XCSerialPort != null)
                {
                    FA10XCSerialPort.Group.IsIncluded = cgbA10XCSerialPort.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion


        #region Remote Port Baud Rate

        /// <summary>
        /// Handles the Remote Port Baud Rate configuration group check event
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The event args</param>
        private void cgbRemotePortBaudRate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // Any exception here, such as one from a field with no cached set, is caught
                    // and passed to EGFwk.HandleException.
                    FRemotePortBaudRate.Group.IsIncluded = cgbRemotePortBaudRate.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion

        #region A10XCSerialPort Configuration

        /// <summary>
        /// Handles the A10XCSerialPort Configuration dropdown selection
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The event args</param>
        private void cbSerialPortBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FA10XCSerialPort != null)
                    {
                        // SelectedValue is an object, so the (byte) cast unboxes it. A bound value
                        // of another type raises InvalidCastException, and a null value raises
                        // NullReferenceException; both are caught below.
                        FA10XCSerialPort.SerialPortBaudRate = (byte)(cbSerialPortBaudRate.SelectedValue);
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion

        #region ComConfigRemote Configuration

        /// <summary>
        /// Handles the ComConfigRemote dropdown selection
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The event args</param>
        private void cbRemotePortBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The same unboxing rule applies: the combo's bound values must be boxed bytes
                    // for this assignment to succeed.
                    FRemotePortBaudRate.RemotePortBaudRate = (byte)(cbRemotePortBaudRate.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        #endregion


        #region Register Clearing

        /// <summary>
        /// This callback takes a changed string value from an IEPMUItem and passes it straight to
        /// SetRegisterResetState.
        /// </summary>
        void GlobalConfigVersion_OnValueChanged(IEPMUItem<string> pSender, string pNewValue)
        {
            SetRegisterResetState(pNewValue);
        }

        #endregion

        #region Daylight Saving

        /// <summary>
        /// Handles the choice to include in write of daylight saving
        /// </summary>
        /// <param name="sender">standard sender object</param>
        /// <param name="e">standard event args</param>
        private void cgbDaylightSavingsConfiguration_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The daylight savings group box's check state becomes the group's inclusion
                    // flag.
                    FDaylightSavingsConfiguration.Group.IsIncluded = cgbDaylightSavingsConfiguration.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Actions required when the Daylight Saving selection changes
        /// </summary>
        /// <param name="sender">standard sender object</param>
        /// <param name="e">standard event args</param>
        private void cbDaylightSavingsConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The (bool) cast unboxes SelectedValue, so this combo's bound values must be
                    // booleans. A mismatch is caught below.
                    FDaylightSavingsConfiguration.DaylightSavingsConfiguration = (bool)(cbDaylightSavingsConfiguration.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        #endregion

        #region Clock

        #region Clock Source
        /// <summary>
        /// Handles the selection change for the clock source configuration
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The message ventargs</param>
        private void cbClockSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The clock source combo's bound values must be boxed bytes for this unboxing
                    // cast to succeed.
                    FClockSource.ClockSource = (byte)(cbClockSource.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the choice to include the clock source in write
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The message ventargs</param>
        private void cgbClockSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The inclusion flag of the group that owns the clock source set follows the
                    // group box's check state.
                    FClockSource.Group.IsIncluded = cgbClockSource.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        #endregion

        #endregion Clock

        #region Error Handling

        /// <summary>
        /// Handles the check event of the Reverse Run Detection Time group
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The event args</param>
        private void cgbReverseRunDetectionTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // One group box serves two possible sets. The detection time set is preferred,
                    // and the state set is updated only when no detection time set is cached. When
                    // both are null, nothing changes.
                    if (FReverseRunDetectionTime != null)
                    {
                        FReverseRunDetectionTime.Group.IsIncluded = cgbReverseRun.Checked;
                    }
                    else if (FReverseRunState != null)
                    {
                        FReverseRunState.Group.IsIncluded = cgbReverseRun.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the check event of the ClockFailMode group
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The event args</param>
        private void cgbClockFailMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The clock fail mode group's inclusion follows the group box, under the same
                    // populating guard.
                    FClockFailMode.Group.IsIncluded = cgbClockFailMode.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the clock fail mode selection change
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The message ventargs</param>
        private void cbClockFailMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // This is a byte unboxing cast, like the other byte-valued combos. A wrong
                    // bound type is caught below.
                    FClockFailMode.ClockFailMode = ((byte)(cbClockFailMode.SelectedValue));
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion Error Handling

        #region Day Format

        private void cbDisplayOptions2DateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The combo supplies a bool that is stored as the date format flag. The cast
                    // requires boolean bound values.
                    FDisplayOptions2DateFormat.DisplayOptions2DateFormat = (bool)(cbDisplayOptions2DateFormat.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cgbDisplayOptions2DateFormat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The inclusion flag of the group behind the date format set follows the group
                    // box's check state.
                    FDisplayOptions2DateFormat.Group.IsIncluded = cgbDisplayOptions2DateFormat.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion

        #region Register Format

        /// <summary>
        /// Handles the selection change for the Display Options Comma configuration
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The message ventargs</param>
        private void cbDisplayOptionsComma_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // One combo serves up to three register format sets. The A1120 and AMI sets
                    // take the value as a bool, and the A1700 set takes it as a byte into
                    // CountrySpecificDecimal1. Each non-null set receives the value in its own
                    // type.
                    if (FRegisterFormatA1120 != null)
                    {
                        FRegisterFormatA1120.DisplayOptionsComma = (bool)(cbDisplayOptionsComma.SelectedValue);
                    }

                    if (FRegisterFormatAMI != null)
                    {
                        FRegisterFormatAMI.DisplayOptionsComma = (bool)(cbDisplayOptionsComma.SelectedValue);
                    }

                    if (FRegisterFormatA1700 != null)
                    {
                        FRegisterFormatA1700.CountrySpecificDecimal1 = (byte)(cbDisplayOptionsComma.SelectedValue);
                    }

                    // After the value is stored, the displayed-as examples are rebuilt so the
                    // previews show the new separator. The external set previews are rebuilt only
                    // when FRegisterFormatA112002 is non-null.
                    RefreshCumulativeDisplayedAs();
                    RefreshDemandDisplayedAs();

                    if (FRegisterFormatA112002 != null)
                    {
                        RefreshExternalSet1DisplayedAs();
                        RefreshExternalSet2DisplayedAs();
                        RefreshExternalSet3DisplayedAs();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the check event of the Register Format group
        /// </summary>
        /// <param name="sender">The message sender</param>
        /// <param name="e">The event args</param>
        private void cgbRegisterFormat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The check state is pushed to each cached register format set's group, so
                    // every format loaded for this meter gets the same inclusion.
                    if (FRegisterFormatA1120 != null)
                    {
                        FRegisterFormatA1120.Group.IsIncluded = cgbRegisterFormat.Checked;
                    }

                    if (FRegisterFormatAMI != null)
                    {
                        FRegisterFormatAMI.Group.IsIncluded = cgbRegisterFormat.Checked;
                    }

                    if (FRegisterFormatA1700 != null)
                    {
                        FRegisterFormatA1700.Group.IsIncluded = cgbRegisterFormat.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in any of the group updates is reported, and any updates made before
                // it stay applied.
                EGFwk.HandleException(ex);
            }
        }

        #endregion
    }
}
