/*
 * Read-only view of one persisted historical cumulative register value, keyed by register index
 * and historical set index.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalCumulativeRegister : TELLERA.AppFwk.IEPersisted
    {
        double RegisterValue { get; }

        int RegisterIndex { get; }

        int HistoricalSetIndex { get; }

        /// <summary>
        /// Item form of the value, typed ulong.
        /// </summary>
        TELLERA.PMU.IEPMUItem<ulong> RegisterItem { get; }
    }
}
