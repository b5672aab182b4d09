/*
 * A persisted list of display items; GetForSequence takes an int sequence ID and returns void.
 */
#region Imports


using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1700DisplayItemList : IEPersistedList<IEA1700DisplayItem>
    {
        #region Methods

        void GetForSequence(int pSequenceID);

        #endregion Methods
    }
}
