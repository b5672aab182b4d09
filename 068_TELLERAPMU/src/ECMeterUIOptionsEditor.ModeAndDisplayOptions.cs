/*
 * Drives the meter display and user-interface options page of the editor. The Populate methods
 * each load one settings group into its panel, and ApplyMode decides which controls can be
 * changed. Each Populate method first hides its panel and clears its cached set fields. Only when
 * the group's BestSet has the expected type does it show the panel (if the user may view other
 * meter UI options), copy IsIncluded into the group box check, cache the set and copy its values
 * into controls. ApplyMode reads those group checks, IsReadOnly and two amend rights, so its
 * result matches the loaded data only when it runs after the Populate calls and again after a
 * group check changes.
 */
using System.Windows.Forms;

using TELLERA.PMU;

namespace TELLERA.PMU
{
    public partial class ECMeterUIOptionsEditor : ECPMUEditor
    {

        /// <summary>
        /// Gives each option group three levels of lock through the flag passed to SetState. The
        /// group box follows IsReadOnly alone. Each label is also flagged while its group is
        /// unchecked. Each editing control is also flagged when the user lacks the amend right.
        /// Example: with IsReadOnly false, the group checked and DisplayCanAmend false, labels get
        /// false and editors get true, so values can be seen but not changed.
        /// </summary>
        public override void ApplyMode()
        {

            // One amend right, for OtherMeterUIOptions, governs every display group in this
            // method; only the UI actions grid below uses a different security item.
            bool DisplayCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.OtherMeterUIOptions);
            SetState(cgbA10XCDisplayOptions, IsReadOnly);
            // CheckEnabled takes the amend right rather than IsReadOnly, so a user without the
            // right cannot include or exclude the group even when the editor is writable.
            cgbA10XCDisplayOptions.CheckEnabled = DisplayCanAmend;
            // A label's flag ignores the amend right, so labels stay in the label state whenever
            // the group is checked and the editor is writable.
            SetState(lblScrollTime, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            // Editors add !DisplayCanAmend to their label's condition; the same label and editor
            // pattern repeats for the pairs that follow, each tied to its own group's check.
            SetState(cbScrollTime, IsReadOnly || (!cgbA10XCDisplayOptions.Checked) || !DisplayCanAmend);
            SetState(lblSegmentTest, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckSegmentTest, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblErrorDisplay, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckErrorDisplay, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblPFQuadrantDisplayEnable, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckPFQuadrantDisplayEnable, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblEnablePF, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckEnablePF, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblMDChar1, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(cbMDChar1, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblMDChar2, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(cbMDChar2, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblTotalTime, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckTotalTime, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblRate1Time, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckRate1Time, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblRate2Time, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckRate2Time, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblAntiCreepTime, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckAntiCreepTime, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblPowerFailCount, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckPowerFailCount, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblReverseRunCount, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckReverseRunCount, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblBillingResetCount, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckBillingResetCount, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblEnableReverseRunIcon, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(ckEnableReverseRunIcon, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            SetState(lblReverseRunThreshold, IsReadOnly || (!cgbA10XCDisplayOptions.Checked));
            SetState(cbReverseRunThreshold, IsReadOnly || (!cgbA10XCDisplayOptions.Checked || !DisplayCanAmend));
            
            // Dial test editors are flagged here whether or not they are visible; which of them
            // show is chosen by PopulateDialTestModeGroup from the set type.
            SetState(cgbDialTestMode, IsReadOnly);
            cgbDialTestMode.CheckEnabled = DisplayCanAmend;
            SetState(lblPowerCycles, IsReadOnly || (!cgbDialTestMode.Checked));
            SetState(ecPowerCycles, IsReadOnly || (!cgbDialTestMode.Checked || !DisplayCanAmend));
            SetState(lblDecimalPlaces, IsReadOnly || (!cgbDialTestMode.Checked));
            SetState(ecDecimalPlaces, IsReadOnly || (!cgbDialTestMode.Checked || !DisplayCanAmend));
            SetState(lblEnableDialTestMode, IsReadOnly || (!cgbDialTestMode.Checked));
            SetState(ckEnableDialTestMode, IsReadOnly || (!cgbDialTestMode.Checked || !DisplayCanAmend));
            
            // The IrDA dial test group has a single mode combo under the usual label and editor
            // conditions.
            SetState(cgbIrDADialTestMode, IsReadOnly);
            cgbIrDADialTestMode.CheckEnabled = DisplayCanAmend;
            SetState(lblIrDADialTestMode, IsReadOnly || (!cgbIrDADialTestMode.Checked));
            SetState(cbIrDADialTestMode, IsReadOnly || (!cgbIrDADialTestMode.Checked || !DisplayCanAmend));
            
            // All four timing editors share the display timing group's check.
            SetState(cgbDisplayTiming, IsReadOnly);
            cgbDisplayTiming.CheckEnabled = DisplayCanAmend;
            SetState(lblAutoScrollTime, IsReadOnly || (!cgbDisplayTiming.Checked));
            SetState(ecAutoScrollTime, IsReadOnly || (!cgbDisplayTiming.Checked || !DisplayCanAmend));
            SetState(lblManualDwellTime, IsReadOnly || (!cgbDisplayTiming.Checked));
            SetState(ecManualDwellTime, IsReadOnly || (!cgbDisplayTiming.Checked || !DisplayCanAmend));
            SetState(lblErrorSwapTime, IsReadOnly || (!cgbDisplayTiming.Checked));
            SetState(ecErrorSwapTime, IsReadOnly || (!cgbDisplayTiming.Checked || !DisplayCanAmend));
            SetState(lblLongButtonPressDuration, IsReadOnly || (!cgbDisplayTiming.Checked));

            
            SetState(ecLongButtonPressDuration, IsReadOnly || (!cgbDisplayTiming.Checked || !DisplayCanAmend));

            
            // Phase identifiers have one combo under the phase identifiers group's check.
            SetState(cgbPhaseIdentifiers, IsReadOnly);
            cgbPhaseIdentifiers.CheckEnabled = DisplayCanAmend;
            SetState(lblPhaseIdentifiers, IsReadOnly || (!cgbPhaseIdentifiers.Checked));
            SetState(cbPhaseIdentifiers, IsReadOnly || (!cgbPhaseIdentifiers.Checked || !DisplayCanAmend));
            
            
            // Both lockout editors share one condition; the minutes box and its label also get
            // their visibility set here.
            SetState(cgbBillingLockout, IsReadOnly);
            cgbBillingLockout.CheckEnabled = DisplayCanAmend;
            SetState(lblLockout, IsReadOnly || (!cgbBillingLockout.Checked));
            SetState(cbBillingLockoutType, IsReadOnly || (!cgbBillingLockout.Checked || !DisplayCanAmend));
            SetState(ecBillingLockoutMinutes, IsReadOnly || (!cgbBillingLockout.Checked || !DisplayCanAmend));
            // The minutes box is visible only when FBillingLockoutBase exists and its
            // BillingLockoutType is Minutes. This method recomputes that visibility from the
            // current type each time it runs.
            ecBillingLockoutMinutes.Visible = (FBillingLockoutBase != null && FBillingLockoutBase.BillingLockoutType == ENBillingLockoutType.Minutes);
            SetState(lblMinutes, IsReadOnly || (!cgbBillingLockout.Checked));
            lblMinutes.Visible = (FBillingLockoutBase != null && FBillingLockoutBase.BillingLockoutType == ENBillingLockoutType.Minutes);
            
            
            SetState(cgbVoltagePhaseStatus, IsReadOnly);
            cgbVoltagePhaseStatus.CheckEnabled = DisplayCanAmend;
            SetState(lblVoltagePhaseStatusEnabled, IsReadOnly || (!cgbVoltagePhaseStatus.Checked));
            SetState(cbVoltagePhaseStatusSense, IsReadOnly || (!cgbVoltagePhaseStatus.Checked || !DisplayCanAmend));
            SetState(lblVoltagePhaseStatusIndication, IsReadOnly || (!cgbVoltagePhaseStatus.Checked));
            SetState(ckVoltagePhaseEnabled, IsReadOnly || (!cgbVoltagePhaseStatus.Checked || !DisplayCanAmend));

            // The UI actions group uses its own right, UIActions, for both its include check and
            // the grid columns below.
            bool ActionsCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.UIActions);
            SetState(cgbUIActions, IsReadOnly);
            cgbUIActions.CheckEnabled = ActionsCanAmend;
            // The grid as a whole follows only IsReadOnly and the group check; the amend right is
            // applied per column instead.
            SetState(dgvUIActions, IsReadOnly || (!cgbUIActions.Checked));

            // Without the UIActions right, the enabled, index and main columns all become
            // read-only, while the grid itself can stay enabled.
            dgcUIActionEnabled.ReadOnly = !ActionsCanAmend;
            dgcUIActionIndex.ReadOnly = !ActionsCanAmend;
            dgcUIActionMain.ReadOnly = !ActionsCanAmend;
           
            
            
            // This group has a label but no editor, so its include check is its only setting.
            SetState(cgbReverseRunLatchReset, IsReadOnly);
            cgbReverseRunLatchReset.CheckEnabled = DisplayCanAmend;
            SetState(lblReverseRunLatchReset, IsReadOnly || (!cgbReverseRunLatchReset.Checked));
            
            
            SetState(cgbLEDMappingInForce, IsReadOnly);
            cgbLEDMappingInForce.CheckEnabled = DisplayCanAmend;
            SetState(lblLEDMappingInForce, IsReadOnly || (!cgbLEDMappingInForce.Checked));
            SetState(ckLEDMappingInForce, IsReadOnly || (!cgbLEDMappingInForce.Checked || !DisplayCanAmend));
            // LED modulation is a separate group box with its own check, although it is handled
            // next to LED mapping.
            SetState(cgbLEDModulation, IsReadOnly);
            cgbLEDModulation.CheckEnabled = DisplayCanAmend;
            SetState(lblLEDModulation, IsReadOnly || (!cgbLEDModulation.Checked));
            SetState(ckLEDModulation, IsReadOnly || (!cgbLEDModulation.Checked || !DisplayCanAmend));
            // The warning label follows the LED mapping group's check, not the modulation group's
            // check it is listed after.
            SetState(lblLEDMappingInForceWarning, IsReadOnly || (!cgbLEDMappingInForce.Checked));
          
            
            // Eleven flag pairs follow the display overrides group's check.
            SetState(cgbDisplayOverrides, IsReadOnly);
            cgbDisplayOverrides.CheckEnabled = DisplayCanAmend;
            SetState(lblMeterError, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckMeterError, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblBatteryFault, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckBatteryFault, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblReverseRun, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckReverseRun, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblPhaseFailure, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckPhaseFailure, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblOverCurrent, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckOverCurrent, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblVoltageImbalance, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckVoltageImbalance, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblInst1Event, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckInst1Event, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblInst2Event, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckInst2Event, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblInst3Event, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckInst3Event, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblInst4Event, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckInst4Event, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            SetState(lblInst5Event, IsReadOnly || (!cgbDisplayOverrides.Checked));
            SetState(ckInst5Event, IsReadOnly || (!cgbDisplayOverrides.Checked || !DisplayCanAmend));
            
            SetState(cgbReverseRunIndication, IsReadOnly);
            cgbReverseRunIndication.CheckEnabled = DisplayCanAmend;
            SetState(lblSystemReverseRunIndicator, IsReadOnly || (!cgbReverseRunIndication.Checked));
            SetState(ckSystemReverseRunIndicator, IsReadOnly || (!cgbReverseRunIndication.Checked || !DisplayCanAmend));
            SetState(lblPerPhaseReverseRunIndicator, IsReadOnly || (!cgbReverseRunIndication.Checked));
            SetState(ckPerPhaseReverseRunIndicator, IsReadOnly || (!cgbReverseRunIndication.Checked || !DisplayCanAmend));
            
            SetState(cgbErrorIcon, IsReadOnly);
            cgbErrorIcon.CheckEnabled = DisplayCanAmend;
            SetState(lblErrorIconEnabled, IsReadOnly || (!cgbErrorIcon.Checked));
            SetState(ckErrorIcon, IsReadOnly || (!cgbErrorIcon.Checked || !DisplayCanAmend));

            // The quadrant icon group has two editors, an enable check and an icon set combo, both
            // under the same condition.
            SetState(cgbQuadrantIcon, IsReadOnly);
            cgbQuadrantIcon.CheckEnabled = DisplayCanAmend;
            SetState(lblQuadrantIconEnabled, IsReadOnly || (!cgbQuadrantIcon.Checked));
            SetState(ckQuadrantIcon, IsReadOnly || (!cgbQuadrantIcon.Checked || !DisplayCanAmend));
            SetState(lblQuadrantIconSet, IsReadOnly || (!cgbQuadrantIcon.Checked));
            SetState(cbQuadrantIconSet, IsReadOnly || (!cgbQuadrantIcon.Checked || !DisplayCanAmend));
            
            SetState(cgbEndOfBilling, IsReadOnly);
            cgbEndOfBilling.CheckEnabled = DisplayCanAmend;
            SetState(lblEndOfBillingEnabled, IsReadOnly || (!cgbEndOfBilling.Checked));
            SetState(ckEndOfBilling, IsReadOnly || (!cgbEndOfBilling.Checked || !DisplayCanAmend));

            SetState(cgbCommunicationIndicator, IsReadOnly);
            cgbCommunicationIndicator.CheckEnabled = DisplayCanAmend;
            SetState(lblCommunicationIndicatorEnabled, IsReadOnly || (!cgbCommunicationIndicator.Checked));
            SetState(ckCommunicationIndicator, IsReadOnly || (!cgbCommunicationIndicator.Checked || !DisplayCanAmend));

            SetState(cgbTurboMode, IsReadOnly);
            cgbTurboMode.CheckEnabled = DisplayCanAmend;
            SetState(lblTurboMode, IsReadOnly || (!cgbTurboMode.Checked));
            SetState(ckTurboMode, IsReadOnly || (!cgbTurboMode.Checked || !DisplayCanAmend));

            SetState(cgbExternalMessageOverride, IsReadOnly);
            cgbExternalMessageOverride.CheckEnabled = DisplayCanAmend;
            SetState(lblExternalMessageOverride, IsReadOnly || (!cgbExternalMessageOverride.Checked));
            SetState(ckExternalMessageOverride, IsReadOnly || (!cgbExternalMessageOverride.Checked || !DisplayCanAmend));
        }

        /// <summary>
        /// Loads an ECGroupA10XCDisplayOptions into the A10XC display panel. Controls every variant
        /// shares are filled from the base type. A run of independent type tests on BestSet then
        /// reveals extra controls per subtype. Because the tests are separate ifs and every block
        /// only sets Visible to true, a set matching several types receives each matching block in
        /// order.
        /// </summary>
        public void PopulateA10XCDisplayOptionsGroup(ECGroupA10XCDisplayOptions pGroup)
        {
            // Panel and cached sets are cleared first, so a null group or a BestSet of another
            // type leaves the panel hidden and no earlier set cached.
            pnlA10XCDisplayOptions.Visible = false;
            FA10XCDisplayOptions = null;
            FA10XCConfigDisplayOptions = null;
            FA103CDisplayOptions = null;
            if (pGroup != null && pGroup.BestSet is ECSetA10XCDisplayOptions)
            {
                // Panel visibility depends on the view right, while the group check copies whether
                // the group is included.
                pnlA10XCDisplayOptions.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbA10XCDisplayOptions.Checked = pGroup.IsIncluded;
                
                FA10XCDisplayOptions = pGroup.BestSet as ECSetA10XCDisplayOptions;

                // The PF quadrant value is loaded for every variant, but that control and the PF
                // enable pair start hidden; only the A102C tests below show them.
                ckPFQuadrantDisplayEnable.Checked = FA10XCDisplayOptions.PFQuadrantDisplayEnable;
                ckPFQuadrantDisplayEnable.Visible = false;
                lblPFQuadrantDisplayEnable.Visible = false;
                ckEnablePF.Visible = false;
                lblEnablePF.Visible = false;

                // DisplayMember and ValueMember are set before DataSource, and SelectedValue after
                // it, because SelectedValue is matched against the ValueMember of the bound items.
                // Every combo in this file follows the same order.
                cbScrollTime.DisplayMember = "Display";
                cbScrollTime.ValueMember = "Value";
                cbScrollTime.DataSource = FA10XCDisplayOptions.ScrollTimeSelections;
                cbScrollTime.SelectedValue = FA10XCDisplayOptions.ScrollTime;

                // The set stores SegmentTestDisable, so the check is its inverse: a true flag
                // shows the box unchecked.
                ckSegmentTest.Checked = !FA10XCDisplayOptions.SegmentTestDisable;
                ckErrorDisplay.Checked = FA10XCDisplayOptions.ErrorDisplayEnable;
                
                ckTotalTime.Checked = FA10XCDisplayOptions.SecurityTotalTime;
                ckRate1Time.Checked = FA10XCDisplayOptions.SecurityRate1Time;
                ckRate2Time.Checked = FA10XCDisplayOptions.SecurityRate2Time;
                
                ckAntiCreepTime.Checked = FA10XCDisplayOptions.SecurityAntiCreepTime;
                ckPowerFailCount.Checked = FA10XCDisplayOptions.SecurityPowerFailCount;
                ckReverseRunCount.Checked = FA10XCDisplayOptions.SecurityReverseRunCount;
                // Billing reset count, reverse run icon, reverse run threshold and the MD
                // character group start hidden each time; the config and A103C blocks below show
                // those their type supports.
                ckBillingResetCount.Visible = false;
                lblBillingResetCount.Visible = false;
                
                ckEnableReverseRunIcon.Visible = false;
                lblEnableReverseRunIcon.Visible = false;
                lblReverseRunThreshold.Visible = false;
                cbReverseRunThreshold.Visible = false;

                gbMDChars.Visible = false;

                // A102C config sets show both PF pairs, while plain A102C sets, tested next, show
                // only the quadrant pair.
                if (pGroup.BestSet is ECSetA102CConfigDisplayOptions)
                {
                    ckEnablePF.Visible = true;
                    lblEnablePF.Visible = true;
                    ckPFQuadrantDisplayEnable.Visible = true;
                    lblPFQuadrantDisplayEnable.Visible = true;
                }

                if (pGroup.BestSet is ECSetA102CDisplayOptions)
                {
                    ckPFQuadrantDisplayEnable.Visible = true;
                    lblPFQuadrantDisplayEnable.Visible = true;
                }

                // Config variants supply the PF enable value, the reverse run icon flag and the
                // threshold. The threshold combo is bound only in this block.
                if (pGroup.BestSet is ECSetA10XCConfigDisplayOptions)
                {
                    FA10XCConfigDisplayOptions = pGroup.BestSet as ECSetA10XCConfigDisplayOptions;
                    ckEnablePF.Checked = FA10XCConfigDisplayOptions.EnablePF;
                    ckEnableReverseRunIcon.Checked = FA10XCConfigDisplayOptions.EnableReverseRunIcon;
                    ckEnableReverseRunIcon.Visible = true;
                    lblEnableReverseRunIcon.Visible = true;
                    cbReverseRunThreshold.DisplayMember = "Display";
                    cbReverseRunThreshold.ValueMember = "Value";
                    cbReverseRunThreshold.DataSource = FA10XCConfigDisplayOptions.ReverseRunThresholdSelections;
                    cbReverseRunThreshold.SelectedValue = FA10XCConfigDisplayOptions.ReverseRunThreshold;
                    lblReverseRunThreshold.Visible = true;
                    cbReverseRunThreshold.Visible = true;
                }

                // A103C sets supply PF enable, billing reset count and the reverse run icon. They
                // also reveal the MD character group, whose two combos are bound to the same
                // MDIndicationCharacterSelections list.
                if (pGroup.BestSet is ECSetA103CDisplayOptions)
                {
                    FA103CDisplayOptions = pGroup.BestSet as ECSetA103CDisplayOptions;
                    ckEnablePF.Visible = true;
                    lblEnablePF.Visible = true;
                    ckEnablePF.Checked = FA103CDisplayOptions.EnablePF;
                    ckBillingResetCount.Checked = FA103CDisplayOptions.SecurityBillingResetCount;
                    ckBillingResetCount.Visible = true;
                    lblBillingResetCount.Visible = true;
                    ckEnableReverseRunIcon.Checked = FA103CDisplayOptions.EnableReverseRunIcon;
                    ckEnableReverseRunIcon.Visible = true;
                    lblEnableReverseRunIcon.Visible = true;
                    gbMDChars.Visible = true;
                    cbMDChar1.DisplayMember = "Display";
                    cbMDChar1.ValueMember = "Value";
                    cbMDChar1.DataSource = FA103CDisplayOptions.MDIndicationCharacterSelections;
                    cbMDChar1.SelectedValue = FA103CDisplayOptions.DisplayMDIndicationCharacter1;
                    cbMDChar2.DisplayMember = "Display";
                    cbMDChar2.ValueMember = "Value";
                    cbMDChar2.DataSource = FA103CDisplayOptions.MDIndicationCharacterSelections;
                    cbMDChar2.SelectedValue = FA103CDisplayOptions.DisplayMDIndicationCharacter2;
                }

                // The include check is shown only when the group is not part of a config scheme.
                cgbA10XCDisplayOptions.CheckVisible = (!pGroup.IsInConfigScheme);
            }
        }

        /// <summary>
        /// Loads the dial test group, which can hold one of four set types. The else-if chain lets
        /// the first matching type win. A10XC and AMI share one sub-panel, and A1120 and A1700
        /// share the other. The outer panel is resized to fit whichever sub-panel is used.
        /// </summary>
        public void PopulateDialTestModeGroup(ECGroupDialTestMode pGroup)
        {
            // Both sub-panels and all four cached sets are cleared first, so only the branch taken
            // below shows its layout and keeps its set.
            pnlDialTestMode.Visible = false;
            pnlDialTestModeA10XCAMI.Visible = false;
            pnlDialTestModeA1120.Visible = false;
            FDialTestModeA10XC = null;
            FDialTestModeA1120 = null;
            FDialTestModeA1700 = null;
            FDialTestModeAMI = null;
            if (pGroup != null)
            {
                if (pGroup.BestSet is ECSetDialTestModeA10XC)
                {
                    // For A10XC the panel and its sub-panel appear only outside a config scheme.
                    // The other three branches show the panel whenever the view right allows.
                    pnlDialTestMode.Visible = ((!pGroup.IsInConfigScheme) && EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions));
                    pnlDialTestModeA10XCAMI.Visible = (!pGroup.IsInConfigScheme);
                    // The outer height is the sub-panel height plus 30; for example, a 120-pixel
                    // sub-panel gives 150.
                    pnlDialTestMode.Height = pnlDialTestModeA10XCAMI.Height + 30;
                    cgbDialTestMode.Checked = pGroup.IsIncluded;
                    FDialTestModeA10XC = pGroup.BestSet as ECSetDialTestModeA10XC;
                    // A10XC stores DialTestDisable, so the check is inverted, whereas the AMI
                    // branch reads DialTestEnabled directly.
                    ckEnableDialTestMode.Checked = (!FDialTestModeA10XC.DialTestDisable);
                    cgbDialTestMode.CheckVisible = (!pGroup.IsInConfigScheme);
                }
                else if (pGroup.BestSet is ECSetDialTestModeAMI)
                {
                    // AMI shows the same sub-panel as A10XC, but regardless of config scheme
                    // membership.
                    pnlDialTestMode.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                    pnlDialTestModeA10XCAMI.Visible = true;
                    pnlDialTestMode.Height = pnlDialTestModeA10XCAMI.Height + 30;
                    cgbDialTestMode.Checked = pGroup.IsIncluded;
                    FDialTestModeAMI = pGroup.BestSet as ECSetDialTestModeAMI;
                    ckEnableDialTestMode.Checked = FDialTestModeAMI.DialTestEnabled;
                    cgbDialTestMode.CheckVisible = (!pGroup.IsInConfigScheme);
                }
                else if (pGroup.BestSet is ECSetDialTestModeA1120)
                {
                    // A1120 supplies power cycles and decimal places rather than an enable flag,
                    // so ckEnableDialTestMode is left as it was.
                    pnlDialTestMode.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                    pnlDialTestModeA1120.Visible = true;
                    pnlDialTestMode.Height = pnlDialTestModeA1120.Height + 30;
                    cgbDialTestMode.Checked = pGroup.IsIncluded;
                    FDialTestModeA1120 = pGroup.BestSet as ECSetDialTestModeA1120;
                    ecPowerCycles.Value = FDialTestModeA1120.PowerCycles;
                    ecDecimalPlaces.Value = FDialTestModeA1120.DecimalPlaces;
                    ecDecimalPlaces.Visible = true;
                    lblDecimalPlaces.Visible = true;
                    cgbDialTestMode.CheckVisible = (!pGroup.IsInConfigScheme);
                }
                else if (pGroup.BestSet is ECSetDialTestModeA1700)
                {
                    pnlDialTestMode.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                    // A1700 reuses the A1120 layout but has no decimal places setting, so that
                    // field and its label are hidden. The A1120 branch shows them again when an
                    // A1120 set is loaded later.
                    pnlDialTestModeA1120.Visible = true;
                    pnlDialTestMode.Height = pnlDialTestModeA1120.Height + 30;
                    // As in the other branches, the include checkbox is hidden for config scheme
                    // groups.
                    cgbDialTestMode.Checked = pGroup.IsIncluded;
                    cgbDialTestMode.CheckVisible = (!pGroup.IsInConfigScheme);
                    // Only power cycles is copied from an A1700 set.
                    FDialTestModeA1700 = pGroup.BestSet as ECSetDialTestModeA1700;
                    ecPowerCycles.Value = FDialTestModeA1700.PowerCycles;
                    ecDecimalPlaces.Visible = false;
                    lblDecimalPlaces.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the IrDA dial test group into its single mode combo, following the same hide,
        /// clear, then fill pattern as the other groups.
        /// </summary>
        public void PopulateIrDADialTestModeGroup(ECGroupIrDADialTestMode pGroup)
        {
            pnlIrDADialTestMode.Visible = false;
            FIrDADialTestMode = null;
            // A null group or a BestSet of another type leaves the panel hidden and
            // FIrDADialTestMode null.
            if (pGroup != null && pGroup.BestSet is ECSetIrDADialTestMode)
            {
                pnlIrDADialTestMode.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbIrDADialTestMode.Checked = pGroup.IsIncluded;
                FIrDADialTestMode = pGroup.BestSet as ECSetIrDADialTestMode;
                cbIrDADialTestMode.DisplayMember = "Display";
                cbIrDADialTestMode.ValueMember = "Value";
                cbIrDADialTestMode.DataSource = FIrDADialTestMode.DialTestModeSelections;
                cbIrDADialTestMode.SelectedValue = FIrDADialTestMode.DialTestMode;
                cgbIrDADialTestMode.CheckVisible = (!pGroup.IsInConfigScheme);
            }
        }
        
        /// <summary>
        /// Loads the reverse run latch reset group, whose only setting is inclusion.
        /// </summary>
        public void PopulateReverseRunLatchResetGroup(ECGroupReverseRunLatchReset pGroup)
        {
            pnlReverseRunLatchReset.Visible = false;
            if (pGroup != null && pGroup.BestSet is ECSetReverseRunLatchReset)
            {
                // As with the A10XC dial test, the panel stays hidden for groups in a config
                // scheme whatever the view right, so CheckVisible is not set here.
                pnlReverseRunLatchReset.Visible = ((!pGroup.IsInConfigScheme) && EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions));
                cgbReverseRunLatchReset.Checked = pGroup.IsIncluded;
                FReverseRunLatchReset = pGroup.BestSet as ECSetReverseRunLatchReset;
            }
        }

        /// <summary>
        /// Loads only the LED mapping flag; the LED modulation group that ApplyMode handles
        /// alongside it is not filled by this method.
        /// </summary>
        public void PopulateLEDMappingInForce(ECGroupLEDMappingInForce pGroup)
        {
            pnlLEDMappingInForce.Visible = false;
            FLEDMappingInForce = null;
            if (pGroup != null && pGroup.BestSet is ECSetLEDMappingInForce)
            {
                pnlLEDMappingInForce.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions);
                cgbLEDMappingInForce.Checked = pGroup.IsIncluded;
                FLEDMappingInForce = pGroup.BestSet as ECSetLEDMappingInForce;
                // The check takes the set's LEDMappingInForce value directly, with no inversion.
                ckLEDMappingInForce.Checked = FLEDMappingInForce.LEDMappingInForce;
            }
        }
    }
}
