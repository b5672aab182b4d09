/*
 * Holds the PPM tariff schedule for a page in four sub-data lists: changeover dates, switching
 * times, exclusion dates and exclusion actions. It also keeps a separate list of per-season count
 * items. InitFields creates and registers the lists, and InitialiseDataItems must come after it,
 * because it clears each list and refills it with a fixed number of entries. Every item of every
 * entry goes into DataItems. DoSubGet loads the lists for the page ID and fills the season counts
 * from the loaded switching times. DoSubSave does the reverse, parsing the season counts back into
 * the switching times before the base save.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract base for PPM tariff groups, including ECGroupPPMTariffAndSourceBase. Subclasses
    /// reach all item types through TranslateDataItem.
    /// </summary>
    public abstract class ECGroupPPMTariffBase : ECPMUGroup
    {
        // PPM Changeover Dates
        private IEPPMChangeoverDateList FChangeoverDates;

        // PPM Switching Times
        // There is count of SeasonItems for each possible season
        private readonly List<IEPMUItem<byte>> FSeasonItems = new List<IEPMUItem<byte>>();
        private IEPPMSwitchingTimeList FSwitchingTimes;

        // Special Days
        private IEPPMExclusionDateList FExclusionDates;

        // Special Day Actions
        private IEPPMExclusionActionList FExclusionActions;

        // Constants
        private const int MAX_CHANGEOVER_DATES = 12;
        private const int MAX_SWITCHING_TIMES = 48;
        private const int MAX_EXCLUSION_DATES = 24;
        private const int MAX_EXCLUSION_ACTIONS = 4;
        private const int MAX_NO_SEASONS = 8;

        // Constants - Defaults
        private const byte DEF_SEASON_COUNT = 0;

        protected ECGroupPPMTariffBase(IEDBConnection pDB, string pTableName, IEPage pPage) :
            base(pDB, pTableName, pPage)
        {
        }

        /// <summary>
        /// The switching times must be loaded before BuildSeasonCounts is called, otherwise the
        /// season items would be counted from an empty or stale list. The other loads do not depend
        /// on each other.
        /// </summary>
        protected override void DoSubGet()
        {
            FChangeoverDates.GetForPage(Page.ID);
            FSwitchingTimes.GetForPage(Page.ID);
            FSwitchingTimes.BuildSeasonCounts(FSeasonItems);
            FExclusionDates.GetForPage(Page.ID);
            FExclusionActions.GetForPage(Page.ID);
        }

        /// <summary>
        /// Parsing happens before base.DoSubSave, so whatever the base persists already reflects
        /// any edited season counts. Reversing the order would save the switching times as they
        /// were before the edit.
        /// </summary>
        protected override void DoSubSave()
        {
            FSwitchingTimes.ParseSeasonCounts(FSeasonItems);
            
            base.DoSubSave();
        }

        /// <summary>
        /// After the base applies pState, the same state is set on each season item explicitly. If
        /// InitialiseDataItems has not run, the list is empty and nothing happens.
        /// </summary>
        protected override void DoSubState(IEState pState)
        {
            base.DoSubState(pState);

            foreach (IEPMUItem<byte> seasonItem in FSeasonItems)
            {
                seasonItem.SetState(pState);
            }
        }

        /// <summary>
        /// Each list is built with the group's DB connection and registered as sub data. This must
        /// run before InitialiseDataItems, which calls Clear on these fields.
        /// </summary>
        protected override void InitFields()
        {
            base.InitFields();

            FChangeoverDates = EGTariff.Factory.NewPPMChangeoverDateList(DB);
            RegisterSubData(FChangeoverDates);

            FSwitchingTimes = EGTariff.Factory.NewPPMSwitchingTimeList(DB);
            RegisterSubData(FSwitchingTimes);

            FExclusionDates = EGTariff.Factory.NewPPMExclusionDateList(DB);
            RegisterSubData(FExclusionDates);

            FExclusionActions = EGTariff.Factory.NewPPMExclusionActionList(DB);
            RegisterSubData(FExclusionActions);
        }

        /// <summary>
        /// Each list is cleared before it is refilled, so calling this again rebuilds the entries
        /// instead of appending to them. Per call it adds 12×3 + 8 + 48×5 + 24×5 + 4×2 = 412 items
        /// to DataItems.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FChangeoverDates.Clear();
            for (int i = 0; i < MAX_CHANGEOVER_DATES; i++)
            {
                // Each changeover date receives its index i and three translated item types, and
                // contributes its day, month and season items.
                IEPPMChangeoverDate changeoverDate = EGTariff.Factory.NewPPMChangeoverDate(DB, this, i,
                    TranslateDataItem(ENPMUItemType.ChangeoverDateDay), TranslateDataItem(ENPMUItemType.ChangeoverDateMonth),
                    TranslateDataItem(ENPMUItemType.ChangeoverDateSeason));

                FChangeoverDates.Add(changeoverDate);
                DataItems.Add(changeoverDate.DayItem);
                DataItems.Add(changeoverDate.MonthItem);
                DataItems.Add(changeoverDate.SeasonItem);
            }

            FSeasonItems.Clear();
            for (int i = 0; i < MAX_NO_SEASONS; i++)
            {
                // This factory overload also takes the index i, so the eight count items share one
                // item type and differ only by season index.
                IEPMUItem<byte> seasonItem = EGScheme.Factory.NewDataItem<byte>(
                    TranslateDataItem(ENPMUItemType.SwitchingTimeSeasonCount), i, DEF_SEASON_COUNT);

                DataItems.Add(seasonItem);
                FSeasonItems.Add(seasonItem);
            }

            FSwitchingTimes.Clear();
            for (int i = 0; i < MAX_SWITCHING_TIMES; i++)
            {
                // Each switching time carries hours, minutes, days, active rates and active MDs
                // items, giving 48 × 5 = 240 items.
                IEPPMSwitchingTime switchingTime = EGTariff.Factory.NewPPMSwitchingTime(DB, this, i,
                    TranslateDataItem(ENPMUItemType.SwitchingTimeHours), TranslateDataItem(ENPMUItemType.SwitchingTimeMins),
                    TranslateDataItem(ENPMUItemType.SwitchingTimeDays),
                    TranslateDataItem(ENPMUItemType.SwitchingTimeActiveRatesPPM), TranslateDataItem(ENPMUItemType.SwitchingTimeActiveMDs));

                FSwitchingTimes.Add(switchingTime);
                DataItems.Add(switchingTime.HoursItem);
                DataItems.Add(switchingTime.MinutesItem);
                DataItems.Add(switchingTime.DaysItem);
                DataItems.Add(switchingTime.ActiveRatesItem);
                DataItems.Add(switchingTime.ActiveMDsItem);
            }

            FExclusionDates.Clear();
            for (int i = 0; i < MAX_EXCLUSION_DATES; i++)
            {
                // The item types are passed in the order day, action index, month, year,
                // fixed/variable. The same five items are then added to DataItems.
                IEPPMExclusionDate exclusionDate = EGTariff.Factory.NewPPMExclusionDate(DB, this, i,
                                    TranslateDataItem(ENPMUItemType.ExclusionDateDay), TranslateDataItem(ENPMUItemType.ExclusionDateActionIndex),
                                    TranslateDataItem(ENPMUItemType.ExclusionDateMonth), TranslateDataItem(ENPMUItemType.ExclusionDateYear),
                                    TranslateDataItem(ENPMUItemType.ExclusionDateFixedVar));

                FExclusionDates.Add(exclusionDate);
                DataItems.Add(exclusionDate.DayItem);
                DataItems.Add(exclusionDate.ActionIndexItem);
                DataItems.Add(exclusionDate.MonthItem);
                DataItems.Add(exclusionDate.YearItem);
                DataItems.Add(exclusionDate.IsVariableItem);
            }

            FExclusionActions.Clear();
            for (int i = 0; i < MAX_EXCLUSION_ACTIONS; i++)
            {
                // Each of the four actions contributes a new-day item and a new-season item.
                IEPPMExclusionAction exclusionAction = EGTariff.Factory.NewPPMExclusionAction(DB, this, i,
                    TranslateDataItem(ENPMUItemType.ExclusionDateDays),
                    TranslateDataItem(ENPMUItemType.ExclusionDateSeason));

                FExclusionActions.Add(exclusionAction);
                DataItems.Add(exclusionAction.NewDayItem);
                DataItems.Add(exclusionAction.NewSeasonItem);
            }
        }

        /// <summary>
        /// Identity mapping by default. Every item type used here and in
        /// ECGroupPPMTariffAndSourceBase passes through this method, so an override redirects all
        /// of them at once.
        /// </summary>
        protected virtual ENPMUItemType TranslateDataItem(ENPMUItemType pItemType)
        {
            return pItemType;
        }

        public IEPPMChangeoverDateList ChangeoverDates
        {
            get { return FChangeoverDates; }
        }

        public IEPPMSwitchingTimeList SwitchingTimes
        {
            get { return FSwitchingTimes; }
        }

        public IEPPMExclusionDateList ExclusionDates
        {
            get { return FExclusionDates; }
        }

        public IEPPMExclusionActionList ExclusionActions
        {
            get { return FExclusionActions; }
        }

        /// <summary>
        /// Returns the live list itself, so changes made through it affect BuildSeasonCounts,
        /// ParseSeasonCounts and DoSubState.
        /// </summary>
        public List<IEPMUItem<byte>> SeasonItems
        {
            get { return FSeasonItems; }
        }
    }
}
