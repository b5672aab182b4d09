/*
 * Declares enumerations that give names to fixed numbers: register codes, display groups, source
 * selections, comms settings, read modes, mapping access, display error flags and meter data
 * types. The members have no behaviour, so what matters is the number each one casts to. Where
 * values are explicit, those numbers carry the meaning and declaration order does not matter.
 * Where values are implicit, each member's number comes from its position, so inserting or
 * reordering members renumbers every later member. Several enums narrow the underlying type to
 * byte or ushort, which caps their values at 255 or 65535; some enums share numbering with others,
 * as noted on each.
 */
using System;
using System.ComponentModel;

namespace TELLERA.PMU
{
    /// <summary>
    /// Members are grouped by topic, not sorted by value, so Enum.GetValues returns them in numeric
    /// order rather than declaration order. The ushort underlying type is what lets the historical
    /// codes from 0x9000 to 0xBA00 fit; a short could not hold them.
    /// </summary>
    public enum ENA1700DefaultText : ushort
    {
        /// <summary>
        /// Zero is the default of any unassigned field of this type, so an uninitialised field
        /// reads as NotApplicable.
        /// </summary>
        NotApplicable = 0,
        CurrentTime = 0x0180,
        CurrentDate = 0x0181,
        /// <summary>
        /// The energy block is contiguous from 0x1000 to 0x1009, but external inputs jump to 0x1210
        /// to 0x1213. Each has a historical copy 0x8000 higher, e.g. 0x1000 + 0x8000 = 0x9000 for
        /// HistoricalCumulativeImportWh.
        /// </summary>
        CumulativeImportWh = 0x1000,
        CumulativeExportWh = 0x1001,
        CumulativeQ1varh   = 0x1002,
        CumulativeQ2varh   = 0x1003,
        CumulativeQ3varh   = 0x1004,
        CumulativeQ4varh   = 0x1005,
        CumulativeTotalVAh = 0x1006,
        CumulativeCustomerDefined1 = 0x1007,
        CumulativeCustomerDefined2 = 0x1008,
        CumulativeCustomerDefined3 = 0x1009,
        CumulativeExternalInput1   = 0x1210,
        CumulativeExternalInput2   = 0x1211,
        CumulativeExternalInput3   = 0x1212,
        CumulativeExternalInput4   = 0x1213,
        /// <summary>
        /// TOU1 to TOU16 occupy 0x1100 to 0x110F, and TOU17 to TOU32 occupy 0x1120 to 0x112F,
        /// leaving 0x1110 to 0x111F unnamed. So 0x1100 + n - 1 holds only for n up to 16; TOU17 is
        /// 0x1120, not 0x1110.
        /// </summary>
        TOU1  = 0x1100, 
        TOU2  = 0x1101,
        TOU3  = 0x1102,
        TOU4  = 0x1103,
        TOU5  = 0x1104,
        TOU6  = 0x1105, 
        TOU7  = 0x1106,
        TOU8  = 0x1107,
        TOU9  = 0x1108,
        TOU10 = 0x1109,
        TOU11 = 0x110A,
        TOU12 = 0x110B,
        TOU13 = 0x110C,
        TOU14 = 0x110D,
        TOU15 = 0x110E,
        TOU16 = 0x110F,
        TOU17 = 0x1120,
        TOU18 = 0x1121,
        TOU19 = 0x1122,
        TOU20 = 0x1123,
        TOU21 = 0x1124,
        TOU22 = 0x1125,
        TOU23 = 0x1126,
        TOU24 = 0x1127,
        TOU25 = 0x1128,
        TOU26 = 0x1129,
        TOU27 = 0x112A,
        TOU28 = 0x112B,
        TOU29 = 0x112C,
        TOU30 = 0x112D,
        TOU31 = 0x112E,
        TOU32 = 0x112F,
        ActiveMDs = 0x2400,
        ActiveRates16 = 0x2100,
        ActiveRates32 = 0x2101,
        /// <summary>
        /// Rising demand runs 0x1600 to 0x1609 for the same ten sources as the cumulative block,
        /// but its external inputs sit at 0x170A to 0x170D. Both bytes differ from the cumulative
        /// layout, where the inputs are 0x1210 to 0x1213.
        /// </summary>
        RisingDemandImportW = 0x1600,
        RisingDemandExportW = 0x1601,
        RisingDemandQ1var = 0x1602,
        RisingDemandQ2var = 0x1603,
        RisingDemandQ3var = 0x1604,
        RisingDemandQ4var = 0x1605,
        RisingDemandTotalVA = 0x1606,
        RisingDemandCustomerDefined1 = 0x1607,
        RisingDemandCustomerDefined2 = 0x1608,
        RisingDemandCustomerDefined3 = 0x1609,
        RisingDemandExternalInput1 = 0x170A,
        RisingDemandExternalInput2 = 0x170B,
        RisingDemandExternalInput3 = 0x170C,
        RisingDemandExternalInput4 = 0x170D,
        BillingResetCount = 0x8000,
        /// <summary>
        /// The ratio and error codes are not declared in numeric order: VTRatio 0x4300, CTRatio
        /// 0x4302, VTError 0x4304, CTError 0x4334.
        /// </summary>
        VTRatio = 0x4300,
        VTError = 0x4304,
        CTRatio = 0x4302,
        CTError = 0x4334,
        IntegrationPeriod = 0x3000,
        SubIntervalPeriod = 0x3100,
        ExclusionDateIndicator = 0x020F,
        DayOfWeekIndex = 0x020E,
        /// <summary>
        /// Max demand codes pack the level into the second hex digit (0x00, 0x10, 0x20 for levels 1
        /// to 3) and the demand number minus one into the last digit. For example, MaxDemand3Level2
        /// is 0x1300 + 0x10 + 0x02 = 0x1312. The coincident (0x19xx) and time-and-date (0x14xx)
        /// codes use the same offsets, while cumulative max demand (0x150x) uses only the demand
        /// digit.
        /// </summary>
        MaxDemand1Level1 = 0x1300,
        CoincidentDemand1Level1 = 0x1900,
        MaxDemand1Level1TimeAndDate = 0x1400,
        MaxDemand1Level2 = 0x1310,
        CoincidentDemand1Level2 = 0x1910,
        MaxDemand1Level2TimeAndDate = 0x1410,
        MaxDemand1Level3 = 0x1320,
        CoincidentDemand1Level3 = 0x1920,
        MaxDemand1Level3TimeAndDate = 0x1420,
        CumulativeMaxDemand1 = 0x1500,
        MaxDemand2Level1 = 0x1301,
        CoincidentDemand2Level1 = 0x1901,
        MaxDemand2Level1TimeAndDate = 0x1401,
        MaxDemand2Level2 = 0x1311,
        CoincidentDemand2Level2 = 0x1911,
        MaxDemand2Level2TimeAndDate = 0x1411,
        MaxDemand2Level3 = 0x1321,
        CoincidentDemand2Level3 = 0x1921,
        MaxDemand2Level3TimeAndDate = 0x1421,
        CumulativeMaxDemand2 = 0x1501,
        MaxDemand3Level1 = 0x1302,
        CoincidentDemand3Level1 = 0x1902,
        MaxDemand3Level1TimeAndDate = 0x1402,
        MaxDemand3Level2 = 0x1312,
        CoincidentDemand3Level2 = 0x1912,
        MaxDemand3Level2TimeAndDate = 0x1412,
        MaxDemand3Level3 = 0x1322,
        CoincidentDemand3Level3 = 0x1922,
        MaxDemand3Level3TimeAndDate = 0x1422,
        CumulativeMaxDemand3 = 0x1502,
        MaxDemand4Level1 = 0x1303,
        CoincidentDemand4Level1 = 0x1903,
        MaxDemand4Level1TimeAndDate = 0x1403,
        MaxDemand4Level2 = 0x1313,
        CoincidentDemand4Level2 = 0x1913,
        MaxDemand4Level2TimeAndDate = 0x1413,
        MaxDemand4Level3 = 0x1323,
        CoincidentDemand4Level3 = 0x1923,
        MaxDemand4Level3TimeAndDate = 0x1423,
        CumulativeMaxDemand4 = 0x1503,
        MaxDemand5Level1 = 0x1304,
        CoincidentDemand5Level1 = 0x1904,
        MaxDemand5Level1TimeAndDate = 0x1404,
        MaxDemand5Level2 = 0x1314,
        CoincidentDemand5Level2 = 0x1914,
        MaxDemand5Level2TimeAndDate = 0x1414,
        MaxDemand5Level3 = 0x1324,
        CoincidentDemand5Level3 = 0x1924,
        MaxDemand5Level3TimeAndDate = 0x1424,
        CumulativeMaxDemand5 = 0x1504,
        /// <summary>
        /// Demands 6 to 8 have no coincident members, so a cast such as (ENA1700DefaultText)0x1905
        /// yields a value with no name, and Enum.IsDefined returns false for it.
        /// </summary>
        MaxDemand6Level1 = 0x1305,
        MaxDemand6Level1TimeAndDate = 0x1405,
        MaxDemand6Level2 = 0x1315,
        MaxDemand6Level2TimeAndDate = 0x1415,
        MaxDemand6Level3 = 0x1325,
        MaxDemand6Level3TimeAndDate = 0x1425,
        CumulativeMaxDemand6 = 0x1505,
        MaxDemand7Level1 = 0x1306,
        MaxDemand7Level1TimeAndDate = 0x1406,
        MaxDemand7Level2 = 0x1316,
        MaxDemand7Level2TimeAndDate = 0x1416,
        MaxDemand7Level3 = 0x1326,
        MaxDemand7Level3TimeAndDate = 0x1426,
        CumulativeMaxDemand7 = 0x1506,
        MaxDemand8Level1 = 0x1307,
        MaxDemand8Level1TimeAndDate = 0x1407,
        MaxDemand8Level2 = 0x1317,
        MaxDemand8Level2TimeAndDate = 0x1417,
        MaxDemand8Level3 = 0x1327,
        MaxDemand8Level3TimeAndDate = 0x1427,
        CumulativeMaxDemand8 = 0x1507,
        /// <summary>
        /// For the instantaneous quantities the second hex digit selects the phase: 0x10 for A,
        /// 0x20 for B, 0x40 for C, and 0 for the system value. For example, RMSVoltagePhaseB is
        /// 0x402B and ActivePowerPhaseSystem is 0x420C.
        /// </summary>
        RMSVoltagePhaseA = 0x401B,
        RMSVoltagePhaseB = 0x402B,
        RMSVoltagePhaseC = 0x404B,
        RMSCurrentPhaseA = 0x401A,
        RMSCurrentPhaseB = 0x402A,
        RMSCurrentPhaseC = 0x404A,
        
