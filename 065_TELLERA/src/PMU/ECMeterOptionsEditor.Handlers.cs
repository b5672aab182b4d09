/*
 * Copies each edit made on the meter options form into the option objects for whichever meter
 * variants are loaded, such as the A1120, AMI and A1700 register formats, and then refreshes the
 * derived displays. Every handler returns at once while IsPopulating is set, so changing controls
 * from code does not write back into the options. Checkable group boxes only toggle their option
 * group's Group.IsIncluded flag. The A1700 register format stores scaling-set fields rather than a
 * decimal count, so its handlers recompute ScalingSetFirst and revert the decimals control when
 * the result is out of range. Some handlers pass exceptions to EGFwk.HandleException and others
 * let them escape.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Handles all events raised by the form
    /// </summary>
    public partial class ECMeterOptionsEditor : ECPMUEditor
    {
        #region Register Format
        /// <summary>
        /// Writes the cumulative digit count to the A1120 and AMI formats unchanged. For the A1700
        /// it becomes ScalingSetLength = digits - 1, so 6 digits gives a length of 5, and
        /// ScalingSetFirst is then recomputed against the new length.
        /// </summary>
        private void ecCumulativeNumberOfDigits_ValueChanged(
            object sender,
            EventArgs e)
        {
            // Errors here, such as an OverflowException from a byte conversion, go to
            // EGFwk.HandleException instead of leaving the event handler.
            try
            {
                if (IsPopulating)
                    return;
                // cumulative
                if (FRegisterFormatA1120!=null)
                    FRegisterFormatA1120.CumulativeRegisterDigits = (byte)nudCumDigits.Value;
                if (FRegisterFormatAMI != null)
                    FRegisterFormatAMI.CumulativeRegisterDigits = (byte)nudCumDigits.Value;
                if (FRegisterFormatA1700!=null)
                {
                    FRegisterFormatA1700.CumulativeScalingSetLength = (byte)(nudCumDigits.Value - 1);
                    // The A1700 keeps First + Length - DP equal to the decimals shown, and t
                    // solves that for First. With 4 digits (Length 3), 2 decimals and DP 3, t = 2
                    // - 3 + 3 = 2. An explicit decimal-to-byte conversion throws OverflowException
                    // when the result is negative: 2 decimals with Length 7 and DP 1 gives -4,
                    // which lands in the catch.
                    byte t =
                        (byte)(nudCumDecimals.Value - FRegisterFormatA1700.CumulativeScalingSetLength + FRegisterFormatA1700.CumulativeScalingSetDP);
                    // The value is kept only if t is at most 12, decimals are fewer than digits
                    // and t + decimals is at most 16. In the example 2 <= 12, 2 < 4 and 4 <= 16,
                    // so First becomes 2. Otherwise the decimals control is set back to the count
                    // the stored First implies, so the control and the scaling set stay in step.
                    // For example, 4 decimals with 4 digits fails 4 < 4.
                    if (t <= 12 &&
                        nudCumDecimals.Value < nudCumDigits.Value &&
                        t + nudCumDecimals.Value <= 16)
                        FRegisterFormatA1700.CumulativeScalingSetFirst = t;
                    else
                        nudCumDecimals.Value =
                            FRegisterFormatA1700.CumulativeScalingSetFirst + FRegisterFormatA1700.CumulativeScalingSetLength - FRegisterFormatA1700.CumulativeScalingSetDP;
                }
                // Runs after every loaded format is updated and after any revert, so the preview
                // shows the final values.
                RefreshCumulativeDisplayedAs();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Length is left as it is here; only First moves, by the same amount as the decimal count.
        /// </summary>
        private void ecCumulativeNumberOfDecimals_ValueChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                // cumulative
                if (FRegisterFormatA1120 != null)
                    FRegisterFormatA1120.CumulativeRegisterDecimals = (byte)nudCumDecimals.Value;
                if (FRegisterFormatAMI != null)
                    FRegisterFormatAMI.CumulativeRegisterDecimals = (byte)nudCumDecimals.Value;
                if (FRegisterFormatA1700 != null)
                {
                    // Uses the same rule as the digits handler. A revert writes nudCumDecimals
                    // itself, and setting NumericUpDown.Value raises ValueChanged again whenever
                    // the value changes.
                    byte t =
                        (byte)(nudCumDecimals.Value - FRegisterFormatA1700.CumulativeScalingSetLength + FRegisterFormatA1700.CumulativeScalingSetDP);
                    if (t <= 12 &&
                        nudCumDecimals.Value < nudCumDigits.Value &&
                        t + nudCumDecimals.Value <= 16)
                        FRegisterFormatA1700.CumulativeScalingSetFirst = t;
                    else
                        nudCumDecimals.Value =
                            FRegisterFormatA1700.CumulativeScalingSetFirst + FRegisterFormatA1700.CumulativeScalingSetLength - FRegisterFormatA1700.CumulativeScalingSetDP;
                }
                RefreshCumulativeDisplayedAs();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// One selected value is read two ways: as an ESDisplayScale for the A1120 and as a byte DP
        /// for the A1700. The AMI format is not touched by a scale change.
        /// </summary>
        private void cbCumulativeDisplayScale_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FRegisterFormatA1120 != null)
                    FRegisterFormatA1120.CumulativeDisplayScale = (ESDisplayScale)cbCumulativeDisplayScale.SelectedValue;
                if (FRegisterFormatA1700 != null)
                {
                    // DP enters t one-for-one. With Length 3, decimals 2 and First 2 at DP 3,
                    // moving DP to 4 gives t = 3, which is accepted. If t fails the limits, the
                    // revert uses the old First with the new DP, so the decimal count drops by one
                    // instead.
                    FRegisterFormatA1700.CumulativeScalingSetDP = (byte)cbCumulativeDisplayScale.SelectedValue;
                    byte t =
                        (byte)(nudCumDecimals.Value - FRegisterFormatA1700.CumulativeScalingSetLength + FRegisterFormatA1700.CumulativeScalingSetDP);
                    if (t <= 12 &&
                        nudCumDecimals.Value < nudCumDigits.Value &&
                        t + nudCumDecimals.Value <= 16)
                        FRegisterFormatA1700.CumulativeScalingSetFirst = t;
                    else
                        nudCumDecimals.Value =
                            FRegisterFormatA1700.CumulativeScalingSetFirst + FRegisterFormatA1700.CumulativeScalingSetLength - FRegisterFormatA1700.CumulativeScalingSetDP;
                }
                RefreshCumulativeDisplayedAs();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Mirrors the cumulative digits handler for the demand register, with tighter A1700
        /// limits.
        /// </summary>
        private void nudDemDigits_ValueChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FRegisterFormatA1120 != null)
                    FRegisterFormatA1120.DemandRegisterDigits = (byte)nudDemDigits.Value;
                if (FRegisterFormatAMI != null)
                    FRegisterFormatAMI.DemandRegisterDigits = (byte)nudDemDigits.Value;
                if (FRegisterFormatA1700 != null)
                {
                    FRegisterFormatA1700.DemandScalingSetLength = (byte)(nudDemDigits.Value - 1);
                    byte t = 
                        (byte)(nudDemDecimals.Value - FRegisterFormatA1700.DemandScalingSetLength + FRegisterFormatA1700.DemandScalingSetDP);
                    // The demand limits are narrower than the cumulative ones: t must be between 2
                    // and 12, and t + decimals must be at most 14 rather than 16. With 4 digits
                    // (Length 3), 1 decimal and DP 3, t = 1 fails t >= 2, so decimals revert to
                    // First + 3 - 3 = First.
                    if (t >= 2 &&
                        t <= 12 &&
                        nudDemDecimals.Value < nudDemDigits.Value &&
                        t + nudDemDecimals.Value <= 14)
                        FRegisterFormatA1700.DemandScalingSetFirst = t;
                    else
                        nudDemDecimals.Value = 
                            FRegisterFormatA1700.DemandScalingSetFirst + FRegisterFormatA1700.DemandScalingSetLength - FRegisterFormatA1700.DemandScalingSetDP;
                }
                RefreshDemandDisplayedAs();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Length is unchanged; only DemandScalingSetFirst is recomputed under the demand limits.
        /// </summary>
        private void nudDemDecimals_ValueChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FRegisterFormatA1120 != null)
                    FRegisterFormatA1120.DemandRegisterDecimals = (byte)nudDemDecimals.Value;
                if (FRegisterFormatAMI != null)
                    FRegisterFormatAMI.DemandRegisterDecimals = (byte)nudDemDecimals.Value;
                if (FRegisterFormatA1700 != null)
                {
                    byte t =
                        (byte)(nudDemDecimals.Value - FRegisterFormatA1700.DemandScalingSetLength + FRegisterFormatA1700.DemandScalingSetDP);
                    if (t >= 2 &&
                        t <= 12 &&
                        nudDemDecimals.Value < nudDemDigits.Value &&
                        t + nudDemDecimals.Value <= 14)
                        FRegisterFormatA1700.DemandScalingSetFirst = t;
                    else
                        nudDemDecimals.Value =
                            FRegisterFormatA1700.DemandScalingSetFirst + FRegisterFormatA1700.DemandScalingSetLength -FRegisterFormatA1700.DemandScalingSetDP;
                }
                RefreshDemandDisplayedAs();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Reads the demand DP from the combo in the same two ways as the cumulative scale handler.
        /// </summary>
        private void cbDemandDisplayScale_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FRegisterFormatA1120 != null)
                    FRegisterFormatA1120.DemandDisplayScale = (ESDisplayScale)cbDemandDisplayScale.SelectedValue;
                if (FRegisterFormatA1700 != null)
                {
                    // Changing the DP shifts t by the same amount; a failing t changes the decimal
                    // count instead of First.
                    FRegisterFormatA1700.DemandScalingSetDP = (byte)cbDemandDisplayScale.SelectedValue;
                    byte t =
                        (byte)(nudDemDecimals.Value - FRegisterFormatA1700.DemandScalingSetLength + FRegisterFormatA1700.DemandScalingSetDP);
                    if (t >= 2 &&
                        t <= 12 &&
                        nudDemDecimals.Value < nudDemDigits.Value &&
                        t + nudDemDecimals.Value <= 14)
                        FRegisterFormatA1700.DemandScalingSetFirst = t;
                    else
                        nudDemDecimals.Value =
                            FRegisterFormatA1700.DemandScalingSetFirst + FRegisterFormatA1700.DemandScalingSetLength - FRegisterFormatA1700.DemandScalingSetDP;
                }
                RefreshDemandDisplayedAs();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        #endregion

        #region Serial Port Configuration
       /// <summary>
       /// The serial-port group box drives the inclusion flag of both enable/disable variants,
       /// whichever are loaded.
       /// </summary>
       private void cgbSerialPortEnableDisable_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FRemotePortEnableDisable != null)
                    FRemotePortEnableDisable.Group.IsIncluded = cgbSerialPortEnableDisable.Checked;
                if (FRemotePortEnableDisableA1700 != null)
                    FRemotePortEnableDisableA1700.Group.IsIncluded = cgbSerialPortEnableDisable.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The two variants store the setting differently: a bool for one, and a byte for the A1700
        /// where checked is stored as 0 and unchecked as 1.
        /// </summary>
        private void ckRemotePortEnableDisable_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FRemotePortEnableDisable != null)
                    FRemotePortEnableDisable.RemotePortEnableDisable = ckRemotePortEnableDisable.Checked;
                if (FRemotePortEnableDisableA1700 != null)
                    FRemotePortEnableDisableA1700.RemotePortEnableDisable = ckRemotePortEnableDisable.Checked ? (byte)0 : (byte)1;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Toggles inclusion of both remote-port configuration variants, each only when loaded.
        /// </summary>
        private void cgbRemotePortOptionsRemotePortSettings_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FRemotePortConfiguration != null)
                    FRemotePortConfiguration.Group.IsIncluded = cgbRemotePortOptionsRemotePortSettings.Checked;
                if (FRemotePortConfigurationA1700 != null)
                    FRemotePortConfigurationA1700.Group.IsIncluded = cgbRemotePortOptionsRemotePortSettings.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion

        #region Communications Configuration
        /// <summary>
        /// There is no null check, so FCommunicationsTurnAroundTime must exist whenever the user
        /// can toggle this; a NullReferenceException would reach the catch.
        /// </summary>
        private void cgbCommunicationsTurnAroundTime_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                FCommunicationsTurnAroundTime.Group.IsIncluded = cgbCommunicationsTurnAroundTime.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }

        }

        private void cbCommunicationsTurnAroundTime_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                // Unboxing SelectedValue to byte succeeds only if the boxed item is exactly a
                // byte; an InvalidCastException goes to the catch.
                FCommunicationsTurnAroundTime.CommunicationsTurnAroundTime = (byte)cbCommunicationsTurnAroundTime.SelectedValue;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        #endregion

        #region Reverse Run
        /// <summary>
        /// All the settings that go on the front panel
        /// </summary>
        private void cbRegisterCategory_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            // Each loaded format receives the category, as a byte for the A1120 and as
            // ENRegisterCategories for the A1700, and then RefreshRegisterCategory and ApplyMode
            // run. If both formats are loaded, the refresh and ApplyMode run twice.
            try
            {
                if (IsPopulating)
                    return;
                // Update the front panel options first to avoid changes
                // being lost when we refresh the edit controls
                if (FRegisterFormatA1120 != null)
                {
                    FRegisterFormatA1120.RegisterCategory = (byte)cbRegisterCategory.SelectedValue;
                    RefreshRegisterCategory();
                    ApplyMode();
                }
                if (FRegisterFormatA1700 != null)
                {
                    FRegisterFormatA1700.RegisterCategory = (ENRegisterCategories)cbRegisterCategory.SelectedValue;
                    RefreshRegisterCategory();
                    ApplyMode();
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Only one option is written: the detection-time option when it is loaded, otherwise the
        /// reverse-run state. Both take the ckReverseRun box.
        /// </summary>
        private void ckReverseRunDetectionTime_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                if (FReverseRunDetectionTime!= null)
                    FReverseRunDetectionTime.LogReverseRunEvents = ckReverseRun.Checked;
                else if (FReverseRunState != null)
                    FReverseRunState.ReverseRunStateEnabled = ckReverseRun.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }

        }
        #endregion

        #region Timestamp includes time zone offset (DLS Indicator)
 
        /// <summary>
        /// This handler has no try/catch, so an exception, for example from a null FTimestampDLS,
        /// escapes the event handler.
        /// </summary>
        private void cgbTimestampDLS_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FTimestampDLS.Group.IsIncluded = cgbTimestampDLS.Checked;
        }
     
        /// <summary>
        /// The combo's items must hold boxed bools for this unboxing to succeed.
        /// </summary>
        private void cbTimestampDLS_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            // update the front panel options
            FTimestampDLS.TimestampObservesDLS = (bool)cbTimestampDLS.SelectedValue;
        }
        #endregion

        #region Modem Power Supply 
        /// <summary>
        /// Toggles inclusion of the modem power-supply group; FModemPowerSupply must be loaded.
        /// </summary>
        private void cgbModemPS_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FModemPowerSupply.Group.IsIncluded = cgbModemPS.Checked;

        }

        /// <summary>
        /// The hours field and its label are shown only in Interrupted mode. They are enabled only
        /// when the form is editable, the group is checked and the mode is Interrupted.
        /// </summary>
        private void cbModemPSMode_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FModemPowerSupply.Control = (ENModemPowerSupply)cbModemPSMode.SelectedValue;
                // update the the controls
            nudModemPSHours.Visible = FModemPowerSupply.Control == ENModemPowerSupply.Interrupted;
            SetState(nudModemPSHours, IsReadOnly || !cgbModemPS.Checked || FModemPowerSupply.Control != ENModemPowerSupply.Interrupted);
            lblModemPSHours.Visible = FModemPowerSupply.Control == ENModemPowerSupply.Interrupted;
            SetState(lblModemPSHours, IsReadOnly || !cgbModemPS.Checked || FModemPowerSupply.Control != ENModemPowerSupply.Interrupted);
            // The NumericUpDown Value setter throws ArgumentOutOfRangeException below Minimum, and
            // raising Minimum above the current Value moves Value up to it. In the other modes
            // Minimum drops to zero before Value is written, so a stored period of 0 fits. In
            // Interrupted mode the minimum becomes 1.
            if (FModemPowerSupply.Control == ENModemPowerSupply.Interrupted)
            {
                nudModemPSHours.Value = FModemPowerSupply.ResetPeriodHours;
                nudModemPSHours.Minimum = (decimal)1;
            }
            else
            {
                nudModemPSHours.Minimum = decimal.Zero;
                nudModemPSHours.Value = FModemPowerSupply.ResetPeriodHours;
            }
        }

        /// <summary>
        /// The hours are stored as a byte; the explicit decimal conversion throws OverflowException
        /// outside 0-255, and there is no catch here.
        /// </summary>
        private void nudModemPSHours_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FModemPowerSupply.ResetPeriodHours = (byte)nudModemPSHours.Value;
        }

        #endregion

        #region Active phases
        /// <summary>
        /// Reads the cgbActivePhases box and sets the active-phases group's inclusion;
        /// FActivePhases must be loaded.
        /// </summary>
        private void cgbActivePhasesA1120_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FActivePhases.Group.IsIncluded = cgbActivePhases.Checked;
        }

        /// <summary>
        /// All the settings that go on the front panel
        /// </summary>
        private void ckActivePhasesA1120PhaseA_CheckedChanged(
            object sender,
            EventArgs e)
        {
            // Stores phase A's flag before SetActivePhasesState, so that the state update works
            // from the updated flags.
            if (IsPopulating)
                return;
                FActivePhases.PhaseAActive = ckActivePhasesA.Checked;
            SetActivePhasesState();
        }

        /// <summary>
        /// All the settings that go on the front panel
        /// </summary>
        private void ckActivePhasesA1120PhaseB_CheckedChanged(
            object sender,
            EventArgs e)
        {
            // Same as phase A, for phase B.
            if (IsPopulating)
                return;
            // Update the front panel options first to avoid changes
            // being lost when we refresh the edit controls
            FActivePhases.PhaseBActive = ckActivePhasesB.Checked;
            SetActivePhasesState();
        }

        /// <summary>
        /// All the settings that go on the front panel
        /// </summary>
        private void ckActivePhasesA1120PhaseC_CheckedChanged(
            object sender,
            EventArgs e)
        {
            // Same as phase A, for phase C.
            if (IsPopulating)
                return;
            // Update the front panel options first to avoid changes
            // being lost when we refresh the edit controls
                FActivePhases.PhaseCActive = ckActivePhasesC.Checked;
            SetActivePhasesState();
        }

        #endregion Active phases

        #region External Battery Install

        /// <summary>
        /// Each time the A1700 box is checked, the install time is stamped with the current UTC
        /// time, so unchecking and re-checking it replaces an earlier stamp. Unchecking resets the
        /// time to EGScheme.DefaultTimestamp.
        /// </summary>
        private void cgbExternalBatteryInstall_CheckedChanged(
                object sender,
                EventArgs e)
            {
                if (IsPopulating)
                    return;
                if (FExternalBatteryInstallA1120 != null)
                    FExternalBatteryInstallA1120.Group.IsIncluded = cgbExternalBatteryInstall.Checked;
                if (FExternalBatteryInstallA1700 != null)
                {
                    FExternalBatteryInstallA1700.Group.IsIncluded = cgbExternalBatteryInstall.Checked;
                    if (cgbExternalBatteryInstall.Checked)
                        FExternalBatteryInstallA1700.ExternalBatteryInstallTime = DateTime.UtcNow;
                    else
                        FExternalBatteryInstallA1700.ExternalBatteryInstallTime = EGScheme.DefaultTimestamp;
                }
            }
        #endregion

        #region Voltage Condition Threshold
        /// <summary>
        /// Drives inclusion of whichever voltage phase-failure threshold variants are loaded.
        /// </summary>
        private void cgbVoltagePhaseFailureThreshold_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            if (FVoltagePhaseFailureThreshold != null)
                FVoltagePhaseFailureThreshold.Group.IsIncluded = cgbVoltagePhaseFailureThreshold.Checked;
            if (FVoltagePhaseFailureThresholdA1700 != null)
                FVoltagePhaseFailureThresholdA1700.Group.IsIncluded = cgbVoltagePhaseFailureThreshold.Checked;
        }

        /// <summary>
        /// The same value is stored as a ushort for one variant and a uint for the A1700. An
        /// explicit decimal conversion throws OverflowException for a value outside the target
        /// type, and nothing catches it here.
        /// </summary>
        private void nudVoltagePhaseFailureThreshold_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            if (FVoltagePhaseFailureThreshold != null)
                FVoltagePhaseFailureThreshold.Threshold = (ushort)nudVoltagePhaseFailureThreshold.Value;
            if (FVoltagePhaseFailureThresholdA1700 != null)
                FVoltagePhaseFailureThresholdA1700.Threshold = (uint)nudVoltagePhaseFailureThreshold.Value;
        }
        #endregion

        #region VAh1 Configuration
        /// <summary>
        /// Toggles inclusion of the VAh1 configuration group.
        /// </summary>
        private void cgbVAh1Configuration_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVAh1Configuration.Group.IsIncluded = cgbVAh1Configuration.Checked;
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both the old and the new button, so the
        /// Checked test lets only the newly selected one act. In all-pulses mode the chart shows
        /// the stored configuration but cannot be edited.
        /// </summary>
        private void rbVAh1ConfigurationAll_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            if (rbVAh1ConfigurationAll.Checked)
            {
                FVAh1Configuration.Mode = ENVAhConfigurationMode.AllPulses;
                pnlVAh1ConfigurationChart.VAConfig = FVAh1Configuration.Configuration;
                pnlVAh1ConfigurationChart.ReadOnly = true;
            }
        }

        /// <summary>
        /// In user-selected mode the chart is editable unless the form is read-only or the VAh1
        /// group is unchecked.
        /// </summary>
        private void rbVAh1ConfigurationUser_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            if (rbVAh1ConfigurationUser.Checked)
            {
                FVAh1Configuration.Mode = ENVAhConfigurationMode.UserSelected;
                pnlVAh1ConfigurationChart.VAConfig = FVAh1Configuration.Configuration;
                pnlVAh1ConfigurationChart.ReadOnly = IsReadOnly || !cgbVAh1Configuration.Checked;
            }
        }

        /// <summary>
        /// Copies the chart's edited configuration back into the VAh1 option on every chart change.
        /// </summary>
        private void pnlVAh1ConfigurationChart_OnVAhChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVAh1Configuration.Configuration = pnlVAh1ConfigurationChart.VAConfig;
        }


        #endregion VAh1 Configuration

        #region VAh2 Configuration
        /// <summary>
        /// Toggles inclusion of the VAh2 configuration group.
        /// </summary>
        private void cgbVAh2Configuration_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVAh2Configuration.Group.IsIncluded = cgbVAh2Configuration.Checked;    
        }

        /// <summary>
        /// Same as the VAh1 all-pulses handler: only the button being checked acts, and it locks
        /// the chart.
        /// </summary>
        private void rbVAh2ConfigurationAll_CheckedChanged(
           object sender,
           EventArgs e)
        {
            if (IsPopulating)
                return;
            if (rbVAh2ConfigurationAll.Checked)
            {
                FVAh2Configuration.Mode = ENVAhConfigurationMode.AllPulses;
                pnlVAh2ConfigurationChart.VAConfig = FVAh2Configuration.Configuration;
                pnlVAh2ConfigurationChart.ReadOnly = true;
            }
        }

        /// <summary>
        /// Same as the VAh1 user-selected handler: the chart is editable unless the form is
        /// read-only or the group is unchecked.
        /// </summary>
        private void rbVAh2ConfigurationUser_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            if (rbVAh2ConfigurationUser.Checked)
            {
                FVAh2Configuration.Mode = ENVAhConfigurationMode.UserSelected;
                pnlVAh2ConfigurationChart.VAConfig = FVAh2Configuration.Configuration;
                pnlVAh2ConfigurationChart.ReadOnly = IsReadOnly || !cgbVAh2Configuration.Checked;
            }
        }
        /// <summary>
        /// Copies the VAh2 chart's edited configuration back into its option.
        /// </summary>
        private void pnlVAh2ConfigurationChart_OnVAhChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVAh2Configuration.Configuration = pnlVAh2ConfigurationChart.VAConfig;
        }


        #endregion VAh2 Configuration
        
        #region Automatic Read Daylight Savings Configuration

        /// <summary>
        /// Toggles inclusion of the daylight-savings configuration group, with errors passed to
        /// EGFwk.HandleException.
        /// </summary>
        private void cgbInstrProfDaylightSavingsConfiguration_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                FInstrProfDaylightSavingsConfiguration.Group.IsIncluded = cgbInstrProfDaylightSavingsConfiguration.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The combo items must be boxed bools for this unboxing to succeed.
        /// </summary>
        private void cbInstrProfDaylightSavingsConfiguration_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                FInstrProfDaylightSavingsConfiguration.InstrProfDaylightSavingsConfiguration = (bool)cbInstrProfDaylightSavingsConfiguration.SelectedValue;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        #endregion

        #region Voltage Monitoring
        /// <summary>
        /// Toggles inclusion of the voltage-monitoring group; FVoltageMonitoring must be loaded.
        /// </summary>
        private void cgbVoltageMonitoring_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVoltageMonitoring.Group.IsIncluded = cgbVoltageMonitoring.Checked;
        }

        /// <summary>
        /// The under- and over-voltage thresholds are stored as ushort. Decimal-to-ushort
        /// conversion throws OverflowException outside 0-65535, with no catch here.
        /// </summary>
        private void nudUnderVoltageThreshold_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVoltageMonitoring.UnderVoltageThreshold = (ushort)nudUnderVoltageThreshold.Value;
        }

        private void nudOverVoltageThreshold_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVoltageMonitoring.OverVoltageThreshold = (ushort)nudOverVoltageThreshold.Value;
        }

        /// <summary>
        /// The confirmation times follow the same ushort rule as the thresholds.
        /// </summary>
        private void nudUnderVoltageConfirmationTime_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVoltageMonitoring.UnderVoltageConfirmationTime = (ushort)nudUnderVoltageConfirmationTime.Value;
        }

        private void nudOverVoltageConfirmationTime_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FVoltageMonitoring.OverVoltageConfirmationTime = (ushort)nudOverVoltageConfirmationTime.Value;
        }
        #endregion Voltage Monitoring

        #region Long Power Failure threshold

        /// <summary>
        /// Toggles inclusion of the long power-failure threshold group.
        /// </summary>
        private void cgbLongPowerFailThreshold_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FLongPowerFailThreshold.Group.IsIncluded = cgbLongPowerFailThreshold.Checked;
        }

        /// <summary>
        /// The threshold is stored as a ushort; values outside its range throw OverflowException.
        /// </summary>
        private void nudLongPowerFailThreshold_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (IsPopulating)
                return;
            FLongPowerFailThreshold.Threshold = (ushort)nudLongPowerFailThreshold.Value;
        }
        #endregion

        #region A1120 display format

        /// <summary>
        /// Unlike the handlers above, the A1120 display-format handlers run their body only when
        /// not populating, and they do not check FRegisterFormatA112002 for null. The main
        /// register's digits, decimals and scale all refresh the cumulative preview.
        /// </summary>
        private void nudMainDigits_ValueChanged(
          object sender,
          EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.CumulativeRegisterDigits = (byte)nudMainDigits.Value;
                RefreshCumulativeDisplayedAs();
            }
        }

        private void nudMainDecimals_ValueChanged(
          object sender,
          EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.CumulativeRegisterDecimals = (byte)nudMainDecimals.Value;
                RefreshCumulativeDisplayedAs();
            }
        }


        private void cbMainScale_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.CumulativeDisplayScale = (ESDisplayScale)cbMainScale.SelectedValue;
                RefreshCumulativeDisplayedAs();
            }
        }

        /// <summary>
        /// Each external set's digits, decimals and scale refresh only that set's preview, here set
        /// 1.
        /// </summary>
        private void nudSet1Digits_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet1Digits = (byte)nudSet1Digits.Value;
                RefreshExternalSet1DisplayedAs();
            }
        }

        private void nudSet1Decimals_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet1Decimals = (byte)nudSet1Decimals.Value;
                RefreshExternalSet1DisplayedAs();
            }
        }


        private void cbSet1Scale_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet1Scale = (ESDisplayScale)cbSet1Scale.SelectedValue;
                RefreshExternalSet1DisplayedAs();
            }
        }

        /// <summary>
        /// Set 2 has its own preview refresh, matching the set 1 handlers.
        /// </summary>
        private void nudSet2Digits_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet2Digits = (byte)nudSet2Digits.Value;
                RefreshExternalSet2DisplayedAs();
            }
        }

        private void nudSet2Decimals_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet2Decimals = (byte)nudSet2Decimals.Value;
                RefreshExternalSet2DisplayedAs();
            }
        }


        private void cbSet2Scale_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet2Scale = (ESDisplayScale)cbSet2Scale.SelectedValue;
                RefreshExternalSet2DisplayedAs();
            }
        }

        /// <summary>
        /// Set 3 has its own preview refresh, matching the set 1 handlers.
        /// </summary>
        private void nudSet3Digits_ValueChanged(
          object sender,
          EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet3Digits = (byte)nudSet3Digits.Value;
                RefreshExternalSet3DisplayedAs();
            }
        }

        private void nudSet3Decimals_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet3Decimals = (byte)nudSet3Decimals.Value;
                RefreshExternalSet3DisplayedAs();
            }
        }


        private void cbSet3Scale_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            if (!IsPopulating)
            {
                FRegisterFormatA112002.ExternalSet3Scale = (ESDisplayScale)cbSet3Scale.SelectedValue;
                RefreshExternalSet3DisplayedAs();
            }
        }
        #endregion

        #region A1700 display configuration

        /// <summary>
        /// Format for the MQ to display register energy values.</summary>

        private void cbDisplayOptionsGrouping_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            // Only the A1700 format has a grouping setting; the selected value is unboxed as a
            // byte.
            try
            {
                if (IsPopulating)
                    return;
                if (FRegisterFormatA1700 != null)
                    FRegisterFormatA1700.CountrySpecificGroup1 = (byte)cbDisplayOptionsGrouping.SelectedValue;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The separator is stored first so that RefreshDateFormatExamples shows the new value.
        /// </summary>
        private void cbDateFieldSeparator_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                FDateFormatA1700.DateSeparator = (byte)cbDateFieldSeparator.SelectedValue;
                RefreshDateFormatExamples();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Only toggles inclusion of the date-format group; the example dates are not refreshed
        /// here.
        /// </summary>
        private void cgbDateFormatA1700_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                FDateFormatA1700.Group.IsIncluded = cgbDateFormatA1700.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The field order is stored before the example dates are refreshed, as with the separator.
        /// </summary>
        private void cbDateFieldOrder_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                FDateFormatA1700.DateFormat = (byte)cbDateFieldOrder.SelectedValue;
                RefreshDateFormatExamples();
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        #endregion

        #region Optical Port Configuration
        /// <summary>
        /// Toggles inclusion of the optical-port enable/disable group, with errors passed to
        /// EGFwk.HandleException.
        /// </summary>
        private void cgbOpticalPortEnableDisable_CheckedChanged(
            object sender,
            EventArgs e)
        {
            try
            {
                if (IsPopulating)
                    return;
                FOpticalPortEnableDisable.Group.IsIncluded = cgbOpticalPortEnableDisable.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion

    }
}
