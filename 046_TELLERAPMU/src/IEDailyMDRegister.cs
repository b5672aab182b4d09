/*
 * Declares the read-only contract for one daily MD register record and for a list of them. A
 * record carries three indexes: daily billing set, MD set and record. The list adds GetForPage by
 * integer page ID to the persisted and view list contracts.
 */
using System;

#region Added for Smart Energy Management project
using TELLERA.AppFwk;
#endregion // Added for Smart Energy Management project


namespace TELLERA.PMU
{
    #region Interface IEDailyMDRegister

    #region IEDailyMDRegister
    /// <summary>
    /// Description of IEDailyMDRegister.
    /// </summary>
    public interface IEDailyMDRegister : IEPersisted, IEView
    {
        /// <summary>
        /// Register, Source and Timestamp each have an IEPMUItem counterpart below. Only Register
        /// changes type: it is a double here and a UInt64 in its item.
        /// </summary>
        double Register { get; }
        byte Source { get; }
        DateTime Timestamp { get; }
        int DailyBillingSetIndex { get; }
        int MDSetIndex { get; }
        int RecordIndex { get; }
        IEPMUItem<UInt64> RegisterItem { get; }
        IEPMUItem<byte> SourceItem { get; }
        IEPMUItem<DateTime> TimestampItem { get; }
    }
    #endregion // IEDailyMDRegister

    #region IEDailyMDRegisterList
    /// <summary>
    /// Description of IEDailyMDRegisterList.
    /// </summary>
    public interface IEDailyMDRegisterList : IEPersistedList<IEDailyMDRegister>, IEViewList<IEDailyMDRegister>
    {
        void GetForPage(int pPageID);
    }
    #endregion // IEDailyMDRegisterList

    #endregion // Interface IEDailyMDRegister
}
