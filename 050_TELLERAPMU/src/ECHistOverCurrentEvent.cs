/*
 * Binds one over-current log entry, addressed by historical set and index within a PMU group, to
 * its timestamp and source items. It also maps the source byte to a phase label for reports.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistOverCurrentEvent : ECHistLogEventSource<ECPMUGroup>, IEHistOverCurrentEvent
    {
        #region Constructors

        public ECHistOverCurrentEvent (IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base (pDB, "HistOverCurrentEvent", pGroup, pHistSet, pIndex, ENPMUItemType.E_HIST_OVER_CURRENT_EVENT_TIMESTAMP, ENPMUItemType.E_HIST_OVER_CURRENT_EVENT_SOURCE)
        {
        }
        #endregion

        public override string SourceAsString
        {
            get
            {
                switch (Source)
                {
                    case (byte)EOverCurrentEventSource.PHASE_A: { return ELHistoricalSecurity.PhaseFailureA; }
                    case (byte)EOverCurrentEventSource.PHASE_B: { return ELHistoricalSecurity.PhaseFailureB; }
                    case (byte)EOverCurrentEventSource.PHASE_C: { return ELHistoricalSecurity.PhaseFailureC; }
                    // Any source byte other than the three phase values falls back to the
                    // unknown-phase label rather than throwing.
                    default: return ELHistoricalSecurity.PhaseFailureUnknown;
                }
            }
        }
    }
}
