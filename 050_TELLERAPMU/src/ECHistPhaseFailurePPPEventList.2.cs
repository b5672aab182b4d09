namespace TELLERA.PMU
{
    /// <summary>
    /// Class that manage a single IEHistPhaseFailurePPPEvent instances list.
    /// </summary>
    public class ECHistPhaseFailurePPPEventList : ECHistLogEventListBase<IEHistPhaseFailurePPPEvent>, IEHistPhaseFailurePPPEventList
    {
        /// <summary>
        /// Creates a ECHistPhaseFailurePPPEventList instance.
        /// </summary>
        /// <param name="pDB">Database connection used to create this instance.</param>
        public ECHistPhaseFailurePPPEventList(AppFwk.IEDBConnection pDB)
            : base(pDB, "HistPhaseFailurePPPEvent") { }
    }
}
