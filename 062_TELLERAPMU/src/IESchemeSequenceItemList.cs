using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the behaviour of an SchemeSequenceItem List
    /// </summary>
    public interface IESchemeSequenceItemList : AppFwk.IEPersistedList<IESchemeSequenceItem>
    {
        #region Methods

        /// <summary>
        /// Gets the SchemeSequenceItems which belong to the given SchemeSequence
        /// </summary>
        /// <param name="pSchemeSequenceID">ID of the given SchemeSequence</param>
        void GetForSequence(int pSchemeSequenceID);

        /// <summary>
        /// Orders the list correctly based on the SequenceNumber attribute
        /// </summary>
        void Renumber();
        #endregion
    }
}
