/*
 * Concrete AMI tariff group: it adds the one AMI tariff set at construction and gives the base
 * class a season limit of 12 and the item types under which each tariff value is stored. Every
 * override returns a fixed value, so what the group does with them is left to
 * ECGroupAMITariffAndDisplayBase.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The AMI tariff and display group of a configuration scheme, with the program's tariff item
    /// types.
    /// </summary>
    public class ECGroupAMITariff : ECGroupAMITariffAndDisplayBase
    {
        private const byte MAX_SEASONS = 12;

        public ECGroupAMITariff(IEDBConnection pDB, IEPage pPage)
            : base(pDB, pPage)
        {
            // Added in the constructor, so Sets holds the set as soon as the group exists.
            Sets.Add(new ECSetAMITariff(this));
        }

        /// <summary>
        /// Hands the 12-season limit to the base class.
        /// </summary>
        protected override byte MaxSeasons { get { return MAX_SEASONS; } }

        protected override ENPMUItemType TariffCRCItemType { get { return ENPMUItemType.TariffCRC; } }
        protected override ENPMUItemType ChangeoverDateDateItemType { get { return ENPMUItemType.ChangeoverDateDate; } }
        protected override ENPMUItemType ChangeoverDateBillingResetItemType { get { return ENPMUItemType.ChangeoverDateBillingReset; } }
        protected override ENPMUItemType ChangeoverDateUnusedItemType { get { return ENPMUItemType.ChangeoverDateUnused; } }
        protected override ENPMUItemType ChangeoverDateSeasonItemType { get { return ENPMUItemType.ChangeoverDateSeason; } }
        protected override ENPMUItemType SwitchingTimeItemType { get { return ENPMUItemType.SwitchingTime; } }
        protected override ENPMUItemType ExclusionDateDateItemType { get { return ENPMUItemType.ExclusionDateDate; } }
        protected override ENPMUItemType ExclusionDateDaysItemType { get { return ENPMUItemType.ExclusionDateDays; } }
        protected override ENPMUItemType ExclusionDateSeasonItemType { get { return ENPMUItemType.ExclusionDateSeason; } }
    }
}
