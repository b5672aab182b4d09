/*
 * Supplies the concrete A1120 values that the tariff-and-display base group reads through its
 * overridable properties. These are the group table name, a season limit of 12, and one item type
 * for each tariff and display value. The constructor adds one ECSetA1120TariffAndDisplay set and
 * passes it this group, so the set can reach the item types defined here.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1120 tariff and display group of a configuration scheme, with the program's tariff
    /// item types. The display items have no FLAG mapping of their own in the A1120 device
    /// library, so they take the selected-display-item types.
    /// </summary>
    public class ECGroupA1120TariffAndDisplay : ECGroupA1120TariffAndDisplayBase
    {
        /// <summary>
        /// Upper bound on seasons, which the base group reads through MaxSeasons.
        /// </summary>
        private const byte MAX_SEASONS = 12;

        public ECGroupA1120TariffAndDisplay(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA1120TariffAndDisplay.TABLE_NAME, pPage)
        {
            // The set receives this group as its owner.
            Sets.Add(new ECSetA1120TariffAndDisplay(this));
        }

        protected override byte MaxSeasons { get { return MAX_SEASONS; } }

        protected override ENPMUItemType ChangeoverDateDateItemType { get { return ENPMUItemType.ChangeoverDateDate; } }
        protected override ENPMUItemType ChangeoverDateBillingResetItemType { get { return ENPMUItemType.ChangeoverDateBillingReset; } }
        protected override ENPMUItemType ChangeoverDateUnusedItemType { get { return ENPMUItemType.ChangeoverDateUnused; } }
        protected override ENPMUItemType ChangeoverDateSeasonItemType { get { return ENPMUItemType.ChangeoverDateSeason; } }
        protected override ENPMUItemType SwitchingTimeItemType { get { return ENPMUItemType.SwitchingTime; } }
        protected override ENPMUItemType ExclusionDateDateItemType { get { return ENPMUItemType.ExclusionDateDate; } }
        protected override ENPMUItemType ExclusionDateDaysItemType { get { return ENPMUItemType.ExclusionDateDays; } }
        protected override ENPMUItemType ExclusionDateSeasonItemType { get { return ENPMUItemType.ExclusionDateSeason; } }
        protected override ENPMUItemType TOUSourceItemType { get { return ENPMUItemType.TOUSource; } }
        protected override ENPMUItemType MDSourceItemType { get { return ENPMUItemType.MDSource; } }
        /// <summary>
        /// Both customer register configurations point at the first source item of their register,
        /// TcdRegister1Source1 and TcdRegister2Source1.
        /// </summary>
        protected override ENPMUItemType CustomerRegister1ConfigurationItemType { get { return ENPMUItemType.TcdRegister1Source1; } }
        protected override ENPMUItemType CustomerRegister2ConfigurationItemType { get { return ENPMUItemType.TcdRegister2Source1; } }
        protected override ENPMUItemType TariffCRCItemType { get { return ENPMUItemType.TariffCRC; } }
        /// <summary>
        /// The sourced-register display definition uses the selected display item list, and the
        /// daily variant uses its OBIS PP form.
        /// </summary>
        protected override ENPMUItemType SourcedRegisterDisplayDefinitionItemType { get { return ENPMUItemType.SelectedDisplayItemList; } }
        protected override ENPMUItemType DailySourcedRegisterDisplayDefinitionItemType { get { return ENPMUItemType.SelectedDisplayItemObisPP; } }
        /// <summary>
        /// The dummy active display procedure items use the WRITE_DUMMY_ACTIVE_DISPLAY pair: one
        /// for the write itself and one for its info.
        /// </summary>
        protected override ENPMUItemType ProcWriteDummyDisplayItemType { get { return ENPMUItemType.WRITE_DUMMY_ACTIVE_DISPLAY; } }
        protected override ENPMUItemType ProcWriteDummyDisplayIDItemType { get { return ENPMUItemType.WRITE_DUMMY_ACTIVE_DISPLAY_INFO; } }
        /// <summary>
        /// Display ID and display definition map to the index and OBIS forms of the selected
        /// display item.
        /// </summary>
        protected override ENPMUItemType DisplayIDItemType { get { return ENPMUItemType.SelectedDisplayItemIndex; } }
        protected override ENPMUItemType DisplayDefinitionItemType { get { return ENPMUItemType.SelectedDisplayItemObis; } }
    }
}
