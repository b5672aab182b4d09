/*
 * The column name constants are shared by the table definition and ImportFromV2, so changing one
 * name changes both. ImportFromV2 adds one row per call for a page and set number, and takes the
 * row ID from GetNextID on the ID column.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database table definition for historical event sets
    /// </summary>
    internal class EDHistoricalEventSetA1700 : ECDBTable
    {
        #region Constants
        internal const string TABLE_NAME = "HistoricalEventSetA1700";
        internal const string HISTORICAL_EVENT_SET_ID = "HistoricalEventSetID";
        internal const string PAGE_ID = "PageID";
        internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const string PHASE_FAILURE_EVENT_COUNT = "PhaseFailureEventCount";
        internal const string REVERSE_RUN_EVENT_COUNT = "ReverseRunEventCount";
        internal const string POWER_FAIL_EVENT_COUNT = "PowerFailEventCount";
        internal const string OVER_CURRENT_EVENT_COUNT = "OverCurrentEventCount";
        internal const string BATTERY1_TIME_REMAINING = "Battery1TimeRemaining";
        #endregion
        #region Constructors
        /// <summary>
        /// Only the ID column passes true as its first column flag; the event counts are Integer
        /// columns and the battery time is a Float column.
        /// </summary>
        public EDHistoricalEventSetA1700()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_EVENT_SET_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FAIL_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, OVER_CURRENT_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_TIME_REMAINING, ENDBDataType.Float, false, false)
            })
        { }
        #endregion
        #region Public methods
        /// <summary>
        /// Takes the counts as ushort and the battery time as uint and inserts them as given into
        /// the Integer and Float columns. Values are matched to the column name array by position,
        /// so both arrays must be changed together; pHistSet is not range-checked here.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, ushort pPhaseFailureEventCount,
            ushort pReverseRunEventCount, ushort pPowerFailEventCount, ushort pOverCurrentEventCount, uint pBattery1TimeRemaining)
        {
            pDB.Insert(TABLE_NAME,
                new string[] { 
                    HISTORICAL_EVENT_SET_ID, PAGE_ID, HISTORICAL_SET_NUMBER, PHASE_FAILURE_EVENT_COUNT, REVERSE_RUN_EVENT_COUNT, 
                    POWER_FAIL_EVENT_COUNT, OVER_CURRENT_EVENT_COUNT, BATTERY1_TIME_REMAINING
                 },
                new object[] { pDB.GetNextID(TABLE_NAME, HISTORICAL_EVENT_SET_ID), pPageID, pHistSet, pPhaseFailureEventCount, pReverseRunEventCount, 
                    pPowerFailEventCount, pOverCurrentEventCount, pBattery1TimeRemaining
                },
                true, "CURRENT");
        }
        #endregion
    }
}
