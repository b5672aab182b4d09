/*
 * Holds the prepayment tariff settings of one page as fixed-size sets of slots: changeover dates,
 * switching times, exclusion dates, exclusion actions and per-season counts. InitialiseDataItems
 * creates every slot and registers each slot's data items in DataItems. DoSubGet fills the lists
 * from storage for the current page, and DoSubSave writes them back. Season membership of
 * switching times is held in two forms: a Season value on each switching time, as stored, and a
 * count per season in SeasonItems. Loading derives the counts from the Season values, and saving
 * reassigns the Season values from the counts, so switching times are grouped by season in index
 * order.
 */
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.Base.Error;

namespace TELLERA.PMU
{
    public abstract class ECGroupPPMTariffBase : ECPMUGroup
    {
        #region Constants
        /// <summary>
        /// These are the slot counts created by InitialiseDataItems. With 3, 5, 5 and 2 items per
        /// slot plus one item per season, the group registers 12×3 + 8 + 48×5 + 24×5 + 4×2 = 412
        /// data items.
        /// </summary>
        private const int MAX_CHANGEOVER_DATES = 12;
        private const int MAX_SWITCHING_TIMES = 48;
        private const int MAX_EXCLUSION_DATES = 24;
        private const int MAX_EXCLUSION_ACTIONS = 4;
        private const int MAX_NO_SEASONS = 8;
        #endregion

        #region Attributes
        private IEPPMChangeoverDateList FChangeoverDates = EGTariff.Factory.NewPPMChangeoverDateList();
        private IEPPMSwitchingTimeList FSwitchingTimes = EGTariff.Factory.NewPPMSwitchingTimeList();
        private IEPPMExclusionDateList FExclusionDates = EGTariff.Factory.NewPPMExclusionDateList();
        private IEPPMExclusionActionList FExclusionActions = EGTariff.Factory.NewPPMExclusionActionList();

        /// <summary>
        /// Holds one count per season, where entry i is the count for season i; BuildSeasonCounts
        /// and ParseSeasonCounts convert between these counts and each switching time's Season.
        /// </summary>
        private List<IEPMUItem<byte>> FSeasonItems = new List<IEPMUItem<byte>>();

        /// <summary>
        /// Season counts start at zero until they are loaded or edited.
        /// </summary>
        private const byte DEF_SEASON_COUNT = 0;
        #endregion

        #region Constructors
        public ECGroupPPMTariffBase(IEPage pPage, ENPMUGroupType pGroupType) : base(pPage, pGroupType)
        {            
        }
        #endregion

        #region Methods
        protected override void DoSubGet()
        {
            FChangeoverDates.GetForPage(Page.ID);

            FSwitchingTimes.GetForPage(Page.ID);
            // This must follow the load, because the counts are rebuilt from the Season values
            // just read. Every one of the 48 slots is counted, including slots with no stored row,
            // whose Season stays 0.
            FSwitchingTimes.BuildSeasonCounts(FSeasonItems);
            
            FExclusionDates.GetForPage(Page.ID);
            FExclusionActions.GetForPage(Page.ID);
        }

        protected override void DoSubSave()
        {
            FChangeoverDates.Save();
            
            // Runs before Save so that the Season written for each switching time matches the
            // current counts in SeasonItems.
            FSwitchingTimes.ParseSeasonCounts(FSeasonItems);
            FSwitchingTimes.Save();
            
            FExclusionDates.Save();
            FExclusionActions.Save();
        }

        protected override void DoSubState(IEState pState)
        {
            // Passes the state to all four lists and also to each season item, since the season
            // items belong to no list.
            FChangeoverDates.SetState(pState);
            FSwitchingTimes.SetState(pState);
            FExclusionDates.SetState(pState);
            FExclusionActions.SetState(pState);
            foreach (IEPMUItem<byte> lItem in FSeasonItems)
                lItem.SetState(pState);
        }

        protected override bool GetIsDirty()
        {
            // The group is dirty if the base or any of the four lists is dirty.
            return base.GetIsDirty() || FChangeoverDates.IsDirty || FSwitchingTimes.IsDirty || FExclusionDates.IsDirty ||
                FExclusionActions.IsDirty;
        }

        protected override void InitialiseAssertItems()
        {
        }

