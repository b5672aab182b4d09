using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the behaviour of an SchemeSequence List
    /// </summary>
    public interface IESchemeSequenceList : AppFwk.IEPersistedList<IESchemeSequence>
    {
        #region Methods

        /// <summary>
        /// Gets the SchemeSequences which belong to the given MeterList
        /// </summary>
        /// <param name="pMeterListID">ID of the given MeterList</param>
        void GetForMeterList(int pMeterListID);

        #endregion
    }
}
