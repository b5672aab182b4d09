/*
 * Pairs a PPP phase-failure event type with its list type. Each event binds a historical set and
 * index within a PMU group to three items: start timestamp, end timestamp and source. The event
 * also maps the source byte to a phase label. The list uses the same table name string as the
 * event.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistPhaseFailurePPPEvent : ECHistLogEventTimestampEndSource<ECPMUGroup>, IEHistPhaseFailurePPPEvent
    {
        #region Constructors

        /// <summary>
        /// Item types are passed as start timestamp, end timestamp and source, in that order.
        /// </summary>
        public ECHistPhaseFailurePPPEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(pDB, "HistPhaseFailurePPPEvent", pGroup, pHistSet, pIndex, ENPMUItemType.E_HIST_PHASE_FAILURE_PPP_EVENT_TIMESTAMP, ENPMUItemType.E_HIST_PHASE_FAILURE_PPP_EVENT_TIMESTAMP_END, ENPMUItemType.E_HIST_PHASE_FAILURE_PPP_EVENT_SOURCE)
        {
        }

        #endregion


        #region Methods

        public override string SourceAsString
        {
            get
            {
                switch (Source)
                {
                    case (byte)EPhaseFailurePppEventSource.PHASE_A: { return ELHistoricalSecurity.PhaseFailureA; }
                    case (byte)EPhaseFailurePppEventSource.PHASE_B: { return ELHistoricalSecurity.PhaseFailureB; }
                    case (byte)EPhaseFailurePppEventSource.PHASE_C: { return ELHistoricalSecurity.PhaseFailureC; }
                    // Source bytes outside the three phase values give the unknown-phase label.
                    default: return ELHistoricalSecurity.PhaseFailureUnknown;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Uses the same HistPhaseFailurePPPEvent table name as the event class above, so the two refer
    /// to one table by name.
    /// </summary>
    public class ECHistPhaseFailurePPPEventList : ECHistLogEventListBase<IEHistPhaseFailurePPPEvent>, IEHistPhaseFailurePPPEventList
    {
        public ECHistPhaseFailurePPPEventList(IEDBConnection pDB)
            : base(pDB, "HistPhaseFailurePPPEvent")
        {
        }
    }
}
