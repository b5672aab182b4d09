/*
 * Builds, on each request, the list of meter display items that a caller can choose from for one
 * numbered group. Each item pairs a display id from ENAMIDisplayDefaults with a format from
 * ENAMIDisplayFormats and is handed out through its AsSelection view.
 * GetAMIDisplayFormatSelections is the only member here and keeps no state between calls: it fills
 * a new list each time, so one caller's result is never shared with or changed by another call.
 * The group number picks one of thirteen fixed lists, numbered 0 to 12, and any other number
 * yields an empty list. The channel argument matters only for group 0, where channel 2 appends one
 * extra ASCII message item.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    partial class ECTariffManager : IETariffManager
    {
        #region IETariffManager Members


        /// <summary>
        /// Returns the selectable display items for group pSelection, in a fixed order set by the
        /// sequence of Add calls below. Because pSelection is a byte it ranges from 0 to 255, but
        /// only 0 to 12 have a case. For example, pSelection 5 gives six items, and pSelection 13
        /// or 200 gives a list with Count 0 rather than an exception. pChannel is read in one place
        /// only, the test in group 0, so for groups 1 to 12 any channel value gives the same
        /// result.
        /// </summary>
        public List<IESelection<ESAMIDisplay>> GetAMIDisplayFormatSelections(byte pSelection, byte pChannel)
        {
            // A new list is made on every call and is the only object returned, so the caller owns
            // it. The caller may sort, filter or append to it without affecting what later calls
            // return.
            List<IESelection<ESAMIDisplay>> selections = new List<IESelection<ESAMIDisplay>>();

            // There is no default branch. A group number outside 0 to 12 skips every case and
            // reaches the return with the list still empty, so callers must treat an empty list as
            // the answer for an unknown group.
            switch (pSelection)
            {
                // Group 0 holds 31 fixed items, or 32 when pChannel is 2. In order they are two
                // current-time items, nine cumulative registers, nine rising-demand registers,
                // eight TOU cumulative registers, two signal-strength items and the segment test.
                // The channel-dependent item, when present, comes last.
                case 0:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CURRENT_TIME, ENAMIDisplayFormats.FORMAT_CURRENT_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CURRENT_TIME, ENAMIDisplayFormats.FORMAT_CURRENT_DATE).AsSelection);
                    // Nine cumulative quantities follow, all sharing FORMAT_CUMULATIVE, in the
                    // order IMPORT_WH, EXPORT_WH, Q1 to Q4 VARH, VAH1, IMPORT_VARH, EXPORT_VARH.
                    // The same nine suffixes appear in this same order in the rising-demand block
                    // below and, with HISTORIC_ and DAILY_ prefixes, at the start of groups 8 and
                    // 9. Keep the orders aligned when adding or removing one.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    // The nine rising-demand entries mirror the cumulative block above, quantity
                    // for quantity and in the same order, but use FORMAT_RISING_DEMAND. These
                    // occupy indices 11 to 19 of the group 0 list. Unlike the cumulative and TOU
                    // blocks, they have no counterpart in groups 8 and 9.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_W, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_W, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q1_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q2_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q3_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q4_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_VA1, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND).AsSelection);
                    // Eight TOU cumulative registers, numbered 1 to 8, occupy indices 20 to 27 and
                    // all use FORMAT_CUMULATIVE. Groups 8 and 9 repeat this run of eight, with
                    // HISTORIC_ and DAILY_ prefixes, directly after their own nine cumulative
                    // entries.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    // The WAN and HAN signal-strength items share FORMAT_SIGNAL_STRENGTH and sit
                    // at indices 28 and 29, ahead of the segment test.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_WAN_SIGNAL_STRENGTH, ENAMIDisplayFormats.FORMAT_SIGNAL_STRENGTH).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HAN_SIGNAL_STRENGTH, ENAMIDisplayFormats.FORMAT_SIGNAL_STRENGTH).AsSelection);
                    // The segment test at index 30 is the last item that group 0 always contains,
                    // whatever the channel.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SEGMENT_TEST, ENAMIDisplayFormats.FORMAT_SEGMENT_TEST).AsSelection);
                    // This is the only use of pChannel in the method. Channel 2 appends
                    // DISPLAYID_UI_MESSAGE_1 in ASCII format at index 31, giving 32 items; any
                    // other channel leaves 31. Because the item is added last, indices 0 to 30 are
                    // the same for every channel, and code that works by position can rely on
                    // that.
                    if (pChannel == 2)
                        selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_UI_MESSAGE_1, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    break;
                // Group 1 holds eight items in two blocks of four, one for maximum demand 1 and
                // one for maximum demand 2. Each block lists the value, then the date and the time
                // of its timestamp, then the cumulative maximum demand. Groups 8 and 9 end with
                // the same eight-item layout under HISTORIC_ and DAILY_ ids.
                case 1:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    // The timestamp id is listed twice, first with FORMAT_MD_DATE and then with
                    // FORMAT_MD_TIME, so date and time appear as separate items that share one id.
                    // The value at index 0 and the cumulative figure at index 3 both use
                    // FORMAT_DEMAND.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    // Indices 4 to 7 repeat the same value, date, time and cumulative layout for
                    // maximum demand 2. The first and second blocks therefore differ only in their
                    // ids.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_2, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    break;
                // Group 2 holds ten instrumentation items. The system W, VAR and VA items at
                // indices 0 to 2 share FORMAT_POWERS. Each of the remaining seven has a format of
                // its own, so changing one of those formats affects only that single item.
                case 2:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_W, ENAMIDisplayFormats.FORMAT_POWERS).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VAR, ENAMIDisplayFormats.FORMAT_POWERS).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VA, ENAMIDisplayFormats.FORMAT_POWERS).AsSelection);
                    // The voltage, current, phase angle, power factor, line frequency, battery
                    // voltage and temperature readings each use a distinct format constant.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_VRMS, ENAMIDisplayFormats.FORMAT_VOLTS).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_IRMS, ENAMIDisplayFormats.FORMAT_CURRENT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_PHASE_ANGLE, ENAMIDisplayFormats.FORMAT_PHASE_ANGLE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_POWER_FACTOR, ENAMIDisplayFormats.FORMAT_POWER_FACTOR).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_LINE_FREQUENCY, ENAMIDisplayFormats.FORMAT_FREQUENCY).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_BATTERY_VOLTAGE, ENAMIDisplayFormats.FORMAT_BATTERY_VOLTAGE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_TEMPERATURE, ENAMIDisplayFormats.FORMAT_SYSTEM_TEMPERATURE).AsSelection);
                    break;
                // Group 3 holds 27 items. The first 14 are event counts using FORMAT_COUNT, in the
                // order billing, password change, power failure, power failure over 3 minutes,
                // reverse run, meter error, programming, three tamper kinds, firmware download,
                // optical and module comms sessions, and low battery voltage. Group 4 lists the
                // timestamps for these same events in the same order. After the counts come 13
                // status and identity items.
                case 3:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    // The count at index k of group 3 lines up with the date at index 2k and the
                    // time at index 2k+1 in group 4. For example, the reverse-run count here is
                    // index 4, and its date and time are indices 8 and 9 of group 4.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    // The total in-service time uses FORMAT_IN_SERVICE_HOURS. The total power-down
                    // time and estimated battery life that follow share FORMAT_HOURS, so a change
                    // to FORMAT_HOURS affects both of those but not this one.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_TOTAL_IN_SERVICE_TIME, ENAMIDisplayFormats.FORMAT_IN_SERVICE_HOURS).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_TOTAL_POWER_DOWN_TIME, ENAMIDisplayFormats.FORMAT_HOURS).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_ESTIMATED_BATTERY_LIFE, ENAMIDisplayFormats.FORMAT_HOURS).AsSelection);
                    // FORMAT_ASCII is used here for the meter type and again at index 23 for the
                    // serial number. FORMAT_CHECKSUM is shared by the firmware checksum and by the
                    // active and deferred tariff checksums. FORMAT_FW_VERSION covers both the
                    // application and CE firmware versions.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_METER_TYPE, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_FIRMWARE_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_APPLICATION_FW_VERSION, ENAMIDisplayFormats.FORMAT_FW_VERSION).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_CE_FW_VERSION, ENAMIDisplayFormats.FORMAT_FW_VERSION).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SERIAL_NUMBER, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_ACTIVE_TARIFF_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DEFERRED_TARIFF_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM).AsSelection);
                    // The last three items of group 3, at indices 24 to 26, are the warning,
                    // non-fatal error and fatal error, all sharing FORMAT_ERROR.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_WARNING, ENAMIDisplayFormats.FORMAT_ERROR).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_NON_FATAL_ERROR, ENAMIDisplayFormats.FORMAT_ERROR).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_FATAL_ERROR, ENAMIDisplayFormats.FORMAT_ERROR).AsSelection);
                    break;
                // Group 4 holds 28 items in 14 date-then-time pairs, each pair sharing one
                // timestamp id. The pairs follow the event order of the group 3 counts, so
                // positions stay computable: the event at count index k has its date at 2k and its
                // time at 2k+1. For example, the programming count at index 6 maps to indices 12
                // and 13 here.
                case 4:
                    // Only the billing pair uses FORMAT_BILLING_DATE and FORMAT_BILLING_TIME. The
                    // other thirteen pairs in this group use FORMAT_LOG_DATE and FORMAT_LOG_TIME.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_BILLING_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_BILLING_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    // For the power failure and the tamper events, the timestamp id is the START
                    // timestamp of the event. Other events, such as reverse run and meter error,
                    // use a plain timestamp id.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    break;
                // Group 5 holds six items, three for over-voltage and three for under-voltage.
                // Each set lists a count in FORMAT_COUNT followed by the date and time of one
                // START timestamp id. Over-voltage fills indices 0 to 2 and under-voltage fills 3
                // to 5.
                case 5:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    break;
                // Group 6 holds twelve contactor counts, all in FORMAT_COUNT. The order is five
                // OPEN reasons (OPT, MOD, LOADMON_LOW, LOADMON_HIGH, DISCONNECT), four ARM reasons
                // (OPT, MOD, LOADMON, DISCONNECT) and three CLOSE reasons (OPT, MOD, BUT). Group 7
                // lists timestamps in exactly this order.
                case 6:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT).AsSelection);
                    break;
                // Group 7 holds 24 items in twelve date-then-time pairs, matching the group 6
                // counts one to one. The count at index k in group 6 has its date at 2k and its
                // time at 2k+1 here. For example, ARM_OPT is count index 5, so its date and time
                // are indices 10 and 11.
                case 7:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    // The ARM pairs run from index 10 to 17 and the CLOSE pairs from 18 to 23. The
                    // OPEN pairs come before them at indices 0 to 9.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME).AsSelection);
                    break;
                // Group 8 holds 25 items. The first seventeen are HISTORIC_ versions of the nine
                // cumulative quantities and eight TOU registers from group 0, in the same order.
                // The last eight are HISTORIC_ versions of the two maximum-demand blocks from
                // group 1. Group 0's current-time, rising-demand, signal and segment-test items
                // have no historic counterpart.
                case 8:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    // The HISTORIC_ TOU registers 1 to 8 occupy indices 9 to 16, directly after
                    // the nine historic cumulative quantities at 0 to 8.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    // The historic maximum-demand blocks start at index 17. Each block keeps group
                    // 1's order of value, timestamp date, timestamp time and cumulative maximum
                    // demand, with the same four formats.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_2, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    break;
                // Group 9 repeats group 8's 25-item layout with DAILY_ ids in place of HISTORIC_
                // ones. The entry at any index here has the same suffix and the same format as the
                // entry at that index in group 8.
                case 9:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    // Daily maximum demand 1 occupies indices 17 to 20 and daily maximum demand 2
                    // occupies 21 to 24. This matches the positions of the historic blocks in
                    // group 8.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_2, ENAMIDisplayFormats.FORMAT_DEMAND).AsSelection);
                    break;
                // Group 10 covers external register set 1: four registers, each contributing four
                // items. For register r, from 1 to 4, the value in FORMAT_CUMULATIVE is at index
                // 4(r-1), its date and time at the next two indices, and a separate _ID entry in
                // FORMAT_ASCII at the fourth. For example, register 3 occupies indices 8 to 11.
                case 10:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    // The date and time reuse the same id as the register value, so three items
                    // share one id. Only the fourth item of each register, the _ID, has an id of
                    // its own.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    break;
                // Group 11 repeats group 10's sixteen-item layout for external register set 2. A
                // register's entries sit at the same indices here as in set 1; only the SET_2 ids
                // differ.
                case 11:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    // Register 3 of set 2 fills indices 8 to 11, in the same value, date, time and
                    // _ID order used by every register in groups 10 to 12.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    break;
                // Group 12 repeats the same sixteen-item layout for external register set 3. It is
                // the highest group number with a case, so any pSelection above 12 returns an
                // empty list.
                case 12:
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    // Register 4 of set 3 occupies indices 12 to 15, the last four items of the
                    // group.
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME).AsSelection);
                    selections.Add(new ESAMIDisplay(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII).AsSelection);
                    break;
            }
            // The list returned is the local list created at the top of the method and is never
            // null. Its Count by group is 31 or 32 for group 0, then 8, 10, 27, 28, 6, 12, 24, 25
            // and 25 for groups 1 to 9, 16 each for groups 10 to 12, and 0 for any other group.
            return selections;
        }

        #endregion
    }
}