        /// <summary>
        /// Power factor follows the same phase digits, with 0x4103 for the system. PhaseRotation
        /// and SupplyFrequency, at 0x4107 and 0x4108, also carry 0 in that digit.
        /// </summary>
        PowerFactorPhaseA = 0x4113,
        PowerFactorPhaseB = 0x4123,
        PowerFactorPhaseC = 0x4143,
        PowerFactorPhaseSystem = 0x4103,
        PhaseRotation = 0x4107,
        
        ActivePowerPhaseA = 0x421C,
        ActivePowerPhaseB = 0x422C,
        ActivePowerPhaseC = 0x424C,
        ActivePowerPhaseSystem = 0x420C,
        ReactivePowerPhaseA = 0x421D,
        ReactivePowerPhaseB = 0x422D,
        ReactivePowerPhaseC = 0x424D,
        ReactivePowerPhaseSystem = 0x420D,
        ApparentPowerPhaseA = 0x421E,
        ApparentPowerPhaseB = 0x422E,
        ApparentPowerPhaseC = 0x424E,
        ApparentPowerPhaseSystem = 0x420E,
        /// <summary>
        /// The plain phase angles keep the A/B/C digit pattern (0x4119, 0x4129, 0x4149), but the
        /// PPP variants do not. They run 0x4121, 0x4131, 0x4141 for A, B, C, so PhaseAnglePPPC is
        /// below PhaseAnglePPPB in value.
        /// </summary>
        PhaseAngleA   = 0x4119,
        PhaseAnglePPPA= 0x4121,
        PhaseAngleB   = 0x4129,
        PhaseAnglePPPB= 0x4131,
        PhaseAngleC   = 0x4149,
        PhaseAnglePPPC= 0x4141,
        SupplyFrequency = 0x4108,
        SchemeName = 0x3300,
        SerialNumber = 0x3400,
        ModelCode = 0x3500,
        SystemConfiguration = 0x3600,
        /// <summary>
        /// Phase failure uses three adjacent high bytes: states at 0x5000 to 0x5004, timestamps at
        /// 0x5100 to 0x5104 (declared further down), and the count at 0x5200.
        /// PhaseFailureStateCurrent instead lives in the low 0x00Ex range.
        /// </summary>
        PhaseFailureCount = 0x5200,
        PhaseFailureStateCurrent = 0x00E3,
        PhaseFailureState1   = 0x5000,
        PhaseFailureState2   = 0x5001,
        PhaseFailureState3   = 0x5002,
        PhaseFailureState4   = 0x5003,
        PhaseFailureState5   = 0x5004,
        /// <summary>
        /// Per-phase cumulative failure counts and durations put the phase in the last digit: 0 for
        /// A, 1 for B, 2 for C. So CumulativePhaseCFailDuration is 0x6400 + 2 = 0x6402.
        /// </summary>
        CumulativePhaseAFailCount = 0x6300,
        CumulativePhaseBFailCount = 0x6301,
        CumulativePhaseCFailCount = 0x6302,
        CumulativePhaseAFailDuration = 0x6400,
        CumulativePhaseBFailDuration = 0x6401,
        CumulativePhaseCFailDuration = 0x6402,
        /// <summary>
        /// The current power-down log has three timestamps (0x5300 to 0x5302), while the historical
        /// log further down declares five (0xB300 to 0xB304).
        /// </summary>
        PowerDownCount = 0x5400,
        PowerDownDuration = 0x6100,
        ReverseRunCount = 0x5600,
        OverCurrentCount = 0x5900,
        /// <summary>
        /// Over-current keeps three phase slots at 0x5700 to 0x5702, paired with three timestamps
        /// at 0x5800 to 0x5802 and a count at 0x5900.
        /// </summary>
        OverCurrentPhase1 = 0x5700, 
        OverCurrentPhase2 = 0x5701,
        OverCurrentPhase3 = 0x5702,
        /// <summary>
        /// Event 1 interleaves its values: phases 1 to 3 at 0x6601 to 0x6603, timestamps 1 to 3 at
        /// 0x6604 to 0x6606, phases 4 and 5 at 0x6607 and 0x6608, and timestamps 4 and 5 at 0x6609
        /// and 0x660A.
        /// </summary>
        Event1Count = 0x6600,
        Event1Phase1   = 0x6601,
        Event1Phase2   = 0x6602,
        Event1Phase3   = 0x6603,
        Event1Phase4   = 0x6607,
        Event1Phase5   = 0x6608,
        /// <summary>
        /// Events 2 to 5 are regular: six consecutive codes each (count, then five phases) from
        /// 0x6625. For example, Event4Count is 0x6625 + 2 × 6 = 0x6631. Their timestamps run five
        /// per event from 0x663D, so Event3Timestamp1 is 0x663D + 5 = 0x6642.
        /// </summary>
        Event2Count = 0x6625,
        Event2Phase1   = 0x6626,
        Event2Phase2   = 0x6627,
        Event2Phase3   = 0x6628,
        Event2Phase4   = 0x6629,
        Event2Phase5   = 0x662A,
        Event3Count = 0x662B,
        Event3Phase1   = 0x662C,
        Event3Phase2   = 0x662D,
        Event3Phase3   = 0x662E,
        Event3Phase4   = 0x662F,
        Event3Phase5   = 0x6630,
        Event4Count = 0x6631,
        Event4Phase1   = 0x6632,
        Event4Phase2   = 0x6633,
        Event4Phase3   = 0x6634,
        Event4Phase4   = 0x6635,
        Event4Phase5   = 0x6636,
        Event5Count = 0x6637,
        Event5Phase1   = 0x6638,
        Event5Phase2   = 0x6639,
        Event5Phase3   = 0x663A,
        Event5Phase4   = 0x663B,
        Event5Phase5   = 0x663C,
        /// <summary>
        /// These three counts sit at 0x6651 to 0x6653, and their timestamps follow in runs of five:
        /// power fail at 0x6654 to 0x6658, time and date change at 0x6659 to 0x665D, and wrong
        /// password at 0x665E to 0x6662.
        /// </summary>
        PowerFailCount = 0x6651,
        TimeAndDateChangeCount = 0x6652,
        WrongPasswordCount = 0x6653,
        BatteryInstallDate = 0x5D81,
        RemainingBatterySupportTime = 0x6000,
        ElapsedBatterySupportTime = 0x5F00,
        LastBillingTriggerSource = 0x8400,
        ProgrammingCount = 0x5B00,
        /// <summary>
        /// The count sits at 0x6703, away from its five timestamps at 0x6620 to 0x6624, which end
        /// just below Event2Count at 0x6625.
        /// </summary>
        VoltageImbalanceCount = 0x6703,
        /// <summary>
        /// This is the value used for the EVVANIX group's time and date. It shares 0x1200 with no
        /// other member but sits next to the external input block.
        /// </summary>
        EVVANIXSetTimeAndDate = 0x1200,
        InputModuleInstall = 0x7100,
        InputModuleStatus = 0x00E6,
        InputModulePresent = 0x3800,

