namespace TELLERA.PMU
{
    /// <summary>
    /// Encapsulates a reverse run PPP history event.
    /// </summary>
    public class EDHistReverseRunPPPEvent : EDHistLogEventTimestampEnd
    {
        /// <summary>
        /// Name of the table.
        /// </summary>
        internal const string TABLE_NAME = "HistReverseRunPPPEvent";
        /// <summary>
        /// Constructor of the EDHistReverseRunPPPEvent class instances.
        /// </summary>
        public EDHistReverseRunPPPEvent()
            : base(TABLE_NAME, 1, AppFwk.ENDBTableState.Created, null) { }

        /// <summary>
        /// Imports data from V2 DB. Uses fixed parms for each field.
        /// </summary>
        public static void ImportFromV2(AppFwk.IEDBConnection pDB, int pPageID, int pHistSet, int pIndex, System.DateTime pTimestamp, System.DateTime pEndTimestamp)
        {
            // The reverse run event table has no source column, so it delegates to the
            // timestamp-end import and differs from the phase failure import only in the table
            // name it passes.
            EDHistLogEventTimestampEnd.ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp, pEndTimestamp);
        }
    }
}
