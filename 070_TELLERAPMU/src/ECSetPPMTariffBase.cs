/*
 * Registers the data items of a PPM tariff group with this set and exposes the fixed limits that
 * size them. InitialiseDataItems appends items grouped by kind: first all changeover-date fields,
 * then season items, switching-time fields, exclusion-date fields and exclusion-action fields. The
 * loop bounds come from the public limit properties, so the group's arrays must hold at least that
 * many entries or the indexing throws. The report hook adds nothing.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetPPMTariffBase<ETGroupType> :
        ECPMUSet<ETGroupType>
        where ETGroupType : ECGroupPPMTariffBase
    {
        /// <summary>
        /// Fixed capacities for this tariff type; they are exposed read-only through the MaxNo
        /// properties below and are the only loop bounds used when registering items.
        /// </summary>
        private const int MAX_NO_CHANGEOVER_DATES = 12;
        private const int MAX_NO_SWITCHING_TIMES = 48;
        private const int MAX_NO_EXCLUSION_DATES = 24;
        private const int MAX_NO_EXCLUSION_ACTIONS = 4;
        private const int MAX_NO_SEASONS = 8;

        protected ECSetPPMTariffBase(ETGroupType pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Each changeover date adds three items, each switching time five, each exclusion date
        /// five and each exclusion action two. With the limits above that is 12×3 + 8 + 48×5 + 24×5
        /// + 4×2 = 412 items, appended in this order.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            for (int i = 0; i < MaxNoChangeoverDates; ++i)
            {
                DataItems.Add(Group.ChangeoverDates[i].DayItem);
                DataItems.Add(Group.ChangeoverDates[i].MonthItem);
                DataItems.Add(Group.ChangeoverDates[i].SeasonItem);
            }
            for (int i = 0; i < MaxNoSeasons; ++i)
            {
                DataItems.Add(Group.SeasonItems[i]);
            }
            for (int i = 0; i < MaxNoSwitchingTimes; ++i)
            {
                DataItems.Add(Group.SwitchingTimes[i].HoursItem);
                DataItems.Add(Group.SwitchingTimes[i].MinutesItem);
                DataItems.Add(Group.SwitchingTimes[i].DaysItem);
                DataItems.Add(Group.SwitchingTimes[i].ActiveRatesItem);
                DataItems.Add(Group.SwitchingTimes[i].ActiveMDsItem);
            }
            for (int i = 0; i < MaxNoExclusionDates; ++i)
            {
                DataItems.Add(Group.ExclusionDates[i].DayItem);
                DataItems.Add(Group.ExclusionDates[i].ActionIndexItem);
                DataItems.Add(Group.ExclusionDates[i].MonthItem);
                DataItems.Add(Group.ExclusionDates[i].YearItem);
                DataItems.Add(Group.ExclusionDates[i].IsVariableItem);
            }
            for (int i = 0; i < MaxNoExclusionActions; ++i)
            {
                DataItems.Add(Group.ExclusionActions[i].NewDayItem);
                DataItems.Add(Group.ExclusionActions[i].NewSeasonItem);
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
        }

        /// <summary>
        /// The limit properties return the constants unchanged and cannot be overridden, unlike the
        /// virtual limits in the polyphase set.
        /// </summary>
        public int MaxNoSeasons
        {
            get { return MAX_NO_SEASONS; }
        }

        public int MaxNoChangeoverDates
        {
            get { return MAX_NO_CHANGEOVER_DATES; }
        }

        public int MaxNoSwitchingTimes
        {
            get { return MAX_NO_SWITCHING_TIMES; }
        }

        public int MaxNoExclusionDates
        {
            get { return MAX_NO_EXCLUSION_DATES; }
        }

        public int MaxNoExclusionActions
        {
            get { return MAX_NO_EXCLUSION_ACTIONS; }
        }
    }
}
