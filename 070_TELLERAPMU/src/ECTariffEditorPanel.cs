/*
 * Populate stores the tariff group and set and calls RefreshAll, which rebuilds every list and
 * grid from the tariff manager's day definitions, the group's season definitions and the set's
 * changeover and exclusion dates. Each button or committed cell change performs its edit inside
 * Run, which shows any exception as an error message and then calls RefreshAll, so the controls
 * are redrawn from the data even after a failed edit. FIsPopulating stays true while RefreshAll
 * runs, so the change events that refilling raises are not treated as user edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The tariff part of the A1120 and AMI page editors: the day definitions with their rate
    /// switching times, the week of day definitions of each season, the season of each month and
    /// the special (exclusion) days. Every change goes through the tariff set, which rebuilds the
    /// meter switching times and the tariff CRC.
    /// </summary>
    public class ECTariffEditorPanel : UserControl
    {
        private ECGroupTariffBase FGroup;
        private IESetPolyphaseTariffBase FSet;
        /// <summary>
        /// Checked by the list selection and grid cell handlers; RefreshAll sets it and clears it
        /// in a finally block.
        /// </summary>
        private bool FIsPopulating;

        private ListBox lbDays;
        private TextBox txtDayName;
        private Button btnNewDay;
        private ListBox lbSwitchingTimes;
        private NumericUpDown nudRate;
        private DateTimePicker dtpOn;
        private DateTimePicker dtpOff;
        private Button btnAddSwitchingTime;
        private Button btnClearRate;
        private DataGridView dgvSeasons;
        private DataGridView dgvMonths;
        private DateTimePicker dtpSpecialDay;
        private Button btnSpecialDay;
        private ListBox lbSpecialDays;

        public ECTariffEditorPanel()
        {
            InitializeComponent();
        }

        public void Populate(ECGroupTariffBase pGroup, IESetPolyphaseTariffBase pSet)
        {
            FGroup = pGroup;
            FSet = pSet;
            RefreshAll();
        }

        /// <summary>
        /// Write-only; disables the editing controls, while the three lists and the special day
        /// date picker stay enabled.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                foreach (Control lControl in new Control[] { txtDayName, btnNewDay, nudRate, dtpOn, dtpOff, btnAddSwitchingTime, btnClearRate, dgvSeasons, dgvMonths, btnSpecialDay })
                    lControl.Enabled = !value;
            }
        }

        /// <summary>
        /// Null when nothing is selected or the selected item is not an IESelection of a day
        /// definition.
        /// </summary>
        private IEDayDefinition SelectedDay
        {
            get
            {
                IESelection<IEDayDefinition> lSelection = lbDays.SelectedItem as IESelection<IEDayDefinition>;
                return lSelection == null ? null : lSelection.Value;
            }
        }

        private void RefreshAll()
        {
            FIsPopulating = true;
            try
            {
                // The selection is saved before the list is cleared and restored by matching the
                // same day definition object; a day that has gone leaves nothing selected.
                IEDayDefinition lSelected = SelectedDay;
                lbDays.Items.Clear();
                lbDays.Items.AddRange(EGTariff.Manager.DaySelections.Cast<object>().ToArray());
                lbDays.SelectedItem = lbDays.Items.OfType<IESelection<IEDayDefinition>>().FirstOrDefault(pSel => pSel.Value == lSelected);
                // Called directly because the SelectedIndexChanged handler ignores changes while
                // FIsPopulating is true.
                RefreshSwitchingTimes();

                List<IESelection<IEDayDefinition>> lDays = EGTariff.Manager.DaySelectionsInclNoRates;
                dgvSeasons.Rows.Clear();
                // Every day-of-week column offers the same distinct display names, including the
                // no-rates entry, and dgvSeasons_CellValueChanged maps a chosen name back to a
                // day.
                foreach (DataGridViewComboBoxColumn lColumn in dgvSeasons.Columns.OfType<DataGridViewComboBoxColumn>())
                {
                    lColumn.Items.Clear();
                    lColumn.Items.AddRange(lDays.Select(pSel => pSel.Display).Distinct().Cast<object>().ToArray());
                }
                if (FGroup != null)
                {
                    foreach (IESeasonDefinition lSeason in FGroup.SeasonDefinitions.NonDeletedItems.OrderBy(pSeason => pSeason.Season))
                    {
                        // One season name column plus seven day columns; a day slot with no
                        // definition shows the no-rates day's name.
                        object[] lValues = new object[8];
                        lValues[0] = lSeason.SeasonName;
                        for (int i = 0; i < 7; i++)
                            lValues[i + 1] = lSeason[i] == null ? EGTariff.Manager.NoRatesSetDayDefinition.Name : lSeason[i].Name;
                        // The season is kept in the row's Tag so the cell handler gets it without
                        // a name lookup.
                        dgvSeasons.Rows[dgvSeasons.Rows.Add(lValues)].Tag = lSeason;
                    }
                }

                dgvMonths.Rows.Clear();
                // Column 0 is the read-only month name and column 1 the season combo.
                DataGridViewComboBoxColumn lSeasonColumn = (DataGridViewComboBoxColumn)dgvMonths.Columns[1];
                lSeasonColumn.Items.Clear();
                if (FGroup != null && FSet != null)
                {
                    lSeasonColumn.Items.AddRange(FGroup.SeasonDefinitions.NonDeletedItems.OrderBy(pSeason => pSeason.Season).Select(pSeason => (object)pSeason.SeasonName).ToArray());
                    for (int lMonth = 1; lMonth <= 12; lMonth++)
                    {
                        // Each row shows the season that GetActiveSeasonForDate returns for the
                        // month number and 1; a season number with no definition leaves the cell
                        // empty.
                        byte lActive = FSet.ChangeoverDates.GetActiveSeasonForDate(lMonth, 1);
                        IESeasonDefinition lSeason = FGroup.SeasonDefinitions.GetFromNumber(lActive);
                        // A new DateTimeFormatInfo is culture-independent, so month names do not
                        // follow the current culture.
                        dgvMonths.Rows.Add(new System.Globalization.DateTimeFormatInfo().GetMonthName(lMonth), lSeason == null ? null : lSeason.SeasonName);
                    }
                }

                lbSpecialDays.Items.Clear();
                // Each special day shows as two-digit day and month, then the day definition name,
                // or nothing after the date when none is set; e.g. day 5 of month 3 with a day
                // named Holiday shows "05/03 Holiday".
                if (FSet != null)
                    lbSpecialDays.Items.AddRange(FSet.ExclusionDates.NonDeletedItems.Select(pDate =>
                        (object)string.Format("{0:00}/{1:00} {2}", pDate.Date.Day, pDate.Date.Month, pDate.DayDefinition == null ? "" : pDate.DayDefinition.Name)).ToArray());
            }
            finally
            {
                FIsPopulating = false;
            }
        }

        private void RefreshSwitchingTimes()
        {
            lbSwitchingTimes.Items.Clear();
            IEDayDefinition lDay = SelectedDay;
            if (lDay == null)
                return;
            // Checks rates 1 to 32 and 1001 to 1008; the latter show with an MD prefix and the
            // rate minus 1000, e.g. 1003 shows "MD 3: ...". Rates with no text are skipped.
            foreach (int lRate in Enumerable.Range(1, 32).Concat(Enumerable.Range(1001, 8)))
            {
                string lText = lDay.GetSwitchingTimesText(lRate);
                if (lText != "")
                    lbSwitchingTimes.Items.Add((lRate > 1000 ? "MD " + (lRate - 1000) : lRate.ToString()) + ": " + lText);
            }
        }

        /// <summary>
        /// Adds a day definition of the given name, which must not be empty nor used already.
        /// </summary>
        public IEDayDefinition AddDayDefinition(string pName)
        {
            // The name check runs before the definition is created, so a used name throws a
            // validation exception and nothing is added.
            if (EGTariff.Manager.DayDefinitionNameUsed(pName))
                throw EGFwk.Factory.NewValidationException(string.Format(ELTariff.InvalidDayDefinitionName, pName));
            IEDayDefinition lDay = new ECDayDefinition(EGDatabase.MainDB);
            lDay.Name = pName;
            EGTariff.Manager.AddDayDefinition(lDay);
            // RefreshAll rebuilds the list; the new day is then selected by reference so its
            // switching times show next.
            RefreshAll();
            lbDays.SelectedItem = lbDays.Items.OfType<IESelection<IEDayDefinition>>().FirstOrDefault(pSel => pSel.Value == lDay);
            return lDay;
        }

        private static ushort Minutes(DateTimePicker pPicker)
        {
            // Minutes since midnight, seconds dropped, e.g. 07:30 gives 450.
            return (ushort)(pPicker.Value.Hour * 60 + pPicker.Value.Minute);
        }

        private void Run(Action pAction)
        {
            try
            {
                pAction();
            }
            catch (Exception lException)
            {
                // Exceptions end here instead of leaving the event handler, and RefreshAll below
                // runs in both cases.
                EGFwk.ShowError(lException.Message);
            }
            RefreshAll();
        }

        private void btnNewDay_Click(object sender, EventArgs e)
        {
            Run(() => AddDayDefinition(txtDayName.Text));
        }

        private void btnAddSwitchingTime_Click(object sender, EventArgs e)
        {
            IEDayDefinition lDay = SelectedDay;
            if (lDay == null)
                return;
            // An off time of 00:00 is sent as 1440, the end of the day, so on 22:00 off 00:00 adds
            // 1320 to 1440 rather than ending at 0.
            ushort lOff = Minutes(dtpOff);
            Run(() =>
            {
                lDay.AddSwitchingTime((int)nudRate.Value, Minutes(dtpOn), lOff == 0 ? (ushort)1440 : lOff);
                // Times are tidied before the manager is notified, so whatever reacts to the
                // notification sees the tidied list.
                lDay.CleanUpSwitchingTimes();
                EGTariff.Manager.NotifyDayDefinitionChange(lDay);
            });
        }

        private void btnClearRate_Click(object sender, EventArgs e)
        {
            IEDayDefinition lDay = SelectedDay;
            if (lDay == null)
                return;
            Run(() =>
            {
                // Removes every switching time of the rate in nudRate; a rate with none still
                // triggers the notification.
                foreach (IESwitchingTimeTemplate lTime in lDay.GetRateSwitchingTimes((int)nudRate.Value))
                    lDay.RemoveSwitchingTime(lTime);
                EGTariff.Manager.NotifyDayDefinitionChange(lDay);
            });
        }

        private void dgvSeasons_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made by RefreshAll, header cells and column 0, the read-only season
            // name.
            if (FIsPopulating || e.RowIndex < 0 || e.ColumnIndex < 1)
                return;
            IESeasonDefinition lSeason = (IESeasonDefinition)dgvSeasons.Rows[e.RowIndex].Tag;
            string lName = (string)dgvSeasons.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // The cell holds a display name; an unmatched name falls back to the no-rates day. The
            // column index minus one is the day slot, e.g. column 1 sets slot 0.
            IESelection<IEDayDefinition> lDay = EGTariff.Manager.DaySelectionsInclNoRates.FirstOrDefault(pSel => pSel.Display == lName);
            Run(() =>
            {
                lSeason[e.ColumnIndex - 1] = lDay == null ? EGTariff.Manager.NoRatesSetDayDefinition : lDay.Value;
                // Switching times are rebuilt after the season change so they follow the new week.
                FSet.UpdateMeterSwitchingTimes();
            });
        }

        private void dgvMonths_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (FIsPopulating || e.RowIndex < 0 || e.ColumnIndex != 1)
                return;
            string lName = (string)dgvMonths.Rows[e.RowIndex].Cells[1].Value;
            // The season is found by name among non-deleted seasons; an unmatched name changes
            // nothing. Row index plus one is the month, e.g. row 0 is month 1.
            IESeasonDefinition lSeason = FGroup.SeasonDefinitions.NonDeletedItems.FirstOrDefault(pSeason => pSeason.SeasonName == lName);
            if (lSeason != null)
                Run(() => FSet.UpdateMonthCOD(lSeason.Season, e.RowIndex + 1, FSet.DoBillingReset));
        }

        private void btnSpecialDay_Click(object sender, EventArgs e)
        {
            // Whole days from the fixed date in the code, e.g. the day after it gives 1; only the
            // date part of the picker is used.
            int lDayOffset = (int)(dtpSpecialDay.Value.Date - new DateTime(1968, 1, 1)).TotalDays;
            Run(() => FSet.UpdateDayCOD(254, lDayOffset, FSet.DoBillingReset, false));
        }

        /// <summary>
        /// Commits a combo choice as soon as the cell becomes dirty, so CellValueChanged fires on
        /// selection rather than when the cell loses focus.
        /// </summary>
        private void CommitCombo(object sender, EventArgs e)
        {
            DataGridView lGrid = (DataGridView)sender;
            if (lGrid.IsCurrentCellDirty)
                lGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private static DateTimePicker NewTimePicker(string pName, int pLeft, int pTop)
        {
            // An up-down hours and minutes picker set to today, so only its time part reaches
            // Minutes.
            return new DateTimePicker { Name = pName, Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true,
                Value = DateTime.Today, Location = new System.Drawing.Point(pLeft, pTop), Size = new System.Drawing.Size(60, 20) };
        }

        /// <summary>
        /// Builds the controls in code and wires handlers once every control exists. dgvSeasons
        /// gets one combo column per ENDaysOfWeek value after the season name column, which the
        /// seven-slot loops in RefreshAll rely on.
        /// </summary>
        private void InitializeComponent()
        {
            Label lblDays = new Label { AutoSize = true, Location = new System.Drawing.Point(8, 8), Text = ELTariff.DaysText };
            lbDays = new ListBox { Name = "lbDays", DisplayMember = "Display", Location = new System.Drawing.Point(8, 26), Size = new System.Drawing.Size(180, 134) };
            txtDayName = new TextBox { Name = "txtDayName", Location = new System.Drawing.Point(8, 166), Size = new System.Drawing.Size(120, 20) };
            btnNewDay = new Button { Name = "btnNewDay", Location = new System.Drawing.Point(134, 164), Size = new System.Drawing.Size(54, 23), Text = ELTariff.NewButton };
            lbSwitchingTimes = new ListBox { Name = "lbSwitchingTimes", Location = new System.Drawing.Point(196, 26), Size = new System.Drawing.Size(260, 134) };
            nudRate = new NumericUpDown { Name = "nudRate", Minimum = 1, Maximum = 1008, Value = 1, Location = new System.Drawing.Point(196, 166), Size = new System.Drawing.Size(50, 20) };
            dtpOn = NewTimePicker("dtpOn", 252, 166);
            dtpOff = NewTimePicker("dtpOff", 316, 166);
            btnAddSwitchingTime = new Button { Name = "btnAddSwitchingTime", Location = new System.Drawing.Point(382, 164), Size = new System.Drawing.Size(36, 23), Text = "+" };
            btnClearRate = new Button { Name = "btnClearRate", Location = new System.Drawing.Point(420, 164), Size = new System.Drawing.Size(36, 23), Text = "-" };

            dgvSeasons = new DataGridView { Name = "dgvSeasons", AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                Location = new System.Drawing.Point(8, 196), Size = new System.Drawing.Size(560, 150) };
            dgvSeasons.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ELTariff.SeasonLabel, ReadOnly = true, Width = 70 });
            System.Globalization.DateTimeFormatInfo lFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            foreach (ENDaysOfWeek lDay in Enum.GetValues(typeof(ENDaysOfWeek)))
                dgvSeasons.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = lDay.ToString(), Width = 68, FlatStyle = FlatStyle.Flat });

            dgvMonths = new DataGridView { Name = "dgvMonths", AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                Location = new System.Drawing.Point(576, 8), Size = new System.Drawing.Size(200, 300) };
            dgvMonths.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ELTariff.MonthLabel, ReadOnly = true, Width = 90 });
            dgvMonths.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = ELTariff.SeasonLabel, Width = 90, FlatStyle = FlatStyle.Flat });

            dtpSpecialDay = new DateTimePicker { Name = "dtpSpecialDay", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(8, 354), Size = new System.Drawing.Size(110, 20) };
            btnSpecialDay = new Button { Name = "btnSpecialDay", Location = new System.Drawing.Point(124, 352), Size = new System.Drawing.Size(100, 23), Text = ELTariff.SpecialDayButton };
            lbSpecialDays = new ListBox { Name = "lbSpecialDays", Location = new System.Drawing.Point(232, 352), Size = new System.Drawing.Size(224, 82) };

            lbDays.SelectedIndexChanged += (pSender, pArgs) => { if (!FIsPopulating) RefreshSwitchingTimes(); };
            btnNewDay.Click += btnNewDay_Click;
            btnAddSwitchingTime.Click += btnAddSwitchingTime_Click;
            btnClearRate.Click += btnClearRate_Click;
            dgvSeasons.CurrentCellDirtyStateChanged += CommitCombo;
            dgvSeasons.CellValueChanged += dgvSeasons_CellValueChanged;
            dgvMonths.CurrentCellDirtyStateChanged += CommitCombo;
            dgvMonths.CellValueChanged += dgvMonths_CellValueChanged;
            btnSpecialDay.Click += btnSpecialDay_Click;

            Controls.AddRange(new Control[] { lblDays, lbDays, txtDayName, btnNewDay, lbSwitchingTimes, nudRate, dtpOn, dtpOff, btnAddSwitchingTime,
                btnClearRate, dgvSeasons, dgvMonths, dtpSpecialDay, btnSpecialDay, lbSpecialDays });
            Name = "ECTariffEditorPanel";
            Size = new System.Drawing.Size(790, 440);
        }
    }
}
