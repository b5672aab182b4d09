/*
 * Turns each ENA1700DefaultText value into a text label through a single switch inside
 * GetDisplayName, which returns from the matching case at once. The labels take three shapes. Some
 * are a fixed ELTariff string returned unchanged. Some are an ELTariff format string filled with
 * one or two integer indexes through string.Format. The rest are a fixed or formatted ELTariff
 * string joined by one space to one of the LastEvent to LastBut4Event suffixes, which pick a past
 * occurrence. A value with no case falls through to the UnknownDisplay format, filled with the
 * enum's own text, and the method reads no instance fields, so its result depends only on the
 * argument and on the ELTariff values when it is called.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Display names for A1700 METER type specific groups.
    /// </summary>
    public abstract partial class ECGroupA1700DisplayBase : ECPMUGroup
    {
        #region Public methods

        /// <summary>
        /// Get 'Display name' for Scheme Plugin GUI element.
        /// </summary>
        /// <param name="pType">Display element type as ENA1700DefaultText.</param>
        /// <returns>Display string.</returns>
        public string GetDisplayName( ENA1700DefaultText pType)
        {
            // Every case ends in a return, so no break statements are needed and control never
            // reaches the next case. Case labels must be distinct constants, so the switch
            // compiles only while each listed enum member has its own underlying value. Giving a
            // new member the same number as a listed one and then adding a case for it would stop
            // the build. A member that is simply left out is not a compile error; it reaches the
            // UnknownDisplay fallback after the switch.
            switch ( pType )
            {
                // The voltage block sets the per-phase pattern used by the next several blocks:
                // phase A, B and C each map to their own ELTariff member, not to one shared
                // template filled with the phase letter. Changing the text for one phase therefore
                // means changing that ELTariff member, not this code. Supporting another phase
                // would need both a new enum member and a new ELTariff member before a case could
                // be added here.
                case ENA1700DefaultText.VRMS_PHASE_A:               return ELTariff.DisplayNameVRMSPhaseA;
                case ENA1700DefaultText.VRMS_PHASE_B:               return ELTariff.DisplayNameVRMSPhaseB;
                case ENA1700DefaultText.VRMS_PHASE_C:               return ELTariff.DisplayNameVRMSPhaseC;

                // Current readings use the same one-label-per-phase layout as voltage. The phase
                // is carried only by which ELTariff member is picked, so a case that names the
                // wrong member would compile and run, silently showing another phase's label. When
                // editing this block, check that each enum suffix matches the suffix of the
                // ELTariff member it returns.
                case ENA1700DefaultText.IRMS_PHASE_A:               return ELTariff.DisplayNameIRMSPhaseA;
                case ENA1700DefaultText.IRMS_PHASE_B:               return ELTariff.DisplayNameIRMSPhaseB;
                case ENA1700DefaultText.IRMS_PHASE_C:               return ELTariff.DisplayNameIRMSPhaseC;

                // Power factor adds a fourth, system-wide entry after the three phases. The system
                // entry is its own ELTariff member and is not built from the phase labels. The
                // same four-entry shape, phases A to C plus SYSTEM, is repeated below for active,
                // reactive and apparent power, which makes a missing or crossed line easier to
                // spot when the blocks are compared side by side.
                case ENA1700DefaultText.POWER_FACTOR_PHASE_A:       return ELTariff.DisplayNamePowerFactorPhaseA;
                case ENA1700DefaultText.POWER_FACTOR_PHASE_B:       return ELTariff.DisplayNamePowerFactorPhaseB;
                case ENA1700DefaultText.POWER_FACTOR_PHASE_C:       return ELTariff.DisplayNamePowerFactorPhaseC;
                case ENA1700DefaultText.POWER_FACTOR_SYSTEM:        return ELTariff.DisplayNamePowerFactorSystem;

                // Phase rotation is a single reading with no per-phase or per-event variants, so
                // one case with a fixed label covers it.
                case ENA1700DefaultText.PHASE_ROTATION:             return ELTariff.DisplayNamePhaseRotation;

                // Active power follows the four-entry layout set by power factor: a fixed label
                // for each of phases A, B and C, then a separate system label. Nothing here sums
                // or combines the phase entries; each label is returned exactly as ELTariff holds
                // it.
                case ENA1700DefaultText.ACTIVE_POWER_PHASE_A:       return ELTariff.DisplayNameActivePowerPhaseA;
                case ENA1700DefaultText.ACTIVE_POWER_PHASE_B:       return ELTariff.DisplayNameActivePowerPhaseB;
                case ENA1700DefaultText.ACTIVE_POWER_PHASE_C:       return ELTariff.DisplayNameActivePowerPhaseC;
                case ENA1700DefaultText.ACTIVE_POWER_SYSTEM:        return ELTariff.DisplayNameActivePowerSystem;

                // Reactive power keeps the same four-entry layout as active power. Each enum
                // member maps one to one onto the ELTariff member with the matching phase or
                // system suffix.
                case ENA1700DefaultText.REACTIVE_POWER_PHASE_A:     return ELTariff.DisplayNameReactivePowerPhaseA;
                case ENA1700DefaultText.REACTIVE_POWER_PHASE_B:     return ELTariff.DisplayNameReactivePowerPhaseB;
                case ENA1700DefaultText.REACTIVE_POWER_PHASE_C:     return ELTariff.DisplayNameReactivePowerPhaseC;
                case ENA1700DefaultText.REACTIVE_POWER_SYSTEM:      return ELTariff.DisplayNameReactivePowerSystem;

                // Apparent power completes the set of four power-style blocks. Like active and
                // reactive power, it has three phase labels and one system label, all fixed
                // strings with no formatting step.
                case ENA1700DefaultText.APPARENT_POWER_PHASE_A:     return ELTariff.DisplayNameApparentPowerPhaseA;
                case ENA1700DefaultText.APPARENT_POWER_PHASE_B:     return ELTariff.DisplayNameApparentPowerPhaseB;
                case ENA1700DefaultText.APPARENT_POWER_PHASE_C:     return ELTariff.DisplayNameApparentPowerPhaseC;
                case ENA1700DefaultText.APPARENT_POWER_SYSTEM:      return ELTariff.DisplayNameApparentPowerSystem;

                // Phase angles come in pairs. PHASE_ANGLE_A and PHASE_ANGLE_A1 both return
                // DisplayNamePhaseAngleA, and B with B1 and C with C1 do the same, so the returned
                // text alone cannot tell the two members of a pair apart. A caller that needs to
                // tell them apart must keep the enum value itself and not rely on this string.
                case ENA1700DefaultText.PHASE_ANGLE_A:              return ELTariff.DisplayNamePhaseAngleA;
                case ENA1700DefaultText.PHASE_ANGLE_A1:             return ELTariff.DisplayNamePhaseAngleA;
                case ENA1700DefaultText.PHASE_ANGLE_B:              return ELTariff.DisplayNamePhaseAngleB;
                case ENA1700DefaultText.PHASE_ANGLE_B1:             return ELTariff.DisplayNamePhaseAngleB;
                case ENA1700DefaultText.PHASE_ANGLE_C:              return ELTariff.DisplayNamePhaseAngleC;
                case ENA1700DefaultText.PHASE_ANGLE_C1:             return ELTariff.DisplayNamePhaseAngleC;

                // Frequency is a single fixed label with no phase split.
                case ENA1700DefaultText.FREQUENCY:                  return ELTariff.DisplayNameFrequency;

                // The scheme name, serial number and model code are plain fixed labels. None of
                // them takes an index or an event suffix, so their text comes straight from
                // ELTariff.
                case ENA1700DefaultText.SCHEME_NAME:                return ELTariff.DisplayNameSchemeName;
                case ENA1700DefaultText.SERIAL_NUMBER:              return ELTariff.DisplayNameSerialNumber;
                case ENA1700DefaultText.MODEL_CODE:                 return ELTariff.DisplayNameModelCode;

                // The system configuration entry is one fixed label and is returned unchanged.
                case ENA1700DefaultText.SYSTEM_CONFIGURATION:       return ELTariff.DisplayNameSystemConfiguration;

                // Phase failure starts the event pattern used through much of the rest of the
                // switch. The count and current entries are plain labels, while the state entries
                // below add a space and an age suffix. The unnumbered member takes LastEvent and
                // the numbered ones 1 to 4 take LastBut1Event to LastBut4Event, so
                // PHASE_FAILURE_STATE2 yields DisplayNamePhaseFailureState, a space, then
                // LastBut2Event.
                case ENA1700DefaultText.PHASE_FAILURE_EVENT_COUNT:  return ELTariff.DisplayNamePhaseFailureEventCount;
                case ENA1700DefaultText.PHASE_FAILURE_CURRENT:      return ELTariff.DisplayNamePhaseFailureCurrent;
                // The separating space is added here rather than taken from ELTariff. If the base
                // label or the suffix already carries a leading or trailing space, the result will
                // show two. C# concatenation treats a null operand as an empty string, so a null
                // ELTariff value would leave a lone space at one end instead of throwing.
                case ENA1700DefaultText.PHASE_FAILURE_STATE:        return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.PHASE_FAILURE_STATE1:       return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.PHASE_FAILURE_STATE2:       return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.PHASE_FAILURE_STATE3:       return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.PHASE_FAILURE_STATE4:       return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut4Event;

                // Setting the time and date maps to one fixed label, with no event suffix even
                // though other time-and-date entries in this switch carry one.
                case ENA1700DefaultText.EVVANIX_SET_TIME_AND_DATE:     return ELTariff.DisplayNameEVVANIXSetTimeAndDate;

                // The input module entries and the CT/VT inhibit entry map one to one onto fixed
                // ELTariff labels. The ELTariff member is chosen case by case, so when renaming
                // one side, check the other by reading the case, not by matching names.
                case ENA1700DefaultText.INPUT_MODULE_CALIBRATION:   return ELTariff.DisplayNameInputModuleStatus;
                case ENA1700DefaultText.INPUT_MODULE_INSTALLED:     return ELTariff.DisplayNameInputModulePresent;
                case ENA1700DefaultText.INPUT_MODULE_INSTALL:       return ELTariff.DisplayNameInputModuleInstall;
                case ENA1700DefaultText.INPUT_MODULE_EEOII:         return ELTariff.DisplayNameEEOII;
                case ENA1700DefaultText.CT_VT_INHIBIT:              return ELTariff.DisplayNameCTVTInhibit;

                // The phase failure time and date entries use the same five age steps as the state
                // entries above, unnumbered plus 1 to 4, each joined by one space. So every state
                // label has a time-and-date label with the same suffix. For example,
                // PHASE_FAILURE_TIME_DATE4 and PHASE_FAILURE_STATE4 both end in LastBut4Event.
                case ENA1700DefaultText.PHASE_FAILURE_TIME_DATE:    return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.PHASE_FAILURE_TIME_DATE1:   return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.PHASE_FAILURE_TIME_DATE2:   return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.PHASE_FAILURE_TIME_DATE3:   return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.PHASE_FAILURE_TIME_DATE4:   return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut4Event;

                // The current time and current date are separate fixed labels, not one combined
                // string.
                case ENA1700DefaultText.CURRENT_TIME:                       return ELTariff.DisplayNameCurrentTime;
                case ENA1700DefaultText.CURRENT_DATE:                       return ELTariff.DisplayNameCurrentDate;

                // The cumulative registers each have their own ELTariff member. They are import
                // and export, the four reactive quadrants Q1 to Q4, total VA, three CD registers
                // and four external inputs. Unlike the TOU registers further down, none of these
                // is built from a shared format string. Adding a register therefore needs a new
                // ELTariff member, not just a new index.
                case ENA1700DefaultText.CUMULATIVE_IMPORT:                  return ELTariff.DisplayNameCumulativeImportWh;
                case ENA1700DefaultText.CUMULATIVE_EXPORT:                  return ELTariff.DisplayNameCumulativeExportWh;
                case ENA1700DefaultText.CUMULATIVE_Q1:                      return ELTariff.DisplayNameCumulativeQ1varh;
                case ENA1700DefaultText.CUMULATIVE_Q2:                      return ELTariff.DisplayNameCumulativeQ2varh;
                case ENA1700DefaultText.CUMULATIVE_Q3:                      return ELTariff.DisplayNameCumulativeQ3varh;
                case ENA1700DefaultText.CUMULATIVE_Q4:                      return ELTariff.DisplayNameCumulativeQ4varh;
                case ENA1700DefaultText.CUMULATIVE_TOTAL_VA:                return ELTariff.DisplayNameCumulativeTotalVAh;
                case ENA1700DefaultText.CUMULATIVE_CD1:                     return ELTariff.DisplayNameCumulativeCD1;
                case ENA1700DefaultText.CUMULATIVE_CD2:                     return ELTariff.DisplayNameCumulativeCD2;
                case ENA1700DefaultText.CUMULATIVE_CD3:                     return ELTariff.DisplayNameCumulativeCD3;
                // The four external inputs are separate members, not one template with an index.
                // Renumbering them means editing ELTariff as well as this block.
                case ENA1700DefaultText.CUMULATIVE_EXTERNAL_INPUT1:         return ELTariff.DisplayNameCumulativeExternalInput1;
                case ENA1700DefaultText.CUMULATIVE_EXTERNAL_INPUT2:         return ELTariff.DisplayNameCumulativeExternalInput2;
                case ENA1700DefaultText.CUMULATIVE_EXTERNAL_INPUT3:         return ELTariff.DisplayNameCumulativeExternalInput3;
                case ENA1700DefaultText.CUMULATIVE_EXTERNAL_INPUT4:         return ELTariff.DisplayNameCumulativeExternalInput4;

                // All 32 TOU registers share the format string DisplayNameTOU and pass the
                // register number as the only argument, so their wording is edited in one place.
                // CUMULATIVE_TOU7 calls string.Format(DisplayNameTOU, 7), which puts 7 wherever
                // the string holds {0}. If the string has no placeholder, the number is dropped
                // and all 32 labels read alike. A {1} or higher placeholder makes string.Format
                // throw FormatException, because only one argument is supplied.
                case ENA1700DefaultText.CUMULATIVE_TOU1:                    return string.Format( ELTariff.DisplayNameTOU, 1 );
                case ENA1700DefaultText.CUMULATIVE_TOU2:                    return string.Format( ELTariff.DisplayNameTOU, 2 );
                case ENA1700DefaultText.CUMULATIVE_TOU3:                    return string.Format( ELTariff.DisplayNameTOU, 3 );
                case ENA1700DefaultText.CUMULATIVE_TOU4:                    return string.Format( ELTariff.DisplayNameTOU, 4 );
                case ENA1700DefaultText.CUMULATIVE_TOU5:                    return string.Format( ELTariff.DisplayNameTOU, 5 );
                case ENA1700DefaultText.CUMULATIVE_TOU6:                    return string.Format( ELTariff.DisplayNameTOU, 6 );
                case ENA1700DefaultText.CUMULATIVE_TOU7:                    return string.Format( ELTariff.DisplayNameTOU, 7 );
                case ENA1700DefaultText.CUMULATIVE_TOU8:                    return string.Format( ELTariff.DisplayNameTOU, 8 );
                case ENA1700DefaultText.CUMULATIVE_TOU9:                    return string.Format( ELTariff.DisplayNameTOU, 9 );
                // The register number is written out in each case, not taken from the enum's
                // underlying value. Renumbering the enum therefore leaves the labels unchanged,
                // and the text for CUMULATIVE_TOU10 always carries 10. A new TOU33 member would
                // need its own case here; otherwise it reaches the UnknownDisplay fallback.
                case ENA1700DefaultText.CUMULATIVE_TOU10:                   return string.Format( ELTariff.DisplayNameTOU, 10 );
                case ENA1700DefaultText.CUMULATIVE_TOU11:                   return string.Format( ELTariff.DisplayNameTOU, 11 );
                case ENA1700DefaultText.CUMULATIVE_TOU12:                   return string.Format( ELTariff.DisplayNameTOU, 12 );
                case ENA1700DefaultText.CUMULATIVE_TOU13:                   return string.Format( ELTariff.DisplayNameTOU, 13 );
                case ENA1700DefaultText.CUMULATIVE_TOU14:                   return string.Format( ELTariff.DisplayNameTOU, 14 );
                case ENA1700DefaultText.CUMULATIVE_TOU15:                   return string.Format( ELTariff.DisplayNameTOU, 15 );
                case ENA1700DefaultText.CUMULATIVE_TOU16:                   return string.Format( ELTariff.DisplayNameTOU, 16 );
                case ENA1700DefaultText.CUMULATIVE_TOU17:                   return string.Format( ELTariff.DisplayNameTOU, 17 );
                case ENA1700DefaultText.CUMULATIVE_TOU18:                   return string.Format( ELTariff.DisplayNameTOU, 18 );
                case ENA1700DefaultText.CUMULATIVE_TOU19:                   return string.Format( ELTariff.DisplayNameTOU, 19 );
                case ENA1700DefaultText.CUMULATIVE_TOU20:                   return string.Format( ELTariff.DisplayNameTOU, 20 );
                case ENA1700DefaultText.CUMULATIVE_TOU21:                   return string.Format( ELTariff.DisplayNameTOU, 21 );
                case ENA1700DefaultText.CUMULATIVE_TOU22:                   return string.Format( ELTariff.DisplayNameTOU, 22 );
                case ENA1700DefaultText.CUMULATIVE_TOU23:                   return string.Format( ELTariff.DisplayNameTOU, 23 );
                case ENA1700DefaultText.CUMULATIVE_TOU24:                   return string.Format( ELTariff.DisplayNameTOU, 24 );
                case ENA1700DefaultText.CUMULATIVE_TOU25:                   return string.Format( ELTariff.DisplayNameTOU, 25 );
                case ENA1700DefaultText.CUMULATIVE_TOU26:                   return string.Format( ELTariff.DisplayNameTOU, 26 );
                case ENA1700DefaultText.CUMULATIVE_TOU27:                   return string.Format( ELTariff.DisplayNameTOU, 27 );
                case ENA1700DefaultText.CUMULATIVE_TOU28:                   return string.Format( ELTariff.DisplayNameTOU, 28 );
                case ENA1700DefaultText.CUMULATIVE_TOU29:                   return string.Format( ELTariff.DisplayNameTOU, 29 );
                case ENA1700DefaultText.CUMULATIVE_TOU30:                   return string.Format( ELTariff.DisplayNameTOU, 30 );
                case ENA1700DefaultText.CUMULATIVE_TOU31:                   return string.Format( ELTariff.DisplayNameTOU, 31 );
                // TOU32 is the last register listed. The arguments run from 1 to 32 in step with
                // the enum suffixes, so no number is skipped or repeated.
                case ENA1700DefaultText.CUMULATIVE_TOU32:                   return string.Format( ELTariff.DisplayNameTOU, 32 );

                // The active MDs, active rates and extended active rates entries are fixed labels.
                // Each has its own ELTariff member, so the extended entry is not derived from the
                // plain one.
                case ENA1700DefaultText.ACTIVE_MDS:                         return ELTariff.DisplayNameActiveMDs;
                case ENA1700DefaultText.ACTIVE_RATES:                       return ELTariff.DisplayNameActiveRates;
                case ENA1700DefaultText.EXTENDED_ACTIVE_RATES:              return ELTariff.DisplayNameExtendedActiveRates;

                // The rising demand labels follow the cumulative register list above entry for
                // entry. They are import and export, Q1 to Q4, total VA, CD1 to CD3 and external
                // inputs 1 to 4. Each maps to its own fixed ELTariff member, so the two lists stay
                // aligned only if both are edited together.
                case ENA1700DefaultText.RISING_DEMAND_IMPORT_W:             return ELTariff.DisplayNameRisingDemandImportW;
                case ENA1700DefaultText.RISING_DEMAND_EXPORT_W:             return ELTariff.DisplayNameRisingDemandExportW;
                case ENA1700DefaultText.RISING_DEMAND_Q1:                   return ELTariff.DisplayNameRisingDemandQ1var;
                case ENA1700DefaultText.RISING_DEMAND_Q2:                   return ELTariff.DisplayNameRisingDemandQ2var;
                case ENA1700DefaultText.RISING_DEMAND_Q3:                   return ELTariff.DisplayNameRisingDemandQ3var;
                case ENA1700DefaultText.RISING_DEMAND_Q4:                   return ELTariff.DisplayNameRisingDemandQ4var;
                case ENA1700DefaultText.RISING_DEMAND_TOTAL_VA:             return ELTariff.DisplayNameRisingDemandTotalVA;
                case ENA1700DefaultText.RISING_DEMAND_CD1:                  return ELTariff.DisplayNameRisingDemandCD1;
                case ENA1700DefaultText.RISING_DEMAND_CD2:                  return ELTariff.DisplayNameRisingDemandCD2;
                case ENA1700DefaultText.RISING_DEMAND_CD3:                  return ELTariff.DisplayNameRisingDemandCD3;
                case ENA1700DefaultText.RISING_DEMAND_EXTERNAL_INPUT1:      return ELTariff.DisplayNameRisingDemandExternalInput1;
                case ENA1700DefaultText.RISING_DEMAND_EXTERNAL_INPUT2:      return ELTariff.DisplayNameRisingDemandExternalInput2;
                case ENA1700DefaultText.RISING_DEMAND_EXTERNAL_INPUT3:      return ELTariff.DisplayNameRisingDemandExternalInput3;
                case ENA1700DefaultText.RISING_DEMAND_EXTERNAL_INPUT4:      return ELTariff.DisplayNameRisingDemandExternalInput4;

                // The VT and CT ratio and error settings are four fixed labels, one per enum
                // member, with no phase or index.
                case ENA1700DefaultText.VT_RATIO:                           return ELTariff.DisplayNameVTRatio;
                case ENA1700DefaultText.VT_ERROR:                           return ELTariff.DisplayNameVTError;
                case ENA1700DefaultText.CT_RATIO:                           return ELTariff.DisplayNameCTRatio;
                case ENA1700DefaultText.CT_ERROR:                           return ELTariff.DisplayNameCTError;

                // The integration period, sub-interval period, exclusion date indicator and
                // day-of-week index entries are plain fixed labels.
                case ENA1700DefaultText.INTEGRATION_PERIOD:                 return ELTariff.DisplayNameIntegrationPeriod;
                case ENA1700DefaultText.SUB_INTERVAL_PERIOD:                return ELTariff.DisplayNameSubIntervalPeriod;
                case ENA1700DefaultText.EXCLUSION_DATE_INDICATOR:           return ELTariff.DisplayNameExclusionDateIndicator;
                case ENA1700DefaultText.DAY_OF_WEEK_INDEX:                  return ELTariff.DisplayNameDayOfWeekIndex;

                // The maximum demand entries are grouped by register number, 1 to 8, and the
                // number is passed as argument {0} to shared format strings. MD_VALUE3, for
                // example, gives string.Format(DisplayNameMaximumDemandValue, 3). Registers 1 to 5
                // each have eleven entries, including coincident demand values. Registers 6 to 8
                // have no coincident demand cases, so any coincident demand member numbered 6 to 8
                // would reach the fallback.
                case ENA1700DefaultText.MD_VALUE1:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 1 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_VALUE1:           return string.Format( ELTariff.DisplayNameCoincidentDemandValue, 1 );
                case ENA1700DefaultText.MD_TIME_DATE1:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 1 );
                // The level entries take two arguments: the register number first, then the level,
                // which is 2 or 3 in every case here. MD_LEVEL_VALUE_12 calls
                // string.Format(DisplayNameMaximumDemandLevelValue, 1, 2), so {0} becomes 1 and
                // {1} becomes 2. The two digits in the enum name give the arguments in the same
                // order, so MD_LEVEL_VALUE_42 passes 4, then 2. A level format string that used
                // {2} would throw FormatException.
                case ENA1700DefaultText.MD_LEVEL_VALUE_12:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 1, 2 );
                // The coincident demand level and level time-and-date entries use the same
                // (register, level) argument pair as the level value on the line above. All three
                // strings for one register and level therefore carry the same two numbers.
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_12:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 1, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE12:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 1, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_13:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 1, 3 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_13:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 1, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE13:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 1, 3 );
                // The cumulative maximum demand takes only the register number, so its format
                // string should refer to {0} alone. With the single argument 1 here, any {1} in
                // DisplayNameCumulativeMaximumDemand would throw FormatException.
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND1:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 1 );
                // Register 2 repeats register 1's eleven entries with 2 as the first argument, and
                // only that number differs between the blocks. Changing the pattern in one block
                // without the others would leave registers labelled inconsistently. For example,
                // MD_LEVEL_TIME_DATE23 becomes
                // string.Format(DisplayNameMaximumDemandLevelTimeDate, 2, 3).
                case ENA1700DefaultText.MD_VALUE2:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 2 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_VALUE2:           return string.Format( ELTariff.DisplayNameCoincidentDemandValue, 2 );
                case ENA1700DefaultText.MD_TIME_DATE2:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_22:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 2, 2 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_22:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 2, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE22:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 2, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_23:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 2, 3 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_23:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 2, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE23:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 2, 3 );
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND2:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 2 );
                // Register 3 follows the same eleven-entry layout with 3 as the register argument.
                // COINCIDENT_DEMAND_LEVEL_VALUE_32 gives
                // string.Format(DisplayNameCoincidentDemandLevelValue, 3, 2).
                case ENA1700DefaultText.MD_VALUE3:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 3 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_VALUE3:           return string.Format( ELTariff.DisplayNameCoincidentDemandValue, 3 );
                case ENA1700DefaultText.MD_TIME_DATE3:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 3 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_32:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 3, 2 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_32:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 3, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE32:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 3, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_33:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 3, 3 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_33:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 3, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE33:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 3, 3 );
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND3:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 3 );
                // Register 4 repeats the layout with 4 as the register argument. As in every
                // block, the level argument stays 2 or 3.
                case ENA1700DefaultText.MD_VALUE4:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 4 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_VALUE4:           return string.Format( ELTariff.DisplayNameCoincidentDemandValue, 4 );
                case ENA1700DefaultText.MD_TIME_DATE4:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 4 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_42:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 4, 2 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_42:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 4, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE42:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 4, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_43:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 4, 3 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_43:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 4, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE43:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 4, 3 );
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND4:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 4 );
                // Register 5 is the last register with coincident demand entries. From register 6
                // on, those lines are absent in both the live and the historical sections.
                case ENA1700DefaultText.MD_VALUE5:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 5 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_VALUE5:           return string.Format( ELTariff.DisplayNameCoincidentDemandValue, 5 );
                case ENA1700DefaultText.MD_TIME_DATE5:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 5 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_52:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 5, 2 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_52:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 5, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE52:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 5, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_53:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 5, 3 );
                case ENA1700DefaultText.COINCIDENT_DEMAND_LEVEL_VALUE_53:   return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, 5, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE53:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 5, 3 );
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND5:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 5 );
                // From register 6, the coincident demand value and coincident level cases drop
                // out. That leaves seven entries per register: value, time and date, two level
                // values, two level time-and-date entries and the cumulative total.
                // MD_LEVEL_VALUE_63, for example, calls
                // string.Format(DisplayNameMaximumDemandLevelValue, 6, 3).
                case ENA1700DefaultText.MD_VALUE6:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 6 );
                case ENA1700DefaultText.MD_TIME_DATE6:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 6 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_62:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 6, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE62:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 6, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_63:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 6, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE63:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 6, 3 );
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND6:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 6 );
                // Register 7 has the same seven-entry layout as register 6, with 7 as the first
                // argument in every format call.
                case ENA1700DefaultText.MD_VALUE7:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 7 );
                case ENA1700DefaultText.MD_TIME_DATE7:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 7 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_72:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 7, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE72:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 7, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_73:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 7, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE73:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 7, 3 );
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND7:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 7 );
                // Register 8 closes the maximum demand list, and 8 is the highest register number
                // passed to any of these format strings.
                case ENA1700DefaultText.MD_VALUE8:                          return string.Format( ELTariff.DisplayNameMaximumDemandValue, 8 );
                case ENA1700DefaultText.MD_TIME_DATE8:                      return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, 8 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_82:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 8, 2 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE82:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 8, 2 );
                case ENA1700DefaultText.MD_LEVEL_VALUE_83:                  return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, 8, 3 );
                case ENA1700DefaultText.MD_LEVEL_TIME_DATE83:               return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, 8, 3 );
                case ENA1700DefaultText.CUMULATIVE_MAXIMUM_DEMAND8:         return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, 8 );

                // The event logs begin here. Each kind of event has a plain count label, and most
                // also have time-and-date labels with an age suffix. The billing event count and
                // the cumulative phase failure counts and durations have no suffix, because each
                // holds a single running value, not a list of past occurrences.
                case ENA1700DefaultText.BILLING_EVENT_COUNT:                        return ELTariff.DisplayNameBillingEventCount;
                case ENA1700DefaultText.CUMULATIVE_PHASE_A_FAIL_COUNT:              return ELTariff.DisplayNameCumulativePhaseAFailCount;
                case ENA1700DefaultText.CUMULATIVE_PHASE_B_FAIL_COUNT:              return ELTariff.DisplayNameCumulativePhaseBFailCount;
                case ENA1700DefaultText.CUMULATIVE_PHASE_C_FAIL_COUNT:              return ELTariff.DisplayNameCumulativePhaseCFailCount;
                // The fail durations are split by phase A, B and C, like the fail counts above.
                // Each is its own fixed ELTariff member.
                case ENA1700DefaultText.CUMULATIVE_PHASE_A_FAIL_DURATION:           return ELTariff.DisplayNameCumulativePhaseAFailDuration;
                case ENA1700DefaultText.CUMULATIVE_PHASE_B_FAIL_DURATION:           return ELTariff.DisplayNameCumulativePhaseBFailDuration;
                case ENA1700DefaultText.CUMULATIVE_PHASE_C_FAIL_DURATION:           return ELTariff.DisplayNameCumulativePhaseCFailDuration;
                // Power down keeps three time-and-date entries: unnumbered, 1 and 2. Its suffixes
                // therefore stop at LastBut2Event, while the phase failure and reverse run logs go
                // up to LastBut4Event. For example, POWER_DOWN_TIME_DATE2 yields
                // DisplayNamePowerDownTimeDate, a space, then LastBut2Event.
                case ENA1700DefaultText.POWER_DOWN_EVENT_COUNT:                     return ELTariff.DisplayNamePowerDownEventCount;
                case ENA1700DefaultText.POWER_DOWN_TIME_DATE:                       return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.POWER_DOWN_TIME_DATE1:                      return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.POWER_DOWN_TIME_DATE2:                      return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastBut2Event;
                // The power down duration is a single fixed label with no age suffix. It is not
                // tied to any one of the three time-and-date entries above.
                case ENA1700DefaultText.POWER_DOWN_DURATION:                        return ELTariff.DisplayNamePowerDownDuration;
                // The reverse run log covers five ages, LastEvent and LastBut1Event to
                // LastBut4Event, each joined to the base label by one space.
                case ENA1700DefaultText.REVERSE_RUN_EVENT_COUNT:                    return ELTariff.DisplayNameReverseRunEventCount;
                case ENA1700DefaultText.REVERSE_RUN_TIME_DATE:                      return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.REVERSE_RUN_TIME_DATE1:                     return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.REVERSE_RUN_TIME_DATE2:                     return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.REVERSE_RUN_TIME_DATE3:                     return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.REVERSE_RUN_TIME_DATE4:                     return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut4Event;
                // Over current records both a time and date and the phase involved, each for three
                // ages. So OVER_CURRENT_PHASE1 yields DisplayNameOverCurrentPhase, a space, then
                // LastBut1Event. The time and phase entries for the same age share a suffix, so
                // they can be shown side by side.
                case ENA1700DefaultText.OVER_CURRENT_EVENT_COUNT:                   return ELTariff.DisplayNameOverCurrentEventCount;
                case ENA1700DefaultText.OVER_CURRENT_TIME_DATE:                     return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.OVER_CURRENT_TIME_DATE1:                    return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.OVER_CURRENT_TIME_DATE2:                    return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut2Event;
                // The over current phase entries take the same three suffixes as the time entries
                // just above: unnumbered for LastEvent, then 1 and 2.
                case ENA1700DefaultText.OVER_CURRENT_PHASE:                         return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.OVER_CURRENT_PHASE1:                        return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.OVER_CURRENT_PHASE2:                        return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut2Event;
                // Instrumentation events combine two label shapes: the event number 1 to 5 is
                // formatted into the base string, and then the age suffix is appended. The last
                // two digits of the enum name give the event number first and the age second, with
                // 0 meaning LastEvent. So INSTRUMENTATION_EVENT_TIME_DATE31 becomes
                // string.Format(DisplayNameInstrumentationEventTimeDate, 3), a space, then
                // LastBut1Event. The count entries carry only the event number.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_COUNT1:               return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 1 );
                // The format call runs before the concatenation. Only the base string is parsed
                // for placeholders, and a brace in LastEvent or any other suffix is kept as
                // literal text.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE10:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE11:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE12:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut2Event;
                // For event 1, the phase entries run from age 0 to 2 with the event number 1
                // formatted in. INSTRUMENTATION_EVENT_PHASE12 gives
                // string.Format(DisplayNameInstrumentationEventPhase, 1), a space, then
                // LastBut2Event.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE10:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE11:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE12:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut2Event;
                // For event 1, ages 3 and 4 are listed after the phase entries rather than next to
                // ages 0 to 2. Case order does not affect which case matches, so this changes only
                // where to look when editing.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE13:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE14:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut4Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE13:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE14:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut4Event;
                // Events 2 to 5 list their cases in a steady order: count, then time and date for
                // ages 0 to 4, then phase for ages 0 to 4. Each event therefore has eleven cases.
                // For example, INSTRUMENTATION_EVENT_PHASE24 yields the phase label formatted with
                // 2, a space, then LastBut4Event.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_COUNT2:               return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 2 );
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE20:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE21:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE22:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE23:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE24:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut4Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE20:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE21:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE22:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE23:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE24:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut4Event;
                // Event 3 follows the same eleven-case layout with 3 as the formatted event
                // number.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_COUNT3:               return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 3 );
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE30:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE31:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE32:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE33:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE34:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut4Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE30:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE31:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE32:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE33:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE34:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut4Event;
                // Event 4 repeats the layout with 4 as the formatted event number.
                // INSTRUMENTATION_EVENT_TIME_DATE40, for example, ends in LastEvent because its
                // age digit is 0.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_COUNT4:               return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 4 );
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE40:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE41:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE42:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE43:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE44:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut4Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE40:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE41:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE42:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE43:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE44:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut4Event;
                // Event 5 is the highest instrumentation event listed, so 5 is the largest number
                // passed to these three format strings.
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_COUNT5:               return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 5 );
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE50:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE51:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE52:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE53:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_TIME_DATE54:          return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut4Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE50:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE51:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE52:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE53:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.INSTRUMENTATION_EVENT_PHASE54:              return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut4Event;
                // Power fail has a count plus five time-and-date ages, unnumbered and 1 to 4. That
                // is two more than power down, which stops at age 2.
                case ENA1700DefaultText.POWER_FAIL_EVENT_COUNT:                     return ELTariff.DisplayNamePowerFailEventCount;
                case ENA1700DefaultText.POWER_FAIL_TIME_DATE:                       return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.POWER_FAIL_TIME_DATE1:                      return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.POWER_FAIL_TIME_DATE2:                      return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.POWER_FAIL_TIME_DATE3:                      return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.POWER_FAIL_TIME_DATE4:                      return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut4Event;
                // The time and date change log uses the count-plus-five-ages layout.
                // TIME_AND_DATE_CHANGE_TIME_DATE3 yields DisplayNameTimeAndDateChangeTimeDate, a
                // space, then LastBut3Event.
                case ENA1700DefaultText.TIME_AND_DATE_CHANGE_EVENT_COUNT:           return ELTariff.DisplayNameTimeAndDateChangeEventCount;
                case ENA1700DefaultText.TIME_AND_DATE_CHANGE_TIME_DATE:             return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.TIME_AND_DATE_CHANGE_TIME_DATE1:            return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.TIME_AND_DATE_CHANGE_TIME_DATE2:            return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.TIME_AND_DATE_CHANGE_TIME_DATE3:            return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.TIME_AND_DATE_CHANGE_TIME_DATE4:            return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut4Event;
                // The wrong password log has the same shape: a fixed count label, then five
                // time-and-date labels suffixed LastEvent to LastBut4Event.
                case ENA1700DefaultText.WRONG_PASSWORD_EVENT_COUNT:                 return ELTariff.DisplayNameWrongPasswordEventCount;
                case ENA1700DefaultText.WRONG_PASSWORD_TIME_DATE:                   return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.WRONG_PASSWORD_TIME_DATE1:                  return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.WRONG_PASSWORD_TIME_DATE2:                  return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.WRONG_PASSWORD_TIME_DATE3:                  return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.WRONG_PASSWORD_TIME_DATE4:                  return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut4Event;

                // Billing has one time-and-date entry with no age suffix, unlike the event logs
                // around it. The trigger source entry returns the ELTariff member whose name
                // starts DisplayNameLastBilling.
                case ENA1700DefaultText.BILLING_TIME_DATE:                          return ELTariff.DisplayNameBillingTimeDate;
                case ENA1700DefaultText.BILLING_TRIGGER_SOURCE:                     return ELTariff.DisplayNameLastBillingTriggerSource;

                // The programming event log uses a count plus five time-and-date ages. Its base
                // label member is DisplayNameProgrammingTimeDate, without the word Event that
                // appears in the enum names.
                case ENA1700DefaultText.PROGRAMMING_EVENT_COUNT:                    return ELTariff.DisplayNameProgrammingEventCount;
                case ENA1700DefaultText.PROGRAMMING_EVENT_TIME_DATE:                return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.PROGRAMMING_EVENT_TIME_DATE1:               return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.PROGRAMMING_EVENT_TIME_DATE2:               return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.PROGRAMMING_EVENT_TIME_DATE3:               return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.PROGRAMMING_EVENT_TIME_DATE4:               return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut4Event;

                // The voltage imbalance log follows the same count-plus-five-ages layout as the
                // programming log above.
                case ENA1700DefaultText.VOLTAGE_IMBALANCE_COUNT:                    return ELTariff.DisplayNameVoltageImbalanceCount;
                case ENA1700DefaultText.VOLTAGE_IMBALANCE_TIME_DATE:                return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.VOLTAGE_IMBALANCE_TIME_DATE1:               return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.VOLTAGE_IMBALANCE_TIME_DATE2:               return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.VOLTAGE_IMBALANCE_TIME_DATE3:               return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.VOLTAGE_IMBALANCE_TIME_DATE4:               return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut4Event;
                
                // The battery entries are fixed labels: install time and date, remaining support
                // time and elapsed support time. None takes an index or a suffix.
                case ENA1700DefaultText.BATT_INSTALL_TIME_DATE:                     return ELTariff.DisplayNameBatteryInstallTimeDate;
                case ENA1700DefaultText.REMAINING_BATTERY_SUPPORT_TIME:             return ELTariff.DisplayNameRemainingBatterySupportTime;
                case ENA1700DefaultText.ELAPSED_BATTERY_SUPPORT_TIME:               return ELTariff.DisplayNameElapsedBatterySupportTime;

                // The historical cumulative registers repeat the live list that starts at
                // CUMULATIVE_IMPORT. Each maps to its own Historical-prefixed ELTariff member, and
                // the prefix is not added in code. Changing the live wording therefore leaves the
                // historical wording as it was.
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_IMPORT:               return ELTariff.DisplayNameHistoricalCumulativeImportWh;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_EXPORT:               return ELTariff.DisplayNameHistoricalCumulativeExportWh;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_Q1:                   return ELTariff.DisplayNameHistoricalCumulativeQ1varh;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_Q2:                   return ELTariff.DisplayNameHistoricalCumulativeQ2varh;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_Q3:                   return ELTariff.DisplayNameHistoricalCumulativeQ3varh;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_Q4:                   return ELTariff.DisplayNameHistoricalCumulativeQ4varh;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOTAL_VA:             return ELTariff.DisplayNameHistoricalCumulativeTotalVAh;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_CD1:                  return ELTariff.DisplayNameHistoricalCumulativeCD1;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_CD2:                  return ELTariff.DisplayNameHistoricalCumulativeCD2;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_CD3:                  return ELTariff.DisplayNameHistoricalCumulativeCD3;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_EXTERNAL_INPUT1:      return ELTariff.DisplayNameHistoricalCumulativeExternalInput1;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_EXTERNAL_INPUT2:      return ELTariff.DisplayNameHistoricalCumulativeExternalInput2;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_EXTERNAL_INPUT3:      return ELTariff.DisplayNameHistoricalCumulativeExternalInput3;
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_EXTERNAL_INPUT4:      return ELTariff.DisplayNameHistoricalCumulativeExternalInput4;

                // The historical TOU registers use the separate format string
                // DisplayNameHistoricalTOU, with the register number 1 to 32 as the only argument.
                // HISTORICAL_CUMULATIVE_TOU12 calls string.Format(DisplayNameHistoricalTOU, 12).
                // The same placeholder rules apply as for the live TOU block: no {0} drops the
                // number, and {1} or higher throws FormatException.
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU1:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 1 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU2:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 2 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU3:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU4:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 4 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU5:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 5 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU6:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 6 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU7:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 7 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU8:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 8 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU9:                 return string.Format( ELTariff.DisplayNameHistoricalTOU, 9 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU10:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 10 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU11:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 11 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU12:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 12 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU13:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 13 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU14:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 14 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU15:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 15 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU16:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 16 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU17:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 17 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU18:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 18 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU19:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 19 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU20:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 20 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU21:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 21 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU22:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 22 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU23:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 23 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU24:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 24 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU25:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 25 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU26:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 26 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU27:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 27 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU28:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 28 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU29:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 29 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU30:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 30 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU31:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 31 );
                // HISTORICAL_CUMULATIVE_TOU32 ends the historical TOU list, matching the 32 live
                // registers one for one.
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_TOU32:                return string.Format( ELTariff.DisplayNameHistoricalTOU, 32 );

                // Only the remaining battery support time has a historical entry. The battery
                // install time and the elapsed support time appear in the live section alone.
                case ENA1700DefaultText.HISTORICAL_REMAINING_BATTERY_SUPPORT_TIME:  return ELTariff.DisplayNameHistoricalRemainingBatterySupportTime;

                // The historical billing section adds period start and period end time-and-date
                // labels that the live billing block does not have. Its count, time-and-date and
                // trigger source entries are fixed labels like the live ones.
                case ENA1700DefaultText.HISTORICAL_BILLING_EVENT_COUNT:             return ELTariff.DisplayNameHistoricalBillingEventCount;
                case ENA1700DefaultText.HISTORICAL_BILLING_TIME_DATE:               return ELTariff.DisplayNameHistoricalBillingTimeDate;
                case ENA1700DefaultText.HISTORICAL_BILLNG_TRIGGER_SOURCE:           return ELTariff.DisplayNameHistoricalBillingTriggerSource;
                case ENA1700DefaultText.HISTORICAL_BILLING_PERIOD_START_TIME_DATE:  return ELTariff.DisplayNameHistoricalBillingPeriodStartTimeAndDate;
                case ENA1700DefaultText.HISTORICAL_BILLING_PERIOD_END_TIME_DATE:    return ELTariff.DisplayNameHistoricalBillingPeriodEndTimeAndDate;

                // The historical maximum demand entries copy the live layout. Registers 1 to 5
                // have eleven entries, including coincident demand, and registers 6 to 8 have
                // seven. All use Historical-prefixed format strings.
                // HISTORICAL_MD_LEVEL_TIME_DATE52 calls
                // string.Format(DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 2), with the
                // register number first and the level second.
                case ENA1700DefaultText.HISTORICAL_MD_VALUE1:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 1 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_VALUE1:        return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 1 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE1:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 1 );
                // As in the live block, the level pair is passed in the order the enum digits
                // show. The 12 in HISTORICAL_MD_LEVEL_VALUE_12 becomes the arguments 1, 2.
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_12:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 1, 2 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_12:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE12:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_13:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 1, 3 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_13:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE13:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 3 );
                // The historical cumulative maximum demand takes the register number alone, so
                // only {0} should appear in its format string.
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND1:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 1 );
                case ENA1700DefaultText.HISTORICAL_MD_VALUE2:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 2 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_VALUE2:        return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE2:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_22:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 2, 2 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_22:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE22:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_23:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 2, 3 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_23:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE23:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND2:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 2 );
                // Historical register 3 keeps the eleven-entry layout, with 3 as the first
                // argument throughout.
                case ENA1700DefaultText.HISTORICAL_MD_VALUE3:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 3 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_VALUE3:        return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE3:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_32:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 3, 2 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_32:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE32:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_33:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 3, 3 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_33:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE33:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND3:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_VALUE4:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 4 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_VALUE4:        return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 4 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE4:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 4 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_42:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 4, 2 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_42:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE42:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_43:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 4, 3 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_43:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE43:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND4:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 4 );
                // Historical register 5 is the last historical register with coincident demand
                // cases.
                case ENA1700DefaultText.HISTORICAL_MD_VALUE5:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 5 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_VALUE5:        return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 5 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE5:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 5 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_52:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 5, 2 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_52:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE52:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_53:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 5, 3 );
                case ENA1700DefaultText.HISTORICAL_COINCIDENT_DEMAND_LEVEL_VALUE_53:return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE53:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND5:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 5 );
                // From historical register 6, the coincident demand lines drop out, as they do in
                // the live section. HISTORICAL_MD_LEVEL_VALUE_63 calls
                // string.Format(DisplayNameHistoricalMaximumDemandLevelValue, 6, 3).
                case ENA1700DefaultText.HISTORICAL_MD_VALUE6:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 6 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE6:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 6 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_62:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 6, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE62:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_63:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 6, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE63:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND6:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 6 );
                case ENA1700DefaultText.HISTORICAL_MD_VALUE7:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 7 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE7:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 7 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_72:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 7, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE72:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_73:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 7, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE73:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND7:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 7 );
                // Historical register 8 closes the historical maximum demand list, with 8 as its
                // register argument.
                case ENA1700DefaultText.HISTORICAL_MD_VALUE8:                       return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 8 );
                case ENA1700DefaultText.HISTORICAL_MD_TIME_DATE8:                   return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 8 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_82:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 8, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE82:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 2 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_VALUE_83:               return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 8, 3 );
                case ENA1700DefaultText.HISTORICAL_MD_LEVEL_TIME_DATE83:            return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 3 );
                case ENA1700DefaultText.HISTORICAL_CUMULATIVE_MAXIMUM_DEMAND8:      return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 8 );

                // The historical phase failure entries have both state and time-and-date labels
                // for five ages. Each state label ends in the same suffix as the time label of the
                // same age. For example, HISTORICAL_PHASE_FAILURE_STATE3 and
                // HISTORICAL_PHASE_FAILURE_TIME_DATE3 both end in LastBut3Event.
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_EVENT_COUNT:       return ELTariff.DisplayNameHistoricalPhaseFailureEventCount;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_STATE:             return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_STATE1:            return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_STATE2:            return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_STATE3:            return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_STATE4:            return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut4Event;
                // The historical phase failure time-and-date entries append the same suffixes as
                // the historical state entries above, unnumbered for LastEvent through 4 for
                // LastBut4Event.
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_TIME_DATE:         return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_TIME_DATE1:        return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_TIME_DATE2:        return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_TIME_DATE3:        return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.HISTORICAL_PHASE_FAILURE_TIME_DATE4:        return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut4Event;
                // Historical power down runs to LastBut4Event, two ages more than the live power
                // down log, which stops at LastBut2Event. Its count member is spelled
                // HISTORICAL_POWER_DOWN_EVENTCOUNT, without the underscore before COUNT, so
                // searches for it must use that spelling.
                case ENA1700DefaultText.HISTORICAL_POWER_DOWN_EVENTCOUNT:           return ELTariff.DisplayNameHistoricalPowerDownEventCount;
                case ENA1700DefaultText.HISTORICAL_POWER_DOWN_TIME_DATE:            return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.HISTORICAL_POWER_DOWN_TIME_DATE1:           return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.HISTORICAL_POWER_DOWN_TIME_DATE2:           return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.HISTORICAL_POWER_DOWN_TIME_DATE3:           return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.HISTORICAL_POWER_DOWN_TIME_DATE4:           return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut4Event;
                // The historical reverse run log has a count plus five time-and-date ages,
                // matching the live reverse run log entry for entry.
                case ENA1700DefaultText.HISTORICAL_REVERSE_RUN_EVENT_COUNT:         return ELTariff.DisplayNameHistoricalReverseRunEventCount;
                case ENA1700DefaultText.HISTORICAL_REVERSE_RUN_TIME_DATE:           return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.HISTORICAL_REVERSE_RUN_TIME_DATE1:          return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.HISTORICAL_REVERSE_RUN_TIME_DATE2:          return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut2Event;
                case ENA1700DefaultText.HISTORICAL_REVERSE_RUN_TIME_DATE3:          return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut3Event;
                case ENA1700DefaultText.HISTORICAL_REVERSE_RUN_TIME_DATE4:          return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut4Event;
                // The historical over current entries keep the live layout: a count, three
                // time-and-date ages and three phase ages, each age joined by one space.
                case ENA1700DefaultText.HISTORICAL_OVER_CURRENT_EVENT_COUNT:        return ELTariff.DisplayNameOverCurrentEventCount;
                case ENA1700DefaultText.HISTORICAL_OVER_CURRENT_TIME_DATE:          return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.HISTORICAL_OVER_CURRENT_TIME_DATE1:         return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.HISTORICAL_OVER_CURRENT_TIME_DATE2:         return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut2Event;
                // The historical phase entries run from LastEvent to LastBut2Event, matching the
                // three time-and-date entries just above, so each age has both a time label and a
                // phase label.
                case ENA1700DefaultText.HISTORICAL_OVER_CURRENT_PHASE:              return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastEvent;
                case ENA1700DefaultText.HISTORICAL_OVER_CURRENT_PHASE1:             return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut1Event;
                case ENA1700DefaultText.HISTORICAL_OVER_CURRENT_PHASE2:             return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut2Event;
            }

            // This line is reached only by a value that matches no case, including a number cast
            // to the enum with no named member. Enum.ToString returns the member name for a named
            // value and the number as digits for an unnamed one, so a value of 9999 fills {0} in
            // UnknownDisplay with 9999. string.Format never returns null, so callers get text for
            // any input, but a null UnknownDisplay would throw ArgumentNullException.
            return string.Format( ELTariff.UnknownDisplay, pType.ToString() );
        }

        #endregion
    }
}