        EEOII = 0x00E7,

        CTVTInhibit = 0x00E8,

        /// <summary>
        /// The timestamp high bytes are one below their count's high byte: phase failure 0x51 vs
        /// 0x52, power down 0x53 vs 0x54, reverse run 0x55 vs 0x56. Over-current breaks this, with
        /// timestamps at 0x58 and count at 0x59.
        /// </summary>
        PhaseFailureTimestamp1   = 0x5100,
        PhaseFailureTimestamp2   = 0x5101,
        PhaseFailureTimestamp3   = 0x5102,
        PhaseFailureTimestamp4   = 0x5103,
        PhaseFailureTimestamp5   = 0x5104,
        PowerDownTimestamp1      = 0x5300,
        PowerDownTimestamp2      = 0x5301,
        PowerDownTimestamp3      = 0x5302,
        ReverseRunTimestamp1     = 0x5500,
        ReverseRunTimestamp2     = 0x5501,
        ReverseRunTimestamp3     = 0x5502,
        ReverseRunTimestamp4     = 0x5503,
        ReverseRunTimestamp5     = 0x5504,
        OverCurrentTimestamp1    = 0x5800,
        OverCurrentTimestamp2    = 0x5801,
        OverCurrentTimestamp3    = 0x5802,
        /// <summary>
        /// Event timestamps interleave with the event phase codes as laid out at Event1Count and
        /// Event2Count; gaps in these runs are taken by phase codes, not unused.
        /// </summary>
        Event1Timestamp1 = 0x6604,
        Event1Timestamp2 = 0x6605,
        Event1Timestamp3 = 0x6606,
        Event1Timestamp4 = 0x6609,
        Event1Timestamp5 = 0x660A,
        Event2Timestamp1 = 0x663D,
        Event2Timestamp2 = 0x663E,
        Event2Timestamp3 = 0x663F,
        Event2Timestamp4 = 0x6640,
        Event2Timestamp5 = 0x6641,
        Event3Timestamp1 = 0x6642,
        Event3Timestamp2 = 0x6643,
        Event3Timestamp3 = 0x6644,
        Event3Timestamp4 = 0x6645,
        Event3Timestamp5 = 0x6646,
        Event4Timestamp1 = 0x6647,
        Event4Timestamp2 = 0x6648,
        Event4Timestamp3 = 0x6649,
        Event4Timestamp4 = 0x664A,
        Event4Timestamp5 = 0x664B,
        Event5Timestamp1 = 0x664C,
        Event5Timestamp2 = 0x664D,
        Event5Timestamp3 = 0x664E,
        Event5Timestamp4 = 0x664F,
        Event5Timestamp5 = 0x6650,
        PowerFailTimestamp1 = 0x6654,
        PowerFailTimestamp2 = 0x6655,
        PowerFailTimestamp3 = 0x6656,
        PowerFailTimestamp4 = 0x6657,
        PowerFailTimestamp5 = 0x6658,
        TimeAndDateChangeTimestamp1 = 0x6659,
        TimeAndDateChangeTimestamp2 = 0x665A,
        TimeAndDateChangeTimestamp3 = 0x665B,
        TimeAndDateChangeTimestamp4 = 0x665C,
        TimeAndDateChangeTimestamp5 = 0x665D,
        WrongPasswordTimestamp1 = 0x665E,
        WrongPasswordTimestamp2 = 0x665F,
        WrongPasswordTimestamp3 = 0x6660,
        WrongPasswordTimestamp4 = 0x6661,
        WrongPasswordTimestamp5 = 0x6662,
        /// <summary>
        /// The current billing reset timestamp is 0x8311, while its historical counterpart,
        /// HistoricalBillingResetTimeAndDate, is 0xA300. The low byte differs as well as the high.
        /// </summary>
        BillingResetTimestamp   = 0x8311,
        /// <summary>
        /// Programming timestamps occupy 0x5A00 to 0x5A04, one high byte below ProgrammingCount at
        /// 0x5B00.
        /// </summary>
        ProgrammingTimestamp1    = 0x5A00,
        ProgrammingTimestamp2    = 0x5A01,
        ProgrammingTimestamp3    = 0x5A02,
        ProgrammingTimestamp4    = 0x5A03,
        ProgrammingTimestamp5    = 0x5A04,
        VoltageImbalanceTimestamp1 = 0x6620,
        VoltageImbalanceTimestamp2 = 0x6621,
        VoltageImbalanceTimestamp3 = 0x6622,
        VoltageImbalanceTimestamp4 = 0x6623,
        VoltageImbalanceTimestamp5 = 0x6624,
        /// <summary>
        /// The historical energy, TOU and max demand blocks repeat the current layout 0x8000
        /// higher, e.g. TOU17 0x1120 becomes HistoricalTOU17 0x9120. The lowercase hex digits used
        /// in some members give the same values as uppercase.
        /// </summary>
        HistoricalCumulativeImportWh = 0x9000,
        HistoricalCumulativeExportWh = 0x9001,
        HistoricalCumulativeQ1varh   = 0x9002,
        HistoricalCumulativeQ2varh   = 0x9003,
        HistoricalCumulativeQ3varh   = 0x9004,
        HistoricalCumulativeQ4varh   = 0x9005,
        HistoricalCumulativeTotalVAh = 0x9006,
        HistoricalCumulativeCustomerDefined1 = 0x9007,
        HistoricalCumulativeCustomerDefined2 = 0x9008,
        HistoricalCumulativeCustomerDefined3 = 0x9009,
        HistoricalCumulativeExternalInput1   = 0x9210,
        HistoricalCumulativeExternalInput2   = 0x9211,
        HistoricalCumulativeExternalInput3   = 0x9212,
        HistoricalCumulativeExternalInput4   = 0x9213,
        HistoricalTOU1 = 0x9100,
        HistoricalTOU2 = 0x9101,
        HistoricalTOU3 = 0x9102,
        HistoricalTOU4 = 0x9103,
        HistoricalTOU5 = 0x9104,
        HistoricalTOU6 = 0x9105,
        HistoricalTOU7 = 0x9106,
        HistoricalTOU8 = 0x9107,
        HistoricalTOU9 = 0x9108,
        HistoricalTOU10 = 0x9109,
        HistoricalTOU11 = 0x910a,
        HistoricalTOU12 = 0x910b,
        HistoricalTOU13 = 0x910c,
        HistoricalTOU14 = 0x910d,
        HistoricalTOU15 = 0x910e,
        HistoricalTOU16 = 0x910f,
        HistoricalTOU17 = 0x9120,
        HistoricalTOU18 = 0x9121,
        HistoricalTOU19 = 0x9122,
        HistoricalTOU20 = 0x9123,
        HistoricalTOU21 = 0x9124,
        HistoricalTOU22 = 0x9125,
        HistoricalTOU23 = 0x9126,
        HistoricalTOU24 = 0x9127,
        HistoricalTOU25 = 0x9128,
        HistoricalTOU26 = 0x9129,
        HistoricalTOU27 = 0x912a,
        HistoricalTOU28 = 0x912b,
        HistoricalTOU29 = 0x912c,
        HistoricalTOU30 = 0x912d,
        HistoricalTOU31 = 0x912e,
        HistoricalTOU32 = 0x912F,
        /// <summary>
        /// The +0x8000 offset does not hold for every member. Battery support time moves from
        /// 0x6000 to 0xBA00, and billing reset count from 0x8000 to 0xA000.
        /// </summary>
        HistoricalRemainingBatterySupportTime = 0xBA00,
        HistoricalBillingResetCount = 0xA000,
        HistoricalBillingResetTimeAndDate = 0xA300,
        HistoricalBillingTriggerSource = 0xA400,
        HistoricalBillingPeriodStartTimeAndDate = 0xA100,
        HistoricalBillingPeriodEndTimeAndDate = 0xA200,
        /// <summary>
        /// Historical max demand keeps the level and demand digits of the current codes. Historical
        /// coincident demand, however, starts at 0x9700 rather than 0x1900 + 0x8000 = 0x9900.
        /// </summary>
        HistoricalMaxDemand1Level1 = 0x9300,
        HistoricalCoincidentDemand1Level1 = 0x9700,
        HistoricalMaxDemand1Level1TimeAndDate = 0x9400,
        HistoricalMaxDemand1Level2 = 0x9310,
        HistoricalCoincidentDemand1Level2 = 0x9710,
        HistoricalMaxDemand1Level2TimeAndDate = 0x9410,
        HistoricalMaxDemand1Level3 = 0x9320,
        HistoricalCoincidentDemand1Level3 = 0x9720,
        HistoricalMaxDemand1Level3TimeAndDate = 0x9420,
        HistoricalCumulativeMaxDemand1 = 0x9500,
        HistoricalMaxDemand2Level1 = 0x9301,
        HistoricalCoincidentDemand2Level1 = 0x9701,
        HistoricalMaxDemand2Level1TimeAndDate = 0x9401,
        HistoricalMaxDemand2Level2 = 0x9311,
        HistoricalCoincidentDemand2Level2 = 0x9711,
        HistoricalMaxDemand2Level2TimeAndDate = 0x9411,
        HistoricalMaxDemand2Level3 = 0x9321,
        HistoricalCoincidentDemand2Level3 = 0x9721,
        HistoricalMaxDemand2Level3TimeAndDate = 0x9421,
        HistoricalCumulativeMaxDemand2 = 0x9501,
        HistoricalMaxDemand3Level1 = 0x9302,
        HistoricalCoincidentDemand3Level1 = 0x9702,
        HistoricalMaxDemand3Level1TimeAndDate = 0x9402,
        HistoricalMaxDemand3Level2 = 0x9312,
        HistoricalCoincidentDemand3Level2 = 0x9712,
        HistoricalMaxDemand3Level2TimeAndDate = 0x9412,
        HistoricalMaxDemand3Level3 = 0x9322,
        HistoricalCoincidentDemand3Level3 = 0x9722,
        HistoricalMaxDemand3Level3TimeAndDate = 0x9422,
        HistoricalCumulativeMaxDemand3 = 0x9502,
        HistoricalMaxDemand4Level1 = 0x9303,
        HistoricalCoincidentDemand4Level1 = 0x9703,
        HistoricalMaxDemand4Level1TimeAndDate = 0x9403,
        HistoricalMaxDemand4Level2 = 0x9313,
        HistoricalCoincidentDemand4Level2 = 0x9713,
        HistoricalMaxDemand4Level2TimeAndDate = 0x9413,
        HistoricalMaxDemand4Level3 = 0x9323,
        HistoricalCoincidentDemand4Level3 = 0x9723,
        HistoricalMaxDemand4Level3TimeAndDate = 0x9423,
        HistoricalCumulativeMaxDemand4 = 0x9503,
        HistoricalMaxDemand5Level1 = 0x9304,
        HistoricalCoincidentDemand5Level1 = 0x9704,
        HistoricalMaxDemand5Level1TimeAndDate = 0x9404,
        HistoricalMaxDemand5Level2 = 0x9314,
        HistoricalCoincidentDemand5Level2 = 0x9714,
        HistoricalMaxDemand5Level2TimeAndDate = 0x9414,
        HistoricalMaxDemand5Level3 = 0x9324,
        HistoricalCoincidentDemand5Level3 = 0x9724,
        HistoricalMaxDemand5Level3TimeAndDate = 0x9424,
        HistoricalCumulativeMaxDemand5 = 0x9504,
        HistoricalMaxDemand6Level1 = 0x9305,
        HistoricalMaxDemand6Level1TimeAndDate = 0x9405,
        HistoricalMaxDemand6Level2 = 0x9315,
        HistoricalMaxDemand6Level2TimeAndDate = 0x9415,
        HistoricalMaxDemand6Level3 = 0x9325,
        HistoricalMaxDemand6Level3TimeAndDate = 0x9425,
        HistoricalCumulativeMaxDemand6 = 0x9505,
        HistoricalMaxDemand7Level1 = 0x9306,
        HistoricalMaxDemand7Level1TimeAndDate = 0x9406,
        HistoricalMaxDemand7Level2 = 0x9316,
        HistoricalMaxDemand7Level2TimeAndDate = 0x9416,
        HistoricalMaxDemand7Level3 = 0x9326,
        HistoricalMaxDemand7Level3TimeAndDate = 0x9426,
        HistoricalCumulativeMaxDemand7 = 0x9506,
        HistoricalMaxDemand8Level1 = 0x9307,
        HistoricalMaxDemand8Level1TimeAndDate = 0x9407,
        HistoricalMaxDemand8Level2 = 0x9317,
        HistoricalMaxDemand8Level2TimeAndDate = 0x9417,
        HistoricalMaxDemand8Level3 = 0x9327,
        HistoricalMaxDemand8Level3TimeAndDate = 0x9427,
        HistoricalCumulativeMaxDemand8 = 0x9507,
        /// <summary>
        /// The historical event logs sit 0x6000 above the current ones, e.g. PhaseFailureState1
        /// 0x5000 becomes 0xB000 and OverCurrentCount 0x5900 becomes 0xB900.
        /// </summary>
        HistoricalPhaseFailureCount = 0xB200, 
        HistoricalPhaseFailureState1   = 0xB000,
        HistoricalPhaseFailureState2   = 0xB001,
        HistoricalPhaseFailureState3   = 0xB002,
        HistoricalPhaseFailureState4   = 0xB003,
        HistoricalPhaseFailureState5   = 0xB004,
        HistoricalPhaseFailureTimestamp1   = 0xB100,
        HistoricalPhaseFailureTimestamp2   = 0xB101,
        HistoricalPhaseFailureTimestamp3   = 0xB102,
        HistoricalPhaseFailureTimestamp4   = 0xB103,
        HistoricalPhaseFailureTimestamp5   = 0xB104,
        HistoricalPowerDownCount = 0xB400, 
        HistoricalPowerDownTimestamp1   = 0xB300,
        HistoricalPowerDownTimestamp2   = 0xB301,
        HistoricalPowerDownTimestamp3   = 0xB302,
        HistoricalPowerDownTimestamp4   = 0xB303,
        HistoricalPowerDownTimestamp5   = 0xB304,
        HistoricalReverseRunCount = 0xB600, 
        HistoricalReverseRunTimestamp1   = 0xB500,
        HistoricalReverseRunTimestamp2   = 0xB501,
        HistoricalReverseRunTimestamp3   = 0xB502,
        HistoricalReverseRunTimestamp4   = 0xB503,
        HistoricalReverseRunTimestamp5   = 0xB504,
        HistoricalOverCurrentCount = 0xB900, 
        HistoricalOverCurrentTimestamp1  = 0xB800,
        HistoricalOverCurrentTimestamp2  = 0xB801,
        HistoricalOverCurrentTimestamp3  = 0xB802,
        HistoricalOverCurrentPhase1  = 0xB700,
        HistoricalOverCurrentPhase2  = 0xB701,
        HistoricalOverCurrentPhase3  = 0xB702, 
    };

