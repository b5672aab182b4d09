/*
 * Converts each AMI display identifier from the ENAMIDisplayDefaults enum into a display-name
 * string taken from members of ELTariff. Most identifiers map one-to-one onto a fixed ELTariff
 * string. Numbered families share a single template that string.Format fills with the number taken
 * from the case: time-of-use registers 1–8, maximum demand 1, and the grid of external register
 * IDs. The lookup keeps no state of its own and needs no particular call order. Because the method
 * is private, it can be called only from within the ECTariffManager partial class. An identifier
 * with no case raises EXInvalidAMIDisplayIdentifier rather than falling back to a default name.
 */
using System.Windows.Forms;

using PMUSP = TELLERA.PMU.ISchemePlugin;

namespace TELLERA.PMU        
{
    internal partial class ECTariffManager : IETariffManager
    {
        
        #region Overrides

        /// <summary>
        /// The result depends only on pDisplayID and on static ELTariff members; no instance field
        /// is read or written. Each enum member with a case returns either an ELTariff string
        /// directly or, for numbered families, the output of string.Format. Any other value reaches
        /// the default branch and throws, including an integer cast to the enum that matches no
        /// member. Callers therefore get a name or an exception, never a silent fallback.
        /// </summary>
        private string GetAMIDisplayName(ENAMIDisplayDefaults pDisplayID)
        {
            // There is one case per supported identifier and no fall-through between cases. To
            // support a new enum member, add a case here. Adding only the enum member or only the
            // ELTariff constant still lands in the default branch and throws at run time.
            switch (pDisplayID)
            {
                // The current cumulative Wh, varh and VAh registers each return their ELTariff
                // constant unchanged. The historic and daily groups further down list the same set
                // of suffixes with their own constants, so the three lists stay parallel.
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH:
                    return ELTariff.DISPLAYID_CUMULATIVE_IMPORT_WH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_WH:
                    return ELTariff.DISPLAYID_CUMULATIVE_EXPORT_WH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q1_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_Q1_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q2_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_Q2_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q3_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_Q3_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q4_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_Q4_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_VAH1:
                    return ELTariff.DISPLAYID_CUMULATIVE_VAH1;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_IMPORT_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_EXPORT_VARH;
                // Eight time-of-use registers share the DISPLAYID_CUMULATIVE_TOU template, and
                // each case supplies its register number as argument {0}. For example,
                // DISPLAYID_CUMULATIVE_TOU3 calls string.Format(template, 3), so the text gets 3
                // in the {0} slot. string.Format throws FormatException when a placeholder has no
                // matching argument, so any placeholder above {0} in this template would fail.
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 1);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 2);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 3);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 4);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 5);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 6);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 7);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 8);
                // Only maximum demand number 1 has identifiers, yet the name is still built from
                // an indexed template with argument 1, as with the time-of-use registers. The
                // value and cumulative variants each use their own template.
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
                    return string.Format(ELTariff.DISPLAYID_MAXIMUM_DEMAND_VALUE, 1);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_1:
                    return string.Format(ELTariff.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND, 1);
                // The rising-demand registers follow the cumulative energy set, but in W, var and
                // VA rather than Wh, varh and VAh. Each returns its ELTariff constant directly,
                // with no formatting.
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_W:
                    return ELTariff.DISPLAYID_RISING_DEMAND_IMPORT_W;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_W:
                    return ELTariff.DISPLAYID_RISING_DEMAND_EXPORT_W;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q1_VAR:
                    return ELTariff.DISPLAYID_RISING_DEMAND_Q1_VAR;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q2_VAR:
                    return ELTariff.DISPLAYID_RISING_DEMAND_Q2_VAR;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q3_VAR:
                    return ELTariff.DISPLAYID_RISING_DEMAND_Q3_VAR;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q4_VAR:
                    return ELTariff.DISPLAYID_RISING_DEMAND_Q4_VAR;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_VA1:
                    return ELTariff.DISPLAYID_RISING_DEMAND_VA1;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_VAR:
                    return ELTariff.DISPLAYID_RISING_DEMAND_IMPORT_VAR;
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_VAR:
                    return ELTariff.DISPLAYID_RISING_DEMAND_EXPORT_VAR;
                // The instrumentation readings are all plain one-to-one mappings: system power,
                // RMS voltage and current, phase angle, power factor, line frequency, battery
                // voltage and temperature.
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_W:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_SYSTEM_W;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VAR:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_SYSTEM_VAR;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VA:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_SYSTEM_VA;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_VRMS:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_VRMS;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_IRMS:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_IRMS;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_PHASE_ANGLE:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_PHASE_ANGLE;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_POWER_FACTOR:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_SYSTEM_POWER_FACTOR;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_LINE_FREQUENCY:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_LINE_FREQUENCY;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_BATTERY_VOLTAGE:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_BATTERY_VOLTAGE;
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_TEMPERATURE:
                    return ELTariff.DISPLAYID_INSTRUMENTATION_SYSTEM_TEMPERATURE;
                // The event-log counters map one-to-one. For most of them, the enum member and the
                // ELTariff constant share the same name after the DISPLAYID_ prefix; the
                // over-three-minutes power failure entry below is the exception in this block.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_COUNT:
                    return ELTariff.DISPLAYID_LOG_BILLING_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_COUNT:
                    return ELTariff.DISPLAYID_LOG_PASSWORD_CHANGE_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_COUNT:
                    return ELTariff.DISPLAYID_LOG_POWER_FAILURE_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_COUNT:
                    return ELTariff.DISPLAYID_LOG_REVERSE_RUN_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_COUNT:
                    return ELTariff.DISPLAYID_LOG_METER_ERROR_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_COUNT:
                    return ELTariff.DISPLAYID_LOG_PROGRAMMING_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_COUNT:
                    return ELTariff.DISPLAYID_LOG_TAMPER_MAIN_COVER_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_COUNT:
                    return ELTariff.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_COUNT:
                    return ELTariff.DISPLAYID_LOG_TAMPER_MAGNETIC_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_COUNT:
                    return ELTariff.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_COUNT;
                // The enum member names the over-three-minutes condition, but the returned
                // constant is DISPLAYID_LOG_LONG_POWER_FAILURE_COUNT. Searching ELTariff for the
                // enum's name will not find the string this case uses.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_COUNT:
                    return ELTariff.DISPLAYID_LOG_LONG_POWER_FAILURE_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT:
                    return ELTariff.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT:
                    return ELTariff.DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_COUNT:
                    return ELTariff.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_COUNT;
                // These are identity and status values returned unchanged: firmware checksum,
                // serial number, active and deferred tariff checksums, in-service and power-down
                // times, and estimated battery life.
                case ENAMIDisplayDefaults.DISPLAYID_FIRMWARE_CHECKSUM:
                    return ELTariff.DISPLAYID_FIRMWARE_CHECKSUM;
                // The application firmware version identifier returns DISPLAYID_FIRMWARE_BUILD, a
                // constant whose name differs from the enum member. Changing the text shown for
                // this identifier means editing that constant.
                case ENAMIDisplayDefaults.DISPLAYID_APPLICATION_FW_VERSION: 
                    return ELTariff.DISPLAYID_FIRMWARE_BUILD;
                case ENAMIDisplayDefaults.DISPLAYID_SERIAL_NUMBER:
                    return ELTariff.DISPLAYID_SERIAL_NUMBER;
                case ENAMIDisplayDefaults.DISPLAYID_ACTIVE_TARIFF_CHECKSUM:
                    return ELTariff.DISPLAYID_ACTIVE_TARIFF_CHECKSUM;
                case ENAMIDisplayDefaults.DISPLAYID_DEFERRED_TARIFF_CHECKSUM:
                    return ELTariff.DISPLAYID_DEFERRED_TARIFF_CHECKSUM;
                case ENAMIDisplayDefaults.DISPLAYID_TOTAL_IN_SERVICE_TIME:
                    return ELTariff.DISPLAYID_TOTAL_IN_SERVICE_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_TOTAL_POWER_DOWN_TIME:
                    return ELTariff.DISPLAYID_TOTAL_POWER_DOWN_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_ESTIMATED_BATTERY_LIFE:
                    return ELTariff.DISPLAYID_ESTIMATED_BATTERY_LIFE;
                // The historic cumulative registers repeat the current cumulative set member for
                // member, each returning its DISPLAYID_HISTORIC_ constant.
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q1_VARH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_Q1_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q2_VARH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_Q2_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q3_VARH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_Q3_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q4_VARH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_Q4_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_VAH1:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_VAH1;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_VARH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_VARH:
                    return ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_VARH;
                // Historic time-of-use registers 1 to 8 fill DISPLAYID_HISTORIC_CUMULATIVE_TOU
                // with the register number, just as the current set does with its own template.
                // For instance, TOU8 passes 8 as {0}.
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 1);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 2);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 3);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 4);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 5);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 6);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 7);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 8);
                // Historic maximum demand again covers index 1 only, formatted through the
                // historic value and historic cumulative templates with argument 1.
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_VALUE, 1);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1:
                    return string.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND, 1);
                // The two voltage-monitor over- and under-voltage counters return their constants
                // unchanged.
                case ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT:
                    return ELTariff.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT:
                    return ELTariff.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT;
                // Meter type, CE firmware version and the WAN and HAN signal strengths are direct
                // lookups with no formatting.
                case ENAMIDisplayDefaults.DISPLAYID_METER_TYPE:
                    return ELTariff.DISPLAYID_METER_TYPE;
                case ENAMIDisplayDefaults.DISPLAYID_CE_FW_VERSION:
                    return ELTariff.DISPLAYID_CE_FW_VERSION;
                case ENAMIDisplayDefaults.DISPLAYID_WAN_SIGNAL_STRENGTH:
                    return ELTariff.DISPLAYID_WAN_SIGNAL_STRENGTH;
                case ENAMIDisplayDefaults.DISPLAYID_HAN_SIGNAL_STRENGTH:
                    return ELTariff.DISPLAYID_HAN_SIGNAL_STRENGTH;
                // The contactor log counters are split by suffix into five open cases, four arm
                // cases and three close cases. Each returns the ELTariff constant of the same
                // name.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_OPT_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_MOD_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_COUNT:
                    return ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_COUNT;
                // The daily registers form the third copy of the cumulative Wh, varh and VAh set,
                // returning DISPLAYID_DAILY_ constants.
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_VAH1:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_VAH1;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_VARH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_IMPORT_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_VARH:
                    return ELTariff.DISPLAYID_DAILY_CUMULATIVE_EXPORT_VARH;
                // Daily time-of-use names come from DISPLAYID_DAILY_CUMULATIVE_TOU, with the
                // register number 1 to 8 as the only argument.
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 1);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 2);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 3);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 4);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 5);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 6);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 7);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 8);
                // Daily maximum demand, like the current and historic forms, exists for index 1
                // only and passes 1 to its two templates.
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
                    return string.Format(ELTariff.DISPLAYID_DAILY_MAXIMUM_DEMAND_VALUE, 1);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1:
                    return string.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND, 1);
                // The system warning, non-fatal error, fatal error and segment test entries map
                // straight to their constants.
                case ENAMIDisplayDefaults.DISPLAYID_SYSTEM_WARNING:
                    return ELTariff.DISPLAYID_SYSTEM_WARNING;
                case ENAMIDisplayDefaults.DISPLAYID_SYSTEM_NON_FATAL_ERROR:
                    return ELTariff.DISPLAYID_SYSTEM_NON_FATAL_ERROR;
                case ENAMIDisplayDefaults.DISPLAYID_SYSTEM_FATAL_ERROR:
                    return ELTariff.DISPLAYID_SYSTEM_FATAL_ERROR;
                case ENAMIDisplayDefaults.DISPLAYID_SEGMENT_TEST:
                    return ELTariff.DISPLAYID_SEGMENT_TEST;
                // Twelve external register IDs share DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, which
                // receives two arguments: the set number as {0} and the register number as {1}.
                // Sets run from 1 to 3 and registers from 1 to 4. For example,
                // SET_2_EXTERNAL_REGISTER_3_ID passes (2, 3), so 2 fills the {0} slot and 3 fills
                // the {1} slot. Swapping the two arguments would swap those numbers in the
                // resulting name.
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 1);
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 2);
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 3);
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 4);
                // Set 2 repeats the pattern of set 1 with 2 as the first argument and registers 1
                // to 4 as the second.
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 1);
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 2);
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 3);
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 4);
                // Set 3 completes the grid with 3 as the first argument. No set number above 3 has
                // a case, so any such identifier reaches the default branch.
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 1);
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 2);
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 3);
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4_ID:
                    return string.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 4);
                // UI message 1 is named with DISPLAYID_MODEM_REINITIALISATION. This case's enum
                // member and constant share no wording, so the two must be read together when
                // tracing the text shown for this message.
                case ENAMIDisplayDefaults.DISPLAYID_UI_MESSAGE_1:
                    return ELTariff.DISPLAYID_MODEM_REINITIALISATION;
                // Every identifier not listed above ends here, whether it is a defined enum member
                // without a case or a numeric value cast to the enum type.
                default:
                    // The message comes from the UnknownDisplay template with the identifier as
                    // argument {0}. string.Format renders a defined enum member by its name and an
                    // undefined value by its number, so the exception text shows which identifier
                    // had no case. For example, a raw 999 cast to the enum appears as 999.
                    throw new EXInvalidAMIDisplayIdentifier(string.Format(ELTariff.UnknownDisplay, pDisplayID));
            }
        }
        #endregion         
    }
}
