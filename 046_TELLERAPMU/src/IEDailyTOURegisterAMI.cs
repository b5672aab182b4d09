/*
 * Declares the read-only contract for one AMI daily TOU register record, with a register index and
 * a daily billing set index. It also declares a list of such records that adds GetForPage by
 * integer page ID.
 */
using System;

#region Added for Smart Energy Management project
using TELLERA.AppFwk;
#endregion // Added for Smart Energy Management project


namespace TELLERA.PMU
{
    #region Interface IEDailyTOURegisterAMI

    #region IEDailyTOURegisterAMI
    /// <summary>
    /// Description of IEDailyTOURegisterAMI.
    /// </summary>
    public interface IEDailyTOURegisterAMI : IEPersisted, IEView
    {
        /// <summary>
        /// Register is a double here but a UInt64 inside RegisterItem, so the two forms differ in
        /// type.
        /// </summary>
        double Register { get; }
        int RegisterIndex { get; }
        int DailyBillingSetIndex { get; }
        IEPMUItem<UInt64> RegisterItem { get; }
    }
    #endregion // IEDailyTOURegisterAMI

    #region IEDailyTOURegisterAMIList
    /// <summary>
    /// Description of IEDailyTOURegisterAMIList.
    /// </summary>
    public interface IEDailyTOURegisterAMIList : IEPersistedList<IEDailyTOURegisterAMI>, IEViewList<IEDailyTOURegisterAMI>
    {
        void GetForPage(int pPageID);
    }
    #endregion // IEDailyTOURegisterAMIList

    #endregion // Interface IEDailyTOURegisterAMI
}
