/*
 * Drives an activity-calendar editor control: it handles its buttons, grids and check boxes, edits
 * the shared FActivityCalendar.Group model (week, day and season profiles) and FSpecialDays, and
 * paints the year views of which week profile is active on each date. The add and edit handlers
 * follow one sequence: show a dialog, rebind the list to the profiles that have a name or ID,
 * reallocate identifiers, reselect the edited item, then refresh weekdays, seasons and buttons.
 * The two calendar grids share one drag state in FCODDragging and FCODStartRowIndex. Mouse down
 * sets it, mouse move applies it, and mouse up or leave clears it and recomputes seasons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace TELLERA.PMU
{
    public partial class ECActivityCalendarControlSSWG : UserControl
    {
        /// <summary>
        /// Gives all three panels the same keyword with the Topic navigator, so pressing F1 in any
        /// of them opens the same help topic.
        /// </summary>
        public void SetHelpKeyword(HelpProvider pHelpEditor, string pHelpKeyword)
        {
            pHelpEditor.SetHelpNavigator(pnlActivationDate, HelpNavigator.Topic);
            pHelpEditor.SetHelpKeyword(pnlActivationDate, pHelpKeyword);
            pHelpEditor.SetHelpNavigator(pnlActivityCalendar, HelpNavigator.Topic);
            pHelpEditor.SetHelpKeyword(pnlActivityCalendar, pHelpKeyword);
            pHelpEditor.SetHelpNavigator(pnlSpecialDays, HelpNavigator.Topic);
            pHelpEditor.SetHelpKeyword(pnlSpecialDays, pHelpKeyword);
        }

        #region Protected Routines
        /// <summary>
        /// Appends one switching point to a day profile at the given minute of the day, then
        /// re-sorts the points so it need not be inserted in place. A null script descriptor adds
        /// nothing.
        /// </summary>
        private void AddSwitchingTime(IEDayProfile pDayProfile, IEDLMSScriptDescriptor pScriptDescriptor, ushort pStartInMinutes)
        {
            // When the profile is full the call returns silently. This differs from the
            // add-profile buttons, which throw when at capacity.
            if (pDayProfile.SwitchingPoints.ValidSwitchPointsCount >= FActivityCalendar.Group.MaxSwitchingPoints)
            {
                return;
            }
            if (pScriptDescriptor != null)
            {
                // The minutes are split into hour and minute with the rest zeroed; for example 570
                // gives hour 9 and minute 30.
                IEDLMSTime lStart = EGCommsCommon.NewDLMSTime();
                lStart.Hour = (byte)(pStartInMinutes / 60);
                lStart.Minute = (byte)(pStartInMinutes % 60);
                lStart.Second = 0;
                lStart.Hundredths = 0;

                // The indexer is used at the current valid count, so the new point goes into the
                // first slot after the valid ones.
                int lInd = pDayProfile.SwitchingPoints.ValidSwitchPointsCount;
                pDayProfile.SwitchingPoints[lInd].Start = lStart;
                pDayProfile.SwitchingPoints[lInd].ScriptSelector = pScriptDescriptor.ScriptSelector;
                pDayProfile.SwitchingPoints[lInd].ScriptLogicalNameSource = pScriptDescriptor.ScriptLogicalNameSource;

                pDayProfile.SwitchingPoints.SortSwitchPoints();
            }

        }
        #endregion

        #region Public Properties
        public IEDLMSTariffEditor Editor
        {
            get { return FEditor; }
            set { FEditor = value; }
        }
        /// <summary>
        /// True when either this control's own flag or the editor's flag is set. Handlers check it
        /// so that values set while the controls are being filled are not written back to the
        /// model. A null editor counts as not populating.
        /// </summary>
        public bool IsPopulating
        {
            get
            {
                return FIsPopulating || (FEditor != null && FEditor.IsPopulating);
            }
        }
        /// <summary>
        /// Reads through FEditor with no null check, so Editor must be assigned before this is
        /// used.
        /// </summary>
        public bool IsReadOnly
        {
            get { return FEditor.IsReadOnly; }
        }
        public IEScriptSelectorEditor ScriptEditor
        {
            get { return FScriptEditor; }
        }

        /// <summary>
        /// The setter only acts when the value changes. It then resets the rate limit for the new
        /// mode and calls CleanupRates for any non-zero mode. Last, it redraws the selected day
        /// profile so its actions reflect the new limit.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public byte TariffOperatingModeImportWh
        {
            get { return FTariffOperatingModeImportWh; }
            set
            {
                if (FTariffOperatingModeImportWh != value)
                {
                    FTariffOperatingModeImportWh = value;
                    // Only this mode's own value is passed here; the export mode is not considered
                    // in this call.
                    SetMaximumRatesNumber(FTariffOperatingModeImportWh);
                    if (FTariffOperatingModeImportWh != 0)
                    {
                        CleanupRates(8);
                    }
                    // The as cast yields null when nothing is selected, and that null is what
                    // FillSelectedDayProfile then receives.
                    IEDayProfile lDayProfile = cbDayProfileList.SelectedItem as IEDayProfile;
                    FillSelectedDayProfile(lDayProfile);
                }
            }
        }

        /// <summary>
        /// Mirrors TariffOperatingModeImportWh for the export mode, with the same change check,
        /// cleanup and redraw.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public byte TariffOperatingModeExportWh
        {
            get { return FTariffOperatingModeExportWh; }
            set
            {
                if (FTariffOperatingModeExportWh != value)
                {
                    FTariffOperatingModeExportWh = value;
                    SetMaximumRatesNumber(FTariffOperatingModeExportWh);
                    if (FTariffOperatingModeExportWh != 0)
                    {
                        CleanupRates(8);
                    }
                    IEDayProfile lDayProfile = cbDayProfileList.SelectedItem as IEDayProfile;
                    FillSelectedDayProfile(lDayProfile);
                }
            }
        }
        #endregion
        #region Event Handlers

        /// <summary>
        /// Fills captions and column headers from the ELTariff resource strings when the control
        /// loads. The exclusion radio button reuses the special-days caption.
        /// </summary>
        private void ECActivityCalendarControl_Load(object sender, EventArgs e)
        {
            cgbActivityCalendar.Text = ELTariff.ActivityCalendarText;
            lblCalendarName.Text = ELTariff.CalendarNameText;
            btnAddWeekProfile.Text = ELTariff.AddWeekProfileText;
            btnDeleteWeekProfile.Text = ELTariff.DeleteWeekProfileText;
            tbDayProfiles.Text = ELTariff.DayProfilesText;
            btnAddDayProfile.Text = ELTariff.AddDayProfile;
            btnDeleteDayProfile.Text = ELTariff.RemoveDayProfile;
            uiActivationTimeControl.CheckText = ELTariff.ActivationDateText;
            cgbSpecialDays.Text = ELTariff.SpecialDaysText;
            dgcSpecialDayDate.HeaderText = ELTariff.DateColumnHeader;
            dgcSpecialDayDayID.HeaderText = ELTariff.DayIDColumnHeader;
            btnAdvanced.Text = ELTariff.AdvancedSeasonChangeLabel;
            rbExclusion.Text = ELTariff.SpecialDaysText;
            dgcWeekDayName.HeaderText = ELTariff.DayOfWeekHeader;
            dgcWeekDaySelection.HeaderText = ELTariff.DayTypeText;
        }

        /// <summary>
        /// Checks FEditor.IsPopulating directly rather than the combined IsPopulating property, so
        /// this control's own populating flag does not suppress this write. A null editor throws
        /// here.
        /// </summary>
        private void cgbActivityCalendar_CheckedChanged(object sender, EventArgs e)
        {
            if (!FEditor.IsPopulating)
            {
                FActivityCalendar.Group.IsIncluded = cgbActivityCalendar.Checked;
            }
        }

        /// <summary>
        /// Validated fires after focus leaves the box and validation has passed, so the model only
        /// receives a committed name.
        /// </summary>
        private void tbCalendarName_Validated(object sender, EventArgs e)
        {
            if (!IsPopulating && FActivityCalendar != null)
            {
                FActivityCalendar.Group.CalendarName = FCalendarNameEditor.CalendarName;
            }
        }

        /// <summary>
        /// Adds a week profile through a dialog. At capacity it throws a framework exception
        /// instead of opening the dialog, and String.Format with no arguments returns the text
        /// unchanged.
        /// </summary>
        private void btnAddWeek_Click(object sender, EventArgs e)
        {
            if (FActivityCalendar.Group.WeekProfiles.ValidWeekProfilesCount >=
                FActivityCalendar.Group.MaxWeekProfiles)
            {
                throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyWeekProfilesText));
            }

            using (UIAddNewWeekProfile lDialog = new UIAddNewWeekProfile(FActivityCalendar.Group))
            {
                if (lDialog.ShowDialog() == DialogResult.OK)
                {
                    IEWeekProfile lNewWeekProfile = lDialog.NewWeekProfile;

                    lbxWeekProfileList.AutoGenerateColumns = false;
                    // A fresh list is bound because a plain List gives the grid no change
                    // notifications. Only week profiles with a name are shown, so unused slots
                    // stay hidden.
                    lbxWeekProfileList.DataSource = FActivityCalendar.Group.WeekProfiles.Where(pWeekProfile => pWeekProfile.NameItem.HasValue).ToList();

                    // With exactly one valid day profile, all seven weekdays of the new week get
                    // its DayID; this assumes that profile is at index 0.
                    if (FActivityCalendar.Group.DayProfiles.ValidDayProfilesCount == 1)
                    {
                        foreach (DayOfWeek lDayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
                        {
                            SetDayType(lDayOfWeek, lNewWeekProfile, FActivityCalendar.Group.DayProfiles[0].DayID);
                        }
                    }

                    // Identifiers are reallocated after the weekday assignments, so the new week's
                    // day references are included.
                    FActivityCalendar.Group.ReallocateIdentifiers();

                    // The new profile is found by reference. A profile the dialog left without a
                    // name is not in the bound list, so the null check skips selection.
                    var lRowToSelect = lbxWeekProfileList.Rows.Cast<DataGridViewRow>().FirstOrDefault(pRow => (pRow.DataBoundItem as IEWeekProfile) == lNewWeekProfile);
                    if (lRowToSelect != null)
                    {
                        lRowToSelect.Selected = true;
                        lRowToSelect.Visible = true;
                    }

                    // The grids, seasons, buttons and mode are refreshed after the list is rebound
                    // and selected, so they read the current selection.
                    UpdateWeekdaysGrid();
                    UpdateSeasons();
                    UpdateWeekButtons();
                    ApplyMode();
                }
            }
        }


        /// <summary>
        /// Opens the same dialog as adding, preloaded with the selected week, and then runs the
        /// same rebind and refresh sequence. With a single day profile, saving reassigns every
        /// weekday of this week to that profile, replacing any per-day choices.
        /// </summary>
        private void btnEditWeek_Click(object sender, EventArgs e)
        {
            IEWeekProfile lWeekProfile = lbxWeekProfileList.SelectedRows.Count > 0 ? lbxWeekProfileList.SelectedRows[0].DataBoundItem as IEWeekProfile : null;
            if (lWeekProfile != null)
            {
                using (UIAddNewWeekProfile lDialog = new UIAddNewWeekProfile(FActivityCalendar.Group))
                {
                    lDialog.NewWeekProfile = lWeekProfile;
                    if (lDialog.ShowDialog() == DialogResult.OK)
                    {
                        lbxWeekProfileList.AutoGenerateColumns = false;
                        lbxWeekProfileList.DataSource = FActivityCalendar.Group.WeekProfiles.Where(pWeekProfile => pWeekProfile.NameItem.HasValue).ToList();

                        if (FActivityCalendar.Group.DayProfiles.ValidDayProfilesCount == 1)
                        {
                            foreach (DayOfWeek lDayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
                            {
                                SetDayType(lDayOfWeek, lWeekProfile, FActivityCalendar.Group.DayProfiles[0].DayID);
                            }
                        }

                        FActivityCalendar.Group.ReallocateIdentifiers();

                        var lRowToSelect = lbxWeekProfileList.Rows.Cast<DataGridViewRow>().FirstOrDefault(pRow => (pRow.DataBoundItem as IEWeekProfile) == lWeekProfile);
                        if (lRowToSelect != null)
                        {
                            lRowToSelect.Selected = true;
                            lRowToSelect.Visible = true;
                        }

                        UpdateWeekdaysGrid();
                        UpdateSeasons();
                        UpdateWeekButtons();
                        ApplyMode();
                    }
                }
            }
        }

        private void btnDeleteWeek_Click(object sender, EventArgs e)
        {
            // Deleting a week always discards the season configuration, so the user must confirm
            // with Yes first; any other answer leaves everything untouched.
            if (MessageBox.Show(ELTariff.The_season_profile_configuration_will_be_lost__Do_you_wish_to_continue_, ELTariff.btnDeleteWeek_Click_Warning_ActivityCalendar, MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                IEWeekProfile lWeekProfile = lbxWeekProfileList.SelectedRows.Count > 0 ? lbxWeekProfileList.SelectedRows[0].DataBoundItem as IEWeekProfile : null;
                // Season profiles are cleared as soon as the user confirms, before the selection
                // is checked. Confirming with no selected row still empties them.
                FActivityCalendar.Group.SeasonProfiles.Clear();
                if (lWeekProfile != null)
                {
                    // The profile is deleted by its position in the model list, not by its row
                    // index in the filtered grid.
                    Int32 lIndex = FActivityCalendar.Group.WeekProfiles.IndexOf(lWeekProfile);
                    FActivityCalendar.Group.WeekProfiles.Delete(lIndex);

                    List<IEWeekProfile> lWeekProfileList = FActivityCalendar.Group.WeekProfiles.Where(pWeekProfile => pWeekProfile.NameItem.HasValue).
                        ToList();

                    FActivityCalendar.Group.ReallocateIdentifiers();

                    lbxWeekProfileList.AutoGenerateColumns = false;
                    lbxWeekProfileList.DataSource = lWeekProfileList;

                    UpdateWeekButtons();
                    UpdateSeasons();
                }

                // The weekday choices and grid are refreshed whether or not a week was deleted.
                UpdateWeekdaysDataSource();
                UpdateWeekdaysGrid();
            }
        }

        /// <summary>
        /// Adds a day profile through a dialog and throws if the limit on valid day profiles is
        /// already reached.
        /// </summary>
        private void btnAddDayProfile_Click(object sender, EventArgs e)
        {
            if (FActivityCalendar.Group.DayProfiles.ValidDayProfilesCount >= FActivityCalendar.Group.MaxDayProfiles)
            {
                throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyDayProfilesText));
            }

            using (UIAddNewDayProfile lDialog = new UIAddNewDayProfile(FActivityCalendar.Group))
            {
                if (lDialog.ShowDialog() == DialogResult.OK)
                {
                    IEDayProfile lDayProfile = lDialog.NewDay;

                    // DisplayMember is set before DataSource, so the combo shows names from the
                    // first bind. Only profiles whose DayID has a value are listed.
                    cbDayProfileList.DisplayMember = "Name";
                    cbDayProfileList.DataSource = FActivityCalendar.Group.DayProfiles.Where(pDayProfile => pDayProfile.DayIDItem.HasValue).ToList();
                    cbDayProfileList.SelectedItem = lDayProfile;
                    // The weekday grid's day-type choices are rebuilt so the new day profile can
                    // be picked there.
                    UpdateWeekdaysDataSource();
                }
            }
        }

        /// <summary>
        /// Edits the selected day profile in place through the add dialog. Afterwards it rebinds
        /// the combo, reselects the same object, and reloads the weekday choices and the selected
        /// week so renamed days show up.
        /// </summary>
        private void btnEditDayProfile_Click(object sender, EventArgs e)
        {
            IEDayProfile lDayProfile = cbDayProfileList.SelectedItem as IEDayProfile;

            if (lDayProfile != null)
            {
                using (UIAddNewDayProfile lDialog = new UIAddNewDayProfile(FActivityCalendar.Group))
                {
                    lDialog.NewDay = lDayProfile;
                    if (lDialog.ShowDialog() == DialogResult.OK)
                    {
                        cbDayProfileList.DataSource = FActivityCalendar.Group.DayProfiles.Where(pDayProfile => pDayProfile.DayIDItem.HasValue).ToList();
                        cbDayProfileList.SelectedItem = lDayProfile;
                        UpdateWeekdaysDataSource();
                        LoadSelectedWeek();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected day profile and then rebuilds scripts from the remaining day
        /// actions.
        /// </summary>
        private void btnDeleteDayProfile_Click(object sender, EventArgs e)
        {
            IEDayProfile lDayProfile = cbDayProfileList.SelectedItem as IEDayProfile;

            if (lDayProfile != null)
            {
                // Nothing here reads a result from VerifyIfDayIsReferenced, so only an exception
                // from it can stop the deletion.
                VerifyIfDayIsReferenced(lDayProfile);

                Int32 lIndex = FActivityCalendar.Group.DayProfiles.IndexOf(lDayProfile);

                FActivityCalendar.Group.DayProfiles.Delete(lIndex);

                List<IEDayProfile> lDayProfileList = FActivityCalendar.Group.DayProfiles.Where(pDayProfile => pDayProfile.DayIDItem.HasValue).
                    ToList();

                // Rows of the deleted profile's actions are removed before another profile is
                // selected.
                dgvDayActions.Rows.Clear();

                if (lDayProfileList.Count > 0)//resetting ComboBox selection to the first item in the list
                {
                    lDayProfile = lDayProfileList[0];
                    cbDayProfileList.DataSource = lDayProfileList;
                    cbDayProfileList.SelectedItem = lDayProfile;
                }
            }

            // These refreshes and the script rebuild run even when no day profile was selected.
            UpdateWeekdaysDataSource();
            LoadSelectedWeek();

            CreateScriptsFromDayActions();
        }

        /// <summary>
        /// Each radio handler sets its step whether its button became checked or unchecked; it does
        /// not read the Checked state.
        /// </summary>
        private void rb5Mins_CheckedChanged(object sender, EventArgs e)
        {
            dgvDayActions.MinimumSwitchingStep = 5;
        }

        private void rb10Mins_CheckedChanged(object sender, EventArgs e)
        {
            dgvDayActions.MinimumSwitchingStep = 10;
        }

        private void rb15Mins_CheckedChanged(object sender, EventArgs e)
        {
            dgvDayActions.MinimumSwitchingStep = 15;
        }

        private void rb30Mins_CheckedChanged(object sender, EventArgs e)
        {
            dgvDayActions.MinimumSwitchingStep = 30;
        }

        private void rb60Mins_CheckedChanged(object sender, EventArgs e)
        {
            dgvDayActions.MinimumSwitchingStep = 60;
        }

        /// <summary>
        /// Uses the combined IsPopulating, so neither this control's nor the editor's populating
        /// phase writes into the special-days group.
        /// </summary>
        private void cgbSpecialDays_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FSpecialDays.Group.IsIncluded = cgbSpecialDays.Checked;
            }
        }

        /// <summary>
        /// Pushes the grid's remaining special days into the model after a row is removed, except
        /// while the grid is being filled.
        /// </summary>
        private void dgvSpecialDays_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (!IsPopulating)
            {
                TransferSpecialDayDataItems();
            }
        }
        /// <summary>
        /// Once attached, an empty handler replaces the grid's default error dialog, so invalid
        /// cell values are dropped without a message.
        /// </summary>
        private void dgvSpecialDays_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// While dragging, it reapplies the change to every row between the start row and the
        /// current row, both included, in the current column, in either direction. For example, a
        /// start at row 10 with the pointer at row 7 covers rows 7 to 10. Rows already covered are
        /// applied again on each move event.
        /// </summary>
        private void dgvDayViewCOD_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (FCODDragging)
            {
                if (e.RowIndex >= FCODStartRowIndex)
                {
                    for (int lRowInd = FCODStartRowIndex; lRowInd <= e.RowIndex; lRowInd++)
                    {
                        ChangeCODDayCell(lRowInd, e.ColumnIndex);
                    }
                }
                else
                {
                    for (int lRowInd = e.RowIndex; lRowInd <= FCODStartRowIndex; lRowInd++)
                    {
                        ChangeCODDayCell(lRowInd, e.ColumnIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag from the pressed row and changes that cell right away, so a click without
        /// movement still takes effect.
        /// </summary>
        private void dgvDayViewCOD_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            FCODDragging = true;
            FCODStartRowIndex = e.RowIndex;
            ChangeCODDayCell(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Ends the drag and applies the release cell once more. It then invalidates the grid so
        /// CellPainting redraws the colors, and recomputes seasons from the edited days.
        /// </summary>
        private void dgvDayViewCOD_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;
            ChangeCODDayCell(e.RowIndex, e.ColumnIndex);
            dgvDayViewCOD.Invalidate();
            UpdateSeasons();
        }

        /// <summary>
        /// Besides starting the drag, this sets the state of the advanced button from IsReadOnly;
        /// the day view does not do this.
        /// </summary>
        private void dgvMonthViewCOD_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetState(btnAdvanced, IsReadOnly);
            FCODDragging = true;
            FCODStartRowIndex = e.RowIndex;
            ChangeCODMonthCell(e.RowIndex, e.ColumnIndex);
        }

        private void dgvMonthViewCOD_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (FCODDragging)
            {
                if (e.RowIndex >= FCODStartRowIndex)
                {
                    for (int lRowInd = FCODStartRowIndex; lRowInd <= e.RowIndex; lRowInd++)
                    {
                        ChangeCODMonthCell(lRowInd, e.ColumnIndex);
                    }
                }
                else
                {
                    for (int lRowInd = e.RowIndex; lRowInd <= FCODStartRowIndex; lRowInd++)
                    {
                        ChangeCODMonthCell(lRowInd, e.ColumnIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the day view, releasing the mouse here does not change the cell under the pointer
        /// again.
        /// </summary>
        private void dgvMonthViewCOD_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;
            UpdateSeasons();
            dgvMonthViewCOD.Invalidate();
        }

        /// <summary>
        /// Leaving the grid ends any drag, so a release outside it cannot leave dragging switched
        /// on. Seasons are recomputed even if no drag was active.
        /// </summary>
        private void dgvDayViewCOD_MouseLeave(object sender, EventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;
            UpdateSeasons();
            dgvDayViewCOD.Invalidate();
        }

        private void dgvMonthViewCOD_MouseLeave(object sender, EventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;
            UpdateSeasons();
            dgvMonthViewCOD.Invalidate();
        }

        /// <summary>
        /// Custom-paints column 1 of the day view, one row per day counted from 1 January of
        /// CalculationYear; for example, row 31 is 1 February. The background shows the active
        /// week's color, or dark gray when no week is active. On top of it go markers for a special
        /// day, a season start, or both.
        /// </summary>
        private void dgvDayViewCOD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DateTime lDate = new DateTime(ECSeasonProfile.CalculationYear, 1, 1).AddDays(e.RowIndex);
                DateTime lStartDate = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);

                String lWeekName = FActivityCalendar.Group.SeasonProfiles.GetActiveWeekForDate(lDate.Month, lDate.Day);

                Brush lBrush = Brushes.DarkGray;
                if (!String.IsNullOrEmpty(lWeekName))
                {
                    IEWeekProfile lWeekProfile = FActivityCalendar.Group.WeekProfiles.FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && pWeekProfile.WeekName == lWeekName);

                    if (lWeekProfile != null)
                    {
                        Int32 lIndex = FActivityCalendar.Group.WeekProfiles.IndexOf(lWeekProfile);
                        // The color comes from the week button at the same index as the profile in
                        // WeekProfiles, so FWeekButtons must follow the order of that list.
                        lBrush = new SolidBrush(FWeekButtons[lIndex].FlatAppearance.BorderColor);
                    }
                }
                e.Graphics.FillRectangle(lBrush, e.CellBounds);

                IESpecialDay lSpecialDay = FSpecialDays != null ? FSpecialDays.Group.SpecialDays.GetSpecialDayForDate(lDate.Month, lDate.Day) : null;

                IESeasonProfile lSeasonProfile = FActivityCalendar.Group.SeasonProfiles.GetActiveSeasonProfileForDate(lDate.Month, lDate.Day);

                // The season's start offset is set to -1 when no season is active, so the later
                // equality test fails. The marker appears only on the exact day a season starts,
                // and never for a start date whose DayOfWeek is 255.
                Int32 lDaysSinceStart = -1;
                if (lSeasonProfile != null)
                {
                    lDaysSinceStart = ECSeasonProfileList.GetDaysSinceYearStart(lSeasonProfile.Start.Date, ECSeasonProfile.CalculationYear, lDate.Month, lDate.Day);
                }

                float lDaysSinceYearStart = (float)(lDate - lStartDate).TotalDays;
                // A special day on a season's start day splits the cell. The left 40% is black
                // with the day profile's name, and the rest is white with the start date. For a
                // cell 106 pixels wide, (106-6)*0.4 gives 40 black pixels and 60 white.
                if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 && lDaysSinceYearStart == lDaysSinceStart && lSpecialDay != null)
                {
                    int lWhiteWidth = Convert.ToInt32((e.CellBounds.Width - 6) * 0.4);
                    e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + 3 + lWhiteWidth, e.CellBounds.Y + 3, e.CellBounds.Width - 6 - lWhiteWidth, e.CellBounds.Height - 6));
                    e.Graphics.DrawString(lSeasonProfile.Start.Date.ToString(), e.CellStyle.Font, Brushes.Black, new RectangleF(e.CellBounds.X + 6 + lWhiteWidth, e.CellBounds.Y + 4, e.CellBounds.Width - 12 - lWhiteWidth, e.CellBounds.Height - 8), new StringFormat(StringFormatFlags.NoWrap));
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, lWhiteWidth, e.CellBounds.Height - 6));
                    IEDayProfile lDayProfile = FActivityCalendar.Group.DayProfiles.FirstOrDefault(pDayProfile => pDayProfile.DayIDItem.HasValue && pDayProfile.DayID == lSpecialDay.DayID);
                    if (lDayProfile != null)
                    {
                        e.Graphics.DrawString(lDayProfile.Name, e.CellStyle.Font, Brushes.White, new RectangleF(e.CellBounds.X + 6, e.CellBounds.Y + 4, lWhiteWidth - 6, e.CellBounds.Height - 8), new StringFormat(StringFormatFlags.NoWrap));
                    }
                }
                else
                    if (lSpecialDay != null)
                    {
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6, e.CellBounds.Height - 6));
                        IEDayProfile lDayProfile = FActivityCalendar.Group.DayProfiles.FirstOrDefault(pDayProfile => pDayProfile.DayIDItem.HasValue && pDayProfile.DayID == lSpecialDay.DayID);
                        if (lDayProfile != null)
                        {
                            e.Graphics.DrawString(lDayProfile.Name, e.CellStyle.Font, Brushes.White, new RectangleF(e.CellBounds.X + 6, e.CellBounds.Y + 4, e.CellBounds.Width - 12, e.CellBounds.Height - 8), new StringFormat(StringFormatFlags.NoWrap));
                        }
                    }
                    else
                        if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 && lDaysSinceYearStart == lDaysSinceStart)
                        {
                            e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6, e.CellBounds.Height - 6));
                            e.Graphics.DrawString(lSeasonProfile.Start.Date.ToString(), e.CellStyle.Font, Brushes.Black, new RectangleF(e.CellBounds.X + 6, e.CellBounds.Y + 4, e.CellBounds.Width - 12, e.CellBounds.Height - 8), new StringFormat(StringFormatFlags.NoWrap));
                        }

                // Handled skips the default painting so the cell's own text is not drawn over the
                // custom drawing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Custom-paints column 1 of the month view, where row 0 is January, dividing the cell into
        /// equal vertical slices, one per day. For example, February with 28 days in a 280-pixel
        /// cell gives 10-pixel slices, and day 5 starts 40 pixels in. Each slice gets the week
        /// color and the same special-day and season-start rules as the day view.
        /// </summary>
        private void dgvMonthViewCOD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DateTime lStartDate = new DateTime(ECSeasonProfile.CalculationYear, e.RowIndex + 1, 1);
                Int32 lDaysInMonth = DateTime.DaysInMonth(lStartDate.Year, lStartDate.Month);
                float lWidthInPercent = 1.0F / lDaysInMonth;

                // The variable stays null on every day when FSpecialDays is null, because it is
                // only assigned inside that check.
                IESpecialDay lSpecialDay = null;

                DateTime lYearStartDate = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);
                while (lStartDate.Month == e.RowIndex + 1)
                {
                    Brush lBrush = Brushes.DarkGray;
                    String lWeekName = FActivityCalendar.Group.SeasonProfiles.GetActiveWeekForDate(lStartDate.Month, lStartDate.Day);

                    if (!String.IsNullOrEmpty(lWeekName))
                    {
                        IEWeekProfile lWeekProfile = FActivityCalendar.Group.WeekProfiles.FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && pWeekProfile.WeekName == lWeekName);


                        if (lWeekProfile != null)
                        {
                            Int32 lIndex = FActivityCalendar.Group.WeekProfiles.IndexOf(lWeekProfile);
                            lBrush = new SolidBrush(FWeekButtons[lIndex].FlatAppearance.BorderColor);
                        }
                    }
                    e.Graphics.FillRectangle(lBrush, new RectangleF(e.CellBounds.X + ((lStartDate.Day - 1) * lWidthInPercent * e.CellBounds.Width), e.CellBounds.Y, lWidthInPercent * e.CellBounds.Width, e.CellBounds.Height));

                    if (FSpecialDays != null)
                    {
                        lSpecialDay = FSpecialDays.Group.SpecialDays.GetSpecialDayForDate(lStartDate.Month, lStartDate.Day);
                    }

                    IESeasonProfile lSeasonProfile = FActivityCalendar.Group.SeasonProfiles.GetActiveSeasonProfileForDate(lStartDate.Month, lStartDate.Day);


                    Int32 lDaysSinceStart = -1;
                    if (lSeasonProfile != null)
                    {
                        lDaysSinceStart = ECSeasonProfileList.GetDaysSinceYearStart(lSeasonProfile.Start.Date, ECSeasonProfile.CalculationYear, lStartDate.Month, lStartDate.Day);
                    }

                    float lDaysSinceYearStart = (float)(lStartDate - lYearStartDate).TotalDays;
                    // A special day on a season start day is split vertically, with black on top
                    // and white below. For a 24-pixel cell, (24-4)/2 gives 10 pixels for each
                    // part.
                    if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 && lDaysSinceYearStart == lDaysSinceStart && lSpecialDay != null)
                    {
                        Int32 lSeasonHeight = (e.CellBounds.Height - 4) / 2;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + ((lStartDate.Day - 1) * lWidthInPercent * e.CellBounds.Width), e.CellBounds.Y + 2, lWidthInPercent * e.CellBounds.Width, lSeasonHeight));
                        e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + ((lStartDate.Day - 1) * lWidthInPercent * e.CellBounds.Width), e.CellBounds.Y + 2 + lSeasonHeight, lWidthInPercent * e.CellBounds.Width, e.CellBounds.Height - 4 - lSeasonHeight));
                    }
                    else
                        if (lSpecialDay != null)
                        {
                            e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + ((lStartDate.Day - 1) * lWidthInPercent * e.CellBounds.Width), e.CellBounds.Y + 2, lWidthInPercent * e.CellBounds.Width, e.CellBounds.Height - 4));
                        }
                        else
                            if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 && lDaysSinceYearStart == lDaysSinceStart)
                            {
                                e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + ((lStartDate.Day - 1) * lWidthInPercent * e.CellBounds.Width), e.CellBounds.Y + 2, lWidthInPercent * e.CellBounds.Width, e.CellBounds.Height - 4));
                            }

                    // Advancing one day ends the loop once the date crosses into the next month.
                    lStartDate = lStartDate.AddDays(1);
                }
                e.Handled = true;
            }
        }

        #endregion
    }
}
