/*
 * Describes the database table that holds security event counters, system status words and system
 * error words as one fixed column schema. Each column name is an internal string constant, and the
 * constructor passes EDGroupBase the table name, the value 1, ENDBTableState.Created and an array
 * of column objects built by EGFwk.Factory.NewDBColumn. Every column in that array is created as
 * ENDBDataType.UInt with both trailing flags false, and every one is tied to TABLE_NAME. The array
 * follows the grouping of the constants: programming and firmware counts, contactor counts, tamper
 * and voltage counts, communication counts, power counts, trip, billing and error counts, then
 * status and error words. The class keeps no other state and adds no methods.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Security AMI counters data container for database operations.
    /// </summary>
    internal class EDGroupSecurityAMI : EDGroupBase
    {
        /// <summary>
        /// Table name passed both to EDGroupBase and to every NewDBColumn call in the constructor,
        /// so changing this one value renames the table for the whole schema at once.
        /// </summary>
        internal const string TABLE_NAME = "SecurityAMI";
        /// <summary>
        /// The column name stored in the schema is the string value, not the constant's identifier,
        /// so editing a value renames that column. Because the constants are internal, other code
        /// in this assembly can refer to a column through the same constant instead of repeating
        /// the literal.
        /// </summary>
        internal const string PROGRAMMING_EVENT_COUNT = "ProgrammingEventCount";
        internal const string FIRMWARE_DOWNLOAD_EVENT_COUNT = "FirmwareDownloadEventCount";
        /// <summary>
        /// Contactor counters, from here through CONT_CLOSE_BTN_EVENT_COUNT, form one block of
        /// twelve columns in the constructor's array, in this same order. For example,
        /// CONT_OPEN_LM_HIGH_EVENT_COUNT produces a UInt column named "ContOpenLMHighEventCount" in
        /// table "SecurityAMI".
        /// </summary>
        internal const string CONT_OPEN_LM_HIGH_EVENT_COUNT = "ContOpenLMHighEventCount";
        internal const string CONT_OPEN_LM_LOW_EVENT_COUNT = "ContOpenLMLowEventCount";
        internal const string CONT_ARM_LM_EVENT_COUNT = "ContArmLMEventCount";
        internal const string CONT_ARM_OPT_EVENT_COUNT = "ContArmOptEventCount";
        internal const string CONT_OPEN_OPT_EVENT_COUNT = "ContOpenOptEventCount";
        internal const string CONT_CLOSE_OPT_EVENT_COUNT = "ContCloseOptEventCount";
        /// <summary>
        /// The arm, open and close counters come in sets of three for each suffix (LM has two open
        /// counters and one arm counter instead), and the array keeps them grouped by suffix.
        /// </summary>
        internal const string CONT_ARM_MOD_EVENT_COUNT = "ContArmModEventCount";
        internal const string CONT_OPEN_MOD_EVENT_COUNT = "ContOpenModEventCount";
        internal const string CONT_CLOSE_MOD_EVENT_COUNT = "ContCloseModEventCount";
        internal const string CONT_ARM_DISCONNECT_EVENT_COUNT = "ContArmDisconnectEventCount";
        internal const string CONT_OPEN_AUTO_EVENT_COUNT = "ContOpenAutoEventCount";
        internal const string CONT_CLOSE_BTN_EVENT_COUNT = "ContCloseBtnEventCount";
        /// <summary>
        /// Six counters from terminal cover through under-voltage make up the next block of the
        /// array, placed directly after the contactor block.
        /// </summary>
        internal const string TERMINAL_COVER_EVENT_COUNT = "TerminalCoverEventCount";
        internal const string MAIN_COVER_EVENT_COUNT = "MainCoverEventCount";
        internal const string MAGNETIC_EVENT_COUNT = "MagneticEventCount";
        internal const string REVERSE_RUN_EVENT_COUNT = "ReverseRunEventCount";
        internal const string OVER_VOLTAGE_EVENT_COUNT = "OverVoltageEventCount";
        internal const string UNDER_VOLTAGE_EVENT_COUNT = "UnderVoltageEventCount";
        /// <summary>
        /// The two communication counters sit between the tamper and voltage block and the power
        /// block in the column array.
        /// </summary>
        internal const string OPTICAL_COMM_EVENT_COUNT = "OpticalCommEventCount";
        internal const string MODULE_COMM_EVENT_COUNT = "ModuleCommEventCount";
        /// <summary>
        /// Power-fail, long power-fail, transient reset and battery-low counters form a block of
        /// four columns, each a UInt like the other counters.
        /// </summary>
        internal const string POWER_FAIL_EVENT_COUNT = "PowerFailEventCount";
        internal const string LONG_POWER_FAIL_EVENT_COUNT = "LongPowerFailEventCount";
        internal const string TRANSIENT_RESET_EVENT_COUNT = "TransientResetEventCount";
        internal const string BATTERY_VOLTAGE_LOW_EVENT_COUNT = "BatteryVoltageLowEventCount";
        /// <summary>
        /// Low trip, high trip, billing and meter error counters close the counter section of the
        /// array; the status words follow immediately after them.
        /// </summary>
        internal const string LOW_TRIP_EVENT_COUNT = "LowTripEventCount";
        internal const string HIGH_TRIP_EVENT_COUNT = "HighTripEventCount";
        internal const string BILLING_EVENT_COUNT = "BillingEventCount";
        internal const string METER_ERROR_EVENT_COUNT = "MeterErrorEventCount";
        /// <summary>
        /// Status columns run from 0 to 11 and then 15, and the constructor adds exactly those
        /// thirteen, so the table has no CurrentSystemStatus12, 13 or 14 column. Adding one means
        /// both a new constant here and a matching NewDBColumn entry in the array, since only the
        /// array decides which columns exist.
        /// </summary>
        internal const string CURRENT_SYSTEM_STATUS0 = "CurrentSystemStatus0";
        internal const string CURRENT_SYSTEM_STATUS1 = "CurrentSystemStatus1";
        internal const string CURRENT_SYSTEM_STATUS2 = "CurrentSystemStatus2";
        internal const string CURRENT_SYSTEM_STATUS3 = "CurrentSystemStatus3";
        internal const string CURRENT_SYSTEM_STATUS4 = "CurrentSystemStatus4";
        internal const string CURRENT_SYSTEM_STATUS5 = "CurrentSystemStatus5";
        internal const string CURRENT_SYSTEM_STATUS6 = "CurrentSystemStatus6";
        internal const string CURRENT_SYSTEM_STATUS7 = "CurrentSystemStatus7";
        internal const string CURRENT_SYSTEM_STATUS8 = "CurrentSystemStatus8";
        internal const string CURRENT_SYSTEM_STATUS9 = "CurrentSystemStatus9";
        internal const string CURRENT_SYSTEM_STATUS10 = "CurrentSystemStatus10";
        internal const string CURRENT_SYSTEM_STATUS11 = "CurrentSystemStatus11";
        internal const string CURRENT_SYSTEM_STATUS15 = "CurrentSystemStatus15";
        /// <summary>
        /// The four SystemErrors columns, 0 to 3, are the last entries of the array passed to the
        /// base constructor; a column added after them ends up at the end of the schema's column
        /// order.
        /// </summary>
        internal const string SYSTEM_ERRORS0 = "SystemErrors0";
        internal const string SYSTEM_ERRORS1 = "SystemErrors1";
        internal const string SYSTEM_ERRORS2 = "SystemErrors2";
        internal const string SYSTEM_ERRORS3 = "SystemErrors3";
        internal const string ARM_CONTACTOR_EVENT_COUNT = "ArmContactorEventCount";
        internal const string RECONNECT_EVENT_COUNT = "ReconnectEventCount";
        /// <summary>Constructor.</summary>
        public EDGroupSecurityAMI() : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PROGRAMMING_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, FIRMWARE_DOWNLOAD_EVENT_COUNT, ENDBDataType.UInt, false, false),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_OPEN_LM_HIGH_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_OPEN_LM_LOW_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_ARM_LM_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_ARM_OPT_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_OPEN_OPT_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_CLOSE_OPT_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_ARM_MOD_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_OPEN_MOD_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_CLOSE_MOD_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_ARM_DISCONNECT_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_OPEN_AUTO_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CONT_CLOSE_BTN_EVENT_COUNT, ENDBDataType.UInt, false, false),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, TERMINAL_COVER_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MAIN_COVER_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MAGNETIC_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, OVER_VOLTAGE_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, UNDER_VOLTAGE_EVENT_COUNT, ENDBDataType.UInt, false, false),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, OPTICAL_COMM_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MODULE_COMM_EVENT_COUNT, ENDBDataType.UInt, false, false),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FAIL_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, LONG_POWER_FAIL_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TRANSIENT_RESET_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY_VOLTAGE_LOW_EVENT_COUNT, ENDBDataType.UInt, false, false),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, LOW_TRIP_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, HIGH_TRIP_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_EVENT_COUNT, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ERROR_EVENT_COUNT, ENDBDataType.UInt, false, false),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS0, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS1, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS2, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS3, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS4, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS5, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS6, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS7, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS8, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS9, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS10, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS11, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS15, ENDBDataType.UInt, false, false),
 
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SYSTEM_ERRORS0, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SYSTEM_ERRORS1, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SYSTEM_ERRORS2, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SYSTEM_ERRORS3, ENDBDataType.UInt, false, false)
            }){}
    }
}
