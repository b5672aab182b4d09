/*
 * Enumerates verification items: live measurements, transformer ratios, registers, event logs and
 * historical data. Members have no explicit values, so they are numbered from zero in declaration
 * order, and inserting one renumbers every member after it.
 */
namespace TELLERA.PMU
{
    enum ENVerification
    {
        Voltage,
        Current,
        PowerFactor,
        ActivePower,
        ReactivePower,
        ApparentPower,
        LineFrequency,
        PhaseAngle,
        PhaseAngleAtoB,
        PhaseAngleAtoC,
        PhaseRotation,
        CTPrimary,
        CTSecondary,
        VTPrimary,
        VTSecondary,
        SystemErrors,
        CumulativeRegisters,
        MaximumDemandRegisters,
        BillingPeriodEnd,
        BillingEventLog,
        ProgrammingEventLog,
        DemandPeriod,
        LoadProfileConfiguration,
        TerminalCoverEventLog,
        MainCoverEventLog,
        HistoricalEvents,

        /// <summary>
        /// Splits the cumulative and maximum demand registers into register kinds and value and
        /// timestamp parts.
        /// </summary>
        CumulativeRegistersImportWh,
        CumulativeRegistersExportWh,
        CumulativeRegistersQ1Varh,
        CumulativeRegistersQ2Varh,
        CumulativeRegistersQ3Varh,
        CumulativeRegistersQ4Varh,
        CumulativeRegistersVAh1,
        CumulativeRegistersVAh2,
        MaximumDemandRegistersValue,
        MaximumDemandRegistersTimeStamp,

        /// <summary>
        /// Historical items come in set 1 and set 2 pairs, followed by total advances and three TOU
        /// registers.
        /// </summary>
        HistoricalSet1Date,
        HistoricalSet2Date,
        HistoricalSet1Time,
        HistoricalSet2Time,
        HistoricalSet1ImportWh,
        HistoricalSet2ImportWh,
        HistoricalSet1Q1varh,
        HistoricalSet2Q1varh,
        HistoricalSet1MD1,
        HistoricalSet2MD1,
        HistoricalSet1MD1CaptureDate,
        HistoricalSet2MD1CaptureDate,
        HistoricalSet1MD1CaptureTime,
        HistoricalSet2MD1CaptureTime,
        TotalAdvancesImport,
        TotalAdvancesQ1,
        TotalAdvancesMD1,
        TOURegister1,
        TOURegister2,
        TOURegister3,

        /// <summary>
        /// Placed last, so their values follow TOURegister3.
        /// </summary>
        OutstationNumber,
        CurrentSystemErrors
    }
}
