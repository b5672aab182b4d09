/*
 * Turns a value of ENAMIDisplayDefaults into the name string for that display, using one switch
 * inside the partial EGTariff class. Most cases return a fixed string constant from ELTariff
 * unchanged. Numbered families share one ELTariff format string per family and pass their number
 * to String.Format, so one constant serves several displays. These families are the TOU registers,
 * the maximum demand pairs and the external register grid. A value the switch does not list ends
 * in an EXInvalidAMIDisplayIdentifier. The method keeps no state, so calls may come in any order
 * and from any caller inside the class.
 */
using System;


namespace TELLERA.PMU
{
    public static partial class EGTariff
    {
        #region Private Methods

        /// <summary>
        /// Gets the name for the display.
        /// </summary>
        private static string Name(this ENAMIDisplayDefaults pDisplayID)
        {
            // Name is a private extension method, so it can be written pDisplayID.Name(), but only
            // from code inside EGTariff, which includes this and any other partial declarations of
            // the class. The result depends only on the argument and on the ELTariff members it
            // reads. C# does not require a switch over an enum to cover every member. A member
            // added to ENAMIDisplayDefaults without a case here therefore compiles, and then
            // throws from the default branch at run time.
            switch (pDisplayID)
            {
                // The current cumulative registers come first. Each returns its ELTariff constant
                // as it stands, with no call to String.Format, so any braces inside these
                // constants reach the caller literally instead of being treated as placeholders.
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
                // VAH1 keeps the same spelling on both sides. Like its neighbours, it is returned
                // directly rather than formatted with a number, even though its name ends in a
                // digit.
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_VAH1:
                    return ELTariff.DISPLAYID_CUMULATIVE_VAH1;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_IMPORT_VARH;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_VARH:
                    return ELTariff.DISPLAYID_CUMULATIVE_EXPORT_VARH;
                // The eight TOU cases share one format string, ELTariff.DISPLAYID_CUMULATIVE_TOU,
                // and differ only in the integer passed to String.Format. For example,
                // DISPLAYID_CUMULATIVE_TOU3 formats that string with 3. String.Format throws
                // FormatException if the format string is malformed or refers to an argument index
                // above 0. So this constant must stay usable with exactly one argument.
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 1);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 2);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 3);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 4);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 5);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 6);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 7);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_TOU, 8);
                // Maximum demand has two numbered sets, and each set gets two displays. One is a
                // value display built from DISPLAYID_MAXIMUM_DEMAND_VALUE, the other a cumulative
                // display built from DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND. The cases alternate
                // value, cumulative, value, cumulative, passing 1 for the first pair and 2 for the
                // second. The number passed must match the set named in the enum member. A copied
                // case left with the wrong digit would silently give set 2 the name of set 1.
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
                    return String.Format(ELTariff.DISPLAYID_MAXIMUM_DEMAND_VALUE, 1);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_1:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND, 1);
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_VALUE:
                    return String.Format(ELTariff.DISPLAYID_MAXIMUM_DEMAND_VALUE, 2);
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_2:
                    return String.Format(ELTariff.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND, 2);
                // The rising demand cases follow the same member list as the cumulative block:
                // import, export, Q1 to Q4, VA1, then import and export var. Each maps to its own
                // fixed constant with no number formatting.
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
                // The instrumentation cases, from system W through system temperature, each map to
                // one fixed constant. No reading or other argument enters the switch, so the
                // returned string is always the same text for a given member, never a measured
                // value.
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
                // The log count cases each return a separate constant. Most keep the enum member
                // name unchanged on the ELTariff side, which makes a text search from one to the
                // other work for them.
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
                // Here the enum and constant names differ:
                // DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_COUNT returns
                // ELTariff.DISPLAYID_LOG_LONG_POWER_FAILURE_COUNT. A search for a constant named
                // after the enum member will not find this one. Renaming either side means
                // checking this line.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_COUNT:
                    return ELTariff.DISPLAYID_LOG_LONG_POWER_FAILURE_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT:
                    return ELTariff.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT:
                    return ELTariff.DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_COUNT:
                    return ELTariff.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_COUNT;
                // The firmware checksum and serial number cases are plain one-to-one lookups with
                // matching names.
                case ENAMIDisplayDefaults.DISPLAYID_FIRMWARE_CHECKSUM:
                    return ELTariff.DISPLAYID_FIRMWARE_CHECKSUM;
                // DISPLAYID_APPLICATION_FW_VERSION takes its name from
                // ELTariff.DISPLAYID_FIRMWARE_BUILD, another pairing whose names do not match word
                // for word.
                case ENAMIDisplayDefaults.DISPLAYID_APPLICATION_FW_VERSION:
                    return ELTariff.DISPLAYID_FIRMWARE_BUILD;
                case ENAMIDisplayDefaults.DISPLAYID_SERIAL_NUMBER:
                    return ELTariff.DISPLAYID_SERIAL_NUMBER;
                // The active and deferred tariff checksums use two separate constants, so the two
                // displays can carry different names.
                case ENAMIDisplayDefaults.DISPLAYID_ACTIVE_TARIFF_CHECKSUM:
                    return ELTariff.DISPLAYID_ACTIVE_TARIFF_CHECKSUM;
                case ENAMIDisplayDefaults.DISPLAYID_DEFERRED_TARIFF_CHECKSUM:
                    return ELTariff.DISPLAYID_DEFERRED_TARIFF_CHECKSUM;
                // The in-service time, power-down time and estimated battery life cases are direct
                // lookups with no formatting.
                case ENAMIDisplayDefaults.DISPLAYID_TOTAL_IN_SERVICE_TIME:
                    return ELTariff.DISPLAYID_TOTAL_IN_SERVICE_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_TOTAL_POWER_DOWN_TIME:
                    return ELTariff.DISPLAYID_TOTAL_POWER_DOWN_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_ESTIMATED_BATTERY_LIFE:
                    return ELTariff.DISPLAYID_ESTIMATED_BATTERY_LIFE;
                // The historic block repeats the current cumulative block case for case, but reads
                // the DISPLAYID_HISTORIC_ constants. A change to a current cumulative name
                // therefore does not carry over here, and each block has to be edited on its own.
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
                // The historic TOU cases work like the current ones but format
                // ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU. For example,
                // DISPLAYID_HISTORIC_CUMULATIVE_TOU8 passes 8. The same one-argument limit on the
                // format string applies.
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 1);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 2);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 3);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 4);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 5);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 6);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 7);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_TOU, 8);
                // The historic maximum demand cases keep the same value, cumulative, value,
                // cumulative order with 1, 1, 2, 2 as the numbers. They use the HISTORIC format
                // strings, so both those constants must also accept a single argument.
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_VALUE, 1);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND, 1);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_VALUE:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_VALUE, 2);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_2:
                    return String.Format(ELTariff.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND, 2);
                // The daily block is a third copy of the cumulative list, reading the
                // DISPLAYID_DAILY_ constants. It needs the same case-by-case upkeep as the current
                // and historic blocks.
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
                // The daily TOU cases pass 1 to 8 into ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU.
                // For example, DISPLAYID_DAILY_CUMULATIVE_TOU5 formats it with 5.
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 1);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 2);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 3);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 4);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 5);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 6);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 7);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_TOU, 8);
                // The daily maximum demand cases use the DAILY format strings with the usual 1, 1,
                // 2, 2 numbering, matching the set digit in each enum member name.
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
                    return String.Format(ELTariff.DISPLAYID_DAILY_MAXIMUM_DEMAND_VALUE, 1);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND, 1);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_VALUE:
                    return String.Format(ELTariff.DISPLAYID_DAILY_MAXIMUM_DEMAND_VALUE, 2);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_2:
                    return String.Format(ELTariff.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND, 2);
                // The warning, non-fatal error, fatal error and segment test cases are direct
                // lookups with identical names on both sides.
                case ENAMIDisplayDefaults.DISPLAYID_SYSTEM_WARNING:
                    return ELTariff.DISPLAYID_SYSTEM_WARNING;
                case ENAMIDisplayDefaults.DISPLAYID_SYSTEM_NON_FATAL_ERROR:
                    return ELTariff.DISPLAYID_SYSTEM_NON_FATAL_ERROR;
                case ENAMIDisplayDefaults.DISPLAYID_SYSTEM_FATAL_ERROR:
                    return ELTariff.DISPLAYID_SYSTEM_FATAL_ERROR;
                case ENAMIDisplayDefaults.DISPLAYID_SEGMENT_TEST:
                    return ELTariff.DISPLAYID_SEGMENT_TEST;
                // The VMONITOR ESB over- and under-voltage counts each map to their own constant.
                // The names are carried across unchanged.
                case ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT:
                    return ELTariff.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT;
                case ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT:
                    return ELTariff.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT;
                // The meter type, CE firmware version and WAN and HAN signal strength cases return
                // fixed constants. As elsewhere, this is the display's name text, not the reading
                // itself.
                case ENAMIDisplayDefaults.DISPLAYID_METER_TYPE:
                    return ELTariff.DISPLAYID_METER_TYPE;
                case ENAMIDisplayDefaults.DISPLAYID_CE_FW_VERSION:
                    return ELTariff.DISPLAYID_CE_FW_VERSION;
                case ENAMIDisplayDefaults.DISPLAYID_WAN_SIGNAL_STRENGTH:
                    return ELTariff.DISPLAYID_WAN_SIGNAL_STRENGTH;
                case ENAMIDisplayDefaults.DISPLAYID_HAN_SIGNAL_STRENGTH:
                    return ELTariff.DISPLAYID_HAN_SIGNAL_STRENGTH;
                // The contactor log counts come in open, arm and close groups. Open lists five
                // sources, arm four and close three, and each case has its own constant. The
                // suffixes such as OPT, MOD and BUT are kept the same from enum member to
                // constant.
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
                // The external register IDs form a grid of three sets by four registers, all built
                // from one format string, DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID. Argument 0 is
                // always the set number and argument 1 the register number. For example,
                // DISPLAYID_SET_2_EXTERNAL_REGISTER_3_ID passes 2 then 3. This is the only format
                // string here given two arguments, so it may refer to indexes 0 and 1 without
                // throwing.
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 1);
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 2);
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 3);
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 1, 4);
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 1);
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 2);
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 3);
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 2, 4);
                // The set 3 cases close the grid, with registers 1 to 4 passed as the second
                // argument after the fixed set number 3.
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 1);
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 2);
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 3);
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4_ID:
                    return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_ID, 3, 4);
                // DISPLAYID_UI_MESSAGE_1 returns ELTariff.DISPLAYID_MODEM_REINITIALISATION, so the
                // name shown for this member comes from a constant that does not share its name.
                case ENAMIDisplayDefaults.DISPLAYID_UI_MESSAGE_1:
                    return ELTariff.DISPLAYID_MODEM_REINITIALISATION;
                default:
                    // Every value not matched above lands here, including a number cast to the
                    // enum that has no case. The exception message is ELTariff.UnknownDisplay
                    // formatted with the value. The value is passed as an object, so String.Format
                    // writes the enum member name when one matches and the underlying number
                    // otherwise. For example, a cast of 9999 with no matching member appears as
                    // 9999. Callers must pass only listed values or catch
                    // EXInvalidAMIDisplayIdentifier.
                    throw new EXInvalidAMIDisplayIdentifier(String.Format(ELTariff.UnknownDisplay, pDisplayID));
            }
        }

        #endregion
    }
}