        protected override void InitialiseDataItems()
        {
            // Clearing each list first drops slots made by an earlier call before the new ones are
            // added.
            FChangeoverDates.Clear();
            for (int i = 0; i < MAX_CHANGEOVER_DATES; i++)
            {
                // Each slot gets its index i and item types passed through TranslateDataItem, so a
                // subclass can remap the types while the slot layout stays the same.
                IEPPMChangeoverDate lChangeoverDate = EGTariff.Factory.NewPPMChangeoverDate(this, i,
                    TranslateDataItem(ENPMUItemType.SetACCDay),
                    TranslateDataItem(ENPMUItemType.SetACCMonth),
                    TranslateDataItem(ENPMUItemType.SetACCNewSeason));
                FChangeoverDates.Add(lChangeoverDate);
                DataItems.Add(lChangeoverDate.DayItem);
                DataItems.Add(lChangeoverDate.MonthItem);
                DataItems.Add(lChangeoverDate.SeasonItem);
            }
            FSeasonItems.Clear();
            for (int i = 0; i < MAX_NO_SEASONS; i++)
            {
                // Creates one byte count per season, with index i and starting value
                // DEF_SEASON_COUNT.
                IEPMUItem<byte> lSeason = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.SetNoOfCCSeasons), i, DEF_SEASON_COUNT);
                DataItems.Add(lSeason);
                FSeasonItems.Add(lSeason);
            }

            FSwitchingTimes.Clear();
            for (int i = 0; i < MAX_SWITCHING_TIMES; i++)
            {
                // The five translated types map by position to the hours, minutes, days,
                // active-rates and active-MD items of the switching time.
                IEPPMSwitchingTime lSwTime = EGTariff.Factory.NewPPMSwitchingTime(this, i,
                    TranslateDataItem(ENPMUItemType.SetSwTimeMinutes),
                    TranslateDataItem(ENPMUItemType.SetSwTimeDisplay1),
                    TranslateDataItem(ENPMUItemType.SetSwTimeDays),
                    TranslateDataItem(ENPMUItemType.SetSwTimeTOUCodes),
                        TranslateDataItem(ENPMUItemType.SetSwTimeMaxDmdADCodes));
                FSwitchingTimes.Add(lSwTime);
                DataItems.Add(lSwTime.HoursItem);
                DataItems.Add(lSwTime.MinutesItem);
                DataItems.Add(lSwTime.DaysItem);
                DataItems.Add(lSwTime.ActiveRatesItem);
                DataItems.Add(lSwTime.ActiveMDsItem);
            }

            FExclusionDates.Clear();
            for (int i = 0; i < MAX_EXCLUSION_DATES; i++)
            {
                IEPPMExclusionDate lExclusionDate = EGTariff.Factory.NewPPMExclusionDate(this, i,
                    TranslateDataItem(ENPMUItemType.SetExclusionDay),
                    TranslateDataItem(ENPMUItemType.SetExclusionActionCode),
                    TranslateDataItem(ENPMUItemType.SetExclusionMonth),
                    TranslateDataItem(ENPMUItemType.SetExclusionYear),
                    TranslateDataItem(ENPMUItemType.SetExclusionIsVariable));
                FExclusionDates.Add(lExclusionDate);
                DataItems.Add(lExclusionDate.DayItem);
                DataItems.Add(lExclusionDate.ActionIndexItem);
                DataItems.Add(lExclusionDate.MonthItem);
                DataItems.Add(lExclusionDate.YearItem);
                DataItems.Add(lExclusionDate.IsVariableItem);
            }

            FExclusionActions.Clear();
            for (int i = 0; i < MAX_EXCLUSION_ACTIONS; i++)
            {
                IEPPMExclusionAction lExclusionAction = EGTariff.Factory.NewPPMExclusionAction(this, i,
                    TranslateDataItem(ENPMUItemType.SetExclusionNewDay),
                    TranslateDataItem(ENPMUItemType.SetExclusionNewSeasonNumber));
                FExclusionActions.Add(lExclusionAction);
                DataItems.Add(lExclusionAction.NewDayItem);
                DataItems.Add(lExclusionAction.NewSeasonItem);
            }
        }

        /// <summary>
        /// The group has no checks of its own and reads or writes no record fields; its lists load
        /// and save themselves in DoSubGet and DoSubSave.
        /// </summary>
        protected override void DoValidate()
        {
        }

        protected override void DoReadDataRecord(IEDataRecord pRecord)
        {
        }

        protected override void DoWriteDataRecord(IEDataRecord pRecord)
        {
        }

        #endregion

        #region Message translation functions
        /// <summary>
        /// Returns the type unchanged here; an override changes the item type of every slot created
        /// in InitialiseDataItems.
        /// </summary>
        protected virtual ENPMUItemType TranslateDataItem(ENPMUItemType pItemType)
        {
            return pItemType;
        }
        #endregion

        #region Properties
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
        /// Returns the list itself, so callers edit the counts in place; the edited counts reach
        /// the switching times' Season values only at the next DoSubSave.
        /// </summary>
        public List<IEPMUItem<byte>> SeasonItems
        {
            get { return FSeasonItems; }
        }
        #endregion
    }
}