    /// <summary>
    /// There is no explicit underlying type, so this is int-based. The values run 0x0 to 0xA with
    /// no gaps.
    /// </summary>
    public enum ENA1700DisplayGroup
    {
        AllMeters        = 0x0,
        NonMURegisters   = 0x1, 
        MURegisters      = 0x2,
        InputModule      = 0x3,
        InputModule32Rate= 0x4,
        NonAlphaPPP      = 0x5,
        AlphaPPP         = 0x6,
        Vietnam          = 0x7,
        VoltageImbalance = 0x8,
        EVVANIX             = 0x9,
        FinalVision      = 0xA
   };

    /// <summary>
    /// Numbering starts at ImportWh = 0 with no "none" member, and 0xFF is reserved for Undefined.
    /// This is one below ENA1700Source, where ImportW is 1, so casting a value between the two
    /// shifts the meaning by one.
    /// </summary>
    public enum ENA1700LPSource : byte
    {
        ImportWh = 0x00,
        ExportWh = 0x01,
        ImportCapvarh = 0x02,
        ExportCapvarh = 0x03,
        ImportIndvarh = 0x04,
        ExportIndvarh = 0x05,
        TotalVA = 0x06,
        CustDef1 = 0x07,
        CustDef2 = 0x08,
        CustDef3 = 0x09,
        Input1 = 0x0A,
        Input2 = 0x0B,
        Input3 = 0x0C,
        Input4 = 0x0D,
        Undefined = 0xFF,
       };

