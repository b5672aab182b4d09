/*
 * Maps meter display IDs and tariff script actions to display strings held as constants on
 * ELTariff, and edits week profiles and the list of seasons that assigns week profiles to dates.
 * The display-ID Name overload uses the format to choose between the date and time string of a
 * timestamp display, and fills set, register or demand numbers into shared format strings; any ID
 * it does not list falls through to a one-argument Name overload. SetDayType writes one weekday's
 * day type into a week profile. SetWeekProfileForDate and SetWeekProfileForMonth change the season
 * list in place, sort it and look up the active week through GetActiveSeasonProfileForDate and
 * GetActiveWeekForDate before inserting seasons with AddNewSeason.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU
{
    public static partial class EGTariff
    {	
        /// <summary>
        /// Each listed timestamp ID picks its date or time string from the format, and each group
        /// checks a different date flag: maximum demand checks FORMAT_MD_DATE, current time checks
        /// FORMAT_CURRENT_DATE, billing checks FORMAT_BILLING_DATE and the event logs check
        /// FORMAT_LOG_DATE. Any other format value gives the time string. For example,
        /// DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP with FORMAT_MD_DATE returns the TIME string,
        /// because that case only tests FORMAT_LOG_DATE.
        /// </summary>
        public static string Name(this ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat)
        {
            switch (pDisplayID)
            {
                // Both maximum demand IDs share one date string and one time string, and
                // String.Format puts the demand number 1 or 2 into the first placeholder.
                // DISPLAYID_MAXIMUM_DEMAND_2_TIMESTAMP with FORMAT_MD_DATE becomes
                // String.Format(DISPLAYID_MAXIMUM_DEMAND_DATE, 2).
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP: return String.Format(pFormat == ENAMIDisplayFormats.FORMAT_MD_DATE ? ELTariff.DISPLAYID_MAXIMUM_DEMAND_DATE : ELTariff.DISPLAYID_MAXIMUM_DEMAND_TIME, 1);
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_TIMESTAMP: return String.Format(pFormat == ENAMIDisplayFormats.FORMAT_MD_DATE ? ELTariff.DISPLAYID_MAXIMUM_DEMAND_DATE : ELTariff.DISPLAYID_MAXIMUM_DEMAND_TIME, 2);

                // The current time display switches to the date string only for
                // FORMAT_CURRENT_DATE. FORMAT_LOG_DATE or FORMAT_MD_DATE would still give the time
                // string here.
                case ENAMIDisplayDefaults.DISPLAYID_CURRENT_TIME: return pFormat == ENAMIDisplayFormats.FORMAT_CURRENT_DATE ? ELTariff.DISPLAYID_CURRENT_DATE : ELTariff.DISPLAYID_CURRENT_TIME;

                // The billing log has its own date flag, FORMAT_BILLING_DATE, unlike the other log
                // entries below, which all test FORMAT_LOG_DATE.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_BILLING_DATE ? ELTariff.DISPLAYID_LOG_BILLING_DATE : ELTariff.DISPLAYID_LOG_BILLING_TIME;
                // From here the log events map one to one onto a DATE and TIME constant pair, and
                // only FORMAT_LOG_DATE selects the date constant.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_PASSWORD_CHANGE_DATE : ELTariff.DISPLAYID_LOG_PASSWORD_CHANGE_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_POWER_FAILURE_START_DATE : ELTariff.DISPLAYID_LOG_POWER_FAILURE_START_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_REVERSE_RUN_DATE : ELTariff.DISPLAYID_LOG_REVERSE_RUN_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_METER_ERROR_DATE : ELTariff.DISPLAYID_LOG_METER_ERROR_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_PROGRAMMING_DATE : ELTariff.DISPLAYID_LOG_PROGRAMMING_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_DATE : ELTariff.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_DATE : ELTariff.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_TAMPER_MAGNETIC_START_DATE : ELTariff.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_DATE : ELTariff.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIME;
                // The enum name and the ELTariff constant names differ for this entry, so the
                // pairing depends on this case alone and not on matching names.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_LONG_POWER_FAILURE_START_DATE : ELTariff.DISPLAYID_LOG_LONG_POWER_FAILURE_START_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_DATE : ELTariff.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_DATE : ELTariff.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_DATE : ELTariff.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIME;

                // Historic maximum demand works like the live maximum demand cases: FORMAT_MD_DATE
                // picks the date string, and the demand number 1 or 2 is formatted into it.
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP: return String.Format(pFormat == ENAMIDisplayFormats.FORMAT_MD_DATE ? ELTariff.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_DATE : ELTariff.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_TIME, 1);
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_TIMESTAMP: return String.Format(pFormat == ENAMIDisplayFormats.FORMAT_MD_DATE ? ELTariff.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_DATE : ELTariff.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_TIME, 2);

                // Daily maximum demand follows the same pattern with its own pair of format
                // strings, again numbered 1 and 2.
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP: return String.Format(pFormat == ENAMIDisplayFormats.FORMAT_MD_DATE ? ELTariff.DISPLAYID_DAILY_MAXIMUM_DEMAND_DATE : ELTariff.DISPLAYID_DAILY_MAXIMUM_DEMAND_TIME, 1);
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_TIMESTAMP: return String.Format(pFormat == ENAMIDisplayFormats.FORMAT_MD_DATE ? ELTariff.DISPLAYID_DAILY_MAXIMUM_DEMAND_DATE : ELTariff.DISPLAYID_DAILY_MAXIMUM_DEMAND_TIME, 2);

                // The voltage monitor IDs and the constants they return carry different names, so
                // the link between them exists only in these two cases. FORMAT_LOG_DATE selects
                // the date variant.
                case ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_VMONITOR_BRIRERA_OVER_VOLTAGE_START_TIMESTAMP_DATE : ELTariff.DISPLAYID_VMONITOR_BRIRERA_OVER_VOLTAGE_START_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_VMONITOR_BRIRERA_UNDER_VOLTAGE_START_TIMESTAMP_DATE : ELTariff.DISPLAYID_VMONITOR_BRIRERA_UNDER_VOLTAGE_START_TIMESTAMP_TIME;

                // Contactor open events come in five sources, each with its own date and time
                // constants, and all of them are chosen by FORMAT_LOG_DATE.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP_TIME;

                // Contactor arm events follow the same date-or-time rule for their four sources.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP_TIME;

                // Contactor close events follow the same rule for their three sources.
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP_TIME;
                case ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP: return pFormat == ENAMIDisplayFormats.FORMAT_LOG_DATE ? ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP_DATE : ELTariff.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP_TIME;

                // External registers have three possible strings instead of two: FORMAT_CUMULATIVE
                // gives the value string, FORMAT_EXT_REG_DATE gives the date string, and any other
                // format gives the time string. The set number is passed first and the register
                // number second. For example, DISPLAYID_SET_2_EXTERNAL_REGISTER_3 with
                // FORMAT_CUMULATIVE returns
                // String.Format(DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 2, 3).
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 1, 1); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 1, 1); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 1, 1); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 1, 2); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 1, 2); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 1, 2); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 1, 3); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 1, 3); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 1, 3); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 1, 4); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 1, 4); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 1, 4); }

                // Set 2 uses the same three-way choice, with set argument 2 and register arguments
                // 1 to 4.
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 2, 1); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 2, 1); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 2, 1); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 2, 2); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 2, 2); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 2, 2); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 2, 3); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 2, 3); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 2, 3); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 2, 4); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 2, 4); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 2, 4); }

                // Set 3 uses the same three-way choice, with set argument 3 and register arguments
                // 1 to 4.
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 3, 1); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 3, 1); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 3, 1); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 3, 2); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 3, 2); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 3, 2); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 3, 3); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 3, 3); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 3, 3); }
                case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4: switch (pFormat) { case ENAMIDisplayFormats.FORMAT_CUMULATIVE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_VALUE, 3, 4); case ENAMIDisplayFormats.FORMAT_EXT_REG_DATE: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_DATE, 3, 4); default: return String.Format(ELTariff.DISPLAYID_SET_X_EXTERNAL_REGISTER_Y_TIME, 3, 4); }
            }

            // An ID that no case lists ignores pFormat entirely and takes its name from the
            // one-argument Name overload. A new timestamp ID needs a case above, or it will never
            // show a date variant.
            return pDisplayID.Name();
        }

        /// <summary>
        /// Turns a script action into a display string. The commodity type only matters for
        /// ImportActive, where Gas gives Import_kWh_Gas and every other commodity gives the active
        /// energy import string.
        /// </summary>
        public static string Name(this ENScriptActions pAction, ENCommodityType pCommodityType)
        {
            switch (pAction)
            {            
                case ENScriptActions.ImportActive: return (pCommodityType == ENCommodityType.Gas) ? ELTariff.Import_kWh_Gas : ELTariff.ScriptAction_RegisterActivationActiveEnergyImport;
                case ENScriptActions.ExportActive: return ELTariff.ScriptAction_RegisterActivationActiveEnergyExport;
                case ENScriptActions.ImportReactive: return ELTariff.ScriptAction_RegisterActivationReactiveEnergyImport;
                case ENScriptActions.ExportReactive: return ELTariff.ScriptAction_RegisterActivationReactiveEnergyExport;
                case ENScriptActions.ImportApparent: return ELTariff.ScriptAction_RegisterActivationApparentEnergyImport;
                case ENScriptActions.ExportApparent: return ELTariff.ScriptAction_RegisterActivationApparentEnergyExport;
                case ENScriptActions.MaximumDemand: return ELTariff.ScriptAction_RegisterActivationMaxiumumDemand;
                case ENScriptActions.AuxRelay: return ELTariff.ScriptAction_OutputControl;
                case ENScriptActions.Limiter1: return ELTariff.ScriptAction_Limiter1;
                case ENScriptActions.Limiter2: return ELTariff.ScriptAction_Limiter2;
                case ENScriptActions.Limiter3: return ELTariff.ScriptAction_Limiter3;
                case ENScriptActions.Limiter4: return ELTariff.ScriptAction_Limiter4;
                case ENScriptActions.Limiter5: return ELTariff.ScriptAction_Limiter5;
                case ENScriptActions.Limiter6: return ELTariff.ScriptAction_Limiter6;

                // Any action without a case, including values cast from integers that the enum
                // does not define, gives UnknownScriptAction instead of throwing.
                default: return ELTariff.UnknownScriptAction;
            }        
        }
        #region Week Tables

        /// <summary>
        /// Writes pValue as a byte into the property for the given weekday. A null profile returns
        /// without doing anything. Convert.ToByte throws OverflowException for numbers outside 0 to
        /// 255, and it turns a null pValue into 0.
        /// </summary>
        public static void SetDayType(this IEWeekProfile pWeekProfile, DayOfWeek pDayOfWeek, object pValue)
        {
            if (pWeekProfile == null) return;

            // All seven DayOfWeek members have a case, so only a DayOfWeek value cast from an
            // out-of-range integer leaves the profile unchanged.
            switch (pDayOfWeek)
            {
                case DayOfWeek.Monday: pWeekProfile.Monday = Convert.ToByte(pValue); break;
                case DayOfWeek.Tuesday: pWeekProfile.Tuesday = Convert.ToByte(pValue); break;
                case DayOfWeek.Wednesday: pWeekProfile.Wednesday = Convert.ToByte(pValue); break;
                case DayOfWeek.Thursday: pWeekProfile.Thursday = Convert.ToByte(pValue); break;
                case DayOfWeek.Friday: pWeekProfile.Friday = Convert.ToByte(pValue); break;
                case DayOfWeek.Saturday: pWeekProfile.Saturday = Convert.ToByte(pValue); break;
                case DayOfWeek.Sunday: pWeekProfile.Sunday = Convert.ToByte(pValue); break;
            }
        }
        
        /// <summary>
        /// Makes pWeekName the week active on the given month and day by putting a season that
        /// starts there. If the active season already uses that week name, the list is left as it
        /// is and is not even sorted. pHour and pDayMatch are only passed on to AddNewSeason.
        /// </summary>
        public static void SetWeekProfileForDate(this List<ECSeasonProfileUIHelper> pSeasons, int pMonth, int pDay, string pWeekName, ENMatchingDayNumber pDayMatch, byte? pHour = 0)
        {

            //  Check if the current dates week profile needs updating.
            var lActiveProfile = GetActiveSeasonProfileForDate(pSeasons, pMonth, pDay);
            // With no active season the current week counts as an empty string, so any non-empty
            // pWeekName causes an insert. An empty pWeekName in that case changes nothing.
            var lCurrentWeek = (lActiveProfile == null) ? "" : lActiveProfile.Week;
            if (lCurrentWeek != pWeekName)
            {

                //  If there is no season, create one.
                if (pSeasons.Count == 0) AddNewSeason(pSeasons, 1, 1, pWeekName, ENMatchingDayNumber.ExactDay, pHour);
                // List.Sort without a comparer uses the elements' own comparison. If the new date
                // is 1 January, the default season added just above is at once removed and
                // replaced by one with the caller's day match and hour.
                pSeasons.Sort();

                //  Remove any season that already starts on this date.
                var lSeason = pSeasons.FirstOrDefault(pSeasonProfile => pSeasonProfile.Start.Date.Month == pMonth && pSeasonProfile.Start.Date.DayOfMonth == pDay);
                if (lSeason != null) pSeasons.Remove(lSeason);

                //  Add a season.
                AddNewSeason(pSeasons, pMonth, pDay, pWeekName, pDayMatch, pHour);
            }
        }

        /// <summary>
        /// Assigns pWeekName to the whole of pMonth. It removes every season that starts in that
        /// month, adds one on the 1st, and keeps the following month's week as it was by adding a
        /// season on that month's 1st when none exists there.
        /// </summary>
        public static void SetWeekProfileForMonth(this List<ECSeasonProfileUIHelper> pSeasons, int pMonth, string pWeekName)
        {

            //  If there is no season, create one.
            if (pSeasons.Count == 0) AddNewSeason(pSeasons, 1, 1, pWeekName, ENMatchingDayNumber.ExactDay, 0);
            // An empty list first gets a 1 January season with the new week. This happens before
            // the date arithmetic below, so an invalid pMonth still leaves that season behind when
            // the DateTime constructor throws ArgumentOutOfRangeException.
            pSeasons.Sort();

            //  Remember the week active at the start of the next month before changing anything.
            var lNextMonth = new DateTime(ECSeasonProfile.CalculationYear, pMonth, 1).AddMonths(1);
            // AddMonths moves past December into the next year, and this step pulls the date back
            // so it wraps within the calculation year. For pMonth 12, 1 December plus one month is
            // 1 January of the next year, and after this step it is 1 January of
            // ECSeasonProfile.CalculationYear.
            if (lNextMonth.Year > ECSeasonProfile.CalculationYear) lNextMonth = lNextMonth.AddYears(-1);
            // The next month's week is read before any removal, because a season that starts
            // inside pMonth may be the one still active on the next month's 1st. For example, with
            // a 15 March season of week W2, 1 April runs W2. After March's seasons are removed,
            // April would fall back to an earlier season unless W2 is added again below.
            var lNextWeek = GetActiveWeekForDate(pSeasons, lNextMonth.Month, lNextMonth.Day);

            //  Remove all seasons within the month.
            for (int i = pSeasons.Count - 1; i >= 0; i--)
            {
                if (pSeasons[i].Start.Date.Month == pMonth) pSeasons.RemoveAt(i);
            }

            //  Add a season to run every day of the month.
            AddNewSeason(pSeasons, pMonth, 1, pWeekName, ENMatchingDayNumber.ExactDay, 0);

            //  If the next month doesn't have a start date, add one keeping the week that was active there before.
            var lSeason = pSeasons.FirstOrDefault(pSeasonProfile => pSeasonProfile.Start.Date.Month == lNextMonth.Month && pSeasonProfile.Start.Date.DayOfMonth == 1);
            // A season that already starts on the next month's 1st is left alone, because it
            // already sets that month's week. Otherwise a season on that date is added with the
            // week saved before the removals, so later months keep their week.
            if (lSeason == null)
            {
                AddNewSeason(pSeasons, lNextMonth.Month, 1, lNextWeek, ENMatchingDayNumber.ExactDay, 0);
            }
        }
        #endregion
    }
}
