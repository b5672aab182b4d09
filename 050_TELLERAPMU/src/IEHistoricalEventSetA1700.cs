/*
 * Describes one persisted set of historical event counts, identified by an index, plus a persisted
 * list of such sets with a call that takes a page ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEHistoricalEventSetA1700 : IEPersisted
    {
        int HistoricalSetIndex { get; }

        IEPMUItem<ushort> PhaseFailureEventCount { get; }
        IEPMUItem<ushort> ReverseRunEventCount { get; }
        IEPMUItem<ushort> PowerFailEventCount { get; }
        IEPMUItem<ushort> OverCurrentEventCount { get; }
        /// <summary>
        /// Counters are 16-bit ushort items, but battery time is a 32-bit uint item.
        /// </summary>
        IEPMUItem<uint> Battery1TimeRemaining { get; }
    }

    public interface IEHistoricalEventSetA1700List : IEPersistedList<IEHistoricalEventSetA1700>
    {
        void GetForPage(int pPageID);
    }

}