    /// <summary>
    /// NoSource is 0 and therefore the default. Values 1 to 14 follow the same source order as
    /// ENA1700LPSource plus one, and 15 to 17 have no counterpart there.
    /// </summary>
    public enum ENA1700Source : byte
    {
        NoSource       = 0,
        ImportW        = 1,
        ExportW        = 2,
        Q1var          = 3,
        Q2var          = 4,
        Q3var          = 5,
        Q4var          = 6,
        TotalVA        = 7,
        CustDef1       = 8,
        CustDef2       = 9,
        CustDef3       = 10,
        Input1         = 11,
        Input2         = 12,
        Input3         = 13,
        Input4         = 14,
        SlidingDemand1 = 15,
        SlidingDemand2 = 16,
        PowerFactor    = 17,
    };

    /// <summary>
    /// The Description attributes from System.ComponentModel carry display text that must be read
    /// through reflection. ToString on a member still returns its identifier, e.g.
    /// "EveryFourYears", not the description.
    /// </summary>
    public enum ENActionDateRepeatInterval
    {
        [Description("Every 4 years on this day")] 
        EveryFourYears = 0,
        [Description("Every year on this day")] 
        EveryYear      = 1,
        [Description("Every week on this day")] 
        EveryWeek      = 2,
        [Description("Every day")] 
        EveryDay       = 3,
        [Description("Only this day")] 
        Absolute       = 4
    }

