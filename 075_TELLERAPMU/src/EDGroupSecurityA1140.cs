/*
 * Defines the SecurityA1140 table as seventeen unsigned-integer counter and status columns, and
 * imports one row into it. The column-name constants are shared by the constructor, which builds
 * the schema handed to EDGroupBase, and by ImportFromV2, which writes a row through an
 * IEDBConnection. A name changed in one place therefore changes both the schema and the insert.
 * The import is static, so it needs only a connection and a page ID, not an instance.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupSecurityA1140 : EDGroupBase
    {
        /// <summary>
        /// Table name passed to the base class, to every column definition and to Insert, so the
        /// imported row lands in the table the schema describes.
        /// </summary>
        internal const string TABLE_NAME = "SecurityA1140";
        /// <summary>
        /// Each constant below is both a schema column name and an entry in the import's column
        /// list.
        /// </summary>
        internal const string PROGRAMMING_EVENT_COUNT = "ProgrammingEventCount";
        internal const string TERMINAL_COVER_EVENT_COUNT = "TerminalCoverEventCount";
        internal const string MAIN_COVER_EVENT_COUNT = "MainCoverEventCount";
        internal const string PHASE_FAILURE_EVENT_COUNT = "PhaseFailureEventCount";
        internal const string REVERSE_RUN_EVENT_COUNT = "ReverseRunEventCount";
        internal const string POWER_FAIL_EVENT_COUNT = "PowerFailEventCount";
        internal const string TRANSIENT_RESET_EVENT_COUNT = "TransientResetEventCount";
        internal const string INTERNAL_BATTERY_FAILURE_EVENT_COUNT = "InternalBatteryFailureEventCount";
        internal const string EXTERNAL_BATTERY_FAILURE_EVENT_COUNT = "ExternalBatteryFailureEventCount";
        internal const string BILLING_EVENT_COUNT = "BillingEventCount";
        internal const string CT_RATIO_PROGRAMMING_EVENT_COUNT = "CTRatioProgrammingEventCount";
        internal const string METER_ERROR_EVENT_COUNT = "MeterErrorEventCount";
        internal const string INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT = "InternalBatteryLifeWarningEventCount";
        internal const string INVALID_PASSWORD_ATTEMPT_EVENT_COUNT = "InvalidPasswordAttemptEventCount";
        /// <summary>
        /// The last three columns hold status and error words rather than counts, and ImportFromV2
        /// fills them from uint parameters.
        /// </summary>
        internal const string CURRENT_SYSTEM_STATUS = "CurrentSystemStatus";
        internal const string SYSTEM_ERRORS = "SystemErrors";
        internal const string CURRENT_EXTENDED_SYSTEM_STATUS = "CurrentExtendedSystemStatus";
        
        /// <summary>
        /// Builds the schema from the constants in declaration order, each column typed
        /// ENDBDataType.UInt with the same two flag values. ImportFromV2 names its columns
        /// explicitly, so a column added here gets no value from it unless both arrays there are
        /// extended.
        /// </summary>
        public EDGroupSecurityA1140() : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PROGRAMMING_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TERMINAL_COVER_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MAIN_COVER_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FAIL_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TRANSIENT_RESET_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, INTERNAL_BATTERY_FAILURE_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_BATTERY_FAILURE_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_RATIO_PROGRAMMING_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ERROR_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, INVALID_PASSWORD_ATTEMPT_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SYSTEM_ERRORS, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_EXTENDED_SYSTEM_STATUS, ENDBDataType.UInt, false, false),
        })
        {
        }

        /// <summary>
        /// Takes twelve event counts as ushort, which widen into the uint columns, plus three uint
        /// status words. It has no parameters for the internal battery life warning or invalid
        /// password attempt counts.
        /// </summary>
        public static void ImportFromV2(TELLERA.AppFwk.IEDBConnection pDB, int pPageID, bool pIsIncluded, ushort pProgrammingEventCount, ushort pTerminalCoverEventCount, ushort pMainCoverEventCount, ushort pPhaseFailureEventCount, ushort pReverseRunEventCount, ushort pPowerFailEventCount, ushort pTransientResetEventCount, ushort pInternalBatteryFailureEventCount, ushort pExternalBatteryFailureEventCount, ushort pBillingEventCount, ushort pCTRatioProgrammingEventCount, ushort pMeterErrorEventCount, uint pCurrentSystemStatus, uint pSystemErrors, uint pCurrentExtendedSystemStatus)
        {
            // Names and values match by position: twenty of each, with GroupID, PageID and
            // IsIncluded first, then the seventeen columns in schema order. GroupID comes from
            // GetNextID on each call. The two counts without parameters are written as 0 at
            // positions sixteen and seventeen, just before CurrentSystemStatus. Adding or moving
            // an entry in one array but not the other shifts every later value into the wrong
            // column.
            pDB.Insert(TABLE_NAME,
                new string[] {"GroupID", "PageID", "IsIncluded", PROGRAMMING_EVENT_COUNT, TERMINAL_COVER_EVENT_COUNT, MAIN_COVER_EVENT_COUNT, PHASE_FAILURE_EVENT_COUNT, REVERSE_RUN_EVENT_COUNT, POWER_FAIL_EVENT_COUNT, TRANSIENT_RESET_EVENT_COUNT, INTERNAL_BATTERY_FAILURE_EVENT_COUNT, EXTERNAL_BATTERY_FAILURE_EVENT_COUNT, BILLING_EVENT_COUNT, CT_RATIO_PROGRAMMING_EVENT_COUNT, METER_ERROR_EVENT_COUNT, INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT, INVALID_PASSWORD_ATTEMPT_EVENT_COUNT, CURRENT_SYSTEM_STATUS, SYSTEM_ERRORS, CURRENT_EXTENDED_SYSTEM_STATUS},
                new object[] {pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pProgrammingEventCount, pTerminalCoverEventCount, pMainCoverEventCount, pPhaseFailureEventCount, pReverseRunEventCount, pPowerFailEventCount, pTransientResetEventCount, pInternalBatteryFailureEventCount, pExternalBatteryFailureEventCount, pBillingEventCount, pCTRatioProgrammingEventCount, pMeterErrorEventCount, 0, 0, pCurrentSystemStatus, pSystemErrors, pCurrentExtendedSystemStatus},
                true, "CURRENT");
        }
    }
}
