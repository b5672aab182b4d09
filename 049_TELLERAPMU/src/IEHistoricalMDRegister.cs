/*
 * Read-only view of one persisted historical MD register record, giving its value, source byte and
 * timestamp, placed by historical set, MD set and record index.
 */
namespace TELLERA.PMU
{
    using System;
    using TELLERA.AppFwk;

    public interface IEHistoricalMDRegister : TELLERA.AppFwk.IEPersisted
    {
        double Register { get; }

        byte Source { get; }

        System.DateTime Timestamp { get; }

        int HistoricalSetIndex { get; }

        int MDSetIndex { get; }

        int RecordIndex { get; }

        /// <summary>
        /// Each plain property has a matching IEPMUItem, and the register item is a ulong while
        /// Register is a double.
        /// </summary>
        TELLERA.PMU.IEPMUItem<ulong> RegisterItem { get; }

        TELLERA.PMU.IEPMUItem<byte> SourceItem { get; }

        TELLERA.PMU.IEPMUItem<System.DateTime> TimestampItem { get; }
    }
}
