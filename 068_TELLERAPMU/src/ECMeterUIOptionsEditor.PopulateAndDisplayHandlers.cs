/*
 * Fills the remaining sections of the Meter UI Options editor from the best set of each settings
 * group, and writes control changes back into those sets. Each Populate method hides its panel and
 * clears the set fields it owns. Only when the group's best set has the expected type does it
 * store the set in a field, show the panel if the user may view it, mirror the group's inclusion
 * in the section's check box, and hide that check box when the group sits in a configuration
 * scheme. The change handlers read the same fields and route every write through Edit, which skips
 * writes while the editor is populating and passes any exception to the framework handler.
 * Sections shared by several meter forms are cleared by the first Populate of their family, so the
 * later ones can fill in without wiping it. The Load handler replaces designer captions with
 * localized text and attaches the help topic.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The rest of the Meter UI Options editor: filling the sections the other pieces do not fill,
    /// and the change handlers of the display options, dial test, display timing, display
    /// override and reverse run sections. The handlers follow the pattern of the other pieces:
    /// nothing is written while the editor is being populated.
    /// </summary>
    public partial class ECMeterUIOptionsEditor : ECPMUEditor
    {
        #region Populate

        /// <summary>
        /// Called before PopulateDisplayOverrides, so it clears the section both share.
        /// </summary>
        public void PopulateDisplayOverridesA1700(ECGroupDisplayOverridesA1700 pGroup)
        {
            // Hiding first keeps the section hidden when neither this method nor
            // PopulateDisplayOverrides finds its set, because PopulateDisplayOverrides does not
            // hide the panel itself.
            pnlDisplayOverrides.Visible = false;
            FDisplayOverridesA1700 = null;
            FDisplayOverridesA1700PPP = null;
            // FMeterError belongs to the other variant of this shared section. Clearing it here
            // stops a set from an earlier populate from receiving writes made through
            // ckMeterError_Validated.
            FMeterError = null;
            // A null group, or a best set of another type, leaves all three fields null and the
            // panel hidden.
            if (pGroup != null && pGroup.BestSet is ECSetDisplayOverridesA1700)
            {
                FDisplayOverridesA1700 = (ECSetDisplayOverridesA1700)pGroup.BestSet;
                // The as-cast leaves this null for a plain A1700 set, and that null decides
                // whether the five instantaneous event overrides below are shown.
                FDisplayOverridesA1700PPP = pGroup.BestSet as ECSetDisplayOverridesA1700PPP;
                // The panel depends on the security check, but the controls below are filled
                // either way.
                pnlDisplayOverrides.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbDisplayOverrides.Checked = pGroup.IsIncluded;
                // ShowOverride reads FDisplayOverridesA1700.AvailableFlags, so these calls must
                // come after the field is assigned above.
                ShowOverride(ckMeterError, lblMeterError, ENDisplayErrorFlag.MeterError, FDisplayOverridesA1700.MeterError);
                ShowOverride(ckBatteryFault, lblBatteryFault, ENDisplayErrorFlag.BatteryFault, FDisplayOverridesA1700.BatteryFault);
                ShowOverride(ckReverseRun, lblReverseRun, ENDisplayErrorFlag.ReverseRun, FDisplayOverridesA1700.ReverseRun);
                ShowOverride(ckPhaseFailure, lblPhaseFailure, ENDisplayErrorFlag.PhaseFailure, FDisplayOverridesA1700.PhaseFailure);
                ShowOverride(ckOverCurrent, lblOverCurrent, ENDisplayErrorFlag.OverCurrent, FDisplayOverridesA1700.OverCurrent);
                ShowOverride(ckVoltageImbalance, lblVoltageImbalance, ENDisplayErrorFlag.VoltageImbalance, FDisplayOverridesA1700.VoltageImbalance);
                // For a plain A1700 set lIsPPP is false. Each event box then gets false because
                // the && stops before reading the null PPP set, and pShown false hides it whatever
                // the flags say.
                bool lIsPPP = FDisplayOverridesA1700PPP != null;
                ShowOverride(ckInst1Event, lblInst1Event, ENDisplayErrorFlag.Inst1Event, lIsPPP && FDisplayOverridesA1700PPP.Inst1Event, lIsPPP);
                ShowOverride(ckInst2Event, lblInst2Event, ENDisplayErrorFlag.Inst2Event, lIsPPP && FDisplayOverridesA1700PPP.Inst2Event, lIsPPP);
                ShowOverride(ckInst3Event, lblInst3Event, ENDisplayErrorFlag.Inst3Event, lIsPPP && FDisplayOverridesA1700PPP.Inst3Event, lIsPPP);
                ShowOverride(ckInst4Event, lblInst4Event, ENDisplayErrorFlag.Inst4Event, lIsPPP && FDisplayOverridesA1700PPP.Inst4Event, lIsPPP);
                ShowOverride(ckInst5Event, lblInst5Event, ENDisplayErrorFlag.Inst5Event, lIsPPP && FDisplayOverridesA1700PPP.Inst5Event, lIsPPP);
                // Inside a configuration scheme the inclusion check box is hidden, so the group's
                // inclusion cannot be toggled from this section.
                cgbDisplayOverrides.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// A display override the meter does not offer is hidden with its label.
        /// </summary>
        private void ShowOverride(CheckBox pBox, Label pLabel, ENDisplayErrorFlag pFlag, bool pValue, bool pShown = true)
        {
            // The value is assigned even when the box ends up hidden, so a hidden box does not
            // keep a tick left from an earlier set.
            pBox.Checked = pValue;
            // The chained assignment gives the box and its label the same visibility. For example,
            // pShown true with a set whose AvailableFlags lacks BatteryFault hides both
            // BatteryFault controls, even though Checked was just set.
            pBox.Visible = pLabel.Visible = pShown && FDisplayOverridesA1700.AvailableFlags.Contains(pFlag);
        }

        /// <summary>
        /// Meters with only the meter error override; the section's other overrides are hidden.
        /// </summary>
        public void PopulateDisplayOverrides(ECGroupDisplayOverrides pGroup)
        {
            // Unlike the A1700 variant, this method neither hides the panel nor clears fields on a
            // miss, so a failed match leaves whatever PopulateDisplayOverridesA1700 set up in
            // place.
            if (pGroup != null && pGroup.BestSet is ECSetMeterError)
            {
                FMeterError = (ECSetMeterError)pGroup.BestSet;
                pnlDisplayOverrides.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbDisplayOverrides.Checked = pGroup.IsIncluded;
                // This set has only the meter error flag, and ckMeterError_Validated writes it
                // back to FMeterError.
                ckMeterError.Checked = FMeterError.MeterError;
                // Every other override box and label is hidden explicitly, because the A1700
                // populate may have shown them for an earlier set.
                foreach (Control lControl in new Control[] { ckBatteryFault, lblBatteryFault, ckReverseRun, lblReverseRun, ckPhaseFailure, lblPhaseFailure,
                    ckOverCurrent, lblOverCurrent, ckVoltageImbalance, lblVoltageImbalance, ckInst1Event, lblInst1Event, ckInst2Event, lblInst2Event,
                    ckInst3Event, lblInst3Event, ckInst4Event, lblInst4Event, ckInst5Event, lblInst5Event })
                {
                    lControl.Visible = false;
                }
                // The meter error pair is shown unconditionally because ShowOverride may have
                // hidden it for an A1700 set that lacked that flag.
                ckMeterError.Visible = lblMeterError.Visible = true;
                cgbDisplayOverrides.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// The first of the three display timing variants to be filled; it clears the section they
        /// share. The up-down boxes take the variant's limits, so a time outside them cannot be
        /// entered.
        /// </summary>
        public void PopulateDisplayTiming(ECGroupDisplayTiming pGroup)
        {
            // This method clears all three timing fields unconditionally, which lets the AMI and
            // A1700 populates skip clearing. Run after them, it would wipe a set they had stored.
            pnlDisplayTiming.Visible = false;
            FDisplayTiming = null;
            FDisplayTimingAMI = null;
            FDisplayTimingA1700 = null;
            if (pGroup != null && pGroup.BestSet is ECSetDisplayTiming)
            {
                FDisplayTiming = (ECSetDisplayTiming)pGroup.BestSet;
                // Passing false hides the two A1700-only boxes, and the ranges then come from this
                // set's own constants.
                ShowDisplayTiming(pGroup, false);
                SetRange(ecAutoScrollTime, ECSetDisplayTiming.MIN_AUTO_SCROLL_TIME, ECSetDisplayTiming.MAX_AUTO_SCROLL_TIME, FDisplayTiming.AutoScrollTime);
                SetRange(ecManualDwellTime, ECSetDisplayTiming.MIN_MANUAL_DWELL_TIME, ECSetDisplayTiming.MAX_MANUAL_DWELL_TIME, FDisplayTiming.ManualDwellTime);
            }
        }

        /// <summary>
        /// Relies on PopulateDisplayTiming having hidden the shared section and cleared the fields.
        /// On a miss it changes nothing.
        /// </summary>
        public void PopulateDisplayTimingAMI(ECGroupDisplayTimingAMI pGroup)
        {
            if (pGroup != null && pGroup.BestSet is ECSetDisplayTimingAMI)
            {
                FDisplayTimingAMI = (ECSetDisplayTimingAMI)pGroup.BestSet;
                ShowDisplayTiming(pGroup, false);
                SetRange(ecAutoScrollTime, ECSetDisplayTimingAMI.MIN_AUTO_SCROLL_TIME, ECSetDisplayTimingAMI.MAX_AUTO_SCROLL_TIME, FDisplayTimingAMI.AutoScrollTime);
                SetRange(ecManualDwellTime, ECSetDisplayTimingAMI.MIN_MANUAL_DWELL_TIME, ECSetDisplayTimingAMI.MAX_MANUAL_DWELL_TIME, FDisplayTimingAMI.ManualDwellTime);
            }
        }

        /// <summary>
        /// Follows the same pattern as the AMI variant, with two more boxes whose limits also come
        /// from the set.
        /// </summary>
        public void PopulateDisplayTimingA1700(ECGroupDisplayTimingA1700 pGroup)
        {
            if (pGroup != null && pGroup.BestSet is ECSetDisplayTimingA1700)
            {
                FDisplayTimingA1700 = (ECSetDisplayTimingA1700)pGroup.BestSet;
                // Passing true shows the error swap time and long button press boxes, which only
                // this variant fills.
                ShowDisplayTiming(pGroup, true);
                SetRange(ecAutoScrollTime, ECSetDisplayTimingA1700.MIN_AUTO_SCROLL_TIME, ECSetDisplayTimingA1700.MAX_AUTO_SCROLL_TIME, FDisplayTimingA1700.AutoScrollTime);
                SetRange(ecManualDwellTime, ECSetDisplayTimingA1700.MIN_MANUAL_DWELL_TIME, ECSetDisplayTimingA1700.MAX_MANUAL_DWELL_TIME, FDisplayTimingA1700.ManualDwellTime);
                SetRange(ecErrorSwapTime, ECSetDisplayTimingA1700.MIN_ERROR_SWAP_TIME, ECSetDisplayTimingA1700.MAX_ERROR_SWAP_TIME, FDisplayTimingA1700.ErrorSwapTime);
                SetRange(ecLongButtonPressDuration, ECSetDisplayTimingA1700.MIN_LONG_BUTTON_TIME, ECSetDisplayTimingA1700.MAX_LONG_BUTTON_TIME, FDisplayTimingA1700.LongButtonPressDuration);
            }
        }

        /// <summary>
        /// Only the A1700 has the error swap time and the long button press duration.
        /// </summary>
        private void ShowDisplayTiming(ECPMUGroup pGroup, bool pIsA1700)
        {
            // All three timing variants share this helper, so the last one to match decides the
            // inclusion box and which boxes are visible.
            pnlDisplayTiming.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
            cgbDisplayTiming.Checked = pGroup.IsIncluded;
            cgbDisplayTiming.CheckVisible = !pGroup.IsInConfigScheme;
            ecErrorSwapTime.Visible = lblErrorSwapTime.Visible = pIsA1700;
            ecLongButtonPressDuration.Visible = lblLongButtonPressDuration.Visible = pIsA1700;
        }

        /// <summary>
        /// The limits are set before the value, so a value within them is always accepted.
        /// </summary>
        private static void SetRange(NumericUpDown pBox, decimal pMinimum, decimal pMaximum, decimal pValue)
        {
            // NumericUpDown raises Maximum when a new Minimum exceeds it, so setting Minimum first
            // cannot fail even if the previous variant had lower limits.
            pBox.Minimum = pMinimum;
            pBox.Maximum = pMaximum;
            // The stored value is clamped because NumericUpDown throws on an out-of-range Value.
            // With limits 1 and 30, a stored 45 gives Max(45, 1) = 45 and then Min(45, 30) = 30,
            // while a stored 0 shows as 1.
            pBox.Value = Math.Min(Math.Max(pValue, pMinimum), pMaximum);
        }

        /// <summary>
        /// Only the A1140 form has the per-phase indicator.
        /// </summary>
        public void PopulateReverseRunIndication(ECGroupReverseRunIndication pGroup)
        {
            // Hiding and clearing first means a group without a reverse run set leaves the section
            // hidden and both fields null, so the handlers' null checks skip it.
            pnlReverseRunIndication.Visible = false;
            FReverseRunIndicationBase = null;
            FReverseRunIndicationA1140 = null;
            if (pGroup != null && pGroup.BestSet is ECSetReverseRunIndicationBase)
            {
                FReverseRunIndicationBase = (ECSetReverseRunIndicationBase)pGroup.BestSet;
                // The as-cast leaves this null for the base form, and the per-phase box's
                // visibility and its handler depend on that null.
                FReverseRunIndicationA1140 = pGroup.BestSet as ECSetReverseRunIndicationA1140;
                pnlReverseRunIndication.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbReverseRunIndication.Checked = pGroup.IsIncluded;
                ckSystemReverseRunIndicator.Checked = FReverseRunIndicationBase.SystemReverseRunIndicator;
                ckPerPhaseReverseRunIndicator.Visible = lblPerPhaseReverseRunIndicator.Visible = FReverseRunIndicationA1140 != null;
                // The && guard yields false without reading the null A1140 set, so the hidden box
                // is left unticked.
                ckPerPhaseReverseRunIndicator.Checked = FReverseRunIndicationA1140 != null && FReverseRunIndicationA1140.PerPhaseReverseRunIndicator;
                cgbReverseRunIndication.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateErrorIcon(ECGroupErrorIcon pGroup)
        {
            // Follows the same hide, clear, then fill-on-match shape as the other single-flag
            // sections. ckErrorIcon's value comes straight from the set.
            pnlErrorIcon.Visible = false;
            FErrorIcon = null;
            if (pGroup != null && pGroup.BestSet is ECSetErrorIcon)
            {
                FErrorIcon = (ECSetErrorIcon)pGroup.BestSet;
                // When the user may not view the section, the panel stays hidden, but the set is
                // still stored and the box still filled.
                pnlErrorIcon.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbErrorIcon.Checked = pGroup.IsIncluded;
                ckErrorIcon.Checked = FErrorIcon.ErrorIcon;
                cgbErrorIcon.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateCommunicationIndicator(ECGroupCommunicationIndicator pGroup)
        {
            // The panel stays hidden and the field null unless the best set is an
            // ECSetCommunicationIndicator.
            pnlCommunicationIndicator.Visible = false;
            FCommunicationIndicator = null;
            if (pGroup != null && pGroup.BestSet is ECSetCommunicationIndicator)
            {
                FCommunicationIndicator = (ECSetCommunicationIndicator)pGroup.BestSet;
                pnlCommunicationIndicator.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbCommunicationIndicator.Checked = pGroup.IsIncluded;
                ckCommunicationIndicator.Checked = FCommunicationIndicator.CommunicationIndicator;
                cgbCommunicationIndicator.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// The A1700 chooses an icon set; the other meters switch the quadrant display on or off.
        /// </summary>
        public void PopulateQuadrantIcon(ECGroupQuadrantIcon pGroup)
        {
            pnlQuadrantIcon.Visible = false;
            FQuadrantIcon = null;
            FQuadrantIconA1700 = null;
            // Either of two set types is accepted. Each as-cast below yields null unless the best
            // set is of its type.
            if (pGroup != null && (pGroup.BestSet is ECSetQuadrantIcon || pGroup.BestSet is ECSetQuadrantIconA1700))
            {
                FQuadrantIcon = pGroup.BestSet as ECSetQuadrantIcon;
                FQuadrantIconA1700 = pGroup.BestSet as ECSetQuadrantIconA1700;
                pnlQuadrantIcon.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbQuadrantIcon.Checked = pGroup.IsIncluded;
                // Each form shows only its own control: the check box for the on/off set and the
                // combo for the icon set choice.
                ckQuadrantIcon.Visible = lblQuadrantIconEnabled.Visible = FQuadrantIcon != null;
                cbQuadrantIconSet.Visible = lblQuadrantIconSet.Visible = FQuadrantIconA1700 != null;
                // If FQuadrantIcon is null, the condition above means the best set must be an
                // ECSetQuadrantIconA1700, so the else branch always has a set to bind.
                if (FQuadrantIcon != null)
                {
                    ckQuadrantIcon.Checked = FQuadrantIcon.QuadrantIcon;
                }
                else
                {
                    // DisplayMember and ValueMember are named before DataSource so the combo binds
                    // with them at once. SelectedValue comes last because it can only match an
                    // item after the list is bound.
                    cbQuadrantIconSet.DisplayMember = "Display";
                    cbQuadrantIconSet.ValueMember = "Value";
                    cbQuadrantIconSet.DataSource = FQuadrantIconA1700.QuadrantIconSetSelections;
                    cbQuadrantIconSet.SelectedValue = FQuadrantIconA1700.QuadrantIconSet;
                }
                cgbQuadrantIcon.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateEndOfBilling(ECGroupEndOfBilling pGroup)
        {
            pnlEndOfBilling.Visible = false;
            // Clearing the field lets a later populate without an end-of-billing set leave nothing
            // for the section's controls to write to.
            FEndOfBilling = null;
            if (pGroup != null && pGroup.BestSet is ECSetEndOfBilling)
            {
                FEndOfBilling = (ECSetEndOfBilling)pGroup.BestSet;
                pnlEndOfBilling.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbEndOfBilling.Checked = pGroup.IsIncluded;
                ckEndOfBilling.Checked = FEndOfBilling.EndOfBilling;
                cgbEndOfBilling.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulatePhaseIdentifiers(ECGroupPhaseIdentifiers pGroup)
        {
            pnlPhaseIdentifiers.Visible = false;
            FPhaseIdentifiers = null;
            if (pGroup != null && pGroup.BestSet is ECSetPhaseIdentifiers)
            {
                FPhaseIdentifiers = (ECSetPhaseIdentifiers)pGroup.BestSet;
                pnlPhaseIdentifiers.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbPhaseIdentifiers.Checked = pGroup.IsIncluded;
                // Uses the same binding order as the quadrant icon set: member names, then the
                // data source, then the stored selection.
                cbPhaseIdentifiers.DisplayMember = "Display";
                cbPhaseIdentifiers.ValueMember = "Value";
                cbPhaseIdentifiers.DataSource = FPhaseIdentifiers.PhaseIdentifiersSelections;
                cbPhaseIdentifiers.SelectedValue = FPhaseIdentifiers.PhaseIdentifiers;
                cgbPhaseIdentifiers.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateBillingLockout(ECGroupBillingLockout pGroup)
        {
            // FBillingLockoutBase is the only field this section keeps, whatever form the set
            // takes.
            pnlBillingLockout.Visible = false;
            FBillingLockoutBase = null;
            if (pGroup != null && pGroup.BestSet is ECSetBillingLockoutBase)
            {
                FBillingLockoutBase = (ECSetBillingLockoutBase)pGroup.BestSet;
                pnlBillingLockout.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbBillingLockout.Checked = pGroup.IsIncluded;
                cbBillingLockoutType.DisplayMember = "Display";
                cbBillingLockoutType.ValueMember = "Value";
                cbBillingLockoutType.DataSource = FBillingLockoutBase.BillingLockoutTypeSelections;
                cbBillingLockoutType.SelectedValue = FBillingLockoutBase.BillingLockoutType;
                // Unlike the timing boxes, the minutes are clamped to the box's current Minimum
                // and Maximum, which this method does not set. With limits 0 and 60, a stored 90
                // shows as 60.
                ecBillingLockoutMinutes.Value = Math.Min(Math.Max(FBillingLockoutBase.BillingLockoutMinutes, ecBillingLockoutMinutes.Minimum), ecBillingLockoutMinutes.Maximum);
                cgbBillingLockout.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateVoltagePhaseStatus(ECGroupVoltagePhaseStatus pGroup)
        {
            pnlVoltagePhaseStatus.Visible = false;
            FVoltagePhaseStatus = null;
            // The sense combo and the enabled box both read from the one voltage phase status set
            // stored below.
            if (pGroup != null && pGroup.BestSet is ECSetVoltagePhaseStatus)
            {
                FVoltagePhaseStatus = (ECSetVoltagePhaseStatus)pGroup.BestSet;
                pnlVoltagePhaseStatus.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbVoltagePhaseStatus.Checked = pGroup.IsIncluded;
                cbVoltagePhaseStatusSense.DisplayMember = "Display";
                cbVoltagePhaseStatusSense.ValueMember = "Value";
                cbVoltagePhaseStatusSense.DataSource = FVoltagePhaseStatus.VoltagePhaseStatusSenseSelections;
                cbVoltagePhaseStatusSense.SelectedValue = FVoltagePhaseStatus.VoltagePhaseStatusSense;
                ckVoltagePhaseEnabled.Checked = FVoltagePhaseStatus.VoltagePhaseStatusEnabled;
                cgbVoltagePhaseStatus.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateTurboMode(ECGroupTurboMode pGroup)
        {
            // Only the ECSetTurboModeA103C form is recognised here, and any other best set leaves
            // the section hidden.
            pnlTurboMode.Visible = false;
            FTurboModeA103C = null;
            if (pGroup != null && pGroup.BestSet is ECSetTurboModeA103C)
            {
                FTurboModeA103C = (ECSetTurboModeA103C)pGroup.BestSet;
                pnlTurboMode.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbTurboMode.Checked = pGroup.IsIncluded;
                ckTurboMode.Checked = FTurboModeA103C.TurboModeEnable;
                cgbTurboMode.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// The grid edits the set's actions in place; its cells are checked as they are left.
        /// </summary>
        public void PopulateUIActions(ECGroupUIActions pGroup)
        {
            // The panel is hidden and the field cleared before the match, as in every other
            // section.
            pnlUserInterfaceAction.Visible = false;
            FUIActions = null;
            if (pGroup != null && pGroup.BestSet is ECSetUIActions)
            {
                FUIActions = (ECSetUIActions)pGroup.BestSet;
                // This section checks the UIActions security item rather than the
                // OtherMeterUIOptions item that the other sections use.
                pnlUserInterfaceAction.Visible = EGPMUSecurity.CanView(ENSecurityItem.UIActions);
                cgbUIActions.Checked = pGroup.IsIncluded;
                // Turning off column generation before binding keeps the grid to its declared
                // columns, such as dgcUIActionNumber, instead of adding one per property of the
                // action items.
                dgvUIActions.AutoGenerateColumns = false;
                dgvUIActions.DataSource = FUIActions.UIActions;
                cgbUIActions.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateExternalMessageOverride(ECGroupExternalMessageOverride pGroup)
        {
            // The external message override set supplies the single Override flag shown in
            // ckExternalMessageOverride.
            pnlExternalMessageOverride.Visible = false;
            FExternalMessageOverride = null;
            if (pGroup != null && pGroup.BestSet is ECSetExternalMessageOverride)
            {
                FExternalMessageOverride = (ECSetExternalMessageOverride)pGroup.BestSet;
                pnlExternalMessageOverride.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbExternalMessageOverride.Checked = pGroup.IsIncluded;
                ckExternalMessageOverride.Checked = FExternalMessageOverride.Override;
                cgbExternalMessageOverride.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        public void PopulateLEDModulation(ECGroupLEDModulation pGroup)
        {
            // The LED modulation section follows the single-flag pattern, bound to
            // FLEDModulation.LEDModulation.
            pnlLEDModulation.Visible = false;
            FLEDModulation = null;
            if (pGroup != null && pGroup.BestSet is ECSetLEDModulation)
            {
                FLEDModulation = (ECSetLEDModulation)pGroup.BestSet;
                pnlLEDModulation.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbLEDModulation.Checked = pGroup.IsIncluded;
                ckLEDModulation.Checked = FLEDModulation.LEDModulation;
                cgbLEDModulation.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        #endregion

        #region Display options

        /// <summary>
        /// Runs pAction on the display options unless the editor is being populated; a failure is
        /// reported rather than escaping the event.
        /// </summary>
        private void Edit(Action pAction)
        {
            try
            {
                // IsPopulating suppresses the writes that control events raise while the Populate
                // methods set Checked, Value or SelectedValue, so filling the controls does not
                // write values straight back into the sets.
                if (!IsPopulating)
                    pAction();
            }
            catch (Exception ex)
            {
                // Exceptions inside a handler, such as one from a null set field or an overflowing
                // cast, go to the framework handler instead of out of the WinForms event.
                EGFwk.HandleException(ex);
            }
        }

        private void cgbA10XCDisplayOptions_CheckedChanged(object sender, EventArgs e)
        {
            // Reaches the group through the set's Group link. If FA10XCDisplayOptions is null, the
            // exception lands in Edit's handler.
            Edit(() => FA10XCDisplayOptions.Group.IsIncluded = cgbA10XCDisplayOptions.Checked);
        }

        private void cbScrollTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo has no selection or no bound list, and the
            // check keeps null from being unboxed into the enum.
            Edit(() => { if (cbScrollTime.SelectedValue != null) FA10XCDisplayOptions.ScrollTime = (ENScrollTime)cbScrollTime.SelectedValue; });
        }

        /// <summary>
        /// The box shows "segment test on"; the set keeps the disable flag.
        /// </summary>
        private void ckSegmentTest_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is inverted, so a ticked box stores SegmentTestDisable as false and a
            // cleared box stores true.
            Edit(() => FA10XCDisplayOptions.SegmentTestDisable = !ckSegmentTest.Checked);
        }

        private void ckErrorDisplay_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FA10XCDisplayOptions.ErrorDisplayEnable = ckErrorDisplay.Checked);
        }

        private void ckPFQuadrantDisplayEnable_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FA10XCDisplayOptions.PFQuadrantDisplayEnable = ckPFQuadrantDisplayEnable.Checked);
        }

        /// <summary>
        /// Both the configurable and the A1130 display options carry the power factor flag.
        /// </summary>
        private void ckEnablePF_CheckedChanged(object sender, EventArgs e)
        {
            // Each non-null set receives the value, so the box works for whichever of the two
            // display options forms was loaded.
            Edit(() =>
            {
                if (FA10XCConfigDisplayOptions != null)
                    FA10XCConfigDisplayOptions.EnablePF = ckEnablePF.Checked;
                if (FA103CDisplayOptions != null)
                    FA103CDisplayOptions.EnablePF = ckEnablePF.Checked;
            });
        }

        private void ckEnableReverseRunIcon_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the reverse run icon flag to every non-null display options form, in the same
            // way as the power factor flag.
            Edit(() =>
            {
                if (FA10XCConfigDisplayOptions != null)
                    FA10XCConfigDisplayOptions.EnableReverseRunIcon = ckEnableReverseRunIcon.Checked;
                if (FA103CDisplayOptions != null)
                    FA103CDisplayOptions.EnableReverseRunIcon = ckEnableReverseRunIcon.Checked;
            });
        }

        private void cbReverseRunThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only FA10XCConfigDisplayOptions receives the threshold, and the set itself is not
            // null-tested. Only the selection is.
            Edit(() => { if (cbReverseRunThreshold.SelectedValue != null) FA10XCConfigDisplayOptions.ReverseRunThreshold = (ENReverseRunThreshold)cbReverseRunThreshold.SelectedValue; });
        }

        private void cbMDChar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The MD character lists bind string values, hence the string cast after the null
            // check.
            Edit(() => { if (cbMDChar1.SelectedValue != null) FA103CDisplayOptions.DisplayMDIndicationCharacter1 = (string)cbMDChar1.SelectedValue; });
        }

        private void cbMDChar2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Edit(() => { if (cbMDChar2.SelectedValue != null) FA103CDisplayOptions.DisplayMDIndicationCharacter2 = (string)cbMDChar2.SelectedValue; });
        }

        private void ckTotalTime_CheckedChanged(object sender, EventArgs e)
        {
            // Each security data box maps one to one onto a Security flag of FA10XCDisplayOptions.
            Edit(() => FA10XCDisplayOptions.SecurityTotalTime = ckTotalTime.Checked);
        }

        private void ckRate1Time_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FA10XCDisplayOptions.SecurityRate1Time = ckRate1Time.Checked);
        }

        private void ckRate2Time_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FA10XCDisplayOptions.SecurityRate2Time = ckRate2Time.Checked);
        }

        private void ckAntiCreepTime_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FA10XCDisplayOptions.SecurityAntiCreepTime = ckAntiCreepTime.Checked);
        }

        private void ckPowerFailCount_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FA10XCDisplayOptions.SecurityPowerFailCount = ckPowerFailCount.Checked);
        }

        private void ckReverseRunCount_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FA10XCDisplayOptions.SecurityReverseRunCount = ckReverseRunCount.Checked);
        }

        private void ckBillingResetCount_CheckedChanged(object sender, EventArgs e)
        {
            // The billing reset count is the only security flag written to FA103CDisplayOptions
            // rather than FA10XCDisplayOptions.
            Edit(() => FA103CDisplayOptions.SecurityBillingResetCount = ckBillingResetCount.Checked);
        }

        #endregion

        #region Dial test mode, latch reset and LED mapping

        private void cgbDialTestMode_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() =>
            {
                // The casts to IEPMUSet give the ?? chain a common type. The chain takes the first
                // non-null dial test set in the order A10XC, AMI, A1120, A1700, and that set's
                // group gets the inclusion. With none set, the call on null throws into Edit's
                // handler.
                IEPMUSet lSet = (IEPMUSet)FDialTestModeA10XC ?? (IEPMUSet)FDialTestModeAMI ?? (IEPMUSet)FDialTestModeA1120 ?? FDialTestModeA1700;
                lSet.GetGroup().IsIncluded = cgbDialTestMode.Checked;
            });
        }

        /// <summary>
        /// The A10XC keeps a disable flag, the AMI an enable flag.
        /// </summary>
        private void ckEnableDialTestMode_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() =>
            {
                // Each field is tested on its own, so the A1120 and A1700 forms, which have
                // neither flag, are left untouched.
                if (FDialTestModeA10XC != null)
                    FDialTestModeA10XC.DialTestDisable = !ckEnableDialTestMode.Checked;
                if (FDialTestModeAMI != null)
                    FDialTestModeAMI.DialTestEnabled = ckEnableDialTestMode.Checked;
            });
        }

        private void ecPowerCycles_ValueChanged(object sender, EventArgs e)
        {
            // Forwarding to the Validated handler makes every step of the up-down write at once,
            // in addition to the write made when focus leaves the box.
            ecPowerCycles_Validated(sender, e);
        }

        private void ecPowerCycles_Validated(object sender, EventArgs e)
        {
            Edit(() =>
            {
                if (FDialTestModeA1120 != null)
                    FDialTestModeA1120.PowerCycles = (byte)ecPowerCycles.Value;
                if (FDialTestModeA1700 != null)
                    FDialTestModeA1700.PowerCycles = (byte)ecPowerCycles.Value;
            });
        }

        private void ecDecimalPlaces_ValueChanged(object sender, EventArgs e)
        {
            ecDecimalPlaces_Validated(sender, e);
        }

        private void ecDecimalPlaces_Validated(object sender, EventArgs e)
        {
            // Only the A1120 form has decimal places, so for other forms the write is skipped.
            Edit(() => { if (FDialTestModeA1120 != null) FDialTestModeA1120.DecimalPlaces = (byte)ecDecimalPlaces.Value; });
        }

        private void cgbIrDADialTestMode_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other single-set group boxes, this assumes FIrDADialTestMode was stored by
            // its populate.
            Edit(() => FIrDADialTestMode.Group.IsIncluded = cgbIrDADialTestMode.Checked);
        }

        private void cbIrDADialTestMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check on SelectedValue avoids unboxing null into ENIrDADialTestMode while
            // the combo is unbound.
            Edit(() => { if (cbIrDADialTestMode.SelectedValue != null) FIrDADialTestMode.DialTestMode = (ENIrDADialTestMode)cbIrDADialTestMode.SelectedValue; });
        }

        private void cgbReverseRunLatchReset_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FReverseRunLatchReset.Group.IsIncluded = cgbReverseRunLatchReset.Checked);
        }

        private void cgbLEDMappingInForce_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() => FLEDMappingInForce.Group.IsIncluded = cgbLEDMappingInForce.Checked);
        }

        private void ckLEDMappingInForce_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag without a null test, so it depends on FLEDMappingInForce having been
            // stored.
            Edit(() => FLEDMappingInForce.LEDMappingInForce = ckLEDMappingInForce.Checked);
        }

        #endregion

        #region Display timing, display overrides and reverse run indication

        private void cgbDisplayTimingGroup_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() =>
            {
                // Uses the same common-type chain as the dial test, taking the first non-null of
                // FDisplayTiming, FDisplayTimingAMI and FDisplayTimingA1700.
                IEPMUSet lSet = (IEPMUSet)FDisplayTiming ?? (IEPMUSet)FDisplayTimingAMI ?? FDisplayTimingA1700;
                lSet.GetGroup().IsIncluded = cgbDisplayTiming.Checked;
            });
        }

        private void ecAutoScrollTime_Validated(object sender, EventArgs e)
        {
            Edit(() =>
            {
                // PopulateDisplayTiming clears all three fields, so only sets stored by the latest
                // populate receive the value.
                if (FDisplayTiming != null)
                    FDisplayTiming.AutoScrollTime = (byte)ecAutoScrollTime.Value;
                if (FDisplayTimingAMI != null)
                    FDisplayTimingAMI.AutoScrollTime = (byte)ecAutoScrollTime.Value;
                if (FDisplayTimingA1700 != null)
                    FDisplayTimingA1700.AutoScrollTime = (byte)ecAutoScrollTime.Value;
            });
        }

        private void ecManualDwellTime_Validated(object sender, EventArgs e)
        {
            Edit(() =>
            {
                if (FDisplayTiming != null)
                    FDisplayTiming.ManualDwellTime = (byte)ecManualDwellTime.Value;
                // The AMI set takes the dwell time as a ushort and the others take a byte. The
                // box's range comes from SetRange for whichever variant was filled.
                if (FDisplayTimingAMI != null)
                    FDisplayTimingAMI.ManualDwellTime = (ushort)ecManualDwellTime.Value;
                if (FDisplayTimingA1700 != null)
                    FDisplayTimingA1700.ManualDwellTime = (byte)ecManualDwellTime.Value;
            });
        }

        private void cgbDisplayOverrides_CheckedChanged(object sender, EventArgs e)
        {
            Edit(() =>
            {
                // The A1700 override set is preferred, and FMeterError is used only when no A1700
                // set is stored.
                IEPMUSet lSet = (IEPMUSet)FDisplayOverridesA1700 ?? FMeterError;
                lSet.GetGroup().IsIncluded = cgbDisplayOverrides.Checked;
            });
        }

        private void ckMeterError_CheckedChanged(object sender, EventArgs e)
        {
            // Forwarding to the Validated handler writes on every tick change as well as on
            // validation.
            ckMeterError_Validated(sender, e);
        }

        private void ckMeterError_Validated(object sender, EventArgs e)
        {
            Edit(() =>
            {
                // Both variants' fields are tested because either may hold the section's set.
                if (FDisplayOverridesA1700 != null)
                    FDisplayOverridesA1700.MeterError = ckMeterError.Checked;
                if (FMeterError != null)
                    FMeterError.MeterError = ckMeterError.Checked;
            });
        }

        private void cgbReverseRunIndication_CheckedChanged(object sender, EventArgs e)
        {
            // The base field covers both reverse run forms, so the group is reached through it.
            Edit(() => FReverseRunIndicationBase.Group.IsIncluded = cgbReverseRunIndication.Checked);
        }

        private void ckSystemReverseRunIndicator_CheckedChanged(object sender, EventArgs e)
        {
            ckSystemReverseRunIndicator_Validated(sender, e);
        }

        private void ckSystemReverseRunIndicator_Validated(object sender, EventArgs e)
        {
            Edit(() => { if (FReverseRunIndicationBase != null) FReverseRunIndicationBase.SystemReverseRunIndicator = ckSystemReverseRunIndicator.Checked; });
        }

        private void ckPerPhaseReverseRunIndicator_CheckedChanged(object sender, EventArgs e)
        {
            ckPerPhaseReverseRunIndicator_Validated(sender, e);
        }

        private void ckPerPhaseReverseRunIndicator_Validated(object sender, EventArgs e)
        {
            // Only the A1140 form has the per-phase flag. With the base form the field is null and
            // nothing is written.
            Edit(() => { if (FReverseRunIndicationA1140 != null) FReverseRunIndicationA1140.PerPhaseReverseRunIndicator = ckPerPhaseReverseRunIndicator.Checked; });
        }

        #endregion

        /// <summary>
        /// Captions come from ELMeterUIOptions, replacing the designer text; the help topic is
        /// attached only when the help keywords know the page.
        /// </summary>
        private void ECMeterUIOptionsEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // The help navigator and keyword are attached only when the scheme manager returns
                // a keyword for HELP_KEYWORD_PAGE. The lookup runs a second time to fetch it.
                if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
                {
                    hlpEditor.SetHelpNavigator(this, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(this, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                }
                // If a caption lookup throws part way, the captions after it keep their designer
                // text and the exception goes to the framework handler.
                cgbA10XCDisplayOptions.Text = ELMeterUIOptions.DisplayOptionsGroupTitle;
                gbGeneralOptions.Text = ELMeterUIOptions.GeneralDisplayOptionsSection;
                gbSecurityData.Text = ELMeterUIOptions.SecurityDataSection;
                gbMDChars.Text = ELMeterUIOptions.MDIndicationCharactersSection;
                lblScrollTime.Text = ELMeterUIOptions.ScrollTimeLabel;
                lblSegmentTest.Text = ELMeterUIOptions.SegmentTestLabel;
                lblErrorDisplay.Text = ELMeterUIOptions.ErrorDisplayLabel;
                lblPFQuadrantDisplayEnable.Text = ELMeterUIOptions.PFQuadrantDisplayLabel;
                lblEnablePF.Text = ELMeterUIOptions.EnablePFLabel;
                lblMDChar1.Text = ELMeterUIOptions.DisplayMDIndicationCharacter1Label;
                lblMDChar2.Text = ELMeterUIOptions.DisplayMDIndicationCharacter2Label;
                lblTotalTime.Text = ELMeterUIOptions.TotalTimeLabel;
                lblRate1Time.Text = ELMeterUIOptions.Rate1TimeLabel;
                lblRate2Time.Text = ELMeterUIOptions.Rate2TimeLabel;
                lblAntiCreepTime.Text = ELMeterUIOptions.AntiCreepTimeLabel;
                lblPowerFailCount.Text = ELMeterUIOptions.PowerFailCountLabel;
                lblReverseRunCount.Text = ELMeterUIOptions.ReverseRunCountLabel;
                lblBillingResetCount.Text = ELMeterUIOptions.BillingResetCountLabel;
                lblEnableReverseRunIcon.Text = ELMeterUIOptions.EnableReverseRunIconLabel;
                lblReverseRunThreshold.Text = ELMeterUIOptions.ReverseRunThresholdSelection;
                cgbReverseRunLatchReset.Text = ELMeterUIOptions.ReverseRunLatchResetSection;
                lblReverseRunLatchReset.Text = ELMeterUIOptions.ReverseRunLatchResetLabel;
                cgbIrDADialTestMode.Text = ELMeterUIOptions.DialTestModeGroupTitle;
                lblIrDADialTestMode.Text = ELMeterUIOptions.IrDADialTestModeLabel;
                cgbLEDMappingInForce.Text = ELMeterUIOptions.LEDMappingInForceTitle;
                lblLEDMappingInForce.Text = ELMeterUIOptions.LEDMappingInForceLabel;
                lblLEDMappingInForceWarning.Text = ELMeterUIOptions.LEDMappingInForceWarningLabel;
                cgbDisplayOverrides.Text = ELMeterUIOptions.DisplayOverridesTitle;
                lblMeterError.Text = ELMeterUIOptions.MeterErrorLabel;
                lblBatteryFault.Text = ELMeterUIOptions.BatteryFaultLabel;
                lblReverseRun.Text = ELMeterUIOptions.ReverseRunLabel;
                lblPhaseFailure.Text = ELMeterUIOptions.PhaseFailureLabel;
                lblOverCurrent.Text = ELMeterUIOptions.OverCurrentLabel;
                lblVoltageImbalance.Text = ELMeterUIOptions.VoltageImbalanceLabel;
                cgbDisplayTiming.Text = ELMeterUIOptions.DisplayTimingSection;
                lblAutoScrollTime.Text = ELMeterUIOptions.AutoScrollTimeLabel;
                lblManualDwellTime.Text = ELMeterUIOptions.ManualDwellTimeLabel;
                lblErrorSwapTime.Text = ELMeterUIOptions.ErrorSwapTimeLabel;
                lblLongButtonPressDuration.Text = ELMeterUIOptions.LongButtonPressDurationLabel;
                cgbReverseRunIndication.Text = ELMeterUIOptions.ReverseRunIndicationSection;
                lblSystemReverseRunIndicator.Text = ELMeterUIOptions.SystemReverseRunIndicatorLabel;
                lblPerPhaseReverseRunIndicator.Text = ELMeterUIOptions.PerPhaseReverseRunIndicatorLabel;
                lblErrorIconEnabled.Text = ELMeterUIOptions.ErrorIconLabel;
                lblCommunicationIndicatorEnabled.Text = ELMeterUIOptions.CommunicationIndicatorLabel;
                lblQuadrantIconEnabled.Text = ELMeterUIOptions.QuadrantIconLabel;
                lblQuadrantIconSet.Text = ELMeterUIOptions.QuadrantIconSetLabel;
                lblEndOfBillingEnabled.Text = ELMeterUIOptions.EndOfBillingLabel;
                lblPhaseIdentifiers.Text = ELMeterUIOptions.PhaseIdentifiersLabel;
                cgbBillingLockout.Text = ELMeterUIOptions.BillingLockoutSection;
                lblLockout.Text = ELMeterUIOptions.BillingLockoutLabel;
                cgbVoltagePhaseStatus.Text = ELMeterUIOptions.VoltagePhaseStatusSection;
                lblVoltagePhaseStatusEnabled.Text = ELMeterUIOptions.VoltagePhaseEnabledLabel;
                lblVoltagePhaseStatusIndication.Text = ELMeterUIOptions.VoltagePhaseStatusIndicationLabel;
                cgbTurboMode.Text = ELMeterUIOptions.TurboModeGroupTitle;
                lblTurboMode.Text = ELMeterUIOptions.EnableTurboModeLabel;
                lblEnableDialTestMode.Text = ELMeterUIOptions.EnableDialTestModeLabel;
                lblPowerCycles.Text = ELMeterUIOptions.PowerCyclesLabel;
                lblDecimalPlaces.Text = ELMeterUIOptions.DecimalPlacesLabel;
                cgbUIActions.Text = ELMeterUIOptions.UIActionsSection;
                // The grid's column headers are set on the declared columns that PopulateUIActions
                // keeps by turning off column generation.
                dgcUIActionNumber.HeaderText = ELMeterUIOptions.UIActionNumberLabel;
                dgcUIActionEnabled.HeaderText = ELMeterUIOptions.UIActionEnabledLabel;
                dgcUIActionIndex.HeaderText = ELMeterUIOptions.UIActionIndexLabel;
                dgcUIActionMain.HeaderText = ELMeterUIOptions.UIActionMainLabel;
                cgbExternalMessageOverride.Text = ELMeterUIOptions.ExternalMessageOverrideSection;
                lblLEDModulation.Text = ELMeterUIOptions.LEDModulationLabel;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
    }
}
