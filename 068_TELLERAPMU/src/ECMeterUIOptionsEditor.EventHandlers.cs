/*
 * Event handlers for the meter UI options editor. They copy what the user sets in check boxes,
 * grouped check boxes, combo boxes, numeric editors and a UI actions grid into option objects held
 * in fields such as FErrorIcon, FBillingLockoutBase and FDisplayOverridesA1700PPP. Nearly every
 * handler first tests IsPopulating, so values loaded into the controls are not written straight
 * back into the objects they came from. Many options have both a CheckedChanged handler and a
 * Validated handler that store the same value; only some of these test the target field for null.
 * Most handlers pass any exception to EGFwk.HandleException, but the grid, external message
 * override, UI actions group and LED modulation check box handlers have no catch.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECMeterUIOptionsEditor : ECPMUEditor
    {
        /// <summary>
        /// Stores the error icon check state on each change. There is no null test on FErrorIcon
        /// here, so if the field is null the exception goes to the catch and then to
        /// EGFwk.HandleException.
        /// </summary>
        private void ckErrorIcon_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While the editor fills the controls, setting Checked raises this event. The
                // IsPopulating guard stops that programmatic change from being written back as a
                // user edit.
                if (!IsPopulating)
                    FErrorIcon.ErrorIcon = ckErrorIcon.Checked;
            }
            catch (Exception ex)
            {
                // Exceptions are handed to the framework handler so they do not escape from the
                // WinForms event.
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Writes the same value again when the check box loses focus and is validated. The null
        /// test means nothing happens when the editor has no error icon option.
        /// </summary>
        private void ckErrorIcon_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && (FErrorIcon != null))
                    FErrorIcon.ErrorIcon = ckErrorIcon.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The grouped check box switches whether the whole error icon group is included, through
        /// Group.IsIncluded. The ckErrorIcon handlers set the value inside that group.
        /// </summary>
        private void cgbErrorIcon_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FErrorIcon.Group.IsIncluded = cgbErrorIcon.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Included flag for the communication indicator group. Like the other group handlers, it
        /// does not test the option field for null.
        /// </summary>
        private void cgbCommunicationIndicator_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FCommunicationIndicator.Group.IsIncluded = cgbCommunicationIndicator.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Same pattern as the error icon pair: the CheckedChanged handler has no null test, and
        /// the Validated handler below has one.
        /// </summary>
        private void ckCommunicationIndicator_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FCommunicationIndicator.CommunicationIndicator = ckCommunicationIndicator.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckCommunicationIndicator_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && (FCommunicationIndicator != null))
                    FCommunicationIndicator.CommunicationIndicator = ckCommunicationIndicator.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// One group check box serves two option objects, FQuadrantIcon and FQuadrantIconA1700.
        /// Either one may be null, so each is tested on its own, and every one present gets the
        /// same IsIncluded value.
        /// </summary>
        private void cgbQuadrantIcon_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FQuadrantIcon != null)
                        FQuadrantIcon.Group.IsIncluded = cgbQuadrantIcon.Checked;

                    if (FQuadrantIconA1700 != null)
                        FQuadrantIconA1700.Group.IsIncluded = cgbQuadrantIcon.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Has no body, so the quadrant icon check state reaches FQuadrantIcon only through
        /// ckQuadrantIcon_Validated.
        /// </summary>
        private void ckQuadrantIcon_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the quadrant icon flag only when FQuadrantIcon exists. FQuadrantIconA1700 has no
        /// such flag set here; its icon set comes from cbQuadrantIconSet.
        /// </summary>
        private void ckQuadrantIcon_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FQuadrantIcon != null)
                    FQuadrantIcon.QuadrantIcon = ckQuadrantIcon.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// End-of-billing flag, with the same CheckedChanged/Validated pairing as the other check
        /// boxes.
        /// </summary>
        private void ckEndOfBilling_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FEndOfBilling.EndOfBilling = ckEndOfBilling.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckEndOfBilling_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FEndOfBilling != null)
                    FEndOfBilling.EndOfBilling = ckEndOfBilling.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Included flag for the end-of-billing group. It is set from the group box and not from
        /// ckEndOfBilling.
        /// </summary>
        private void cgbEndOfBilling_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FEndOfBilling.Group.IsIncluded = cgbEndOfBilling.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Included flag for the phase identifiers group.
        /// </summary>
        private void cgbPhaseIdentifiers_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FPhaseIdentifiers.Group.IsIncluded = cgbPhaseIdentifiers.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The unboxing cast only works when SelectedValue holds a UInt32. This means the combo
        /// box's value member must yield UInt32. A null SelectedValue, for example when nothing is
        /// selected, makes the cast throw, and the catch passes that on.
        /// </summary>
        private void cbPhaseIdentifiers_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FPhaseIdentifiers != null)
                    FPhaseIdentifiers.PhaseIdentifiers =
                        (UInt32)cbPhaseIdentifiers.SelectedValue;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Runs on every selection change, which is earlier than the Validated handler. It has no
        /// null test on FPhaseIdentifiers.
        /// </summary>
        private void cbPhaseIdentifiers_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FPhaseIdentifiers.PhaseIdentifiers =
                        (UInt32)cbPhaseIdentifiers.SelectedValue;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Narrows the editor value to a byte for BillingLockoutMinutes. This also runs when
        /// cbBillingLockoutType_SelectedIndexChanged assigns the editor's Value.
        /// </summary>
        private void ecBillingLockoutMinutes_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FBillingLockoutBase.BillingLockoutMinutes = (byte)ecBillingLockoutMinutes.Value;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Changing the lockout type can affect both the minutes shown and the layout. So the order
        /// is: store the type, refresh the minutes editor if needed, then call ApplyMode.
        /// </summary>
        private void cbBillingLockoutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The type is stored first because the test below reads it back from
                    // FBillingLockoutBase and not from the combo box.
                    FBillingLockoutBase.BillingLockoutType = (ENBillingLockoutType)cbBillingLockoutType.SelectedValue;
                    // Only the Minutes type reloads the minutes editor from the stored value.
                    // Other types leave the editor's value unchanged.
                    if (FBillingLockoutBase.BillingLockoutType == ENBillingLockoutType.Minutes)
                    {
                        // Assigning Value outside population can raise
                        // ecBillingLockoutMinutes_ValueChanged. That handler writes the same
                        // minutes back, for example 15 stays 15, so the stored value does not
                        // change.
                        ecBillingLockoutMinutes.Value = FBillingLockoutBase.BillingLockoutMinutes;
                    }
                    // Called last, once the option and the minutes editor both hold the new state.
                    ApplyMode();
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Included flag for the billing lockout group, which covers both the type and the minutes.
        /// </summary>
        private void cgbBillingLockout_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FBillingLockoutBase.Group.IsIncluded = cgbBillingLockout.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The handler name says VoltagePhase, but the group box it reads is cgbVoltagePhaseStatus.
        /// </summary>
        private void cgbVoltagePhase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FVoltagePhaseStatus.Group.IsIncluded = cgbVoltagePhaseStatus.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Only the write to FVoltagePhaseStatus is guarded by IsPopulating. The visibility update
        /// below runs on every change, including during population, so the sense controls always
        /// match the check box.
        /// </summary>
        private void ckVoltagePhaseEnabled_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FVoltagePhaseStatus.VoltagePhaseStatusEnabled = ckVoltagePhaseEnabled.Checked;

                // When the check box is cleared, the indication label and the sense combo box are
                // hidden together, and shown again when it is checked. The stored sense value is
                // left as it is.
                if (ckVoltagePhaseEnabled.Checked)
                {
                    lblVoltagePhaseStatusIndication.Visible = true;
                    cbVoltagePhaseStatusSense.Visible = true; 
                }
                else
                {
                    lblVoltagePhaseStatusIndication.Visible = false;
                    cbVoltagePhaseStatusSense.Visible = false; 
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// SelectedValue must unbox to bool, so the sense combo box's values must be booleans. A
        /// null selection throws into the catch.
        /// </summary>
        private void cbVoltagePhaseStatusSense_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FVoltagePhaseStatus.VoltagePhaseStatusSense = 
                        (bool)cbVoltagePhaseStatusSense.SelectedValue;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Turbo mode is held only in FTurboModeA103C, with one group flag and one enable flag.
        /// </summary>
        private void cgbTurboMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FTurboModeA103C.Group.IsIncluded = cgbTurboMode.Checked;
            }
            catch(Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Enable flag for turbo mode, set on every check change. There is no Validated
        /// counterpart.
        /// </summary>
        private void ckTurboMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FTurboModeA103C.TurboModeEnable = ckTurboMode.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// There is no try/catch here, so an exception raised while setting IsIncluded goes back to
        /// the WinForms event dispatch.
        /// </summary>
        private void cgbUIActions_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating) FUIActions.Group.IsIncluded = cgbUIActions.Checked;
        }

        /// <summary>
        /// Checks a UI actions cell before the grid commits it. Column 2 is checked against the
        /// index field definition and column 3 against the main field definition. RowIndex -1 is
        /// the header row and is skipped.
        /// </summary>
        private void dgvUIActions_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!IsPopulating && e.RowIndex != -1 && e.ColumnIndex == 2) // index
            {
                try
                {
                    // ValidateText reports bad text by throwing EXValidationException. Only that
                    // exception type is caught here, so any other error leaves the handler.
                    FUIActions.ValidateText(e.FormattedValue.ToString(), FUIActions.Group.IndexFieldDefinition);
                }
                catch (EXValidationException)
                {
                    // Setting Cancel keeps the cell in edit mode with the rejected text, so the
                    // user must correct it before leaving the cell.
                    e.Cancel = true;
                    // The message shows the rejected formatted value, using the index-specific
                    // text.
                    EGFwk.ShowError(String.Format(ELMeterUIOptions.InvalidUIActionIndexText, e.FormattedValue));
                }
            }
            else if (!IsPopulating && e.RowIndex != -1 && e.ColumnIndex == 3)
            {
                try
                {
                    // Same check for the main column, against MainFieldDefinition.
                    FUIActions.ValidateText(e.FormattedValue.ToString(), FUIActions.Group.MainFieldDefinition);
                }
                catch (EXValidationException)
                {
                    e.Cancel = true;
                    // Uses the main-specific message text, so the user can tell which column
                    // failed.
                    EGFwk.ShowError(String.Format(ELMeterUIOptions.InvalidUIActionMainText, e.FormattedValue));
                }
            }
        }

        /// <summary>
        /// Filters keystrokes while a grid cell is being edited. A KeyPress handler is attached
        /// each time the editing control is a TextBox, which covers the text columns.
        /// </summary>
        private void dgvUIActions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
                e.Control.KeyPress += new KeyPressEventHandler(txtIndexOrMain_KeyPress);
        }

        /// <summary>
        /// Decides keystroke by keystroke, so bad characters never reach the cell. CellValidating
        /// then checks the finished text as a whole.
        /// </summary>
        private void txtIndexOrMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key. IsValidKey receives the character, the text
            // typed so far and the column's field definition. Keys typed in other columns are not
            // filtered.
            if (sender is TextBox && dgvUIActions.CurrentCell.ColumnIndex == 2)
                e.Handled = !FUIActions.IsValidKey(e.KeyChar, (sender as TextBox).Text,
                      FUIActions.Group.IndexFieldDefinition);
            else if (sender is TextBox && dgvUIActions.CurrentCell.ColumnIndex == 3)
                e.Handled = !FUIActions.IsValidKey(e.KeyChar, (sender as TextBox).Text,
                      FUIActions.Group.MainFieldDefinition);
        }

        /// <summary>
        /// Neither external message override handler has a try/catch. Their exceptions go back to
        /// the event dispatch.
        /// </summary>
        private void cgbExternalMessageOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating) FExternalMessageOverride.Group.IsIncluded = cgbExternalMessageOverride.Checked;
        }

        /// <summary>
        /// Stores the override flag directly from the check box on each change.
        /// </summary>
        private void ckExternalMessageOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating) FExternalMessageOverride.Override =
                ckExternalMessageOverride.Checked;
        }

        /// <summary>
        /// Group flag for LED modulation. This handler has a catch, while
        /// ckLEDModulation_CheckedChanged below has none.
        /// </summary>
        private void cgbLEDModulation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FLEDModulation.Group.IsIncluded = cgbLEDModulation.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// LED modulation flag, with no try/catch and no null test.
        /// </summary>
        private void ckLEDModulation_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating) FLEDModulation.LEDModulation = ckLEDModulation.Checked;
        }

        /// <summary>
        /// Written only when validated, not on each value change, and only if FDisplayTimingA1700
        /// exists. The value is narrowed to a byte.
        /// </summary>
        private void ecErrorSwapTime_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDisplayTimingA1700 != null)
                    FDisplayTimingA1700.ErrorSwapTime = (byte)ecErrorSwapTime.Value;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Same validated-only pattern for the long button press duration, also narrowed to a byte.
        /// </summary>
        private void ecLongButtonPressDuration_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDisplayTimingA1700 != null)
                    FDisplayTimingA1700.LongButtonPressDuration = (byte)ecLongButtonPressDuration.Value;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Each display override check box feeds two option objects, FDisplayOverridesA1700 and
        /// FDisplayOverridesA1700PPP. Whichever of them is non-null receives the value, and if both
        /// exist, both get it.
        /// </summary>
        private void ckBatteryFault_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.BatteryFault = ckBatteryFault.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.BatteryFault = ckBatteryFault.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Same double write as the Validated handler. Both test each target for null, so neither
        /// object has to exist.
        /// </summary>
        private void ckBatteryFault_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.BatteryFault = ckBatteryFault.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.BatteryFault = ckBatteryFault.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Reverse run flag, written to both override variants that exist.
        /// </summary>
        private void ckReverseRun_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.ReverseRun = ckReverseRun.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.ReverseRun = ckReverseRun.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckReverseRun_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.ReverseRun = ckReverseRun.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.ReverseRun = ckReverseRun.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Phase failure flag, written to both override variants that exist.
        /// </summary>
        private void ckPhaseFailure_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.PhaseFailure = ckPhaseFailure.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.PhaseFailure = ckPhaseFailure.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckPhaseFailure_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.PhaseFailure = ckPhaseFailure.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.PhaseFailure = ckPhaseFailure.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Over current flag, written to both override variants that exist.
        /// </summary>
        private void ckOverCurrent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.OverCurrent = ckOverCurrent.Checked;
                
                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.OverCurrent = ckOverCurrent.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckOverCurrent_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.OverCurrent = ckOverCurrent.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.OverCurrent = ckOverCurrent.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Voltage imbalance flag, written to both override variants that exist.
        /// </summary>
        private void ckVoltageImbalance_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.VoltageImbalance = ckVoltageImbalance.Checked;
               
                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.VoltageImbalance = ckVoltageImbalance.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckVoltageImbalance_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FDisplayOverridesA1700 != null)
                        FDisplayOverridesA1700.VoltageImbalance = ckVoltageImbalance.Checked;

                    if (FDisplayOverridesA1700PPP != null)
                        FDisplayOverridesA1700PPP.VoltageImbalance = ckVoltageImbalance.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The five Inst events exist only on FDisplayOverridesA1700PPP. The CheckedChanged
        /// handlers do not test it for null; the Validated handlers do.
        /// </summary>
        private void ckInst1Event_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FDisplayOverridesA1700PPP.Inst1Event = ckInst1Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Validated counterpart; it skips the write when the PPP override object is absent.
        /// </summary>
        private void ckInst1Event_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDisplayOverridesA1700PPP != null)
                    FDisplayOverridesA1700PPP.Inst1Event = ckInst1Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Inst2 follows the same pattern as Inst1.
        /// </summary>
        private void ckInst2Event_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FDisplayOverridesA1700PPP.Inst2Event = ckInst2Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckInst2Event_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDisplayOverridesA1700PPP != null)
                    FDisplayOverridesA1700PPP.Inst2Event = ckInst2Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Inst3 follows the same pattern as Inst1.
        /// </summary>
        private void ckInst3Event_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FDisplayOverridesA1700PPP.Inst3Event = ckInst3Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckInst3Event_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDisplayOverridesA1700PPP != null)
                    FDisplayOverridesA1700PPP.Inst3Event = ckInst3Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Inst4 follows the same pattern as Inst1.
        /// </summary>
        private void ckInst4Event_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FDisplayOverridesA1700PPP.Inst4Event = ckInst4Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckInst4Event_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDisplayOverridesA1700PPP != null)
                    FDisplayOverridesA1700PPP.Inst4Event = ckInst4Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Inst5 follows the same pattern as Inst1.
        /// </summary>
        private void ckInst5Event_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FDisplayOverridesA1700PPP.Inst5Event = ckInst5Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void ckInst5Event_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDisplayOverridesA1700PPP != null)
                    FDisplayOverridesA1700PPP.Inst5Event = ckInst5Event.Checked;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// SelectedValue must unbox to ENQuadrantIconSets. The value is stored on the A1700
        /// quadrant option only, with no null test.
        /// </summary>
        private void cbQuadrantIconSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FQuadrantIconA1700.QuadrantIconSet = (ENQuadrantIconSets)cbQuadrantIconSet.SelectedValue;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. These are released only on an
            // explicit Dispose; when disposing is false, no other managed objects are touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed last, after this class's own components.
            base.Dispose(disposing);
        }

    }
}