    /// <summary>
    /// Members hold indices, not rates. (int)ENBaudRate.bps9600 is 5, not 9600, so getting the rate
    /// requires mapping the member, not casting it.
    /// </summary>
    public enum ENBaudRate
    {
        bps300   = 0,
        bps600   = 1,
        bps1200  = 2,
        bps2400  = 3,
        bps4800  = 4,
        bps9600  = 5,
        bps14400 = 6,
        bps19200 = 7
    };
    
    /// <summary>
    /// Implicit values make BigEndian 0 and therefore the default of an unassigned field.
    /// </summary>
    public enum ENByteOrder
    {
        BigEndian,
        LittleEndian
    }

    /// <summary>
    /// Undefined is 0 and the default; Flag, DSM and CommandFile take 1, 2 and 3 from their
    /// position.
    /// </summary>
    public enum ENCommsMethod
    {
        Undefined = 0,
        Flag,
        DSM,
        CommandFile
    }

    /// <summary>
    /// None is 0 and the default; the remaining modules number 1 to 3 by position.
    /// </summary>
    public enum ENCommsModule
    {
        None = 0,
        RS232,
        InternalModem,
        RS485
    }

    /// <summary>
    /// Equal is 0 and NotEqual is 1 by position; the descriptions are read-only text for display.
    /// </summary>
    public enum ENConditionOperator
    {
        [Description("Equals")]
        Equal,
        [Description("Does not equal")]
        NotEqual
    }

