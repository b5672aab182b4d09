/*
 * A persisted, viewable list of sequence entries; GetForChannel takes a page ID and a channel byte
 * and returns nothing.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEA1120DisplaySequenceItemList : IEPersistedList<IEA1120DisplaySequenceItem>, IEViewList<IEA1120DisplaySequenceItem>
    {
        void GetForChannel(int pPageID, byte pChannel);
    }
}
