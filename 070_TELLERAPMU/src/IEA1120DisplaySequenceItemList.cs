/*
 * A persisted list of sequence entries; GetForChannel takes an int page ID and a byte channel and
 * returns void.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1120DisplaySequenceItemList : IEPersistedList<IEA1120DisplaySequenceItem>
    {
        #region Methods

        void GetForChannel(int pPageID, byte pChannel);

        #endregion Methods
    }
}
