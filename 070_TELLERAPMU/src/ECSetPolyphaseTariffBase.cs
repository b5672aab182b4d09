/*
 * Connects a polyphase tariff group to calendar-editing callers and to the report. The Update*COD
 * methods change changeover or exclusion dates and then call UpdateMeterSwitchingTimes. That
 * method rebuilds every switching time from the season definitions and then calls the abstract
 * CalculateTariffCRC, so any edit ends with a fresh checksum. The ChangeoverDates, SwitchingTimes
 * and ExclusionDates properties fetch lists from the group, sized by virtual limits that
 * subclasses may override. PopulateReport walks the same lists to write sections for season
 * definitions, changeover dates, billing reset, exclusion dates and per-day switching times.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetPolyphaseTariffBase<ETGroupType> :
        ECPMUSet<ETGroupType>,
        IEDayDefinitionChangeNotifiable,
        IESetPolyphaseTariffBase
        where ETGroupType : ECGroupTariffBase
    {
        /// <summary>
        /// Holds the value behind ChecksumHoldoff; within this class it is only stored and returned
        /// by that property.
        /// </summary>
        private bool FChecksumHoldoff;

        private const int MAX_NO_CHANGEOVER_DATES = 24;
        private const int MAX_NO_SWITCHING_TIMES = 96;
        private const int MAX_NO_EXCLUSION_DATES = 64;

        protected ECSetPolyphaseTariffBase(ETGroupType pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Reads the lists through the properties, so the number of registered items follows any
        /// override of the Max limits. Each changeover date contributes four items, each switching
        /// time one and each exclusion date three.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            foreach (IEChangeoverDate lDate in ChangeoverDates)
            {
                DataItems.Add(lDate.DateItem);
                DataItems.Add(lDate.BillingResetItem);
                DataItems.Add(lDate.UnusedItem);
                DataItems.Add(lDate.SeasonItem);
            }
            foreach (IESwitchingTime lTime in SwitchingTimes)
            {
                DataItems.Add(lTime.SwitchingTimeItem);
            }
            foreach (IEExclusionDate lDate in ExclusionDates)
            {
                DataItems.Add(lDate.DateItem);
                DataItems.Add(lDate.DayItem);
                DataItems.Add(lDate.SeasonItem);
            }
        }

        /// <summary>
        /// pSeason is used directly as the index into SeasonDefinitions, with no offset applied.
        /// </summary>
        public IESeasonDefinition GetSeasonDefinition(int pSeason)
        {
            return Group.SeasonDefinitions[pSeason];
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            CultureInfo lInfo = CultureInfo.CurrentCulture;

            // report season definitions
            IEReportSection lDefinitionsSection = EGScheme.Factory.NewReportSection(ELTariff.SeasonDefinitionSection);
            bool lSeasonReported = false;
            foreach (IESeasonDefinition lSeason in Group.SeasonDefinitions)
            {
                IEReportSection lSeasonSection = EGScheme.Factory.NewReportSection(ELTariff.SeasonSection + " " + lSeason.SeasonName);
                IEReportTable lTable = EGScheme.Factory.NewReportTable(false, false);
                lTable.AddColumn(ELTariff.SeasonStartHeader);
                lTable.AddColumn(ELTariff.SeasonLabel);
                bool lHasUsedDays = false;
                // Slots are read as lSeason[lIndex-1], but the label is DayNames[lIndex % 7].
                // DayNames starts at Sunday, so slot 0 is labelled Monday (index 1) and slot 6 is
                // labelled Sunday (7 % 7 = 0).
                for (int lIndex = 1; lIndex <= 7; ++lIndex)
                {
                    IEDayDefinition lDay = lSeason[lIndex-1];
                    // Days that are empty or set to the manager's no-rates definition are skipped.
                    // A season with no other days is left out, and the definitions section is
                    // added only if at least one season had a day.
                    if (lDay != null && lDay != EGTariff.Manager.NoRatesSetDayDefinition)
                    {
                        IEReportRow lRow = lTable.AddRow();
                        lRow[0].Value = lInfo.DateTimeFormat.DayNames[lIndex % 7];
                        lRow[1].Value = lDay.Name;
                        lHasUsedDays = true;
                    }
                }
                if (lHasUsedDays)
                {
                    lSeasonSection.AddSubItem(lTable);
                    lDefinitionsSection.AddSubItem(lSeasonSection);
                    lSeasonReported = true;
                }
            }
            if (lSeasonReported)
                pReport.AddSubItem(lDefinitionsSection);

            // report season changeover dates
            IEReportSection lChangeoverSection = EGScheme.Factory.NewReportSection(ELTariff.SeasonChangeoverSection);
            // Unlike the other sections, the changeover section is always added, because it always
            // gets at least one row.
            pReport.AddSubItem(lChangeoverSection);
            IEReportTable lSeasonTable = EGScheme.Factory.NewReportTable(false, false);
            lChangeoverSection.AddSubItem(lSeasonTable);
            lSeasonTable.AddColumn(ELTariff.SeasonStartHeader);
            lSeasonTable.AddColumn(ELTariff.SeasonNameHeader);
            bool lActiveSeason = false;
            foreach (IEChangeoverDate lDate in ChangeoverDates)
            {
                // A stored Season of 0 marks an unused entry. Stored values are one above the
                // definition number, so Season 3 reports definition 2's name.
                if (lDate.Season != 0)
                {
                    IEReportRow lRow = lSeasonTable.AddRow();
                    lRow[0].Value = lDate.Date.ToString();
                    lRow[1].Value = Group.SeasonDefinitions.GetFromNumber((byte)(lDate.Season - 1)).SeasonName;
                    lActiveSeason = true;
                }
            }
            // When no entry is active, one row is written instead, pairing a default action date
            // built from a fixed meter-data string with the first season definition.
            if (!lActiveSeason)
            {
                IEReportRow lRow = lSeasonTable.AddRow();
                lRow[0].Value = EGMeterType.Factory.New16BitActionDate("BD32").ToString();
                lRow[1].Value = Group.SeasonDefinitions[0].SeasonName;
            }

            // report billing reset setting
            IEReportSettingsTable lResetTable = EGScheme.Factory.NewReportSettingsTable("", "");
            // DoBillingReset reads only the first changeover date, so the report shows that
            // entry's flag.
            lResetTable.AddRow(ELTariff.BillingResetText, DoBillingReset ? ELTariff.ActiveText : ELTariff.NotActiveText);
            lChangeoverSection.AddSubItem(lResetTable);

            // report exclusion dates
            IEReportSection lExclusionSection = EGScheme.Factory.NewReportSection(ELTariff.ExclusionDatesSection);
            bool lIsExclusion = false;
            // Dates are walked in sorted order, and each gets its own section with a one-row
            // settings table chosen by Kind. A kind not listed in the switch leaves that table
            // empty.
            foreach (IEExclusionDate lDate in ExclusionDates.Sorted)
            {
                lIsExclusion = true;
                IEReportSection lThisDateSection = EGScheme.Factory.NewReportSection(lDate.Date.ToString());
                lExclusionSection.AddSubItem(lThisDateSection);
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lThisDateSection.AddSubItem(lTable);
                switch (lDate.Kind)
                {
                    case ENExclusionType.DayType:
                        lTable.AddRow(ELTariff.ExclusionDayTypeText, lDate.DayDefinition.Name);
                        break;
                    case ENExclusionType.ChangeDay:
                        // NewDay is shifted by one before the modulo, so NewDay 0 gives
                        // DayNames[1] (Monday) and NewDay 6 gives DayNames[0] (Sunday). This
                        // matches the Monday-first slot order used for seasons.
                        lTable.AddRow(ELTariff.ExclusionChangeDayText, lInfo.DateTimeFormat.DayNames[(int)(lDate.NewDay + 1) % 7]);
                        break;
                    case ENExclusionType.ChangeSeason:
                        lTable.AddRow(ELTariff.ExclusionChangeSeasonText, Group.SeasonDefinitions.GetFromNumber((byte)(lDate.Season - 1)).SeasonName);
                        break;
                }
            }
            if (lIsExclusion)
                pReport.AddSubItem(lExclusionSection);

            // report day definition switching times
            IEReportSection lDayDefinitionsSection = EGScheme.Factory.NewReportSection(ELTariff.DayDefinitionsSection);
            bool lSwitchingTimes = false;
            // Every used day gets a section and table even if none of its times pass the filter
            // below. The parent section is attached only when at least one row was written.
            foreach (IEDayDefinition lDay in Group.SeasonDefinitions.GetUsedDays())
            {
                IEReportSection lThisDaySection = EGScheme.Factory.NewReportSection(lDay.Name);
                lDayDefinitionsSection.AddSubItem(lThisDaySection);
                IEReportTable lTimesTable = EGScheme.Factory.NewReportTable(false, false);
                lTimesTable.AddColumn(ELTariff.SwitchingTimeHeader);
                lTimesTable.AddColumn(ELTariff.ActiveRatesHeader);
                lThisDaySection.AddSubItem(lTimesTable);
                foreach (IEDaySwitchingTime lTime in lDay.GetDaySwitches(GetAvailableSources()))
                {
                    // Times at or past 1440 minutes (24:00) are not listed.
                    if (lTime.Minutes < 60 * 24)
                    {
                        string lRates = "";
                        // Bit n of ActiveRates names rate n+1, so ActiveRates 0b101 gives "rate 1,
                        // rate 3" via ELTariff.RateName. MD bits are then appended to the same
                        // comma-separated text.
                        for (int lRateIndex = 0; lRateIndex < MaxNoTOURegistersInMeter; ++lRateIndex)
                        {
                            if ((lTime.ActiveRates & (1 << lRateIndex)) > 0)
                            {
                                if (lRates != "")
                                    lRates += ", ";
                                lRates += string.Format(ELTariff.RateName, lRateIndex + 1);
                            }
                        }
                        for (int lMDs = 0; lMDs < MaxNoMDRegistersInMeter; ++lMDs)
                        {
                            if ((lTime.ActiveMDs & (1 << lMDs)) > 0)
                            {
                                if (lRates != "")
                                    lRates += ", ";
                                lRates += string.Format(ELTariff.MDName, lMDs + 1);
                            }
                        }
                        // A time with no rate or MD bits set still gets a row, showing the
                        // no-active-rates text.
                        if (lRates == "")
                            lRates = ELTariff.NoActiveRatesText;
                        IEReportRow lRow = lTimesTable.AddRow();
                        // The minute count is split into hours and minutes, so 450 prints as
                        // 07:30.
                        lRow[0].Value = string.Format("{0:00}:{1:00}", lTime.Minutes / 60, lTime.Minutes % 60);
                        lRow[1].Value = lRates;
                        lSwitchingTimes = true;
                    }
                }
            }
            if (lSwitchingTimes)
                pReport.AddSubItem(lDayDefinitionsSection);
        }

        public abstract void CalculateTariffCRC();

        public abstract List<IESelection<int>> GetAvailableSources();

        #region IESetPolyphaseTariffBase Members

        /// <summary>
        /// Season values of 254 and above are ignored. The start date gets pSeason with its own
        /// matching rule. Every exact day strictly between start and next then gets the same
        /// season, and the fill wraps over the year end when next comes before start. Finally next
        /// is re-set to the season already active there, taking pNext's matching rule and the
        /// billing flag, and the meter switching times are rebuilt.
        /// </summary>
        public void UpdateAdvancedCOD(byte pSeason, IE16BitActionDate pStart, IE16BitActionDate pNext, bool pDoBillingReset)
        {
            if (pSeason < 254)
            {
                // set season changeover date
                ChangeoverDates.SetSeasonForDate(pStart.Month, pStart.Day, pSeason, pDoBillingReset, pStart.MatchingDayNumber);
                // These offsets are turned into calendar days by adding them to 1 March 1967.
                // Offset 0 is 1 March and offset 365 is 29 February 1968, so the 366-day loops
                // below cover leap day.
                ushort lStartDays = pStart.Days;
                ushort lNextDays = pNext.Days;

                // set the selected season for all dates between start and next date
                if (lNextDays > lStartDays)
                    for (int lDay = lStartDays + 1; lDay < lNextDays; ++lDay)
                    {
                        DateTime lDate = new DateTime(1967, 3, 1).AddDays(lDay);
                        ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset, ENMatchingDayNumber.ExactDay);
                    }
                // Wrap example: start 300 and next 10 fill offsets 301 to 365 and then 0 to 9.
                if (lNextDays < lStartDays)
                {
                    for (int lDay = lStartDays + 1; lDay < 366; ++lDay)
                    {
                        DateTime lDate = new DateTime(1967, 3, 1).AddDays(lDay);
                        ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset, ENMatchingDayNumber.ExactDay);
                    }
                    for (int lDay = 0; lDay < lNextDays; ++lDay)
                    {
                        DateTime lDate = new DateTime(1967, 3, 1).AddDays(lDay);
                        ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset, ENMatchingDayNumber.ExactDay);
                    }
                }
                ChangeoverDates.SetSeasonForDate(pNext.Month, pNext.Day, ChangeoverDates.GetActiveSeasonForDate(pNext.Month, pNext.Day), pDoBillingReset, pNext.MatchingDayNumber);

                // update meter
                UpdateMeterSwitchingTimes();
            }
        }

        /// <summary>
        /// The offset counts from 1 January 1968, a leap year, so offset 59 is 29 February. Season
        /// 254 opens the exclusion editor unless dragging, and seasons below 254 set a single
        /// exact-day changeover. Season 255, or 254 while dragging, does nothing.
        /// </summary>
        public void UpdateDayCOD(byte pSeason, int pDayOffset, bool pDoBillingReset, bool pDragging)
        {
            DateTime lDate = new DateTime(1968, 1, 1).AddDays(pDayOffset);
            if (pSeason == 254 && !pDragging)
            {
                IEExclusionDate lItem = ExclusionDates.GetForDate(lDate);
                using (UIAddExclusionDate lEditor = new UIAddExclusionDate(Group, lItem, lDate, Is4YearRepeatAvailable))
                {
                    if (lEditor.ShowDialog() == DialogResult.OK)
                    {
                        // An existing exclusion whose editor result has no season, day or day
                        // definition is removed.
                        if (lEditor.Season == 0 && lEditor.Day == 0 && lEditor.DayDefinition == null && lItem != null)
                        {
                            ExclusionDates.RemoveItem(lItem);
                        }
                        else
                        {
                            // A new date takes the next free list slot. A null slot means the list
                            // is full, which produces the too-many-exclusions error.
                            if (lItem == null)
                                lItem = ExclusionDates.NextFreeItem;
                            if (lItem != null)
                            {
                                // The date item is replaced with a fresh date of the chosen repeat
                                // interval before its fields are set. The year is kept only when
                                // the date does not repeat every year.
                                lItem.DateItem.Value = EGMeterType.Factory.New16BitActionDate(lEditor.RepeatInterval);
                                if (lEditor.RepeatInterval != ENActionDateRepeatInterval.EveryYear)
                                    lItem.Date.Year = lEditor.Year;
                                lItem.Date.Day = (byte)lDate.Day;
                                lItem.Date.Month = (byte)lDate.Month;
                                lItem.Date.MatchingDayNumber = lEditor.MatchingDayNumber;
                                lItem.DayDefinition = lEditor.DayDefinition;
                                // For a day definition, seasons are searched in order for the
                                // first weekday slot using it. The season is stored plus one and
                                // the slot index as the day. If no slot matches, Season and
                                // DayItem keep their previous values.
                                if (lEditor.DayDefinition != null)
                                {
                                    bool lAssigned = false;
                                    foreach (IESeasonDefinition lSeason in Group.SeasonDefinitions)
                                    {
                                        for (byte lShort = 0; lShort < 7; ++lShort)
                                        {
                                            if (lSeason[lShort] == lEditor.DayDefinition)
                                            {
                                                lItem.Season = Convert.ToByte(lSeason.Season + 1);
                                                lItem.DayItem.Value = lShort;
                                                lAssigned = true;
                                                break;
                                            }
                                        }
                                        if (lAssigned)
                                            break;
                                    }
                                }
                                else
                                {
                                    lItem.Season = lEditor.Season;
                                    // Editor day 0 is stored as 7, and other days are stored one
                                    // lower, so editor day 1 becomes 0.
                                    if (lEditor.Day == 0)
                                        lItem.DayItem.Value = 7;
                                    else
                                        lItem.DayItem.Value = (byte)(lEditor.Day - 1);
                                }        
                            }
                            else
                                EGFwk.ShowError(ELTariff.TooManyExclusionDates);
                        }
                    }
                }

                // Runs after the dialog closes whether or not it was accepted, so the CRC is
                // recalculated even on cancel.
                UpdateMeterSwitchingTimes();
            }
            else
                if (pSeason < 254)
                {
                    ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset, ENMatchingDayNumber.ExactDay);
                    UpdateMeterSwitchingTimes();
                }
        }

        /// <summary>
        /// Clearing first means days removed from a season leave no stale switching times. Seasons
        /// are passed one above their definition number, matching the stored changeover and
        /// exclusion seasons.
        /// </summary>
        public void UpdateMeterSwitchingTimes()
        {
            // clear lists
            foreach (IESwitchingTime lTime in SwitchingTimes)
            {
                lTime.Clear();
            }

            // add switching times
            foreach (IESeasonDefinition lSeason in Group.SeasonDefinitions)
            {
                for (int lWeekday = 0; lWeekday < 7; ++lWeekday)
                {
                    // Only slots that are set and report switching times are added, using the
                    // sources from the subclass.
                    if (lSeason[lWeekday] != null)
                        if (lSeason[lWeekday].HasSwitchingTimes)
                            SwitchingTimes.AddSwitchingTimes((byte)(lSeason.Season + 1), lWeekday, lSeason[lWeekday].GetDaySwitches(GetAvailableSources()));
                }
            }

            // re-calculate CRC
            CalculateTariffCRC();
        }

        public void UpdateMonthCOD(byte pSeason, int pMonth, bool pDoBillingReset)
        {
            // Seasons of 254 or above are ignored here, as in the other update methods.
            if (pSeason < 254)
            {
                ChangeoverDates.SetSeasonForMonth(pMonth, pSeason, pDoBillingReset);
                UpdateMeterSwitchingTimes();
            }
        }

        #endregion

        protected abstract int MaxNoMDRegistersInMeter { get; }

        protected abstract int MaxNoTOURegistersInMeter { get; }

        /// <summary>
        /// True when the meter has 32 or more TOU registers; available to subclasses.
        /// </summary>
        protected bool Has32RateSwitchingTimes
        {
            get { return MaxNoTOURegistersInMeter >= 32; }
        }

        /// <summary>
        /// Passed to the exclusion-date editor; it stays false unless a subclass overrides it.
        /// </summary>
        protected virtual bool Is4YearRepeatAvailable { get { return false; } }

        protected virtual int MaxNoChangeoverDates { get { return MAX_NO_CHANGEOVER_DATES; } }

        protected virtual int MaxNoExclusionDates { get { return MAX_NO_EXCLUSION_DATES; } }

        protected virtual int MaxNoSwitchingTimes { get { return MAX_NO_SWITCHING_TIMES; } }

        #region IESetPolyphaseTariffBase Members


        /// <summary>
        /// Each read asks the group for the list with the current limit, so the list size follows
        /// any override of MaxNoChangeoverDates.
        /// </summary>
        public IEChangeoverDateList ChangeoverDates
        {
            get { return Group.GetChangeoverDates(MaxNoChangeoverDates); }
        }

        public bool ChecksumHoldoff
        {
            get { return FChecksumHoldoff; }
            set { FChecksumHoldoff = value; }
        }


        public IESwitchingTimeList SwitchingTimes
        {
            get { return Group.GetSwitchingTimes(MaxNoSwitchingTimes); }
        }

        #endregion

        public IEExclusionDateList ExclusionDates
        {
            get { return Group.GetExclusionDates(MaxNoExclusionDates); }
        }

        /// <summary>
        /// The getter returns false when there are no entries and otherwise reflects only the first
        /// entry.
        /// </summary>
        public bool DoBillingReset
        {
            get
            {
                return Group.ChangeoverDates.Count >= 1 && Group.ChangeoverDates[0].BillingReset;
            }
            set
            {
                foreach (IEChangeoverDate lDate in Group.ChangeoverDates)
                {
                    // The setter changes only entries with a non-"0000" date and a non-zero
                    // season, so unused entries keep their old flag.
                    if (lDate.Date.AsMeterData != "0000" && lDate.Season != 0)
                        lDate.BillingReset = value;
                }
            }
        }

        public bool IsGroupIncluded
        {
            get { return Group.IsIncluded; }
            set { Group.IsIncluded = value; }
        }

        /// <summary>
        /// The scheme ID is read through the group's page.
        /// </summary>
        public int SchemeID
        {
            get { return Group.Page.Scheme.ID; }
        }
    }
}
