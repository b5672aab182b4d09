/*
 * Describes what one A1140 historical set records about its billing reset: which reasons triggered
 * it, when it happened, and the index of the set. Each reason flag and the timestamp appear twice,
 * once as a plain value and once as an IEPMUItem wrapper. The list interface collects these
 * records and adds a load by page ID.
 */
namespace TELLERA.PMU
{
    using System;
    using TELLERA.AppFwk;

    /// <summary>
    /// The billing record of one A1140 historical set: reset reasons and timestamp.
    /// </summary>
    public interface IEHistoricalBillingDataA1140 : IEPersisted
    {
        bool IsBillingDate { get; }
        bool IsSeasonChange { get; }
        bool IsTariffChangeover { get; }
        bool IsViaSerialPort { get; }
        bool IsViaOpticalPort { get; }
        bool IsBillingButton { get; }
        bool IsCTRatioChange { get; }
        bool IsPowerUp { get; }
        DateTime BillingTimestamp { get; }
        /// <summary>
        /// Unlike every other value here, HistoricalSetIndex has no matching item property.
        /// </summary>
        int HistoricalSetIndex { get; }
        IEPMUItem<Boolean> IsBillingDateItem { get; }
        IEPMUItem<Boolean> IsSeasonChangeItem { get; }
        IEPMUItem<Boolean> IsTariffChangeoverItem { get; }
        IEPMUItem<Boolean> IsViaSerialPortItem { get; }
        IEPMUItem<Boolean> IsViaOpticalPortItem { get; }
        IEPMUItem<Boolean> IsBillingButtonItem { get; }
        IEPMUItem<Boolean> IsCTRatioChangeItem { get; }
        IEPMUItem<Boolean> IsPowerUpItem { get; }
        IEPMUItem<DateTime> BillingTimestampItem { get; }
    }

    public interface IEHistoricalBillingDataA1140List : IEPersistedList<IEHistoricalBillingDataA1140>
    {
        void GetForPage(int pPageID);
    }
}
