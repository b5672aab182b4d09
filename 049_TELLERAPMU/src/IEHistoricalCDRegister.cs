/*
 * Read-only view of one persisted historical CD register record, placed by historical set, CD set
 * and record index.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalCDRegister : TELLERA.AppFwk.IEPersisted
    {
        double Register { get; }

        byte Source { get; }

        int HistoricalSetIndex { get; }

        int CDSetIndex { get; }

        int RecordIndex { get; }

        /// <summary>
        /// Register is a double here, while this item carries a ulong.
        /// </summary>
        TELLERA.PMU.IEPMUItem<ulong> RegisterItem { get; }

        TELLERA.PMU.IEPMUItem<byte> SourceItem { get; }
    }
}
