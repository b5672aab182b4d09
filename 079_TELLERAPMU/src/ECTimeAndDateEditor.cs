/*
 * Shows the meter clock next to the PC/HHU clock and edits two groups of meter settings: meter
 * time adjustment and daylight saving setup. Each Populate method first hides its panel and clears
 * its cached set, then, if the group's BestSet has the expected type, fills the controls from that
 * set and keeps it in a field. The change handlers write control values back to those cached sets,
 * but only when IsPopulating is false. ApplyMode reads the checkbox states and the cached daylight
 * saving set, so it gives the intended result only after the Populate calls; cbDLSEnabled also
 * calls it again on every real change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel ;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECTimeAndDateEditor : ECPMUEditor
    {
        /// <summary>
        /// Time adjustment set taken from the group's BestSet; null until PopulateTimeAdjustment
        /// finds a set of this type, and dereferenced by the time adjustment handlers.
        /// </summary>
        private ECSetTimeAdjustment FTimeAdjustment;
        /// <summary>
        /// Meter time set shown read-only in the clock comparison panel; null when the group has no
        /// such set.
        /// </summary>
        private ECSetMeterTime FMeterTime;
        /// <summary>
        /// Daylight saving set edited by the lower panel; ApplyMode treats null as "lock every
        /// detail control".
        /// </summary>
        private ECSetDaylightSavingSetup FDaylightSavingSetup ;

        /// <summary>
        /// Key passed to the scheme manager to look up the help topic shared by all three panels.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "TimeDatePage";                

        #region Designer Area

        /// <summary>
        /// Container that owns the read-only combo boxes and numeric up-downs created with it,
        /// released in Dispose.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Panel pnlMeterPCorHHUTime;
        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.Label lblDifference;
        private System.Windows.Forms.Label lblPCorHHUTime;
        private System.Windows.Forms.Label lblMeterTime;
        private System.Windows.Forms.Label lblDifferenceValue;
        private System.Windows.Forms.Label lblPCorHHUValue;
        private System.Windows.Forms.Label lblMeterTimeValue;
        private System.Windows.Forms.Panel pnlTimeAdjustment;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbTimeAdjustment;
        private System.Windows.Forms.RadioButton rbAdjustTime;
        private System.Windows.Forms.Label lblAdjustTime;
        private System.Windows.Forms.RadioButton rbSetTime;
        private System.Windows.Forms.Label lblSetTime;
        private System.Windows.Forms.Panel pnlDaylightLabel;
        private System.Windows.Forms.Label lblDaylight;
        private System.Windows.Forms.Panel pnlDaylightSavingSetup;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbDaylightSavingSetup;
        private System.Windows.Forms.Label lblRetardDate;
        private System.Windows.Forms.Label lblAdvance;
        private System.Windows.Forms.Label lblEnableDaylightSaving;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbAdvanceMonth;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbRetardDay;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbAdvanceDay;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbRetardWeek;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbAdvanceWeek;
        private System.Windows.Forms.Label lblAtHour;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblWeekDay;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.Label lblAdjustByHours;
        private System.Windows.Forms.Label lblAdjustBy;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudAdjustBy;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudRetardHour;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudAdvanceHour;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbRetardMonth;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbDLSEnabled;

        /// <summary>
        /// Builds the designer controls; no data is shown until the Populate methods run.
        /// </summary>
        public ECTimeAndDateEditor(IEPage pPage, Control pParent) 
            : base(pPage , pParent)
        {           
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Recomputes the second argument of SetState for every control; each argument is true when
        /// read-only mode, an unticked section checkbox, or a missing permission applies. Labels
        /// ignore the amend permission, while editable controls also require it.
        /// </summary>
        public override void ApplyMode()
        {
            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.MeterClockAdjustment);
            SetState(cgbTimeAdjustment, IsReadOnly);
            // CheckEnabled only governs whether the section checkbox itself can be toggled; the
            // section's contents are still driven by Checked below.
            cgbTimeAdjustment.CheckEnabled = lCanAmend;
            SetState(lblSetTime, IsReadOnly || !cgbTimeAdjustment.Checked);
            SetState(rbSetTime, IsReadOnly || !cgbTimeAdjustment.Checked || !lCanAmend);
            SetState(lblAdjustTime, IsReadOnly || !cgbTimeAdjustment.Checked);
            SetState(rbAdjustTime, IsReadOnly || !cgbTimeAdjustment.Checked || !lCanAmend);

            // The same local is reused for the daylight saving permission, so the time adjustment
            // lines above must run before this reassignment.
            lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.DaylightSaving);
            SetState(cgbDaylightSavingSetup, IsReadOnly);
            cgbDaylightSavingSetup.CheckEnabled = lCanAmend;
            SetState(lblEnableDaylightSaving, IsReadOnly || !cgbDaylightSavingSetup.Checked);
            SetState(cbDLSEnabled, IsReadOnly || !cgbDaylightSavingSetup.Checked || !lCanAmend);
            // The null test short-circuits before IsEnabled is read, so an unpopulated page locks
            // the detail controls instead of throwing; choosing Disabled in cbDLSEnabled locks
            // them too.
            SetState(lblWeek, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
            SetState(lblWeekDay, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
            SetState(lblMonth, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
            SetState(lblAtHour, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
            SetState(lblAdvance, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
            SetState(cbAdvanceWeek, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(cbAdvanceDay, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(cbAdvanceMonth, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(nudAdvanceHour, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(lblRetardDate, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
            SetState(cbRetardWeek, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(cbRetardDay, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(cbRetardMonth, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(nudRetardHour, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(lblAdjustBy, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
            SetState(nudAdjustBy, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled || !lCanAmend);
            SetState(lblAdjustByHours, IsReadOnly || !cgbDaylightSavingSetup.Checked || FDaylightSavingSetup == null || !FDaylightSavingSetup.IsEnabled);
        }
        /// <summary>
        /// Fills the clock comparison panel; a null group or a BestSet of another type leaves the
        /// panel hidden and FMeterTime null.
        /// </summary>
        public void PopulateMeterPCorHHU(ECGroupMeterTime pGroup)
        {
            
            pnlMeterPCorHHUTime.Visible = false;
            FMeterTime = null;
            
            if (pGroup != null  && pGroup.BestSet is ECSetMeterTime)
            {
                // The panel is shown only to users allowed to view meter clock adjustment, even
                // when data exists.
                pnlMeterPCorHHUTime.Visible = EGPMUSecurity.CanView(ENSecurityItem.MeterClockAdjustment);
                FMeterTime = pGroup.BestSet as ECSetMeterTime;

 
                lblMeterTimeValue.Text = FMeterTime.MeterTime.ToShortDateString() + " " + FMeterTime.MeterTime.ToLongTimeString();
                lblPCorHHUValue.Text = FMeterTime.CPUTime.ToShortDateString() + " " + FMeterTime.CPUTime.ToLongTimeString();
                // TimeSpan components share the sign of the whole span, so Abs yields magnitudes.
                // Example: meter 10:00:30, CPU 10:02:00 gives -00:01:30, so Days 0, Hours 0,
                // Minutes 1, Seconds 30, shown with the behind text.
                TimeSpan lDifference = FMeterTime.MeterTime - FMeterTime.CPUTime;
                int lDays = Math.Abs(lDifference.Days);
                int lHours = Math.Abs(lDifference.Hours);
                int lMinutes = Math.Abs(lDifference.Minutes);
                int lSeconds = Math.Abs(lDifference.Seconds);        
               
                // Equal clocks are not greater, so they use the behind format with all zeros; the
                // four strings fill placeholders of the localized format.
                lblDifferenceValue.Text = string.Format( FMeterTime.MeterTime > FMeterTime.CPUTime ? ELTimeAndDate.DifferenceAhead : ELTimeAndDate.DifferenceBehind,
                   lDays.ToString(), lHours.ToString(), lMinutes.ToString(),lSeconds.ToString());

            }         
        }
      
        /// <summary>
        /// Fills the time adjustment section from the group's BestSet, or leaves the panel hidden
        /// and FTimeAdjustment null.
        /// </summary>
        public void PopulateTimeAdjustment(ECGroupTimeAdjustment pGroup)
        {
            pnlTimeAdjustment.Visible = false;
            FTimeAdjustment = null;
            
            if (pGroup != null && pGroup.BestSet is ECSetTimeAdjustment)
            {
                pnlTimeAdjustment.Visible = EGPMUSecurity.CanView(ENSecurityItem.MeterClockAdjustment);
                // Inclusion of the group drives the section checkbox, which ApplyMode uses to lock
                // or unlock the radio buttons.
                cgbTimeAdjustment.Checked = pGroup.IsIncluded;                
                FTimeAdjustment = pGroup.BestSet as ECSetTimeAdjustment;                
                // Both radio buttons are assigned from the set's two flags rather than one being
                // derived from the other.
                rbSetTime.Checked = FTimeAdjustment.DoSetTime;
                rbAdjustTime.Checked = FTimeAdjustment.DoAdjustment;

                // The include checkbox is hidden when the group belongs to a configuration scheme.
                cgbTimeAdjustment.CheckVisible = !pGroup.IsInConfigScheme;

            }
        }
        /// <summary>
        /// Fills every daylight saving control from the group's BestSet; the AMI subtype hides the
        /// adjust-by row.
        /// </summary>
        public void PopulateDaylightSavingSetup(ECGroupDaylightSavingSetup pGroup)
        {
            pnlDaylightSavingSetup.Visible = false;
            FDaylightSavingSetup = null;

            if (pGroup != null && pGroup.BestSet is ECSetDaylightSavingSetup)
            {
                pnlDaylightSavingSetup.Visible = EGPMUSecurity.CanView(ENSecurityItem.DaylightSaving);
                cgbDaylightSavingSetup.Checked = pGroup.IsIncluded;
                FDaylightSavingSetup = pGroup.BestSet as ECSetDaylightSavingSetup;

                 // Display and Value name the members of each selection item shown and stored by
                 // the combo boxes.
                 cbDLSEnabled.DisplayMember = "Display";
                cbDLSEnabled.ValueMember = "Value";
                // A two-item list maps the localized Enabled and Disabled texts to true and false,
                // so SelectedValue is a boxed bool.
                cbDLSEnabled.DataSource = new List<IESelection<bool>>() { EGFwk.Factory.NewSelection<bool>(ELTimeAndDate.Enabled, true),
                                                                          EGFwk.Factory.NewSelection<bool>(ELTimeAndDate.Disabled, false) };
                // SelectedValue is set after DataSource because selection by value needs the bound
                // list.
                cbDLSEnabled.SelectedValue = FDaylightSavingSetup.IsEnabled;
              
            
                cbAdvanceWeek.DisplayMember = "Display";
                cbAdvanceWeek.ValueMember = "Value";
                // The same week, day and month selection lists feed both the advance and retard
                // combo boxes.
                cbAdvanceWeek.DataSource = FDaylightSavingSetup.WeekSelections;
                cbAdvanceWeek.SelectedValue = FDaylightSavingSetup.AdvanceWeek;

                cbAdvanceDay.DisplayMember = "Display";
                cbAdvanceDay.ValueMember = "Value";
                cbAdvanceDay.DataSource = FDaylightSavingSetup.DaySelections;
                cbAdvanceDay.SelectedValue = FDaylightSavingSetup.AdvanceDay;

                cbAdvanceMonth.DisplayMember = "Display";
                cbAdvanceMonth.ValueMember = "Value";
                cbAdvanceMonth.DataSource = FDaylightSavingSetup.MonthSelections;
                cbAdvanceMonth.SelectedValue = FDaylightSavingSetup.AdvanceMonth;

                // The designer range for this control is 0 to 22, the NumericUpDown default
                // minimum and a maximum of 22.
                nudAdvanceHour.Value = FDaylightSavingSetup.AdvanceHour;

                cbRetardWeek.DisplayMember = "Display";
                cbRetardWeek.ValueMember = "Value";
                cbRetardWeek.DataSource = FDaylightSavingSetup.WeekSelections;
                cbRetardWeek.SelectedValue = FDaylightSavingSetup.RetardWeek;

                cbRetardDay.DisplayMember = "Display";
                cbRetardDay.ValueMember = "Value";
                cbRetardDay.DataSource = FDaylightSavingSetup.DaySelections;
                cbRetardDay.SelectedValue = FDaylightSavingSetup.RetardDay;

                cbRetardMonth.DisplayMember = "Display";
                cbRetardMonth.ValueMember = "Value";
                cbRetardMonth.DataSource = FDaylightSavingSetup.MonthSelections;
                cbRetardMonth.SelectedValue = FDaylightSavingSetup.RetardMonth;

                // NumericUpDown.Value throws outside Minimum..Maximum (2..23 in the designer), so
                // the stored hour is clamped into range and written back into the set first; a
                // stored 0 becomes 2.
                if (FDaylightSavingSetup.RetardHour < nudRetardHour.Minimum)
                {
                    FDaylightSavingSetup.RetardHour = (byte)(nudRetardHour.Minimum);
                }
                if (FDaylightSavingSetup.RetardHour > nudRetardHour.Maximum)
                {
                    FDaylightSavingSetup.RetardHour = (byte)(nudRetardHour.Maximum);
                }
                nudRetardHour.Value = FDaylightSavingSetup.RetardHour;

                
                // The allowed adjustment comes from the set and can change when the hours change.
                nudAdjustBy.Maximum = FDaylightSavingSetup.MaxAdjustByHours;

                // An adjustment below the minimum of 1 is raised to 1 and stored. A value above
                // MaxAdjustByHours throws, and the catch widens Maximum to 24 and retries; for
                // example a maximum of 2 and a stored 3 end with Maximum 24 and Value 3. A value
                // above 24 throws out of this method.
                try
                {
                    if (FDaylightSavingSetup.AdjustByHours < nudAdjustBy.Minimum)
                    {
                        FDaylightSavingSetup.AdjustByHours = (int)(nudAdjustBy.Minimum);
                    }
                    nudAdjustBy.Value = FDaylightSavingSetup.AdjustByHours;                
                }
                catch
                {
                    nudAdjustBy.Maximum = 24;
                    nudAdjustBy.Value = FDaylightSavingSetup.AdjustByHours;
                }

                // For the AMI set type the adjust-by label, field and unit label are hidden;
                // ApplyMode still sets their state.
                lblAdjustBy.Visible             = !(pGroup.BestSet is ECSetDaylightSavingSetupAMI);
                nudAdjustBy.Visible             = !(pGroup.BestSet is ECSetDaylightSavingSetupAMI);
                lblAdjustByHours.Visible        = !(pGroup.BestSet is ECSetDaylightSavingSetupAMI);

                // As in the time adjustment section, the include checkbox is hidden for groups in
                // a configuration scheme.
                cgbDaylightSavingSetup.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// Attaches the help topic to each panel when the scheme defines one, then replaces the
        /// designer texts with localized strings. The daylight label gets the current year from the
        /// local clock at load time.
        /// </summary>
        private void ECTimeAndDateEditor_Load(object sender, EventArgs e)
        {
            try
            {
                if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
                {
                    hlpEditor.SetHelpNavigator(pnlMeterPCorHHUTime, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(pnlMeterPCorHHUTime, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

                    hlpEditor.SetHelpNavigator(pnlTimeAdjustment, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(pnlTimeAdjustment, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

                    hlpEditor.SetHelpNavigator(pnlDaylightSavingSetup, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(pnlDaylightSavingSetup, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

                }

                cgbTimeAdjustment.Text = ELTimeAndDate.MeterTimeAdjustmentSection;
                lblSetTime.Text = ELTimeAndDate.SetTimeDescription;
                lblAdjustTime.Text = ELTimeAndDate.AdjustDescription;

                cgbDaylightSavingSetup.Text = ELTimeAndDate.DaylightSavingSetupSection;
                lblEnableDaylightSaving.Text = ELTimeAndDate.DaylightSavingEnabledLabel;
                lblWeek.Text = ELTimeAndDate.WeekLabel;
                lblWeekDay.Text = ELTimeAndDate.WeekDayLabel;
                lblMonth.Text = ELTimeAndDate.MonthLabel;
                lblAtHour.Text = ELTimeAndDate.AtHourLabel;
                lblAdjustBy.Text = ELTimeAndDate.AdjustByLabel;
                lblAdjustByHours.Text = ELTimeAndDate.AdjustByHoursLabel;
                lblDaylight.Text = string.Format(ELTimeAndDate.DaylightLabelText, DateTime.Now.Year.ToString());
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Inclusion is written through the set's Group, so it needs FTimeAdjustment to have been
        /// populated.
        /// </summary>
        private void cgbTimeAdjustment_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FTimeAdjustment.Group.IsIncluded = cgbTimeAdjustment.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler; switching the pair raises CheckedChanged on each,
        /// and every call stores both current states.
        /// </summary>
        private void rbSetAdjustTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FTimeAdjustment.DoSetTime = rbSetTime.Checked;
                    FTimeAdjustment.DoAdjustment = rbAdjustTime.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cgbDaylightSavingSetup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FDaylightSavingSetup.Group.IsIncluded = cgbDaylightSavingSetup.Checked;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// The unboxing cast requires the selection's Value to be a boxed byte; any other type
        /// throws InvalidCastException, which the catch passes to the framework handler.
        /// </summary>
        private void cbAdvanceWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FDaylightSavingSetup.AdvanceWeek = (byte)cbAdvanceWeek.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cbAdvanceDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The value is unboxed as ENMatchingDayNumber, so the day selection list must
                    // carry that enum type.
                    FDaylightSavingSetup.AdvanceDay = (ENMatchingDayNumber)cbAdvanceDay.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cbAdvanceMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // Same byte unboxing rule as the week handler, applied to the month value.
                    FDaylightSavingSetup.AdvanceMonth = (byte)cbAdvanceMonth.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cbRetardWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // Retard week is stored as a byte, like the advance week.
                    FDaylightSavingSetup.RetardWeek = (byte)cbRetardWeek.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cbRetardDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FDaylightSavingSetup.RetardDay = (ENMatchingDayNumber)cbRetardDay.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cbRetardMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // Retard month is stored as a byte, like the advance month.
                    FDaylightSavingSetup.RetardMonth = (byte)cbRetardMonth.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// A new retard hour can change MaxAdjustByHours, so the maximum is refreshed and the
        /// stored adjustment reloaded into the control; that reload fires nudAdjustBy_ValueChanged,
        /// which writes the same value back.
        /// </summary>
        private void nudRetardHour_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FDaylightSavingSetup.RetardHour = Convert.ToByte(nudRetardHour.Value);
                    nudAdjustBy.Maximum = FDaylightSavingSetup.MaxAdjustByHours;
                    nudAdjustBy.Value = FDaylightSavingSetup.AdjustByHours;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// After refreshing the maximum, the control's current value is stored into the set. This
        /// is the reverse of the retard handler, which loads the set's value into the control.
        /// </summary>
        private void nudAdvanceHour_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FDaylightSavingSetup.AdvanceHour = Convert.ToByte(nudAdvanceHour.Value);

                    nudAdjustBy.Maximum = FDaylightSavingSetup.MaxAdjustByHours;
                    FDaylightSavingSetup.AdjustByHours = Convert.ToInt32(nudAdjustBy.Value);
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Stores the whole-hour adjustment; the control's range is 1 up to the current maximum.
        /// </summary>
        private void nudAdjustBy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FDaylightSavingSetup.AdjustByHours = Convert.ToInt32(nudAdjustBy.Value);
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Unlike the other handlers there is no try/catch here, so a failed cast or a null
        /// FDaylightSavingSetup propagates to the caller. ApplyMode runs afterwards to lock or
        /// unlock the detail controls for the new state.
        /// </summary>
        private void cbDLSEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FDaylightSavingSetup.IsEnabled = (bool)cbDLSEnabled.SelectedValue;
                this.ApplyMode();
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container-owned components are disposed here; the base class handles the
            // rest of the control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMeterPCorHHUTime = new System.Windows.Forms.Panel();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.lblDifferenceValue = new System.Windows.Forms.Label();
            this.lblPCorHHUValue = new System.Windows.Forms.Label();
            this.lblMeterTimeValue = new System.Windows.Forms.Label();
            this.lblDifference = new System.Windows.Forms.Label();
            this.lblPCorHHUTime = new System.Windows.Forms.Label();
            this.lblMeterTime = new System.Windows.Forms.Label();
            this.pnlTimeAdjustment = new System.Windows.Forms.Panel();
            this.cgbTimeAdjustment = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblSetTime = new System.Windows.Forms.Label();
            this.rbSetTime = new System.Windows.Forms.RadioButton();
            this.lblAdjustTime = new System.Windows.Forms.Label();
            this.rbAdjustTime = new System.Windows.Forms.RadioButton();
            this.pnlDaylightSavingSetup = new System.Windows.Forms.Panel();
            this.cgbDaylightSavingSetup = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbDLSEnabled = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblAdjustBy = new System.Windows.Forms.Label();
            this.lblAdjustByHours = new System.Windows.Forms.Label();
            this.nudAdjustBy = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudRetardHour = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudAdvanceHour = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.cbRetardMonth = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.cbAdvanceMonth = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.cbRetardDay = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.cbAdvanceDay = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.cbAdvanceWeek = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblEnableDaylightSaving = new System.Windows.Forms.Label();
            this.lblRetardDate = new System.Windows.Forms.Label();
            this.cbRetardWeek = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblAdvance = new System.Windows.Forms.Label();
            this.lblWeek = new System.Windows.Forms.Label();
            this.lblAtHour = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblWeekDay = new System.Windows.Forms.Label();
            this.pnlDaylightLabel = new System.Windows.Forms.Panel();
            this.lblDaylight = new System.Windows.Forms.Label();
            this.pnlMeterPCorHHUTime.SuspendLayout();
            this.gbTime.SuspendLayout();
            this.pnlTimeAdjustment.SuspendLayout();
            this.cgbTimeAdjustment.SuspendLayout();
            this.pnlDaylightSavingSetup.SuspendLayout();
            this.cgbDaylightSavingSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdjustBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetardHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceHour)).BeginInit();
            this.pnlDaylightLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMeterPCorHHUTime
            // 
            this.pnlMeterPCorHHUTime.AutoSize = true;
            this.pnlMeterPCorHHUTime.Controls.Add(this.gbTime);
            this.pnlMeterPCorHHUTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeterPCorHHUTime.Location = new System.Drawing.Point(4, 4);
            this.pnlMeterPCorHHUTime.Name = "pnlMeterPCorHHUTime";
            this.pnlMeterPCorHHUTime.Padding = new System.Windows.Forms.Padding(4);
            this.pnlMeterPCorHHUTime.Size = new System.Drawing.Size(632, 107);
            this.pnlMeterPCorHHUTime.TabIndex = 3;
            // 
            // gbTime
            // 
            this.gbTime.AutoSize = true;
            this.gbTime.Controls.Add(this.lblDifferenceValue);
            this.gbTime.Controls.Add(this.lblPCorHHUValue);
            this.gbTime.Controls.Add(this.lblMeterTimeValue);
            this.gbTime.Controls.Add(this.lblDifference);
            this.gbTime.Controls.Add(this.lblPCorHHUTime);
            this.gbTime.Controls.Add(this.lblMeterTime);
            this.gbTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTime.Location = new System.Drawing.Point(4, 4);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(624, 99);
            this.gbTime.TabIndex = 7;
            this.gbTime.TabStop = false;
            // 
            // lblDifferenceValue
            // 
            this.lblDifferenceValue.AutoSize = true;
            this.lblDifferenceValue.Location = new System.Drawing.Point(140, 70);
            this.lblDifferenceValue.Name = "lblDifferenceValue";
            this.lblDifferenceValue.Size = new System.Drawing.Size(31, 13);
            this.lblDifferenceValue.TabIndex = 10;
            this.lblDifferenceValue.Text = "none";
            // 
            // lblPCorHHUValue
            // 
            this.lblPCorHHUValue.AutoSize = true;
            this.lblPCorHHUValue.Location = new System.Drawing.Point(140, 44);
            this.lblPCorHHUValue.Name = "lblPCorHHUValue";
            this.lblPCorHHUValue.Size = new System.Drawing.Size(31, 13);
            this.lblPCorHHUValue.TabIndex = 9;
            this.lblPCorHHUValue.Text = "none";
            // 
            // lblMeterTimeValue
            // 
            this.lblMeterTimeValue.AutoSize = true;
            this.lblMeterTimeValue.Location = new System.Drawing.Point(140, 20);
            this.lblMeterTimeValue.Name = "lblMeterTimeValue";
            this.lblMeterTimeValue.Size = new System.Drawing.Size(31, 13);
            this.lblMeterTimeValue.TabIndex = 8;
            this.lblMeterTimeValue.Text = "none";
            // 
            // lblDifference
            // 
            this.lblDifference.AutoSize = true;
            this.lblDifference.Location = new System.Drawing.Point(13, 70);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(59, 13);
            this.lblDifference.TabIndex = 7;
            this.lblDifference.Text = "Difference:";
            // 
            // lblPCorHHUTime
            // 
            this.lblPCorHHUTime.AutoSize = true;
            this.lblPCorHHUTime.Location = new System.Drawing.Point(13, 44);
            this.lblPCorHHUTime.Name = "lblPCorHHUTime";
            this.lblPCorHHUTime.Size = new System.Drawing.Size(98, 13);
            this.lblPCorHHUTime.TabIndex = 6;
            this.lblPCorHHUTime.Text = "PC (or HHU) clock:";
            // 
            // lblMeterTime
            // 
            this.lblMeterTime.AutoSize = true;
            this.lblMeterTime.Location = new System.Drawing.Point(13, 20);
            this.lblMeterTime.Name = "lblMeterTime";
            this.lblMeterTime.Size = new System.Drawing.Size(66, 13);
            this.lblMeterTime.TabIndex = 2;
            this.lblMeterTime.Text = "Meter clock:";
            // 
            // pnlTimeAdjustment
            // 
            this.pnlTimeAdjustment.AutoSize = true;
            this.pnlTimeAdjustment.Controls.Add(this.cgbTimeAdjustment);
            this.pnlTimeAdjustment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTimeAdjustment.Location = new System.Drawing.Point(4, 111);
            this.pnlTimeAdjustment.Name = "pnlTimeAdjustment";
            this.pnlTimeAdjustment.Padding = new System.Windows.Forms.Padding(4);
            this.pnlTimeAdjustment.Size = new System.Drawing.Size(632, 91);
            this.pnlTimeAdjustment.TabIndex = 1;
            // 
            // cgbTimeAdjustment
            // 
            this.cgbTimeAdjustment.AutoSize = true;
            this.cgbTimeAdjustment.Checked = false;
            this.cgbTimeAdjustment.CheckEnabled = true;
            this.cgbTimeAdjustment.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbTimeAdjustment.Text = "Meter Time Adjustment";
            this.cgbTimeAdjustment.CheckVisible = true;
            this.cgbTimeAdjustment.Controls.Add(this.lblSetTime);
            this.cgbTimeAdjustment.Controls.Add(this.rbSetTime);
            this.cgbTimeAdjustment.Controls.Add(this.lblAdjustTime);
            this.cgbTimeAdjustment.Controls.Add(this.rbAdjustTime);
            this.cgbTimeAdjustment.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbTimeAdjustment.Location = new System.Drawing.Point(4, 4);
            this.cgbTimeAdjustment.Name = "cgbTimeAdjustment";
            this.cgbTimeAdjustment.Size = new System.Drawing.Size(624, 83);
            this.cgbTimeAdjustment.TabIndex = 0;
            this.cgbTimeAdjustment.TabStop = false;
            this.cgbTimeAdjustment.Text = "      Meter Time Adjustment";
            this.cgbTimeAdjustment.CheckedChanged += new System.EventHandler(this.cgbTimeAdjustment_CheckedChanged);
            // 
            // lblSetTime
            // 
            this.lblSetTime.AutoSize = true;
            this.lblSetTime.Location = new System.Drawing.Point(33, 29);
            this.lblSetTime.Name = "lblSetTime";
            this.lblSetTime.Size = new System.Drawing.Size(110, 13);
            this.lblSetTime.TabIndex = 2;
            this.lblSetTime.Text = "Set to PC/HHU clock";
            // 
            // rbSetTime
            // 
            this.rbSetTime.AutoSize = true;
            this.rbSetTime.Location = new System.Drawing.Point(13, 29);
            this.rbSetTime.Name = "rbSetTime";
            this.rbSetTime.Size = new System.Drawing.Size(14, 13);
            this.rbSetTime.TabIndex = 1;
            this.rbSetTime.TabStop = true;
            this.rbSetTime.UseVisualStyleBackColor = true;
            this.rbSetTime.CheckedChanged += new System.EventHandler(this.rbSetAdjustTime_CheckedChanged);
            // 
            // lblAdjustTime
            // 
            this.lblAdjustTime.AutoSize = true;
            this.lblAdjustTime.Location = new System.Drawing.Point(33, 51);
            this.lblAdjustTime.Name = "lblAdjustTime";
            this.lblAdjustTime.Size = new System.Drawing.Size(169, 13);
            this.lblAdjustTime.TabIndex = 4;
            this.lblAdjustTime.Text = "Gradually adjust to PC/HHU clock";
            // 
            // rbAdjustTime
            // 
            this.rbAdjustTime.AutoSize = true;
            this.rbAdjustTime.Location = new System.Drawing.Point(13, 51);
            this.rbAdjustTime.Name = "rbAdjustTime";
            this.rbAdjustTime.Size = new System.Drawing.Size(14, 13);
            this.rbAdjustTime.TabIndex = 3;
            this.rbAdjustTime.TabStop = true;
            this.rbAdjustTime.UseVisualStyleBackColor = true;
            this.rbAdjustTime.CheckedChanged += new System.EventHandler(this.rbSetAdjustTime_CheckedChanged);
            // 
            // pnlDaylightSavingSetup
            // 
            this.pnlDaylightSavingSetup.AutoSize = true;
            this.pnlDaylightSavingSetup.Controls.Add(this.cgbDaylightSavingSetup);
            this.pnlDaylightSavingSetup.Controls.Add(this.pnlDaylightLabel);
            this.pnlDaylightSavingSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDaylightSavingSetup.Location = new System.Drawing.Point(4, 202);
            this.pnlDaylightSavingSetup.Name = "pnlDaylightSavingSetup";
            this.pnlDaylightSavingSetup.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDaylightSavingSetup.Size = new System.Drawing.Size(632, 190);
            this.pnlDaylightSavingSetup.TabIndex = 2;
            // 
            // cgbDaylightSavingSetup
            // 
            this.cgbDaylightSavingSetup.AutoSize = true;
            this.cgbDaylightSavingSetup.Checked = false;
            this.cgbDaylightSavingSetup.CheckEnabled = true;
            this.cgbDaylightSavingSetup.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDaylightSavingSetup.Text = "Daylight Saving Setup";
            this.cgbDaylightSavingSetup.CheckVisible = true;
            this.cgbDaylightSavingSetup.Controls.Add(this.cbDLSEnabled);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblAdjustBy);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblAdjustByHours);
            this.cgbDaylightSavingSetup.Controls.Add(this.nudAdjustBy);
            this.cgbDaylightSavingSetup.Controls.Add(this.nudRetardHour);
            this.cgbDaylightSavingSetup.Controls.Add(this.nudAdvanceHour);
            this.cgbDaylightSavingSetup.Controls.Add(this.cbRetardMonth);
            this.cgbDaylightSavingSetup.Controls.Add(this.cbAdvanceMonth);
            this.cgbDaylightSavingSetup.Controls.Add(this.cbRetardDay);
            this.cgbDaylightSavingSetup.Controls.Add(this.cbAdvanceDay);
            this.cgbDaylightSavingSetup.Controls.Add(this.cbAdvanceWeek);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblEnableDaylightSaving);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblRetardDate);
            this.cgbDaylightSavingSetup.Controls.Add(this.cbRetardWeek);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblAdvance);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblWeek);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblAtHour);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblMonth);
            this.cgbDaylightSavingSetup.Controls.Add(this.lblWeekDay);
            this.cgbDaylightSavingSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbDaylightSavingSetup.Location = new System.Drawing.Point(4, 25);
            this.cgbDaylightSavingSetup.Name = "cgbDaylightSavingSetup";
            this.cgbDaylightSavingSetup.Size = new System.Drawing.Size(624, 161);
            this.cgbDaylightSavingSetup.TabIndex = 0;
            this.cgbDaylightSavingSetup.TabStop = false;
            this.cgbDaylightSavingSetup.Text = "      Daylight Saving Setup";
            this.cgbDaylightSavingSetup.CheckedChanged += new System.EventHandler(this.cgbDaylightSavingSetup_CheckedChanged);
            // 
            // cbDLSEnabled
            // 
            this.cbDLSEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDLSEnabled.FormattingEnabled = true;
            this.cbDLSEnabled.Location = new System.Drawing.Point(144, 27);
            this.cbDLSEnabled.Name = "cbDLSEnabled";
            this.cbDLSEnabled.ReadOnly = false;
            this.cbDLSEnabled.Size = new System.Drawing.Size(69, 21);
            this.cbDLSEnabled.TabIndex = 20;
            this.cbDLSEnabled.SelectedIndexChanged += new System.EventHandler(this.cbDLSEnabled_SelectedIndexChanged);
            // 
            // lblAdjustBy
            // 
            this.lblAdjustBy.AutoSize = true;
            this.lblAdjustBy.Location = new System.Drawing.Point(33, 124);
            this.lblAdjustBy.Name = "lblAdjustBy";
            this.lblAdjustBy.Size = new System.Drawing.Size(51, 13);
            this.lblAdjustBy.TabIndex = 18;
            this.lblAdjustBy.Text = "Adjust By";
            // 
            // lblAdjustByHours
            // 
            this.lblAdjustByHours.AutoSize = true;
            this.lblAdjustByHours.Location = new System.Drawing.Point(194, 124);
            this.lblAdjustByHours.Name = "lblAdjustByHours";
            this.lblAdjustByHours.Size = new System.Drawing.Size(41, 13);
            this.lblAdjustByHours.TabIndex = 19;
            this.lblAdjustByHours.Text = "Hour(s)";
            // 
            // nudAdjustBy
            // 
            this.nudAdjustBy.Location = new System.Drawing.Point(144, 122);
            this.nudAdjustBy.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudAdjustBy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAdjustBy.Name = "nudAdjustBy";
            this.nudAdjustBy.Size = new System.Drawing.Size(44, 20);
            this.nudAdjustBy.TabIndex = 17;
            this.nudAdjustBy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAdjustBy.ValueChanged += new System.EventHandler(this.nudAdjustBy_ValueChanged);
            // 
            // nudRetardHour
            // 
            this.nudRetardHour.Location = new System.Drawing.Point(462, 95);
            this.nudRetardHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudRetardHour.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudRetardHour.Name = "nudRetardHour";
            this.nudRetardHour.Size = new System.Drawing.Size(44, 20);
            this.nudRetardHour.TabIndex = 16;
            this.nudRetardHour.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudRetardHour.ValueChanged += new System.EventHandler(this.nudRetardHour_ValueChanged);
            // 
            // nudAdvanceHour
            // 
            this.nudAdvanceHour.Location = new System.Drawing.Point(462, 68);
            this.nudAdvanceHour.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.nudAdvanceHour.Name = "nudAdvanceHour";
            this.nudAdvanceHour.Size = new System.Drawing.Size(44, 20);
            this.nudAdvanceHour.TabIndex = 15;
            this.nudAdvanceHour.ValueChanged += new System.EventHandler(this.nudAdvanceHour_ValueChanged);
            // 
            // cbRetardMonth
            // 
            this.cbRetardMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRetardMonth.FormattingEnabled = true;
            this.cbRetardMonth.Location = new System.Drawing.Point(325, 95);
            this.cbRetardMonth.Name = "cbRetardMonth";
            this.cbRetardMonth.ReadOnly = false;
            this.cbRetardMonth.Size = new System.Drawing.Size(131, 21);
            this.cbRetardMonth.TabIndex = 14;
            this.cbRetardMonth.SelectedIndexChanged += new System.EventHandler(this.cbRetardMonth_SelectedIndexChanged);
            // 
            // cbAdvanceMonth
            // 
            this.cbAdvanceMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdvanceMonth.FormattingEnabled = true;
            this.cbAdvanceMonth.Location = new System.Drawing.Point(325, 68);
            this.cbAdvanceMonth.Name = "cbAdvanceMonth";
            this.cbAdvanceMonth.ReadOnly = false;
            this.cbAdvanceMonth.Size = new System.Drawing.Size(131, 21);
            this.cbAdvanceMonth.TabIndex = 13;
            this.cbAdvanceMonth.SelectedIndexChanged += new System.EventHandler(this.cbAdvanceMonth_SelectedIndexChanged);
            // 
            // cbRetardDay
            // 
            this.cbRetardDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRetardDay.FormattingEnabled = true;
            this.cbRetardDay.Location = new System.Drawing.Point(219, 95);
            this.cbRetardDay.Name = "cbRetardDay";
            this.cbRetardDay.ReadOnly = false;
            this.cbRetardDay.Size = new System.Drawing.Size(100, 21);
            this.cbRetardDay.TabIndex = 12;
            this.cbRetardDay.SelectedIndexChanged += new System.EventHandler(this.cbRetardDay_SelectedIndexChanged);
            // 
            // cbAdvanceDay
            // 
            this.cbAdvanceDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdvanceDay.FormattingEnabled = true;
            this.cbAdvanceDay.Location = new System.Drawing.Point(219, 68);
            this.cbAdvanceDay.Name = "cbAdvanceDay";
            this.cbAdvanceDay.ReadOnly = false;
            this.cbAdvanceDay.Size = new System.Drawing.Size(100, 21);
            this.cbAdvanceDay.TabIndex = 11;
            this.cbAdvanceDay.SelectedIndexChanged += new System.EventHandler(this.cbAdvanceDay_SelectedIndexChanged);
            // 
            // cbAdvanceWeek
            // 
            this.cbAdvanceWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdvanceWeek.FormattingEnabled = true;
            this.cbAdvanceWeek.Location = new System.Drawing.Point(144, 68);
            this.cbAdvanceWeek.Name = "cbAdvanceWeek";
            this.cbAdvanceWeek.ReadOnly = false;
            this.cbAdvanceWeek.Size = new System.Drawing.Size(69, 21);
            this.cbAdvanceWeek.TabIndex = 9;
            this.cbAdvanceWeek.SelectedIndexChanged += new System.EventHandler(this.cbAdvanceWeek_SelectedIndexChanged);
            // 
            // lblEnableDaylightSaving
            // 
            this.lblEnableDaylightSaving.AutoSize = true;
            this.lblEnableDaylightSaving.Location = new System.Drawing.Point(13, 30);
            this.lblEnableDaylightSaving.Name = "lblEnableDaylightSaving";
            this.lblEnableDaylightSaving.Size = new System.Drawing.Size(81, 13);
            this.lblEnableDaylightSaving.TabIndex = 2;
            this.lblEnableDaylightSaving.Text = "Daylight Saving";
            // 
            // lblRetardDate
            // 
            this.lblRetardDate.AutoSize = true;
            this.lblRetardDate.Location = new System.Drawing.Point(33, 98);
            this.lblRetardDate.Name = "lblRetardDate";
            this.lblRetardDate.Size = new System.Drawing.Size(56, 13);
            this.lblRetardDate.TabIndex = 4;
            this.lblRetardDate.Text = "Retard On";
            // 
            // cbRetardWeek
            // 
            this.cbRetardWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRetardWeek.FormattingEnabled = true;
            this.cbRetardWeek.Location = new System.Drawing.Point(144, 95);
            this.cbRetardWeek.Name = "cbRetardWeek";
            this.cbRetardWeek.ReadOnly = false;
            this.cbRetardWeek.Size = new System.Drawing.Size(69, 21);
            this.cbRetardWeek.TabIndex = 10;
            this.cbRetardWeek.SelectedIndexChanged += new System.EventHandler(this.cbRetardWeek_SelectedIndexChanged);
            // 
            // lblAdvance
            // 
            this.lblAdvance.AutoSize = true;
            this.lblAdvance.Location = new System.Drawing.Point(33, 71);
            this.lblAdvance.Name = "lblAdvance";
            this.lblAdvance.Size = new System.Drawing.Size(67, 13);
            this.lblAdvance.TabIndex = 3;
            this.lblAdvance.Text = "Advance On";
            // 
            // lblWeek
            // 
            this.lblWeek.Location = new System.Drawing.Point(144, 52);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(69, 13);
            this.lblWeek.TabIndex = 5;
            this.lblWeek.Text = "Week";
            this.lblWeek.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAtHour
            // 
            this.lblAtHour.Location = new System.Drawing.Point(454, 52);
            this.lblAtHour.Name = "lblAtHour";
            this.lblAtHour.Size = new System.Drawing.Size(59, 13);
            this.lblAtHour.TabIndex = 8;
            this.lblAtHour.Text = "At (hour)";
            this.lblAtHour.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(325, 52);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(131, 13);
            this.lblMonth.TabIndex = 7;
            this.lblMonth.Text = "Month";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblWeekDay
            // 
            this.lblWeekDay.Location = new System.Drawing.Point(219, 52);
            this.lblWeekDay.Name = "lblWeekDay";
            this.lblWeekDay.Size = new System.Drawing.Size(100, 13);
            this.lblWeekDay.TabIndex = 6;
            this.lblWeekDay.Text = "Week Day";
            this.lblWeekDay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlDaylightLabel
            // 
            this.pnlDaylightLabel.AutoSize = true;
            this.pnlDaylightLabel.Controls.Add(this.lblDaylight);
            this.pnlDaylightLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDaylightLabel.Location = new System.Drawing.Point(4, 4);
            this.pnlDaylightLabel.Name = "pnlDaylightLabel";
            this.pnlDaylightLabel.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDaylightLabel.Size = new System.Drawing.Size(624, 21);
            this.pnlDaylightLabel.TabIndex = 4;
            // 
            // lblDaylight
            // 
            this.lblDaylight.AutoSize = true;
            this.lblDaylight.Location = new System.Drawing.Point(12, 4);
            this.lblDaylight.Name = "lblDaylight";
            this.lblDaylight.Size = new System.Drawing.Size(182, 13);
            this.lblDaylight.TabIndex = 0;
            this.lblDaylight.Text = "Daylight saving dates for current year";
            // 
            // ECTimeAndDateEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlDaylightSavingSetup);
            this.Controls.Add(this.pnlTimeAdjustment);
            this.Controls.Add(this.pnlMeterPCorHHUTime);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECTimeAndDateEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(640, 494);
            this.Load += new System.EventHandler(this.ECTimeAndDateEditor_Load);
            this.Controls.SetChildIndex(this.pnlMeterPCorHHUTime, 0);
            this.Controls.SetChildIndex(this.pnlTimeAdjustment, 0);
            this.Controls.SetChildIndex(this.pnlDaylightSavingSetup, 0);
            this.pnlMeterPCorHHUTime.ResumeLayout(false);
            this.pnlMeterPCorHHUTime.PerformLayout();
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            this.pnlTimeAdjustment.ResumeLayout(false);
            this.pnlTimeAdjustment.PerformLayout();
            this.cgbTimeAdjustment.ResumeLayout(false);
            this.cgbTimeAdjustment.PerformLayout();
            this.pnlDaylightSavingSetup.ResumeLayout(false);
            this.pnlDaylightSavingSetup.PerformLayout();
            this.cgbDaylightSavingSetup.ResumeLayout(false);
            this.cgbDaylightSavingSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdjustBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetardHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceHour)).EndInit();
            this.pnlDaylightLabel.ResumeLayout(false);
            this.pnlDaylightLabel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
