/*
 * Read-only view of one persisted historical multi-utility register value, keyed by register index
 * and historical set index.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalMultiUtilityRegister : TELLERA.AppFwk.IEPersisted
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
