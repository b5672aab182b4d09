/*
 * Handles the user interface events of the activity calendar editor: adding, deleting and editing
 * day profiles in their grid, choosing the switching time step, the activation date and demand
 * thresholds, managing special days, and assigning week profiles to seasons through day and month
 * calendar views. Grid edits are written straight into the groups held by FActivityCalendar,
 * FSpecialDays, FDemandThresholds and FActivateCalendarTime. Afterwards PopulateSpecialDaysTable,
 * UpdateWeekdaysDataSource or UpdateSeasons is called so the dependent views follow. Most handlers
 * do nothing while IsPopulating is set, so loading values into the controls does not write them
 * back. The calendar views share FCODDragging and FCODStartRowIndex: mouse down starts a drag,
 * mouse move marks each row between the start and the cursor, and mouse up or leaving the grid
 * ends it and rebuilds the seasons.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using TELLERA.AppFwk;



namespace TELLERA.PMU
{
    public partial class ECActivityCalendarControlRalmevel : UserControl
    {
        /// <summary>
        /// Adds a day profile through the UIAddNewDayProfile dialog and appends it as a new grid
        /// row. The row count before the add becomes the new row's index, so grid rows and day
        /// profiles are expected to line up one to one. With a limit of 8 and 8 rows already shown,
        /// the exception is thrown before any dialog opens.
        /// </summary>
        private void btnAddDayProfile_Click(object sender, EventArgs e)
        {
            // check we don't exceed the group limit
            int NewDayIndex = dgvDayProfiles.Rows.Count;

            if (NewDayIndex >= FActivityCalendar.Group.MaxDayProfiles)
                throw EGFwk.Factory.NewException(string.Format(ELTariff.TooManyDayProfilesText));

            using (UIAddNewDayProfile frmAddNewDay = new UIAddNewDayProfile(FActivityCalendar.Group))
            {
                // Everything below runs only when the dialog returns OK; cancelling leaves both
                // the grid and the group untouched.
                if (frmAddNewDay.ShowDialog() == DialogResult.OK)
                {
                    IEDayProfile profile = frmAddNewDay.NewDay;

                    dgvDayProfiles.Rows.Add();
                    // Column 0 shows the day ID, and its Tag holds the profile object itself.
                    // Other handlers read the profile back from this Tag, so every row needs it
                    // set.
                    dgvDayProfiles[0, NewDayIndex].Value = Convert.ToInt32(profile.DayIDItem.Value);
                    dgvDayProfiles[0, NewDayIndex].Tag = profile;
                    dgvDayProfiles[1, NewDayIndex].Value = profile.Name;

                    // When the dialog's profile has no valid switching points, the grid's
                    // AddSwitchingTime is called for the new row before the weekday lists are
                    // refreshed.
                    if (profile.SwitchingPoints.ValidSwitchPointsCount == 0)
                    {
                        dgvDayProfiles.AddSwitchingTime(profile, NewDayIndex, null, 0);
                    }
                    UpdateWeekdaysDataSource();
                }
            }
        }

        /// <summary>
        /// Deletes the selected day profile unless an active week profile uses its ID on any
        /// weekday, or an active special day refers to it; in either case an exception is thrown
        /// instead. The profile comes from the row's Tag, and its position in DayProfiles is found
        /// with IndexOf rather than taken from the row index.
        /// </summary>
        private void btnDeleteDayProfile_Click(object sender, EventArgs eArgs)
        {
            if (dgvDayProfiles.SelectedRows.Count > 0)
            {
                // get the selected cell
                int selectedRowIndex = dgvDayProfiles.SelectedRows[0].Index;
                IEDayProfile dayToDelete = dgvDayProfiles[0, selectedRowIndex].Tag as IEDayProfile;
                int selectedCellIndex = FActivityCalendar.Group.DayProfiles.IndexOf(dayToDelete);

                // if the day is included in a week profile, we don't allow deletion
                IEWeekProfile week = FActivityCalendar.Group.WeekProfiles.FirstOrDefault(
                                                    pWeekProfiles => pWeekProfiles.IsActive && (pWeekProfiles.Monday == dayToDelete.DayID
                                                                        || pWeekProfiles.Tuesday == dayToDelete.DayID
                                                                        || pWeekProfiles.Wednesday == dayToDelete.DayID
                                                                        || pWeekProfiles.Thursday == dayToDelete.DayID
                                                                        || pWeekProfiles.Friday == dayToDelete.DayID
                                                                        || pWeekProfiles.Saturday == dayToDelete.DayID
                                                                        || pWeekProfiles.Sunday == dayToDelete.DayID));
                if (week == null)
                {
                    // if the day is included in a special day, we don't allow deletion
                    IESpecialDay specialDay = FActivityCalendar.Group.SpecialDays.FirstOrDefault(pSpecialDay => pSpecialDay.IsActive && pSpecialDay.DayID == dayToDelete.DayID);

                    if (specialDay == null)
                    {
                        // The group entry is removed first and then the row. Afterwards each row's
                        // Tag is pointed at the profile with the same index, so the tags follow
                        // the group's order after the delete; rows and DayProfiles must therefore
                        // share one order.
                        FActivityCalendar.Group.DayProfiles.Delete(selectedCellIndex);
                        dgvDayProfiles.Rows.RemoveAt(selectedRowIndex);

                        for (int nRow = 0; nRow < dgvDayProfiles.Rows.Count; nRow++)
                        {
                            dgvDayProfiles[0, nRow].Tag = FActivityCalendar.Group.DayProfiles[nRow];
                        }
                    }
                    else
                        throw EGFwk.Factory.NewException(string.Format(ELTariff.DayUsedInSpecialDays));
                }
                else
                    throw EGFwk.Factory.NewException(string.Format(ELTariff.DayUsedInWeekProfile));
            }

            // These refreshes run even when no row is selected and nothing was deleted.
            PopulateSpecialDaysTable();

            UpdateWeekdaysDataSource();
        }

        /// <summary>
        /// Writes an edited day ID (column 0) or name (column 1) back to the profile held in the
        /// row's Tag. Nothing happens while the editor is populating or when the cell is empty, and
        /// rows whose Tag is not a day profile are ignored.
        /// </summary>
        private void dgvDayProfiles_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!FEditor.IsPopulating && dgvDayProfiles[e.ColumnIndex, e.RowIndex].Value != null)
            {
                IEDayProfile dayProfile = dgvDayProfiles[0, e.RowIndex].Tag as IEDayProfile;

                switch (e.ColumnIndex)
                {
                    case 0:
                        if (dayProfile != null)
                        {
                            ushort oldDayID = dayProfile.DayID;
                            // Convert.ToByte throws for values outside 0 to 255, so an
                            // out-of-range ID fails here and the profile keeps its old ID.
                            dayProfile.DayID = Convert.ToByte(dgvDayProfiles[0, e.RowIndex].Value);

                            // A name that still matches the generated pattern, such as "Day Number
                            // 3", is regenerated from ELTariff.DayPseudoName with the new ID. A
                            // name the user typed is kept.
                            if (System.Text.RegularExpressions.Regex.IsMatch(dgvDayProfiles[1, e.RowIndex].Value.ToString(), "Day Number \\d+"))
                                dgvDayProfiles[1, e.RowIndex].Value = String.Format(ELTariff.DayPseudoName, dayProfile.DayID);

                            // If Day ID change, ensure we also change it on Week and Special Days
                            if (oldDayID != dayProfile.DayID)
                            {
                                // Every week profile slot up to MaxWeekProfiles is scanned, but
                                // only slots with a name are touched. Each weekday holding the old
                                // ID is moved to the new one; for example, changing day 2 to 5
                                // rewrites every weekday set to 2 as 5.
                                for (int week = 0; week < FActivityCalendar.Group.MaxWeekProfiles; week++)
                                {
                                    IEWeekProfile weekProfile = FActivityCalendar.Group.WeekProfiles[week];

                                    if (weekProfile.NameItem.HasValue)
                                    {
                                        for (int day = 0; day < 7; day++)
                                        {
                                            if (weekProfile.WeekDaysItem[day].Value == oldDayID)
                                                weekProfile.WeekDaysItem[day].Value = (byte)dayProfile.DayID;
                                        }
                                    }
                                }

                                // Special day slots are handled the same way, limited to those
                                // that have a date set.
                                for (int SpecialDay = 0; SpecialDay < FSpecialDays.Group.MaxSpecialDays; SpecialDay++)
                                {
                                    IESpecialDay specialDay = FSpecialDays.Group.SpecialDays[SpecialDay];

                                    if (specialDay.DateItem.HasValue)
                                    {
                                        for (int day = 0; day < 7; day++)
                                        {
                                            if (specialDay.DayIDItem.Value == oldDayID)
                                                specialDay.DayIDItem.Value = (byte)dayProfile.DayID;
                                        }
                                    }
                                }

                                // The dependent views are rebuilt here only when the ID actually
                                // changed.
                                PopulateSpecialDaysTable();
                                UpdateWeekdaysDataSource();
                            }
                        }
                        break;

                    // A name edit is copied to the profile, and the special days table and weekday
                    // lists are rebuilt so they show the new name.
                    case 1:
                        if (dayProfile != null)
                        {
                            dayProfile.Name = dgvDayProfiles[1, e.RowIndex].Value.ToString();
                            PopulateSpecialDaysTable();
                            UpdateWeekdaysDataSource(); 
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The 5 and 10 minute steps only change the grid's minimum step. Unlike the coarser steps,
        /// they neither check IsPopulating nor call a save method.
        /// </summary>
        private void rb5Mins_CheckedChanged(object sender, EventArgs e)
        {
            if (rb5Mins.Checked)
                dgvDayProfiles.MinimumSwitchingStep = DayProfileSwitchingIncrements.SWITCH_TIME_5_MINS;
        }

        private void rb10Mins_CheckedChanged(object sender, EventArgs e)
        {
            if (rb10Mins.Checked)
                dgvDayProfiles.MinimumSwitchingStep = DayProfileSwitchingIncrements.SWITCH_TIME_10_MINS;

        }

        /// <summary>
        /// Choosing the 15 minute step first calls SaveCalendarStep15Mins and then sets the grid
        /// step; nothing runs while the control is populating. The 30 and 60 minute handlers follow
        /// the same order.
        /// </summary>
        private void rb15Mins_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating && rb15Mins.Checked)
            {
                SaveCalendarStep15Mins();
                dgvDayProfiles.MinimumSwitchingStep = DayProfileSwitchingIncrements.SWITCH_TIME_15_MINS;
            }
        }

        private void rb30Mins_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating && rb30Mins.Checked)
            {
                SaveCalendarStep30Mins();
                dgvDayProfiles.MinimumSwitchingStep = DayProfileSwitchingIncrements.SWITCH_TIME_30_MINS;
            }
        }

        private void rb60Mins_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating && rb60Mins.Checked)
            {
                SaveCalendarStep60Mins();
                dgvDayProfiles.MinimumSwitchingStep = DayProfileSwitchingIncrements.SWITCH_TIME_60_MINS;
            }
        }

        /// <summary>
        /// The check box decides whether the activation time group is included.
        /// </summary>
        private void cgbActivationDate_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
                FActivateCalendarTime.Group.IsIncluded = cgbActivationDate.Checked;
        }

        /// <summary>
        /// Copies the selected flag to DLSEnabled and rebuilds the activation date; SelectedValue
        /// must be a bool for the cast to succeed. ApplyMode runs even while populating.
        /// </summary>
        private void cbEnableActivationDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FActivateCalendarTime.DLSEnabled = (bool)cbEnableActivationDate.SelectedValue;
                SetActivationDate();
            }
            ApplyMode();
        }

        /// <summary>
        /// The date picker and the time picker both rebuild the activation value through
        /// SetActivationDate, outside of population only.
        /// </summary>
        private void dtpActivationDate_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
                SetActivationDate();
        }

        private void dtpActivationTime_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
                SetActivationDate();
        }

        /// <summary>
        /// The check box decides whether the demand threshold group is included.
        /// </summary>
        private void cgbPowerValues_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
                FDemandThresholds.Group.IsIncluded = cgbPowerValues.Checked;
        }

        /// <summary>
        /// Paints column 0 of the rate threshold grid as a bold gradient label in the rate's
        /// colour. The colour is taken from FRateColours by row index, so FRateColours needs an
        /// entry for every row. Header cells, with row index -1, keep default painting.
        /// </summary>
        private void dgvRateThresholds_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Draw the background so that we can see the selected cell style.
                e.PaintBackground(e.ClipBounds, false);

                Color rateColour = FRateColours[e.RowIndex];

                // The rectangle is one pixel shorter than the cell; a 22 pixel cell gives 21. The
                // label is drawn with its disabled look whenever the grid itself is disabled.
                var gradientRectangle = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - 1);

                Font cellFont = new Font(e.CellStyle.Font, FontStyle.Bold);

                // Draw the cell.
                DrawGradientRectangle(e.Graphics, gradientRectangle, e.Value.ToString(), rateColour, cellFont, false, !dgvRateThresholds.Enabled, true);

                // Setting Handled stops the grid from painting its default content over the custom
                // drawing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty handler still counts as handling the grid's DataError event, so the grid does
        /// not show its default error dialog.
        /// </summary>
        private void dgvRateThresholds_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // This code stops a FormatException error being thrown when entering an incorrect value
        }

        /// <summary>
        /// Parses a threshold edit in column 1 and stores it in kW in the demand threshold slot
        /// with the same row index. The cell is then rewritten with three decimals, so "2.5"
        /// becomes "2.500". double.Parse uses the current culture and throws on text it cannot
        /// read.
        /// </summary>
        private void dgvRateThresholds_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsPopulating && dgvRateThresholds[e.ColumnIndex, e.RowIndex].Value != null)
            {

                switch (e.ColumnIndex)
                {
                    case 1:
                        double f = double.Parse(dgvRateThresholds[1, e.RowIndex].Value.ToString());

                        FDemandThresholds.Group.DemandThresholds[e.RowIndex].ThresholdInkW = f;
                        dgvRateThresholds[e.ColumnIndex, e.RowIndex].Value = f.ToString("0.000");
                        break;
                }
            }
        }

        /// <summary>
        /// Any row removal, including the one made by the delete button, copies the grid's special
        /// days back into the group while not populating.
        /// </summary>
        private void dgvSpecialDays_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (!IsPopulating)
                TransferSpecialDayDataItems();
        }
         
        /// <summary>
        /// Adds a special day chosen in the date dialog; a read-only editor returns at once. The
        /// new row index also selects the special day slot in the group, so rows and slots keep the
        /// same index. The limit check throws once all MaxSpecialDays rows are shown.
        /// </summary>
        private void btnAddSpecialDay_Click(object sender, EventArgs e)
        {
            if (FEditor.IsReadOnly)
                return;

            // check we don't exceed the group limit
            int newSpecialDateIndex = dgvSpecialDays.Rows.Count;

            if (newSpecialDateIndex >= FSpecialDays.Group.MaxSpecialDays)
                throw EGFwk.Factory.NewException(string.Format(ELTariff.TooManySpecialDaysText));

            using (UIWildcardDLMSDateSelection frmSelectedSpecialDay = new UIWildcardDLMSDateSelection())
            {
                // The sender is used as a Button, and the dialog location is derived from its
                // position on screen.
                Button editButton = sender as Button;
                frmSelectedSpecialDay.StartPosition = FormStartPosition.CenterParent;
                frmSelectedSpecialDay.Location = editButton.PointToScreen(new System.Drawing.Point(editButton.Left, editButton.Top));

                if (frmSelectedSpecialDay.ShowDialog(this) == DialogResult.OK)
                {
                    // Column 1 shows the date text and keeps the date in its Tag, while column 0
                    // shows the index and keeps the group slot in its Tag. The slot receives the
                    // date and its own index; the fourth special day, for example, lands in slot 3
                    // with Index 3.
                    dgvSpecialDays.Rows.Add();
                    dgvSpecialDays[1, newSpecialDateIndex].Value = frmSelectedSpecialDay.Date.ToString();
                    dgvSpecialDays[1, newSpecialDateIndex].Tag = frmSelectedSpecialDay.Date;
                    dgvSpecialDays[0, newSpecialDateIndex].Value = newSpecialDateIndex;
                    dgvSpecialDays[0, newSpecialDateIndex].Tag = FSpecialDays.Group.SpecialDays[newSpecialDateIndex];
                    FSpecialDays.Group.SpecialDays[newSpecialDateIndex].Date = frmSelectedSpecialDay.Date;
                    FSpecialDays.Group.SpecialDays[newSpecialDateIndex].Index = (uint)newSpecialDateIndex;
                }
            }
        }

        /// <summary>
        /// Removes the selected special day row and copies the remaining rows back into the group.
        /// Removing the row also raises RowsRemoved, whose handler performs the same transfer when
        /// not populating.
        /// </summary>
        private void btnDeleteSpecialDay_Click(object sender, EventArgs e)
        {
            if (dgvSpecialDays.SelectedRows.Count > 0)
            {
                int selectedRowIndex = dgvSpecialDays.SelectedRows[0].Index;

                dgvSpecialDays.Rows.RemoveAt(selectedRowIndex);

                TransferSpecialDayDataItems();
            }
        }

        private void dgvSpecialDays_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // This code stops a FormatException error being thrown when entering an incorrect value
        }

        /// <summary>
        /// While a drag is active, marks every row between the drag's start row and the row under
        /// the cursor, in either direction, in the column under the cursor. Starting at row 10 and
        /// moving to row 7 marks rows 7 to 10, and each move repeats the whole span.
        /// </summary>
        private void dgvDayViewCOD_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (FCODDragging)
            {
                if (e.RowIndex >= FCODStartRowIndex)
                {
                    for (int rowIndex = FCODStartRowIndex; rowIndex <= e.RowIndex; rowIndex++)
                    {
                        ChangeCODDayCell(rowIndex, e.ColumnIndex);
                    }
                }
                else
                {
                    for (int rowIndex = e.RowIndex; rowIndex <= FCODStartRowIndex; rowIndex++)
                    {
                        ChangeCODDayCell(rowIndex, e.ColumnIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag: the pressed row becomes the anchor, and its cell is marked at once.
        /// </summary>
        private void dgvDayViewCOD_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            FCODDragging = true;
            FCODStartRowIndex = e.RowIndex;

            ChangeCODDayCell(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Ends the drag and resets the anchor to -1. It then marks the release cell, rebuilds the
        /// seasons from the marks and repaints the view.
        /// </summary>
        private void dgvDayViewCOD_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;

            ChangeCODDayCell(e.RowIndex, e.ColumnIndex);

            UpdateSeasons();

            dgvDayViewCOD.Invalidate();
        }

        /// <summary>
        /// Leaving the grid ends any drag the same way but marks no cell, so a drag released
        /// outside the grid still updates the seasons.
        /// </summary>
        private void dgvDayViewCOD_MouseLeave(object sender, EventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;

            UpdateSeasons();

            dgvDayViewCOD.Invalidate();
        }

        /// <summary>
        /// Paints column 1 of the day view, where row n is day n counted from 1 January of
        /// ECSeasonProfile.CalculationYear, so row 31 is 1 February. The cell is filled with the
        /// border colour of the week button whose index matches the week profile active on that
        /// date. When no named week profile matches, it is filled dark gray.
        /// </summary>
        private void dgvDayViewCOD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DateTime dt = new DateTime(ECSeasonProfile.CalculationYear, 1, 1).AddDays(e.RowIndex);
                DateTime start = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);

                string weekName = FActivityCalendar.Group.SeasonProfiles.GetActiveWeekForDate(dt.Month, dt.Day);

                Brush brush = Brushes.DarkGray;

                if (!string.IsNullOrEmpty(weekName))
                {
                    IEWeekProfile weekProfile = FActivityCalendar.Group.WeekProfiles.FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && pWeekProfile.WeekName == weekName);

                    if (weekProfile != null)
                    {
                        int index = FActivityCalendar.Group.WeekProfiles.IndexOf(weekProfile);

                        // FWeekButtons must hold a button for every week profile index that can
                        // match here.
                        brush = new SolidBrush(FWeekButtons[index].FlatAppearance.BorderColor);
                    }
                }

                e.Graphics.FillRectangle(brush, e.CellBounds);

                // A special day is looked up only when FSpecialDays exists. A season-start mark
                // applies only when the active season's start has a DayOfWeek other than 0xff and
                // the day's offset from 1 January equals the offset GetDaysSinceYearStart returns
                // for that season on this date.
                IESpecialDay specialDay = (FSpecialDays != null) ? FSpecialDays.Group.SpecialDays.GetSpecialDayForDate(dt.Month, dt.Day) : null;
                IESeasonProfile seasonProfile = FActivityCalendar.Group.SeasonProfiles.GetActiveSeasonProfileForDate(dt.Month, dt.Day);

                int daysSinceStart = -1;
                if (seasonProfile != null)
                {
                    daysSinceStart = ECSeasonProfileList.GetDaysSinceYearStart(seasonProfile.Start.Date, ECSeasonProfile.CalculationYear, dt.Month, dt.Day);
                }

                int daysSinceYearStart = (int)(dt - start).TotalDays;
                if (seasonProfile != null && seasonProfile.Start.Date.DayOfWeek != 0xff
                    && daysSinceYearStart == daysSinceStart
                    && specialDay != null)
                {
                    // Season Start plus special day
                    int seasonStartPartWidth = Convert.ToInt32((e.CellBounds.Width - 6) * 0.4);

                    // The left 40% of the inner area, inside a 3 pixel margin, shows the special
                    // day's profile name in white on black, and the rest shows the season start
                    // date on white. For a 106 pixel cell, the black part is (106 - 6) * 0.4 = 40
                    // pixels wide and the white part is 60.
                    e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + 3 + seasonStartPartWidth, e.CellBounds.Y + 3, e.CellBounds.Width - 6 - seasonStartPartWidth, e.CellBounds.Height - 6));
                    e.Graphics.DrawString(seasonProfile.Start.Date.ToString(), e.CellStyle.Font, Brushes.Black, new RectangleF(e.CellBounds.X + 3 + 3 + seasonStartPartWidth, e.CellBounds.Y + 3 + 1, e.CellBounds.Width - 6 - 6 - seasonStartPartWidth, e.CellBounds.Height - 6 - 2), new StringFormat(StringFormatFlags.NoWrap));

                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, seasonStartPartWidth, e.CellBounds.Height - 6));

                    // The special day's profile is matched by day ID among the profiles that have
                    // one. If none matches, the black box stays without text.
                    IEDayProfile dayProfile = FActivityCalendar.Group.DayProfiles.FirstOrDefault(pDayProfile => pDayProfile.DayIDItem.HasValue && pDayProfile.DayID == specialDay.DayID);

                    if (dayProfile != null)
                        e.Graphics.DrawString(dayProfile.Name, e.CellStyle.Font, Brushes.White, new RectangleF(e.CellBounds.X + 3 + 3, e.CellBounds.Y + 3 + 1, seasonStartPartWidth - 6, e.CellBounds.Height - 6 - 2), new StringFormat(StringFormatFlags.NoWrap));

                }
                else if (specialDay != null)
                {
                    // Special Day
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6, e.CellBounds.Height - 6));

                    IEDayProfile dayProfile = FActivityCalendar.Group.DayProfiles.FirstOrDefault(pDayProfile => pDayProfile.DayIDItem.HasValue && pDayProfile.DayID == specialDay.DayID);

                    if (dayProfile != null)
                        e.Graphics.DrawString(dayProfile.Name, e.CellStyle.Font, Brushes.White, new RectangleF(e.CellBounds.X + 3 + 3, e.CellBounds.Y + 3 + 1, e.CellBounds.Width - 6 - 6, e.CellBounds.Height - 6 - 2), new StringFormat(StringFormatFlags.NoWrap));
                }
                else if (seasonProfile != null && seasonProfile.Start.Date.DayOfWeek != 0xff && daysSinceYearStart == daysSinceStart)
                {
                    // A season start with no special day gets a white box with the start date as
                    // its text.
                    e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6, e.CellBounds.Height - 6));
                    e.Graphics.DrawString(seasonProfile.Start.Date.ToString(), e.CellStyle.Font, Brushes.Black, new RectangleF(e.CellBounds.X + 3 + 3, e.CellBounds.Y + 3 + 1, e.CellBounds.Width - 6 - 6, e.CellBounds.Height - 6 - 2), new StringFormat(StringFormatFlags.NoWrap));
                }

                // Handled is set for every column 1 cell, so the grid's own content is never drawn
                // there.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works like the day view's drag, but marks month cells through ChangeCODMonthCell.
        /// </summary>
        private void dgvMonthViewCOD_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (FCODDragging)
            {
                if (e.RowIndex >= FCODStartRowIndex)
                {
                    for (int rowIndex = FCODStartRowIndex; rowIndex <= e.RowIndex; rowIndex++)
                    {
                        ChangeCODMonthCell(rowIndex, e.ColumnIndex);
                    }
                }
                else
                {
                    for (int rowIndex = e.RowIndex; rowIndex <= FCODStartRowIndex; rowIndex++)
                    {
                        ChangeCODMonthCell(rowIndex, e.ColumnIndex);
                    }
                }
            }
        }

        private void dgvMonthViewCOD_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            FCODDragging = true;
            FCODStartRowIndex = e.RowIndex;

            ChangeCODMonthCell(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Unlike the day view, mouse up here does not mark the release cell. It only ends the
        /// drag, rebuilds the seasons and repaints.
        /// </summary>
        private void dgvMonthViewCOD_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;

            UpdateSeasons();

            dgvMonthViewCOD.Invalidate();
        }

        private void dgvMonthViewCOD_MouseLeave(object sender, EventArgs e)
        {
            FCODDragging = false;
            FCODStartRowIndex = -1;

            UpdateSeasons();

            dgvMonthViewCOD.Invalidate();
        }

        /// <summary>
        /// Paints column 1 of the month view, where row n is month n + 1, as a strip with one slice
        /// per day. Each slice gets its week colour first and then any special day or season start
        /// mark. Slices are fractions of the cell: in a 31 day month with a 310 pixel cell, each
        /// day is 10 pixels wide and day 5 starts 40 pixels in.
        /// </summary>
        private void dgvMonthViewCOD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DateTime dt = new DateTime(ECSeasonProfile.CalculationYear, (e.RowIndex + 1), 1);
                int days = DateTime.DaysInMonth(dt.Year, dt.Month);

                float width = 1.0f / days;
                // Declared outside the loop and reassigned only when FSpecialDays exists;
                // otherwise it stays null for every day.
                IESpecialDay specialDay = null;
                DateTime start = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);

                // Walks the month one day at a time until AddDays moves into the next month.
                while (dt.Month == e.RowIndex + 1)
                {
                    Brush brush = Brushes.DarkGray;

                    string weekName = FActivityCalendar.Group.SeasonProfiles.GetActiveWeekForDate(dt.Month, dt.Day);

                    if (!string.IsNullOrEmpty(weekName))
                    {
                        IEWeekProfile weekProfile = FActivityCalendar.Group.WeekProfiles.FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && pWeekProfile.WeekName == weekName);

                        if (weekProfile != null)
                        {
                            int index = FActivityCalendar.Group.WeekProfiles.IndexOf(weekProfile);

                            brush = new SolidBrush(FWeekButtons[index].FlatAppearance.BorderColor);
                        }
                    }
                    e.Graphics.FillRectangle(brush, new RectangleF(e.CellBounds.X + ((dt.Day - 1) * width) * e.CellBounds.Width, e.CellBounds.Y, width * e.CellBounds.Width, e.CellBounds.Height));

                    if (FSpecialDays != null)
                        specialDay = FSpecialDays.Group.SpecialDays.GetSpecialDayForDate(dt.Month, dt.Day);

                    IESeasonProfile seasonProfile = FActivityCalendar.Group.SeasonProfiles.GetActiveSeasonProfileForDate(dt.Month, dt.Day);

                    int daysSinceStart = -1;
                    if (seasonProfile != null)
                    {
                        daysSinceStart = ECSeasonProfileList.GetDaysSinceYearStart(seasonProfile.Start.Date, ECSeasonProfile.CalculationYear, dt.Month, dt.Day);
                    }

                    int daysSinceYearStart = (int)(dt - start).TotalDays;
                    if (seasonProfile != null && seasonProfile.Start.Date.DayOfWeek != 0xff
                        && daysSinceYearStart == daysSinceStart
                        && specialDay != null)
                    {
                        // A day that is both a special day and a season start is split into black
                        // on the top half and white below. With a 24 pixel cell, pointWidth is (24
                        // - 4) / 2 = 10, giving 10 pixels of each inside a 2 pixel margin.
                        int pointWidth = (e.CellBounds.Height - 4) / 2;

                        // Season Start plus special day
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + ((dt.Day - 1) * width) * e.CellBounds.Width, e.CellBounds.Y + 2, width * e.CellBounds.Width, pointWidth));
                        e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + ((dt.Day - 1) * width) * e.CellBounds.Width, e.CellBounds.Y + 2 + pointWidth, width * e.CellBounds.Width, e.CellBounds.Height - 4 - pointWidth));
                    }
                    else if (specialDay != null)
                    {
                        // Special Day
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + ((dt.Day - 1) * width) * e.CellBounds.Width, e.CellBounds.Y + 2, width * e.CellBounds.Width, e.CellBounds.Height - 4));
                    }
                    else if (seasonProfile != null && seasonProfile.Start.Date.DayOfWeek != 0xff
                        && daysSinceYearStart == daysSinceStart)
                    {
                        // Season Start
                        e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + ((dt.Day - 1) * width) * e.CellBounds.Width, e.CellBounds.Y + 2, width * e.CellBounds.Width, e.CellBounds.Height - 4));
                    }

                    dt = dt.AddDays(1);
                }
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Draws a season radio button by hand from its FlatAppearance border colour, using light
        /// gray when the button is disabled. The gradient runs from luminosity 90 at the top to 70
        /// at the bottom; hovering or being checked darkens it to 85 and 55. The gradient fill is
        /// drawn only for an enabled button that is checked or hovered.
        /// </summary>
        private void rbSeasonButton_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);

            // Draw the button 
            RadioButton seasonButton  = sender as RadioButton;
            Color baseColor = seasonButton.FlatAppearance.BorderColor;

            if (!seasonButton.Enabled)
                baseColor = Color.LightGray;

            bool mouseOver = seasonButton.RectangleToScreen(seasonButton.ClientRectangle).Contains(Cursor.Position);

            ECHSLColour gradientTop = new ECHSLColour(baseColor);
            ECHSLColour gradientBottom = new ECHSLColour(baseColor);

            gradientTop.Luminosity = 90.0;
            gradientBottom.Luminosity = 70.0;

            if (mouseOver || seasonButton.Checked)
            {
                gradientTop.Luminosity -= 5.0;
                gradientBottom.Luminosity -= 15.0;
            }

            // The shape sits one pixel inside the clip rectangle and is split into top and bottom
            // halves of at least 1 pixel each. A 30 pixel tall clip, for example, gives a 28 pixel
            // shape with 14 pixel halves.
            Rectangle rShapeBounds = new Rectangle(1, 1, e.ClipRectangle.Width - 2, e.ClipRectangle.Height - 2);

            Rectangle rPerimeter = new Rectangle(rShapeBounds.Left, rShapeBounds.Top, Math.Max(1, rShapeBounds.Width), Math.Max(1, rShapeBounds.Height / 2));
            Rectangle rBottom = new Rectangle(rShapeBounds.Left, rShapeBounds.Top + (rShapeBounds.Height / 2), Math.Max(1, rShapeBounds.Width), Math.Max(1, rShapeBounds.Height / 2));
            // Draw gradient panel
            if (seasonButton.Enabled && (seasonButton.Checked | mouseOver))
            {
                // The brushes are built over rectangles grown by one pixel above and below, and
                // the rectangles are then shrunk back, so each fill covers only the inner part of
                // its gradient. The bottom brush runs from the darker shade to the lighter one,
                // mirroring the top.
                rPerimeter.Inflate(0, 1);
                rBottom.Inflate(0, 1);

                LinearGradientBrush brTopBack = new LinearGradientBrush(rPerimeter, gradientTop, gradientBottom, LinearGradientMode.Vertical);
                LinearGradientBrush brBottomBack = new LinearGradientBrush(rBottom, gradientBottom, gradientTop, LinearGradientMode.Vertical);

                rPerimeter.Inflate(0, -1);
                rBottom.Inflate(0, -1);

                e.Graphics.FillRectangle(brTopBack, rPerimeter);
                e.Graphics.FillRectangle(brBottomBack, rBottom);
            }

            // Draw panel outline
            gradientBottom.Luminosity = 50.0;
            // The 2 pixel outline uses luminosity 50, or 70 when the button is disabled; the text
            // then uses 20.
            if (!seasonButton.Enabled)
                gradientBottom.Luminosity = 70.0;

            Pen borderPen = new Pen(gradientBottom, 2);
            e.Graphics.DrawRectangle(borderPen, rShapeBounds);

            // Draw the text
            gradientBottom.Luminosity = 20.0;
            Brush textBrush = new SolidBrush(gradientBottom);
            Font textFont = new Font(seasonButton.Font, FontStyle.Bold);
            Size textsize = e.Graphics.MeasureString(seasonButton.Text, textFont).ToSize();

            // The text is centred in the shape. With a 100 pixel wide shape starting at 1 and text
            // 40 pixels wide, it is drawn at x = 1 + 50 - 20 = 31.
            e.Graphics.DrawString(seasonButton.Text, textFont, textBrush, new Point(rShapeBounds.Left + rShapeBounds.Width / 2 - textsize.Width / 2, rShapeBounds.Top + rShapeBounds.Height / 2 - textsize.Height / 2));
        }

        /// <summary>
        /// Assigns the selected week to the month of the clicked row, starting on its first day, so
        /// row 2 means 1 March. It reacts only in column 1, only when FSelectedWeek is below 254,
        /// and only when a week name is selected.
        /// </summary>
        private void dgvMonthViewCOD_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FSelectedWeek < 254 && e.ColumnIndex == 1)
            {
                DateTime dt = new DateTime(ECSeasonProfile.CalculationYear, e.RowIndex + 1, 1);

                if (!string.IsNullOrEmpty(FSelectedWeekName))
                {
                    IESeasonProfile profile = FActivityCalendar.Group.SeasonProfiles.GetActiveSeasonProfileForDate(dt.Month, dt.Day);

                    // A new season is created when no season is active on the 1st or the active
                    // one started in another month. Otherwise, the season starting in this month
                    // is switched to the selected week.
                    if (profile == null || profile.Start.Date.Month != dt.Month)
                    {
                        // check we don't exceed the group limit
                        if (FActivityCalendar.Group.SeasonProfiles.ValidSeasonsCount >= FActivityCalendar.Group.MaxSeasons)
                            throw EGFwk.Factory.NewException(string.Format(ELTariff.TooManySeasonProfilesText));

                        // The new season takes the slot just after the valid ones, so valid
                        // seasons must occupy the lowest slots. Its name is the slot index in
                        // hexadecimal; index 10, for example, gives "A".
                        int index = FActivityCalendar.Group.SeasonProfiles.ValidSeasonsCount;
                        IESeasonProfile newProfile = FActivityCalendar.Group.SeasonProfiles[index];
                        newProfile.SeasonName = index.ToString("X1");
                        newProfile.WeekName = FSelectedWeekName;

                        // The start date carries the day and month of the clicked row, with the
                        // year set to 0xffff, and its time fields are zeroed.
                        IEDLMSDateTime date = EGCommsCommon.NewDLMSDateTime();
                        date.Date.Year = 0xffff;
                        date.Date.DayOfMonth = (byte)dt.Day;
                        date.Date.Month = (byte)dt.Month;

                        newProfile.Start = date;

                        date.Time.Hour = 0;
                        date.Time.Minute = 0;
                        date.Time.Second = 0;
                        date.Time.Hundredths = 0;
                        newProfile.Start = date;
                    }
                    else
                    {
                        profile.WeekName = FSelectedWeekName;
                    }

                    // SetWeekProfileForMonth is called for the month with the selected week in
                    // both cases, before the seasons are rebuilt and the view repainted.
                    FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForMonth(dt.Month, FSelectedWeekName, false);

                    UpdateSeasons();
                    dgvMonthViewCOD.Invalidate();
                }
            }
        }

        /// <summary>
        /// Selects week profile 0 and takes its name from the button's Tag, converted to a byte and
        /// used as a single character, so a Tag of 65 gives "A". Choosing a week enables the
        /// advanced and delete season buttons. The other week buttons do the same with indexes 1 to
        /// 3.
        /// </summary>
        private void rbWeek1_CheckedChanged(object sender, EventArgs e)
        {
            FSelectedWeek = 0;
            FSelectedWeekName = string.Format("{0}", (char)Convert.ToByte(rbWeek1.Tag));

            btnAdvanced.Enabled = true;
            btnDeleteSeasonProfile.Enabled = true;
        }

        private void rbWeek2_CheckedChanged(object sender, EventArgs e)
        {
            FSelectedWeek = 1;
            FSelectedWeekName = string.Format("{0}", (char)Convert.ToByte(rbWeek2.Tag));

            btnAdvanced.Enabled = true;
            btnDeleteSeasonProfile.Enabled = true;            
        }

        private void rbWeek3_CheckedChanged(object sender, EventArgs e)
        {
            FSelectedWeek = 2;
            FSelectedWeekName = string.Format("{0}", (char)Convert.ToByte(rbWeek3.Tag));

            btnAdvanced.Enabled = true;
            btnDeleteSeasonProfile.Enabled = true;            
        }

        private void rbWeek4_CheckedChanged(object sender, EventArgs e)
        {
            FSelectedWeek = 3;
            FSelectedWeekName = string.Format("{0}", (char)Convert.ToByte(rbWeek4.Tag));

            btnAdvanced.Enabled = true;
            btnDeleteSeasonProfile.Enabled = true;            
        }
    }
}
