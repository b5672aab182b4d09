/*
 * Shows and edits the relay settings of two kinds of relay set, ECSetRelayBase and
 * ECSetRelayA1700Relays1To4, plus an include flag for resetting latched relays. The caller fills
 * the page in a fixed order: PopulateRelayHeader resets the lists and bindings, then
 * PopulateRelayA1120AMI and PopulateRelayA1700 add one relay per group, then PopulateRelayEnd
 * selects and shows the first relay; PopulateResetLatch stands apart. Choosing a relay in lbRelay
 * calls the matching Display method, which binds that relay's selection lists to the controls and
 * shows only the panel for its current mode. Every edit handler writes straight into the shown
 * relay and then calls RefreshRelayList, which rebuilds the list and reselects the same row so the
 * relay is displayed again with fresh values. ApplyMode works out which controls can be edited
 * from IsReadOnly, the relay group's check box and the user's amend permission.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    /// <summary>
    /// IsReadOnly, IsPopulating, SetState, RefreshStarted, RefreshCompleted and hlpEditor are used
    /// here but not declared in this class, so they come from ECPMUEditor or its bases. The relay
    /// set objects are not copied: the editor keeps references to the groups' BestSet objects and
    /// changes them in place.
    /// </summary>
    internal class ECRelaySetupEditor : ECPMUEditor {
        #region Constant
        /// <summary>
        /// Key passed to EGScheme.Manager.GetHelpKeyword in the Load handler; if the lookup returns
        /// null, no help topic is attached to pnlRelay.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "RelaySetupPage";
        #endregion

        #region Field
        /// <summary>
        /// The relay header set from PopulateRelayHeader, or null when the group is null or its
        /// BestSet is not an ECSetRelayHeader. cgbRelay_CheckedChanged writes the include flag only
        /// when it is set, and PopulateRelayEnd treats null as a page with A1700 relays and no
        /// header.
        /// </summary>
        ECSetRelayHeader FRelayHeaderSingle;

        /// <summary>
        /// All ECSetRelayBase relays added by PopulateRelayA1120AMI. The list is created in
        /// PopulateRelayHeader, so that method must run first. RefreshRelayList puts these relays
        /// at the top of lbRelay, in the order they were added.
        /// </summary>
        List<ECSetRelayBase> FA1120AMIRelays;
        /// <summary>
        /// The ECSetRelayBase relay shown most recently, or the one added last during population.
        /// It is not cleared when an A1700 relay is shown, so it can be non-null while lbRelay
        /// shows an A1700 relay. The handlers tell the two cases apart by comparing it with
        /// lbRelay.SelectedItem.
        /// </summary>
        ECSetRelayBase FCurrentA1120AMIRelay;
        /// <summary>
        /// Split of FRates for a relay in rate mode: entries the relay does not use go here, used
        /// ones go to FRatesInUse. Both lists are readonly and reused: they are cleared and
        /// refilled each time a relay is displayed, then bound as DataSource of lbAvailableRates
        /// and lbCloseOn.
        /// </summary>
        readonly List<IESelection<Int32>> FRatesAvailable = new List<IESelection<Int32>>();
        readonly List<IESelection<Int32>> FRatesInUse = new List<IESelection<Int32>>();

        /// <summary>
        /// All ECSetRelayA1700Relays1To4 relays added by PopulateRelayA1700. The list is created in
        /// PopulateRelayHeader. RefreshRelayList puts them in lbRelay after all the ECSetRelayBase
        /// relays.
        /// </summary>
        List<ECSetRelayA1700Relays1To4> FA1700Relays;
        /// <summary>
        /// The A1700 relay shown most recently, or the one added last during population. The A1700
        /// edit handlers use it without comparing it to the lbRelay selection, so it must be the
        /// relay on screen whenever an A1700-only panel is visible.
        /// </summary>
        ECSetRelayA1700Relays1To4 FCurrentA1700Relay;
        /// <summary>
        /// Split of FAlarms for a relay in MeterAlarm mode, filled in DisplayA1700Relay and bound
        /// to lbAvailableAlarms and lbMeterAlarmCloseOn. The FInstEvents pair below uses the same
        /// two list boxes for InstEvent mode, so which pair is bound depends on the relay's mode.
        /// </summary>
        readonly List<IESelection<ENRelayMeterAlarm>> FAlarmsAvailable = new List<IESelection<ENRelayMeterAlarm>>();
        readonly List<IESelection<ENRelayMeterAlarm>> FAlarmsInUse = new List<IESelection<ENRelayMeterAlarm>>();
        /// <summary>
        /// Split of FInstEvents for a relay in InstEvent mode. It shares lbAvailableAlarms and
        /// lbMeterAlarmCloseOn with the meter alarm lists, so the list items have a different enum
        /// type depending on the mode.
        /// </summary>
        readonly List<IESelection<ENRelayInstMeterAlarm>> FInstEventsAvailable = new List<IESelection<ENRelayInstMeterAlarm>>();
        readonly List<IESelection<ENRelayInstMeterAlarm>> FInstEventsInUse = new List<IESelection<ENRelayInstMeterAlarm>>();

        /// <summary>
        /// The reset-latch set from PopulateResetLatch, or null when that group has none.
        /// cgbResetLatch_CheckedChanged reads its Group to store the include flag.
        /// </summary>
        ECSetResetLatch FResetLatch;

        /// <summary>
        /// The full selection lists of the relay being displayed, taken from the relay in the
        /// Display methods. They are the source that gets split into the available and in-use
        /// lists; the split lists are rebuilt from them on every display.
        /// </summary>
        List<IESelection<Int32>> FRates;
        List<IESelection<ENRelayMeterAlarm>> FAlarms;
        List<IESelection<ENRelayInstMeterAlarm>> FInstEvents;
        #endregion

        #region Control

        #region Control Constructor
        /// <summary>
        /// Only builds the controls. No relay data is present until the caller runs the Populate
        /// methods, and all the relay lists stay null until PopulateRelayHeader has run.
        /// </summary>
        public ECRelaySetupEditor (IEPage pPage, Control pParent) : base (pPage, pParent) {
            InitializeComponent ();
        }
        #endregion

        #region Control Method

        #region DisplayA1120AMIRelay
        /// <summary>
        /// Shows one ECSetRelayBase relay. It makes it the current relay, binds its mode, source,
        /// pulse value and pulse width lists, and selects the values the relay holds. In rate mode
        /// it splits the rate list into used and unused parts. At the end it makes only the panel
        /// for its mode visible. A null relay leaves the page as it is.
        /// </summary>
        private void DisplayA1120AMIRelay (ECSetRelayBase pRelay) {
            if (pRelay != null) {
                // RelayIndex is zero-based, so a relay with RelayIndex 0 gives 1 to the format
                // string of the label.
                lblRelayFunction.Text = String.Format (ELRelaySetup.RelayFunctionLabel, (pRelay.Group.RelayIndex + 1));

                FCurrentA1120AMIRelay = pRelay;

                RefreshStarted ();

                // Setting DataSource to null first makes the combo bind again even if the relay
                // returns the same list object as last time. Setting the same reference again
                // would not reload the items.
                cbRelayFunction.DataSource = null;
                cbRelayFunction.DataSource = FCurrentA1120AMIRelay.ModeSelections;

                cbRetransmitSourceA1120AMI.DataSource = null;
                cbRetransmitSourceA1120AMI.DataSource = FCurrentA1120AMIRelay.RetransmitSourceSelections;

                cbPulseValueA1120AMI.DataSource = null;
                cbPulseValueA1120AMI.DataSource = FCurrentA1120AMIRelay.PulseValueSelections;

                cbPulseWidthA1120AMI.DataSource = null;
                cbPulseWidthA1120AMI.DataSource = FCurrentA1120AMIRelay.PulseWidthSelections;

                // Only the rate list is taken here; this relay kind has no alarm or instant event
                // lists, so FAlarms and FInstEvents keep what an earlier A1700 display left in
                // them.
                FRates = FCurrentA1120AMIRelay.RateSelections;

                cbRelayFunction.SelectedValue = FCurrentA1120AMIRelay.Mode;

                // The rate list boxes are unbound before FRatesAvailable and FRatesInUse are
                // cleared and refilled. A plain List does not tell a bound control about changes,
                // so binding the lists again is what makes the new contents show. In modes other
                // than Rate the boxes stay empty.
                lbCloseOn.DataSource = null;
                lbAvailableRates.DataSource = null;

                if (FCurrentA1120AMIRelay.Mode == ENRelayConfigMode.Retransmit) {
                    cbRetransmitSourceA1120AMI.SelectedValue = FCurrentA1120AMIRelay.RetransmitSource;
                    cbPulseValueA1120AMI.SelectedValue = FCurrentA1120AMIRelay.PulseValue;
                    cbPulseWidthA1120AMI.SelectedValue = FCurrentA1120AMIRelay.PulseWidth;
                } else if (FCurrentA1120AMIRelay.Mode == ENRelayConfigMode.Rate) {
                    // Each rate goes to exactly one side. Example: rates 1, 2, 3, 4 with only rate
                    // 2 in use gives lbCloseOn [2] and lbAvailableRates [1, 3, 4]. Duplicate
                    // values in FRates would appear twice on the same side.
                    FRatesAvailable.Clear ();
                    FRatesInUse.Clear ();
                    foreach (IESelection<Int32> lItem in FRates) {
                        if (FCurrentA1120AMIRelay.IsRateInUse(lItem.Value)) {
                            FRatesInUse.Add(lItem);
                        } else {
                            FRatesAvailable.Add(lItem);
                        }
                    }
                    lbCloseOn.DataSource = FRatesInUse;
                    lbAvailableRates.DataSource = FRatesAvailable;
                    // Called after binding, because the button states depend on the item and
                    // selection counts of the newly bound list boxes.
                    SetRateState();
                }

                // All mode panels have the same location and size, so at most one may be visible.
                // The A1700-only panels are hidden outright. A mode other than Retransmit or Rate,
                // such as Leave, shows no panel at all.
                pnlRelayRetransmitA1120AMI.Visible = (FCurrentA1120AMIRelay.Mode == ENRelayConfigMode.Retransmit);
                pnlRelayRetransmitA1700.Visible = false;
                pnlRelayRate.Visible = (FCurrentA1120AMIRelay.Mode == ENRelayConfigMode.Rate);
                pnlRelayDemandAlarmA1700.Visible = false;
                pnlRelayMeterAlarmA1700.Visible = false;
                pnlLEDTracking.Visible = false;

                RefreshCompleted ();
            }
        }
        #endregion

        #region DisplayA1700Relay
        /// <summary>
        /// Shows one A1700 relay. It binds its mode list, then loads only the controls of the
        /// current mode: demand alarm, retransmit, rate indication, meter alarm, instant event or
        /// LED tracking. Last, it shows the matching panel. Rates, alarms and instant events all
        /// use the same pattern of splitting a list into used and unused entries. A null relay
        /// changes nothing.
        /// </summary>
        private void DisplayA1700Relay (ECSetRelayA1700Relays1To4 pRelay) {
            if (pRelay != null) {
                // The label number comes from GroupIndex, not RelayIndex as for the other relay
                // kind; GroupIndex 0 gives 1.
                lblRelayFunction.Text = String.Format (ELRelaySetup.RelayFunctionLabel, (pRelay.Group.GroupIndex + 1));

                FCurrentA1700Relay = pRelay;

                RefreshStarted ();

                cbRelayFunction.DataSource = null;
                cbRelayFunction.DataSource = FCurrentA1700Relay.ModeSelections;

                FRates = FCurrentA1700Relay.RateSelections;
                FAlarms = FCurrentA1700Relay.MeterAlarmSelections;
                FInstEvents = FCurrentA1700Relay.InstAlarmSelections;

                // The mode is selected before the mode-specific controls are filled, which all
                // happens between RefreshStarted and RefreshCompleted. The change handlers here do
                // nothing while IsPopulating is true.
                cbRelayFunction.SelectedValue = FCurrentA1700Relay.Mode;

                // All four shared list boxes are unbound first. Modes that do not rebind them,
                // such as DemandAlarm or LEDTracking, therefore leave them empty rather than
                // showing another relay's lists.
                lbCloseOn.DataSource = null;
                lbAvailableRates.DataSource = null;
                lbMeterAlarmCloseOn.DataSource = null;
                lbAvailableAlarms.DataSource = null;
                if (FCurrentA1700Relay.Mode == ENRelayMode.DemandAlarm) {
                    cbDemandAlarmSourceA1700.DataSource = null;
                    cbDemandAlarmSourceA1700.DataSource = FCurrentA1700Relay.DemandSourceSelections;
                    cbDemand90.Checked = FCurrentA1700Relay.Demand90Enabled;
                    // The demand pulse width can only be edited while the 90% pulse option is
                    // checked. The value is still loaded below whether or not it is editable.
                    nudDemandPulseWidthA1700.ReadOnly = !cbDemand90.Checked;

                    cbDemandAlarmSourceA1700.SelectedValue = FCurrentA1700Relay.DemandSource;
                    // The (long) cast drops the fraction, so a PulseValue of 12.7 shows as 12.
                    // nudDemandLevelA1700 has no decimal places. A NumericUpDown throws
                    // ArgumentOutOfRangeException for a value outside Minimum to Maximum, so the
                    // relay's values must fit the designer ranges.
                    nudDemandLevelA1700.Value = (long)FCurrentA1700Relay.PulseValue;
                    nudDemandPulseWidthA1700.Value = FCurrentA1700Relay.PulseWidth;
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.Retransmit) {
                    cbRetransmitSourceA1700.DataSource = null;
                    cbRetransmitSourceA1700.DataSource = FCurrentA1700Relay.RetransmitSourceSelections;
                    cbRetransmitSourceA1700.SelectedValue = FCurrentA1700Relay.RetransmitSource;

                    // Rounded to two places to match the control's DecimalPlaces of 2, so 1.236
                    // shows as 1.24. nudPulseValueA1700_ValueChanged stores the value back rounded
                    // the same way.
                    nudPulseValueA1700.Value = Math.Round((decimal)(FCurrentA1700Relay.PulseValue), 2);
                    nudPulseWidthA1700.Value = FCurrentA1700Relay.PulseWidth;
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.RateIndication) {
                    FRatesAvailable.Clear();
                    FRatesInUse.Clear();
                    // Same split as for the other relay kind: each rate for which IsRateInUse is
                    // true goes to lbCloseOn, and the rest go to lbAvailableRates.
                    foreach (IESelection<Int32> lItem in FRates) {
                        if (FCurrentA1700Relay.IsRateInUse(lItem.Value)) {
                            FRatesInUse.Add(lItem);
                        } else {
                            FRatesAvailable.Add(lItem);
                        }
                    }
                    lbCloseOn.DataSource = FRatesInUse;
                    lbAvailableRates.DataSource = FRatesAvailable;
                    SetRateState();
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.MeterAlarm) {
                    FAlarmsAvailable.Clear();
                    FAlarmsInUse.Clear();
                    // Meter alarms are split with IsAlarmInUse. The resulting lists are bound to
                    // the alarm list boxes, which hold ENRelayMeterAlarm selections while the
                    // relay is in this mode.
                    foreach (IESelection<ENRelayMeterAlarm> lItem in FAlarms) {
                        if (FCurrentA1700Relay.IsAlarmInUse(lItem.Value)) {
                            FAlarmsInUse.Add(lItem);
                        } else {
                            FAlarmsAvailable.Add(lItem);
                        }
                    }
                    // SetAlarmsState runs after binding so the add and remove buttons reflect the
                    // new counts. It also sets the open/close and pulsed/latched/while-active
                    // radio buttons from the relay.
                    lbMeterAlarmCloseOn.DataSource = FAlarmsInUse;
                    lbAvailableAlarms.DataSource = FAlarmsAvailable;
                    SetAlarmsState();
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.InstEvent) {
                    FInstEventsAvailable.Clear();
                    FInstEventsInUse.Clear();
                    // Instant events use the same two list boxes as meter alarms, now holding
                    // ENRelayInstMeterAlarm selections. btnAddAlarm_Click and the other alarm
                    // handlers choose the item type from the relay's mode for this reason.
                    foreach (IESelection<ENRelayInstMeterAlarm> lItem in FInstEvents) {
                        if (FCurrentA1700Relay.IsInstAlarmInUse(lItem.Value)) {
                            FInstEventsInUse.Add(lItem);
                        } else {
                            FInstEventsAvailable.Add(lItem);
                        }
                    }
                    lbMeterAlarmCloseOn.DataSource = FInstEventsInUse;
                    lbAvailableAlarms.DataSource = FInstEventsAvailable;
                    SetInstEventsState();
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.LEDTracking) {
                    // The LED tracking source combo is only bound in this mode; the pulse width
                    // shares the relay's PulseWidth with the retransmit and demand panels.
                    cbLEDTrackingSource.DataSource = null;
                    cbLEDTrackingSource.DataSource = FCurrentA1700Relay.LEDTrackingSourceSelections;
                    cbLEDTrackingSource.SelectedValue = FCurrentA1700Relay.LEDTrackingSource;
                    nudLEDTrackingPulseWidth.Value = FCurrentA1700Relay.PulseWidth;
                }

                // Meter alarm and instant event modes share pnlRelayMeterAlarmA1700. Every other
                // mode has its own panel, and the A1120AMI retransmit panel is always hidden here.
                pnlRelayRate.Visible = (FCurrentA1700Relay.Mode == ENRelayMode.RateIndication);
                pnlRelayRetransmitA1120AMI.Visible = false;
                pnlRelayRetransmitA1700.Visible = (FCurrentA1700Relay.Mode == ENRelayMode.Retransmit);
                pnlRelayDemandAlarmA1700.Visible = (FCurrentA1700Relay.Mode == ENRelayMode.DemandAlarm);
                pnlRelayMeterAlarmA1700.Visible = (FCurrentA1700Relay.Mode == ENRelayMode.MeterAlarm || FCurrentA1700Relay.Mode == ENRelayMode.InstEvent);
                pnlLEDTracking.Visible = (FCurrentA1700Relay.Mode == ENRelayMode.LEDTracking);

                RefreshCompleted ();
            }
        }
        #endregion

        #region RefreshRelayList
        /// <summary>
        /// Rebuilds lbRelay from the two relay lists, all ECSetRelayBase relays first and then all
        /// A1700 relays, and restores the old selection index. Each edit handler calls it after
        /// changing a relay, so the list rows are drawn again from the relay objects. Restoring the
        /// selection raises SelectedIndexChanged, which shows the selected relay again.
        /// </summary>
        private void RefreshRelayList () {
            Int32 SelectedIndex = lbRelay.SelectedIndex;

            // Clearing the items drops the selection to -1, so setting the saved index afterwards
            // counts as a change and raises lbRelay_SelectedIndexChanged.
            lbRelay.Items.Clear ();
            foreach (ECSetRelayBase Relay in FA1120AMIRelays) {
                lbRelay.Items.Add (Relay);
            }
            foreach (ECSetRelayA1700Relays1To4 lRelay in FA1700Relays) {
                lbRelay.Items.Add (lRelay);
            }

            // The rebuild adds back as many items as it removed, so the saved index still fits,
            // and -1 stays -1 when nothing was selected. The relay at that index is the same one
            // except in the first call from PopulateRelayEnd, where the order may change and the
            // index is then reset to 0.
            lbRelay.SelectedIndex = SelectedIndex;
        }
        #endregion

        #region SetRateState
        /// <summary>
        /// Enables each rate button only when the user may amend relay setup and the list it reads
        /// from has something to act on. It is called after each rate display and from both list
        /// boxes' selection handlers.
        /// </summary>
        private void SetRateState () {
            Boolean lState = EGPMUSecurity.CanAmend(ENSecurityItem.RelaySetup);

            // Example: with two rates selected in lbAvailableRates, none selected in lbCloseOn,
            // and CanAmend true, Add and Add All are enabled and Remove is disabled; Remove All
            // depends only on lbCloseOn having any items.
            btnAddRate.Enabled = ((lbAvailableRates.SelectedItems.Count > 0) && lState);
            btnAddAllRates.Enabled = ((lbAvailableRates.Items.Count > 0) && lState);
            btnRemoveRate.Enabled = ((lbCloseOn.SelectedItems.Count > 0) && lState);
            btnRemoveAllRates.Enabled = ((lbCloseOn.Items.Count > 0) && lState);
        }
        #endregion

        #region SetAlarmsState
        /// <summary>
        /// Sets the alarm move buttons like SetRateState, then copies the current A1700 relay's
        /// NormallyClosed and AlarmMode into the radio buttons. It reads FCurrentA1700Relay, so it
        /// is only called from DisplayA1700Relay after that field is set.
        /// </summary>
        private void SetAlarmsState() {
            Boolean lState = EGPMUSecurity.CanAmend(ENSecurityItem.RelaySetup);

            btnAddAlarm.Enabled = ((lbAvailableAlarms.SelectedItems.Count > 0) && lState);
            btnAddAllAlarms.Enabled = ((lbAvailableAlarms.Items.Count > 0) && lState);
            btnRemoveAlarm.Enabled = ((lbMeterAlarmCloseOn.SelectedItems.Count > 0) && lState);
            btnRemoveAllAlarms.Enabled = ((lbMeterAlarmCloseOn.Items.Count > 0) && lState);
            // NormallyClosed false checks Close On, true checks Open On. Setting Checked from code
            // raises CheckedChanged but not Click, and the radio handlers listen to Click, so this
            // mirroring does not write back into the relay.
            rbAlarmCloseOn.Checked = !FCurrentA1700Relay.NormallyClosed;
            rbAlarmOpenOn.Checked = FCurrentA1700Relay.NormallyClosed;
            rbAlarmPulsed.Checked = FCurrentA1700Relay.AlarmMode == ENRelayAlarmMode.Pulsed;
            rbAlarmLatched.Checked = FCurrentA1700Relay.AlarmMode == ENRelayAlarmMode.Latched;
            rbAlarmWhileActive.Checked = FCurrentA1700Relay.AlarmMode == ENRelayAlarmMode.WhileActive;
        }
        #endregion

        #region SetInstEventsState
        /// <summary>
        /// Does the same work as SetAlarmsState for the instant event mode, against the same shared
        /// list boxes and radio buttons.
        /// </summary>
        private void SetInstEventsState() {
            Boolean lState = EGPMUSecurity.CanAmend(ENSecurityItem.RelaySetup);

            btnAddAlarm.Enabled = ((lbAvailableAlarms.SelectedItems.Count > 0) && lState);
            btnAddAllAlarms.Enabled = ((lbAvailableAlarms.Items.Count > 0) && lState);
            btnRemoveAlarm.Enabled = ((lbMeterAlarmCloseOn.SelectedItems.Count > 0) && lState);
            btnRemoveAllAlarms.Enabled = ((lbMeterAlarmCloseOn.Items.Count > 0) && lState);
            rbAlarmCloseOn.Checked = !FCurrentA1700Relay.NormallyClosed;
            rbAlarmOpenOn.Checked = FCurrentA1700Relay.NormallyClosed;
            rbAlarmPulsed.Checked = FCurrentA1700Relay.AlarmMode == ENRelayAlarmMode.Pulsed;
            rbAlarmLatched.Checked = FCurrentA1700Relay.AlarmMode == ENRelayAlarmMode.Latched;
            rbAlarmWhileActive.Checked = FCurrentA1700Relay.AlarmMode == ENRelayAlarmMode.WhileActive;
        }
        #endregion
        #endregion

        #region ECSetupEditor Overrides

        #region ApplyMode
        /// <summary>
        /// Sets the edit state of every control on the page. A label is blocked by read-only mode
        /// or an unchecked relay group. Its input control is also blocked when the user lacks amend
        /// permission. Controls of one relay kind are also blocked while no relay of that kind is
        /// current.
        /// </summary>
        public override void ApplyMode () {
            Boolean lState = EGPMUSecurity.CanAmend(ENSecurityItem.RelaySetup);

            // The group box follows read-only mode only. CheckEnabled then decides whether its
            // check box can be toggled, so a user without amend permission sees the group but
            // cannot include or exclude it.
            SetState (cgbRelay, IsReadOnly);
            cgbRelay.CheckEnabled = lState;
            SetState (lblRelayFunction, (IsReadOnly || !cgbRelay.Checked));
            // The function combo is used by both relay kinds, so it does not check either current
            // field, unlike the kind-specific controls below.
            SetState (cbRelayFunction, (IsReadOnly || !cgbRelay.Checked || !lState));
            // The A1120AMI retransmit controls need FCurrentA1120AMIRelay to be set. That field is
            // only null when no such relay was added, or when the last group added by
            // PopulateRelayA1120AMI had no ECSetRelayBase.
            SetState (lblRetransmitSourceA1120AMI, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1120AMIRelay == null)));
            SetState (cbRetransmitSourceA1120AMI, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1120AMIRelay == null) || !lState));
            SetState (lblPulseValueA1120AMI, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1120AMIRelay == null)));
            SetState (cbPulseValueA1120AMI, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1120AMIRelay == null) || !lState));
            SetState (lblPulseWidthA1120AMI, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1120AMIRelay == null)));
            SetState (cbPulseWidthA1120AMI, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1120AMIRelay == null) || !lState));
            SetState (lblRetransmitSourceA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null)));
            SetState (cbRetransmitSourceA1700, ((IsReadOnly || !cgbRelay.Checked) || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null)) || !lState));
            // The A1700 value and width controls are blocked while FCurrentA1700Relay is null,
            // because their change handlers write into that field without checking it.
            SetState (lblPulseValueA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null)));
            SetState (nudPulseValueA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null) || !lState));
            SetState(lblRetransmitPulseWidthA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null)));
            SetState(nudPulseWidthA1700, ((IsReadOnly || !cgbRelay.Checked)|| (FCurrentA1700Relay == null) || !lState));
            SetState(lblDemandAlarmSourceA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null)));
            SetState(cbDemandAlarmSourceA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null) || !lState));
            SetState(lblDemandLevelA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null)));
            SetState(nudDemandLevelA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null) || !lState));
            SetState(lblPulseWidthA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null)));
            SetState(nudDemandPulseWidthA1700, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null) || !lState));
            SetState(lblDemand90, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null)));
            SetState(cbDemand90, ((IsReadOnly || !cgbRelay.Checked) || (FCurrentA1700Relay == null) || !lState));
            // The rate controls serve both relay kinds, so they are blocked only when neither
            // current field is set.
            SetState (lblCloseOn, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null))));
            SetState (lbCloseOn, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null))));
            SetState (btnAddRate, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null)) || !lState));
            SetState (btnRemoveRate, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null)) || !lState));
            SetState (btnAddAllRates, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null)) || !lState));
            SetState (btnRemoveAllRates, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null)) || !lState));
            SetState (lblAvailableRates, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null))));
            SetState (lbAvailableRates, (IsReadOnly || !cgbRelay.Checked || ((FCurrentA1120AMIRelay == null) && (FCurrentA1700Relay == null))));

            // The alarm, instant event, radio button and LED controls exist only for A1700 relays
            // and depend on FCurrentA1700Relay alone.
            SetState(lblMeterAlarmCloseOn, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(lbMeterAlarmCloseOn, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(lblAlarmCloseOn, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(rbAlarmCloseOn, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(lblAlarmOpenOn, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(rbAlarmOpenOn, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(lblAlarmPulsed, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(rbAlarmPulsed, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(lblAlarmWhileActive, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(rbAlarmWhileActive, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(lblAlarmLatched, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(rbAlarmLatched, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(btnAddAlarm, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(btnAddAllAlarms, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(btnRemoveAlarm, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(btnRemoveAllAlarms, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(lblAvailableAlarms, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(lbAvailableAlarms, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));

            SetState(lblLEDTrackingSource, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(cbLEDTrackingSource, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));
            SetState(lblLEDTrackingPulseWidth, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null));
            SetState(nudLEDTrackingPulseWidth, (IsReadOnly || !cgbRelay.Checked || FCurrentA1700Relay == null || !lState));

            // The reset-latch group follows the same rule as the relay group: read-only mode sets
            // its state, and the amend permission decides whether its check can be toggled.
            SetState (cgbResetLatch, IsReadOnly);
            cgbResetLatch.CheckEnabled = lState;
            SetState (lblResetLatch, (IsReadOnly || !cgbResetLatch.Checked));
        }
        #endregion
        #endregion

        #region Receive Methods
        /// <summary>
        /// First step of filling the page. It hides the relay panel, drops any earlier header and
        /// relays, creates empty relay lists and clears lbRelay. It sets the Display and Value
        /// members that all bound combos and list boxes use. The panel is shown only when the group
        /// carries an ECSetRelayHeader and the user may view relay setup.
        /// </summary>
        public void PopulateRelayHeader (ECGroupRelayHeader pGroup) {
            pnlRelay.Visible = false;
            FRelayHeaderSingle = null;
            // New lists are created here and nowhere else, so PopulateRelayA1120AMI,
            // PopulateRelayA1700, RefreshRelayList and PopulateRelayEnd all need this method to
            // have run first.
            FA1120AMIRelays = new List<ECSetRelayBase> ();
            FA1700Relays = new List<ECSetRelayA1700Relays1To4>();
            // Clears the placeholder items the designer put in lbRelay as well as any relays from
            // an earlier fill.
            lbRelay.Items.Clear ();

            // Each selection object exposes Display for the shown text and Value for the stored
            // value. With ValueMember set, SelectedValue returns the Value, which the change
            // handlers cast to the relay's field type.
            cbRelayFunction.DisplayMember = "Display";
            cbRelayFunction.ValueMember = "Value";

            cbRetransmitSourceA1120AMI.DisplayMember = "Display";
            cbRetransmitSourceA1120AMI.ValueMember = "Value";

            cbPulseValueA1120AMI.DisplayMember = "Display";
            cbPulseValueA1120AMI.ValueMember = "Value";

            cbPulseWidthA1120AMI.DisplayMember = "Display";
            cbPulseWidthA1120AMI.ValueMember = "Value";

            cbRetransmitSourceA1700.DisplayMember = "Display";
            cbRetransmitSourceA1700.ValueMember = "Value";

            cbDemandAlarmSourceA1700.DisplayMember = "Display";
            cbDemandAlarmSourceA1700.ValueMember = "Value";

            lbCloseOn.DisplayMember = "Display";
            lbCloseOn.ValueMember = "Value";

            lbAvailableRates.DisplayMember = "Display";
            lbAvailableRates.ValueMember = "Value";

            lbMeterAlarmCloseOn.DisplayMember = "Display";
            lbMeterAlarmCloseOn.ValueMember = "Value";

            lbAvailableAlarms.DisplayMember = "Display";
            lbAvailableAlarms.ValueMember = "Value";

            cbLEDTrackingSource.DisplayMember = "Display";
            cbLEDTrackingSource.ValueMember = "Value";

            // A null group or a BestSet of another type leaves FRelayHeaderSingle null and the
            // panel hidden. PopulateRelayEnd can still show the panel later if A1700 relays were
            // added.
            if ((pGroup != null) && (pGroup.BestSet is ECSetRelayHeader)) {
                FRelayHeaderSingle = pGroup.BestSet as ECSetRelayHeader;

                pnlRelay.Visible = EGPMUSecurity.CanView (ENSecurityItem.RelaySetup);
                // Setting Checked raises cgbRelay_CheckedChanged, which resets every relay's mode
                // to Leave unless IsPopulating is true. The check box itself is visible here and
                // only hidden by PopulateRelayEnd.
                cgbRelay.Checked = pGroup.IsIncluded;
                cgbRelay.CheckVisible = true;

            }
        }

        /// <summary>
        /// Adds the group's best set to FA1120AMIRelays and to lbRelay when it is an
        /// ECSetRelayBase. pGroup is dereferenced without a null test, so it must not be null. Call
        /// it after PopulateRelayHeader and before PopulateRelayEnd.
        /// </summary>
        public void PopulateRelayA1120AMI (ECGroupRelayA1120AMI pGroup) {
            // Reset before the type test, so after population this field holds the relay from the
            // last call, or null if that call's BestSet was another type.
            FCurrentA1120AMIRelay = null;

            if (pGroup.BestSet is ECSetRelayBase) {
                FCurrentA1120AMIRelay = pGroup.BestSet as ECSetRelayBase;
                // The relay goes into both the list and lbRelay. lbRelay order follows the call
                // order until PopulateRelayEnd rebuilds it grouped by kind.
                FA1120AMIRelays.Add (FCurrentA1120AMIRelay);
                lbRelay.Items.Add (FCurrentA1120AMIRelay);
            }
        }

        /// <summary>
        /// Same as PopulateRelayA1120AMI for A1700 relays: the best set is kept only when it is an
        /// ECSetRelayA1700Relays1To4, and pGroup must not be null.
        /// </summary>
        public void PopulateRelayA1700(ECGroupRelayA1700 pGroup) {
            FCurrentA1700Relay = null;

            if (pGroup.BestSet is ECSetRelayA1700Relays1To4) {
                FCurrentA1700Relay = pGroup.BestSet as ECSetRelayA1700Relays1To4;
                FA1700Relays.Add(FCurrentA1700Relay);
                lbRelay.Items.Add(FCurrentA1700Relay);
            }
        }

        /// <summary>
        /// Last step of filling the relay part of the page. It rebuilds lbRelay grouped by relay
        /// kind and shows the first relay. With no relays, nothing is selected or displayed and
        /// both current fields keep whatever the last Populate calls left.
        /// </summary>
        public void PopulateRelayEnd () {
            // The A1700 meters have no relay header set: each relay is written on its own (its
            // group is included by the mode chosen), so their relays show without one.
            if ((FRelayHeaderSingle == null) && (FA1700Relays.Count > 0)) {
                pnlRelay.Visible = EGPMUSecurity.CanView (ENSecurityItem.RelaySetup);
                cgbRelay.Checked = true;
                // With the check box hidden, the user cannot exclude the group.
                // cgbRelay_CheckedChanged also has no header to update, because FRelayHeaderSingle
                // is null on this path.
                cgbRelay.CheckVisible = false;
            }
            if (lbRelay.Items.Count > 0) {
                // The rebuild puts all ECSetRelayBase relays before all A1700 relays, so index 0
                // below is the first ECSetRelayBase relay when any was added.
                RefreshRelayList ();

                // Besides selecting the first row, the relay is displayed by an explicit call.
                // lbRelay_SelectedIndexChanged does nothing while IsPopulating is true, so the
                // explicit call makes sure the first relay is shown either way.
                lbRelay.SelectedIndex = 0;
                if (lbRelay.SelectedItem is ECSetRelayBase)
                    DisplayA1120AMIRelay (lbRelay.SelectedItem as ECSetRelayBase);
                else if (lbRelay.SelectedItem is ECSetRelayA1700Relays1To4)
                    DisplayA1700Relay(lbRelay.SelectedItem as ECSetRelayA1700Relays1To4);
            }
        }

        /// <summary>
        /// Fills the reset-latch part. The panel is hidden and FResetLatch is cleared unless the
        /// group carries an ECSetResetLatch, and then it is shown only if the user may view relay
        /// setup. Setting Checked raises cgbResetLatch_CheckedChanged, which is skipped while
        /// IsPopulating is true.
        /// </summary>
        public void PopulateResetLatch (ECGroupResetLatch pGroup) {
            pnlResetLatch.Visible = false;
            FResetLatch = null;

            if ((pGroup != null) && (pGroup.BestSet is ECSetResetLatch)) {
                pnlResetLatch.Visible = EGPMUSecurity.CanView (ENSecurityItem.RelaySetup);
                cgbResetLatch.Checked = pGroup.IsIncluded;
                FResetLatch = pGroup.BestSet as ECSetResetLatch;
            }
        }
        #endregion

        #region Help topic and section texts
        /// <summary>
        /// Runs when the control loads. It attaches the relay help topic to pnlRelay if the help
        /// scheme knows the page keyword, then replaces the designer's fixed label texts.
        /// </summary>
        private void ECRelaySetupEditor_Load(object sender, EventArgs e) {
            // GetHelpKeyword is called twice, once as a test for null and once for the value
            // passed to SetHelpKeyword. With no keyword, pnlRelay keeps only the table-of-contents
            // help set on the whole editor in InitializeComponent.
            if (EGScheme.Manager.GetHelpKeyword(ECRelaySetupEditor.HELP_KEYWORD_PAGE) != null) {
                hlpEditor.SetHelpNavigator(pnlRelay, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlRelay, EGScheme.Manager.GetHelpKeyword(ECRelaySetupEditor.HELP_KEYWORD_PAGE));
            }

            // The labels take their texts from ELRelaySetup, in the user's language.
            cgbRelay.Text = ELRelaySetup.RelaySetupSection;
            lblRetransmitSourceA1120AMI.Text = ELRelaySetup.FunctionSourceLabel;
            lblPulseValueA1120AMI.Text = ELRelaySetup.PulseValueLabel;
            lblPulseWidthA1120AMI.Text = ELRelaySetup.PulseWidthLabel;
            lblRetransmitSourceA1700.Text = ELRelaySetup.FunctionSourceLabel;
            lblPulseValueA1700.Text = ELRelaySetup.PulseValueLabel;
            lblRetransmitPulseWidthA1700.Text = ELRelaySetup.PulseWidthLabel;
            lblDemandAlarmSourceA1700.Text = ELRelaySetup.FunctionSourceLabel;
            lblDemandLevelA1700.Text = ELRelaySetup.DemandAlarmValueLabel;
            lblPulseWidthA1700.Text = ELRelaySetup.PulseWidthLabel;
            lblDemand90.Text = ELRelaySetup.Demand90Label;
            lblCloseOn.Text = ELRelaySetup.CloseOnTheseLabel;
            lblAvailableRates.Text = ELRelaySetup.AvailableRatesLabel;
            lblMeterAlarmCloseOn.Text = ELRelaySetup.CloseOnTheseLabel;
            lblAlarmCloseOn.Text = ELRelaySetup.CloseOn;
            lblAlarmOpenOn.Text = ELRelaySetup.OpenOn;
            lblAlarmPulsed.Text = ELRelaySetup.Pulsed;
            lblAlarmWhileActive.Text = ELRelaySetup.WhileActive;
            lblAlarmLatched.Text = ELRelaySetup.Latched;
            lblAvailableAlarms.Text = ELRelaySetup.AvailableRatesLabel;
            lblLEDTrackingSource.Text = ELRelaySetup.FunctionSourceLabel;
            lblLEDTrackingPulseWidth.Text = ELRelaySetup.PulseWidthLabel;
            cgbResetLatch.Text = ELRelaySetup.ResetLatchSection;
            lblResetLatch.Text = ELRelaySetup.ResetLatchLabel;
        }
        #endregion
        
        #region Event

        #region Control Event
        /// <summary>
        /// Runs when the user toggles the relay group. It stores the include flag in the header
        /// when there is one, then sets every relay of both kinds to Leave. Both checking and
        /// unchecking do this reset, and the list rebuild then shows the selected relay in Leave
        /// mode.
        /// </summary>
        private void cgbRelay_CheckedChanged (Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (FRelayHeaderSingle != null)
                    FRelayHeaderSingle.Group.IsIncluded = cgbRelay.Checked;
                foreach (ECSetRelayBase Relay in FA1120AMIRelays) {
                    Relay.Mode = ENRelayConfigMode.Leave;
                }
                foreach (ECSetRelayA1700Relays1To4 lRelay in FA1700Relays) {
                    lRelay.Mode = ENRelayMode.Leave;
                }
                RefreshRelayList ();
            }
        }

        /// <summary>
        /// Shows the relay the user picked, choosing the Display method by the item's runtime type.
        /// A null selection, as during RefreshRelayList's clear, matches neither type and shows
        /// nothing.
        /// </summary>
        private void lbRelay_SelectedIndexChanged (Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (lbRelay.SelectedItem is ECSetRelayBase)
                    DisplayA1120AMIRelay (lbRelay.SelectedItem as ECSetRelayBase);
                else if (lbRelay.SelectedItem is ECSetRelayA1700Relays1To4)
                    DisplayA1700Relay(lbRelay.SelectedItem as ECSetRelayA1700Relays1To4);
            }
        }

        /// <summary>
        /// The relay selected in the relay list takes the value. SelectedValue is
        /// cast to the enum of that relay kind. After the list refresh, the relay is shown again
        /// with the panel for its new mode.
        /// </summary>
        private void cbRelayFunction_SelectedIndexChanged (Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (cbRelayFunction.SelectedValue != null) {
                    // The ECSetRelayBase branch is taken only when that relay is the selected row.
                    // FCurrentA1120AMIRelay can still hold an older relay while an A1700 relay is
                    // shown, and without this comparison the A1700 mode change would go to the
                    // wrong relay.
                    if (FCurrentA1120AMIRelay != null && lbRelay.SelectedItem == FCurrentA1120AMIRelay)
                        FCurrentA1120AMIRelay.Mode = (ENRelayConfigMode)cbRelayFunction.SelectedValue;
                    else if (FCurrentA1700Relay != null)
                        FCurrentA1700Relay.Mode = (ENRelayMode)cbRelayFunction.SelectedValue;
                    RefreshRelayList ();
                }
            }
        }

        /// <summary>
        /// The bound selection values must be boxed Byte values; unboxing SelectedValue to any
        /// other type throws InvalidCastException. A null SelectedValue, as when the combo is
        /// unbound, is ignored.
        /// </summary>
        private void cbRetransmitSourceA1120AMI_SelectedIndexChanged (Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (cbRetransmitSourceA1120AMI.SelectedValue != null) {
                    if (FCurrentA1120AMIRelay != null)
                        FCurrentA1120AMIRelay.RetransmitSource = (Byte)cbRetransmitSourceA1120AMI.SelectedValue;
                    RefreshRelayList ();
                }
            }
        }

        /// <summary>
        /// Stores the chosen pulse value in the current ECSetRelayBase relay. The selection values
        /// must be boxed Int32 for the cast to succeed.
        /// </summary>
        private void cbPulseValueA1120AMI_SelectedIndexChanged (Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (cbPulseValueA1120AMI.SelectedValue != null) {
                    if (FCurrentA1120AMIRelay != null)
                        FCurrentA1120AMIRelay.PulseValue = (Int32)cbPulseValueA1120AMI.SelectedValue;
                    RefreshRelayList ();
                }
            }
        }

        /// <summary>
        /// Stores the chosen pulse width in the current ECSetRelayBase relay. It does not compare
        /// the relay to the lbRelay selection, which works because this combo's panel is only
        /// visible for that relay kind.
        /// </summary>
        private void cbPulseWidthA1120AMI_SelectedIndexChanged (Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (cbPulseWidthA1120AMI.SelectedValue != null) {
                    if (FCurrentA1120AMIRelay != null)
                        FCurrentA1120AMIRelay.PulseWidth = (Int32)cbPulseWidthA1120AMI.SelectedValue;
                    RefreshRelayList ();
                }
            }
        }

        /// <summary>
        /// Marks every selected available rate as in use on the shown relay, then refreshes. The
        /// loop changes only the relay, not the bound lists, and the lists are rebuilt from the
        /// relay when it is displayed again after the refresh.
        /// </summary>
        private void btnAddRate_Click (Object sender, EventArgs e) {
            if (lbAvailableRates.SelectedItems.Count > 0) {
                foreach (IESelection<Int32> lItem in lbAvailableRates.SelectedItems) {
                    if (FCurrentA1120AMIRelay != null && lbRelay.SelectedItem == FCurrentA1120AMIRelay)
                        FCurrentA1120AMIRelay.SetRateInUse (lItem.Value, true);
                    else if (FCurrentA1700Relay != null)
                        FCurrentA1700Relay.SetRateInUse(lItem.Value, true);
                }
                RefreshRelayList ();
            }
        }

        /// <summary>
        /// Marks every selected close-on rate as no longer in use. The same selected-row comparison
        /// as in btnAddRate_Click picks the relay kind.
        /// </summary>
        private void btnRemoveRate_Click (Object sender, EventArgs e) {
            if (lbCloseOn.SelectedItems.Count > 0) {
                foreach (IESelection<Int32> lItem in lbCloseOn.SelectedItems) {
                    if (FCurrentA1120AMIRelay != null && lbRelay.SelectedItem == FCurrentA1120AMIRelay)
                        FCurrentA1120AMIRelay.SetRateInUse (lItem.Value, false);
                    else if (FCurrentA1700Relay != null)
                        FCurrentA1700Relay.SetRateInUse(lItem.Value, false);
                }
                RefreshRelayList ();
            }
        }

        /// <summary>
        /// Adds every available rate, selected or not. Example: available [1, 3, 4] and in use [2]
        /// end with all four in use once the relay is displayed again.
        /// </summary>
        private void btnAddAllRates_Click (Object sender, EventArgs e) {
            if (lbAvailableRates.Items.Count > 0) {
                foreach (IESelection<Int32> lItem in lbAvailableRates.Items) {
                    if (FCurrentA1120AMIRelay != null && lbRelay.SelectedItem == FCurrentA1120AMIRelay)
                        FCurrentA1120AMIRelay.SetRateInUse (lItem.Value, true);
                    else if (FCurrentA1700Relay != null)
                        FCurrentA1700Relay.SetRateInUse(lItem.Value, true);
                }
                RefreshRelayList ();
            }
        }

        /// <summary>
        /// Removes every rate from use on the shown relay, leaving lbCloseOn empty after the
        /// refresh.
        /// </summary>
        private void btnRemoveAllRates_Click (Object sender, EventArgs e) {
            if (lbCloseOn.Items.Count > 0) {
                foreach (IESelection<int> lItem in lbCloseOn.Items) {
                    if (FCurrentA1120AMIRelay != null && lbRelay.SelectedItem == FCurrentA1120AMIRelay)
                        FCurrentA1120AMIRelay.SetRateInUse (lItem.Value, false);
                    else if (FCurrentA1700Relay != null)
                        FCurrentA1700Relay.SetRateInUse(lItem.Value, false);
                }
                RefreshRelayList ();
            }
        }

        /// <summary>
        /// Only the button states change here; moving a rate needs a button click.
        /// </summary>
        private void lbAvailableRates_SelectedIndexChanged (Object sender, EventArgs e) {
            SetRateState ();
        }

        private void lbCloseOn_SelectedIndexChanged (Object sender, EventArgs e) {
            SetRateState ();
        }

        /// <summary>
        /// Stores the 90% pulse option in the current A1700 relay. The list refresh displays the
        /// relay again, and that display sets whether the demand pulse width can be edited.
        /// </summary>
        private void cbDemand90_CheckedChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.Demand90Enabled = cbDemand90.Checked;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// The demand source selection values must be boxed ENRelaySource for the cast; a null
        /// SelectedValue is skipped.
        /// </summary>
        private void cbDemandAlarmSourceA1700_SelectedIndexChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (cbDemandAlarmSourceA1700.SelectedValue != null) {
                    FCurrentA1700Relay.DemandSource = (ENRelaySource)cbDemandAlarmSourceA1700.SelectedValue;
                    RefreshRelayList();
                }
            }
        }

        /// <summary>
        /// Adds the selected items of lbAvailableAlarms as in use. The relay's mode decides the
        /// item type: ENRelayMeterAlarm in MeterAlarm mode and ENRelayInstMeterAlarm in InstEvent
        /// mode. In any other mode nothing is written, but the list is still refreshed.
        /// </summary>
        private void btnAddAlarm_Click(Object sender, EventArgs e) {
            if (lbAvailableAlarms.SelectedItems.Count > 0) {
                // The foreach variable type casts each item. Since the shared list box holds the
                // type bound by DisplayA1700Relay for the same mode, the mode test and the item
                // type must stay in step, or the cast throws InvalidCastException.
                if (FCurrentA1700Relay.Mode == ENRelayMode.MeterAlarm) {
                    foreach (IESelection<ENRelayMeterAlarm> lItem in lbAvailableAlarms.SelectedItems) {
                        FCurrentA1700Relay.SetAlarmsInUse(lItem.Value, true);
                    }
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.InstEvent) {
                    foreach (IESelection<ENRelayInstMeterAlarm> lItem in lbAvailableAlarms.SelectedItems) {
                        FCurrentA1700Relay.SetInstAlarmsInUse(lItem.Value, true);
                    }
                }
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Removes the selected close-on alarms or instant events from use, picking the item type
        /// by mode as in btnAddAlarm_Click.
        /// </summary>
        private void btnRemoveAlarm_Click(Object sender, EventArgs e) {
            if (lbMeterAlarmCloseOn.SelectedItems.Count > 0) {
                if (FCurrentA1700Relay.Mode == ENRelayMode.MeterAlarm) {
                    foreach (IESelection<ENRelayMeterAlarm> lItem in lbMeterAlarmCloseOn.SelectedItems) {
                        FCurrentA1700Relay.SetAlarmsInUse(lItem.Value, false);
                    }
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.InstEvent) {
                    foreach (IESelection<ENRelayInstMeterAlarm> lItem in lbMeterAlarmCloseOn.SelectedItems) {
                        FCurrentA1700Relay.SetInstAlarmsInUse(lItem.Value, false);
                    }
                }
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Adds every entry of lbAvailableAlarms, selected or not, for the relay's current mode.
        /// </summary>
        private void btnAddAllAlarms_Click(Object sender, EventArgs e) {
            if (lbAvailableAlarms.Items.Count > 0) {
                if (FCurrentA1700Relay.Mode == ENRelayMode.MeterAlarm) {
                    foreach (IESelection<ENRelayMeterAlarm> lItem in lbAvailableAlarms.Items) {
                        FCurrentA1700Relay.SetAlarmsInUse(lItem.Value, true);
                    }
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.InstEvent) {
                    foreach (IESelection<ENRelayInstMeterAlarm> lItem in lbAvailableAlarms.Items) {
                        FCurrentA1700Relay.SetInstAlarmsInUse(lItem.Value, true);
                    }
                }
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Removes every entry of lbMeterAlarmCloseOn from use, for the relay's current mode.
        /// </summary>
        private void btnRemoveAllAlarms_Click(Object sender, EventArgs e) {
            if (lbMeterAlarmCloseOn.Items.Count > 0) {
                if (FCurrentA1700Relay.Mode == ENRelayMode.MeterAlarm) {
                    foreach (IESelection<ENRelayMeterAlarm> lItem in lbMeterAlarmCloseOn.Items) {
                        FCurrentA1700Relay.SetAlarmsInUse(lItem.Value, false);
                    }
                } else if (FCurrentA1700Relay.Mode == ENRelayMode.InstEvent) {
                    foreach (IESelection<ENRelayInstMeterAlarm> lItem in lbMeterAlarmCloseOn.Items) {
                        FCurrentA1700Relay.SetInstAlarmsInUse(lItem.Value, false);
                    }
                }
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Click, not CheckedChanged, is handled, so only a user click writes here. Close On means
        /// NormallyClosed false, matching the mirroring in SetAlarmsState.
        /// </summary>
        private void rbAlarmCloseOn_Click(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.NormallyClosed = false;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Open On stores NormallyClosed true. This radio button shares its small panel only with
        /// Close On, so checking it clears Close On but not the alarm mode buttons.
        /// </summary>
        private void rbAlarmOpenOn_Click(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.NormallyClosed = true;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Stores the Pulsed alarm mode. The three alarm mode buttons sit directly on
        /// pnlRelayMeterAlarmA1700, so they form one group apart from the open/close pair.
        /// </summary>
        private void rbAlarmPulsed_Click(Object sender, EventArgs e) {
            if (!IsPopulating)
            {
                FCurrentA1700Relay.AlarmMode = ENRelayAlarmMode.Pulsed;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Stores the WhileActive alarm mode for the current A1700 relay.
        /// </summary>
        private void rbAlarmWhileActive_Click(Object sender, EventArgs e) {
            if (!IsPopulating)
            {
                FCurrentA1700Relay.AlarmMode = ENRelayAlarmMode.WhileActive;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Stores the Latched alarm mode for the current A1700 relay.
        /// </summary>
        private void rbAlarmLatched_Click(Object sender, EventArgs e) {
            if (!IsPopulating)
            {
                FCurrentA1700Relay.AlarmMode = ENRelayAlarmMode.Latched;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// The LED tracking source selection values must be boxed ENLEDTrackingSource for the cast;
        /// a null SelectedValue is skipped.
        /// </summary>
        private void cbLEDTrackingSource_SelectedIndexChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (cbLEDTrackingSource.SelectedValue != null) {
                    FCurrentA1700Relay.LEDTrackingSource = (ENLEDTrackingSource)cbLEDTrackingSource.SelectedValue;
                    RefreshRelayList();
                }
            }
        }

        /// <summary>
        /// Writes the width as a whole number into the relay, then reads the relay's value back
        /// into the control, so the control shows what the relay kept. Setting an equal Value
        /// raises no new ValueChanged, so the read-back ends the loop once the two agree.
        /// </summary>
        private void nudDemandPulseWidthA1700_ValueChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.PulseWidth = (UInt32)nudDemandPulseWidthA1700.Value;
                nudDemandPulseWidthA1700.Value = FCurrentA1700Relay.PulseWidth;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// The whole-number control value is stored as a Double in PulseValue, which the demand
        /// alarm and retransmit panels share.
        /// </summary>
        private void nudDemandLevelA1700_ValueChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.PulseValue = (Double)nudDemandLevelA1700.Value;
                RefreshRelayList();
            }
        }
        
        /// <summary>
        /// Same write-then-read-back pattern as the demand pulse width, with the LED control's
        /// range of 8 to 80.
        /// </summary>
        private void nudLEDTrackingPulseWidth_ValueChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.PulseWidth = (UInt32)nudLEDTrackingPulseWidth.Value;
                nudLEDTrackingPulseWidth.Value = FCurrentA1700Relay.PulseWidth;
                RefreshRelayList();
            }
        }
        
        /// <summary>
        /// The retransmit source selection values must be boxed ENRelaySource, the same enum type
        /// as the demand source.
        /// </summary>
        private void cbRetransmitSourceA1700_SelectedIndexChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                if (cbRetransmitSourceA1700.SelectedValue != null) {
                    FCurrentA1700Relay.RetransmitSource = (ENRelaySource)cbRetransmitSourceA1700.SelectedValue;
                    RefreshRelayList();
                }
            }
        }

        /// <summary>
        /// Rounding to two places keeps the stored value in step with the control's two decimal
        /// places, the same rounding DisplayA1700Relay uses when loading it.
        /// </summary>
        private void nudPulseValueA1700_ValueChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.PulseValue = Math.Round((Double)nudPulseValueA1700.Value, 2);
                RefreshRelayList();
            }
        }
        
        /// <summary>
        /// Same write-then-read-back pattern as the other pulse width controls, against the
        /// retransmit width control.
        /// </summary>
        private void nudPulseWidthA1700_ValueChanged(Object sender, EventArgs e) {
            if (!IsPopulating) {
                FCurrentA1700Relay.PulseWidth = (UInt32)nudPulseWidthA1700.Value;
                nudPulseWidthA1700.Value = FCurrentA1700Relay.PulseWidth;
                RefreshRelayList();
            }
        }

        /// <summary>
        /// Stores the include flag of the reset-latch group. FResetLatch is set only when
        /// PopulateResetLatch found an ECSetResetLatch, and the panel holding this check box is
        /// hidden otherwise.
        /// </summary>
        private void cgbResetLatch_CheckedChanged (Object sender, EventArgs e) {
            if (!IsPopulating) {
                FResetLatch.Group.IsIncluded = cgbResetLatch.Checked;
            }
        }
        #endregion
        #endregion

        #region Windows Constructor
        /// <summary>
        /// Disposes the designer's component container, which owns the combos, check box and
        /// numeric controls created with it, then lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose (Boolean disposing) {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the control tree: the relay group holds lbRelay, the function combo and six mode
        /// panels placed on top of each other, and a reset-latch group is docked below. All event
        /// handlers of the editor are wired here.
        /// </summary>
        private void InitializeComponent () {
            this.components = new System.ComponentModel.Container ();
            this.cgbRelay = new TELLERA.AppFwk.ECCheckedGroupBox ();
            this.lbRelay = new System.Windows.Forms.ListBox ();
            this.cbRelayFunction = new TELLERA.AppFwk.ECReadOnlyComboBox (this.components);
            this.lblRelayFunction = new System.Windows.Forms.Label ();
            this.pnlRelayMeterAlarmA1700 = new System.Windows.Forms.Panel ();
            this.pnlRelayMeterAlarmA1700OpenClose = new System.Windows.Forms.Panel();
            this.lblAlarmOpenOn = new System.Windows.Forms.Label();
            this.rbAlarmCloseOn = new System.Windows.Forms.RadioButton();
            this.rbAlarmOpenOn = new System.Windows.Forms.RadioButton();
            this.lblAlarmCloseOn = new System.Windows.Forms.Label();
            this.lblAlarmLatched = new System.Windows.Forms.Label();
            this.lblAlarmWhileActive = new System.Windows.Forms.Label();
            this.lblAlarmPulsed = new System.Windows.Forms.Label();
            this.rbAlarmLatched = new System.Windows.Forms.RadioButton();
            this.rbAlarmWhileActive = new System.Windows.Forms.RadioButton();
            this.rbAlarmPulsed = new System.Windows.Forms.RadioButton();
            this.lblAvailableAlarms = new System.Windows.Forms.Label();
            this.lbAvailableAlarms = new System.Windows.Forms.ListBox();
            this.btnRemoveAllAlarms = new System.Windows.Forms.Button();
            this.btnAddAllAlarms = new System.Windows.Forms.Button();
            this.btnRemoveAlarm = new System.Windows.Forms.Button();
            this.btnAddAlarm = new System.Windows.Forms.Button();
            this.lbMeterAlarmCloseOn = new System.Windows.Forms.ListBox();
            this.lblMeterAlarmCloseOn = new System.Windows.Forms.Label();
            this.pnlLEDTracking = new System.Windows.Forms.Panel();
            this.nudLEDTrackingPulseWidth = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(components);
            this.lblLEDTrackingPulseWidth = new System.Windows.Forms.Label();
            this.lblLEDTrackingSource = new System.Windows.Forms.Label();
            this.cbLEDTrackingSource = new TELLERA.AppFwk.ECReadOnlyComboBox(components);
            this.pnlRelayRetransmitA1700 = new System.Windows.Forms.Panel();
            this.nudPulseWidthA1700 = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(components);
            this.nudPulseValueA1700 = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(components);
            this.lblRetransmitPulseWidthA1700 = new System.Windows.Forms.Label();
            this.lblPulseValueA1700 = new System.Windows.Forms.Label();
            this.lblRetransmitSourceA1700 = new System.Windows.Forms.Label();
            this.cbRetransmitSourceA1700 = new TELLERA.AppFwk.ECReadOnlyComboBox(components);
            this.pnlRelayRetransmitA1120AMI = new System.Windows.Forms.Panel ();
            this.lblPulseWidthA1120AMI = new System.Windows.Forms.Label ();
            this.cbPulseWidthA1120AMI = new TELLERA.AppFwk.ECReadOnlyComboBox (this.components);
            this.lblPulseValueA1120AMI = new System.Windows.Forms.Label ();
            this.cbPulseValueA1120AMI = new TELLERA.AppFwk.ECReadOnlyComboBox (this.components);
            this.lblRetransmitSourceA1120AMI = new System.Windows.Forms.Label ();
            this.cbRetransmitSourceA1120AMI = new TELLERA.AppFwk.ECReadOnlyComboBox (this.components);
            this.pnlRelayDemandAlarmA1700 = new System.Windows.Forms.Panel();
            this.nudDemandPulseWidthA1700 = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(components);
            this.nudDemandLevelA1700 = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(components);
            this.lblDemand90 = new System.Windows.Forms.Label();
            this.cbDemand90 = new TELLERA.AppFwk.ECReadOnlyCheckBox(components);
            this.lblPulseWidthA1700 = new System.Windows.Forms.Label();
            this.lblDemandLevelA1700 = new System.Windows.Forms.Label();
            this.lblDemandAlarmSourceA1700 = new System.Windows.Forms.Label();
            this.cbDemandAlarmSourceA1700 = new TELLERA.AppFwk.ECReadOnlyComboBox(components);
            this.pnlRelayRate = new System.Windows.Forms.Panel ();
            this.lblAvailableRates = new System.Windows.Forms.Label ();
            this.lbAvailableRates = new System.Windows.Forms.ListBox ();
            this.btnRemoveAllRates = new System.Windows.Forms.Button ();
            this.btnAddAllRates = new System.Windows.Forms.Button ();
            this.btnRemoveRate = new System.Windows.Forms.Button ();
            this.btnAddRate = new System.Windows.Forms.Button ();
            this.lbCloseOn = new System.Windows.Forms.ListBox ();
            this.lblCloseOn = new System.Windows.Forms.Label ();
            this.pnlRelay = new System.Windows.Forms.Panel ();
            this.pnlResetLatch = new System.Windows.Forms.Panel ();
            this.cgbResetLatch = new TELLERA.AppFwk.ECCheckedGroupBox ();
            this.lblResetLatch = new System.Windows.Forms.Label ();
            // Layout is suspended on every container while children and sizes are set, and resumed
            // at the end, so docking and anchoring run once with the final sizes.
            this.cgbRelay.SuspendLayout ();
            this.pnlRelayMeterAlarmA1700.SuspendLayout();
            this.pnlRelayMeterAlarmA1700OpenClose.SuspendLayout();
            this.pnlLEDTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLEDTrackingPulseWidth)).BeginInit();
            this.pnlRelayRetransmitA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidthA1700)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseValueA1700)).BeginInit();
            this.pnlRelayRetransmitA1120AMI.SuspendLayout ();
            this.pnlRelayDemandAlarmA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemandPulseWidthA1700)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemandLevelA1700)).BeginInit();
            this.pnlRelayRate.SuspendLayout ();
            this.pnlRelay.SuspendLayout ();
            this.pnlResetLatch.SuspendLayout ();
            this.cgbResetLatch.SuspendLayout ();
            // The numeric controls are put into BeginInit before this point, so their Value is not
            // checked against Minimum and Maximum until EndInit.
            this.SuspendLayout ();
            // 
            // cgbRelay
            // 
            this.cgbRelay.Checked = false;
            this.cgbRelay.CheckEnabled = true;
            this.cgbRelay.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbRelay.CheckVisible = true;
            // lbRelay, the function row and all mode panels are children of cgbRelay, so the group
            // box's check and enabled state cover them.
            this.cgbRelay.Controls.Add (this.lbRelay);
            this.cgbRelay.Controls.Add (this.cbRelayFunction);
            this.cgbRelay.Controls.Add (this.lblRelayFunction);
            this.cgbRelay.Controls.Add (this.pnlRelayMeterAlarmA1700);
            this.cgbRelay.Controls.Add(this.pnlLEDTracking);
            this.cgbRelay.Controls.Add(this.pnlRelayRetransmitA1700);
            this.cgbRelay.Controls.Add (this.pnlRelayRetransmitA1120AMI);
            this.cgbRelay.Controls.Add(this.pnlRelayDemandAlarmA1700);
            this.cgbRelay.Controls.Add (this.pnlRelayRate);
            // The group box fills pnlRelay, which itself fills the space left above pnlResetLatch.
            this.cgbRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbRelay.Location = new System.Drawing.Point (4, 4);
            this.cgbRelay.Name = "cgbRelay";
            this.cgbRelay.Size = new System.Drawing.Size (624, 392);
            this.cgbRelay.TabIndex = 1;
            this.cgbRelay.TabStop = false;
            this.cgbRelay.Text = "      Relay Setup";
            // This handler also fires when PopulateRelayHeader sets Checked; it acts only when
            // IsPopulating is false.
            this.cgbRelay.CheckedChanged += new System.EventHandler (this.cgbRelay_CheckedChanged);
            // 
            // lbRelay
            // 
            this.lbRelay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbRelay.FormattingEnabled = true;
            // Placeholder rows for the designer view; PopulateRelayHeader clears them before real
            // relays are added.
            this.lbRelay.Items.AddRange (new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.lbRelay.Location = new System.Drawing.Point (10, 28);
            this.lbRelay.Name = "lbRelay";
            this.lbRelay.Size = new System.Drawing.Size (604, 108);
            this.lbRelay.TabIndex = 1;
            this.lbRelay.SelectedIndexChanged += new System.EventHandler (this.lbRelay_SelectedIndexChanged);
            // 
            // cbRelayFunction
            // 
            this.cbRelayFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList allows only picks from the bound list, so SelectedValue is always a
            // Value of a selection or null.
            this.cbRelayFunction.FormattingEnabled = true;
            this.cbRelayFunction.Location = new System.Drawing.Point (120, 147);
            this.cbRelayFunction.Name = "cbRelayFunction";
            this.cbRelayFunction.ReadOnly = false;
            this.cbRelayFunction.Size = new System.Drawing.Size (171, 21);
            this.cbRelayFunction.TabIndex = 3;
            this.cbRelayFunction.SelectedIndexChanged += new System.EventHandler (this.cbRelayFunction_SelectedIndexChanged);
            // 
            // lblRelayFunction
            // 
            this.lblRelayFunction.AutoSize = true;
            this.lblRelayFunction.Location = new System.Drawing.Point (9, 150);
            this.lblRelayFunction.Name = "lblRelayFunction";
            this.lblRelayFunction.Size = new System.Drawing.Size (88, 13);
            this.lblRelayFunction.TabIndex = 2;
            // Placeholder text; each Display method replaces it with the formatted relay number.
            this.lblRelayFunction.Text = "Relay X Function";
            // 
            // pnlRelayMeterAlarmA1700
            // 
            this.pnlRelayMeterAlarmA1700.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            // This panel serves both meter alarm and instant event modes. It holds the close-on
            // and available alarm lists, the move buttons, the alarm mode radio buttons and a
            // small nested panel for the open/close pair.
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.pnlRelayMeterAlarmA1700OpenClose);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.lblAlarmLatched);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.lblAlarmWhileActive);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.lblAlarmPulsed);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.rbAlarmLatched);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.rbAlarmWhileActive);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.rbAlarmPulsed);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.lblAvailableAlarms);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.lbAvailableAlarms);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.btnRemoveAllAlarms);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.btnAddAllAlarms);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.btnRemoveAlarm);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.btnAddAlarm);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.lbMeterAlarmCloseOn);
            this.pnlRelayMeterAlarmA1700.Controls.Add(this.lblMeterAlarmCloseOn);
            this.pnlRelayMeterAlarmA1700.Location = new System.Drawing.Point (2, 174);
            this.pnlRelayMeterAlarmA1700.Name = "pnlRelayMeterAlarmA1700";
            this.pnlRelayMeterAlarmA1700.Size = new System.Drawing.Size(618, 215);
            this.pnlRelayMeterAlarmA1700.TabIndex = 13;
            // 
            // pnlRelayMeterAlarmA1700OpenClose
            // 
            this.pnlRelayMeterAlarmA1700OpenClose.Controls.Add(this.lblAlarmOpenOn);
            // The open/close radio pair sits in its own panel, so WinForms treats it as a separate
            // group from the Pulsed, While Active and Latched buttons.
            this.pnlRelayMeterAlarmA1700OpenClose.Controls.Add(this.rbAlarmCloseOn);
            this.pnlRelayMeterAlarmA1700OpenClose.Controls.Add(this.rbAlarmOpenOn);
            this.pnlRelayMeterAlarmA1700OpenClose.Controls.Add(this.lblAlarmCloseOn);
            this.pnlRelayMeterAlarmA1700OpenClose.Location=new System.Drawing.Point(10, 22);
            this.pnlRelayMeterAlarmA1700OpenClose.Name = "pnlRelayMeterAlarmA1700OpenClose";
            this.pnlRelayMeterAlarmA1700OpenClose.Size = new System.Drawing.Size(186, 23);
            this.pnlRelayMeterAlarmA1700OpenClose.TabIndex = 24;
            // 
            // lblAlarmOpenOn
            // 
            this.lblAlarmOpenOn.AutoSize = true;
            this.lblAlarmOpenOn.Location = new System.Drawing.Point(135, 5);
            this.lblAlarmOpenOn.Name = "lblAlarmOpenOn";
            this.lblAlarmOpenOn.Size = new System.Drawing.Size(48, 13);
            this.lblAlarmOpenOn.TabIndex = 20;
            this.lblAlarmOpenOn.Text = "Open on";
            // 
            // rbAlarmCloseOn
            // 
            this.rbAlarmCloseOn.AutoSize = true;
            this.rbAlarmCloseOn.Location = new System.Drawing.Point(0, 5);
            this.rbAlarmCloseOn.Name = "rbAlarmCloseOn";
            this.rbAlarmCloseOn.Size = new System.Drawing.Size(14, 13);
            this.rbAlarmCloseOn.TabIndex = 16;
            this.rbAlarmCloseOn.TabStop = true;
            this.rbAlarmCloseOn.UseVisualStyleBackColor = true;
            // Wired to Click so that setting Checked from SetAlarmsState does not reach the relay.
            this.rbAlarmCloseOn.Click += new System.EventHandler(this.rbAlarmCloseOn_Click);
            // 
            // rbAlarmOpenOn
            // 
            this.rbAlarmOpenOn.AutoSize = true;
            this.rbAlarmOpenOn.Location = new System.Drawing.Point(115, 5);
            this.rbAlarmOpenOn.Name = "rbAlarmOpenOn";
            this.rbAlarmOpenOn.Size = new System.Drawing.Size(14, 13);
            this.rbAlarmOpenOn.TabIndex = 17;
            this.rbAlarmOpenOn.TabStop = true;
            this.rbAlarmOpenOn.UseVisualStyleBackColor = true;
            this.rbAlarmOpenOn.Click += new System.EventHandler(this.rbAlarmOpenOn_Click);
            // 
            // lblAlarmCloseOn
            // 
            this.lblAlarmCloseOn.AutoSize = true;
            this.lblAlarmCloseOn.Location = new System.Drawing.Point(20, 5);
            this.lblAlarmCloseOn.Name = "lblAlarmCloseOn";
            this.lblAlarmCloseOn.Size = new System.Drawing.Size(48, 13);
            this.lblAlarmCloseOn.TabIndex = 19;
            this.lblAlarmCloseOn.Text = "Close on";
            // 
            // lblAlarmLatched
            // 
            this.lblAlarmLatched.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblAlarmLatched.AutoSize = true;
            this.lblAlarmLatched.Location = new System.Drawing.Point(30, 189);
            this.lblAlarmLatched.Name = "lblAlarmLatched";
            this.lblAlarmLatched.Size = new System.Drawing.Size(46, 13);
            this.lblAlarmLatched.TabIndex = 23;
            this.lblAlarmLatched.Text = "Latched";
            // 
            // lblAlarmWhileActive
            // 
            this.lblAlarmWhileActive.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblAlarmWhileActive.AutoSize = true;
            this.lblAlarmWhileActive.Location = new System.Drawing.Point(30, 166);
            this.lblAlarmWhileActive.Name = "lblAlarmWhileActive";
            this.lblAlarmWhileActive.Size = new System.Drawing.Size(97, 13);
            this.lblAlarmWhileActive.TabIndex = 22;
            this.lblAlarmWhileActive.Text = "While alarm active ";
            // 
            // lblAlarmPulsed
            // 
            this.lblAlarmPulsed.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblAlarmPulsed.AutoSize = true;
            this.lblAlarmPulsed.Location = new System.Drawing.Point(30, 143);
            this.lblAlarmPulsed.Name = "lblAlarmPulsed";
            this.lblAlarmPulsed.Size = new System.Drawing.Size(39, 13);
            this.lblAlarmPulsed.TabIndex = 21;
            this.lblAlarmPulsed.Text = "Pulsed";
            // 
            // rbAlarmLatched
            // 
            this.rbAlarmLatched.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.rbAlarmLatched.AutoSize = true;
            this.rbAlarmLatched.Location = new System.Drawing.Point(10, 189);
            this.rbAlarmLatched.Name = "rbAlarmLatched";
            this.rbAlarmLatched.Size = new System.Drawing.Size(14, 13);
            this.rbAlarmLatched.TabIndex = 18;
            this.rbAlarmLatched.TabStop = true;
            this.rbAlarmLatched.UseVisualStyleBackColor = true;
            this.rbAlarmLatched.Click += new System.EventHandler(this.rbAlarmLatched_Click);
            // 
            // rbAlarmWhileActive
            // 
            this.rbAlarmWhileActive.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.rbAlarmWhileActive.AutoSize = true;
            this.rbAlarmWhileActive.Location = new System.Drawing.Point(10, 166);
            this.rbAlarmWhileActive.Name = "rbAlarmWhileActive";
            this.rbAlarmWhileActive.Size = new System.Drawing.Size(14, 13);
            this.rbAlarmWhileActive.TabIndex = 18;
            this.rbAlarmWhileActive.TabStop = true;
            this.rbAlarmWhileActive.UseVisualStyleBackColor = true;
            this.rbAlarmWhileActive.Click += new System.EventHandler(this.rbAlarmWhileActive_Click);
            // 
            // rbAlarmPulsed
            // 
            this.rbAlarmPulsed.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.rbAlarmPulsed.AutoSize = true;
            this.rbAlarmPulsed.Location = new System.Drawing.Point(10, 143);
            this.rbAlarmPulsed.Name = "rbAlarmPulsed";
            this.rbAlarmPulsed.Size = new System.Drawing.Size(14, 13);
            this.rbAlarmPulsed.TabIndex = 18;
            this.rbAlarmPulsed.TabStop = true;
            this.rbAlarmPulsed.UseVisualStyleBackColor = true;
            this.rbAlarmPulsed.Click += new System.EventHandler(this.rbAlarmPulsed_Click);
            // 
            // lblAvailableAlarms
            // 
            this.lblAvailableAlarms.AutoSize = true;
            this.lblAvailableAlarms.Location = new System.Drawing.Point(253, 6);
            this.lblAvailableAlarms.Name = "lblAvailableAlarms";
            this.lblAvailableAlarms.Size = new System.Drawing.Size(50, 13);
            this.lblAvailableAlarms.TabIndex = 15;
            this.lblAvailableAlarms.Text = "Available";
            // 
            // lbAvailableAlarms
            // 
            this.lbAvailableAlarms.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.lbAvailableAlarms.FormattingEnabled = true;
            this.lbAvailableAlarms.Location = new System.Drawing.Point(253, 22);
            this.lbAvailableAlarms.Name = "lbAvailableAlarms";
            // MultiExtended allows selecting several alarms with Shift and Ctrl, which the add and
            // remove handlers loop over.
            this.lbAvailableAlarms.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbAvailableAlarms.Size = new System.Drawing.Size(359, 173);
            this.lbAvailableAlarms.TabIndex = 14;
            // 
            // btnRemoveAllAlarms
            // 
            this.btnRemoveAllAlarms.Location = new System.Drawing.Point(208, 142);
            this.btnRemoveAllAlarms.Name = "btnRemoveAllAlarms";
            this.btnRemoveAllAlarms.Size = new System.Drawing.Size(29, 23);
            this.btnRemoveAllAlarms.TabIndex = 13;
            // The alarm close-on list is on the left and the available list on the right, so ">>"
            // moves everything out of use and "<<" moves everything into use.
            this.btnRemoveAllAlarms.Text = ">>";
            this.btnRemoveAllAlarms.UseVisualStyleBackColor = true;
            this.btnRemoveAllAlarms.Click += new System.EventHandler(this.btnRemoveAllAlarms_Click);
            // 
            // btnAddAllAlarms
            // 
            this.btnAddAllAlarms.Location = new System.Drawing.Point(208, 102);
            this.btnAddAllAlarms.Name = "btnAddAllAlarms";
            this.btnAddAllAlarms.Size = new System.Drawing.Size(29, 23);
            this.btnAddAllAlarms.TabIndex = 12;
            this.btnAddAllAlarms.Text = "<<";
            this.btnAddAllAlarms.UseVisualStyleBackColor = true;
            this.btnAddAllAlarms.Click += new System.EventHandler(this.btnAddAllAlarms_Click);
            // 
            // btnRemoveAlarm
            // 
            this.btnRemoveAlarm.Location = new System.Drawing.Point(208, 62);
            this.btnRemoveAlarm.Name = "btnRemoveAlarm";
            this.btnRemoveAlarm.Size = new System.Drawing.Size(29, 23);
            this.btnRemoveAlarm.TabIndex = 11;
            this.btnRemoveAlarm.Text = ">";
            this.btnRemoveAlarm.UseVisualStyleBackColor = true;
            this.btnRemoveAlarm.Click += new System.EventHandler(this.btnRemoveAlarm_Click);
            // 
            // btnAddAlarm
            // 
            this.btnAddAlarm.Location = new System.Drawing.Point(208, 22);
            this.btnAddAlarm.Name = "btnAddAlarm";
            this.btnAddAlarm.Size = new System.Drawing.Size(29, 23);
            this.btnAddAlarm.TabIndex = 10;
            this.btnAddAlarm.Text = "<";
            this.btnAddAlarm.UseVisualStyleBackColor = true;
            this.btnAddAlarm.Click += new System.EventHandler(this.btnAddAlarm_Click);
            // 
            // lbMeterAlarmCloseOn
            // 
            this.lbMeterAlarmCloseOn.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left);
            this.lbMeterAlarmCloseOn.FormattingEnabled = true;
            this.lbMeterAlarmCloseOn.Location = new System.Drawing.Point(10, 45);
            this.lbMeterAlarmCloseOn.Name = "lbMeterAlarmCloseOn";
            this.lbMeterAlarmCloseOn.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbMeterAlarmCloseOn.Size = new System.Drawing.Size(186, 82);
            this.lbMeterAlarmCloseOn.TabIndex = 9;
            // 
            // lblMeterAlarmCloseOn
            // 
            this.lblMeterAlarmCloseOn.AutoSize = true;
            this.lblMeterAlarmCloseOn.Location = new System.Drawing.Point(7, 3);
            this.lblMeterAlarmCloseOn.Name = "lblMeterAlarmCloseOn";
            this.lblMeterAlarmCloseOn.Size = new System.Drawing.Size(83, 13);
            this.lblMeterAlarmCloseOn.TabIndex = 8;
            this.lblMeterAlarmCloseOn.Text = "Close On These";
            // 
            // pnlLEDTracking
            // 
            this.pnlLEDTracking.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.pnlLEDTracking.Controls.Add(this.nudLEDTrackingPulseWidth);
            this.pnlLEDTracking.Controls.Add(this.lblLEDTrackingPulseWidth);
            this.pnlLEDTracking.Controls.Add(this.lblLEDTrackingSource);
            this.pnlLEDTracking.Controls.Add(this.cbLEDTrackingSource);
            // Every mode panel uses this same location and size within cgbRelay; only the Visible
            // flags set in the Display methods keep them from showing over each other.
            this.pnlLEDTracking.Location = new System.Drawing.Point(2, 174);
            this.pnlLEDTracking.Name = "pnlLEDTracking";
            this.pnlLEDTracking.Size = new System.Drawing.Size(618, 215);
            this.pnlLEDTracking.TabIndex = 14;
            // 
            // nudLEDTrackingPulseWidth
            // 
            this.nudLEDTrackingPulseWidth.Increment = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // The LED pulse width runs from 8 to 80 in steps of 8, and starts at 8 until a relay
            // is displayed.
            this.nudLEDTrackingPulseWidth.Location = new System.Drawing.Point(118, 31);
            this.nudLEDTrackingPulseWidth.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudLEDTrackingPulseWidth.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudLEDTrackingPulseWidth.Name = "nudLEDTrackingPulseWidth";
            this.nudLEDTrackingPulseWidth.Size = new System.Drawing.Size(171, 20);
            this.nudLEDTrackingPulseWidth.TabIndex = 3;
            this.nudLEDTrackingPulseWidth.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudLEDTrackingPulseWidth.ValueChanged += new System.EventHandler(this.nudLEDTrackingPulseWidth_ValueChanged);
            // 
            // lblLEDTrackingPulseWidth
            // 
            this.lblLEDTrackingPulseWidth.AutoSize = true;
            this.lblLEDTrackingPulseWidth.Location = new System.Drawing.Point(7, 33);
            this.lblLEDTrackingPulseWidth.Name = "lblLEDTrackingPulseWidth";
            this.lblLEDTrackingPulseWidth.Size = new System.Drawing.Size(86, 13);
            this.lblLEDTrackingPulseWidth.TabIndex = 2;
            this.lblLEDTrackingPulseWidth.Text = "Pulse Width (ms)";
            // 
            // lblLEDTrackingSource
            // 
            this.lblLEDTrackingSource.AutoSize = true;
            this.lblLEDTrackingSource.Location = new System.Drawing.Point(7, 6);
            this.lblLEDTrackingSource.Name = "lblLEDTrackingSource";
            this.lblLEDTrackingSource.Size = new System.Drawing.Size(85, 13);
            this.lblLEDTrackingSource.TabIndex = 0;
            this.lblLEDTrackingSource.Text = "Function Source";
            // 
            // cbLEDTrackingSource
            // 
            this.cbLEDTrackingSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLEDTrackingSource.FormattingEnabled = true;
            this.cbLEDTrackingSource.Location = new System.Drawing.Point(118, 3);
            this.cbLEDTrackingSource.Name = "cbLEDTrackingSource";
            this.cbLEDTrackingSource.ReadOnly = false;
            this.cbLEDTrackingSource.Size = new System.Drawing.Size(171, 21);
            this.cbLEDTrackingSource.TabIndex = 1;
            this.cbLEDTrackingSource.SelectedIndexChanged += new System.EventHandler(this.cbLEDTrackingSource_SelectedIndexChanged);
            // 
            // pnlRelayRetransmitA1700
            // 
            this.pnlRelayRetransmitA1700.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.pnlRelayRetransmitA1700.Controls.Add(this.nudPulseWidthA1700);
            this.pnlRelayRetransmitA1700.Controls.Add(this.nudPulseValueA1700);
            this.pnlRelayRetransmitA1700.Controls.Add(this.lblRetransmitPulseWidthA1700);
            this.pnlRelayRetransmitA1700.Controls.Add(this.lblPulseValueA1700);
            this.pnlRelayRetransmitA1700.Controls.Add(this.lblRetransmitSourceA1700);
            this.pnlRelayRetransmitA1700.Controls.Add(this.cbRetransmitSourceA1700);
            this.pnlRelayRetransmitA1700.Location = new System.Drawing.Point (2, 174);
            this.pnlRelayRetransmitA1700.Name = "pnlRelayRetransmitA1700";
            this.pnlRelayRetransmitA1700.Size = new System.Drawing.Size (618, 215);
            this.pnlRelayRetransmitA1700.TabIndex = 15;
            // 
            // nudPulseWidthA1700
            // 
            this.nudPulseWidthA1700.Increment = new decimal(new int[] {8,0,0,0});
            // The retransmit pulse width steps by 8 up to 32760, with the default minimum of 0.
            this.nudPulseWidthA1700.Location = new System.Drawing.Point(118, 58);
            this.nudPulseWidthA1700.Maximum = new decimal(new int[] {32760,0,0,0});
            this.nudPulseWidthA1700.Name = "nudPulseWidthA1700";
            this.nudPulseWidthA1700.Size = new System.Drawing.Size(171, 20);
            this.nudPulseWidthA1700.TabIndex = 5;
            // Designer default only; DisplayA1700Relay overwrites it with the relay's PulseWidth
            // in retransmit mode.
            this.nudPulseWidthA1700.Value = new decimal(new int[] {80,0,0,0});
            this.nudPulseWidthA1700.ValueChanged += new System.EventHandler(this.nudPulseWidthA1700_ValueChanged);
            // 
            // nudPulseValueA1700
            // 
            this.nudPulseValueA1700.DecimalPlaces = 2;
            // The control shows two decimal places, which matches the Math.Round(…, 2) used when
            // loading and storing the pulse value.
            this.nudPulseValueA1700.Increment = new decimal(new int[] {1,0,0,131072});
            this.nudPulseValueA1700.Location = new System.Drawing.Point(118, 31);
            this.nudPulseValueA1700.Maximum = new decimal(new int[] {1316134911,2328,0,0});
            this.nudPulseValueA1700.Name = "nudPulseValueA1700";
            this.nudPulseValueA1700.Size = new System.Drawing.Size(171, 20);
            this.nudPulseValueA1700.TabIndex = 3;
            this.nudPulseValueA1700.ValueChanged += new System.EventHandler(this.nudPulseValueA1700_ValueChanged);
            // 
            // lblRetransmitPulseWidthA1700
            // 
            this.lblRetransmitPulseWidthA1700.AutoSize = true;
            this.lblRetransmitPulseWidthA1700.Location = new System.Drawing.Point(7, 60);
            this.lblRetransmitPulseWidthA1700.Name = "lblRetransmitPulseWidthA1700";
            this.lblRetransmitPulseWidthA1700.Size = new System.Drawing.Size(86, 13);
            this.lblRetransmitPulseWidthA1700.TabIndex = 4;
            this.lblRetransmitPulseWidthA1700.Text = "Pulse Width (ms)";
            // 
            // lblPulseValueA1700
            // 
            this.lblPulseValueA1700.AutoSize = true;
            this.lblPulseValueA1700.Location = new System.Drawing.Point (7, 33);
            this.lblPulseValueA1700.Name = "lblPulseValueA1700";
            this.lblPulseValueA1700.Size = new System.Drawing.Size (62, 13);
            this.lblPulseValueA1700.TabIndex = 2;
            this.lblPulseValueA1700.Text = "Pulse Level";
            // 
            // lblRetransmitSourceA1700
            // 
            this.lblRetransmitSourceA1700.AutoSize = true;
            this.lblRetransmitSourceA1700.Location = new System.Drawing.Point (7, 6);
            this.lblRetransmitSourceA1700.Name = "lblRetransmitSourceA1700";
            this.lblRetransmitSourceA1700.Size = new System.Drawing.Size (85, 13);
            this.lblRetransmitSourceA1700.TabIndex = 0;
            this.lblRetransmitSourceA1700.Text = "Function Source";
            // 
            // cbRetransmitSourceA1700
            // 
            this.cbRetransmitSourceA1700.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRetransmitSourceA1700.FormattingEnabled = true;
            this.cbRetransmitSourceA1700.Location = new System.Drawing.Point (118, 3);
            this.cbRetransmitSourceA1700.Name = "cbRetransmitSourceA1700";
            this.cbRetransmitSourceA1700.ReadOnly = false;
            this.cbRetransmitSourceA1700.Size = new System.Drawing.Size (171, 21);
            this.cbRetransmitSourceA1700.TabIndex = 1;
            this.cbRetransmitSourceA1700.SelectedIndexChanged += new System.EventHandler(this.cbRetransmitSourceA1700_SelectedIndexChanged);
            // 
            // pnlRelayRetransmitA1120AMI
            // 
            this.pnlRelayRetransmitA1120AMI.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.pnlRelayRetransmitA1120AMI.Controls.Add (this.lblPulseWidthA1120AMI);
            this.pnlRelayRetransmitA1120AMI.Controls.Add(this.cbPulseWidthA1120AMI);
            this.pnlRelayRetransmitA1120AMI.Controls.Add (this.lblPulseValueA1120AMI);
            this.pnlRelayRetransmitA1120AMI.Controls.Add(this.cbPulseValueA1120AMI);
            this.pnlRelayRetransmitA1120AMI.Controls.Add (this.lblRetransmitSourceA1120AMI);
            this.pnlRelayRetransmitA1120AMI.Controls.Add (this.cbRetransmitSourceA1120AMI);
            this.pnlRelayRetransmitA1120AMI.Location = new System.Drawing.Point (2, 174);
            this.pnlRelayRetransmitA1120AMI.Name = "pnlRelayRetransmitA1120AMI";
            this.pnlRelayRetransmitA1120AMI.Size = new System.Drawing.Size (618, 215);
            this.pnlRelayRetransmitA1120AMI.TabIndex = 4;
            // 
            // lblPulseWidthA1120AMI
            // 
            this.lblPulseWidthA1120AMI.AutoSize = true;
            this.lblPulseWidthA1120AMI.Location = new System.Drawing.Point (7, 60);
            this.lblPulseWidthA1120AMI.Name = "lblPulseWidthA1120AMI";
            this.lblPulseWidthA1120AMI.Size = new System.Drawing.Size (86, 13);
            this.lblPulseWidthA1120AMI.TabIndex = 4;
            this.lblPulseWidthA1120AMI.Text = "Pulse Width (ms)";
            // 
            // cbPulseWidthA1120AMI
            // 
            this.cbPulseWidthA1120AMI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPulseWidthA1120AMI.FormattingEnabled = true;
            this.cbPulseWidthA1120AMI.Location = new System.Drawing.Point (118, 57);
            this.cbPulseWidthA1120AMI.Name = "cbPulseWidthA1120AMI";
            this.cbPulseWidthA1120AMI.ReadOnly = false;
            this.cbPulseWidthA1120AMI.Size = new System.Drawing.Size (171, 21);
            this.cbPulseWidthA1120AMI.TabIndex = 5;
            this.cbPulseWidthA1120AMI.SelectedIndexChanged += new System.EventHandler (this.cbPulseWidthA1120AMI_SelectedIndexChanged);
            // 
            // lblPulseValueA1120AMI
            // 
            this.lblPulseValueA1120AMI.AutoSize = true;
            this.lblPulseValueA1120AMI.Location = new System.Drawing.Point (7, 33);
            this.lblPulseValueA1120AMI.Name = "lblPulseValueA1120AMI";
            this.lblPulseValueA1120AMI.Size = new System.Drawing.Size (62, 13);
            this.lblPulseValueA1120AMI.TabIndex = 2;
            this.lblPulseValueA1120AMI.Text = "Pulse Level";
            // 
            // cbPulseValueA1120AMI
            // 
            this.cbPulseValueA1120AMI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPulseValueA1120AMI.FormattingEnabled = true;
            this.cbPulseValueA1120AMI.Location = new System.Drawing.Point (118, 30);
            this.cbPulseValueA1120AMI.Name = "cbPulseValueA1120AMI";
            this.cbPulseValueA1120AMI.ReadOnly = false;
            this.cbPulseValueA1120AMI.Size = new System.Drawing.Size (171, 21);
            this.cbPulseValueA1120AMI.TabIndex = 3;
            this.cbPulseValueA1120AMI.SelectedIndexChanged += new System.EventHandler (this.cbPulseValueA1120AMI_SelectedIndexChanged);
            // 
            // lblRetransmitSourceA1120AMI
            // 
            this.lblRetransmitSourceA1120AMI.AutoSize = true;
            this.lblRetransmitSourceA1120AMI.Location = new System.Drawing.Point (7, 6);
            this.lblRetransmitSourceA1120AMI.Name = "lblRetransmitSourceA1120AMI";
            this.lblRetransmitSourceA1120AMI.Size = new System.Drawing.Size (85, 13);
            this.lblRetransmitSourceA1120AMI.TabIndex = 0;
            this.lblRetransmitSourceA1120AMI.Text = "Function Source";
            // 
            // cbRetransmitSourceA1120AMI
            // 
            this.cbRetransmitSourceA1120AMI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRetransmitSourceA1120AMI.FormattingEnabled = true;
            this.cbRetransmitSourceA1120AMI.Location = new System.Drawing.Point (118, 3);
            this.cbRetransmitSourceA1120AMI.Name = "cbRetransmitSourceA1120AMI";
            this.cbRetransmitSourceA1120AMI.ReadOnly = false;
            this.cbRetransmitSourceA1120AMI.Size = new System.Drawing.Size (171, 21);
            this.cbRetransmitSourceA1120AMI.TabIndex = 1;
            this.cbRetransmitSourceA1120AMI.SelectedIndexChanged += new System.EventHandler (this.cbRetransmitSourceA1120AMI_SelectedIndexChanged);
            // 
            // pnlRelayDemandAlarmA1700
            // 
            this.pnlRelayDemandAlarmA1700.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.nudDemandPulseWidthA1700);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.nudDemandLevelA1700);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.lblDemand90);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.cbDemand90);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.lblPulseWidthA1700);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.lblDemandLevelA1700);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.lblDemandAlarmSourceA1700);
            this.pnlRelayDemandAlarmA1700.Controls.Add(this.cbDemandAlarmSourceA1700);
            this.pnlRelayDemandAlarmA1700.Location = new System.Drawing.Point(2, 174);
            this.pnlRelayDemandAlarmA1700.Name = "pnlRelayDemandAlarmA1700";
            this.pnlRelayDemandAlarmA1700.Size = new System.Drawing.Size(618, 215);
            this.pnlRelayDemandAlarmA1700.TabIndex = 0;
            // 
            // nudDemandPulseWidthA1700
            // 
            this.nudDemandPulseWidthA1700.Increment = new decimal(new int[] { 8, 0, 0, 0 });
            // Steps by 8 up to 32760 like the retransmit width. DisplayA1700Relay sets its
            // ReadOnly flag from the 90% pulse check box.
            this.nudDemandPulseWidthA1700.Location = new System.Drawing.Point(118, 78);
            this.nudDemandPulseWidthA1700.Maximum = new decimal(new int[] { 32760, 0, 0, 0 });
            this.nudDemandPulseWidthA1700.Name = "nudDemandPulseWidthA1700";
            this.nudDemandPulseWidthA1700.Size = new System.Drawing.Size(171, 20);
            this.nudDemandPulseWidthA1700.TabIndex = 7;
            this.nudDemandPulseWidthA1700.ValueChanged += new System.EventHandler(this.nudDemandPulseWidthA1700_ValueChanged);
            // 
            // nudDemandLevelA1700
            // 
            this.nudDemandLevelA1700.Location = new System.Drawing.Point(118, 31);
            // No DecimalPlaces is set, so the demand level takes whole numbers, matching the
            // (long) cast in DisplayA1700Relay.
            this.nudDemandLevelA1700.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.nudDemandLevelA1700.Name = "nudDemandLevelA1700";
            this.nudDemandLevelA1700.Size = new System.Drawing.Size(171, 20);
            this.nudDemandLevelA1700.TabIndex = 3;
            this.nudDemandLevelA1700.ValueChanged += new System.EventHandler(this.nudDemandLevelA1700_ValueChanged);
            // 
            // lblDemand90
            // 
            this.lblDemand90.Location = new System.Drawing.Point(8, 48);
            this.lblDemand90.Name = "lblDemand90";
            this.lblDemand90.Size = new System.Drawing.Size(104, 30);
            this.lblDemand90.TabIndex = 5;
            this.lblDemand90.Text = "Enable Pulse at 90%";
            this.lblDemand90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDemand90
            // 
            this.cbDemand90.AutoSize = true;
            this.cbDemand90.Location = new System.Drawing.Point(118, 57);
            this.cbDemand90.Name = "cbDemand90";
            this.cbDemand90.ReadOnly = false;
            this.cbDemand90.Size = new System.Drawing.Size(15, 14);
            this.cbDemand90.TabIndex = 4;
            this.cbDemand90.UseVisualStyleBackColor = true;
            this.cbDemand90.CheckedChanged += new System.EventHandler(this.cbDemand90_CheckedChanged);
            // 
            // lblPulseWidthA1700
            // 
            this.lblPulseWidthA1700.AutoSize = true;
            this.lblPulseWidthA1700.Location = new System.Drawing.Point(7, 80);
            this.lblPulseWidthA1700.Name = "lblPulseWidthA1700";
            this.lblPulseWidthA1700.Size = new System.Drawing.Size(86, 13);
            this.lblPulseWidthA1700.TabIndex = 6;
            this.lblPulseWidthA1700.Text = "Pulse Width (ms)";
            // 
            // lblDemandLevelA1700
            // 
            this.lblDemandLevelA1700.Location = new System.Drawing.Point(2, 32);
            this.lblDemandLevelA1700.Name = "lblDemandLevelA1700";
            this.lblDemandLevelA1700.Size = new System.Drawing.Size(110, 15);
            this.lblDemandLevelA1700.TabIndex = 2;
            this.lblDemandLevelA1700.Text = "Demand Alarm Level";
            this.lblDemandLevelA1700.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDemandAlarmSourceA1700
            // 
            this.lblDemandAlarmSourceA1700.AutoSize = true;
            this.lblDemandAlarmSourceA1700.Location = new System.Drawing.Point(7, 6);
            this.lblDemandAlarmSourceA1700.Name = "lblDemandAlarmSourceA1700";
            this.lblDemandAlarmSourceA1700.Size = new System.Drawing.Size(85, 13);
            this.lblDemandAlarmSourceA1700.TabIndex = 0;
            this.lblDemandAlarmSourceA1700.Text = "Function Source";
            // 
            // cbDemandAlarmSourceA1700
            // 
            this.cbDemandAlarmSourceA1700.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDemandAlarmSourceA1700.FormattingEnabled = true;
            this.cbDemandAlarmSourceA1700.Location = new System.Drawing.Point(118, 3);
            this.cbDemandAlarmSourceA1700.Name = "cbDemandAlarmSourceA1700";
            this.cbDemandAlarmSourceA1700.ReadOnly = false;
            this.cbDemandAlarmSourceA1700.Size = new System.Drawing.Size(171, 21);
            this.cbDemandAlarmSourceA1700.TabIndex = 1;
            this.cbDemandAlarmSourceA1700.SelectedIndexChanged += new System.EventHandler(this.cbDemandAlarmSourceA1700_SelectedIndexChanged);
            // 
            // pnlRelayRate
            // 
            this.pnlRelayRate.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.pnlRelayRate.Controls.Add (this.lblAvailableRates);
            this.pnlRelayRate.Controls.Add (this.lbAvailableRates);
            this.pnlRelayRate.Controls.Add (this.btnRemoveAllRates);
            this.pnlRelayRate.Controls.Add (this.btnAddAllRates);
            this.pnlRelayRate.Controls.Add (this.btnRemoveRate);
            this.pnlRelayRate.Controls.Add (this.btnAddRate);
            this.pnlRelayRate.Controls.Add (this.lbCloseOn);
            this.pnlRelayRate.Controls.Add (this.lblCloseOn);
            this.pnlRelayRate.Location = new System.Drawing.Point (2, 174);
            this.pnlRelayRate.Name = "pnlRelayRate";
            this.pnlRelayRate.Size = new System.Drawing.Size (618, 215);
            this.pnlRelayRate.TabIndex = 5;
            // 
            // lblAvailableRates
            // 
            this.lblAvailableRates.AutoSize = true;
            this.lblAvailableRates.Location = new System.Drawing.Point (253, 6);
            this.lblAvailableRates.Name = "lblAvailableRates";
            this.lblAvailableRates.Size = new System.Drawing.Size (50, 13);
            this.lblAvailableRates.TabIndex = 7;
            this.lblAvailableRates.Text = "Available";
            // 
            // lbAvailableRates
            // 
            this.lbAvailableRates.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left);
            this.lbAvailableRates.FormattingEnabled = true;
            this.lbAvailableRates.Location = new System.Drawing.Point (253, 22);
            this.lbAvailableRates.Name = "lbAvailableRates";
            // Several rates can be selected at once; lbAvailableRates_SelectedIndexChanged
            // refreshes the button states on each change.
            this.lbAvailableRates.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbAvailableRates.Size = new System.Drawing.Size (186, 173);
            this.lbAvailableRates.TabIndex = 6;
            this.lbAvailableRates.SelectedIndexChanged += new System.EventHandler (this.lbAvailableRates_SelectedIndexChanged);
            // 
            // btnRemoveAllRates
            // 
            this.btnRemoveAllRates.Location = new System.Drawing.Point (208, 142);
            this.btnRemoveAllRates.Name = "btnRemoveAllRates";
            this.btnRemoveAllRates.Size = new System.Drawing.Size (29, 23);
            this.btnRemoveAllRates.TabIndex = 5;
            this.btnRemoveAllRates.Text = ">>";
            this.btnRemoveAllRates.UseVisualStyleBackColor = true;
            this.btnRemoveAllRates.Click += new System.EventHandler (this.btnRemoveAllRates_Click);
            // 
            // btnAddAllRates
            // 
            this.btnAddAllRates.Location = new System.Drawing.Point (208, 102);
            this.btnAddAllRates.Name = "btnAddAllRates";
            this.btnAddAllRates.Size = new System.Drawing.Size (29, 23);
            this.btnAddAllRates.TabIndex = 4;
            this.btnAddAllRates.Text = "<<";
            this.btnAddAllRates.UseVisualStyleBackColor = true;
            this.btnAddAllRates.Click += new System.EventHandler (this.btnAddAllRates_Click);
            // 
            // btnRemoveRate
            // 
            this.btnRemoveRate.Location = new System.Drawing.Point (208, 62);
            this.btnRemoveRate.Name = "btnRemoveRate";
            this.btnRemoveRate.Size = new System.Drawing.Size (29, 23);
            this.btnRemoveRate.TabIndex = 3;
            this.btnRemoveRate.Text = ">";
            this.btnRemoveRate.UseVisualStyleBackColor = true;
            this.btnRemoveRate.Click += new System.EventHandler (this.btnRemoveRate_Click);
            // 
            // btnAddRate
            // 
            this.btnAddRate.Location = new System.Drawing.Point (208, 22);
            this.btnAddRate.Name = "btnAddRate";
            this.btnAddRate.Size = new System.Drawing.Size (29, 23);
            this.btnAddRate.TabIndex = 2;
            // "<" moves the selected available rates into the close-on list on the left; ">" moves
            // selected close-on rates back out.
            this.btnAddRate.Text = "<";
            this.btnAddRate.UseVisualStyleBackColor = true;
            this.btnAddRate.Click += new System.EventHandler (this.btnAddRate_Click);
            // 
            // lbCloseOn
            // 
            this.lbCloseOn.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left);
            this.lbCloseOn.FormattingEnabled = true;
            // The close-on list sits on the left and the available list starts at x 253, with the
            // four move buttons between them.
            this.lbCloseOn.Location = new System.Drawing.Point (7, 22);
            this.lbCloseOn.Name = "lbCloseOn";
            this.lbCloseOn.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbCloseOn.Size = new System.Drawing.Size (186, 173);
            this.lbCloseOn.TabIndex = 1;
            this.lbCloseOn.SelectedIndexChanged += new System.EventHandler (this.lbCloseOn_SelectedIndexChanged);
            // 
            // lblCloseOn
            // 
            this.lblCloseOn.AutoSize = true;
            this.lblCloseOn.Location = new System.Drawing.Point (7, 6);
            this.lblCloseOn.Name = "lblCloseOn";
            this.lblCloseOn.Size = new System.Drawing.Size (83, 13);
            this.lblCloseOn.TabIndex = 0;
            this.lblCloseOn.Text = "Close On These";
            // 
            // pnlRelay
            // 
            this.pnlRelay.Controls.Add (this.cgbRelay);
            // Fill docking gives pnlRelay all the space not taken by pnlResetLatch, which is
            // docked to the bottom.
            this.pnlRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRelay.Location = new System.Drawing.Point (4, 4);
            this.pnlRelay.Name = "pnlRelay";
            this.pnlRelay.Padding = new System.Windows.Forms.Padding (4);
            this.pnlRelay.Size = new System.Drawing.Size (632, 400);
            this.pnlRelay.TabIndex = 0;
            // 
            // pnlResetLatch
            // 
            this.pnlResetLatch.Controls.Add (this.cgbResetLatch);
            // Docked to the bottom with a fixed height of 59, so only the relay panel above
            // changes size when the editor is resized.
            this.pnlResetLatch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlResetLatch.Location = new System.Drawing.Point (4, 404);
            this.pnlResetLatch.Name = "pnlResetLatch";
            this.pnlResetLatch.Padding = new System.Windows.Forms.Padding (4);
            this.pnlResetLatch.Size = new System.Drawing.Size (632, 59);
            this.pnlResetLatch.TabIndex = 1;
            // 
            // cgbResetLatch
            // 
            this.cgbResetLatch.Checked = false;
            this.cgbResetLatch.CheckEnabled = true;
            this.cgbResetLatch.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbResetLatch.CheckVisible = true;
            this.cgbResetLatch.Controls.Add (this.lblResetLatch);
            this.cgbResetLatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbResetLatch.Location = new System.Drawing.Point (4, 4);
            this.cgbResetLatch.Name = "cgbResetLatch";
            this.cgbResetLatch.Size = new System.Drawing.Size (624, 51);
            this.cgbResetLatch.TabIndex = 0;
            this.cgbResetLatch.TabStop = false;
            this.cgbResetLatch.Text = "      Latched Relays";
            this.cgbResetLatch.CheckedChanged += new System.EventHandler (this.cgbResetLatch_CheckedChanged);
            // 
            // lblResetLatch
            // 
            this.lblResetLatch.AutoSize = true;
            this.lblResetLatch.Location = new System.Drawing.Point (10, 28);
            this.lblResetLatch.Name = "lblResetLatch";
            this.lblResetLatch.Size = new System.Drawing.Size (112, 13);
            this.lblResetLatch.TabIndex = 1;
            this.lblResetLatch.Text = "Reset Latched Relays";
            // 
            // ECRelaySetupEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.Controls.Add (this.pnlRelay);
            this.Controls.Add (this.pnlResetLatch);
            // Table-of-contents help for the editor as a whole; the Load handler adds a topic for
            // pnlRelay when a keyword is found.
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECRelaySetupEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(640, 558);
            this.Load += new System.EventHandler(this.ECRelaySetupEditor_Load);
            // The two calls leave pnlRelay at child index 0 and pnlResetLatch at 1. WinForms docks
            // from the highest index down, so the bottom panel takes its strip first and the fill
            // panel gets the rest.
            this.Controls.SetChildIndex (this.pnlResetLatch, 0);
            this.Controls.SetChildIndex (this.pnlRelay, 0);
            // Each container resumes layout only after all its children and sizes are set, and the
            // numeric controls end initialization, which checks their values against their ranges.
            this.cgbRelay.ResumeLayout (false);
            this.cgbRelay.PerformLayout ();
            this.pnlRelayMeterAlarmA1700.ResumeLayout(false);
            this.pnlRelayMeterAlarmA1700.PerformLayout();
            this.pnlRelayMeterAlarmA1700OpenClose.ResumeLayout(false);
            this.pnlRelayMeterAlarmA1700OpenClose.PerformLayout();
            this.pnlLEDTracking.ResumeLayout(false);
            this.pnlLEDTracking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLEDTrackingPulseWidth)).EndInit();
            this.pnlRelayRetransmitA1700.ResumeLayout(false);
            this.pnlRelayRetransmitA1700.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidthA1700)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseValueA1700)).EndInit();
            this.pnlRelayRetransmitA1120AMI.ResumeLayout (false);
            this.pnlRelayRetransmitA1120AMI.PerformLayout ();
            this.pnlRelayDemandAlarmA1700.ResumeLayout(false);
            this.pnlRelayDemandAlarmA1700.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemandPulseWidthA1700)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemandLevelA1700)).EndInit();
            this.pnlRelayRate.ResumeLayout (false);
            this.pnlRelayRate.PerformLayout ();
            this.pnlRelay.ResumeLayout (false);
            this.pnlResetLatch.ResumeLayout (false);
            this.cgbResetLatch.ResumeLayout (false);
            this.cgbResetLatch.PerformLayout ();
            this.ResumeLayout (false);
            this.PerformLayout ();
        }
        #endregion

        #region Windows Form Designer Fields
        /// <summary>
        /// Container for the components that take it in their constructor; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbRelay;
        private System.Windows.Forms.Panel pnlRelay;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbRelayFunction;
        private System.Windows.Forms.ListBox lbRelay;
        private System.Windows.Forms.Label lblRelayFunction;
        private System.Windows.Forms.Panel pnlRelayRate;
        private System.Windows.Forms.Label lblAvailableRates;
        private System.Windows.Forms.ListBox lbAvailableRates;
        private System.Windows.Forms.Button btnRemoveAllRates;
        private System.Windows.Forms.Button btnAddAllRates;
        private System.Windows.Forms.Button btnRemoveRate;
        private System.Windows.Forms.Button btnAddRate;
        private System.Windows.Forms.ListBox lbCloseOn;
        private System.Windows.Forms.Label lblCloseOn;
        private System.Windows.Forms.Panel pnlRelayRetransmitA1120AMI;
        private System.Windows.Forms.Label lblPulseWidthA1120AMI;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbPulseWidthA1120AMI;
        private System.Windows.Forms.Label lblPulseValueA1120AMI;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbPulseValueA1120AMI;
        private System.Windows.Forms.Label lblRetransmitSourceA1120AMI;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbRetransmitSourceA1120AMI;
        private System.Windows.Forms.Panel pnlRelayDemandAlarmA1700;
        private System.Windows.Forms.Label lblDemand90;
        /// <summary>
        /// Check box for the 90% demand pulse; its CheckedChanged handler stores the flag only
        /// outside population.
        /// </summary>
        private TELLERA.AppFwk.ECReadOnlyCheckBox cbDemand90;
        private System.Windows.Forms.Label lblPulseWidthA1700;
        private System.Windows.Forms.Label lblDemandLevelA1700;
        private System.Windows.Forms.Label lblDemandAlarmSourceA1700;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbDemandAlarmSourceA1700;
        private System.Windows.Forms.Panel pnlRelayMeterAlarmA1700;
        private System.Windows.Forms.RadioButton rbAlarmLatched;
        private System.Windows.Forms.RadioButton rbAlarmWhileActive;
        private System.Windows.Forms.RadioButton rbAlarmPulsed;
        private System.Windows.Forms.RadioButton rbAlarmOpenOn;
        private System.Windows.Forms.RadioButton rbAlarmCloseOn;
        private System.Windows.Forms.Label lblAvailableAlarms;
        private System.Windows.Forms.ListBox lbAvailableAlarms;
        private System.Windows.Forms.Button btnRemoveAllAlarms;
        private System.Windows.Forms.Button btnAddAllAlarms;
        private System.Windows.Forms.Button btnRemoveAlarm;
        private System.Windows.Forms.Button btnAddAlarm;
        private System.Windows.Forms.ListBox lbMeterAlarmCloseOn;
        private System.Windows.Forms.Label lblMeterAlarmCloseOn;
        private System.Windows.Forms.Label lblAlarmLatched;
        private System.Windows.Forms.Label lblAlarmWhileActive;
        private System.Windows.Forms.Label lblAlarmPulsed;
        private System.Windows.Forms.Label lblAlarmOpenOn;
        private System.Windows.Forms.Label lblAlarmCloseOn;
        private System.Windows.Forms.Panel pnlRelayMeterAlarmA1700OpenClose;
        private System.Windows.Forms.Panel pnlLEDTracking;
        private System.Windows.Forms.Label lblLEDTrackingPulseWidth;
        private System.Windows.Forms.Label lblLEDTrackingSource;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbLEDTrackingSource;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudLEDTrackingPulseWidth;
        private System.Windows.Forms.Panel pnlRelayRetransmitA1700;
        /// <summary>
        /// The three retransmit and LED width controls and the demand width control share the
        /// relay's single PulseWidth field, so only the one on the visible panel matters.
        /// </summary>
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudPulseWidthA1700;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudPulseValueA1700;
        private System.Windows.Forms.Label lblRetransmitPulseWidthA1700;
        private System.Windows.Forms.Label lblPulseValueA1700;
        private System.Windows.Forms.Label lblRetransmitSourceA1700;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbRetransmitSourceA1700;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudDemandPulseWidthA1700;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudDemandLevelA1700;
        private System.Windows.Forms.Panel pnlResetLatch;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbResetLatch;
        private System.Windows.Forms.Label lblResetLatch;
        #endregion
    }
}
