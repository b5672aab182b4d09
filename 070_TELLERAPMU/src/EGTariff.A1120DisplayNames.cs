/*
 * Turns each ENA1120DisplayDefaults value into a display name, as an extension method on the enum
 * so callers can write value.Name(). A single switch does the work in one of two ways. One-off
 * displays get a fixed ELTariff string. Numbered families fill a shared ELTariff format pattern
 * with an index: the eight TOU displays, the four maximum demand sets and the external register
 * grid of three sets by four registers. Current, Historical and Daily variants follow the same
 * shape, each reading its own ELTariff members. Nothing is stored between calls, so formatted
 * names are built on every call, and values with no case fall through to an unknown-display
 * pattern.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Contains tariff information of an ENA1120 plug-in
    /// </summary>
    public static partial class EGTariff
    {
        /// <summary>
        /// Get the name of a tariff display.
        /// </summary>
        /// <param name="pDisplayID">Tariff display ID.</param>
        /// <returns>Name of the tariff display.</returns>
        public static string Name(this ENA1120DisplayDefaults pDisplayID)
        {
            // Enum coverage is kept by hand, because C# does not require every enum member to have
            // a case. A member added to ENA1120DisplayDefaults without a matching case here still
            // compiles and reaches the default branch. Case labels must be distinct constants, so
            // two enum members sharing one numeric value cannot both be listed; the compiler
            // rejects the duplicate.
            switch (pDisplayID)
            {
                // One-off displays return the ELTariff string as is, with no formatting step, so
                // any brace characters in those strings reach the caller unchanged. In this
                // method, ELTariff members are treated as patterns only where they are passed to
                // string.Format.
                case ENA1120DisplayDefaults.SegmentTest:
                    return ELTariff.DisplayNameSegmentTest;
                // Import and export energy cases come in pairs, and each enum member maps to an
                // ELTariff member with the same suffix. Renaming one side means renaming the
                // matching member on the other, or the build breaks here.
                case ENA1120DisplayDefaults.CumulativeImportWh:
                    return ELTariff.DisplayNameCumulativeImportWh;
                case ENA1120DisplayDefaults.CumulativeExportWh:
                    return ELTariff.DisplayNameCumulativeExportWh;
                // The four varh cases run Q1 to Q4 in order. The same Q1 to Q4 run appears again
                // in the rising demand, Historical and Daily groups, each pointing at a distinct
                // ELTariff member rather than sharing one pattern.
                case ENA1120DisplayDefaults.CumulativeQ1varh:
                    return ELTariff.DisplayNameCumulativeQ1varh;
                case ENA1120DisplayDefaults.CumulativeQ2varh:
                    return ELTariff.DisplayNameCumulativeQ2varh;
                case ENA1120DisplayDefaults.CumulativeQ3varh:
                    return ELTariff.DisplayNameCumulativeQ3varh;
                case ENA1120DisplayDefaults.CumulativeQ4varh:
                    return ELTariff.DisplayNameCumulativeQ4varh;
                // VAh1 and VAh2 are two separate fixed names, not a numbered pattern. Adding a
                // third would need a new ELTariff member as well as a new case, whereas a
                // TOU-style family only needs a new case passing the next index to the shared
                // pattern.
                case ENA1120DisplayDefaults.CumulativeVAh1:
                    return ELTariff.DisplayNameCumulativeVAh1;
                case ENA1120DisplayDefaults.CumulativeVAh2:
                    return ELTariff.DisplayNameCumulativeVAh2;
                // Phases A, B and C are separate enum members. No phase letter is substituted into
                // a pattern, so each phase name is whatever its own ELTariff member holds.
                case ENA1120DisplayDefaults.CumulativeImportWhPhaseA:
                    return ELTariff.DisplayNameCumulativeImportWhPhaseA;
                case ENA1120DisplayDefaults.CumulativeImportWhPhaseB:
                    return ELTariff.DisplayNameCumulativeImportWhPhaseB;
                case ENA1120DisplayDefaults.CumulativeImportWhPhaseC:
                    return ELTariff.DisplayNameCumulativeImportWhPhaseC;
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseA:
                    return ELTariff.DisplayNameCumulativeExportWhPhaseA;
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseB:
                    return ELTariff.DisplayNameCumulativeExportWhPhaseB;
                case ENA1120DisplayDefaults.CumulativeExportWhPhaseC:
                    return ELTariff.DisplayNameCumulativeExportWhPhaseC;
                // CD1 and CD2 close the cumulative block. The Historical and Daily groups later
                // repeat this same sequence, from import Wh through CD2, in the same order under
                // their own prefix.
                case ENA1120DisplayDefaults.CumulativeCD1:
                    return ELTariff.DisplayNameCumulativeCD1;
                case ENA1120DisplayDefaults.CumulativeCD2:
                    return ELTariff.DisplayNameCumulativeCD2;
                // Rising demand cases mirror the cumulative block one for one, with W, var and VA
                // in their names where the cumulative ones use Wh, varh and VAh. They map to their
                // own ELTariff RisingDemand members.
                case ENA1120DisplayDefaults.RisingDemandImportW:
                    return ELTariff.DisplayNameRisingDemandImportW;
                case ENA1120DisplayDefaults.RisingDemandExportW:
                    return ELTariff.DisplayNameRisingDemandExportW;
                case ENA1120DisplayDefaults.RisingDemandQ1var:
                    return ELTariff.DisplayNameRisingDemandQ1var;
                case ENA1120DisplayDefaults.RisingDemandQ2var:
                    return ELTariff.DisplayNameRisingDemandQ2var;
                case ENA1120DisplayDefaults.RisingDemandQ3var:
                    return ELTariff.DisplayNameRisingDemandQ3var;
                case ENA1120DisplayDefaults.RisingDemandQ4var:
                    return ELTariff.DisplayNameRisingDemandQ4var;
                // As with VAh above, VA1 and VA2 each have a dedicated ELTariff member.
                case ENA1120DisplayDefaults.RisingDemandVA1:
                    return ELTariff.DisplayNameRisingDemandVA1;
                case ENA1120DisplayDefaults.RisingDemandVA2:
                    return ELTariff.DisplayNameRisingDemandVA2;
                // Per-phase rising demand follows the same A, B, C order as the cumulative
                // per-phase cases, import first and then export.
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseA:
                    return ELTariff.DisplayNameRisingDemandImportWPhaseA;
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseB:
                    return ELTariff.DisplayNameRisingDemandImportWPhaseB;
                case ENA1120DisplayDefaults.RisingDemandImportWPhaseC:
                    return ELTariff.DisplayNameRisingDemandImportWPhaseC;
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseA:
                    return ELTariff.DisplayNameRisingDemandExportWPhaseA;
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseB:
                    return ELTariff.DisplayNameRisingDemandExportWPhaseB;
                case ENA1120DisplayDefaults.RisingDemandExportWPhaseC:
                    return ELTariff.DisplayNameRisingDemandExportWPhaseC;
                case ENA1120DisplayDefaults.RisingDemandCD1:
                    return ELTariff.DisplayNameRisingDemandCD1;
                case ENA1120DisplayDefaults.RisingDemandCD2:
                    return ELTariff.DisplayNameRisingDemandCD2;
                // From here each maximum demand index takes four consecutive cases: cumulative,
                // value, time and date. Each of those four kinds shares one ELTariff pattern
                // across all four indices, and the index is the only argument, so it fills
                // placeholder {0}. For example, MaximumDemand3Time becomes
                // string.Format(DisplayNameMaximumDemandTime, 3), and the digit 3 replaces {0}
                // wherever the pattern places it.
                case ENA1120DisplayDefaults.CumulativeMaximumDemand1:
                    return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 1);
                // If a shared pattern has no {0} placeholder, string.Format drops the index and
                // all four indices return the same text. If the pattern refers to {1} or higher,
                // string.Format throws a FormatException at runtime, because only one argument is
                // supplied.
                case ENA1120DisplayDefaults.MaximumDemand1Value:
                    return string.Format(ELTariff.DisplayNameMaximumDemandValue, 1);
                // Time and date are separate cases, not one formatted name with two fields, so
                // each has its own enum member and its own pattern.
                case ENA1120DisplayDefaults.MaximumDemand1Time:
                    return string.Format(ELTariff.DisplayNameMaximumDemandTime, 1);
                // Date closes the group for index 1; the next case starts index 2 with the same
                // four patterns in the same order.
                case ENA1120DisplayDefaults.MaximumDemand1Date:
                    return string.Format(ELTariff.DisplayNameMaximumDemandDate, 1);
                // Index 2 reuses the index 1 patterns unchanged and only the argument differs.
                // Editing one of these patterns in ELTariff therefore changes the name for all
                // four indices at once.
                case ENA1120DisplayDefaults.CumulativeMaximumDemand2:
                    return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 2);
                case ENA1120DisplayDefaults.MaximumDemand2Value:
                    return string.Format(ELTariff.DisplayNameMaximumDemandValue, 2);
                case ENA1120DisplayDefaults.MaximumDemand2Time:
                    return string.Format(ELTariff.DisplayNameMaximumDemandTime, 2);
                case ENA1120DisplayDefaults.MaximumDemand2Date:
                    return string.Format(ELTariff.DisplayNameMaximumDemandDate, 2);
                // Index 3 follows the same scheme. The literal 3 ties each enum member to its
                // index by hand, so a case copied without updating the number would show the wrong
                // index while still compiling.
                case ENA1120DisplayDefaults.CumulativeMaximumDemand3:
                    return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 3);
                case ENA1120DisplayDefaults.MaximumDemand3Value:
                    return string.Format(ELTariff.DisplayNameMaximumDemandValue, 3);
                case ENA1120DisplayDefaults.MaximumDemand3Time:
                    return string.Format(ELTariff.DisplayNameMaximumDemandTime, 3);
                case ENA1120DisplayDefaults.MaximumDemand3Date:
                    return string.Format(ELTariff.DisplayNameMaximumDemandDate, 3);
                // Index 4 is the last maximum demand index handled here; this switch has no fifth
                // group.
                case ENA1120DisplayDefaults.CumulativeMaximumDemand4:
                    return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 4);
                case ENA1120DisplayDefaults.MaximumDemand4Value:
                    return string.Format(ELTariff.DisplayNameMaximumDemandValue, 4);
                case ENA1120DisplayDefaults.MaximumDemand4Time:
                    return string.Format(ELTariff.DisplayNameMaximumDemandTime, 4);
                case ENA1120DisplayDefaults.MaximumDemand4Date:
                    return string.Format(ELTariff.DisplayNameMaximumDemandDate, 4);
                // TOU displays 1 to 8 share DisplayNameTOU, with the number as {0}; for example,
                // TOU5 yields string.Format(DisplayNameTOU, 5). string.Format formats the integer
                // with the current culture, which for a single positive digit gives the same
                // digit.
                case ENA1120DisplayDefaults.TOU1:
                    return string.Format(ELTariff.DisplayNameTOU, 1);
                case ENA1120DisplayDefaults.TOU2:
                    return string.Format(ELTariff.DisplayNameTOU, 2);
                case ENA1120DisplayDefaults.TOU3:
                    return string.Format(ELTariff.DisplayNameTOU, 3);
                case ENA1120DisplayDefaults.TOU4:
                    return string.Format(ELTariff.DisplayNameTOU, 4);
                // The second half of the TOU run continues the same pattern; no TOU case passes an
                // index outside 1 to 8.
                case ENA1120DisplayDefaults.TOU5:
                    return string.Format(ELTariff.DisplayNameTOU, 5);
                case ENA1120DisplayDefaults.TOU6:
                    return string.Format(ELTariff.DisplayNameTOU, 6);
                case ENA1120DisplayDefaults.TOU7:
                    return string.Format(ELTariff.DisplayNameTOU, 7);
                case ENA1120DisplayDefaults.TOU8:
                    return string.Format(ELTariff.DisplayNameTOU, 8);
                // Event displays come in triples of count, time and date, each with its own fixed
                // ELTariff member. The order is reverse run, phase failure, power fail,
                // programming, CT ratio programming, main cover, terminal cover and then billing.
                case ENA1120DisplayDefaults.ReverseRunEventCount:
                    return ELTariff.DisplayNameReverseRunEventCount;
                case ENA1120DisplayDefaults.ReverseRunTime:
                    return ELTariff.DisplayNameReverseRunTime;
                case ENA1120DisplayDefaults.ReverseRunDate:
                    return ELTariff.DisplayNameReverseRunDate;
                // Phase failure uses the same triple layout. Because these names are fixed
                // strings, event kinds do not share a time or date pattern the way the maximum
                // demand groups do.
                case ENA1120DisplayDefaults.PhaseFailureEventCount:
                    return ELTariff.DisplayNamePhaseFailureEventCount;
                case ENA1120DisplayDefaults.PhaseFailureTime:
                    return ELTariff.DisplayNamePhaseFailureTime;
                case ENA1120DisplayDefaults.PhaseFailureDate:
                    return ELTariff.DisplayNamePhaseFailureDate;
                case ENA1120DisplayDefaults.PowerFailEventCount:
                    return ELTariff.DisplayNamePowerFailEventCount;
                case ENA1120DisplayDefaults.PowerFailTime:
                    return ELTariff.DisplayNamePowerFailTime;
                case ENA1120DisplayDefaults.PowerFailDate:
                    return ELTariff.DisplayNamePowerFailDate;
                case ENA1120DisplayDefaults.ProgrammingEventCount:
                    return ELTariff.DisplayNameProgrammingEventCount;
                case ENA1120DisplayDefaults.ProgrammingTime:
                    return ELTariff.DisplayNameProgrammingTime;
                case ENA1120DisplayDefaults.ProgrammingDate:
                    return ELTariff.DisplayNameProgrammingDate;
                // CT ratio programming events form a triple separate from general programming
                // events, with their own three ELTariff members.
                case ENA1120DisplayDefaults.CTRatioProgrammingEventCount:
                    return ELTariff.DisplayNameCTRatioProgrammingEventCount;
                case ENA1120DisplayDefaults.CTRatioProgrammingTime:
                    return ELTariff.DisplayNameCTRatioProgrammingTime;
                case ENA1120DisplayDefaults.CTRatioProgrammingDate:
                    return ELTariff.DisplayNameCTRatioProgrammingDate;
                // Main cover and terminal cover events are two separate triples, each reading its
                // own ELTariff members.
                case ENA1120DisplayDefaults.MainCoverEventCount:
                    return ELTariff.DisplayNameMainCoverEventCount;
                case ENA1120DisplayDefaults.MainCoverTime:
                    return ELTariff.DisplayNameMainCoverTime;
                case ENA1120DisplayDefaults.MainCoverDate:
                    return ELTariff.DisplayNameMainCoverDate;
                case ENA1120DisplayDefaults.TerminalCoverEventCount:
                    return ELTariff.DisplayNameTerminalCoverEventCount;
                case ENA1120DisplayDefaults.TerminalCoverTime:
                    return ELTariff.DisplayNameTerminalCoverTime;
                case ENA1120DisplayDefaults.TerminalCoverDate:
                    return ELTariff.DisplayNameTerminalCoverDate;
                // Billing closes the event triples. The later Historical cases keep only the count
                // of each event kind, not its time or date.
                case ENA1120DisplayDefaults.BillingEventCount:
                    return ELTariff.DisplayNameBillingEventCount;
                case ENA1120DisplayDefaults.BillingTime:
                    return ELTariff.DisplayNameBillingTime;
                case ENA1120DisplayDefaults.BillingDate:
                    return ELTariff.DisplayNameBillingDate;
                // In-service hours and estimated battery life are single fixed names with no time
                // or date partner. Each has a Historical counterpart further down.
                case ENA1120DisplayDefaults.InServiceHours:
                    return ELTariff.DisplayNameInServiceHours;
                case ENA1120DisplayDefaults.EstimatedBatteryLife:
                    return ELTariff.DisplayNameEstimatedBatteryLife;
                // CurrentTime and CurrentDate are two separate names, matching the time and date
                // split used by the event triples.
                case ENA1120DisplayDefaults.CurrentTime:
                    return ELTariff.DisplayNameCurrentTime;
                case ENA1120DisplayDefaults.CurrentDate:
                    return ELTariff.DisplayNameCurrentDate;
                // CTRatio names the ratio display itself and is separate from the CT ratio
                // programming event triple above.
                case ENA1120DisplayDefaults.CTRatio:
                    return ELTariff.DisplayNameCTRatio;
                // Active and deferred tariff checksums are two separate fixed names. This method
                // does nothing with checksum values; it returns only the display names.
                case ENA1120DisplayDefaults.ActiveTariffChecksum:
                    return ELTariff.DisplayNameActiveTariffChecksum;
                case ENA1120DisplayDefaults.DeferredTariffChecksum:
                    return ELTariff.DisplayNameDeferredTariffChecksum;
                // The Historical block repeats the cumulative block case for case, from import Wh
                // to CD2. Each case maps to a DisplayNameHistorical member with a matching suffix.
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWh:
                    return ELTariff.DisplayNameHistoricalCumulativeImportWh;
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWh:
                    return ELTariff.DisplayNameHistoricalCumulativeExportWh;
                case ENA1120DisplayDefaults.HistoricalCumulativeQ1varh:
                    return ELTariff.DisplayNameHistoricalCumulativeQ1varh;
                case ENA1120DisplayDefaults.HistoricalCumulativeQ2varh:
                    return ELTariff.DisplayNameHistoricalCumulativeQ2varh;
                case ENA1120DisplayDefaults.HistoricalCumulativeQ3varh:
                    return ELTariff.DisplayNameHistoricalCumulativeQ3varh;
                case ENA1120DisplayDefaults.HistoricalCumulativeQ4varh:
                    return ELTariff.DisplayNameHistoricalCumulativeQ4varh;
                // Historical VAh1 and VAh2 follow the same two-member layout as the current ones.
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh1:
                    return ELTariff.DisplayNameHistoricalCumulativeVAh1;
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh2:
                    return ELTariff.DisplayNameHistoricalCumulativeVAh2;
                // Historical per-phase cases keep the A, B, C order, import before export.
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseA:
                    return ELTariff.DisplayNameHistoricalCumulativeImportWhPhaseA;
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseB:
                    return ELTariff.DisplayNameHistoricalCumulativeImportWhPhaseB;
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseC:
                    return ELTariff.DisplayNameHistoricalCumulativeImportWhPhaseC;
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseA:
                    return ELTariff.DisplayNameHistoricalCumulativeExportWhPhaseA;
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseB:
                    return ELTariff.DisplayNameHistoricalCumulativeExportWhPhaseB;
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseC:
                    return ELTariff.DisplayNameHistoricalCumulativeExportWhPhaseC;
                // Historical CD1 and CD2 end the energy part of the Historical block.
                case ENA1120DisplayDefaults.HistoricalCumulativeCD1:
                    return ELTariff.DisplayNameHistoricalCumulativeCD1;
                case ENA1120DisplayDefaults.HistoricalCumulativeCD2:
                    return ELTariff.DisplayNameHistoricalCumulativeCD2;
                // Historical TOU 1 to 8 use their own pattern, DisplayNameHistoricalTOU, rather
                // than the current TOU pattern. The two can therefore differ in wording while
                // taking the same index; for example, HistoricalTOU2 gives
                // string.Format(DisplayNameHistoricalTOU, 2).
                case ENA1120DisplayDefaults.HistoricalTOU1:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 1);
                case ENA1120DisplayDefaults.HistoricalTOU2:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 2);
                case ENA1120DisplayDefaults.HistoricalTOU3:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 3);
                case ENA1120DisplayDefaults.HistoricalTOU4:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 4);
                case ENA1120DisplayDefaults.HistoricalTOU5:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 5);
                case ENA1120DisplayDefaults.HistoricalTOU6:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 6);
                case ENA1120DisplayDefaults.HistoricalTOU7:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 7);
                case ENA1120DisplayDefaults.HistoricalTOU8:
                    return string.Format(ELTariff.DisplayNameHistoricalTOU, 8);
                // Historical event displays are counts only, one per event kind, in the same order
                // as the current event triples from reverse run to billing.
                case ENA1120DisplayDefaults.HistoricalReverseRunEventCount:
                    return ELTariff.DisplayNameHistoricalReverseRunEventCount;
                case ENA1120DisplayDefaults.HistoricalPhaseFailureEventCount:
                    return ELTariff.DisplayNameHistoricalPhaseFailureEventCount;
                case ENA1120DisplayDefaults.HistoricalPowerFailEventCount:
                    return ELTariff.DisplayNameHistoricalPowerFailEventCount;
                case ENA1120DisplayDefaults.HistoricalProgrammingEventCount:
                    return ELTariff.DisplayNameHistoricalProgrammingEventCount;
                case ENA1120DisplayDefaults.HistoricalCTRatioProgrammingEventCount:
                    return ELTariff.DisplayNameHistoricalCTRatioProgrammingEventCount;
                case ENA1120DisplayDefaults.HistoricalMainCoverEventCount:
                    return ELTariff.DisplayNameHistoricalMainCoverEventCount;
                case ENA1120DisplayDefaults.HistoricalTerminalCoverEventCount:
                    return ELTariff.DisplayNameHistoricalTerminalCoverEventCount;
                case ENA1120DisplayDefaults.HistoricalBillingEventCount:
                    return ELTariff.DisplayNameHistoricalBillingEventCount;
                // Historical in-service hours and battery life pair with the InServiceHours and
                // EstimatedBatteryLife cases above.
                case ENA1120DisplayDefaults.HistoricalInServiceHours:
                    return ELTariff.DisplayNameHistoricalInServiceHours;
                case ENA1120DisplayDefaults.HistoricalEstimatedBatteryLife:
                    return ELTariff.DisplayNameHistoricalEstimatedBatteryLife;
                // Per-phase readings start here: VRMS and IRMS names for phases A, B and C, each a
                // fixed ELTariff member.
                case ENA1120DisplayDefaults.VRMSPhaseA:
                    return ELTariff.DisplayNameVRMSPhaseA;
                case ENA1120DisplayDefaults.VRMSPhaseB:
                    return ELTariff.DisplayNameVRMSPhaseB;
                case ENA1120DisplayDefaults.VRMSPhaseC:
                    return ELTariff.DisplayNameVRMSPhaseC;
                case ENA1120DisplayDefaults.IRMSPhaseA:
                    return ELTariff.DisplayNameIRMSPhaseA;
                case ENA1120DisplayDefaults.IRMSPhaseB:
                    return ELTariff.DisplayNameIRMSPhaseB;
                case ENA1120DisplayDefaults.IRMSPhaseC:
                    return ELTariff.DisplayNameIRMSPhaseC;
                case ENA1120DisplayDefaults.WattsPhaseA:
                    return ELTariff.DisplayNameWattsPhaseA;
                case ENA1120DisplayDefaults.WattsPhaseB:
                    return ELTariff.DisplayNameWattsPhaseB;
                case ENA1120DisplayDefaults.WattsPhaseC:
                    return ELTariff.DisplayNameWattsPhaseC;
                // WattsSystem adds a system name after the three per-phase watts cases.
                // PowerFactorSystem does the same for power factor, while phase angle has no
                // system case.
                case ENA1120DisplayDefaults.WattsSystem:
                    return ELTariff.DisplayNameWattsSystem;
                case ENA1120DisplayDefaults.PhaseAnglePhaseA:
                    return ELTariff.DisplayNamePhaseAnglePhaseA;
                case ENA1120DisplayDefaults.PhaseAnglePhaseB:
                    return ELTariff.DisplayNamePhaseAnglePhaseB;
                case ENA1120DisplayDefaults.PhaseAnglePhaseC:
                    return ELTariff.DisplayNamePhaseAnglePhaseC;
                // PhaseRotation sits between phase angle and power factor and has a single name
                // with no per-phase variants.
                case ENA1120DisplayDefaults.PhaseRotation:
                    return ELTariff.DisplayNamePhaseRotation;
                case ENA1120DisplayDefaults.PowerFactorPhaseA:
                    return ELTariff.DisplayNamePowerFactorPhaseA;
                case ENA1120DisplayDefaults.PowerFactorPhaseB:
                    return ELTariff.DisplayNamePowerFactorPhaseB;
                case ENA1120DisplayDefaults.PowerFactorPhaseC:
                    return ELTariff.DisplayNamePowerFactorPhaseC;
                // Frequency and the GSM signal strength case that follows are single fixed
                // strings.
                case ENA1120DisplayDefaults.PowerFactorSystem:
                    return ELTariff.DisplayNamePowerFactorSystem;
                case ENA1120DisplayDefaults.Frequency:
                    return ELTariff.DisplayNameFrequency;
                // GSMSignalStrength is separate from the WANSignalStrength and HANSignalStrength
                // cases near the end; each reads its own ELTariff member.
                case ENA1120DisplayDefaults.GSMSignalStrength:
                    return ELTariff.DisplayNameGSMSignalStrength;
                // Historical maximum demand repeats the four-case layout for indices 1 to 4 with
                // DisplayNameHistorical patterns; for example, HistoricalMaximumDemand2Date
                // becomes string.Format(DisplayNameHistoricalMaximumDemandDate, 2). These cases
                // sit after the per-phase readings rather than beside the other Historical cases,
                // which is harmless because case order has no effect on which case matches.
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1:
                    return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 1);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Value:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 1);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Time:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 1);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Date:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 1);
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2:
                    return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 2);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Value:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 2);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Time:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 2);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Date:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 2);
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3:
                    return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 3);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Value:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 3);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Time:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 3);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Date:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 3);
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4:
                    return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 4);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Value:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 4);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Time:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 4);
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Date:
                    return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 4);
                // External register names take two arguments, set first and register second, so
                // the pattern's {0} receives the set and {1} the register. A pattern using only
                // {0} would give the same name to all four registers of a set, and one using {2}
                // or higher would throw a FormatException.
                case ENA1120DisplayDefaults.ExternalRegisterSet1Register1:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 1, 1);
                case ENA1120DisplayDefaults.ExternalRegisterSet1Register2:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 1, 2);
                case ENA1120DisplayDefaults.ExternalRegisterSet1Register3:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 1, 3);
                case ENA1120DisplayDefaults.ExternalRegisterSet1Register4:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 1, 4);
                // Set 2 repeats registers 1 to 4; for example, ExternalRegisterSet2Register3 calls
                // string.Format(DisplayNameExternalRegister, 2, 3).
                case ENA1120DisplayDefaults.ExternalRegisterSet2Register1:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 2, 1);
                case ENA1120DisplayDefaults.ExternalRegisterSet2Register2:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 2, 2);
                case ENA1120DisplayDefaults.ExternalRegisterSet2Register3:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 2, 3);
                case ENA1120DisplayDefaults.ExternalRegisterSet2Register4:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 2, 4);
                // Set 3 is the last set, giving twelve external register names in all from one
                // pattern.
                case ENA1120DisplayDefaults.ExternalRegisterSet3Register1:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 3, 1);
                case ENA1120DisplayDefaults.ExternalRegisterSet3Register2:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 3, 2);
                case ENA1120DisplayDefaults.ExternalRegisterSet3Register3:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 3, 3);
                case ENA1120DisplayDefaults.ExternalRegisterSet3Register4:
                    return string.Format(ELTariff.DisplayNameExternalRegister, 3, 4);
                // Battery life exceeded warning and invalid password access attempt events use the
                // same count, time and date triple layout as the earlier event kinds, each with
                // fixed names.
                case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount:
                    return ELTariff.DisplayNameInternalBatteryLifeExceededWarningEventCount;
                case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime:
                    return ELTariff.DisplayNameInternalBatteryLifeExceededWarningEventTime;
                case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate:
                    return ELTariff.DisplayNameInternalBatteryLifeExceededWarningEventDate;
                case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount:
                    return ELTariff.DisplayNameInvalidPasswordAccessAttemptEventCount;
                case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime:
                    return ELTariff.DisplayNameInvalidPasswordAccessAttemptEventTime;
                case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate:
                    return ELTariff.DisplayNameInvalidPasswordAccessAttemptEventDate;
                // Their Historical variants again keep counts only.
                case ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount:
                    return ELTariff.DisplayNameHistoricalInternalBatteryLifeExceededWarningEventCount;
                case ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount:
                    return ELTariff.DisplayNameHistoricalInvalidPasswordAccessAttemptEventCount;
                // The Daily block repeats the cumulative energy sequence case for case, from
                // import Wh to CD2, mapped to DisplayNameDaily members.
                case ENA1120DisplayDefaults.DailyCumulativeImportWh:
                    return ELTariff.DisplayNameDailyCumulativeImportWh;
                case ENA1120DisplayDefaults.DailyCumulativeExportWh:
                    return ELTariff.DisplayNameDailyCumulativeExportWh;
                case ENA1120DisplayDefaults.DailyCumulativeQ1varh:
                    return ELTariff.DisplayNameDailyCumulativeQ1varh;
                case ENA1120DisplayDefaults.DailyCumulativeQ2varh:
                    return ELTariff.DisplayNameDailyCumulativeQ2varh;
                case ENA1120DisplayDefaults.DailyCumulativeQ3varh:
                    return ELTariff.DisplayNameDailyCumulativeQ3varh;
                case ENA1120DisplayDefaults.DailyCumulativeQ4varh:
                    return ELTariff.DisplayNameDailyCumulativeQ4varh;
                case ENA1120DisplayDefaults.DailyCumulativeVAh1:
                    return ELTariff.DisplayNameDailyCumulativeVAh1;
                case ENA1120DisplayDefaults.DailyCumulativeVAh2:
                    return ELTariff.DisplayNameDailyCumulativeVAh2;
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseA:
                    return ELTariff.DisplayNameDailyCumulativeImportWhPhaseA;
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseB:
                    return ELTariff.DisplayNameDailyCumulativeImportWhPhaseB;
                case ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseC:
                    return ELTariff.DisplayNameDailyCumulativeImportWhPhaseC;
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseA:
                    return ELTariff.DisplayNameDailyCumulativeExportWhPhaseA;
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseB:
                    return ELTariff.DisplayNameDailyCumulativeExportWhPhaseB;
                case ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseC:
                    return ELTariff.DisplayNameDailyCumulativeExportWhPhaseC;
                case ENA1120DisplayDefaults.DailyCumulativeCD1:
                    return ELTariff.DisplayNameDailyCumulativeCD1;
                case ENA1120DisplayDefaults.DailyCumulativeCD2:
                    return ELTariff.DisplayNameDailyCumulativeCD2;
                // Daily TOU 1 to 8 use DisplayNameDailyTOU with the index as the single argument,
                // like the current and Historical TOU families.
                case ENA1120DisplayDefaults.DailyTOU1:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 1);
                case ENA1120DisplayDefaults.DailyTOU2:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 2);
                case ENA1120DisplayDefaults.DailyTOU3:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 3);
                case ENA1120DisplayDefaults.DailyTOU4:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 4);
                case ENA1120DisplayDefaults.DailyTOU5:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 5);
                case ENA1120DisplayDefaults.DailyTOU6:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 6);
                case ENA1120DisplayDefaults.DailyTOU7:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 7);
                case ENA1120DisplayDefaults.DailyTOU8:
                    return string.Format(ELTariff.DisplayNameDailyTOU, 8);
                // Daily maximum demand keeps the cumulative, value, time and date layout for
                // indices 1 to 4, using four DisplayNameDaily patterns. For example,
                // DailyMaximumDemand4Value becomes
                // string.Format(DisplayNameDailyMaximumDemandValue, 4).
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1:
                    return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 1);
                case ENA1120DisplayDefaults.DailyMaximumDemand1Value:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 1);
                case ENA1120DisplayDefaults.DailyMaximumDemand1Time:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 1);
                case ENA1120DisplayDefaults.DailyMaximumDemand1Date:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 1);
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2:
                    return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 2);
                case ENA1120DisplayDefaults.DailyMaximumDemand2Value:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 2);
                case ENA1120DisplayDefaults.DailyMaximumDemand2Time:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 2);
                case ENA1120DisplayDefaults.DailyMaximumDemand2Date:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 2);
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3:
                    return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 3);
                case ENA1120DisplayDefaults.DailyMaximumDemand3Value:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 3);
                case ENA1120DisplayDefaults.DailyMaximumDemand3Time:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 3);
                case ENA1120DisplayDefaults.DailyMaximumDemand3Date:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 3);
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4:
                    return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 4);
                case ENA1120DisplayDefaults.DailyMaximumDemand4Value:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 4);
                case ENA1120DisplayDefaults.DailyMaximumDemand4Time:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 4);
                case ENA1120DisplayDefaults.DailyMaximumDemand4Date:
                    return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 4);
                // WAN and HAN signal strength each map to one fixed name.
                case ENA1120DisplayDefaults.WANSignalStrength:
                    return ELTariff.DisplayNameWANSignalStrength;
                case ENA1120DisplayDefaults.HANSignalStrength:
                    return ELTariff.DisplayNameHANSignalStrength;
                // UserInterfaceMessage1 does not use the numbered message pattern; it returns
                // DisplayNameModemReinitialisation as is. Only messages 2 to 4 are filled into
                // DisplayNameUserInterfaceMessage, so changing that pattern does not affect
                // message 1.
                case ENA1120DisplayDefaults.UserInterfaceMessage1:
                    return ELTariff.DisplayNameModemReinitialisation;
                // Messages 2 to 4 pass their own number as {0}; for example, UserInterfaceMessage3
                // gives string.Format(DisplayNameUserInterfaceMessage, 3).
                case ENA1120DisplayDefaults.UserInterfaceMessage2:
                    return string.Format(ELTariff.DisplayNameUserInterfaceMessage, 2);
                case ENA1120DisplayDefaults.UserInterfaceMessage3:
                    return string.Format(ELTariff.DisplayNameUserInterfaceMessage, 3);
                case ENA1120DisplayDefaults.UserInterfaceMessage4:
                    return string.Format(ELTariff.DisplayNameUserInterfaceMessage, 4);
                // NetConsumption is the last named case and maps to a single fixed name.
                case ENA1120DisplayDefaults.NetConsumption:
                    return ELTariff.DisplayNameNetConsumption;
                // Any value without a case lands here, including enum members with no case and
                // integers cast to the enum that match no member. pDisplayID.ToString() gives the
                // member's name for a defined member and, for a non-flags enum, the number as text
                // for an undefined value. That text fills {0} of UnknownDisplay, so the switch
                // itself has no throwing path for unmatched values.
                default:
                    return string.Format(ELTariff.UnknownDisplay, pDisplayID.ToString());
            }
        }
    }
}
