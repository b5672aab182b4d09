/*
 * Declares the read-only contract for one daily CMD register record and for a list of them. The
 * list adds GetForPage by integer page ID to the persisted and view list contracts.
 */
using System;

#region Added for Smart Energy Management project
using TELLERA.AppFwk;
#endregion // Added for Smart Energy Management project

namespace TELLERA.PMU
{
    #region Interface IEDailyCMDRegister

    #region IEDailyCMDRegister
    /// <summary>
    /// Description of IEDailyCMDRegister.
    /// </summary>
    public interface IEDailyCMDRegister : IEPersisted, IEView
    {
        /// <summary>
        /// The plain value is a double, while RegisterItem below wraps a UInt64, so the two forms
        /// differ in type.
        /// </summary>
        double Register { get; }
        byte Source { get; }
        int Index { get; }
        int DailyBillingSetNumber { get; }
        IEPMUItem<UInt64> RegisterItem { get; }
        IEPMUItem<byte> SourceItem { get; }
    }
    #endregion // IEDailyCMDRegister

    #region IEDailyCMDRegisterList
    /// <summary>
    /// Description of IEDailyCMDRegisterList.
    /// </summary>
    public interface IEDailyCMDRegisterList : IEPersistedList<IEDailyCMDRegister>, IEViewList<IEDailyCMDRegister>
    {
        void GetForPage(int pPageID);
    }
    #endregion // IEDailyCMDRegisterList

    #endregion // Interface IEDailyCMDRegister
}