    /// <summary>
    /// Values are explicit, 0 to 5, so reordering the declarations would not change any number.
    /// </summary>
    public enum ENConnectionType
    {
        Optical      = 0,
        RS232        = 1,
        Modem        = 2,
        LocalProxy   = 3,
        RemoteProxy  = 4,
        Network      = 5,
    };

    /// <summary>
    /// Values 0 to 7 line up with ENA1700Source (ImportWh 1 vs ImportW 1, VAh 7 vs TotalVA 7), and
    /// Input1 to Input4 match its 11 to 14. Values 8 to 10 are left unnamed here, so a cast from
    /// those bytes yields an unnamed value.
    /// </summary>
    public enum ENCustomerRegisterSource : byte
    {
        NoSource = 0x00,
        ImportWh = 0x01,
        ExportWh = 0x02,
        Q1varh   = 0x03,
        Q2varh   = 0x04,
        Q3varh   = 0x05,
        Q4varh   = 0x06,
        VAh      = 0x07,
        
        Input1   = 0x0B,
        Input2   = 0x0C,
        Input3   = 0x0D,
        Input4   = 0x0E,
       };

    /// <summary>
    /// Only MeterError is explicit; the rest count up from it, giving VoltageImbalance 5 and
    /// Inst5Event 11. Reserved1 holds value 6, so removing it would shift Inst1Event to Inst5Event
    /// down by one.
    /// </summary>
    public enum ENDisplayErrorFlag : byte
    {
        MeterError = 0x00,
        BatteryFault,
        ReverseRun,
        PhaseFailure,
        OverCurrent,
        VoltageImbalance,
        Reserved1,
        Inst1Event,
        Inst2Event,
        Inst3Event,
        Inst4Event,
        Inst5Event,
    };

    /// <summary>
    /// NotCompatible is 0, so a default or unset value reads as incompatible rather than
    /// Incomplete.
    /// </summary>
    public enum ENGroupReadState
    {
        /// Description=The register group and the meter are incompatible
        NotCompatible = 0,
        /// Description=The register group has not been completely read from the meter.
        Incomplete,
        /// Description=The register group has been completely read from the meter.
        Complete
    }

    /// <summary>
    /// None, AllData and NumberOfSets take 0, 1 and 2; unlike the profile read enums below, there
    /// is no ByDate option.
    /// </summary>
    public enum ENHistoricalRead
    {
        None,
        AllData,
        NumberOfSets
    };

    /// <summary>
    /// None is 0 and the default; Inputs is 1 and Relays 2 by position.
    /// </summary>
    public enum ENIOModule
    {
        [Description("None")]
        None = 0,
        [Description("Inputs")]
        Inputs,
        [Description("Relays")]
        Relays
    }

    /// <summary>
    /// Same members and numbering as ENLoadProfileRead (None 0 to ByDate 3), but as a separate
    /// type, so values convert between the two only through a cast.
    /// </summary>
    public enum ENInstProfileRead
    {
        None,
        AllData,
        NumberOfDays,
        ByDate
    };
    
