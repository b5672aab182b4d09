namespace TELLERA.PMU {
    internal partial class ELTariff {
        
        internal static string DISPLAYID_LOG_CONTACTOR_OPEN_MOD_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_CONTACTOR_OPEN_MOD_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_CONTACTOR_OPEN_OPT_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_CONTACTOR_OPEN_OPT_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_DAILY_BILLING_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_DAILY_BILLING_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_DAILY_BILLING_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_DAILY_BILLING_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_FIRMWARE_DOWNLOAD_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_FIRMWARE_DOWNLOAD_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_FIRMWARE_DOWNLOAD_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_FIRMWARE_DOWNLOAD_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_LONG_POWER_FAILURE_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_LONG_POWER_FAILURE_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_LONG_POWER_FAILURE_END_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_LONG_POWER_FAILURE_END_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_LONG_POWER_FAILURE_END_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_LONG_POWER_FAILURE_END_TIME", resourceCulture);
            }
        }

        internal static string DISPLAYID_LOG_LONG_POWER_FAILURE_START_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_LONG_POWER_FAILURE_START_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_LONG_POWER_FAILURE_START_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_LONG_POWER_FAILURE_START_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_METER_ERROR_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_METER_ERROR_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_METER_ERROR_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_METER_ERROR_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_METER_ERROR_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_METER_ERROR_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_MODULE_COMMS_SESSION_END_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_MODULE_COMMS_SESSION_END_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_MODULE_COMMS_SESSION_END_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_MODULE_COMMS_SESSION_END_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_MODULE_COMMS_SESSION_START_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_MODULE_COMMS_SESSION_START_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_OPTICAL_COMMS_SESSION_END_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_OPTICAL_COMMS_SESSION_END_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_OPTICAL_COMMS_SESSION_END_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_OPTICAL_COMMS_SESSION_END_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PASSWORD_CHANGE_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PASSWORD_CHANGE_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PASSWORD_CHANGE_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PASSWORD_CHANGE_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PASSWORD_CHANGE_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PASSWORD_CHANGE_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PHASE_FAILURE_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PHASE_FAILURE_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PHASE_FAILURE_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PHASE_FAILURE_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PHASE_FAILURE_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PHASE_FAILURE_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_POWER_FAILURE_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_POWER_FAILURE_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_POWER_FAILURE_END_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_POWER_FAILURE_END_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_POWER_FAILURE_END_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_POWER_FAILURE_END_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_POWER_FAILURE_START_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_POWER_FAILURE_START_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_POWER_FAILURE_START_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_POWER_FAILURE_START_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PROGRAMMING_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PROGRAMMING_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PROGRAMMING_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PROGRAMMING_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_PROGRAMMING_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_PROGRAMMING_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_REVERSE_RUN_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_REVERSE_RUN_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_REVERSE_RUN_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_REVERSE_RUN_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_REVERSE_RUN_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_REVERSE_RUN_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAGNETIC_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAGNETIC_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAGNETIC_END_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAGNETIC_END_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAGNETIC_END_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAGNETIC_END_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAGNETIC_START_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAGNETIC_START_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAIN_COVER_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAIN_COVER_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAIN_COVER_END_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAIN_COVER_END_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAIN_COVER_END_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAIN_COVER_END_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAIN_COVER_START_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAIN_COVER_START_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_TERMINAL_COVER_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_TERMINAL_COVER_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_TERMINAL_COVER_END_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_TERMINAL_COVER_END_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_TERMINAL_COVER_END_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_TERMINAL_COVER_END_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_MAXIMUM_DEMAND_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_MAXIMUM_DEMAND_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_MAXIMUM_DEMAND_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_MAXIMUM_DEMAND_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_MAXIMUM_DEMAND_VALUE {
            get {
                return ResourceManager.GetString("DISPLAYID_MAXIMUM_DEMAND_VALUE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_METER_TYPE {
            get {
                return ResourceManager.GetString("DISPLAYID_METER_TYPE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_MODEM_REINITIALISATION {
            get {
                return ResourceManager.GetString("DISPLAYID_MODEM_REINITIALISATION", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_EXPORT_VAR {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_EXPORT_VAR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_EXPORT_W {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_EXPORT_W", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_IMPORT_VAR {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_IMPORT_VAR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_IMPORT_W {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_IMPORT_W", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_Q1_VAR {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_Q1_VAR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_Q2_VAR {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_Q2_VAR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_Q3_VAR {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_Q3_VAR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_Q4_VAR {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_Q4_VAR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_REGISTER {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_REGISTER", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_RISING_DEMAND_VA1 {
            get {
                return ResourceManager.GetString("DISPLAYID_RISING_DEMAND_VA1", resourceCulture);
            }
        }
       
        internal static string DISPLAYID_SEGMENT_TEST {
            get {
                return ResourceManager.GetString("DISPLAYID_SEGMENT_TEST", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("DISPLAYID_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID {
            get {
                return ResourceManager.GetString("DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE {
            get {
                return ResourceManager.GetString("DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SYSTEM_FATAL_ERROR {
            get {
                return ResourceManager.GetString("DISPLAYID_SYSTEM_FATAL_ERROR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SYSTEM_NON_FATAL_ERROR {
            get {
                return ResourceManager.GetString("DISPLAYID_SYSTEM_NON_FATAL_ERROR", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_SYSTEM_WARNING {
            get {
                return ResourceManager.GetString("DISPLAYID_SYSTEM_WARNING", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_TOTAL_IN_SERVICE_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_TOTAL_IN_SERVICE_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_TOTAL_POWER_DOWN_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_TOTAL_POWER_DOWN_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_UI_MESSAGE_X {
            get {
                return ResourceManager.GetString("DISPLAYID_UI_MESSAGE_X", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_END_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_END_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_END_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_END_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_END_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_END_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_END_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_END_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_WAN_SIGNAL_STRENGTH {
            get {
                return ResourceManager.GetString("DISPLAYID_WAN_SIGNAL_STRENGTH", resourceCulture);
            }
        }

        internal static string DisplayIndexHeader {
            get {
                return ResourceManager.GetString("DisplayIndexHeader", resourceCulture);
            }
        }
        
        internal static string DisplayIndexRequiresFormat {
            get {
                return ResourceManager.GetString("DisplayIndexRequiresFormat", resourceCulture);
            }
        }
        
        internal static string DisplayNameActiveMDs {
            get {
                return ResourceManager.GetString("DisplayNameActiveMDs", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerSystem {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerSystem", resourceCulture);
            }
        }
        
        internal static string DisplayNameActiveRates {
            get {
                return ResourceManager.GetString("DisplayNameActiveRates", resourceCulture);
            }
        }
        
        internal static string DisplayNameActiveTariffChecksum {
            get {
                return ResourceManager.GetString("DisplayNameActiveTariffChecksum", resourceCulture);
            }
        }
        
        internal static string DisplayNameAlternativeTestDisplay {
            get {
                return ResourceManager.GetString("DisplayNameAlternativeTestDisplay", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerSystem {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerSystem", resourceCulture);
            }
        }
        
        internal static string DisplayNameBatteryInstallTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameBatteryInstallTimeDate", resourceCulture);
            }
        }

        internal static string DisplayNameBillingDate {
            get {
                return ResourceManager.GetString("DisplayNameBillingDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameBillingEventCount {
            get {
                return ResourceManager.GetString("DisplayNameBillingEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameBillingTime {
            get {
                return ResourceManager.GetString("DisplayNameBillingTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameBillingTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameBillingTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameCoincidentDemandLevelValue {
            get {
                return ResourceManager.GetString("DisplayNameCoincidentDemandLevelValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameCoincidentDemandValue {
            get {
                return ResourceManager.GetString("DisplayNameCoincidentDemandValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTError {
            get {
                return ResourceManager.GetString("DisplayNameCTError", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTRatio {
            get {
                return ResourceManager.GetString("DisplayNameCTRatio", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTRatioProgrammingDate {
            get {
                return ResourceManager.GetString("DisplayNameCTRatioProgrammingDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTRatioProgrammingEventCount {
            get {
                return ResourceManager.GetString("DisplayNameCTRatioProgrammingEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTRatioProgrammingTime {
            get {
                return ResourceManager.GetString("DisplayNameCTRatioProgrammingTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTVTInhibit {
            get {
                return ResourceManager.GetString("DisplayNameCTVTInhibit", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeCD1 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeCD1", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeCD2 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeCD2", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeCD3 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeCD3", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExportWh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExportWh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExportWhPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExportWhPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExportWhPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExportWhPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExportWhPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExportWhPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput1 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput1", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput2 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput2", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput3 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput3", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput4 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput4", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeImportWh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeImportWh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeImportWhPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeImportWhPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeImportWhPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeImportWhPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeImportWhPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeImportWhPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeMaximumDemand {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeMaximumDemand", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseAFailCount {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseAFailCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseAFailDuration {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseAFailDuration", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseBFailCount {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseBFailCount", resourceCulture);
            }
        }
    }
}
