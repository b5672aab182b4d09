/*
 * Loads the activity calendar, activation date, special days and demand threshold sets of a tariff
 * into this editor's grids, and writes user edits back into those sets. Each Populate method
 * clears its field, hides its panel and checks the group's BestSet type; only on a match does it
 * store the set, show the panel if the user has view rights, and fill the panel's grid. Clicks on
 * the day and month calendar grids go through ChangeCODDayCell and ChangeCODMonthCell to
 * UpdateDayCOD and UpdateMonthCOD. For a selected week below 254 those methods write
 * FSelectedWeekName into the season profiles; for week 254 a day click opens a dialog that adds,
 * edits or deletes a special day. ApplyMode sets read-only and enabled state from IsReadOnly, the
 * activity calendar check box and the user's amend rights. While the special days table is being
 * rebuilt, FIsPopulating is set, so IsPopulating reports true to handlers that react to grid
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.IO;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides viewer/editor under the tariff section for the Activity Calendar
    /// </summary>
    public partial class ECActivityCalendarControlRalmevel : UserControl
    {
        #region Instance Methods

        /// <summary>
        /// Builds one row per rate, from 0 to Group.RatesNumber - 1, and row counter i advances
        /// with j, so row index always equals rate index. FDemandThresholds must already be set and
        /// FRateColours must hold at least RatesNumber entries.
        /// </summary>
        private void PopulateDemandThresholds()
        {
            dgvRateThresholds.Rows.Clear();
            int i = 0;
            for (int j = 0; j < FDemandThresholds.Group.RatesNumber; j++)
            {
                IEDemandThreshold threshold = FDemandThresholds.Group.DemandThresholds[j];

                dgvRateThresholds.Rows.Add();
                // The round trip through a string yields the int j + 1, so the first threshold is
                // shown as rate 1. The Tag on the next line keeps the threshold object itself, so
                // handlers can reach it from the row.
                dgvRateThresholds[(int)thresholdsColumns.Rate, i].Value = Convert.ToInt32((j + 1).ToString());
                dgvRateThresholds[(int)thresholdsColumns.Rate, i].Tag = threshold;


                // The rate's colour is converted to HSL and its luminosity is fixed at 50, so
                // every rate keeps its hue at one lightness; black text stays readable on it.
                ECHSLColour colour = new ECHSLColour(FRateColours[j]);
                colour.Luminosity = 50;
                dgvRateThresholds[(int)thresholdsColumns.Rate, i].Style.BackColor = colour;
                dgvRateThresholds[(int)thresholdsColumns.Rate, i].Style.ForeColor = Color.Black;

                dgvRateThresholds[(int)thresholdsColumns.Threshold, i].Value = threshold.ThresholdInkW;
                dgvRateThresholds[(int)thresholdsColumns.Threshold, i].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Shows kW with three decimals, so a threshold of 12.5 is displayed as 12.500.
                dgvRateThresholds[(int)thresholdsColumns.Threshold, i].Style.Format = "0.000";
                i++;
            }

        }


        /// <summary>
        /// Only special days whose DateItem has a value get a row, so grid row i is the i-th dated
        /// entry, not list position i, and the Index column shows that row number. If FSpecialDays
        /// is null the grid is simply left empty.
        /// </summary>
        private void PopulateSpecialDaysTable()
        {
            FIsPopulating = true;
            int i = 0;
            dgvSpecialDays.Rows.Clear();
            dgvSpecialDays.Refresh();

            if (FSpecialDays != null)
            {
                foreach (IESpecialDay day in FSpecialDays.Group.SpecialDays)
                {
                    if (day.DateItem.HasValue)
                    {
                        dgvSpecialDays.Rows.Add();
                        dgvSpecialDays[(int)specialDaysColumns.Index, i].Value = i;
                        dgvSpecialDays[(int)specialDaysColumns.Index, i].Tag = day;

                        // The Date column shows text, while its Tag keeps the date object;
                        // TransferSpecialDayDataItems reads that Tag back when saving.
                        dgvSpecialDays[(int)specialDaysColumns.Date, i].Value = day.DateItem.Value.ToString();
                        dgvSpecialDays[(int)specialDaysColumns.Date, i].Tag = day.DateItem.Value;

                        dgvSpecialDays[(int)specialDaysColumns.DayID, i].Value = day.DayIDItem.Value;
                        // The description is the name of the activity calendar day profile whose
                        // DayID matches, considering only profiles that have a DayID. When no
                        // profile matches, or no calendar is loaded, the
                        // ELTariff.PseudoInvalidDayName format is filled with the special day's
                        // DayID instead.
                        IEDayProfile pDayProfile = FActivityCalendar != null ?
                            FActivityCalendar.Group.DayProfiles.FirstOrDefault(prof =>
                            prof.DayIDItem.HasValue && prof.DayID == day.DayID)
                            : null;
                        if (pDayProfile != null)
                            dgvSpecialDays[(int)specialDaysColumns.Description, i].Value = pDayProfile.Name;
                        else
                            dgvSpecialDays[(int)specialDaysColumns.Description, i].Value = string.Format(ELTariff.PseudoInvalidDayName, day.DayIDItem.Value);
                        i++;
                    }
                }
            }
            FIsPopulating = false;
        }


        /// <summary>
        /// Writes the grid back into the special days list. Every entry is cleared first, and then
        /// grid row i is stored at list position i with Index i, so saved days are packed from the
        /// start and any entries past the row count stay cleared. Rows without a Date value or
        /// without an IEDLMSDate Tag leave their slot cleared. FSpecialDays must be set, and its
        /// list must be at least as long as the grid.
        /// </summary>
        private void TransferSpecialDayDataItems()
        {
            foreach (IESpecialDay sDay in FSpecialDays.Group.SpecialDays)
            {
                sDay.Clear();
            }
            for (int i = 0; i < dgvSpecialDays.RowCount; i++)
            {
                if (dgvSpecialDays[(int)specialDaysColumns.Date, i].Value != null)
                {
                    IEDLMSDate clickedDate = dgvSpecialDays[(int)specialDaysColumns.Date, i].Tag as IEDLMSDate;
                    if (clickedDate != null)
                    {
                        // A new date object is built and only year, month, day of month and day of
                        // week are copied into it, so the stored special day does not hold the
                        // grid's Tag instance.
                        IEDLMSDate date = EGCommsCommon.NewDLMSDate();
                        date.Year = clickedDate.Year;
                        date.Month = clickedDate.Month;
                        date.DayOfMonth = clickedDate.DayOfMonth;
                        date.DayOfWeek = clickedDate.DayOfWeek;
                        FSpecialDays.Group.SpecialDays[i].Date = date;
                        FSpecialDays.Group.SpecialDays[i].Index = (uint)i;
                        // The DayID cell value is converted to a byte, so a value outside 0..255
                        // makes Convert.ToByte throw.
                        FSpecialDays.Group.SpecialDays[i].DayID = Convert.ToByte(dgvSpecialDays[(int)specialDaysColumns.DayID, i].Value);
                    }
                }
            }
        }


        /// <summary>
        /// Adds one row per day of ECSeasonProfile.CalculationYear, from 1 January until the date
        /// rolls into the next year, giving 365 or 366 rows. A row index is therefore the day
        /// offset from 1 January, which UpdateDayCOD turns back into a date. The first column uses
        /// the culture's "M" month-day pattern.
        /// </summary>
        private void FillDayViewCOD()
        {
            dgvDayViewCOD.Rows.Clear();

            DateTime currentDate = new DateTime(ECSeasonProfile.CalculationYear, (int)JanFeb.Jan, 1);
            while (currentDate.Year == ECSeasonProfile.CalculationYear)
            {
                dgvDayViewCOD.Rows.Add(new object[] { currentDate.ToString("M"), null });
                currentDate = currentDate.AddDays(1);
            }
        }

        private void FillMonthViewCOD()
        {

            CultureInfo lCulture = CultureInfo.CurrentCulture;
            dgvMonthViewCOD.Rows.Clear();
            // DateTimeFormat.MonthNames has 13 entries, and the last one is empty for a 12-month
            // calendar; the empty check drops it, so row index + 1 is the month number.
            foreach (string pMonth in lCulture.DateTimeFormat.MonthNames)
            {
                if (!string.IsNullOrEmpty(pMonth))
                {
                    dgvMonthViewCOD.Rows.Add(new object[] { pMonth, null });
                }
            }
        }

        /// <summary>
        /// A day can be assigned only if the calendar has at least one valid day profile; otherwise
        /// the user gets an error and nothing changes. After the update only the clicked cell is
        /// invalidated, so the grid repaints that cell alone.
        /// </summary>
        private void ChangeCODDayCell(int pRow, int pColumn)
        {
            if (FActivityCalendar.Group.DayProfiles.ValidDayProfilesCount > 0)
            {
                UpdateDayCOD(FSelectedWeek, pRow, cbBillingReset.Checked, FCODDragging);
                dgvDayViewCOD.InvalidateCell(pColumn, pRow);
            }
            else
                EGFwk.ShowError("There are no day profiles defined!");

        }

        private void ChangeCODMonthCell(int pRow, int pColumn)
        {
            // Row 0 is January, so the month number passed on is pRow + 1, for example row 11
            // gives December.
            UpdateMonthCOD(FSelectedWeek, pRow + 1, cbBillingReset.Checked);
            dgvMonthViewCOD.InvalidateCell(pColumn, pRow);
        }

        /// <summary>
        /// Delegates to the owning editor, so Editor must be set before any state is applied.
        /// </summary>
        private void SetState(Control pComponent, bool pIsReadOnly)
        {
            FEditor.SetState(pComponent, pIsReadOnly);
        }



        /// <summary>
        /// Assigns FSelectedWeekName to each day strictly between pStart and pNext. Days values are
        /// offsets counted from 1 March of the calculation year, which is why each loop adds i to
        /// that date. For example, start 10 and next 20 set offsets 11 to 19, which are 12 March to
        /// 20 March; the start day itself is not touched here. Week numbers 254 and above are
        /// ignored.
        /// </summary>
        private void UpdateAdvancedCOD(byte pSelectedWeek, IE16BitActionDate pStart, IE16BitActionDate pNext, bool pDoBillingReset)
        {
            if (pSelectedWeek < 254)
            {
                ushort startDays;
                ushort pLastDays;
                startDays = pStart.Days;
                pLastDays = pNext.Days;
                // The week active on the next date is read before the loops run, so the final step
                // can restore the value it had before the range was rewritten.
                string nextWeekName = FActivityCalendar.Group.SeasonProfiles.GetActiveWeekForDate(pNext.Month, pNext.Day);
                if (pLastDays > startDays)
                {
                    for (int i = startDays + 1; i < pLastDays; i++)
                    {
                        DateTime dt = new DateTime(ECSeasonProfile.CalculationYear, 3, 1).AddDays(i);
                        FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(dt.Month, dt.Day, FSelectedWeekName, pDoBillingReset, pStart.MatchingDayNumber);
                    }
                }
                // When pNext comes before pStart the range wraps around the year end. In a 365-day
                // year, start 360 and next 5 set offsets 361 to 364 and then 0 to 4. If both Days
                // values are equal, neither branch runs and only the reset below is applied.
                if (pLastDays < startDays)
                {
                    // A 29-day February marks a leap year, so the loop runs to offset 365 rather
                    // than 364.
                    int len = DateTime.DaysInMonth(ECSeasonProfile.CalculationYear, 2) == 29 ? 366 : 365;
                    for (int i = startDays + 1; i < len; i++)
                    {
                        DateTime dt = new DateTime(ECSeasonProfile.CalculationYear, 3, 1).AddDays(i);
                        FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(dt.Month, dt.Day, FSelectedWeekName, pDoBillingReset, pStart.MatchingDayNumber);
                    }
                    for (int i = 0; i < pLastDays; i++)
                    {
                        DateTime dt = new DateTime(ECSeasonProfile.CalculationYear, 3, 1).AddDays(i);
                        FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(dt.Month, dt.Day, FSelectedWeekName, pDoBillingReset, pStart.MatchingDayNumber);
                    }
                }
                // reset the next day back to previous week
                FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(pNext.Month, pNext.Day, nextWeekName, pDoBillingReset, pNext.MatchingDayNumber);
            }
        }

        /// <summary>
        /// Turns the grid row offset into a date in the calculation year; for example, offset 59 is
        /// 1 March in a non-leap year. For week 254, a click that is not part of a drag opens the
        /// exclusion-date dialog for that date. Any other week below 254 sets the week profile for
        /// that single day with an exact-day match. Week 254 during a drag, and weeks above 254,
        /// change nothing.
        /// </summary>
        private void UpdateDayCOD(byte pWeekNumber, int pDayOffset, bool pDoBillingReset, bool pDragging)
        {
            DateTime dt = new DateTime(ECSeasonProfile.CalculationYear, (int)JanFeb.Jan, 1).AddDays(pDayOffset);
            if (pWeekNumber == 254 && !pDragging)
            {
                IESpecialDay specialDay = FSpecialDays.Group.SpecialDays.GetSpecialDayForDate(dt.Month, dt.Day);
                using (UIDLMSAddExclusionDate_Obsolete screen = new UIDLMSAddExclusionDate_Obsolete(FActivityCalendar.Group, specialDay, dt, false))
                {

                    if (screen.ShowDialog() == DialogResult.OK)
                    {
                        // A dialog result with season 0, day 0 and no day profile means "remove".
                        // An existing special day for this date is then deleted; if there is none,
                        // nothing happens.
                        if (screen.Season == 0 && screen.Day == 0 && screen.DayProfile == null && specialDay != null)
                        {

                            int index = FSpecialDays.Group.SpecialDays.IndexOf(specialDay);
                            FSpecialDays.Group.SpecialDays.Delete(index);
                        }
                        else if (!(screen.Season == 0 && screen.Day == 0 && screen.DayProfile == null))
                        {
                            // With no special day on this date, the next unused slot, at position
                            // ValidSpecialdaysCount, is taken and given that index, but only while
                            // the count is below MaxSpecialDays. When the table is full,
                            // specialDay stays null and the error below is shown.
                            if (specialDay == null && FSpecialDays.Group.SpecialDays.ValidSpecialdaysCount < FSpecialDays.Group.MaxSpecialDays)
                            {
                                specialDay = FSpecialDays.Group.SpecialDays[FSpecialDays.Group.SpecialDays.ValidSpecialdaysCount];
                                specialDay.Index = (uint)FSpecialDays.Group.SpecialDays.ValidSpecialdaysCount;
                            }
                            if (specialDay != null)
                            {
                                IEDLMSDate date = EGCommsCommon.NewDLMSDate();
                                // For a yearly repeat the year is left as NewDLMSDate creates it,
                                // so the date matches every year. Any other repeat interval stores
                                // the dialog's year.
                                if (screen.RepeatInterval != ENActionDateRepeatInterval.EveryYear)
                                {
                                    date.Year = screen.Year;
                                }
                                date.DayOfMonth = (byte)dt.Day;
                                // When the match is not an exact day, DayOfWeek is stored as the
                                // MatchingDayNumber value plus one.
                                if (screen.MatchingDayNumber != ENMatchingDayNumber.ExactDay)
                                {
                                    date.DayOfWeek = (byte)((int)screen.MatchingDayNumber + 1);
                                }
                                date.Month = (byte)dt.Month;
                                specialDay.Date = date;
                                specialDay.DayID = (byte)screen.DayProfile.DayID;
                            }
                            else
                                EGFwk.ShowError(ELTariff.TooManyExclusionDates);
                        }
                    }
                }

                // The special days grid is rebuilt whether the dialog was confirmed or cancelled.
                // The return keeps week 254 clicks from reaching the season assignment below.
                PopulateSpecialDaysTable();
                return;
            }

            if (pWeekNumber < 254)  // don't process for regular special day or advanced modes
            {
                FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(dt.Month, dt.Day, FSelectedWeekName, pDoBillingReset, ENMatchingDayNumber.ExactDay);
            }
        }

        /// <summary>
        /// Assigns FSelectedWeekName to every day of the given month, where 1 is January, and only
        /// for weeks below 254.
        /// </summary>
        private void UpdateMonthCOD(byte pWeek, int pMonth, bool pDoBillingReset)
        {
            if (pWeek < 254)  // don't process for regular special day or advanced modes
            {
                FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForMonth(pMonth, FSelectedWeekName, pDoBillingReset);
            }
        }

        /// <summary>
        /// Recomputes the enabled and read-only state of every control in this editor. Most of them
        /// are disabled when the editor is read-only, when the activity calendar group is
        /// unchecked, or when the user lacks the Tariff amend right. Some grids are also set
        /// ReadOnly outright when that right is missing, which keeps them from being edited while
        /// still enabled.
        /// </summary>
        public void ApplyMode()
        {
            bool canWrite = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);

            SetState(cgbActivityCalendar, IsReadOnly);
            // Whether the group's check box can be toggled depends only on the Tariff amend right,
            // not on IsReadOnly.
            cgbActivityCalendar.CheckEnabled = canWrite;

            SetState(lblCalendarName, IsReadOnly || !cgbActivityCalendar.Checked || FActivityCalendar == null);
            if (ralmevelCalendarNameEditor1 != null)
            {
                SetState(ralmevelCalendarNameEditor1, IsReadOnly || !cgbActivityCalendar.Checked || FActivityCalendar == null || !canWrite);
                ralmevelCalendarNameEditor1.ReadOnly = IsReadOnly || !cgbActivityCalendar.Checked || FActivityCalendar == null || !canWrite;
            }

            SetState(btnDeleteSeasonProfile, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);

            // The simple calendar name box is only ever made read-only here; this method never
            // makes it writable again.
            if (IsReadOnly)
                tbSimpleCalendarName.ReadOnly = true;

            SetState(dgvDayProfiles, IsReadOnly || !cgbActivityCalendar.Checked);
            dgvDayProfiles.IsReadOnly = IsReadOnly || !cgbActivityCalendar.Checked;
            // The day profile name column is always read-only, but it is set only if that column
            // exists.
            DataGridViewColumn dayProfileName = dgvDayProfiles.Columns[(int)dayProfileColumns.DayProfileName];
            if (dayProfileName != null)
                dayProfileName.ReadOnly = true;
            dgvSeasonProfiles.Columns[(int)seasonProfileColumns.WeekName].ReadOnly = true;
            dgvWeekProfile.ReadOnly = true;
            dgvWeekdays.Columns[(int)calendarColumns.DayOfWeek].ReadOnly = true;
            if (!canWrite)
                dgvDayProfiles.ReadOnly = true;
            SetState(btnAddDayProfile, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(btnDeleteDayProfile, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);

            SetState(dgvWeekdays, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            if (!canWrite)
                dgvWeekdays.ReadOnly = true;
            SetState(btnAddWeekProfile, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(btnDeleteWeekProfile, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);

            SetState(dgvMonthViewCOD, IsReadOnly || !cgbActivityCalendar.Checked);
            if (!canWrite)
                dgvMonthViewCOD.ReadOnly = true;

            SetState(dgvDayViewCOD, IsReadOnly || !cgbActivityCalendar.Checked);
            if (!canWrite)
                dgvDayViewCOD.ReadOnly = true;

            SetState(rbWeek1, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek2, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek3, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek4, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek5, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek6, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek7, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek8, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek9, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek10, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek11, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbWeek12, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);

            SetState(rb5Mins, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rb10Mins, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rb15Mins, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rb30Mins, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rb60Mins, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(btnAdvanced, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(rbExclusion, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(gbMinStep, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            // The step and week panels are shown only when the editor is not read-only, rather
            // than just disabled.
            pnlStep.Visible = !IsReadOnly;
            pnlWeeks.Visible = !IsReadOnly;

            // The activation date controls use their own DeferredTariffChangeOverDate right. The
            // date and time pickers also need a loaded activation set whose DLSEnabled is true.
            bool canWriteDeferredTariff = EGPMUSecurity.CanAmend(ENSecurityItem.DeferredTariffChangeOverDate);
            SetState(cgbActivationDate, IsReadOnly);
            SetState(cbEnableActivationDate, IsReadOnly || !cgbActivationDate.Checked || !canWriteDeferredTariff);
            SetState(dtpActivationDate, IsReadOnly || !cgbActivationDate.Checked || FActivateCalendarTime == null || !FActivateCalendarTime.DLSEnabled || !canWriteDeferredTariff);
            SetState(dtpActivationTime, IsReadOnly || !cgbActivationDate.Checked || FActivateCalendarTime == null || !FActivateCalendarTime.DLSEnabled || !canWriteDeferredTariff);
            // The add special day button is always hidden, so special days are added through the
            // day grid dialog in exclusion mode.
            btnAddSpecialDay.Visible = false;
            pnlActivationDate.Visible = false; // Date activation not visible to Ralmevel meter
            SetState(dgvSpecialDays, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);
            SetState(btnDeleteSpecialDay, IsReadOnly || !cgbActivityCalendar.Checked || !canWrite);

            SetState(cgbPowerValues, IsReadOnly);
            SetState(dgvRateThresholds, IsReadOnly || !cgbPowerValues.Checked);
            if (!canWrite)
                dgvRateThresholds.ReadOnly = true;

            // Week buttons depend on the loaded calendar, so they are refreshed only when one is
            // present.
            if (FActivityCalendar != null)
            {
                UpdateWeekButtons();
            }
            dgvWeekProfile.IsReadOnly = true;
            lblActivationMessage.Visible = !IsReadOnly;
            ralmevelRatesEditor.SetStateRelayStatus(cgbActivityCalendar.Checked);
        }

        /// <summary>
        /// Forwards the calendar type change to this control's own subscribers, with this control
        /// as the sender in place of the original one.
        /// </summary>
        public void OnCalendarTypeChanged(object sender, CalendarTypeArgs e)
        {
            // Raise the event
            if (CalendarTypeChangedEvent != null)
            {
                CalendarTypeChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Forwards the circuit 1 change with this control as the sender.
        /// </summary>
        public void OnCircuit1Changed(object sender, Circuit1Args e)
        {
            // Raise the event
            if (Circuit1ChangedEvent != null)
            {
                Circuit1ChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Forwards the circuit 2 change with this control as the sender.
        /// </summary>
        public void OnCircuit2Changed(object sender, Circuit2Args e)
        {
            // Raise the event
            if (Circuit2ChangedEvent != null)
            {
                Circuit2ChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Forwards the dry contact tempo configuration change with this control as the sender.
        /// </summary>
        public void OnDryContactTempoConfigurationChanged(object sender, DryContactTempoConfigurationArgs e)
        {
            // Raise the event
            if (DryContactTempoConfigurationChanged != null)
            {
                DryContactTempoConfigurationChanged(this, e);
            }
        }

        /// <summary>
        /// Forwards the dry contact change with this control as the sender.
        /// </summary>
        public void OnDryContactChanged(object sender, DryContactArgs e)
        {
            // Raise the event
            if (DryContactChanged != null)
            {
                DryContactChanged(this, e);
            }
        }

        /// <summary>
        /// Shows the control, the right panel and the special days panel once population is done.
        /// The calendar name editor then runs its own post-population step.
        /// </summary>
        public void DoPostPopulation()
        {
            this.Show();
            pnlRight.Show();
            pnlSpecialDays.Visible = true;
            Visible = pnlActivityCalendar.Visible || pnlRight.Visible || pnlSpecialDays.Visible;
            ralmevelCalendarNameEditor1.Show();
            ralmevelCalendarNameEditor1.DoPostPopulation();
        }

        /// <summary>
        /// Decodes the tempo relay setup byte through ECTempoRelaySetup and uses the resulting bit
        /// values directly as combo box indices. The decoder is kept in FBitCalculator.
        /// </summary>
        public void SetTempoRelayComboBox(Byte pTempoRelaySetup)
        {
            FBitCalculator = new ECTempoRelaySetup(pTempoRelaySetup);
            ralmevelRatesEditor.cbCircuit1Program.SelectedIndex = FBitCalculator.Circuit1ProgramBits;
            ralmevelRatesEditor.cbCircuit2Program.SelectedIndex = FBitCalculator.Circuit2ProgramBits;
            ralmevelRatesEditor.cbDryContact.SelectedIndex = FBitCalculator.DryContactBits;
        }

        //------------------------------------------------------------------------------
        public IEPMUSet PopulateActivityCalendar(ECPMUGroup pGroup)
        {
            // The panel and field are reset first, so a group that is null or of another type
            // leaves no calendar loaded and makes the right panel fill the space.
            pnlActivityCalendar.Visible = false;
            FActivityCalendar = null;
            if (pGroup != null && pGroup.BestSet is ECSetActivityCalendarBase)
            {
                // The panel is visible only with the Tariff view right, but its grids are filled
                // either way.
                pnlActivityCalendar.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff);
                pnlRight.Dock = DockStyle.Right;
                cgbActivityCalendar.Checked = pGroup.IsIncluded;
                cgbActivityCalendar.CheckVisible = !pGroup.IsInConfigScheme;
                FActivityCalendar = pGroup.BestSet as ECSetActivityCalendarBase;

                AddScriptEditor();

                FCalendarNameEditor.CalendarName = FActivityCalendar.Group.CalendarName;
                CultureInfo lCulture = CultureInfo.CurrentCulture;
                dgvWeekdays.Rows.Clear();
                // Using i % 7 for i = 1..7 yields Monday through Saturday and then 0, which is
                // Sunday, so the rows are listed Monday first.
                for (int i = 1; i <= 7; i++)
                {
                    dgvWeekdays.Rows.Add(new object[] { lCulture.DateTimeFormat.GetDayName((DayOfWeek)(i % 7)), null });
                }
                // The weekday data source is refreshed both before and after the week profile list
                // is filled, so it is set against the week list as it is after loading.
                UpdateWeekdaysDataSource();
                PopulateDayProfilesTable();
                FillDayViewCOD();
                FillMonthViewCOD();
                PopulateWeekProfilesList();
                UpdateWeekdaysDataSource();
                LoadSelectedWeek();
                // This is called with the same group. Unless that set is also an
                // ECSetSpecialDaysBase, it hides the special days panel and sets FSpecialDays to
                // null, so a separate PopulateSpecialDays call must come after this one.
                PopulateSpecialDays(pGroup);

            }
            else
            {
                pnlRight.Dock = DockStyle.Fill;
            }


            return FActivityCalendar;
        }

        //------------------------------------------------------------------------------
        private static void DeleteRadioButtonListFile()
        {
            // Removes the saved radio button list file if it exists; this happens when the
            // activity calendar group is unchecked.
            if (File.Exists(ELTariff.CalendarRadioButtonList_FileName))
                File.Delete(ELTariff.CalendarRadioButtonList_FileName);
        }

        /// <summary>
        /// Loads the deferred activation set and shows its stored changeover date and time in the
        /// two pickers, with seconds set to zero. A year of 65535, which marks an unspecified year
        /// in DLMS dates, leaves the pickers at their current values.
        /// </summary>
        public virtual IEPMUSet PopulateActivationDate(ECPMUGroup pGroup)
        {
            //  Activation date
            pnlActivationDate.Visible = false;
            FActivateCalendarTime = null;
            if (pGroup != null && pGroup.BestSet is ECSetDeferredSetupBase)
            {
                pnlActivationDate.Visible = EGPMUSecurity.CanView(ENSecurityItem.DeferredTariffChangeOverDate);
                cgbActivationDate.Checked = pGroup.IsIncluded;
                cgbActivityCalendar.CheckVisible = !pGroup.IsInConfigScheme;
                FActivateCalendarTime = pGroup.BestSet as ECSetDeferredSetupBase;
                cbEnableActivationDate.DisplayMember = "Display";
                cbEnableActivationDate.ValueMember = "Value";
                // The combo box is bound through the Display and Value members of the selection
                // list, so SelectedValue has to be set after DataSource to select the current
                // DLSEnabled setting.
                cbEnableActivationDate.DataSource = FActivateCalendarTime.DLSEnabledSelections;
                cbEnableActivationDate.SelectedValue = FActivateCalendarTime.DLSEnabled;

                if (FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.Year != 65535)
                {
                    DateTimePicker seasonDate = dtpActivationDate;
                    DateTimePicker time = dtpActivationTime;
                    DateTime disPlayDate = new DateTime(FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.Year,
                        FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.Month,
                        FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.DayOfMonth,
                        FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Hour,
                        FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Minute,
                        0
                        );
                    time.Value = disPlayDate;
                    seasonDate.Value = disPlayDate;

                }
            }

            return FActivateCalendarTime;
        }

        /// <summary>
        /// Stores the special days set and, when a calendar is loaded, hands its special days list
        /// to the calendar group before the table is built. The table's descriptions look up day
        /// profile names in FActivityCalendar, so the calendar should be loaded before this runs.
        /// </summary>
        public IEPMUSet PopulateSpecialDays(ECPMUGroup pGroup)
        {
            pnlSpecialDays.Visible = false;
            FSpecialDays = null;
            if (pGroup != null && pGroup.BestSet is ECSetSpecialDaysBase)
            {
                pnlSpecialDays.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff);
                FSpecialDays = pGroup.BestSet as ECSetSpecialDaysBase;
                if (FActivityCalendar != null)
                {
                    FActivityCalendar.Group.SpecialDays = FSpecialDays.Group.SpecialDays;
                }
                PopulateSpecialDaysTable();
            }

            return FSpecialDays;
        }

        /// <summary>
        /// Loads the demand thresholds set and fills the rate threshold grid.
        /// </summary>
        public IEPMUSet PopulatePowerValues(ECPMUGroup pGroup)
        {
            pnlPowerValues.Visible = false;
            FDemandThresholds = null;
            if (pGroup != null && pGroup.BestSet is ECSetDemandThresholdsBase)
            {
                pnlPowerValues.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff);
                cgbPowerValues.Checked = pGroup.IsIncluded;
                cgbPowerValues.CheckVisible = !pGroup.IsInConfigScheme;
                FDemandThresholds = pGroup.BestSet as ECSetDemandThresholdsBase;
                PopulateDemandThresholds();

                // When no special days set is loaded, the power values panel is docked to the top.
                // This depends on PopulateSpecialDays having run first.
                if (FSpecialDays == null)
                    pnlPowerValues.Dock = DockStyle.Top;
            }

            return FDemandThresholds;
        }

        /// <summary>
        /// Gives all four panels the same help topic keyword.
        /// </summary>
        public void SetHelpKeyword(HelpProvider pHelpEditor, string pHelpKeyword)
        {
            pHelpEditor.SetHelpNavigator(pnlActivationDate, HelpNavigator.Topic);
            pHelpEditor.SetHelpKeyword(pnlActivationDate, pHelpKeyword);

            pHelpEditor.SetHelpNavigator(pnlActivityCalendar, HelpNavigator.Topic);
            pHelpEditor.SetHelpKeyword(pnlActivityCalendar, pHelpKeyword);

            pHelpEditor.SetHelpNavigator(pnlPowerValues, HelpNavigator.Topic);
            pHelpEditor.SetHelpKeyword(pnlPowerValues, pHelpKeyword);

            pHelpEditor.SetHelpNavigator(pnlSpecialDays, HelpNavigator.Topic);
            pHelpEditor.SetHelpKeyword(pnlSpecialDays, pHelpKeyword);
        }

        /// <summary>
        /// Static, so the dragged day profile and the drag start time are shared by every instance
        /// of this control.
        /// </summary>
        protected static IEDayProfile DraggedDayProfile { get; set; }
        protected static UInt16 InitialDragTime { get; set; }

        #endregion

        #region Instance Properties

        public ECEditorTariffDLMSBase Editor { get { return FEditor; } set { FEditor = value; } }
        /// <summary>
        /// Reports true during this control's own table rebuild or during the editor's population,
        /// so change handlers can skip write-back in either case.
        /// </summary>
        public bool IsPopulating { get { return FIsPopulating || (FEditor != null && FEditor.IsPopulating); } }
        /// <summary>
        /// Reads FEditor without a null check, so Editor must be assigned before anything asks for
        /// this property.
        /// </summary>
        public bool IsReadOnly { get { return FEditor.IsReadOnly; } }
        public IEScriptSelectorEditor ScriptEditor { get { return FScriptEditor; } }
        public ECCheckedGroupBox cgbActivityCalendarState { get { return this.cgbActivityCalendar; } }
        #endregion




        /// <summary>
        /// Sets the localized texts on load. The &amp; before each number makes that digit the
        /// access key of its minutes option.
        /// </summary>
        private void ECActivityCalendarControl_Load(object sender, EventArgs e)
        {
            btnDeleteSeasonProfile.Text = ELTariff.DeleteSeasonProfileText;
            cgbActivityCalendar.Text = ELTariff.ActivityCalendarText;
            lblCalendarName.Text = ELTariff.CalendarNameText;

            btnAddWeekProfile.Text = ELTariff.AddWeekProfileText;
            btnDeleteWeekProfile.Text = ELTariff.DeleteWeekProfileText;

            tbDayProfiles.Text = ELTariff.DayProfilesText;
            btnAddDayProfile.Text = ELTariff.AddDayProfile;
            btnDeleteDayProfile.Text = ELTariff.RemoveDayProfile;

            cgbActivationDate.Text = ELTariff.ActivationDateText;

            cgbSpecialDays.Text = ELTariff.SpecialDaysText;
            btnAddSpecialDay.Text = ELTariff.AddSpecialDayText;
            btnDeleteSpecialDay.Text = ELTariff.RemoveSpecialDay;
            dgcSpecialDayDate.HeaderText = ELTariff.DateColumnHeader;
            dgcSpecialDayDayID.HeaderText = ELTariff.DayIDColumnHeader;

            cgbPowerValues.Text = ELTariff.DemandThresholdsText;
            dgcRate.HeaderText = ELTariff.RateColumnHeader;
            dgcThreshold.HeaderText = ELTariff.ThresholdColumnHeader;

            lblWeekProfile.Text = ELTariff.WeekProfilesLabel;
            btnAdvanced.Text = ELTariff.AdvancedSeasonChangeLabel;
            rbExclusion.Text = ELTariff.SpecialDaysText;

            dgcWeekDayName.HeaderText = ELTariff.DayOfWeekHeader;
            dgcWeekDaySelection.HeaderText = ELTariff.DayTypeText;

            rb60Mins.Text = String.Format("&{0} Minutes", 60);
            rb30Mins.Text = String.Format("&{0} Minutes", 30);
            rb15Mins.Text = String.Format("&{0} Minutes", 15);
        }

        /// <summary>
        /// Outside population, the check state is copied to both the calendar and the special days
        /// groups, so both sets must be loaded. Unchecking deletes the radio button list file even
        /// during population.
        /// </summary>
        public void cgbActivityCalendar_CheckedChanged(object sender, EventArgs e)
        {
            if (!FEditor.IsPopulating)
            {
                FActivityCalendar.Group.IsIncluded = cgbActivityCalendar.Checked;
                FSpecialDays.Group.IsIncluded = cgbActivityCalendar.Checked;
            }


            if (cgbActivityCalendar.Checked == false)
                DeleteRadioButtonListFile();
        }

        /// <summary>
        /// The calendar name is written back only outside population and only when a calendar is
        /// loaded.
        /// </summary>
        private void tbCalendarName_Validated(object sender, EventArgs e)
        {
            if (!IsPopulating)
                if (FActivityCalendar != null)
                    FActivityCalendar.Group.CalendarName = FCalendarNameEditor.CalendarName;
        }

        /// <summary>
        /// After the user confirms the dialog, the week list is rebound to the week profiles that
        /// have a name, and the new profile is selected. The weekday grid, seasons and week buttons
        /// are then refreshed to match.
        /// </summary>
        private void btnAddWeek_Click(object sender, EventArgs e)
        {

            using (UIAddNewWeekProfile screen = new UIAddNewWeekProfile(FActivityCalendar.Group))
            {
                if (screen.ShowDialog() == DialogResult.OK)
                {
                    IEWeekProfile profile = screen.NewWeekProfile;

                    cbWeekProfileList.DisplayMember = "UserWeekName";
                    cbWeekProfileList.DataSource = FActivityCalendar.Group.WeekProfiles.Where(pWeekProfile =>
                                pWeekProfile.NameItem.HasValue).ToList();
                    cbWeekProfileList.SelectedItem = profile; 
                    UpdateWeekdaysGrid();

                    UpdateSeasons();
                    UpdateWeekButtons();
                }
            }
        }

        /// <summary>
        /// A week profile can be deleted only when no season with a start date refers to its
        /// WeekName; otherwise an exception built from ReferrencedWeekText is thrown. After a
        /// delete, the first remaining named profile is selected. The weekday source and grid are
        /// refreshed even when nothing was selected.
        /// </summary>
        private void btnDeleteWeek_Click(object sender, EventArgs e)
        {
            IEWeekProfile profile = cbWeekProfileList.SelectedItem as IEWeekProfile;
            if (profile != null)
            {
                IESeasonProfile refSeason = FActivityCalendar.Group.SeasonProfiles.FirstOrDefault(
                    pSeasonProfile => pSeasonProfile.StartItem.HasValue && pSeasonProfile.WeekName == profile.WeekName);
                if (refSeason == null)
                {
                    int index = FActivityCalendar.Group.WeekProfiles.IndexOf(profile);
                    FActivityCalendar.Group.WeekProfiles.Delete(index);

                    List<IEWeekProfile> nameValidProfiles = FActivityCalendar.Group.WeekProfiles.Where(
                        pWeekProfile => pWeekProfile.NameItem.HasValue).ToList();
                    if (nameValidProfiles.Count > 0)
                        profile = nameValidProfiles[0];

                    cbWeekProfileList.DataSource = nameValidProfiles;
                    cbWeekProfileList.SelectedItem = profile;
                    UpdateWeekButtons();
                    UpdateSeasons();
                }
                else
                {
                    throw EGFwk.Factory.NewException(string.Format(ELTariff.ReferrencedWeekText, new object[0]));
                }
            }
            UpdateWeekdaysDataSource();
            UpdateWeekdaysGrid();
        }
    }
}
