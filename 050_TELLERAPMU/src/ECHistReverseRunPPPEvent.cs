/*
 * Models one reverse-run event slot of a PPP historical set with a start and end timestamp. Unlike
 * the phase-failure and over-current events, it has no source item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistReverseRunPPPEvent : ECHistLogEventTimestampEnd<ECPMUGroup>, IEHistReverseRunPPPEvent
    {
        #region Constructor(s)

        public ECHistReverseRunPPPEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(pDB, "HistReverseRunPPPEvent", pGroup, pHistSet, pIndex, ENPMUItemType.E_HIST_REVERSE_RUN_PPP_EVENT_TIMESTAMP, ENPMUItemType.E_HIST_REVERSE_RUN_PPP_EVENT_TIMESTAMP_END)
        {
        }

        #endregion
    }
}
