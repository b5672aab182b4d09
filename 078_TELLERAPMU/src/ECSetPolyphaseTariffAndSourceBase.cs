/*
 * Extends the polyphase tariff settings with the group's TOU and MD sources. InitialiseDataItems
 * appends each source's data item for the counts MaxNoTOUsInMeter and MaxNoMDsInMeter. The
 * TOUSources and MDSources properties expose the first MaxNoTOUSources and MaxNoMDSources sources,
 * which are 16 and 8 unless a subclass overrides them.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public abstract class ECSetPolyphaseTariffAndSourceBase<tGroup> : ECSetPolyphaseTariffBase<tGroup> where tGroup : ECGroupTariffAndSourceBase
    {
        const int MAX_NO_TOU_SOURCES = 16;
        const int MAX_NO_MD_SOURCES = 8;

        public ECSetPolyphaseTariffAndSourceBase(tGroup pGroup)
            : base(pGroup)
        {
        }

        protected override void InitialiseDataItems()
        {
            // The base items come first, so the source items follow them in DataItems.
            base.InitialiseDataItems();

            for (int i = 0; i < MaxNoTOUsInMeter; i++)
                this.DataItems.Add(Group.TOUSources[i].TOUSourceItem);

            for (int i = 0; i < MaxNoMDsInMeter; i++)
                this.DataItems.Add(Group.MDSources[i].MDSourceItem);
        }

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
            get
            {
                // A new list is built from the group's sources on every read.
                IETOUSourceList lResult = EGTariff.Factory.NewTOUSourceList();
                for (int i = 0; i < MaxNoTOUSources; i++)
                    lResult.Add(Group.TOUSources[i]);
                return lResult;
            }
        }

        public IEMDSourceList MDSources
        {
            get
            {
                IEMDSourceList lResult = EGTariff.Factory.NewMDSourceList();
                for (int i = 0; i < MaxNoMDSources; i++)
                    lResult.Add(Group.MDSources[i]);
                return lResult;
            }
        }
    }
}