    /// <summary>
    /// Byte-based with explicit values 0 to 3, and no member for "no source".
    /// </summary>
    public enum ENLEDTrackingSource : byte
    {
        ImportWh        = 0,
        ExportWh        = 1,
        Importvarh      = 2,
        Exportvarh      = 3
    };

    /// <summary>
    /// None 0, AllData 1, NumberOfDays 2, ByDate 3, matching ENInstProfileRead value for value.
    /// </summary>
    public enum ENLoadProfileRead
    {
        None,
        AllData,
        NumberOfDays,
        ByDate
    };
    /// <summary>
    /// Byte-based with explicit values, so ReplaceExternalBattery stays 0 and FormatCMDLikeDemand
    /// stays 1 regardless of declaration order.
    /// </summary>
    public enum ENLockableFeature : byte
    {
        ReplaceExternalBattery = 0,
        FormatCMDLikeDemand = 1
    }

    /// <summary>
    /// ReadOnly is 0 and the default; ReadByProc is 3 by position, so adding a member before it
    /// would renumber it.
    /// </summary>
    public enum ENMappingAccess
    {
        ReadOnly,
        WriteOnly,
        ReadWrite,
        ReadByProc
    }

    /// <summary>
    /// MeterData is 0 and the default; Procedure is 1.
    /// </summary>
    public enum ENMappingType
    {
        MeterData,
        Procedure
    }

    // DO NOT CHANGE ORDER - added enum order = tests built on these values
    public enum ENMaskedFeature
    {
        /// <summary>
        /// Values are implicit, so EnabledRegisters is 0 and A1700DisplayGroups is 16. Inserting or
        /// reordering shifts every later member, while appending after the last member leaves
        /// existing numbers as they are.
        /// </summary>
        EnabledRegisters,
        RelayFunction,
        RelayRetransmitSources,
        RelayDemandSources,
        RelayMeterAlarms,
        SupportedMDs,
        SupportedTOUs,
        LPChannelSources,
        DisplayErrorFlags,
        CustomerRegisterSources,
        SupportedBillingDates,
        SupportedHistoricalSets,
        SupportedSDs,
        A1700TOUSources,
        A1700MDSources,
        A1700CDSources,
        A1700DisplayGroups,
    };

    /// <summary>
    /// Monday is 0 and Sunday 6, unlike System.DayOfWeek, where Sunday is 0 and Monday 1. A direct
    /// cast therefore misaligns the days: DayOfWeek.Monday (1) cast here becomes Tuesday. ExactDay
    /// (7) lies outside the weekday range.
    /// </summary>
    public enum ENMatchingDayNumber
    {
        Monday   = 0,
        Tuesday  = 1,
        Wednesday= 2,
        Thursday = 3,
        Friday   = 4,
        Saturday = 5,
        Sunday   = 6,
        ExactDay = 7,
    }

    /// <summary>
    /// CT is 0 and therefore the default; Direct is 1.
    /// </summary>
    public enum ENMeterConnectionType
    {
        CT = 0,
        Direct = 1
    };

    /// <summary>
    /// None is 13, not 0, so a default or unset value of this type is BitField. Values come from
    /// position, so inserting a member renumbers every later one, up to AMIDisplayDefinition at 23.
    /// </summary>
    public enum ENMeterDataType
    {
        /// Description=A1700 bit field register containing a series of unique flags.
        BitField = 0,
        /// Description=A single byte meter register.
        Byte,      
        
        /// Description= A sixteen bit meter register that is always treated as unsigned when converting from meter format.
        UnsignedShort,
        /// Description= A twenty-four bit meter register that is always treated as unsigned when converting from meter format.
        Unsigned,
        
        /// Description= A sixteen bit meter register that is always treated as signed when converting from meter format.
        SignedShort,
        /// Description= A twenty-four bit meter register that is always treated as signed when converting from meter format.
        Signed,
        
        /// Description = A floating point meter register.
        Float,
        /// Description = A packed BCD meter register.
        BCD,
        /// Description = A string meter register.
        String,
        /// Description = A date and time stamp register.
        TimeStamp,
        
        /// Description = A sixteen bit register containing packed bit fields for an action date.
        ActionDate16Bit,
        /// Description = A 32bit register containing packed bit fields for an action date.
        ActionDate32Bit,

        /// Description = A raw string meter register.
        RawString,
        
        /// Description = No data type declared.
        None,
        
        /// Description = A mathematical simple checksum meter register. 
        SimpleChecksum,
        
        /// Description = A packed BCD meter register where first bit in the first byte is the highest multiplier.
        BCD2,
        
        /// Description = A 1120 small display definition register.
        A1120DisplayID,
        
        /// Description = A floating point, volatile meter register.
        A1700CTVTError,

        /// Description = A floating point, volatile meter register.
        A1700CTVTErrorTweaked,
        
        /// Description = A floating point, volatile meter register.
        A1700Relay,
        
        /// Description = A floating point, volatile meter register.
        A1700DemandPeriod,

        /// Description = A timestamp that uses the computer current time on write.
        TimeStampNow,

        /// Description = A 1120 large display definition register.
        A1120DisplayDefinition,

        /// Description = A MeterPortal display definition register.
        AMIDisplayDefinition
    }

    /// <summary>
    /// Values come from position: PPM is 0 and the default, Undefined is 6, and AMI is 7. Undefined
    /// is therefore neither the default nor the last member.
    /// </summary>
    public enum ENMeterFamily
    {
        PPM,
        Alpha,
        SinglePhase,
        PolyPhase,
        A10XCFlag,
        A10XCIrDA,
        Undefined,
        AMI
    }
}
