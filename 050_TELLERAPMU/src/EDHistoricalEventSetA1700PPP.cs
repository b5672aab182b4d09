/*
 * Declares the schema of the HistoricalEventSetA1700PPP table and inserts rows into it directly.
 * The column name constants are the same strings that ECHistoricalEventSetA1700PPP passes to
 * Mapping, so this class and that one must be renamed together. The constructor hands the ordered
 * column list to the table base. ImportFromV2 writes one complete row for a page and historical
 * set without going through the persisted object.
 */
namespace TELLERA.PMU
{
    internal class EDHistoricalEventSetA1700PPP : AppFwk.ECDBTable
    {
        /// <summary>
        /// Also passed to the persisted and list classes as a literal, so all three must stay
        /// equal.
        /// </summary>
        internal const string TABLE_NAME = "HistoricalEventSetA1700PPP";
        internal const string HISTORICAL_EVENT_SET_ID = "HistoricalEventSetID";
        internal const string PAGE_ID = "PageID";
        internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const string PHASE_FAILURE_PHASE_A_EVENT_COUNT = "PhaseFailurePhaseAEventCount";
        internal const string PHASE_FAILURE_PHASE_B_EVENT_COUNT = "PhaseFailurePhaseBEventCount";
        internal const string PHASE_FAILURE_PHASE_C_EVENT_COUNT = "PhaseFailurePhaseCEventCount";
        internal const string PHASE_FAILURE_PHASE_A_TIME = "PhaseFailurePhaseATime";
        internal const string PHASE_FAILURE_PHASE_B_TIME = "PhaseFailurePhaseBTime";
        internal const string PHASE_FAILURE_PHASE_C_TIME = "PhaseFailurePhaseCTime";
        internal const string REVERSE_RUN_EVENT_COUNT = "ReverseRunEventCount";
        internal const string REVERSE_RUN_TIME = "ReverseRunTime";
        internal const string POWER_FAIL_EVENT_COUNT = "PowerFailEventCount";
        internal const string BATTERY1_TIME_REMAINING = "Battery1TimeRemaining";
        
        /// <summary>
        /// The first column gets an extra true argument, and no other column gets one. The three
        /// count columns and the reverse run and power fail counts use Integer, while the three
        /// phase times, the reverse run time and the battery time use Long, matching the ushort and
        /// uint item types.
        /// </summary>
        public EDHistoricalEventSetA1700PPP()
            : base(TABLE_NAME, true, 1, AppFwk.ENDBTableState.Created,
                   new AppFwk.IEDBColumn[]
					{
						AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_EVENT_SET_ID, AppFwk.ENDBDataType.Integer, true),
						AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, AppFwk.ENDBDataType.Integer),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, AppFwk.ENDBDataType.Integer),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_A_EVENT_COUNT, AppFwk.ENDBDataType.Integer),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_B_EVENT_COUNT, AppFwk.ENDBDataType.Integer),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_C_EVENT_COUNT, AppFwk.ENDBDataType.Integer),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_A_TIME, AppFwk.ENDBDataType.Long),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_B_TIME, AppFwk.ENDBDataType.Long),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_C_TIME, AppFwk.ENDBDataType.Long),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_EVENT_COUNT, AppFwk.ENDBDataType.Integer),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_TIME, AppFwk.ENDBDataType.Long),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FAIL_EVENT_COUNT, AppFwk.ENDBDataType.Integer),
                        AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_TIME_REMAINING, AppFwk.ENDBDataType.Long),
					}) { }
        
        /// <summary>
        /// Adds one row from plain values, without building item objects or checking dirty state.
        /// The counts are ushort and the times are uint, matching the item types of the persisted
        /// class.
        /// </summary>
        public static void ImportFromV2(AppFwk.IEDBConnection pDB, 
            int pPageID,
            int pHistSet,
            ushort pPhaseFailurePhaseAEventCount,
            ushort pPhaseFailurePhaseBEventCount,
            ushort pPhaseFailurePhaseCEventCount,
            uint pPhaseFailurePhaseATime,
            uint pPhaseFailurePhaseBTime,
            uint pPhaseFailurePhaseCTime,
            ushort pReverseRunEventCount,
            uint pReverseRunTime,
            ushort pPowerFailEventCount,
            uint pBattery1TimeRemaining)
        {
            // The name array and the value array are paired by position, so both must keep the
            // same order; swapping two entries in only one array would store each value under the
            // other's column. The row ID comes from GetNextID on the same table and ID column
            // before the insert.
            pDB.Insert(TABLE_NAME, 
                       new string[]
						{
                            HISTORICAL_EVENT_SET_ID, 
                            PAGE_ID, 
                            HISTORICAL_SET_NUMBER,
                            PHASE_FAILURE_PHASE_A_EVENT_COUNT,
                            PHASE_FAILURE_PHASE_B_EVENT_COUNT,
                            PHASE_FAILURE_PHASE_C_EVENT_COUNT,
                            PHASE_FAILURE_PHASE_A_TIME,
                            PHASE_FAILURE_PHASE_B_TIME,
                            PHASE_FAILURE_PHASE_C_TIME,
                            REVERSE_RUN_EVENT_COUNT,
                            REVERSE_RUN_TIME,
                            POWER_FAIL_EVENT_COUNT,
                            BATTERY1_TIME_REMAINING
						}, 
                       new object[]
						{
                            pDB.GetNextID(TABLE_NAME, HISTORICAL_EVENT_SET_ID), 
                            pPageID, 
                            pHistSet,
                            pPhaseFailurePhaseAEventCount,
                            pPhaseFailurePhaseBEventCount,
                            pPhaseFailurePhaseCEventCount,
                            pPhaseFailurePhaseATime,
                            pPhaseFailurePhaseBTime,
                            pPhaseFailurePhaseCTime,
                            pReverseRunEventCount,
                            pReverseRunTime,
                            pPowerFailEventCount,
                            pBattery1TimeRemaining
						}, true, "CURRENT");
        }
    }
}
