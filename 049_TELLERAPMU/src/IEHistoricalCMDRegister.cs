/*
 * Read-only view of one persisted historical CMD register entry, with value, source byte, index
 * and historical set number.
 */
namespace TELLERA.PMU
{
    using System;
    using TELLERA.AppFwk;

    public interface IEHistoricalCMDRegister : TELLERA.AppFwk.IEPersisted
    {
        double Register { get; }

        byte Source { get; }

        int Index { get; }

        int HistoricalSetNumber { get; }

        /// <summary>
        /// The item holds a ulong, unlike the double Register property.
        /// </summary>
        TELLERA.PMU.IEPMUItem<ulong> RegisterItem { get; }

        TELLERA.PMU.IEPMUItem<byte> SourceItem { get; }
    }
}
