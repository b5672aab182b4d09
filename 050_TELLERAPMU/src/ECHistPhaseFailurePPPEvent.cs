namespace TELLERA.PMU
{
    /// <summary>
    /// Encapsulates a phase indexed error PPP history event.
    /// </summary>
    public class ECHistPhaseFailurePPPEvent : ECHistLogEventTimestampEndSource<ECPMUGroup>, IEHistPhaseFailurePPPEvent
    { 
        /// <summary>
		/// Creates a ECHistPhaseFailurePPPEvent instance. A ECHistPhaseFailurePPPEvent instance sees its owner, i.e. the event set it belongs to, as a ECPMUGroup instance.
		/// </summary>
		/// <param name="pDB">Database connection used to create this instance.</param>
		/// <param name="pGroup">The ECPMUGroup instance this new instance belongs to.</param>
        /// <param name="pHistSet">The historical set index the configured event comes from.</param>
		/// <param name="pIndex">The order index of the event among the event set.</param>
		public ECHistPhaseFailurePPPEvent(AppFwk.IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
			: base(pDB, "HistPhaseFailurePPPEvent", pGroup, pHistSet, pIndex,
			       ENPMUItemType.HIST_PHASE_FAILURE_PPP_EVENT_COUNT_A, 
                   ENPMUItemType.HIST_PHASE_FAILURE_PPP_EVENT_PHASE_TIME_A, 
                   ENPMUItemType.HIST_PHASE_FAILURE_PPP_EVENT_TIME_REMAIN_FIRST_A) { }

        /// <summary>
        /// Returns phase failure as a string.
        /// </summary>
        public override string SourceAsString
        {
            get
            {
                // Source is the phase number as recorded by the meter: 1, 2 and 3 map to phases A,
                // B and C. Zero or any value above 3 gives the unknown-phase text rather than an
                // exception.
                switch (Source)
                {
                    case ENPhaseFailurePPPSource.PhaseA : return ELHistoricalSecurity.PhaseFailureA;
                    case ENPhaseFailurePPPSource.PhaseB : return ELHistoricalSecurity.PhaseFailureB;
                    case ENPhaseFailurePPPSource.PhaseC : return ELHistoricalSecurity.PhaseFailureC;
                    default : return ELHistoricalSecurity.PhaseFailureUnknown;
                }
            }
        }
    }
}
