using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class that encapsulates a phase failure PPP history event.
    /// </summary>
    public class EDHistPhaseFailurePPPEvent : EDHistLogEventTimestampEndSource
    {
        /// <summary>
        /// Name of the table.
        /// </summary>
        internal const string TABLE_NAME = "HistPhaseFailurePPPEvent";
        /// <summary>
        /// Constructor of the EDHistPhaseFailurePPPEvent class instances.
        /// </summary>
        public EDHistPhaseFailurePPPEvent()
            : base(TABLE_NAME, 1, AppFwk.ENDBTableState.Created, null) { }

        /// <summary>
        /// Imports data from V2 DB. Uses fixed parms for each field.
        /// </summary>
        public static void ImportFromV2(AppFwk.IEDBConnection pDB, 
                                        int pPageID, 
                                        int pHistSet, 
                                        int pIndex, 
                                        DateTime pTimestamp, 
                                        DateTime pEndTimestamp,
                                        byte pSource)
        {
            // The phase failure event keeps its phase in the source byte, so the import passes
            // pSource through unchanged. It must use the same numbering that SourceAsString
            // decodes, 1 to 3 for phases A to C.
            EDHistLogEventTimestampEndSource.ImportFromV2(pDB, 
                                                          TABLE_NAME, 
                                                          pPageID, 
                                                          pHistSet, 
                                                          pIndex, 
                                                          pTimestamp, 
                                                          pEndTimestamp, 
                                                          pSource);
        }
    }
}
