/*
 * Describes the A1700 form of a historical billing record, laid out like the A1140 record with a
 * few changes. It adds a billing count and the start and end of the billing period. It has an
 * external-input reset flag where the A1140 has a CT ratio change flag. Every value except the set
 * index comes both as a plain property and as an IEPMUItem wrapper.
 */
namespace TELLERA.PMU
{
    using System;
    using TELLERA.AppFwk;

    /// <summary>
    /// The billing record of one A1700 historical set: count, period, reset reasons and timestamp.
    /// </summary>
    public interface IEHistoricalBillingDataA1700 : IEPersisted
    {
        UInt16 BillingCount { get; }
        DateTime BillingPeriodStart { get; }
        DateTime BillingPeriodEnd { get; }
        Boolean IsBillingDate { get; }
        Boolean IsSeasonChange { get; }
        Boolean IsTariffChangeover { get; }
        Boolean IsViaSerialPort { get; }
        Boolean IsViaOpticalPort { get; }
        Boolean IsBillingButton { get; }
        Boolean IsExternalInput { get; }
        Boolean IsPowerUp { get; }
        DateTime BillingTimestamp { get; }
        /// <summary>
        /// HistoricalSetIndex is the only member here with no matching item property.
        /// </summary>
        Int32 HistoricalSetIndex { get; }
        IEPMUItem<UInt16> BillingCountItem { get; }
        IEPMUItem<DateTime> BillingPeriodStartItem { get; }
        IEPMUItem<DateTime> BillingPeriodEndItem { get; }
        IEPMUItem<Boolean> IsBillingDateItem { get; }
        IEPMUItem<Boolean> IsSeasonChangeItem { get; }
        IEPMUItem<Boolean> IsTariffChangeoverItem { get; }
        IEPMUItem<Boolean> IsViaSerialPortItem { get; }
        IEPMUItem<Boolean> IsViaOpticalPortItem { get; }
        IEPMUItem<Boolean> IsBillingButtonItem { get; }
        IEPMUItem<Boolean> IsExternalInputItem { get; }
        IEPMUItem<Boolean> IsPowerUpItem { get; }
        IEPMUItem<DateTime> BillingTimestampItem { get; }
    }
}
