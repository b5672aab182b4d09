/*
 * Declares the read-only contract for one daily cumulative register record, which carries a
 * register index and a daily billing set index. It also declares a list of such records that adds
 * GetForPage by integer page ID.
 */
using System;

#region Added for Smart Energy Management project
using TELLERA.AppFwk;
#endregion // Added for Smart Energy Management project


namespace TELLERA.PMU
{
    #region Interface IEDailyCumulativeRegister

    #region IEDailyCumulativeRegister
    /// <summary>
    /// Description of IEDailyCumulativeRegister.
    /// </summary>
    public interface IEDailyCumulativeRegister : IEPersisted, IEView
    {
        /// <summary>
        /// RegisterValue is a double, whereas RegisterItem wraps a UInt64, so the two forms of the
        /// register differ in type.
        /// </summary>
        double RegisterValue { get; }
        int RegisterIndex { get; }
        int DailyBillingSetIndex { get; }
        IEPMUItem<UInt64> RegisterItem { get; }
    }
    #endregion // IEDailyCumulativeRegister

    #region IEDailyCumulativeRegisterList
    /// <summary>
    /// Description of IEDailyCumulativeRegisterList.
    /// </summary>
    public interface IEDailyCumulativeRegisterList : IEPersistedList<IEDailyCumulativeRegister>, IEViewList<IEDailyCumulativeRegister>
    {
        void GetForPage(int pPageID);
    }
    #endregion // IEDailyCumulativeRegisterList

    #endregion // Interface IEDailyCumulativeRegister
}
