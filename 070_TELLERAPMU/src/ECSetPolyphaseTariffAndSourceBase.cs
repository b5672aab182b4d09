/*
 * Adds per-register TOU and MD source items to a polyphase tariff set's data items, after the base
 * items. The source lists exposed to callers are requested at a separate size, 16 TOU and 8 MD by
 * default, so they can be longer than the register counts used for the data items.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetPolyphaseTariffAndSourceBase<ETGroup> : ECSetPolyphaseTariffBase<ETGroup>
        where ETGroup : ECGroupTariffAndSourceBase
    {
        private const int MAX_NO_TOU_SOURCES = 16;
        private const int MAX_NO_MD_SOURCES = 8;

        protected ECSetPolyphaseTariffAndSourceBase(ETGroup pGroup) : base(pGroup) { }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            // Uses the meter register counts from the base class, so the group's source lists must
            // have at least that many entries or indexing fails.
            for (int index = 0; index < MaxNoTOURegistersInMeter; index++)
            {
                DataItems.Add(Group.TOUSources[index].TOUSourceItem);
            }

            for (int index = 0; index < MaxNoMDRegistersInMeter; index++)
            {
                DataItems.Add(Group.MDSources[index].MDSourceItem);
            }
        }

        // in a top down scheme we need to show all source selections to the user
        protected virtual int MaxNoTOUSources
        {
            get { return MAX_NO_TOU_SOURCES; }
        }

        protected virtual int MaxNoMDSources
        {
            get { return MAX_NO_MD_SOURCES; }
        }

        public IETOUSourceList TOUSources
        {
            get { return Group.GetTOUSources(MaxNoTOUSources); }
        }

        public IEMDSourceList MDSources
        {
            get { return Group.GetMDSources(MaxNoMDSources); }
        }
    }
}
