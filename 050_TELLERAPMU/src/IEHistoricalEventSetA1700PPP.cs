/*
 * Describes a persisted historical set that splits phase failure into separate counts and times
 * for phases A, B and C, plus a persisted list of such sets.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEHistoricalEventSetA1700PPP : IEPersisted
    {
        int HistoricalSetIndex { get; }

        IEPMUItem<ushort> PhaseFailurePhaseAEventCount { get; }
        IEPMUItem<ushort> PhaseFailurePhaseBEventCount { get; }
        IEPMUItem<ushort> PhaseFailurePhaseCEventCount { get; }
        /// <summary>
        /// Times are 32-bit uint items, while event counts are 16-bit ushort items; unlike the
        /// other set, there is no overcurrent count.
        /// </summary>
        IEPMUItem<uint> PhaseFailurePhaseATime { get; }
        IEPMUItem<uint> PhaseFailurePhaseBTime { get; }
        IEPMUItem<uint> PhaseFailurePhaseCTime { get; }
        IEPMUItem<ushort> ReverseRunEventCount { get; }
        IEPMUItem<uint> ReverseRunTime { get; }
        IEPMUItem<ushort> PowerFailEventCount { get; }
        IEPMUItem<uint> Battery1TimeRemaining { get; }
    }

    public interface IEHistoricalEventSetA1700PPPList : IEPersistedList<IEHistoricalEventSetA1700PPP>
    {
        void GetForPage(int pPageID);
    }

}
