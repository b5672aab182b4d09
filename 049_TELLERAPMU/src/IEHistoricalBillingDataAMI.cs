/*
 * Read-only view of one persisted AMI historical billing entry, tied to a historical set index.
 */
namespace TELLERA.PMU
{
    using System;
    using TELLERA.AppFwk;

    public interface IEHistoricalBillingDataAMI : TELLERA.AppFwk.IEPersisted
    {
        int HistoricalSetIndex { get; }

        /// <summary>
        /// The billing timestamp as an IEPMUItem, beside the plain DateTime value.
        /// </summary>
        TELLERA.PMU.IEPMUItem<System.DateTime> BillingTimestampItem { get; }

        System.DateTime BillingTimestamp { get; }
    }
}
