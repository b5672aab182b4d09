/*
 * Assigns a one-byte code to each quantity or event the meter display can show, from Undefined at
 * 0 to DisplayTerminator at 255. The codes are set explicitly and are not contiguous: ranges such
 * as 10 to 15, 26 to 31 and 58 to 65 have no member. A byte cast from such a range still yields a
 * value of this type, one that matches no name, so Enum.IsDefined is how to tell.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// The byte base type limits codes to 0 to 255, and a new member given 255 would share the
    /// terminator's value.
    /// </summary>
    public enum ENA1120DisplayDefaults : byte
    {
        /// <summary>
        /// Zero is the default of any uninitialised field of this type, so a fresh value reads as
        /// Undefined.
        /// </summary>
        Undefined = 0,
        SegmentTest = 1,
        /// <summary>
        /// Eight cumulative energy codes run from 2 to 9, and the two CD registers resume at 16,
        /// which leaves 10 to 15 unassigned.
        /// </summary>
        CumulativeImportWh = 2,
        CumulativeExportWh = 3,
        CumulativeQ1varh = 4,
        CumulativeQ2varh = 5,
        CumulativeQ3varh = 6,
        CumulativeQ4varh = 7,
        CumulativeVAh1 = 8,
        CumulativeVAh2 = 9,
        CumulativeCD1 = 16,
        CumulativeCD2 = 17,
        /// <summary>
        /// Rising-demand codes repeat the cumulative layout 16 higher: CumulativeImportWh 2 pairs
        /// with RisingDemandImportW 18, and CumulativeCD1 16 pairs with RisingDemandCD1 32.
        /// </summary>
        RisingDemandImportW = 18,
        RisingDemandExportW = 19,
        RisingDemandQ1var = 20,
        RisingDemandQ2var = 21,
        RisingDemandQ3var = 22,
        RisingDemandQ4var = 23,
        RisingDemandVA1 = 24,
        RisingDemandVA2 = 25,
        RisingDemandCD1 = 32,
        RisingDemandCD2 = 33,
        /// <summary>
        /// Each of the four maximum-demand registers takes four consecutive codes in the order
        /// cumulative, value, time, date. Register n therefore starts at 34 + 4 × (n − 1), so
        /// register 3 starts at 42.
        /// </summary>
        CumulativeMaximumDemand1 = 34,
        MaximumDemand1Value = 35,
        MaximumDemand1Time = 36,
        MaximumDemand1Date = 37,
        CumulativeMaximumDemand2 = 38,
        MaximumDemand2Value = 39,
        MaximumDemand2Time = 40,
        MaximumDemand2Date = 41,
        CumulativeMaximumDemand3 = 42,
        MaximumDemand3Value = 43,
        MaximumDemand3Time = 44,
        MaximumDemand3Date = 45,
        CumulativeMaximumDemand4 = 46,
        MaximumDemand4Value = 47,
        MaximumDemand4Time = 48,
        MaximumDemand4Date = 49,
        /// <summary>
        /// TOU1 to TOU8 occupy 50 to 57, and the event codes begin at 66, which leaves 58 to 65
        /// unassigned.
        /// </summary>
        TOU1 = 50,
        TOU2 = 51,
        TOU3 = 52,
        TOU4 = 53,
        TOU5 = 54,
        TOU6 = 55,
        TOU7 = 56,
        TOU8 = 57,
        /// <summary>
        /// Events come in triples of count, time and date, from reverse run at 66 through billing
        /// at 89.
        /// </summary>
        ReverseRunEventCount = 66,
        ReverseRunTime = 67,
        ReverseRunDate = 68,
        PhaseFailureEventCount = 69,
        PhaseFailureTime = 70,
        PhaseFailureDate = 71,
        PowerFailEventCount = 72,
        PowerFailTime = 73,
        PowerFailDate = 74,
        ProgrammingEventCount = 75,
        ProgrammingTime = 76,
        ProgrammingDate = 77,
        CTRatioProgrammingEventCount = 78,
        CTRatioProgrammingTime = 79,
        CTRatioProgrammingDate = 80,
        MainCoverEventCount = 81,
        MainCoverTime = 82,
        MainCoverDate = 83,
        TerminalCoverEventCount = 84,
        TerminalCoverTime = 85,
        TerminalCoverDate = 86,
        BillingEventCount = 87,
        BillingTime = 88,
        BillingDate = 89,
        InServiceHours = 90,
        EstimatedBatteryLife = 91,
        CurrentTime = 92,
        CurrentDate = 93,
        CTRatio = 94,
        /// <summary>
        /// The two checksum codes are 96 and 99, and 95, 97, 98, 100 and 101 are unassigned.
        /// </summary>
        ActiveTariffChecksum = 96,
        DeferredTariffChecksum = 99,
        /// <summary>
        /// Historical cumulative codes are the live ones plus 100, so CumulativeExportWh 3 maps to
        /// 103 and CumulativeCD2 17 maps to 117. The unassigned 110 to 115 mirror the unassigned 10
        /// to 15.
        /// </summary>
        HistoricalCumulativeImportWh = 102,
        HistoricalCumulativeExportWh = 103,
        HistoricalCumulativeQ1varh = 104,
        HistoricalCumulativeQ2varh = 105,
        HistoricalCumulativeQ3varh = 106,
        HistoricalCumulativeQ4varh = 107,
        HistoricalCumulativeVAh1 = 108,
        HistoricalCumulativeVAh2 = 109,
        HistoricalCumulativeCD1 = 116,
        HistoricalCumulativeCD2 = 117,
        /// <summary>
        /// Sixteen historical TOU codes run from 118 to 133, against eight live ones.
        /// </summary>
        HistoricalTOU1 = 118,
        HistoricalTOU2 = 119,
        HistoricalTOU3 = 120,
        HistoricalTOU4 = 121,
        HistoricalTOU5 = 122,
        HistoricalTOU6 = 123,
        HistoricalTOU7 = 124,
        HistoricalTOU8 = 125,
        HistoricalTOU9 = 126,
        HistoricalTOU10 = 127,
        HistoricalTOU11 = 128,
        HistoricalTOU12 = 129,
        HistoricalTOU13 = 130,
        HistoricalTOU14 = 131,
        HistoricalTOU15 = 132,
        HistoricalTOU16 = 133,
        /// <summary>
        /// Historical event codes keep only the count of each event, in the same order as the live
        /// triples, followed by in-service hours and battery life as in 90 and 91.
        /// </summary>
        HistoricalReverseRunEventCount = 134,
        HistoricalPhaseFailureEventCount = 135,
        HistoricalPowerFailEventCount = 136,
        HistoricalProgrammingEventCount = 137,
        HistoricalCTRatioProgrammingEventCount = 138,
        HistoricalMainCoverEventCount = 139,
        HistoricalTerminalCoverEventCount = 140,
        HistoricalBillingEventCount = 141,
        HistoricalInServiceHours = 142,
        HistoricalEstimatedBatteryLife = 143,
        /// <summary>
        /// Instantaneous per-phase and system readings run from 144 to 163 without gaps.
        /// </summary>
        VRMSPhaseA = 144,
        VRMSPhaseB = 145,
        VRMSPhaseC = 146,
        IRMSPhaseA = 147,
        IRMSPhaseB = 148,
        IRMSPhaseC = 149,
        WattsPhaseA = 150,
        WattsPhaseB = 151,
        WattsPhaseC = 152,
        WattsSystem = 153,
        PhaseAnglePhaseA = 154,
        PhaseAnglePhaseB = 155,
        PhaseAnglePhaseC = 156,
        PhaseRotation = 157,
        PowerFactorPhaseA = 158,
        PowerFactorPhaseB = 159,
        PowerFactorPhaseC = 160,
        PowerFactorSystem = 161,
        Frequency = 162,
        GSMSignalStrength = 163,
        /// <summary>
        /// Historical maximum-demand codes keep the four-per-register layout of 34 to 49, shifted
        /// up by 130, so MaximumDemand2Time 40 becomes 170.
        /// </summary>
        HistoricalCumulativeMaximumDemand1 = 164,
        HistoricalMaximumDemand1Value = 165,
        HistoricalMaximumDemand1Time = 166,
        HistoricalMaximumDemand1Date = 167,
        HistoricalCumulativeMaximumDemand2 = 168,
        HistoricalMaximumDemand2Value = 169,
        HistoricalMaximumDemand2Time = 170,
        HistoricalMaximumDemand2Date = 171,
        HistoricalCumulativeMaximumDemand3 = 172,
        HistoricalMaximumDemand3Value = 173,
        HistoricalMaximumDemand3Time = 174,
        HistoricalMaximumDemand3Date = 175,
        HistoricalCumulativeMaximumDemand4 = 176,
        HistoricalMaximumDemand4Value = 177,
        HistoricalMaximumDemand4Time = 178,
        HistoricalMaximumDemand4Date = 179,
        /// <summary>
        /// Three external register sets of four registers each take 180 to 191. Set s, register r
        /// is 180 + 4 × (s − 1) + (r − 1), so set 2, register 3 is 186.
        /// </summary>
        ExternalRegisterSet1Register1 = 180,
        ExternalRegisterSet1Register2 = 181,
        ExternalRegisterSet1Register3 = 182,
        ExternalRegisterSet1Register4 = 183,
        ExternalRegisterSet2Register1 = 184,
        ExternalRegisterSet2Register2 = 185,
        ExternalRegisterSet2Register3 = 186,
        ExternalRegisterSet2Register4 = 187,
        ExternalRegisterSet3Register1 = 188,
        ExternalRegisterSet3Register2 = 189,
        ExternalRegisterSet3Register3 = 190,
        ExternalRegisterSet3Register4 = 191,
        /// <summary>
        /// Daily cumulative energy codes 192 to 199 follow the live order from CumulativeImportWh
        /// 2, offset by 190.
        /// </summary>
        DailyCumulativeImportWh = 192,
        DailyCumulativeExportWh = 193,
        DailyCumulativeQ1varh = 194,
        DailyCumulativeQ2varh = 195,
        DailyCumulativeQ3varh = 196,
        DailyCumulativeQ4varh = 197,
        DailyCumulativeVAh1 = 198,
        DailyCumulativeVAh2 = 199,
        UserInterfaceMessage1 = 200,
        UserInterfaceMessage2 = 201,
        UserInterfaceMessage3 = 202,
        UserInterfaceMessage4 = 203,
        /// <summary>
        /// Battery-life and invalid-password events use count, time, date triples starting at 204
        /// and 207, and their historical counts sit at 210 and 211.
        /// </summary>
        InternalBatteryLifeExceededWarningEventCount = 204,
        InternalBatteryLifeExceededWarningEventTime = 205,
        InternalBatteryLifeExceededWarningEventDate = 206,
        InvalidPasswordAccessAttemptEventCount = 207,
        InvalidPasswordAccessAttemptEventTime = 208,
        InvalidPasswordAccessAttemptEventDate = 209,
        HistoricalInternalBatteryLifeExceededWarningEventCount = 210,
        HistoricalInvalidPasswordAccessAttemptEventCount = 211,
        WANSignalStrength = 212,
        HANSignalStrength = 213,
        /// <summary>
        /// Daily CD, TOU and maximum-demand codes start at 220 after the unassigned 214 to 219. The
        /// daily maximum-demand block sits 204 above the live one, so MaximumDemand1Value 35 pairs
        /// with DailyMaximumDemand1Value 239.
        /// </summary>
        DailyCumulativeCD1 = 220,
        DailyCumulativeCD2 = 221,
        DailyTOU1 = 222,
        DailyTOU2 = 223,
        DailyTOU3 = 224,
        DailyTOU4 = 225,
        DailyTOU5 = 226,
        DailyTOU6 = 227,
        DailyTOU7 = 228,
        DailyTOU8 = 229,
        DailyTOU9 = 230,
        DailyTOU10 = 231,
        DailyTOU11 = 232,
        DailyTOU12 = 233,
        DailyTOU13 = 234,
        DailyTOU14 = 235,
        DailyTOU15 = 236,
        DailyTOU16 = 237,
        DailyCumulativeMaximumDemand1 = 238,
        DailyMaximumDemand1Value = 239,
        DailyMaximumDemand1Time = 240,
        DailyMaximumDemand1Date = 241,
        DailyCumulativeMaximumDemand2 = 242,
        DailyMaximumDemand2Value = 243,
        DailyMaximumDemand2Time = 244,
        DailyMaximumDemand2Date = 245,
        DailyCumulativeMaximumDemand3 = 246,
        DailyMaximumDemand3Value = 247,
        DailyMaximumDemand3Time = 248,
        DailyMaximumDemand3Date = 249,
        DailyCumulativeMaximumDemand4 = 250,
        DailyMaximumDemand4Value = 251,
        DailyMaximumDemand4Time = 252,
        DailyMaximumDemand4Date = 253,
        /// <summary>
        /// The terminator takes 255, the top of the byte range, and 254 has no member.
        /// </summary>
        DisplayTerminator = 255,
    }
}
