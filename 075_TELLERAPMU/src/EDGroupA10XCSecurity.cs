/*
 * Declares the A10XCSecurity table layout: the table name, one string constant per column and, in
 * the constructor, the column definitions passed to EDGroupBase. ECGroupA10XCSecurity uses
 * TABLE_NAME for its base group and the column constants to read and write records, so these
 * strings are where the two classes agree on names.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /*
    *   Remarks: Mapping model for A10XCSecurity table
    */
    internal class EDGroupA10XCSecurity : EDGroupBase
    {
        /// <summary>
        /// Shared with ECGroupA10XCSecurity's base call, so changing it changes which table both
        /// classes address.
        /// </summary>
        internal const string TABLE_NAME = "A10XCSecurity";

        /// <summary>
        /// Column names, each used both in the column list below and by ECGroupA10XCSecurity when
        /// loading and storing items. A rename here carries to both places without further edits,
        /// but it must still match the stored table.
        /// </summary>
        internal const string REVERSE_RUN_EVENT_COUNT = "ReverseRunEventCount";
        internal const string POWER_FAIL_EVENT_COUNT = "PowerFailEventCount";
        internal const string WATCHDOG_EVENT_COUNT = "WatchdogEventCount";
        internal const string SYSTEM_STATUS_ACTIVE_ANTI_CREEP = "SystemStatusActiveAntiCreep";
        internal const string SYSTEM_STATUS_REVERSE_ENERGY_DETECTED = "SystemStatusReverseEnergyDetected";
        internal const string SYSTEM_STATUS_NUMBER_OF_RATES = "SystemStatusNumberOfRates";
        internal const string SYSTEM_STATUS_LED_MAPPING_IN_FORCE = "SystemStatusLEDMappingInForce";
        internal const string SYSTEM_STATUS_RATE2_ACTIVE = "SystemStatusRate2Active";
        internal const string SYSTEM_STATUS_REACTIVE_ANTI_CREEP = "SystemStatusReactiveAntiCreep";
        internal const string SYSTEM_STATUS_PHASE_STATE = "SystemStatusPhaseState";
        internal const string SYSTEM_STATUS_REVERSE_STATE = "SystemStatusReverseState";
        internal const string SYSTEM_STATUS_BILLING_DATA_FROM_BACKUP = "SystemStatusBillingDataFromBackup";
        internal const string SYSTEM_ERROR_I2C_BUS_ERROR = "SystemErrorI2CBusError";
        internal const string SYSTEM_ERROR_BILLING_DATA_CHECKSUM = "SystemErrorBillingDataChecksum";
        internal const string SYSTEM_ERROR_TABLE0_CHECKSUM = "SystemErrorTable0Checksum";
        internal const string SYSTEM_ERROR_TABLE1_CHECKSUM = "SystemErrorTable1Checksum";
        internal const string SYSTEM_ERROR_ROM_CHECKSUM = "SystemErrorROMChecksum";
        internal const string BILLING_RESET_EVENT_COUNT = "BillingResetEventCount";

        /// <summary>
        /// Passes the table name, the value 1, the Created state and 18 column definitions to
        /// EDGroupBase. Each column is built by EGFwk.Factory with the same table name and two
        /// false flags. The four event counters (positions 1 to 3 and the last) use Integer, and
        /// the fourteen status and error columns use Boolean. Adding a column means adding its
        /// constant, its entry here, and its read and write lines in ECGroupA10XCSecurity.
        /// </summary>
        public EDGroupA10XCSecurity()
            : base( EDGroupA10XCSecurity.TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.REVERSE_RUN_EVENT_COUNT, ENDBDataType.Integer, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.POWER_FAIL_EVENT_COUNT, ENDBDataType.Integer, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.WATCHDOG_EVENT_COUNT, ENDBDataType.Integer, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_ACTIVE_ANTI_CREEP, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_REVERSE_ENERGY_DETECTED, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_NUMBER_OF_RATES, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_LED_MAPPING_IN_FORCE, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_RATE2_ACTIVE, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_REACTIVE_ANTI_CREEP, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_PHASE_STATE, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_REVERSE_STATE, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_STATUS_BILLING_DATA_FROM_BACKUP, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_ERROR_I2C_BUS_ERROR, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_ERROR_BILLING_DATA_CHECKSUM, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_ERROR_TABLE0_CHECKSUM, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_ERROR_TABLE1_CHECKSUM, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.SYSTEM_ERROR_ROM_CHECKSUM, ENDBDataType.Boolean, false, false ),
              EGFwk.Factory.NewDBColumn( EDGroupA10XCSecurity.TABLE_NAME, EDGroupA10XCSecurity.BILLING_RESET_EVENT_COUNT, ENDBDataType.Integer, false, false ) } )
        {
        }
    }
}
