/*
 * Lets the user choose two yearly dates, a season start and a next season, each either as an exact
 * day and month or as a week number, matching weekday and month. Each section keeps two date
 * objects, one per mode, and the radio buttons decide which one the SeasonStart and NextSeason
 * properties return. The constructor binds every combo box to month lists or to the date objects'
 * own selection lists. The change handlers then write each user choice straight back into the
 * matching date object, and the radio handlers enable only the controls of the chosen mode.
 */
using System;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public partial class UIAdvancedSeasonChange : Form
    {
        /// <summary>
        /// Each section holds both an exact and an advanced date, so switching modes keeps the
        /// edits made in the other mode; the unchosen object is simply not returned.
        /// </summary>
        private IE16BitActionDate FExactStart = TELLERA.Base.EGScheme.Factory.New16BitActionDate(ENActionDateRepeatInterval.Yearly);
        private IE16BitActionDate FAdvancedStart = TELLERA.Base.EGScheme.Factory.New16BitActionDate(ENActionDateRepeatInterval.Yearly);
        private IE16BitActionDate FExactNext = TELLERA.Base.EGScheme.Factory.New16BitActionDate(ENActionDateRepeatInterval.Yearly);
        private IE16BitActionDate FAdvancedNext = TELLERA.Base.EGScheme.Factory.New16BitActionDate(ENActionDateRepeatInterval.Yearly);


        /// <summary>
        /// InitializeComponent has already wired the change handlers, so the binding below can run
        /// them during construction and write values into the date objects.
        /// </summary>
        public UIAdvancedSeasonChange()
        {
            InitializeComponent();

            // Four separate month lists are built because combo boxes bound to the same list share
            // one position in the form's binding context, and choosing a month in one box would
            // move the others.
            IESelectionList vPeriodList = TELLERA.Base.EGGlobal.Factory.NewSelectionList();
            IESelectionList vPeriodListStart = TELLERA.Base.EGGlobal.Factory.NewSelectionList();
            IESelectionList vPeriodListNext = TELLERA.Base.EGGlobal.Factory.NewSelectionList();
            IESelectionList vPeriodListRepeat = TELLERA.Base.EGGlobal.Factory.NewSelectionList();
            for (byte vMonth = 0; vMonth < 12; vMonth++)
            {
                // The value stored is 1-based while the name index is 0-based; for example, vMonth
                // 0 shows the first name in MonthsOfTheYear and carries the value 1.
                vPeriodList.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(TELLERA.Base.EGGlobal.Manager.MonthsOfTheYear[vMonth], (byte)(vMonth + 1)));
                vPeriodListStart.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(TELLERA.Base.EGGlobal.Manager.MonthsOfTheYear[vMonth], (byte)(vMonth + 1)));
                vPeriodListNext.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(TELLERA.Base.EGGlobal.Manager.MonthsOfTheYear[vMonth], (byte)(vMonth + 1)));
                vPeriodListRepeat.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(TELLERA.Base.EGGlobal.Manager.MonthsOfTheYear[vMonth], (byte)(vMonth + 1)));
            }

            rbStartExact.Checked = true;
            // DisplayMember and ValueMember are set before DataSource so that the binding shows
            // Display and returns ResultObject from its first item onward.
            cbStartExactMonth.DisplayMember = "Display";
            cbStartExactMonth.ValueMember = "ResultObject";
            cbStartExactMonth.DataSource = vPeriodList;
            // Selecting the date object's current month runs
            // cbStartExactMonth_SelectedIndexChanged, which also sets the day spinner's Maximum
            // for that month.
            cbStartExactMonth.SelectedValue = FExactStart.Month;
            cbStartAdvancedWeek.DisplayMember = "Display";
            cbStartAdvancedWeek.ValueMember = "ResultObject";
            // Week and weekday choices come from the date object itself, so their values have the
            // types that the advanced handlers cast them back to.
            cbStartAdvancedWeek.DataSource = FAdvancedStart.WeekSelections;
            cbStartAdvancedWeek.SelectedValue = FAdvancedStart.WeekNumber;
            cbStartAdvancedDay.DisplayMember = "Display";
            cbStartAdvancedDay.ValueMember = "ResultObject";
            cbStartAdvancedDay.DataSource = FAdvancedStart.DaySelections;
            cbStartAdvancedDay.SelectedValue = FAdvancedStart.MatchingDayNumber;
            cbStartAdvancedMonth.DisplayMember = "Display";
            cbStartAdvancedMonth.ValueMember = "ResultObject";
            cbStartAdvancedMonth.DataSource = vPeriodListStart;
            cbStartAdvancedMonth.SelectedValue = FAdvancedStart.Month;

            cbNextExactMonth.DisplayMember = "Display";
            cbNextExactMonth.ValueMember = "ResultObject";
            cbNextExactMonth.DataSource = vPeriodListNext;
            cbNextExactMonth.SelectedValue = FExactNext.Month;
            cbNextAdvancedWeek.DisplayMember = "Display";
            cbNextAdvancedWeek.ValueMember = "ResultObject";
            cbNextAdvancedWeek.DataSource = FAdvancedNext.WeekSelections;
            cbNextAdvancedWeek.SelectedValue = FAdvancedNext.WeekNumber;
            cbNextAdvancedDay.DisplayMember = "Display";
            cbNextAdvancedDay.ValueMember = "ResultObject";
            cbNextAdvancedDay.DataSource = FAdvancedNext.DaySelections;
            cbNextAdvancedDay.SelectedValue = FAdvancedNext.MatchingDayNumber;
            cbNextAdvancedMonth.DisplayMember = "Display";
            cbNextAdvancedMonth.ValueMember = "ResultObject";
            cbNextAdvancedMonth.DataSource = vPeriodListRepeat;
            cbNextAdvancedMonth.SelectedValue = FAdvancedNext.Month;
        }

        /// <summary>
        /// Enables the exact-date controls or the advanced controls of the start section, following
        /// whichever radio button is checked.
        /// </summary>
        private void SetStartState()
        {
            nudStartExactDay.Enabled = rbStartExact.Checked;
            cbStartExactMonth.Enabled = rbStartExact.Checked;
            cbStartAdvancedWeek.Enabled = rbStartAdvanced.Checked;
            cbStartAdvancedDay.Enabled = rbStartAdvanced.Checked;
            cbStartAdvancedMonth.Enabled = rbStartAdvanced.Checked;
        }

        private void SetNextState()
        {
            nudNextExactDay.Enabled = rbNextExact.Checked;
            cbNextExactMonth.Enabled = rbNextExact.Checked;
            cbNextAdvancedWeek.Enabled = rbNextAdvanced.Checked;
            cbNextAdvancedDay.Enabled = rbNextAdvanced.Checked;
            cbNextAdvancedMonth.Enabled = rbNextAdvanced.Checked;
        }
        #region Public Properties
        /// <summary>
        /// Returns the exact or advanced next-season date, whichever mode is checked when the
        /// property is read.
        /// </summary>
        public IE16BitActionDate NextSeason
        {
            get
            {
                if (rbNextExact.Checked)
                    return FExactNext;
                else
                    return FAdvancedNext;
            }
        }
        public IE16BitActionDate SeasonStart
        {
            get
            {
                if (rbStartExact.Checked)
                    return FExactStart;
                else
                    return FAdvancedStart;
            }
        }
        #endregion

        /// <summary>
        /// Replaces the designer texts with ELTariff strings, then sets the enabled state of both
        /// sections from their initial radio buttons.
        /// </summary>
        private void UIAdvancedSeasonChange_Load(object sender, System.EventArgs e)
        {
            TELLERAFormManager.Title = ELTariff.AdvancedTitle;
            gbStart.Text = ELTariff.AdvancedStartSection;
            rbStartExact.Text = ELTariff.AdvancedExactLabel;
            rbStartAdvanced.Text = ELTariff.AdvancedAdvancedLabel;
            lblStartWeek.Text = ELTariff.AdvancedWeekLabel;
            lblStartMonth.Text = ELTariff.AdvancedMonthLabel;
            lblStartWeekDay.Text = ELTariff.AdvancedWeekDayLabel;
            gbNext.Text = ELTariff.AdvancedNextSection;
            rbNextExact.Text = ELTariff.AdvancedExactLabel;
            rbNextAdvanced.Text = ELTariff.AdvancedAdvancedLabel;
            lblNextWeek.Text = ELTariff.AdvancedWeekLabel;
            lblNextMonth.Text = ELTariff.AdvancedMonthLabel;
            lblNextWeekDay.Text = ELTariff.AdvancedWeekDayLabel;
            SetStartState();
            SetNextState();
        }

        private void cbStartAdvancedWeek_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The cast unboxes SelectedValue, so it must hold a boxed byte; any other type throws
            // InvalidCastException.
            FAdvancedStart.WeekNumber = (byte)cbStartAdvancedWeek.SelectedValue;
        }

        private void cbStartAdvancedDay_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FAdvancedStart.MatchingDayNumber = (ENMatchingDayNumber)cbStartAdvancedDay.SelectedValue;
        }

        private void cbStartAdvancedMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FAdvancedStart.Month = (byte)cbStartAdvancedMonth.SelectedValue;
        }

        private void cbStartExactMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FExactStart.Month = (byte)cbStartExactMonth.SelectedValue;
            // DaysInMonth is indexed from 0, so a 1-based Month is reduced by one; the month equal
            // to LeapMonth gets one extra day, allowing its longest length.
            byte vMaxDay = (byte)TELLERA.Base.EGGlobal.Manager.DaysInMonth[FExactStart.Month - 1];
            if (FExactStart.Month == TELLERA.Base.EGGlobal.Manager.LeapMonth)
                vMaxDay++;
            // Day is clamped before it is written to the spinner; for example, if Day is 31 and
            // the new month allows 30, Day becomes 30.
            if (FExactStart.Day > vMaxDay)
                FExactStart.Day = vMaxDay;
            // Maximum is set before Value because a NumericUpDown throws when Value is set above
            // Maximum.
            nudStartExactDay.Maximum = vMaxDay;
            nudStartExactDay.Value = FExactStart.Day;
        }

        private void nudStartExactDay_ValueChanged(object sender, EventArgs e)
        {
            // The spinner's range is 1 up to the month's maximum, so the decimal always converts
            // to a byte.
            FExactStart.Day = Convert.ToByte(nudStartExactDay.Value);
        }

        private void rbStartExact_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks the other, so both handlers fire and each
            // recomputes the whole section.
            SetStartState();
        }

        private void rbStartAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            SetStartState();
        }

        private void rbNextExact_CheckedChanged(object sender, EventArgs e)
        {
            SetNextState();
        }

        private void rbNextAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            SetNextState();
        }

        private void nudNextExactDay_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors nudStartExactDay_ValueChanged for the next-season exact date.
            FExactNext.Day = Convert.ToByte(nudNextExactDay.Value);
        }

        /// <summary>
        /// Same clamping as cbStartExactMonth_SelectedIndexChanged: set the month, derive the
        /// maximum day, trim Day, then update the spinner.
        /// </summary>
        private void cbNextExactMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            FExactNext.Month = (byte)cbNextExactMonth.SelectedValue;
            byte vMaxDay = (byte)TELLERA.Base.EGGlobal.Manager.DaysInMonth[FExactNext.Month - 1];
            if (FExactNext.Month == TELLERA.Base.EGGlobal.Manager.LeapMonth)
                vMaxDay++;
            if (FExactNext.Day > vMaxDay)
                FExactNext.Day = vMaxDay;
            nudNextExactDay.Maximum = vMaxDay;
            nudNextExactDay.Value = FExactNext.Day;
        }

        private void cbNextAdvancedWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            FAdvancedNext.WeekNumber = (byte)cbNextAdvancedWeek.SelectedValue;
        }

        private void cbNextAdvancedDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            FAdvancedNext.MatchingDayNumber = (ENMatchingDayNumber)cbNextAdvancedDay.SelectedValue;
        }

        private void cbNextAdvancedMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen month value, from 1 to 12, in the advanced next-season date.
            FAdvancedNext.Month = (byte)cbNextAdvancedMonth.SelectedValue;
        }
    }
}
