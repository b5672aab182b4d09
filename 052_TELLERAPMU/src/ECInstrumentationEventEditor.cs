/*
 * Edits the instrumentation event settings held in a header set and a list of event sets, through
 * one checked group box with a list of events and a detail area below it. Loading needs a fixed
 * order: PopulateInstrumentationHeader resets the lists and captures the header,
 * PopulateInstrumentationEvent adds each event, and PopulateInstrumentationEnd selects and shows
 * the first event. FEvents, lbEvent and cbCurrentEvent are filled in the same order, so one index
 * names the same event in all three. Control handlers write edits into FCurrentEvent, the event
 * last shown by DisplayEvent, and then rebuild the list box so its entries reflect the change.
 * ApplyMode enables or disables controls from the editor's read-only state, the header check box
 * and the user's amend right.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class to display and validate the IEEE 37.118.2 Instrumentation Event Settings.
    /// </summary>
    internal class ECInstrumentationEventEditor : ECPMUEditor
    {
        #region Private members
        /// <summary>
        /// Header set captured by PopulateInstrumentationHeader; the header check box handler
        /// writes IsIncluded back through its Group. It keeps its earlier value if a later header
        /// group holds no header set.
        /// </summary>
        private ECSetInstrumentationEventsHeader FInstrumentationEventsHeader;
        /// <summary>
        /// Recreated by PopulateInstrumentationHeader and appended to by
        /// PopulateInstrumentationEvent. It is the source RefreshEventList rebuilds lbEvent from,
        /// so its order must match lbEvent and cbCurrentEvent.
        /// </summary>
        private List<ECSetInstrumentationEvent> FEvents;
        /// <summary>
        /// The event every edit handler writes into. DisplayEvent sets it to the shown event;
        /// PopulateInstrumentationEvent sets it to null and then to each event it adds.
        /// </summary>
        private ECSetInstrumentationEvent FCurrentEvent;
        #endregion

        #region Private controls
        /// <summary>
        /// Owns the framework controls built with it in InitializeComponent and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        private Panel pnlInstrumentationEventsHeader;
        /// <summary>
        /// Its Checked state mirrors the header group's IsIncluded and decides whether the detail
        /// editors can be edited, both in DisplayEvent and in ApplyMode.
        /// </summary>
        private ECCheckedGroupBox cgbInstrumentationEventsHeader;        
        private Label lblEventNumber;
        private Label lblQuantity;
        private ECReadOnlyComboBox cbCheck;
        private ECTypedTextBox txtUpperLimit;
        /// <summary>
        /// Holds 1-based group numbers, added in the same order as lbEvent items, so both share one
        /// selected index.
        /// </summary>
        private ECReadOnlyComboBox cbCurrentEvent;
        private ECReadOnlyCheckBox ckUpperLimitDisable;
        private ECReadOnlyComboBox cbQuantity;
        /// <summary>
        /// Holds the event set objects themselves and is cleared and refilled by RefreshEventList
        /// after every edit.
        /// </summary>
        private ListBox lbEvent;
        private Label lblCheck;
        private Label lblUpperLimit;
        private Label lblUpperLimitDisable;
        private ECTypedTextBox txtLowerLimit;
        private Label lblLowerLimitDisable;
        private Label lblLowerLimit;
        private ECReadOnlyCheckBox ckLowerLimitDisable;
        private Label lblSetTime;
        private ECReadOnlyNumericUpDown nudSetTime;
        private ECReadOnlyNumericUpDown nudResetTime;
        private Label lblSeconds;
        private Label lblResetTime;
        private Label lblSeconds2;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs an ECInstrumentationEventEditor on the specified <see cref="Control"/>
        /// with the specified parent.
        /// </summary>
        /// <param name="pPage">Parent <see cref="IEPage"/> of the <see cref="Control"/>.</param>
        /// <param name="pParent">Parent of editor (normally the <see cref="ECEditKontainer"/> on
        /// an <see cref="ECPMUPage"/>).</param>
        internal ECInstrumentationEventEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion

		#region Private methods

        /// <summary>
        /// Display all of the fields for the Event currently selected in the <see cref="ECInstrumentationEventEditor.lbEvent" />
        /// </summary>
        /// <param name="pEvent"> The current <see cref="ECSetInstrumentationEvent"/></param>
        private void DisplayEvent(ECSetInstrumentationEvent pEvent)
        {
            // A null event, such as an empty or missing selection, leaves every control unchanged.
            if (pEvent != null)
            {
                // Keeps the event number combo on the same position as the list selection; both
                // were filled in the same order.
                cbCurrentEvent.SelectedIndex = lbEvent.SelectedIndex;
                FCurrentEvent = pEvent;
                // Opens a refresh bracket that RefreshCompleted closes once every control below
                // has been updated.
                this.RefreshStarted();
                // The data source must be bound before SelectedValue is set, because SelectedValue
                // is matched against the bound items' Value member, which
                // PopulateInstrumentationHeader configured.
                cbQuantity.DataSource = FCurrentEvent.ValueConfigurationSelections;
                cbQuantity.SelectedValue = FCurrentEvent.InstrumentationEventValue;
                // Detail fields only apply when a quantity is chosen. For example, an event whose
                // value is LeaveAsProgrammed, or the enum's zero value, gets canRefreshed false.
                // Its check, limits and times are then neither loaded nor shown, leaving only the
                // list, the event number and the quantity.
                Boolean canRefreshed = FCurrentEvent.InstrumentationEventValue != ENQuantityValue.LeaveAsProgrammed  && FCurrentEvent.InstrumentationEventValue != 0;
                if (canRefreshed)
                {
                    cbCheck.DataSource = FCurrentEvent.CheckSelections;
                    // Each detail editor below becomes read-only whenever the header group is
                    // unchecked.
                    cbCheck.ReadOnly = !cgbInstrumentationEventsHeader.Checked;
                    cbCheck.SelectedValue = FCurrentEvent.InstrumentationEventCheck;
                    // A disabled upper border keeps its text box read-only even when the header is
                    // checked. Otherwise the header decides.
                    if (!FCurrentEvent.UpperBorderDisabled)
                    {
                        txtUpperLimit.ReadOnly = !cgbInstrumentationEventsHeader.Checked;
                        ckUpperLimitDisable.Checked = false;
                    }
                    else
                    {
                        txtUpperLimit.ReadOnly = true;
                        ckUpperLimitDisable.Checked = true;
                    }
                    // The stored upper value is shown whether or not the border is disabled.
                    txtUpperLimit.Set(FCurrentEvent.InstrumentationEventUpperBorder);
                    ckUpperLimitDisable.ReadOnly = !cgbInstrumentationEventsHeader.Checked;
                    if (!FCurrentEvent.LowerBorderDisabled)
                    {
                        txtLowerLimit.ReadOnly = !cgbInstrumentationEventsHeader.Checked;
                        txtLowerLimit.Set(FCurrentEvent.InstrumentationEventLowerBorder);
                        ckLowerLimitDisable.Checked = false;

                    }
                    else
                    {
                        txtLowerLimit.ReadOnly = true;
                        ckLowerLimitDisable.Checked = true;
                        // A disabled lower border shows "0.0" instead of the stored value; the
                        // stored value comes back when the box is unticked.
                        txtLowerLimit.Text = "0.0";
                    }
                    ckLowerLimitDisable.ReadOnly = !cgbInstrumentationEventsHeader.Checked;
                    nudSetTime.ReadOnly = !cgbInstrumentationEventsHeader.Checked;
                    // The up-down controls accept only 4 to 1016, as set in InitializeComponent. A
                    // stored time outside that range makes the Value assignment throw
                    // ArgumentOutOfRangeException.
                    nudSetTime.Value = FCurrentEvent.InstrumentationEventSetTime;
                    nudResetTime.ReadOnly = !cgbInstrumentationEventsHeader.Checked;
                    nudResetTime.Value = FCurrentEvent.InstrumentationEventResetTime;
                }

                // Visibility is set in both cases, so switching an event between a real quantity
                // and LeaveAsProgrammed shows or hides the whole detail area.
                lblCheck.Visible = canRefreshed;
                cbCheck.Visible = canRefreshed;
                lblUpperLimit.Visible = canRefreshed;
                txtUpperLimit.Visible = canRefreshed;
                ckUpperLimitDisable.Visible = canRefreshed;
                lblUpperLimitDisable.Visible = canRefreshed;
                lblLowerLimit.Visible = canRefreshed;
                txtLowerLimit.Visible = canRefreshed;
                ckLowerLimitDisable.Visible = canRefreshed;
                lblLowerLimitDisable.Visible = canRefreshed;
                lblSetTime.Visible = canRefreshed;
                nudSetTime.Visible = canRefreshed;
                lblSeconds.Visible = canRefreshed;
                lblResetTime.Visible = canRefreshed;
                nudResetTime.Visible = canRefreshed;
                lblSeconds2.Visible = canRefreshed;

                this.RefreshCompleted();
            }
        }
		#endregion

		#region Internal methods
        /// <summary>
        /// Populates the <see cref="ECInstrumentationEventEditor" /> with <see cref="ECSetInstrumentationEvent"/>
        /// </summary>
        internal void PopulateInstrumentationEnd()
        {   
            // Does nothing when no event was added. Otherwise it rebuilds the list and selects the
            // first event. DisplayEvent is called directly because the list's selection handler
            // ignores changes while IsPopulating is set.
            if (lbEvent.Items.Count > 0)
            {
                RefreshEventList();
                lbEvent.SelectedIndex = 0;
                DisplayEvent(lbEvent.SelectedItem as ECSetInstrumentationEvent);
            }
        }
        /// <summary>
        /// Populates the <see cref="ECInstrumentationEventEditor" /> with <see cref="ECGroupInstrumentationEvent"/>
        /// </summary>
        /// <param name="pGroup">An <see cref="ECGroupInstrumentationEvent" /></param>
        internal void PopulateInstrumentationEvent(ECGroupInstrumentationEvent pGroup)
        {
            // Cleared first so it stays null when the group's best set is not an event set.
            FCurrentEvent = null;
            if (pGroup.BestSet is ECSetInstrumentationEvent)
            {
                FCurrentEvent = pGroup.BestSet as ECSetInstrumentationEvent;
                // The same object goes into FEvents and lbEvent, and its number into
                // cbCurrentEvent, keeping all three index-aligned. The combo shows GroupIndex + 1,
                // so group index 0 appears as event 1.
                FEvents.Add(FCurrentEvent);
                lbEvent.Items.Add(FCurrentEvent);
                cbCurrentEvent.Items.Add(FCurrentEvent.Group.GroupIndex + 1);
            }

        }
        /// <summary>
        /// Populates the <see cref="ECInstrumentationEventEditor" /> with <see cref="ECGroupInstrumentationEventsHeader"/>
        /// </summary>
        /// <param name="pGroup">An <see cref="ECGroupInstrumentationEventsHeader" /></param>
        internal void PopulateInstrumentationHeader(ECGroupInstrumentationEventsHeader pGroup)
        {
            // Must run before any PopulateInstrumentationEvent call, because it discards the
            // previous event list. The panel stays hidden unless a header set is present and the
            // user may view event definitions.
            pnlInstrumentationEventsHeader.Visible = false;
            FEvents = new List<ECSetInstrumentationEvent>();
            lbEvent.Items.Clear();
            cbCurrentEvent.Items.Clear();
            // When pGroup is null or holds no header set, only the reset above happens and
            // FInstrumentationEventsHeader is not replaced.
            if (pGroup != null && pGroup.BestSet is ECSetInstrumentationEventsHeader)
            {
                FInstrumentationEventsHeader = pGroup.BestSet as ECSetInstrumentationEventsHeader;
                pnlInstrumentationEventsHeader.Visible = EGPMUSecurity.CanView(ENSecurityItem.InstrumentationEventDefinition);
                // Setting Checked can raise CheckedChanged; that handler does nothing while
                // IsPopulating is set.
                cgbInstrumentationEventsHeader.Checked = pGroup.IsIncluded;
                // The selection lists bound later in DisplayEvent expose Display and Value
                // members; binding them here means each bind in DisplayEvent uses these names.
                cbQuantity.DisplayMember = "Display";
                cbQuantity.ValueMember = "Value";
                cbCheck.DisplayMember = "Display";
                cbCheck.ValueMember = "Value";
                cbCurrentEvent.Items.Clear();
            }
          
        }
        #endregion
  
        #region Public overridden methods

        /// <summary>
        /// Refreshes the user interface for the current security.
        /// </summary>
        public override void ApplyMode()
        {
            // The security for this page is controlled by ENSecurityItem.InstrumentationEventDefinition.
            Boolean isAmend = EGPMUSecurity.CanAmend(ENSecurityItem.InstrumentationEventDefinition);
            // Labels and the list are disabled when the editor is read-only or the header is
            // unchecked; editing controls also need the amend right. For example, with the header
            // checked, the editor writable and no amend right, the list and labels are enabled but
            // cbQuantity, the limits and the times are not.
            SetState(cgbInstrumentationEventsHeader, IsReadOnly);
            // Only a user with the amend right can tick or untick the header group.
            cgbInstrumentationEventsHeader.CheckEnabled = isAmend;
            // The states below use the Checked value at the moment ApplyMode runs.
            SetState(lbEvent, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(lblEventNumber, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(cbCurrentEvent, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(lblQuantity, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(cbQuantity, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(lblCheck, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(cbCheck, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(lblUpperLimit, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(txtUpperLimit, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(ckUpperLimitDisable, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(lblUpperLimitDisable, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(lblLowerLimit, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(txtLowerLimit, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(ckLowerLimitDisable, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(lblLowerLimitDisable, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(lblSetTime, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(nudSetTime, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(lblSeconds, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(lblResetTime, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
            SetState(nudResetTime, IsReadOnly || !cgbInstrumentationEventsHeader.Checked || !isAmend);
            SetState(lblSeconds2, IsReadOnly || !cgbInstrumentationEventsHeader.Checked);
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.lbEvent.SelectedIndexChanged"/> by 
        ///  displaying the selected <see cref="ECSetInstrumentationEvent"/>.
        /// </summary>
        private void lbEvent_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Selection changes made during population are ignored; PopulateInstrumentationEnd
                // shows the first event itself.
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem is ECSetInstrumentationEvent)
                    {
                        DisplayEvent(lbEvent.SelectedItem as ECSetInstrumentationEvent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to the framework handler instead of escaping into the
                // Windows Forms event loop.
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// repopulates the <see cref="ECInstrumentationEventEditor.lbEvent"/> with
        /// the current contents of the <see cref="ECSetInstrumentationEvent"/> list.
        /// </summary>
        private void RefreshEventList()
        {
            // remember the currently selected item
            Int32 selected = lbEvent.SelectedIndex;
            // did we have a selected item
            if (selected == -1)
            {
                // no so default to first item
                selected = 0;
            }
            // clear the list box
            lbEvent.Items.Clear();
            // repopulate it from the event list
            foreach (ECSetInstrumentationEvent range in FEvents)
            {
                // The same objects are re-added, so edits made through FCurrentEvent show in the
                // rebuilt entries. The Clear above resets the selection to -1, so restoring it
                // raises SelectedIndexChanged, and outside population that calls DisplayEvent
                // again for the edited event.
                lbEvent.Items.Add(range);
            }
            // reset the previously selected item
            lbEvent.SelectedIndex = selected;
        }


        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.cbCurrentEvent.SelectedIndexChanged"/> by 
        /// displaying the selected <see cref="ECSetInstrumentationEvent"/> in the lbEvent.
        /// </summary>
        private void cbCurrentEvent_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // Both lists share one index order, so this selects the matching event. The
                    // list box's own handler then displays it.
                    lbEvent.SelectedIndex = cbCurrentEvent.SelectedIndex;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.cbQuantity.SelectedIndexChanged"/> by 
        /// <list type="bullet">
        /// <item>setting the Value <see cref="ECSetInstrumentationEvent.InstrumentationEventValue"/> of the currently selected item(<see cref="ECInstrumentationEventEditor.lbEvent.SelectedItem" />)</item>
        /// <item>and refreshing  <see cref="ECInstrumentationEventEditor.lbEvent"/>.</item>
        /// </list>
        /// </summary>
        private void cbQuantity_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The guard checks the list selection but the write goes to FCurrentEvent,
                    // which DisplayEvent set to that selected item.
                    if (lbEvent.SelectedItem != null)
                    {
                        // SelectedValue is the Value member of the bound selection, cast to the
                        // quantity enum. The rebuild then redisplays the event, so choosing
                        // LeaveAsProgrammed hides the detail fields at once.
                        FCurrentEvent.InstrumentationEventValue = (ENQuantityValue)cbQuantity.SelectedValue;
                        RefreshEventList();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.cbCheck.SelectedIndexChanged"/> by 
        /// <list type="bullet">
        /// <item>setting the Check <see cref="ECSetInstrumentationEvent.InstrumentationEventCheck"/> of the currently selected item(<see cref="ECInstrumentationEventEditor.lbEvent.SelectedItem" />)</item>
        /// <item>and refreshing  <see cref="ECInstrumentationEventEditor.lbEvent"/>.</item>
        /// </list>
        /// </summary>
        private void cbCheck_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem != null)
                    {
                            // The check selections' Value member holds Boolean values, so the cast
                            // depends on that binding.
                            FCurrentEvent.InstrumentationEventCheck = (Boolean)cbCheck.SelectedValue;
                            RefreshEventList();                   
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.ckUpperLimitDisable.CheckedChanged" /> by
        /// <term>change the FCurrentEvent.UpperBorderDisabled to the ckUpperLimitDisable.Checked value</term>
        /// </summary>
        private void ckUpperLimitDisable_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem != null)
                    {
                        // Upper and lower limit checks cannot both be disabled. Ticking upper
                        // while lower is ticked clears upper again. Clearing it re-enters this
                        // handler, finds lower still ticked and returns, so UpperBorderDisabled is
                        // never written.
                        if (ckLowerLimitDisable.Checked)
                        {
                            ckUpperLimitDisable.Checked = false;
                            return;
                        }
                        FCurrentEvent.UpperBorderDisabled = ckUpperLimitDisable.Checked;
                        // The text is reloaded from the stored upper value. That raises the text
                        // handler, which writes the same value back and rebuilds the list.
                        txtUpperLimit.Set(FCurrentEvent.InstrumentationEventUpperBorder);
                        RefreshEventList();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.txtUpperLimit.TextChanged" /> by
        /// <term>change the FCurrentEvent.InstrumentationEventUpperBorder to the txtUpperLimit.Text value</term>
        /// </summary>
        private void txtUpperLimit_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem != null)
                    {
                        // Convert.ToSingle uses the current culture and throws FormatException on
                        // blank or non-numeric text, which the text box allows. The exception goes
                        // to HandleException and the stored border keeps its old value.
                        FCurrentEvent.InstrumentationEventUpperBorder = Convert.ToSingle(txtUpperLimit.Text);
                        RefreshEventList();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.txtLowerLimit.TextChanged" /> by
        /// <term>change the FCurrentEvent.InstrumentationEventLowerBorder to the txtLowerLimit.Text value</term>
        /// </summary>
        private void txtLowerLimit_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem != null)
                    {
                        // Same conversion as the upper limit. The "0.0" that DisplayEvent puts in
                        // while the border is disabled also reaches this line when that text
                        // changes outside population.
                        FCurrentEvent.InstrumentationEventLowerBorder = Convert.ToSingle(txtLowerLimit.Text);
                        RefreshEventList();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.ckLowerLimitDisable.TextChanged" /> by
        /// <term>change the FCurrentEvent.LowerBorderDisabled to the ckLowerLimitDisable.Checked value</term>
        /// </summary>
        private void ckLowerLimitDisable_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem != null)
                    {
                        // This is the mirror of the upper rule: lower cannot be disabled while
                        // upper is. This handler is attached to both the check box's
                        // CheckedChanged and its TextChanged events.
                        if (ckUpperLimitDisable.Checked)
                        {
                            ckLowerLimitDisable.Checked = false;
                            return;
                        }
                        FCurrentEvent.LowerBorderDisabled = ckLowerLimitDisable.Checked;
                        // Replaces the "0.0" shown while the border was disabled with the stored
                        // lower value.
                        txtLowerLimit.Set(FCurrentEvent.InstrumentationEventLowerBorder);
                        RefreshEventList();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.nudSetTime.ValueChanged"/> by 
        /// setting the SetTime <see cref="ECSetInstrumentationEvent.InstrumentationEventSetTime"/> 
        /// of the currently selected item(<see cref="ECInstrumentationEventEditor.lbEvent.SelectedItem" />)
        /// and refreshing  <see cref="ECInstrumentationEventEditor.lbEvent"/>.
        /// </summary>
        private void nudSetTime_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem != null)
                    {
                        // The control's Value is a decimal limited to 4 to 1016; Convert.ToInt32
                        // rounds any fractional part to the nearest integer, with halves going to
                        // the even one.
                        FCurrentEvent.InstrumentationEventSetTime = Convert.ToInt32(nudSetTime.Value);
                        RefreshEventList();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.nudResetTime.ValueChanged"/> by 
        /// setting the ResetTime <see cref="ECSetInstrumentationEvent.InstrumentationEventResetTime"/> 
        /// of the currently selected item(<see cref="ECInstrumentationEventEditor.lbEvent.SelectedItem" />)
        /// and refreshing  <see cref="ECInstrumentationEventEditor.lbEvent"/>.
        /// </summary>
        private void nudResetTime_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbEvent.SelectedItem != null)
                    {
                        // Same conversion and range as the set time.
                        FCurrentEvent.InstrumentationEventResetTime = Convert.ToInt32(nudResetTime.Value);
                        RefreshEventList();
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.cgbInstrumentationEventsHeader.CheckedChanged"/> by 
        /// setting the header's Group.IsIncluded to the checked state and, when unchecked,
        /// resetting every event value to leave as programmed.
        /// </summary>
        private void cgbInstrumentationEventsHeader_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The included state goes straight into the header group, so unticking
                    // excludes the whole event definition.
                    FInstrumentationEventsHeader.Group.IsIncluded = cgbInstrumentationEventsHeader.Checked;
                    // Unticking resets every event's quantity to LeaveAsProgrammed. Ticking it
                    // again does not restore the earlier quantities.
                    if (!(cgbInstrumentationEventsHeader.Checked))
                    {
                        foreach (ECSetInstrumentationEvent myEVNT in FEvents)
                        {
                            myEVNT.InstrumentationEventValue = ENQuantityValue.LeaveAsProgrammed;
                        }

                            RefreshEventList();
                        // Runs after the rebuild, which had reselected and redisplayed the
                        // previous event, and leaves no event selected.
                        lbEvent.SelectedIndex=-1;
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles <see cref="ECInstrumentationEventEditor.Load" />
        /// by setting the localised texts of the controls.
        /// </summary>
        private void ECInstrumentationEventEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // Localised texts replace the designer's default English texts once the control
                // loads.
                cgbInstrumentationEventsHeader.Text = ELInstrumentationEvents.InstrumentationEventsTitle;
                lblEventNumber.Text = ELInstrumentationEvents.EventLabel;
                lblQuantity.Text = ELInstrumentationEvents.QuantityLabel;
                lblCheck.Text = ELInstrumentationEvents.CheckLabel;
                lblUpperLimit.Text = ELInstrumentationEvents.UpperLimitLabel;
                lblLowerLimit.Text = ELInstrumentationEvents.LowerLimitLabel;
                lblUpperLimitDisable.Text = ELInstrumentationEvents.LimitDisabledLabel;
                lblLowerLimitDisable.Text = ELInstrumentationEvents.LimitDisabledLabel;
                lblSetTime.Text = ELInstrumentationEvents.SetTimeLabel;
                lblResetTime.Text = ELInstrumentationEvents.ResetTimeLabel;
                lblSeconds.Text = ELInstrumentationEvents.SecondsLabel;
                lblSeconds2.Text = ELInstrumentationEvents.SecondsLabel;

            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        #endregion

        #region Controls handling
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed components are released, and only on explicit disposal; the framework
            // controls in the container go with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlInstrumentationEventsHeader = new System.Windows.Forms.Panel();
            this.cgbInstrumentationEventsHeader = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblEventNumber = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.cbCheck = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.txtUpperLimit = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.cbCurrentEvent = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.nudSetTime = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.ckUpperLimitDisable = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.cbQuantity = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lbEvent = new System.Windows.Forms.ListBox();
            this.lblCheck = new System.Windows.Forms.Label();
            this.lblUpperLimit = new System.Windows.Forms.Label();
            this.lblUpperLimitDisable = new System.Windows.Forms.Label();
            this.nudResetTime = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.txtLowerLimit = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblLowerLimitDisable = new System.Windows.Forms.Label();
            this.lblLowerLimit = new System.Windows.Forms.Label();
            this.ckLowerLimitDisable = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblSetTime = new System.Windows.Forms.Label();
            this.lblSeconds2 = new System.Windows.Forms.Label();
            this.lblResetTime = new System.Windows.Forms.Label();
            this.pnlInstrumentationEventsHeader.SuspendLayout();
            this.cgbInstrumentationEventsHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResetTime)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInstrumentationEventsHeader
            // 
            this.pnlInstrumentationEventsHeader.AutoSize = true;
            this.pnlInstrumentationEventsHeader.Controls.Add(this.cgbInstrumentationEventsHeader);
            this.pnlInstrumentationEventsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstrumentationEventsHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlInstrumentationEventsHeader.Name = "pnlInstrumentationEventsHeader";
            this.pnlInstrumentationEventsHeader.Padding = new System.Windows.Forms.Padding(4);
            this.pnlInstrumentationEventsHeader.Size = new System.Drawing.Size(632, 266);
            this.pnlInstrumentationEventsHeader.TabIndex = 2;
            // 
            // cgbInstrumentationEventsHeader
            // 
            this.cgbInstrumentationEventsHeader.AutoSize = true;
            this.cgbInstrumentationEventsHeader.Checked = false;
            this.cgbInstrumentationEventsHeader.CheckEnabled = true;
            this.cgbInstrumentationEventsHeader.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbInstrumentationEventsHeader.CheckVisible = true;
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblEventNumber);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblQuantity);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.cbCheck);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.txtUpperLimit);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.cbCurrentEvent);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.nudSetTime);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.ckUpperLimitDisable);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.cbQuantity);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lbEvent);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblCheck);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblUpperLimit);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblUpperLimitDisable);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.nudResetTime);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.txtLowerLimit);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblLowerLimitDisable);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblLowerLimit);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.ckLowerLimitDisable);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblSeconds);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblSetTime);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblSeconds2);
            this.cgbInstrumentationEventsHeader.Controls.Add(this.lblResetTime);
            this.cgbInstrumentationEventsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbInstrumentationEventsHeader.Location = new System.Drawing.Point(4, 4);
            this.cgbInstrumentationEventsHeader.Name = "cgbInstrumentationEventsHeader";
            this.cgbInstrumentationEventsHeader.Size = new System.Drawing.Size(624, 258);
            this.cgbInstrumentationEventsHeader.TabIndex = 0;
            this.cgbInstrumentationEventsHeader.TabStop = false;
            this.cgbInstrumentationEventsHeader.Text = "      Event Definition";
            this.cgbInstrumentationEventsHeader.CheckedChanged += new System.EventHandler(this.cgbInstrumentationEventsHeader_CheckedChanged);
            // 
            // lblEventNumber
            // 
            this.lblEventNumber.AutoSize = true;
            this.lblEventNumber.Location = new System.Drawing.Point(25, 88);
            this.lblEventNumber.Name = "lblEventNumber";
            this.lblEventNumber.Size = new System.Drawing.Size(35, 13);
            this.lblEventNumber.TabIndex = 5;
            this.lblEventNumber.Text = "Event";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(131, 88);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(46, 13);
            this.lblQuantity.TabIndex = 5;
            this.lblQuantity.Text = "Quantity";
            // 
            // cbCheck
            // 
            this.cbCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCheck.FormattingEnabled = true;
            this.cbCheck.Location = new System.Drawing.Point(183, 112);
            this.cbCheck.Name = "cbCheck";
            this.cbCheck.ReadOnly = false;
            this.cbCheck.Size = new System.Drawing.Size(90, 21);
            this.cbCheck.TabIndex = 4;
            this.cbCheck.SelectedIndexChanged += new System.EventHandler(this.cbCheck_SelectedIndexChanged);
            // 
            // txtUpperLimit
            // 
            this.txtUpperLimit.AllowBlank = true;
            this.txtUpperLimit.DataType = TELLERA.AppFwk.ENTTBDataType.Float;
            this.txtUpperLimit.DecimalPlaces = 1;
            this.txtUpperLimit.ErrorIndicator = null;
            this.txtUpperLimit.Location = new System.Drawing.Point(183, 139);
            this.txtUpperLimit.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtUpperLimit.MaxValue = 100000000F;
            this.txtUpperLimit.MinDateTime = new System.DateTime(((long)(0)));
            this.txtUpperLimit.MinValue = -100000000F;
            this.txtUpperLimit.Name = "txtUpperLimit";
            this.txtUpperLimit.ShowHoursIfZero = false;
            this.txtUpperLimit.ShowSeconds = true;
            this.txtUpperLimit.Size = new System.Drawing.Size(124, 20);
            this.txtUpperLimit.TabIndex = 6;
            this.txtUpperLimit.TextChanged += new System.EventHandler(this.txtUpperLimit_TextChanged);
            // 
            // cbCurrentEvent
            // 
            this.cbCurrentEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCurrentEvent.FormattingEnabled = true;
            this.cbCurrentEvent.Location = new System.Drawing.Point(66, 85);
            this.cbCurrentEvent.Name = "cbCurrentEvent";
            this.cbCurrentEvent.ReadOnly = false;
            this.cbCurrentEvent.Size = new System.Drawing.Size(43, 21);
            this.cbCurrentEvent.TabIndex = 4;
            this.cbCurrentEvent.SelectedIndexChanged += new System.EventHandler(this.cbCurrentEvent_SelectedIndexChanged);
            // 
            // nudSetTime
            // 
            this.nudSetTime.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSetTime.Location = new System.Drawing.Point(183, 191);
            this.nudSetTime.Maximum = new decimal(new int[] {
            1016,
            0,
            0,
            0});
            this.nudSetTime.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSetTime.Name = "nudSetTime";
            this.nudSetTime.Size = new System.Drawing.Size(61, 20);
            this.nudSetTime.TabIndex = 8;
            this.nudSetTime.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSetTime.ValueChanged += new System.EventHandler(this.nudSetTime_ValueChanged);
            // 
            // ckUpperLimitDisable
            // 
            this.ckUpperLimitDisable.AutoSize = true;
            this.ckUpperLimitDisable.Location = new System.Drawing.Point(336, 142);
            this.ckUpperLimitDisable.Name = "ckUpperLimitDisable";
            this.ckUpperLimitDisable.ReadOnly = false;
            this.ckUpperLimitDisable.Size = new System.Drawing.Size(15, 14);
            this.ckUpperLimitDisable.TabIndex = 7;
            this.ckUpperLimitDisable.UseVisualStyleBackColor = true;
            this.ckUpperLimitDisable.CheckedChanged += new System.EventHandler(this.ckUpperLimitDisable_CheckedChanged);
            // 
            // cbQuantity
            // 
            this.cbQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuantity.FormattingEnabled = true;
            this.cbQuantity.Location = new System.Drawing.Point(183, 85);
            this.cbQuantity.Name = "cbQuantity";
            this.cbQuantity.ReadOnly = false;
            this.cbQuantity.Size = new System.Drawing.Size(147, 21);
            this.cbQuantity.TabIndex = 4;
            this.cbQuantity.SelectedIndexChanged += new System.EventHandler(this.cbQuantity_SelectedIndexChanged);
            // 
            // lbEvent
            // 
            this.lbEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lbEvent.FormattingEnabled = true;
            this.lbEvent.Location = new System.Drawing.Point(3, 23);
            this.lbEvent.Name = "lbEvent";
            this.lbEvent.Size = new System.Drawing.Size(618, 56);
            this.lbEvent.TabIndex = 2;
            this.lbEvent.SelectedIndexChanged += new System.EventHandler(this.lbEvent_SelectedIndexChanged);
            // 
            // lblCheck
            // 
            this.lblCheck.AutoSize = true;
            this.lblCheck.Location = new System.Drawing.Point(139, 115);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(38, 13);
            this.lblCheck.TabIndex = 5;
            this.lblCheck.Text = "Check";
            // 
            // lblUpperLimit
            // 
            this.lblUpperLimit.AutoSize = true;
            this.lblUpperLimit.Location = new System.Drawing.Point(117, 142);
            this.lblUpperLimit.Name = "lblUpperLimit";
            this.lblUpperLimit.Size = new System.Drawing.Size(60, 13);
            this.lblUpperLimit.TabIndex = 5;
            this.lblUpperLimit.Text = "Upper Limit";
            // 
            // lblUpperLimitDisable
            // 
            this.lblUpperLimitDisable.AutoSize = true;
            this.lblUpperLimitDisable.Location = new System.Drawing.Point(357, 142);
            this.lblUpperLimitDisable.Name = "lblUpperLimitDisable";
            this.lblUpperLimitDisable.Size = new System.Drawing.Size(95, 13);
            this.lblUpperLimitDisable.TabIndex = 5;
            this.lblUpperLimitDisable.Text = "Disable limit check";
            // 
            // nudResetTime
            // 
            this.nudResetTime.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudResetTime.Location = new System.Drawing.Point(183, 219);
            this.nudResetTime.Maximum = new decimal(new int[] {
            1016,
            0,
            0,
            0});
            this.nudResetTime.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudResetTime.Name = "nudResetTime";
            this.nudResetTime.Size = new System.Drawing.Size(61, 20);
            this.nudResetTime.TabIndex = 8;
            this.nudResetTime.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudResetTime.ValueChanged += new System.EventHandler(this.nudResetTime_ValueChanged);
            // 
            // txtLowerLimit
            // 
            this.txtLowerLimit.AllowBlank = true;
            this.txtLowerLimit.DataType = TELLERA.AppFwk.ENTTBDataType.Float;
            this.txtLowerLimit.DecimalPlaces = 1;
            this.txtLowerLimit.ErrorIndicator = null;
            this.txtLowerLimit.Location = new System.Drawing.Point(183, 165);
            this.txtLowerLimit.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLowerLimit.MaxValue = 100000000F;
            this.txtLowerLimit.MinDateTime = new System.DateTime(((long)(0)));
            this.txtLowerLimit.MinValue = -100000000F;
            this.txtLowerLimit.Name = "txtLowerLimit";
            this.txtLowerLimit.ShowHoursIfZero = false;
            this.txtLowerLimit.ShowSeconds = true;
            this.txtLowerLimit.Size = new System.Drawing.Size(124, 20);
            this.txtLowerLimit.TabIndex = 6;
            this.txtLowerLimit.TextChanged += new System.EventHandler(this.txtLowerLimit_TextChanged);
            // 
            // lblLowerLimitDisable
            // 
            this.lblLowerLimitDisable.AutoSize = true;
            this.lblLowerLimitDisable.Location = new System.Drawing.Point(357, 168);
            this.lblLowerLimitDisable.Name = "lblLowerLimitDisable";
            this.lblLowerLimitDisable.Size = new System.Drawing.Size(95, 13);
            this.lblLowerLimitDisable.TabIndex = 5;
            this.lblLowerLimitDisable.Text = "Disable limit check";
            // 
            // lblLowerLimit
            // 
            this.lblLowerLimit.AutoSize = true;
            this.lblLowerLimit.Location = new System.Drawing.Point(117, 168);
            this.lblLowerLimit.Name = "lblLowerLimit";
            this.lblLowerLimit.Size = new System.Drawing.Size(60, 13);
            this.lblLowerLimit.TabIndex = 5;
            this.lblLowerLimit.Text = "Lower Limit";
            // 
            // ckLowerLimitDisable
            // 
            this.ckLowerLimitDisable.AutoSize = true;
            this.ckLowerLimitDisable.Location = new System.Drawing.Point(336, 168);
            this.ckLowerLimitDisable.Name = "ckLowerLimitDisable";
            this.ckLowerLimitDisable.ReadOnly = false;
            this.ckLowerLimitDisable.Size = new System.Drawing.Size(15, 14);
            this.ckLowerLimitDisable.TabIndex = 7;
            this.ckLowerLimitDisable.UseVisualStyleBackColor = true;
            this.ckLowerLimitDisable.CheckedChanged += new System.EventHandler(this.ckLowerLimitDisable_TextChanged);
            this.ckLowerLimitDisable.TextChanged += new System.EventHandler(this.ckLowerLimitDisable_TextChanged);
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(250, 193);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(47, 13);
            this.lblSeconds.TabIndex = 5;
            this.lblSeconds.Text = "seconds";
            // 
            // lblSetTime
            // 
            this.lblSetTime.AutoSize = true;
            this.lblSetTime.Location = new System.Drawing.Point(128, 193);
            this.lblSetTime.Name = "lblSetTime";
            this.lblSetTime.Size = new System.Drawing.Size(49, 13);
            this.lblSetTime.TabIndex = 5;
            this.lblSetTime.Text = "Set Time";
            // 
            // lblSeconds2
            // 
            this.lblSeconds2.AutoSize = true;
            this.lblSeconds2.Location = new System.Drawing.Point(250, 221);
            this.lblSeconds2.Name = "lblSeconds2";
            this.lblSeconds2.Size = new System.Drawing.Size(47, 13);
            this.lblSeconds2.TabIndex = 5;
            this.lblSeconds2.Text = "seconds";
            // 
            // lblResetTime
            // 
            this.lblResetTime.AutoSize = true;
            this.lblResetTime.Location = new System.Drawing.Point(116, 221);
            this.lblResetTime.Name = "lblResetTime";
            this.lblResetTime.Size = new System.Drawing.Size(61, 13);
            this.lblResetTime.TabIndex = 5;
            this.lblResetTime.Text = "Reset Time";
            // 
            // ECInstrumentationEventEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlInstrumentationEventsHeader);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECInstrumentationEventEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ECInstrumentationEventEditor_Load);
            this.Controls.SetChildIndex(this.pnlInstrumentationEventsHeader, 0);
            this.pnlInstrumentationEventsHeader.ResumeLayout(false);
            this.pnlInstrumentationEventsHeader.PerformLayout();
            this.cgbInstrumentationEventsHeader.ResumeLayout(false);
            this.cgbInstrumentationEventsHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResetTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		#endregion
    }
}
