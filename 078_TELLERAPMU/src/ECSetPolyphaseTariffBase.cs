/*
 * Edits and reports a meter tariff built from seasonal changeover dates, switching times and
 * exclusion dates, all held by the property group. Each list property builds a fresh list, capped
 * by an overridable maximum, and InitialiseDataItems registers the items of those entries. The
 * three Update*CODs methods change the season of calendar days; a season of 254 or above means no
 * change. Each then calls UpdateMeterSwitchingTimes, which clears every switching-time slot,
 * refills the slots from the season and day definitions, and finally asks the subclass for
 * CalculateTariffCRC. PopulateReport renders the same state as report sections.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for telecommands of the type personal computer to meter to set tariff values e.g. the season and day definitions.
    /// </summary>
    public abstract class ECSetPolyphaseTariffBase<tGroupType> : ECPMUSet<tGroupType>,
                                                                IEDayDefinitionChangeNotifiable,
                                                                IESetPolyphaseTariffBase
        where tGroupType : ECGroupTariffBase
    {
        /// <summary>
        /// These are default caps, which subclasses can override through the Max properties; the
        /// AMI base, for example, lowers exclusion dates to 32.
        /// </summary>
        private const int MAX_NO_CHANGEOVER_DATES = 24;
        private const int MAX_NO_SWITCHING_TIMES = 96;
        private const int MAX_NO_EXCLUSION_DATES = 64;

        #region Construction ...

        public ECSetPolyphaseTariffBase(tGroupType pGroup)
            : base(pGroup)
        {
        }
        #endregion

        // Abstract methods to be overriden in type specific property groups.

        #region DataItem ...

        protected override void InitialiseDataItems()
        {
            // Items are registered in a fixed order: all changeover dates, then all switching
            // times, then all exclusion dates. Each entry keeps its own field order.
            foreach (IEChangeoverDate item in this.ChangeoverDates)
            {
                DataItems.Add(item.DateItem);
                DataItems.Add(item.BillingResetItem);
                DataItems.Add(item.UnusedItem);
                DataItems.Add(item.SeasonItem);
            }

            foreach (IESwitchingTime item in this.SwitchingTimes)
            {
                DataItems.Add(item.MinutesItem);
                DataItems.Add(item.SeasonItem);
                DataItems.Add(item.DaysItem);
                // Only one of the two active-rates items is registered, chosen by whether the
                // meter has 32 or more TOUs. Has32Rates on the item is set from the same flag so
                // the two agree.
                if (Has32RateSwitchingTimes)
                    DataItems.Add(item.ActiveRates32RateItem);
                else
                    DataItems.Add(item.ActiveRates16RateItem);
                DataItems.Add(item.ActiveMDsItem);
                item.Has32Rates = Has32RateSwitchingTimes;
            }

            foreach (IEExclusionDate item in this.ExclusionDates)
            {
                DataItems.Add(item.DateItem);
                DataItems.Add(item.DayItem);
                DataItems.Add(item.SeasonItem);
            }

        }

        #endregion

        public IESeasonDefinition GetSeasonDefinition(int pSeason)
        {
            return (Group.SeasonDefinitions[pSeason]);
        }

        /// <summary>
        /// Builds up to four sections: season definitions, seasonal changeover, exclusion dates and
        /// day definitions. The changeover section is always added. The other three are added only
        /// when at least one row was produced.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            CultureInfo lCulture = CultureInfo.CurrentCulture;

            IEReportSection lSeasonSources = EGScheme.Factory.NewReportSection(ELTariff.SeasonDefinitionSection);
            bool lHasSeasonDefs = false;
            foreach (IESeasonDefinition lSeason in Group.SeasonDefinitions)
            {
                IEReportSection lSection = EGScheme.Factory.NewReportSection(ELTariff.SeasonSection + " " + lSeason.SeasonName);
                IEReportTable lTable = EGScheme.Factory.NewReportTable(false, false);
                lTable.AddColumn(ELTariff.SeasonStartHeader);
                lTable.AddColumn(ELTariff.SeasonLabel);
                bool lAddedData = false;

                // The season is indexed with lDay - 1, but the name comes from DayNames[lDay % 7],
                // where DayNames[0] is Sunday. So season index 0 shows as Monday and index 6, with
                // lDay 7 giving 0, shows as Sunday.
                for (int lDay = 1; lDay <= 7; lDay++)
                {
                    IEDayDefinition lDef = lSeason[lDay - 1];
                    // Days with no definition, or with the shared no-rates definition, are left
                    // out of the table.
                    if ((lDef != null) && (lDef != EGTariff.Manager.NoRatesSetDayDefinition))
                    {
                        IEReportRow lRow = lTable.AddRow();
                        lRow[0].Value = lCulture.DateTimeFormat.DayNames[lDay % 7];
                        lRow[1].Value = lDef.Name;
                        lAddedData = true;
                    }
                }

                if (lAddedData)
                {
                    lSection.AddSubItem(lTable);
                    lSeasonSources.AddSubItem(lSection);
                    lHasSeasonDefs = true;
                }
            }
            if (lHasSeasonDefs)
                pReport.AddSubItem(lSeasonSources);

            // Seasonal changeover...
            IEReportSection lChangeover = EGScheme.Factory.NewReportSection(ELTariff.SeasonChangeoverSection);
            pReport.AddSubItem(lChangeover);
            {
                IEReportTable lTable = EGScheme.Factory.NewReportTable(false, false);
                lChangeover.AddSubItem(lTable);
                lTable.AddColumn(ELTariff.SeasonStartHeader);
                lTable.AddColumn(ELTariff.SeasonNameHeader);

                {
                    bool lAddedData = false;
                    // If we have entered specific dates...
                    foreach (IEChangeoverDate lChgDate in ChangeoverDates)
                    {
                        // Season 0 leaves a changeover entry out of the report. Stored seasons are
                        // one-based, so Season 2 looks up definition number 1.
                        if (lChgDate.Season != 0)
                        {
                            IEReportRow lRow = lTable.AddRow();
                            lRow[0].Value = lChgDate.Date.ToString();
                            lRow[1].Value = Group.SeasonDefinitions.GetFromNumber((byte)((lChgDate.Season - 1)))
                                             .SeasonName;
                            lAddedData = true;
                        }
                    }
                    // If we have never entered date information...
                    {
                        // When no changeover date carries a season, one row is shown instead,
                        // pairing a fixed default action date with the first season definition.
                        if (!lAddedData)
                        {
                            IEReportRow lRow = lTable.AddRow();
                            lRow[0].Value = EGScheme.Factory.New16BitActionDate("BD32").ToString();
                            lRow[1].Value = Group.SeasonDefinitions[0].SeasonName;
                        }
                        {
                            // The billing-reset setting row is added after the table in every
                            // case, using the getter that reads the group's first changeover date.
                            IEReportSettingsTable lSubItem = EGScheme.Factory.NewReportSettingsTable("", "");
                            lSubItem.AddRow(ELTariff.BillingResetText,
                                                 (DoBillingReset) ? ELTariff.ActiveText : ELTariff.NotActiveText);
                            lChangeover.AddSubItem(lSubItem);
                        }
                    }
                }
            }

            // Exclusion dates...
            {
                IEReportSection lExclusions = EGScheme.Factory.NewReportSection(ELTariff.ExclusionDatesSection);

                bool lAddedData = false;
                // Exclusion dates are reported in the list's sorted order, with one subsection per
                // date titled by that date.
                foreach (IEExclusionDate lItem in ExclusionDates.Sorted)
                {
                    lAddedData = true;
                    IEReportSection lSection = EGScheme.Factory.NewReportSection(lItem.Date.ToString());
                    lExclusions.AddSubItem(lSection);
                    IEReportSettingsTable lRuleSettings = EGScheme.Factory.NewReportSettingsTable("", "");
                    lSection.AddSubItem(lRuleSettings);
                    switch (lItem.Kind)
                    {
                        case (ENExclusionType.etDayType):
                            lRuleSettings.AddRow(ELTariff.ExclusionDayTypeText, lItem.DayDefinition.Name);
                            break;
                        case (ENExclusionType.etChangeDay):
                            // The (int)NewDay value plus one, taken modulo 7, selects the culture
                            // day name. A value of 0 gives DayNames[1], Monday, and 6 gives
                            // DayNames[0], Sunday.
                            lRuleSettings.AddRow(ELTariff.ExclusionChangeDayText, lCulture.DateTimeFormat.DayNames[((int)lItem.NewDay + 1) % 7]);
                            break;
                        case (ENExclusionType.etChangeSeason):
                            // This uses the same one-based season convention as the changeover
                            // rows, so Season 1 maps to definition number 0.
                            lRuleSettings.AddRow(ELTariff.ExclusionChangeSeasonText, Group.SeasonDefinitions.GetFromNumber((byte)((lItem.Season - 1)))
                                                                  .SeasonName);
                            break;
                    }
                }
                if (lAddedData)
                    pReport.AddSubItem(lExclusions);
                // Season switching times and rates...
                {
                    IEReportSection lSwitching = EGScheme.Factory.NewReportSection(ELTariff.DayDefinitionsSection);
                    {
                        bool lAddedData2 = false;
                        // Only day definitions used by some season are listed, and their switches
                        // are built against GetAvailableSources, the same sources used when the
                        // meter switching times are regenerated.
                        foreach (IEDayDefinition lDay in Group.SeasonDefinitions.GetUsedDays())
                        {
                            IEReportSection lSubItem = EGScheme.Factory.NewReportSection(lDay.Name);
                            lSwitching.AddSubItem(lSubItem);
                            IEReportTable lSubSection = EGScheme.Factory.NewReportTable(false, false);
                            lSubSection.AddColumn(ELTariff.SwitchingTimeHeader);
                            lSubSection.AddColumn(ELTariff.ActiveRatesHeader);
                            lSubItem.AddSubItem(lSubSection);
                            foreach (IEDaySwitchingTime item in lDay.GetDaySwitches(this.GetAvailableSources()))
                            {
                                // Switches at 1440 minutes or later are not shown, so only times
                                // within the day appear.
                                if (item.Minutes < 24 * 60)
                                {
                                    string lRates = "";
                                    // Bit n of ActiveRates stands for rate n+1, and only the first
                                    // MaxNoTOUsInMeter bits are checked. For example, ActiveRates
                                    // 5 (binary 101) lists rates 1 and 3, followed by any active
                                    // MDs.
                                    for (int lBit = 0; lBit < MaxNoTOUsInMeter; lBit++)
                                        if ((item.ActiveRates & ((ulong)1 << lBit)) > 0)
                                        {
                                            if (lRates != "")
                                                lRates += ", ";
                                            lRates += String.Format(ELTariff.RateName, lBit + 1);
                                        }
                                    for (int lBit2 = 0; lBit2 < MaxNoMDsInMeter; lBit2++)
                                        if ((item.ActiveMDs & (1 << lBit2)) > 0)
                                        {
                                            if (lRates != "")
                                                lRates += ", ";
                                            lRates += String.Format(ELTariff.MDName, lBit2 + 1);
                                        }
                                    // A switch with no rate and no MD bit set still gets a row,
                                    // showing the no-active-rates text.
                                    if (lRates == "")
                                        lRates = ELTariff.NoActiveRatesText;
                                    IEReportRow lRow = lSubSection.AddRow();
                                    // Minutes become hh:mm; for example, 90 gives "01:30".
                                    lRow[0].Value = String.Format("{0:00}:{1:00}", item.Minutes / 60, item.Minutes % 60);
                                    lRow[1].Value = lRates;
                                    lAddedData2 = true;


                                }
                            }
                        }
                        if (lAddedData2)
                        {
                            pReport.AddSubItem(lSwitching);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Sets pSeason from pStart up to, but not including, pNext. Then it rewrites pNext with
        /// whatever season is currently active there, so that date keeps its own matching day while
        /// the days before it take the new season.
        /// </summary>
        public void UpdateAdvancedCODs(byte pSeason, IE16BitActionDate pStart, IE16BitActionDate pNext,
                                       bool pDoBillingReset)
        {
            if (pSeason < 254)
            {
                // Only pStart keeps its own matching day number; the days filled in afterwards are
                // stored with mdnSunday.
                ChangeoverDates.SetSeasonForDate(pStart.Month, pStart.Day, pSeason, pDoBillingReset,
                                                 pStart.MatchingDayNumber);
                UInt16 lOldDays = pStart.Days;
                UInt16 lNewDays = pNext.Days;
                if (lNewDays > lOldDays)
                {
                    // Day numbers become dates by adding them to 1 March 1967. Since 1968 is a
                    // leap year, 0 to 365 covers 1 March to 29 February; for example, 305 is 31
                    // December and 365 is 29 February.
                    for (int i = lOldDays + 1; i < lNewDays; i++)
                    {
                        DateTime lDate = new DateTime(1967, 3, 1).AddDays(i);
                        ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset,
                                                         ENMatchingDayNumber.mdnSunday);
                    }
                }
                // When pNext comes earlier than pStart, the fill wraps over the year end. For
                // example, start 300 and next 10 fill 301 to 365 and then 0 to 9. Equal values
                // fill nothing.
                if (lNewDays < lOldDays)
                {
                    for (int i = lOldDays + 1; i < 366; i++)
                    {
                        DateTime lDate = new DateTime(1967, 3, 1).AddDays(i);
                        ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset,
                                                         ENMatchingDayNumber.mdnSunday);
                    }
                    for (int i = 0; i < lNewDays; i++)
                    {
                        DateTime lDate = new DateTime(1967, 3, 1).AddDays(i);
                        ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset,
                                                         ENMatchingDayNumber.mdnSunday);
                    }
                }
                ChangeoverDates.SetSeasonForDate(pNext.Month, pNext.Day,
                                                 ChangeoverDates.GetActiveSeasonForDate(pNext.Month, pNext.Day),
                                                 pDoBillingReset,
                                                 pNext.MatchingDayNumber);
                UpdateMeterSwitchingTimes();
            }
        }

        /// <summary>
        /// pDayOffset counts days from 1 January 1968, a leap year, so offset 59 is 29 February.
        /// Season 254 opens the exclusion-date dialog unless pDragging is set. While dragging, 254
        /// fails the later pSeason &lt; 254 test and changes nothing.
        /// </summary>
        public void UpdateDayCODs(byte pSeason, int pDayOffset, bool pDoBillingReset, bool pDragging)
        {
            DateTime lDate = new DateTime(1968, 1, 1).AddDays(pDayOffset);
            if ((pSeason == 254) && (!pDragging))
            {
                IEExclusionDate lEntry = ExclusionDates.GetForDate(lDate);
                UIAddExclusionDate lDtlg =
                    new UIAddExclusionDate(Group, lEntry, lDate,
                                           Is4YearRepeatAvailable);
                if (lDtlg.ShowDialog() == DialogResult.OK)
                {
                    // A dialog left with no season, no day and no day definition removes the
                    // existing exclusion entry for that date.
                    if ((lDtlg.Season == 0) && (lDtlg.Day == 0) && (lDtlg.DayDefinition == null) && (lEntry != null))
                        ExclusionDates.RemoveItem(lEntry);
                    else
                    {
                        // A date with no entry takes the next free slot. When every slot is used,
                        // NextFreeItem is expected to return null, and an error is shown instead.
                        if (lEntry == null)
                            lEntry = ExclusionDates.NextFreeItem;
                        if (lEntry != null)
                        {
                            // The date item is replaced with a new action date of the chosen
                            // repeat interval. The year is copied only for non-recurring dates,
                            // and day and month always come from the clicked date.
                            lEntry.DateItem.Value = EGScheme.Factory.New16BitActionDate(lDtlg.RepeatInterval);
                            if (lDtlg.RepeatInterval != ENActionDateRepeatInterval.ardRecurring)
                                lEntry.Date.Year = lDtlg.Year;
                            lEntry.Date.Day = (byte)lDate.Day;
                            lEntry.Date.Month = (byte)lDate.Month;
                            lEntry.Date.MatchingDayNumber = lDtlg.MatchingDayNumber;
                            lEntry.DayDefinition = lDtlg.DayDefinition;
                            // With a day definition chosen, seasons are searched in order and each
                            // day index from 0 to 6 is checked. The first match sets the one-based
                            // Season and the day index. If nothing matches, Season and DayItem
                            // keep their previous values.
                            if (lDtlg.DayDefinition != null)
                            {
                                bool lFoundDay = false;
                                foreach (IESeasonDefinition lSeasonDef in Group.SeasonDefinitions)
                                {
                                    for (byte lDay = 0; lDay < 7; lDay++)
                                    {
                                        if (lSeasonDef[lDay] == lDtlg.DayDefinition)
                                        {
                                            lEntry.Season = Convert.ToByte(lSeasonDef.Season + 1);
                                            lEntry.DayItem.Value = lDay;
                                            lFoundDay = true;
                                            break;
                                        }
                                    }
                                    if (lFoundDay)
                                        break;
                                }
                            }
							else
							{
								lEntry.Season = lDtlg.Season;
								// Dialog Day 0 is stored as day value 7, and any other day is
								// stored one lower; for example, Day 3 becomes 2.
								if (lDtlg.Day == 0)
									lEntry.DayItem.Value = (byte)7;
								else
									lEntry.DayItem.Value = (byte)(lDtlg.Day - 1);
							}
						}
						else
						{
							ECLib.ShowError(ELTariff.TooManyExclusionDates);
						}
					}
				}
				// Switching times are regenerated after the dialog closes, whether it returned OK
				// or not.
				UpdateMeterSwitchingTimes();
			}
			else
			{
				if (pSeason < 254)
				{
					ChangeoverDates.SetSeasonForDate(lDate.Month, lDate.Day, pSeason, pDoBillingReset, ENMatchingDayNumber.mdnSunday);
					UpdateMeterSwitchingTimes();
				}
			}
		}


		#region Utility methods...

		/// <summary>
		/// Clearing every slot first means slots left over from an earlier run are emptied before
		/// AddSwitchingTimes fills them again. Seasons are passed one-based, with day indexes 0 to
		/// 6.
		/// </summary>
		public void UpdateMeterSwitchingTimes()
		{
			foreach (IESwitchingTime item in SwitchingTimes)
			{
				item.MinutesItem.Value = 0;
				item.SeasonItem.Value = 0;
				item.DaysItem.Value = 0;
				item.ActiveRates = 0;
				item.ActiveMDsItem.Value = 0;
			}
			// Update the switching times from the season and day definitions...
			foreach (IESeasonDefinition lSeason in Group.SeasonDefinitions)
			{
				for (int lDay = 0; lDay < 7; lDay++)
				{
					if (lSeason[lDay] != null)
					{
						if (lSeason[lDay].HasSwitchingTimes)
							SwitchingTimes.AddSwitchingTimes((byte)(lSeason.Season + 1), lDay, lSeason[lDay].GetDaySwitches(this.GetAvailableSources()));
					}
				}
			}
			// The CRC is calculated last so it covers the regenerated switching times.
			CalculateTariffCRC();
		}
		public abstract void CalculateTariffCRC();

		public void UpdateMonthCODs(byte pSeason, int pMonth, bool pDoBillingReset)
		{
			// Seasons of 254 or above mean no change, as in the other update methods.
			if (pSeason < 254)
			{
				ChangeoverDates.SetSeasonForMonth(pMonth, pSeason, pDoBillingReset);
				UpdateMeterSwitchingTimes();
			}
		}

		public abstract TELLERA.Base.IESelectionList GetAvailableSources();
		#endregion
		// Abstract properties to be overriden in type specific property groups.

		#region IESetPolyphaseTariffBase Properties

		// Provide a dynamically constructed read-usable copy (i.e. unlinked to the
		// PropertyGroup) of all changeover dates implemented by the meter...
		public IEChangeoverDateList ChangeoverDates
		{
			// Each read builds a new list from the first MaxNoChangeoverDates group entries, so
			// the group is expected to hold at least that many. Loops over this property see the
			// capped count.
			get
			{
				IEChangeoverDateList result = EGTariff.Factory.NewChangeoverDateList();
				for (int i = 0; i < MaxNoChangeoverDates; i++)
					result.Add(Group.ChangeoverDates[i]);
				return result;
			}
		}
		public bool ChecksumHoldoff
		{
			get { return FChecksumHoldoff; }
			set { FChecksumHoldoff = value; }
		}

		bool FChecksumHoldoff=false;

		// Provide a dynamically constructed read-usable copy (i.e. unlinked to the
		// PropertyGroup) of all switching times implemented by the meter...
		public IESwitchingTimeList SwitchingTimes
		{
			get
			{
				IESwitchingTimeList result = EGTariff.Factory.NewSwitchingTimeList();
				// This is capped by MaxNoSwitchingTimes, so UpdateMeterSwitchingTimes clears and
				// refills exactly that many slots.
				for (int i = 0; i < MaxNoSwitchingTimes; i++)
					result.Add(Group.SwitchingTimes[i]);
				return result;
			}
		}

		// Provide a dynamically constructed read-usable copy (i.e. unlinked to the
		// PropertyGroup) of all exclusion dates implemented by the meter...
		public IEExclusionDateList ExclusionDates
		{
			get
			{
				IEExclusionDateList result = EGTariff.Factory.NewExclusionDateList();
				// The AMI subclass caps this at 32, so only the first 32 group exclusion entries
				// are reachable through this class.
				for (int i = 0; i < MaxNoExclusionDates; i++)
					result.Add(Group.ExclusionDates[i]);
				return result;
			}
		}

		/// <summary>
		/// This is true only when the meter has 32 or more TOUs, and it decides which active-rates
		/// item InitialiseDataItems registers.
		/// </summary>
		protected bool Has32RateSwitchingTimes { get { return MaxNoTOUsInMeter >= 32; } }
		protected virtual int MaxNoChangeoverDates { get { return MAX_NO_CHANGEOVER_DATES; } }
		protected virtual int MaxNoSwitchingTimes { get { return MAX_NO_SWITCHING_TIMES; } }
		protected virtual int MaxNoExclusionDates { get { return MAX_NO_EXCLUSION_DATES; } }
		protected abstract int MaxNoMDsInMeter { get; }
		protected abstract int MaxNoTOUsInMeter { get; }

		/// <summary>
		/// Do Billing reset on change over or not...
		/// </summary>
		public bool DoBillingReset
		{
			// The getter reads only the group's first changeover date and returns false when the
			// group has none.
			get
			{
				if (Group.ChangeoverDates.Count < 1)
					return false;
				return Group.ChangeoverDates[0].BillingReset;
			}
			set
			{
				// The setter changes every group entry except those whose date data is "0000" or
				// whose season is 0. It is not limited by MaxNoChangeoverDates.
				foreach (IEChangeoverDate item in Group.ChangeoverDates)
				{
					if ((item.Date.AsMeterData != "0000") && (item.Season != 0))
						item.BillingReset = value;
				}
			}
		}
		public bool IsGroupIncluded
		{
			get { return Group.IsIncluded; }
			set { Group.IsIncluded = value; }
		}
		public int SchemeID
		{
			get { return Group.Page.Scheme.ID; }
		}

		/// <summary>
		/// Defaults to false and is passed to the exclusion-date dialog. Subclasses override it to
		/// offer four-year repeats.
		/// </summary>
		protected virtual bool Is4YearRepeatAvailable
		{
			get { return false; }
		}
		#endregion
    }
}
