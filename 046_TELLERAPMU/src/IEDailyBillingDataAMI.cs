/*
 * Declares the read-only contract for one AMI daily billing record and for a list of them. The
 * list joins the persisted and view list contracts and adds GetForPage by integer page ID.
 */
using System;

#region Added for Smart Energy Management project
using TELLERA.AppFwk;
#endregion // Added for Smart Energy Management project

namespace TELLERA.PMU
{
    #region Interface IEDailyBillingDataAMI

    #region IEDailyBillingDataAMI
    /// <summary>
    /// Description of IEDailyBillingDataAMI.
    /// </summary>
    public interface IEDailyBillingDataAMI : IEPersisted, IEView
    {
        int DailyBillingSetIndex { get; }
        /// <summary>
        /// The timestamp is exposed twice: wrapped here in IEPMUItem, and as a plain DateTime on
        /// the next line.
        /// </summary>
        IEPMUItem<DateTime> BillingTimestampItem { get; }
        DateTime BillingTimestamp { get; }
    }
    #endregion // IEDailyBillingDataAMI

    #region IEDailyBillingDataAMIList
    /// <summary>
    /// Description of IEDailyBillingDataAMIList.
    /// </summary>
    public interface IEDailyBillingDataAMIList : IEPersistedList<IEDailyBillingDataAMI>, IEViewList<IEDailyBillingDataAMI>
    {
        void GetForPage(int pPageID);
    }
    #endregion // IEDailyBillingDataAMIList

    #endregion // Interface IEDailyBillingDataAMI
}
