/*
 * Declares the schema of one database table, "AlarmReporting", as a data group built on
 * EDGroupBase. String constants name the table and its columns, and the constructor passes the
 * base class the table name, the number 1, ENDBTableState.Created and an array of column
 * descriptors. Each descriptor comes from EGFwk.Factory.NewDBColumn, given the table name, one
 * column constant, ENDBDataType.Boolean and the same two false arguments. The array holds 92
 * columns, one per column constant and in the same order as the constants. The class keeps no
 * state of its own, so building an instance is the only step it needs.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Data Group definition DB table structure.
    /// </summary>
    internal class EDGroupAlarmReporting : EDGroupBase
    {

        #region Constants

        /// <summary>
        /// The table name is used twice: once as the base class's table name and once as the first
        /// argument of every NewDBColumn call. Changing this value renames the table and moves
        /// every column to the new name together. Any other code that looks the table up by the old
        /// literal would then stop matching it.
        /// </summary>
        internal const string TABLE_NAME = "AlarmReporting";
        /// <summary>
        /// First of the 92 column-name constants. The constructor's column array lists them in
        /// exactly this order, so the two lists can be compared line by line. A new column needs
        /// both a constant here and a matching NewDBColumn call there. A constant with no call is
        /// never turned into a column. Because these are internal const fields, other code in the
        /// same assembly can name a column through the constant instead of repeating the literal.
        /// </summary>
        internal const string MASK_MANUFACTURING_LINK_PRESENT = "MaskManufacturingLinkPresent";
        internal const string MASK_DLS_IN_FORCE = "MaskDLSInForce";
        internal const string MASK_REACTIVE_ANTI_CREEP = "MaskReactiveAntiCreep";
        internal const string MASK_ACTIVE_ANTI_CREEP = "MaskActiveAntiCreep";
        internal const string MASK_REACTIVE_POWER_FLOW_DIRECTION = "MaskReactivePowerFlowDirection";
        internal const string MASK_ACTIVE_POWER_FLOW_DIRECTION = "MaskActivePowerFlowDirection";
        /// <summary>
        /// This column and MASK_SYSTEM_REVERSE_RUN_LATCH further down are separate Boolean columns
        /// with different names. Each is declared on its own in the constructor, so removing one
        /// leaves the other untouched.
        /// </summary>
        internal const string MASK_SYSTEM_REVERSE_RUN = "MaskSystemReverseRun";
        internal const string MASK_DATA_CHANGED = "MaskDataChanged";
        /// <summary>
        /// MASK_TRANSIENT_RESET here and MASK_TRANSIENT_RESET_EVENT lower in the list are two
        /// distinct columns. Their names differ only by the "Event" suffix, so take care to edit
        /// the one you mean.
        /// </summary>
        internal const string MASK_TRANSIENT_RESET = "MaskTransientReset";
        internal const string MASK_SYSTEM_REVERSE_RUN_LATCH = "MaskSystemReverseRunLatch";
        internal const string MASK_DAILY_BILLING_REQUEST = "MaskDailyBillingRequest";
        internal const string MASK_MAXIMUM_DEMAND_RESET = "MaskMaximumDemandReset";
        internal const string MASK_TIME_SYNCHRONISATION = "MaskTimeSynchronisation";
        internal const string MASK_SOFTWARE_LINK_ACTIVE = "MaskSoftwareLinkActive";
        internal const string MASK_DIAL_TEST = "MaskDialTest";
        internal const string MASK_TURBO_MODE = "MaskTurboMode";
        internal const string MASK_LOCAL_COMMS_IN_PROGRESS = "MaskLocalCommsInProgress";
        internal const string MASK_REMOTE_COMMS_IN_PROGRESS = "MaskRemoteCommsInProgress";
        /// <summary>
        /// MASK_CONTACTOR_ARM is one column, separate from the later MASK_CONTACTOR_ARM_OPTICAL,
        /// _MODULE, _LOAD_MONITOR and _DISCONNECT columns. Each of those has its own constant and
        /// its own NewDBColumn call.
        /// </summary>
        internal const string MASK_CONTACTOR_ARM = "MaskContactorArm";
        internal const string MASK_CONTACTOR_POSITION = "MaskContactorPosition";
        internal const string MASK_REQUEST_CONTACTOR_OPEN = "MaskRequestContactorOpen";
        internal const string MASK_CONTACTOR_DISCONNECT_ACTIVE = "MaskContactorDisconnectActive";
        internal const string MASK_REQUEST_CONTACTOR_CLOSE = "MaskRequestContactorClose";
        internal const string MASK_INSTRUMENTATION_VALID = "MaskInstrumentationValid";
        /// <summary>
        /// The column names keep each abbreviation's capitals as written, for example
        /// "MaskWANConnected" rather than "MaskWanConnected". A column name therefore cannot be
        /// rebuilt from the constant identifier by changing case. Always use the constant or copy
        /// the value exactly.
        /// </summary>
        internal const string MASK_WAN_CONNECTED = "MaskWANConnected";
        internal const string MASK_WAN_COMMS_IN_PROGRESS = "MaskWANCommsInProgress";
        internal const string MASK_HAN_CONNECTED = "MaskHANConnected";
        internal const string MASK_HAN_COMMS_IN_PROGRESS = "MaskHANCommsInProgress";
        /// <summary>
        /// From here the names end in "Event". Each is still a single Boolean column declared
        /// exactly like the others. Nothing in this class groups them or treats them differently
        /// from the columns above.
        /// </summary>
        internal const string MASK_PROGRAMMING_EVENT = "MaskProgrammingEvent";
        internal const string MASK_PASSWORD_CHANGE_EVENT = "MaskPasswordChangeEvent";
        internal const string MASK_LONG_POWER_FAIL_EVENT = "MaskLongPowerFailEvent";
        internal const string MASK_POWER_FAIL_EVENT = "MaskPowerFailEvent";
        internal const string MASK_CONTACTOR_DISCONNECT_AUTO_ARM = "MaskContactorDisconnectAutoArm";
        internal const string MASK_LOAD_MONITOR_LOW_AUTO_ARM = "MaskLoadMonitorLowAutoArm";
        internal const string MASK_LOAD_MONITOR_HIGH_AUTO_ARM = "MaskLoadMonitorHighAutoArm";
        /// <summary>
        /// The three tamper "Event" columns here and the three tamper "InProgress" columns below
        /// are six independent Boolean columns. They are not linked, so setting one in a row has no
        /// effect on the others as far as this schema is concerned.
        /// </summary>
        internal const string MASK_TERMINAL_COVER_TAMPER_EVENT = "MaskTerminalCoverTamperEvent";
        internal const string MASK_MAIN_COVER_TAMPER_EVENT = "MaskMainCoverTamperEvent";
        internal const string MASK_MAGNETIC_TAMPER_EVENT = "MaskMagneticTamperEvent";
        internal const string MASK_REVERSE_RUN_EVENT = "MaskReverseRunEvent";
        internal const string MASK_TRANSIENT_RESET_EVENT = "MaskTransientResetEvent";
        internal const string MASK_BILLING_EVENT = "MaskBillingEvent";
        internal const string MASK_FIRMWARE_DOWNLOAD_EVENT = "MaskFirmwareDownloadEvent";
        internal const string MASK_METER_ERROR_EVENT = "MaskMeterErrorEvent";
        internal const string MASK_BATTERY_VOLTAGE_LOW_EVENT = "MaskBatteryVoltageLowEvent";
        internal const string MASK_OPTICAL_COMMS_SESSION_EVENT = "MaskOpticalCommsSessionEvent";
        internal const string MASK_MODULE_COMMS_SESSION_EVENT = "MaskModuleCommsSessionEvent";
        internal const string MASK_OVERVOLTAGE_EVENT = "MaskOvervoltageEvent";
        internal const string MASK_UNDERVOLTAGE_EVENT = "MaskUndervoltageEvent";
        /// <summary>
        /// The order of these three columns (main cover, terminal cover, magnetic) is not the order
        /// of the matching Event constants above (terminal cover, main cover, magnetic). Each
        /// constant is paired with its column by name, so the order difference does not swap any
        /// values.
        /// </summary>
        internal const string MASK_MAIN_COVER_TAMPER_IN_PROGRESS = "MaskMainCoverTamperInProgress";
        internal const string MASK_TERMINAL_COVER_TAMPER_IN_PROGRESS = "MaskTerminalCoverTamperInProgress";
        internal const string MASK_MAGNETIC_TAMPER_IN_PROGRESS = "MaskMagneticTamperInProgress";
        /// <summary>
        /// Overvoltage and undervoltage each get two columns here, "Detected" and "Confirmed", on
        /// top of their "Event" columns above. That gives six voltage-related Boolean columns, each
        /// declared independently.
        /// </summary>
        internal const string MASK_OVERVOLTAGE_DETECTED = "MaskOvervoltageDetected";
        internal const string MASK_OVERVOLTAGE_CONFIRMED = "MaskOvervoltageConfirmed";
        internal const string MASK_UNDERVOLTAGE_DETECTED = "MaskUndervoltageDetected";
        internal const string MASK_UNDERVOLTAGE_CONFIRMED = "MaskUndervoltageConfirmed";
        /// <summary>
        /// Two load-monitor trip columns follow the earlier load-monitor "AutoArm" columns. They
        /// are distinct names, so a maintainer adding a load-monitor column should check both
        /// groups for an existing entry first.
        /// </summary>
        internal const string MASK_LOAD_MONITOR_LOW_TRIP_EVENT = "MaskLoadMonitorLowTripEvent";
        internal const string MASK_LOAD_MONITOR_HIGH_TRIP_EVENT = "MaskLoadMonitorHighTripEvent";
        /// <summary>
        /// The contactor columns that follow fall into three sets by name prefix: five "Open"
        /// columns, four "Arm" columns and three "Close" columns. The sets are not symmetric:
        /// "Open" splits load monitor into Low and High, while "Arm" has a single LoadMonitor
        /// column.
        /// </summary>
        internal const string MASK_CONTACTOR_OPEN_OPTICAL = "MaskContactorOpenOptical";
        internal const string MASK_CONTACTOR_OPEN_MODULE = "MaskContactorOpenModule";
        internal const string MASK_CONTACTOR_OPEN_LOAD_MONITOR_LOW = "MaskContactorOpenLoadMonitorLow";
        internal const string MASK_CONTACTOR_OPEN_LOAD_MONITOR_HIGH = "MaskContactorOpenLoadMonitorHigh";
        internal const string MASK_CONTACTOR_OPEN_DISCONNECT = "MaskContactorOpenDisconnect";
        /// <summary>
        /// Four "Arm" columns, matching the four NewDBColumn calls placed between the "Open" and
        /// "Close" sets in the constructor.
        /// </summary>
        internal const string MASK_CONTACTOR_ARM_OPTICAL = "MaskContactorArmOptical";
        internal const string MASK_CONTACTOR_ARM_MODULE = "MaskContactorArmModule";
        internal const string MASK_CONTACTOR_ARM_LOAD_MONITOR = "MaskContactorArmLoadMonitor";
        internal const string MASK_CONTACTOR_ARM_DISCONNECT = "MaskContactorArmDisconnect";
        /// <summary>
        /// Three "Close" columns. The last one ends in "Button" where the "Open" and "Arm" sets
        /// have no such entry.
        /// </summary>
        internal const string MASK_CONTACTOR_CLOSE_OPTICAL = "MaskContactorCloseOptical";
        internal const string MASK_CONTACTOR_CLOSE_MODULE = "MaskContactorCloseModule";
        internal const string MASK_CONTACTOR_CLOSE_BUTTON = "MaskContactorCloseButton";
        /// <summary>
        /// Four numbered acknowledge columns. The digit sits inside the name
        /// ("MaskUIMessage1Acknowledge"), so a fifth would need its own constant and its own
        /// NewDBColumn call. Nothing generates these names from a count.
        /// </summary>
        internal const string MASK_UI_MESSAGE1_ACKNOWLEDGE = "MaskUIMessage1Acknowledge";
        internal const string MASK_UI_MESSAGE2_ACKNOWLEDGE = "MaskUIMessage2Acknowledge";
        internal const string MASK_UI_MESSAGE3_ACKNOWLEDGE = "MaskUIMessage3Acknowledge";
        internal const string MASK_UI_MESSAGE4_ACKNOWLEDGE = "MaskUIMessage4Acknowledge";
        /// <summary>
        /// Three numbered device columns plus an "Unknown" one. MASK_ERROR_I2C below is a separate
        /// fifth column, not a sum of these four. Nothing in this class computes one from another.
        /// </summary>
        internal const string MASK_ERROR_I2C_DEVICE0 = "MaskErrorI2CDevice0";
        internal const string MASK_ERROR_I2C_DEVICE1 = "MaskErrorI2CDevice1";
        internal const string MASK_ERROR_I2C_DEVICE2 = "MaskErrorI2CDevice2";
        internal const string MASK_ERROR_I2C_DEVICE_UNKNOWN = "MaskErrorI2CDeviceUnknown";
        internal const string MASK_ERROR_I2C = "MaskErrorI2C";
        /// <summary>
        /// From here the names start with "MaskError". Like every other entry they are plain
        /// Boolean columns created with the same two false arguments. Only the name prefix sets
        /// them apart.
        /// </summary>
        internal const string MASK_ERROR_CONTACTOR = "MaskErrorContactor";
        internal const string MASK_ERROR_RTC = "MaskErrorRTC";
        internal const string MASK_ERROR_POWER_FAIL_BACKUP = "MaskErrorPowerFailBackup";
        internal const string MASK_ERROR_BACKUP = "MaskErrorBackup";
        internal const string MASK_ERROR_LOAD_PROFILE = "MaskErrorLoadProfile";
        internal const string MASK_ERROR_INVALID_DEMAND_PERIOD_CONFIGURATION = "MaskErrorInvalidDemandPeriodConfiguration";
        internal const string MASK_ERROR_ESTIMATED_BATTERY_LIFE_EXCEEDED = "MaskErrorEstimatedBatteryLifeExceeded";
        internal const string MASK_ERROR_INSTRUMENTATION_PROFILE = "MaskErrorInstrumentationProfile";
        internal const string MASK_ERROR_INVALID_INSTRUMENTATION_PERIOD_CONFIGURATION = "MaskErrorInvalidInstrumentationPeriodConfiguration";
        /// <summary>
        /// The value contains "Error" twice ("MaskErrorFirmwareChecksumError"). It is the exact
        /// column name as it stands, so correcting the wording would rename the column.
        /// </summary>
        internal const string MASK_ERROR_FIRMWARE_CHECKSUM_ERROR = "MaskErrorFirmwareChecksumError";
        /// <summary>
        /// The last four column names mix naming styles: upper-case suffixes, and in one case an
        /// underscore ("REG_SP"). The column names are exactly these strings, case and underscore
        /// included.
        /// </summary>
        internal const string MASK_ERROR_MANUFACTURING_CONFIGURATION_CE = "MaskErrorManufacturingConfigurationCE";
        /// <summary>
        /// The underscore belongs to the column name itself. Both the identifier and the value keep
        /// it, so a search for either form finds this column.
        /// </summary>
        internal const string MASK_ERROR_MANUFACTURING_CONFIGURATION_REG_SP = "MaskErrorManufacturingConfigurationREG_SP";
        internal const string MASK_ERROR_MANUFACTURING_CONFIGURATION_REGISTRATION = "MaskErrorManufacturingConfigurationREGISTRATION";
        /// <summary>
        /// Last column constant; its NewDBColumn call is the final element of the constructor's
        /// array and has no trailing comma. When appending a column after it, add a comma to that
        /// call before the new one, or the array will not compile.
        /// </summary>
        internal const string MASK_ERROR_MANUFACTURING_CONFIGURATION_PROFILES = "MaskErrorManufacturingConfigurationPROFILES";

        #endregion // Constants

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public EDGroupAlarmReporting() :
            base
            (
                TABLE_NAME,
                1,
                ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_MANUFACTURING_LINK_PRESENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_DLS_IN_FORCE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_REACTIVE_ANTI_CREEP, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ACTIVE_ANTI_CREEP, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_REACTIVE_POWER_FLOW_DIRECTION, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ACTIVE_POWER_FLOW_DIRECTION, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_SYSTEM_REVERSE_RUN, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_DATA_CHANGED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_TRANSIENT_RESET, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_SYSTEM_REVERSE_RUN_LATCH, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_DAILY_BILLING_REQUEST, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_MAXIMUM_DEMAND_RESET, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_TIME_SYNCHRONISATION, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_SOFTWARE_LINK_ACTIVE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_DIAL_TEST, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_TURBO_MODE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_LOCAL_COMMS_IN_PROGRESS, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_REMOTE_COMMS_IN_PROGRESS, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_ARM, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_POSITION, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_REQUEST_CONTACTOR_OPEN, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_DISCONNECT_ACTIVE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_REQUEST_CONTACTOR_CLOSE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_INSTRUMENTATION_VALID, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_WAN_CONNECTED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_WAN_COMMS_IN_PROGRESS, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_HAN_CONNECTED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_HAN_COMMS_IN_PROGRESS, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_PROGRAMMING_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_PASSWORD_CHANGE_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_LONG_POWER_FAIL_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_POWER_FAIL_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_DISCONNECT_AUTO_ARM, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_LOAD_MONITOR_LOW_AUTO_ARM, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_LOAD_MONITOR_HIGH_AUTO_ARM, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_TERMINAL_COVER_TAMPER_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_MAIN_COVER_TAMPER_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_MAGNETIC_TAMPER_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_REVERSE_RUN_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_TRANSIENT_RESET_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_BILLING_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_FIRMWARE_DOWNLOAD_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_METER_ERROR_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_BATTERY_VOLTAGE_LOW_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_OPTICAL_COMMS_SESSION_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_MODULE_COMMS_SESSION_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_OVERVOLTAGE_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_UNDERVOLTAGE_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_MAIN_COVER_TAMPER_IN_PROGRESS, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_TERMINAL_COVER_TAMPER_IN_PROGRESS, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_MAGNETIC_TAMPER_IN_PROGRESS, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_OVERVOLTAGE_DETECTED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_OVERVOLTAGE_CONFIRMED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_UNDERVOLTAGE_DETECTED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_UNDERVOLTAGE_CONFIRMED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_LOAD_MONITOR_LOW_TRIP_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_LOAD_MONITOR_HIGH_TRIP_EVENT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_OPEN_OPTICAL, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_OPEN_MODULE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_OPEN_LOAD_MONITOR_LOW, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_OPEN_LOAD_MONITOR_HIGH, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_OPEN_DISCONNECT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_ARM_OPTICAL, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_ARM_MODULE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_ARM_LOAD_MONITOR, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_ARM_DISCONNECT, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_CLOSE_OPTICAL, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_CLOSE_MODULE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_CONTACTOR_CLOSE_BUTTON, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_UI_MESSAGE1_ACKNOWLEDGE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_UI_MESSAGE2_ACKNOWLEDGE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_UI_MESSAGE3_ACKNOWLEDGE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_UI_MESSAGE4_ACKNOWLEDGE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_I2C_DEVICE0, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_I2C_DEVICE1, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_I2C_DEVICE2, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_I2C_DEVICE_UNKNOWN, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_I2C, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_CONTACTOR, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_RTC, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_POWER_FAIL_BACKUP, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_BACKUP, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_LOAD_PROFILE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_INVALID_DEMAND_PERIOD_CONFIGURATION, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_ESTIMATED_BATTERY_LIFE_EXCEEDED, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_INSTRUMENTATION_PROFILE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_INVALID_INSTRUMENTATION_PERIOD_CONFIGURATION, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_FIRMWARE_CHECKSUM_ERROR, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_MANUFACTURING_CONFIGURATION_CE, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_MANUFACTURING_CONFIGURATION_REG_SP, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_MANUFACTURING_CONFIGURATION_REGISTRATION, ENDBDataType.Boolean, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MASK_ERROR_MANUFACTURING_CONFIGURATION_PROFILES, ENDBDataType.Boolean, false, false)
                }
            )
        {
        } // EDGroupAlarmReporting()

        #endregion // Constructor
    }
}
