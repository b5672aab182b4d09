/*
 * Declares the read-only contract for one A1140 daily billing record and for a list of them. A
 * record exposes a set index, eight boolean flags and a timestamp. Each flag and the timestamp
 * appear twice: wrapped in IEPMUItem and as a plain value. Both interfaces also join the persisted
 * and view contracts. The list adds GetForPage, which takes an integer page ID.
 */
using System;

#region Added for Smart Energy Management project
using TELLERA.AppFwk;
#endregion // Added for Smart Energy Management project


namespace TELLERA.PMU
{
    #region Interface IEDailyBillingDataA1140

    #region IEDailyBillingDataA1140
    /// <summary>
    /// Description of IEDailyBillingDataA1140.
    /// </summary>
    public interface IEDailyBillingDataA1140 : IEPersisted, IEView
    {
        int DailyBillingSetIndex { get; }
        /// <summary>
        /// The item-wrapped flags come first. The plain bool properties further down pair with them
        /// one to one by name.
        /// </summary>
        IEPMUItem<bool> IsBillingDateItem { get; }
        IEPMUItem<bool> IsSeasonChangeItem { get; }
        IEPMUItem<bool> IsTariffChangeoverItem { get; }
        IEPMUItem<bool> IsViaSerialPortItem { get; }
        IEPMUItem<bool> IsViaOpticalPortItem { get; }
        IEPMUItem<bool> IsBillingButtonItem { get; }
        IEPMUItem<bool> IsCTRatioChangeItem { get; }
        IEPMUItem<bool> IsPowerUpItem { get; }
        IEPMUItem<DateTime> BillingTimestampItem { get; }
        bool IsBillingDate { get; }
        bool IsSeasonChange { get; }
        bool IsTariffChangeover { get; }
        bool IsViaSerialPort { get; }
        bool IsViaOpticalPort { get; }
        bool IsBillingButton { get; }
        bool IsCTRatioChange { get; }
        bool IsPowerUp { get; }
        DateTime BillingTimestamp { get; }
    }
    #endregion // IEDailyBillingDataA1140

    #region IEDailyBillingDataA1140List
    /// <summary>
    /// Description of IEDailyBillingDataA1140List.
    /// </summary>
    public interface IEDailyBillingDataA1140List : IEPersistedList<IEDailyBillingDataA1140>, IEViewList<IEDailyBillingDataA1140>
    {
        void GetForPage(int pPageID);
    }
    #endregion // IEDailyBillingDataA1140List

    #endregion // Interface IEDailyBillingDataA1140
}
