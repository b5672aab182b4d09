/*
 * Declares the HistoricalEventSetA1140 table: its name, its column names and database types, an
 * index on PageID, and a helper that inserts one fully valued row. ECHistoricalEventSetA1140 reads
 * and writes rows through these column constants, and ECHistoricalEventSetA1140List loads them
 * filtered by PageID, which the index supports.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDHistoricalEventSetA1140 : ECDBTable
    {
        #region Constants and Fields

        /// <summary>
        /// Column names shared with ECHistoricalEventSetA1140 and its list; renaming one changes
        /// the column that every reader and writer maps to.
        /// </summary>
        internal const string
            TABLE_NAME = "HistoricalEventSetA1140",

            HISTORICAL_EVENT_SET_ID = "HistoricalEventSetID",
            PAGE_ID = "PageID",
            HISTORICAL_SET_NUMBER = "HistoricalSetNumber",

            PROGRAMMING_EVENT_COUNT = "ProgrammingEventCount",
            TERMINAL_COVER_EVENT_COUNT = "TerminalCoverEventCount",
            MAIN_COVER_EVENT_COUNT = "MainCoverEventCount",
            PHASE_FAILURE_EVENT_COUNT = "PhaseFailureEventCount",
            REVERSE_RUN_EVENT_COUNT = "ReverseRunEventCount",
            POWER_FAIL_EVENT_COUNT = "PowerFailEventCount",
            TRANSIENT_RESET_EVENT_COUNT = "TransientResetEventCount",
            INTERNAL_BATTERY_FAILURE_EVENT_COUNT = "InternalBatteryFailureEventCount",
            EXTERNAL_BATTERY_FAILURE_EVENT_COUNT = "ExternalBatteryFailureEventCount",
            BILLING_EVENT_COUNT = "BillingEventCount",
            CT_RATIO_PROGRAMMING_EVENT_COUNT = "CTRatioProgrammingEventCount",
            METER_ERROR_EVENT_COUNT = "MeterErrorEventCount",

            BATTERY1_CAPACITY = "Battery1Capacity",
            BATTERY1_TIME_REMAINING = "Battery1TimeRemaining",
            BATTERY1_POWER_DOWN_TIME = "Battery1PowerDownTime",
            IN_SERVICE_TIME = "InServiceTime",
            POWER_DOWN_TIME = "PowerDownTime",
            EXTERNAL_BATTERY_INSTALL_TIME = "ExternalBatteryInstallTime",

            TIME_SINCE_LAST_POWER_UP = "TimeSinceLastPowerUp",

            INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT = "InternalBatteryLifeWarningEventCount",

            INVALID_PASSWORD_ATTEMPT_EVENT_COUNT = "InvalidPasswordAttemptEventCount";

        #endregion // Constants and Fields

        #region Construction and destruction

        /// <summary>
        /// Gives ECDBTable the table definition. HistoricalEventSetID is the only column whose
        /// first flag is true. The ushort counters are declared Integer, the uint readings Long and
        /// the installation time Date, matching the types ECHistoricalEventSetA1140 reads and
        /// writes.
        /// </summary>
        public EDHistoricalEventSetA1140()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
            new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_EVENT_SET_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false),

                EGFwk.Factory.NewDBColumn(TABLE_NAME, PROGRAMMING_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TERMINAL_COVER_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, MAIN_COVER_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FAIL_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TRANSIENT_RESET_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INTERNAL_BATTERY_FAILURE_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_BATTERY_FAILURE_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_RATIO_PROGRAMMING_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ERROR_EVENT_COUNT, ENDBDataType.Integer, false, false),

                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_CAPACITY, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_TIME_REMAINING, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_POWER_DOWN_TIME, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, IN_SERVICE_TIME, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_DOWN_TIME, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_BATTERY_INSTALL_TIME, ENDBDataType.Date, false, false),

                EGFwk.Factory.NewDBColumn(TABLE_NAME, TIME_SINCE_LAST_POWER_UP, ENDBDataType.Long, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INVALID_PASSWORD_ATTEMPT_EVENT_COUNT, ENDBDataType.Integer, false, false),
            })
        {}

        #endregion // Construction and destruction

        #region Upgrade

        /// <summary>
        /// Indexes PageID because ECHistoricalEventSetA1140List.GetForPage fetches rows by that
        /// column.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new[] {PAGE_ID});
        }

        /// <summary>
        /// Inserts one row directly, without building an ECHistoricalEventSetA1140 object, and
        /// takes the next free HistoricalEventSetID from pDB.GetNextID.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, ushort pProgrammingEventCount, ushort pTerminalCoverEventCount, ushort pMainCoverEventCount,
            ushort pPhaseFailureEventCount, ushort pReverseRunEventCount, ushort pPowerFailEventCount, ushort pTransientResetEventCount,
            ushort pInternalBatteryFailureEventCount, ushort pExternalBatteryFailureEventCount, ushort pBillingEventCount, ushort pCTRatioProgrammingEventCount,
            ushort pMeterErrorEventCount, uint pBattery1Capacity, uint pBattery1TimeRemaining, uint pBattery1PowerDownTime, uint pInServiceTime, uint pPowerDownTime,
            DateTime pExternalBatteryInstallTime, uint pTimeSinceLastPowerUp)
        {
            // The names and values arrays are matched by position, 24 entries each, so a column
            // added to one must go in at the same place in the other. The last two values are 0
            // for the internal battery life warning and invalid password counts, which the method
            // has no parameters for; 0 is also their default in ECHistoricalEventSetA1140.
            pDB.Insert(TABLE_NAME, new[]
                {
                    HISTORICAL_EVENT_SET_ID, PAGE_ID, HISTORICAL_SET_NUMBER, PROGRAMMING_EVENT_COUNT, TERMINAL_COVER_EVENT_COUNT, MAIN_COVER_EVENT_COUNT, PHASE_FAILURE_EVENT_COUNT,
                    REVERSE_RUN_EVENT_COUNT, POWER_FAIL_EVENT_COUNT, TRANSIENT_RESET_EVENT_COUNT, INTERNAL_BATTERY_FAILURE_EVENT_COUNT,
                    EXTERNAL_BATTERY_FAILURE_EVENT_COUNT, BILLING_EVENT_COUNT, CT_RATIO_PROGRAMMING_EVENT_COUNT, METER_ERROR_EVENT_COUNT,
                    BATTERY1_CAPACITY, BATTERY1_TIME_REMAINING, BATTERY1_POWER_DOWN_TIME, IN_SERVICE_TIME, POWER_DOWN_TIME, EXTERNAL_BATTERY_INSTALL_TIME, TIME_SINCE_LAST_POWER_UP,
                    INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT, INVALID_PASSWORD_ATTEMPT_EVENT_COUNT,
                },
                new object[]
                {
                    pDB.GetNextID(TABLE_NAME, HISTORICAL_EVENT_SET_ID), pPageID, pHistSet, pProgrammingEventCount, pTerminalCoverEventCount, pMainCoverEventCount,
                    pPhaseFailureEventCount, pReverseRunEventCount, pPowerFailEventCount, pTransientResetEventCount, pInternalBatteryFailureEventCount,
                    pExternalBatteryFailureEventCount, pBillingEventCount, pCTRatioProgrammingEventCount, pMeterErrorEventCount, pBattery1Capacity,
                    pBattery1TimeRemaining, pBattery1PowerDownTime, pInServiceTime, pPowerDownTime, pExternalBatteryInstallTime, pTimeSinceLastPowerUp,
                    0, 0,
                },
                true, "CURRENT");

        }

        #endregion // Upgrade
    }
}
