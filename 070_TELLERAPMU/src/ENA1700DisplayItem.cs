/*
 * Gives each item a meter display can show a fixed 16-bit code, stored as ushort so every value
 * fits in two bytes. Codes cluster by high byte: menu, title and message screens near 0x0000; live
 * energy, TOU and demand registers in 0x1000–0x1BFF; instrumentation and reverse-run items in
 * 0x4000–0x47FF; event logs mostly in 0x5000–0x67FF; historical copies in 0x9000–0xBAFF; and names
 * without a meter code from 0xF000. Members are grouped by kind, not sorted by value, and C#
 * accepts duplicate enum values without complaint, so check a new entry against every existing
 * code. Casting an unlisted ushort still succeeds, so use Enum.IsDefined to reject such values.
 */
namespace TELLERA.PMU
{
    public enum ENA1700DisplayItem : ushort
    {
        /// <summary>
        /// Zero is also default(ENA1700DisplayItem), so a field that was never assigned, or a value
        /// read from zeroed bytes, comes back as SubMenu rather than as an empty marker. Code that
        /// must tell "no item" apart has to track that separately, for example with a nullable
        /// ENA1700DisplayItem.
        /// </summary>
        SubMenu = 0x0000,
        ExitMenu = 0x0001,
        /// <summary>
        /// BillingMessage through InstEvent5Message share names with ENA1700DisplaySequenceType but
        /// not numbers. BillingMessage is 0x0002 here and 4 there, and MeterWarningMessage is
        /// 0x0005 here and 12 there. A numeric cast between the two enums therefore picks the wrong
        /// member; convert by name instead, for example Enum.Parse on ToString().
        /// </summary>
        BillingMessage = 0x0002,
        OpticalPortEnableMessage = 0x0003,
        MeterErrorMessage = 0x0004,
        MeterWarningMessage = 0x0005,
        FieldTestModeMessage = 0x0006,
        /// <summary>
        /// The five instantaneous-event messages are consecutive, so InstEventNMessage is 0x0006 +
        /// N for N from 1 to 5; for example, InstEvent3Message is 0x0006 + 3 = 0x0009. An N of 6
        /// would give 0x000C, which is ConsumerTitle, so that formula must stay within 1 to 5.
        /// </summary>
        InstEvent1Message = 0x0007,
        InstEvent2Message = 0x0008,
        InstEvent3Message = 0x0009,
        InstEvent4Message = 0x000A,
        InstEvent5Message = 0x000B,
        /// <summary>
        /// Consumer and utility title and exit entries interleave with their Default forms instead
        /// of forming one block per screen. Titles are 0x000C and 0x000D, exits 0x000E and 0x0010,
        /// default titles 0x000F and 0x0014, and default exits 0x0011 and 0x0013. No single offset
        /// turns a consumer code into its utility partner (+1 for titles, +2 for exits), so pair
        /// them by name.
        /// </summary>
        ConsumerTitle = 0x000C,
        UtilityTitle = 0x000D,
        ExitConsumer = 0x000E,
        DefaultConsumerTitle = 0x000F,
        ExitUtility = 0x0010,
        DefaultExitConsumer = 0x0011,
        Custom = 0x0012,
        DefaultExitUtility = 0x0013,
        DefaultUtilityTitle = 0x0014,
        /// <summary>
        /// Clock items use their own low pages instead of the message run. CurrentTime 0x0180 and
        /// CurrentDate 0x0181 sit one apart. The day-of-week display at 0x028D, and DayOfWeekIndex
        /// and ExclusionDateIndicator at 0x020E and 0x020F, are listed further down but also live
        /// in page 0x02.
        /// </summary>
        CurrentTime = 0x0180, // HH:MM:SS
        CurrentDate = 0x0181, // DD/MM/YYYY
        DefaultDisplayDayOfWeek = 0x028D,
        /// <summary>
        /// Seven cumulative registers fill 0x1000 to 0x1006 in the order import, export, Q1 to Q4,
        /// total VAh. In the trailing formats each n is one digit, so nnnnnn.nnn gives six whole
        /// and three fractional digits, such as 123456.789 kWh. Their historical copies are the
        /// live code plus 0x8000, so Q3 at 0x1004 maps to 0x9004.
        /// </summary>
        CumulativeImportWh = 0x1000, // nnnnnn.nnn kWh
        CumulativeExportWh = 0x1001, // nnnnnn.nnn kWh
        CumulativeQ1varh = 0x1002, // nnnnnn.nnn kvarh
        CumulativeQ2varh = 0x1003, // nnnnnn.nnn kvarh
        CumulativeQ3varh = 0x1004, // nnnnnn.nnn kvarh
        CumulativeQ4varh = 0x1005, // nnnnnn.nnn kvarh
        CumulativeTotalVAh = 0x1006, // nnnnnn.nnn kVAh
        /// <summary>
        /// Customer-defined registers 1 to 3 have two codes each. The plain code continues the
        /// 0x100x run at 0x1007 to 0x1009, and the MultiUtility form keeps the same low byte in
        /// page 0x1B, so register 2 is 0x1008 and 0x1B08. The plain forms carry no format comment,
        /// and the MultiUtility formats carry no unit.
        /// </summary>
        CumulativeCustomerDefined1 = 0x1007,
        CumulativeCustomerDefined1MultiUtility = 0x1B07, // nnnnnn.nnn
        CumulativeCustomerDefined2 = 0x1008,
        CumulativeCustomerDefined2MultiUtility = 0x1B08, // nnnnnn.nnn
        CumulativeCustomerDefined3 = 0x1009,
        CumulativeCustomerDefined3MultiUtility = 0x1B09, // nnnnnn.nnn
        /// <summary>
        /// External inputs 1 to 4 use 0x1210 to 0x1213, that is 0x120F + N, in the same 0x12 page
        /// as EVVANIXSetTimeAndDate at 0x1200. Their historical copies add 0x8000, so input 3 at
        /// 0x1212 becomes 0x9212.
        /// </summary>
        CumulativeExternalInput1 = 0x1210, // nnnnnn.nnn kWh
        CumulativeExternalInput2 = 0x1211, // nnnnnn.nnn kWh
        CumulativeExternalInput3 = 0x1212, // nnnnnn.nnn kWh
        CumulativeExternalInput4 = 0x1213, // nnnnnn.nnn kWh
        /// <summary>
        /// TOU registers form two series. The plain series covers rates 1 to 16 as 0x10FF + n, from
        /// 0x1100 to 0x110F. The MultiUtility series covers rates 1 to 32 as 0x110F + n, from
        /// 0x1110 to 0x112F. Applying the plain formula past 16 runs into the other series: 0x10FF
        /// + 17 = 0x1110, which is TOU1MultiUtility, not a TOU17 register.
        /// </summary>
        TOU1 = 0x1100, // nnnnnn.nnn kWh
        TOU1MultiUtility = 0x1110, // nnnnnn.nnn
        TOU2 = 0x1101, // nnnnnn.nnn kWh
        TOU2MultiUtility = 0x1111, // nnnnnn.nnn
        TOU3 = 0x1102, // nnnnnn.nnn kWh
        TOU3MultiUtility = 0x1112, // nnnnnn.nnn
        TOU4 = 0x1103, // nnnnnn.nnn kWh
        TOU4MultiUtility = 0x1113, // nnnnnn.nnn
        TOU5 = 0x1104, // nnnnnn.nnn kWh
        TOU5MultiUtility = 0x1114, // nnnnnn.nnn
        TOU6 = 0x1105, // nnnnnn.nnn kWh
        TOU6MultiUtility = 0x1115, // nnnnnn.nnn
        TOU7 = 0x1106, // nnnnnn.nnn kWh
        TOU7MultiUtility = 0x1116, // nnnnnn.nnn
        TOU8 = 0x1107, // nnnnnn.nnn kWh
        TOU8MultiUtility = 0x1117, // nnnnnn.nnn
        TOU9 = 0x1108, // nnnnnn.nnn kWh
        TOU9MultiUtility = 0x1118, // nnnnnn.nnn
        TOU10 = 0x1109, // nnnnnn.nnn kWh
        TOU10MultiUtility = 0x1119, // nnnnnn.nnn
        TOU11 = 0x110A, // nnnnnn.nnn kWh
        TOU11MultiUtility = 0x111A, // nnnnnn.nnn
        TOU12 = 0x110B, // nnnnnn.nnn kWh
        TOU12MultiUtility = 0x111B, // nnnnnn.nnn
        TOU13 = 0x110C, // nnnnnn.nnn kWh
        TOU13MultiUtility = 0x111C, // nnnnnn.nnn
        TOU14 = 0x110D, // nnnnnn.nnn kWh
        TOU14MultiUtility = 0x111D, // nnnnnn.nnn
        TOU15 = 0x110E, // nnnnnn.nnn kWh
        TOU15MultiUtility = 0x111E, // nnnnnn.nnn
        TOU16 = 0x110F, // nnnnnn.nnn kWh
        TOU16MultiUtility = 0x111F, // nnnnnn.nnn
        /// <summary>
        /// From rate 17 only MultiUtility members exist, up to TOU32MultiUtility at 0x112F. There
        /// is no plain TOU17 to TOU32, so code that walks rates by number must switch to the
        /// MultiUtility names above 16.
        /// </summary>
        TOU17MultiUtility = 0x1120, // nnnnnn.nnn
        TOU18MultiUtility = 0x1121, // nnnnnn.nnn
        TOU19MultiUtility = 0x1122, // nnnnnn.nnn
        TOU20MultiUtility = 0x1123, // nnnnnn.nnn
        TOU21MultiUtility = 0x1124, // nnnnnn.nnn
        TOU22MultiUtility = 0x1125, // nnnnnn.nnn
        TOU23MultiUtility = 0x1126, // nnnnnn.nnn
        TOU24MultiUtility = 0x1127, // nnnnnn.nnn
        TOU25MultiUtility = 0x1128, // nnnnnn.nnn
        TOU26MultiUtility = 0x1129, // nnnnnn.nnn
        TOU27MultiUtility = 0x112A, // nnnnnn.nnn
        TOU28MultiUtility = 0x112B, // nnnnnn.nnn
        TOU29MultiUtility = 0x112C, // nnnnnn.nnn
        TOU30MultiUtility = 0x112D, // nnnnnn.nnn
        TOU31MultiUtility = 0x112E, // nnnnnn.nnn
        TOU32MultiUtility = 0x112F, // nnnnnn.nnn
        /// <summary>
        /// ActiveMDs and the two ActiveRates entries are listed among the energy registers but take
        /// pages 0x24 and 0x21, outside 0x10 to 0x1B. A range test on 0x1xxx meant to find
        /// registers will not include them. ActiveRates16 and ActiveRates32 differ only in the low
        /// byte.
        /// </summary>
        ActiveMDs = 0x2400,
        ActiveRates16 = 0x2100,
        ActiveRates32 = 0x2101,
        /// <summary>
        /// Rising demand mirrors the cumulative layout six pages higher. For import, export, Q1 to
        /// Q4, total VA and customer-defined 1 to 3, the rising code is the cumulative code plus
        /// 0x0600, so Q2 goes from 0x1003 to 0x1603. Its nnn.nnnnn format keeps five fractional
        /// digits instead of three. No historical rising-demand members appear in this enum.
        /// </summary>
        RisingDemandImportW = 0x1600, // nnn.nnnnn kW
        RisingDemandExportW = 0x1601, // nnn.nnnnn kW
        RisingDemandQ1var = 0x1602, // nnn.nnnnn kvar
        RisingDemandQ2var = 0x1603, // nnn.nnnnn kvar
        RisingDemandQ3var = 0x1604, // nnn.nnnnn kvar
        RisingDemandQ4var = 0x1605, // nnn.nnnnn kvar
        RisingDemandTotalVA = 0x1606, // nnn.nnnnn kVA
        RisingDemandCustomerDefined1 = 0x1607,
        /// <summary>
        /// The MultiUtility form of a customer-defined rising demand moves to page 0x18 with the
        /// same low byte (0x1807 to 0x1809), not to 0x1B as the cumulative forms do. It shows three
        /// fractional digits where the plain forms show five.
        /// </summary>
        RisingDemandCustomerDefined1MultiUtility = 0x1807, // nnnnn.nnn
        RisingDemandCustomerDefined2 = 0x1608,
        RisingDemandCustomerDefined2MultiUtility = 0x1808, // nnnnn.nnn
        RisingDemandCustomerDefined3 = 0x1609,
        RisingDemandCustomerDefined3MultiUtility = 0x1809, // nnnnn.nnn
        /// <summary>
        /// External-input rising demand runs 0x170A to 0x170D, numbered from low byte 0x0A rather
        /// than 0x10 as the cumulative inputs are. No single offset links the two: input 1 is
        /// 0x1210 cumulative and 0x170A rising, a difference of 0x04FA.
        /// </summary>
        RisingDemandExternalInput1 = 0x170A, // nnn.nnnnn kW
        RisingDemandExternalInput2 = 0x170B, // nnn.nnnnn kW
        RisingDemandExternalInput3 = 0x170C, // nnn.nnnnn kW
        RisingDemandExternalInput4 = 0x170D, // nnn.nnnnn kW
        /// <summary>
        /// BillingResetCount at 0x8000 is the first value with the top bit set, 32768 as a ushort.
        /// Written through a signed 16-bit type it would read back as -32768. Its historical copy
        /// is 0xA000, offset by 0x2000 rather than the 0x8000 used for energy registers.
        /// </summary>
        BillingResetCount = 0x8000,
        /// <summary>
        /// The transformer entries share page 0x43 with scattered low bytes and are not listed in
        /// numeric order: VTRatio 0x4300, CTRatio 0x4302, VTError 0x4304, CTError 0x4334. Nothing
        /// here derives an error code from its ratio code, so look each one up by name.
        /// </summary>
        VTRatio = 0x4300,
        VTError = 0x4304,
        CTRatio = 0x4302,
        CTError = 0x4334,
        /// <summary>
        /// Integration and sub-interval periods take pages 0x30 and 0x31 with a zero low byte. The
        /// identification entries from SchemeName to SystemConfiguration continue the same
        /// one-page-per-item pattern from 0x3300 to 0x3600, with no member in page 0x32.
        /// </summary>
        IntegrationPeriod = 0x3000,
        SubIntervalPeriod = 0x3100,
        ExclusionDateIndicator = 0x020F,
        DayOfWeekIndex = 0x020E,
        FreeTextMessage = 0x0FFE,
        TestDisplay = 0x0FFD,
        AlternativeTestDisplay = 0x0FFC,
        /// <summary>
        /// Max-demand codes pack register N (1 to 8) and level L (1 to 3) into the low byte:
        /// MaxDemandNLevelL is 0x1300 + (L - 1) * 0x10 + (N - 1). For register 3, level 2 that is
        /// 0x1300 + 0x10 + 0x02 = 0x1312. The time-and-date item keeps the same low byte in page
        /// 0x14 (0x1412), and coincident demand, where present, does the same in page 0x19
        /// (0x1912).
        /// </summary>
        MaxDemand1Level1 = 0x1300, // nnn.nnnnn kW
        /// <summary>
        /// Each MultiUtility form adds 8 to the plain code, so register 3, level 2 becomes 0x131A.
        /// Plain register indexes fill low-nibble values 0 to 7 and MultiUtility forms fill 8 to F.
        /// A ninth register at level 1 would therefore compute 0x1308, which is already
        /// MaxDemand1Level1MultiUtility.
        /// </summary>
        MaxDemand1Level1MultiUtility = 0x1308, // nnnnn.nnn
        /// <summary>
        /// Coincident demand exists only for registers 1 to 5. The blocks for registers 6, 7 and 8
        /// list maximum, MultiUtility and time-and-date entries without a coincident one, so code
        /// that builds coincident names from a register number must stop at 5.
        /// </summary>
        CoincidentDemand1Level1 = 0x1900, // nnn.nnnnn kW
        MaxDemand1Level1TimeAndDate = 0x1400,
        MaxDemand1Level2 = 0x1310, // nnn.nnnnn kW
        MaxDemand1Level2MultiUtility = 0x1318, // nnnnn.nnn
        CoincidentDemand1Level2 = 0x1910, // nnn.nnnnn kW
        MaxDemand1Level2TimeAndDate = 0x1410,
        MaxDemand1Level3 = 0x1320, // nnn.nnnnn kW
        MaxDemand1Level3MultiUtility = 0x1328, // nnnnn.nnn
        CoincidentDemand1Level3 = 0x1920, // nnn.nnnnn kW
        MaxDemand1Level3TimeAndDate = 0x1420,
        /// <summary>
        /// Cumulative maximum demand has one code per register, with no level: plain is 0x14FF + N
        /// and MultiUtility is 0x150F + N, so register 8 is 0x1507 and 0x1517. Here the
        /// MultiUtility offset is 0x10, not the 8 used by the per-level codes.
        /// </summary>
        CumulativeMaxDemand1 = 0x1500, // nnn.nnnnn kW
        CumulativeMaxDemand1MultiUtility = 0x1510, // nnnnn.nnn
        /// <summary>
        /// Registers 2 to 8 repeat the register-1 block with N - 1 in the low nibble. The members
        /// are listed register by register, but their values interleave, so a numeric sort puts
        /// MaxDemand1Level1 (0x1300) next to MaxDemand2Level1 (0x1301) rather than next to its own
        /// level 2.
        /// </summary>
        MaxDemand2Level1 = 0x1301, // nnn.nnnnn kW
        MaxDemand2Level1MultiUtility = 0x1309, // nnnnn.nnn
        CoincidentDemand2Level1 = 0x1901, // nnn.nnnnn kW
        MaxDemand2Level1TimeAndDate = 0x1401,
        MaxDemand2Level2 = 0x1311, // nnn.nnnnn kW
        MaxDemand2Level2MultiUtility = 0x1319, // nnnnn.nnn
        CoincidentDemand2Level2 = 0x1911, // nnn.nnnnn kW
        MaxDemand2Level2TimeAndDate = 0x1411,
        MaxDemand2Level3 = 0x1321, // nnn.nnnnn kW
        MaxDemand2Level3MultiUtility = 0x1329, // nnnnn.nnn
        CoincidentDemand2Level3 = 0x1921, // nnn.nnnnn kW
        MaxDemand2Level3TimeAndDate = 0x1421,
        CumulativeMaxDemand2 = 0x1501, // nnn.nnnnn kW
        CumulativeMaxDemand2MultiUtility = 0x1511, // nnnnn.nnn
        MaxDemand3Level1 = 0x1302, // nnn.nnnnn kW
        MaxDemand3Level1MultiUtility = 0x130A, // nnnnn.nnn
        CoincidentDemand3Level1 = 0x1902, // nnn.nnnnn kW
        MaxDemand3Level1TimeAndDate = 0x1402,
        MaxDemand3Level2 = 0x1312, // nnn.nnnnn kW
        MaxDemand3Level2MultiUtility = 0x131A, // nnnnn.nnn
        CoincidentDemand3Level2 = 0x1912, // nnn.nnnnn kW
        MaxDemand3Level2TimeAndDate = 0x1412,
        MaxDemand3Level3 = 0x1322, // nnn.nnnnn kW
        MaxDemand3Level3MultiUtility = 0x132A, // nnnnn.nnn
        CoincidentDemand3Level3 = 0x1922, // nnn.nnnnn kW
        MaxDemand3Level3TimeAndDate = 0x1422,
        CumulativeMaxDemand3 = 0x1502, // nnn.nnnnn kW
        CumulativeMaxDemand3MultiUtility = 0x1512, // nnnnn.nnn
        MaxDemand4Level1 = 0x1303, // nnn.nnnnn kW
        MaxDemand4Level1MultiUtility = 0x130B, // nnnnn.nnn
        CoincidentDemand4Level1 = 0x1903, // nnn.nnnnn kW
        MaxDemand4Level1TimeAndDate = 0x1403,
        MaxDemand4Level2 = 0x1313, // nnn.nnnnn kW
        MaxDemand4Level2MultiUtility = 0x131B, // nnnnn.nnn
        CoincidentDemand4Level2 = 0x1913, // nnn.nnnnn kW
        MaxDemand4Level2TimeAndDate = 0x1413,
        MaxDemand4Level3 = 0x1323, // nnn.nnnnn kW
        MaxDemand4Level3MultiUtility = 0x132B, // nnnnn.nnn
        CoincidentDemand4Level3 = 0x1923, // nnn.nnnnn kW
        MaxDemand4Level3TimeAndDate = 0x1423,
        CumulativeMaxDemand4 = 0x1503, // nnn.nnnnn kW
        CumulativeMaxDemand4MultiUtility = 0x1513, // nnnnn.nnn
        MaxDemand5Level1 = 0x1304, // nnn.nnnnn kW
        MaxDemand5Level1MultiUtility = 0x130C, // nnnnn.nnn
        CoincidentDemand5Level1 = 0x1904, // nnn.nnnnn kW
        MaxDemand5Level1TimeAndDate = 0x1404,
        MaxDemand5Level2 = 0x1314, // nnn.nnnnn kW
        MaxDemand5Level2MultiUtility = 0x131C, // nnnnn.nnn
        CoincidentDemand5Level2 = 0x1914, // nnn.nnnnn kW
        MaxDemand5Level2TimeAndDate = 0x1414,
        MaxDemand5Level3 = 0x1324, // nnn.nnnnn kW
        MaxDemand5Level3MultiUtility = 0x132C, // nnnnn.nnn
        CoincidentDemand5Level3 = 0x1924, // nnn.nnnnn kW
        MaxDemand5Level3TimeAndDate = 0x1424,
        CumulativeMaxDemand5 = 0x1504, // nnn.nnnnn kW
        CumulativeMaxDemand5MultiUtility = 0x1514, // nnnnn.nnn
        /// <summary>
        /// Register 6 is the first block without a coincident entry. Its other values follow the
        /// same packing, with low nibble 5 and MultiUtility nibble D, so level 3 is 0x1325 and
        /// 0x132D.
        /// </summary>
        MaxDemand6Level1 = 0x1305, // nnn.nnnnn kW
        MaxDemand6Level1MultiUtility = 0x130D, // nnnnn.nnn
        MaxDemand6Level1TimeAndDate = 0x1405,
        MaxDemand6Level2 = 0x1315, // nnn.nnnnn kW
        MaxDemand6Level2MultiUtility = 0x131D, // nnnnn.nnn
        MaxDemand6Level2TimeAndDate = 0x1415,
        MaxDemand6Level3 = 0x1325, // nnn.nnnnn kW
        MaxDemand6Level3MultiUtility = 0x132D, // nnnnn.nnn
        MaxDemand6Level3TimeAndDate = 0x1425,
        CumulativeMaxDemand6 = 0x1505, // nnn.nnnnn kW
        CumulativeMaxDemand6MultiUtility = 0x1515, // nnnnn.nnn
        MaxDemand7Level1 = 0x1306, // nnn.nnnnn kW
        MaxDemand7Level1MultiUtility = 0x130E, // nnnnn.nnn
        MaxDemand7Level1TimeAndDate = 0x1406,
        MaxDemand7Level2 = 0x1316, // nnn.nnnnn kW
        MaxDemand7Level2MultiUtility = 0x131E, // nnnnn.nnn
        MaxDemand7Level2TimeAndDate = 0x1416,
        MaxDemand7Level3 = 0x1326, // nnn.nnnnn kW
        MaxDemand7Level3MultiUtility = 0x132E, // nnnnn.nnn
        MaxDemand7Level3TimeAndDate = 0x1426,
        CumulativeMaxDemand7 = 0x1506, // nnn.nnnnn kW
        CumulativeMaxDemand7MultiUtility = 0x1516, // nnnnn.nnn
        MaxDemand8Level1 = 0x1307, // nnn.nnnnn kW
        MaxDemand8Level1MultiUtility = 0x130F, // nnnnn.nnn
        MaxDemand8Level1TimeAndDate = 0x1407,
        MaxDemand8Level2 = 0x1317, // nnn.nnnnn kW
        MaxDemand8Level2MultiUtility = 0x131F, // nnnnn.nnn
        MaxDemand8Level2TimeAndDate = 0x1417,
        MaxDemand8Level3 = 0x1327, // nnn.nnnnn kW
        MaxDemand8Level3MultiUtility = 0x132F, // nnnnn.nnn
        MaxDemand8Level3TimeAndDate = 0x1427,
        CumulativeMaxDemand8 = 0x1507, // nnn.nnnnn kW
        CumulativeMaxDemand8MultiUtility = 0x1517, // nnnnn.nnn
        /// <summary>
        /// Per-phase voltage and current codes in page 0x40 carry the phase in the second nibble (1
        /// for A, 2 for B, 4 for C) and the quantity in the low nibble (B for voltage, A for
        /// current). Current on phase B is therefore 0x402A. Because phase C uses 4, not 3, a loop
        /// that adds 0x10 per phase reaches 0x403B, which is no member.
        /// </summary>
        RMSVoltagePhaseA = 0x401B, // nnnn.nn V
        RMSVoltagePhaseB = 0x402B, // nnnn.nn V
        RMSVoltagePhaseC = 0x404B, // nnnn.nn V
        RMSCurrentPhaseA = 0x401A, // nnn.nn mA
        RMSCurrentPhaseB = 0x402A, // nnn.nn mA
        RMSCurrentPhaseC = 0x404A, // nnn.nn mA
        /// <summary>
        /// Power factor in page 0x41 uses the same phase nibbles with low nibble 3, and the system
        /// value puts 0 in the phase nibble at 0x4103. PhaseRotation at 0x4107 and SupplyFrequency
        /// at 0x4108 share that system row.
        /// </summary>
        PowerFactorPhaseA = 0x4113, // X.XXX
        PowerFactorPhaseB = 0x4123, // X.XXX
        PowerFactorPhaseC = 0x4143, // X.XXX
        PowerFactorPhaseSystem = 0x4103, // X.XXX
        PhaseRotation = 0x4107,
        /// <summary>
        /// Active, reactive and apparent power in page 0x42 use low nibbles C, D and E with phase
        /// nibbles 0, 1, 2 and 4. Apparent power on phase C is therefore 0x424E, and reactive
        /// system power is 0x420D.
        /// </summary>
        ActivePowerPhaseA = 0x421C, // nnnnn.nn W
        ActivePowerPhaseB = 0x422C, // nnnnn.nn W
        ActivePowerPhaseC = 0x424C, // nnnnn.nn W
        ActivePowerPhaseSystem = 0x420C, // nnnnn.nn W
        ReactivePowerPhaseA = 0x421D, // nnnnn.nn vars
        ReactivePowerPhaseB = 0x422D, // nnnnn.nn vars
        ReactivePowerPhaseC = 0x424D, // nnnnn.nn vars
        ReactivePowerPhaseSystem = 0x420D, // nnnnn.nn vars
        ApparentPowerPhaseA = 0x421E, // nnnnn.nn VA
        ApparentPowerPhaseB = 0x422E, // nnnnn.nn VA
        ApparentPowerPhaseC = 0x424E, // nnnnn.nn VA
        ApparentPowerPhaseSystem = 0x420E, // nnnnn.nn VA
        /// <summary>
        /// Phase angles A, B and C follow the phase-nibble rule with low nibble 9 (0x4119, 0x4129,
        /// 0x4149). The PPP angles do not: they run 0x4121, 0x4131, 0x4141 in steps of 0x10, so
        /// they cannot be computed from the phase-nibble rule and must be looked up by name.
        /// </summary>
        PhaseAngleA = 0x4119, // radians
        PhaseAnglePPPA = 0x4121,
        PhaseAngleB = 0x4129, // radians
        PhaseAnglePPPB = 0x4131,
        PhaseAngleC = 0x4149, // radians
        PhaseAnglePPPC = 0x4141,
        SupplyFrequency = 0x4108, // nn.n Hz
        SchemeName = 0x3300,
        SerialNumber = 0x3400,
        ModelCode = 0x3500,
        SystemConfiguration = 0x3600,
        /// <summary>
        /// Per-phase reverse-run history keeps five slots across three pages: states 0x4500 to
        /// 0x4504, times 0x4600 to 0x4604 and dates 0x4610 to 0x4614. Slot k is base + k - 1 in
        /// each page, and the date for slot k is its time code plus 0x10. The count follows at
        /// 0x4700.
        /// </summary>
        PerPhaseReverseRunState1 = 0x4500,
        PerPhaseReverseRunState2 = 0x4501,
        PerPhaseReverseRunState3 = 0x4502,
        PerPhaseReverseRunState4 = 0x4503,
        PerPhaseReverseRunState5 = 0x4504,
        PerPhaseReverseRunTime1 = 0x4600, // hh:mm:ss
        PerPhaseReverseRunTime2 = 0x4601, // hh:mm:ss
        PerPhaseReverseRunTime3 = 0x4602, // hh:mm:ss
        PerPhaseReverseRunTime4 = 0x4603, // hh:mm:ss
        PerPhaseReverseRunTime5 = 0x4604, // hh:mm:ss
        PerPhaseReverseRunDate1 = 0x4610, // DD-Mon-yy
        PerPhaseReverseRunDate2 = 0x4611, // DD-Mon-yy
        PerPhaseReverseRunDate3 = 0x4612, // DD-Mon-yy
        PerPhaseReverseRunDate4 = 0x4613, // DD-Mon-yy
        PerPhaseReverseRunDate5 = 0x4614, // DD-Mon-yy
        PerPhaseReverseRunCount = 0x4700,
        /// <summary>
        /// The event logs here pair a count with numbered slots in neighbouring pages; phase
        /// failure has count 0x5200, states 0x5000 to 0x5004 and timestamps 0x5100 to 0x5104. Every
        /// live code in pages 0x50 to 0x59 has a historical copy 0x6000 higher, so count 0x5200
        /// maps to 0xB200.
        /// </summary>
        PhaseFailureCount = 0x5200,
        /// <summary>
        /// The current phase-failure state sits outside the log pages, at 0x00E3. It belongs to the
        /// 0x00Ex group with InputModuleStatus 0x00E6, EEOII 0x00E7 and CTVTInhibit 0x00E8; no
        /// member uses 0x00E4 or 0x00E5.
        /// </summary>
        PhaseFailureStateCurrent = 0x00E3,
        PhaseFailureState1 = 0x5000,
        PhaseFailureState2 = 0x5001,
        PhaseFailureState3 = 0x5002,
        PhaseFailureState4 = 0x5003,
        PhaseFailureState5 = 0x5004,
        /// <summary>
        /// Cumulative failure counts 0x6300 to 0x6302 and durations 0x6400 to 0x6402 index phases
        /// A, B and C as 0, 1 and 2, consecutively. This differs from the 1, 2, 4 phase nibbles of
        /// the 0x4xxx codes. Durations show days with three fractional digits, so a day and a half
        /// reads 1.500.
        /// </summary>
        CumulativePhaseAFailCount = 0x6300,
        CumulativePhaseBFailCount = 0x6301,
        CumulativePhaseCFailCount = 0x6302,
        CumulativePhaseAFailDuration = 0x6400, // dddddd.ddd days
        CumulativePhaseBFailDuration = 0x6401, // dddddd.ddd days
        CumulativePhaseCFailDuration = 0x6402, // dddddd.ddd days
        /// <summary>
        /// Power-down totals are split across pages: count 0x5400, and duration 0x6100 with five
        /// fractional day digits, so twelve hours shows as 000000.50000. There are only three live
        /// timestamps, at 0x5300 to 0x5302.
        /// </summary>
        PowerDownCount = 0x5400,
        PowerDownDuration = 0x6100, // dddddd.ddddd days
        ReverseRunCount = 0x5600,
        /// <summary>
        /// Over-current keeps three slots, not five: phases 0x5700 to 0x5702 and timestamps 0x5800
        /// to 0x5802, with the count at 0x5900. The historical copies at 0xB700, 0xB800 and 0xB900
        /// also stop at three.
        /// </summary>
        OverCurrentCount = 0x5900,
        OverCurrentPhase1 = 0x5700,
        OverCurrentPhase2 = 0x5701,
        OverCurrentPhase3 = 0x5702,
        /// <summary>
        /// Event 1 interleaves kinds. The count is 0x6600, phases 1 to 3 are 0x6601 to 0x6603,
        /// timestamps 1 to 3 are 0x6604 to 0x6606, phases 4 and 5 are 0x6607 and 0x6608, and
        /// timestamps 4 and 5 are 0x6609 and 0x660A. A slot number cannot be added to one base
        /// here: Event1Phase4 is 0x6607, not 0x6604.
        /// </summary>
        Event1Count = 0x6600,
        Event1Phase1 = 0x6601,
        Event1Phase2 = 0x6602,
        Event1Phase3 = 0x6603,
        Event1Phase4 = 0x6607,
        Event1Phase5 = 0x6608,
        /// <summary>
        /// Events 2 to 5 each take six consecutive codes starting at 0x6625: the count, then phases
        /// 1 to 5. EventNCount is 0x6625 + (N - 2) * 6, so Event4Count is 0x6625 + 12 = 0x6631.
        /// Event 2's count comes right after VoltageImbalanceTimestamp5 at 0x6624.
        /// </summary>
        Event2Count = 0x6625,
        Event2Phase1 = 0x6626,
        Event2Phase2 = 0x6627,
        Event2Phase3 = 0x6628,
        Event2Phase4 = 0x6629,
        Event2Phase5 = 0x662A,
        Event3Count = 0x662B,
        Event3Phase1 = 0x662C,
        Event3Phase2 = 0x662D,
        Event3Phase3 = 0x662E,
        Event3Phase4 = 0x662F,
        Event3Phase5 = 0x6630,
        Event4Count = 0x6631,
        Event4Phase1 = 0x6632,
        Event4Phase2 = 0x6633,
        Event4Phase3 = 0x6634,
        Event4Phase4 = 0x6635,
        Event4Phase5 = 0x6636,
        Event5Count = 0x6637,
        Event5Phase1 = 0x6638,
        Event5Phase2 = 0x6639,
        Event5Phase3 = 0x663A,
        Event5Phase4 = 0x663B,
        Event5Phase5 = 0x663C,
        /// <summary>
        /// The power-fail, time-and-date-change and wrong-password counters take 0x6651 to 0x6653,
        /// right after Event5Timestamp5 at 0x6650. Their timestamps run in one block from 0x6654,
        /// five per counter in the same order, so WrongPasswordTimestamp1 is 0x6654 + 10 = 0x665E.
        /// </summary>
        PowerFailCount = 0x6651,
        TimeAndDateChangeCount = 0x6652,
        WrongPasswordCount = 0x6653,
        /// <summary>
        /// The battery entries are scattered: install date 0x5D81, elapsed support time 0x5F00,
        /// remaining support time 0x6000. Only the remaining time has a historical copy, at 0xBA00.
        /// </summary>
        BatteryInstallDate = 0x5D81,
        RemainingBatterySupportTime = 0x6000, // ddd.hh days
        ElapsedBatterySupportTime = 0x5f00, // ddd.hh days
        /// <summary>
        /// Adding 0x2000 gives the historical code for the billing count and trigger source (0x8400
        /// to 0xA400), but not for the reset timestamp: 0x8311 pairs with
        /// HistoricalBillingResetTimeAndDate at 0xA300.
        /// </summary>
        LastBillingTriggerSource = 0x8400,
        /// <summary>
        /// Programming keeps a count at 0x5B00 and five timestamps at 0x5A00 to 0x5A04. Unlike the
        /// logs in pages 0x50 to 0x59, it has no historical copy in this enum.
        /// </summary>
        ProgrammingCount = 0x5B00,
        /// <summary>
        /// Voltage imbalance spreads over three pages: count 0x6703, states 0x6500 to 0x6504,
        /// combined timestamps 0x6620 to 0x6624, and separate times 0x66F0 to 0x66F4 and dates
        /// 0x66F8 to 0x66FC. Slot k is 0x66EF + k for the time and 0x66F7 + k for the date, so slot
        /// 3 is 0x66F2 and 0x66FA.
        /// </summary>
        VoltageImbalanceCount = 0x6703,
        VoltageImbalanceState1 = 0x6500,
        VoltageImbalanceState2 = 0x6501,
        VoltageImbalanceState3 = 0x6502,
        VoltageImbalanceState4 = 0x6503,
        VoltageImbalanceState5 = 0x6504,
        EVVANIXSetTimeAndDate = 0x1200,
        InputModuleInstall = 0x7100,  // A1700InputModuleBitValue bit encoded
        InputModuleStatus = 0x00E6,    // A1700InputModuleStatus bit encoded
        InputModulePresent = 0x3800,  // A1700InputModuleBitValue bit encoded
        EEOII = 0x00E7,
        CTVTInhibit = 0x00E8,
        PhaseFailureTimestamp1 = 0x5100,
        PhaseFailureTimestamp2 = 0x5101,
        PhaseFailureTimestamp3 = 0x5102,
        PhaseFailureTimestamp4 = 0x5103,
        PhaseFailureTimestamp5 = 0x5104,
        /// <summary>
        /// Only three live power-down timestamps exist, while the historical set has five (0xB300
        /// to 0xB304). Code that maps historical slot 4 or 5 back to a live member has nothing to
        /// map to.
        /// </summary>
        PowerDownTimestamp1 = 0x5300,
        PowerDownTimestamp2 = 0x5301,
        PowerDownTimestamp3 = 0x5302,
        ReverseRunTimestamp1 = 0x5500,
        ReverseRunTimestamp2 = 0x5501,
        ReverseRunTimestamp3 = 0x5502,
        ReverseRunTimestamp4 = 0x5503,
        ReverseRunTimestamp5 = 0x5504,
        OverCurrentTimestamp1 = 0x5800,
        OverCurrentTimestamp2 = 0x5801,
        OverCurrentTimestamp3 = 0x5802,
        Event1Timestamp1 = 0x6604,
        Event1Timestamp2 = 0x6605,
        Event1Timestamp3 = 0x6606,
        Event1Timestamp4 = 0x6609,
        Event1Timestamp5 = 0x660A,
        /// <summary>
        /// Timestamps for events 2 to 5 form one run, five per event: timestamp k of event N is
        /// 0x663D + (N - 2) * 5 + (k - 1). For example, Event5Timestamp5 is 0x663D + 15 + 4 =
        /// 0x6650. Event 1 does not follow this formula.
        /// </summary>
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
        BillingResetTimestamp = 0x8311,
        ProgrammingTimestamp1 = 0x5A00,
        ProgrammingTimestamp2 = 0x5A01,
        ProgrammingTimestamp3 = 0x5A02,
        ProgrammingTimestamp4 = 0x5A03,
        ProgrammingTimestamp5 = 0x5A04,
        /// <summary>
        /// These combined timestamps end at 0x6624, one below Event2Count, so the stretch from
        /// 0x6620 to 0x6637 mixes voltage-imbalance and event codes.
        /// </summary>
        VoltageImbalanceTimestamp1 = 0x6620,
        VoltageImbalanceTimestamp2 = 0x6621,
        VoltageImbalanceTimestamp3 = 0x6622,
        VoltageImbalanceTimestamp4 = 0x6623,
        VoltageImbalanceTimestamp5 = 0x6624,
        VoltageImbalanceTime1 = 0x66F0,
        VoltageImbalanceTime2 = 0x66F1,
        VoltageImbalanceTime3 = 0x66F2,
        VoltageImbalanceTime4 = 0x66F3,
        VoltageImbalanceTime5 = 0x66F4,
        VoltageImbalanceDate1 = 0x66F8,
        VoltageImbalanceDate2 = 0x66F9,
        VoltageImbalanceDate3 = 0x66FA,
        VoltageImbalanceDate4 = 0x66FB,
        VoltageImbalanceDate5 = 0x66FC,

        /*** HISTORICAL DATA ***/
        HistoricalCumulativeImportWh = 0x9000, // nnnnnn.nnn kWh
        /// <summary>
        /// Historical energy, TOU, external-input and max-demand codes equal the live code plus
        /// 0x8000, including HistoricalCumulativeImportWh at 0x9000. Because those live codes are
        /// below 0x8000, this is the same as setting the top bit: 0x1001 | 0x8000 = 0x9001. The
        /// customer-defined MultiUtility and coincident-demand forms do not follow this.
        /// </summary>
        HistoricalCumulativeExportWh = 0x9001, // nnnnnn.nnn kWh
        HistoricalCumulativeQ1varh = 0x9002, // nnnnnn.nnn kvarh
        HistoricalCumulativeQ2varh = 0x9003, // nnnnnn.nnn kvarh
        HistoricalCumulativeQ3varh = 0x9004, // nnnnnn.nnn kvarh
        HistoricalCumulativeQ4varh = 0x9005, // nnnnnn.nnn kvarh
        HistoricalCumulativeTotalVAh = 0x9006, // nnnnnn.nnn kVAh
        HistoricalCumulativeCustomerDefined1 = 0x9007,
        /// <summary>
        /// Historical customer-defined MultiUtility codes sit in page 0x96, not 0x9B: live 0x1B07
        /// pairs with 0x9607. Since 0x1B07 + 0x8000 = 0x9B07 names no member, this pairing needs
        /// its own lookup.
        /// </summary>
        HistoricalCumulativeCustomerDefined1MultiUtility = 0x9607, // nnnnnn.nnn
        HistoricalCumulativeCustomerDefined2 = 0x9008,
        HistoricalCumulativeCustomerDefined2MultiUtility = 0x9608, // nnnnnn.nnn
        HistoricalCumulativeCustomerDefined3 = 0x9009,
        HistoricalCumulativeCustomerDefined3MultiUtility = 0x9609, // nnnnnn.nnn
        HistoricalCumulativeExternalInput1 = 0x9210, // nnnnnn.nnn kWh
        HistoricalCumulativeExternalInput2 = 0x9211, // nnnnnn.nnn kWh
        HistoricalCumulativeExternalInput3 = 0x9212, // nnnnnn.nnn kWh
        HistoricalCumulativeExternalInput4 = 0x9213, // nnnnnn.nnn kWh
        /// <summary>
        /// The historical TOU block repeats the live split: plain rates 1 to 16 at 0x9100 to 0x910F
        /// and MultiUtility rates 1 to 32 at 0x9110 to 0x912F. So 0x90FF + 17 again lands on the
        /// first MultiUtility code, 0x9110.
        /// </summary>
        HistoricalTOU1 = 0x9100, // nnnnnn.nnn kWh
        HistoricalTOU1MultiUtility = 0x9110, // nnnnnn.nnn
        HistoricalTOU2 = 0x9101, // nnnnnn.nnn kWh
        HistoricalTOU2MultiUtility = 0x9111, // nnnnnn.nnn
        HistoricalTOU3 = 0x9102, // nnnnnn.nnn kWh
        HistoricalTOU3MultiUtility = 0x9112, // nnnnnn.nnn
        HistoricalTOU4 = 0x9103, // nnnnnn.nnn kWh
        HistoricalTOU4MultiUtility = 0x9113, // nnnnnn.nnn
        HistoricalTOU5 = 0x9104, // nnnnnn.nnn kWh
        HistoricalTOU5MultiUtility = 0x9114, // nnnnnn.nnn
        HistoricalTOU6 = 0x9105, // nnnnnn.nnn kWh
        HistoricalTOU6MultiUtility = 0x9115, // nnnnnn.nnn
        HistoricalTOU7 = 0x9106, // nnnnnn.nnn kWh
        HistoricalTOU7MultiUtility = 0x9116, // nnnnnn.nnn
        HistoricalTOU8 = 0x9107, // nnnnnn.nnn kWh
        HistoricalTOU8MultiUtility = 0x9117, // nnnnnn.nnn
        HistoricalTOU9 = 0x9108, // nnnnnn.nnn kWh
        HistoricalTOU9MultiUtility = 0x9118, // nnnnnn.nnn
        HistoricalTOU10 = 0x9109, // nnnnnn.nnn kWh
        HistoricalTOU10MultiUtility = 0x9119, // nnnnnn.nnn
        HistoricalTOU11 = 0x910A, // nnnnnn.nnn kWh
        HistoricalTOU11MultiUtility = 0x911A, // nnnnnn.nnn
        HistoricalTOU12 = 0x910B, // nnnnnn.nnn kWh
        HistoricalTOU12MultiUtility = 0x911B, // nnnnnn.nnn
        HistoricalTOU13 = 0x910C, // nnnnnn.nnn kWh
        HistoricalTOU13MultiUtility = 0x911C, // nnnnnn.nnn
        HistoricalTOU14 = 0x910D, // nnnnnn.nnn kWh
        HistoricalTOU14MultiUtility = 0x911D, // nnnnnn.nnn
        HistoricalTOU15 = 0x910E, // nnnnnn.nnn kWh
        HistoricalTOU15MultiUtility = 0x911E, // nnnnnn.nnn
        HistoricalTOU16 = 0x910F, // nnnnnn.nnn kWh
        HistoricalTOU16MultiUtility = 0x911F, // nnnnnn.nnn
        HistoricalTOU17MultiUtility = 0x9120, // nnnnnn.nnn
        HistoricalTOU18MultiUtility = 0x9121, // nnnnnn.nnn
        HistoricalTOU19MultiUtility = 0x9122, // nnnnnn.nnn
        HistoricalTOU20MultiUtility = 0x9123, // nnnnnn.nnn
        HistoricalTOU21MultiUtility = 0x9124, // nnnnnn.nnn
        HistoricalTOU22MultiUtility = 0x9125, // nnnnnn.nnn
        HistoricalTOU23MultiUtility = 0x9126, // nnnnnn.nnn
        HistoricalTOU24MultiUtility = 0x9127, // nnnnnn.nnn
        HistoricalTOU25MultiUtility = 0x9128, // nnnnnn.nnn
        HistoricalTOU26MultiUtility = 0x9129, // nnnnnn.nnn
        HistoricalTOU27MultiUtility = 0x912A, // nnnnnn.nnn
        HistoricalTOU28MultiUtility = 0x912B, // nnnnnn.nnn
        HistoricalTOU29MultiUtility = 0x912C, // nnnnnn.nnn
        HistoricalTOU30MultiUtility = 0x912D, // nnnnnn.nnn
        HistoricalTOU31MultiUtility = 0x912E, // nnnnnn.nnn
        HistoricalTOU32MultiUtility = 0x912F, // nnnnnn.nnn
        /// <summary>
        /// Historical remaining battery time takes 0xBA00, after the historical event-log pages
        /// 0xB0 to 0xB9. Its dddddd.nnn layout differs from the live ddd.hh, so a formatter written
        /// for the live item does not fit it unchanged.
        /// </summary>
        HistoricalRemainingBatterySupportTime = 0xBA00, // dddddd.nnn
        /// <summary>
        /// Historical billing entries use low byte 0 in pages 0xA0 to 0xA4. The billing period
        /// start and end at 0xA100 and 0xA200 have no live member here.
        /// </summary>
        HistoricalBillingResetCount = 0xA000,
        HistoricalBillingResetTimeAndDate = 0xA300,
        HistoricalBillingTriggerSource = 0xA400,
        HistoricalBillingPeriodStartTimeAndDate = 0xA100,
        HistoricalBillingPeriodEndTimeAndDate = 0xA200,
        /// <summary>
        /// Historical max demand keeps the live packing with 0x8000 added (pages 0x93, 0x94 and
        /// 0x95), but coincident demand moves from page 0x19 to 0x97. CoincidentDemand2Level3 at
        /// 0x1921 therefore pairs with 0x9721, not 0x9921. As in the live list, registers 6 to 8
        /// have no coincident entry.
        /// </summary>
        HistoricalMaxDemand1Level1 = 0x9300, // nnn.nnnnn kW
        HistoricalMaxDemand1Level1MultiUtility = 0x9308, // nnnnn.nnn
        HistoricalCoincidentDemand1Level1 = 0x9700, // nnn.nnnnn kW
        HistoricalMaxDemand1Level1TimeAndDate = 0x9400,
        HistoricalMaxDemand1Level2 = 0x9310, // nnn.nnnnn kW
        HistoricalMaxDemand1Level2MultiUtility = 0x9318, // nnnnn.nnn
        HistoricalCoincidentDemand1Level2 = 0x9710, // nnn.nnnnn kW
        HistoricalMaxDemand1Level2TimeAndDate = 0x9410,
        HistoricalMaxDemand1Level3 = 0x9320, // nnn.nnnnn kW
        HistoricalMaxDemand1Level3MultiUtility = 0x9328, // nnnnn.nnn
        HistoricalCoincidentDemand1Level3 = 0x9720, // nnn.nnnnn kW
        HistoricalMaxDemand1Level3TimeAndDate = 0x9420,
        HistoricalCumulativeMaxDemand1 = 0x9500, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand1MultiUtility = 0x9510, // nnnnn.nnn
        HistoricalMaxDemand2Level1 = 0x9301, // nnn.nnnnn kW
        HistoricalMaxDemand2Level1MultiUtility = 0x9309, // nnnnn.nnn
        HistoricalCoincidentDemand2Level1 = 0x9701, // nnn.nnnnn kW
        HistoricalMaxDemand2Level1TimeAndDate = 0x9401,
        HistoricalMaxDemand2Level2 = 0x9311, // nnn.nnnnn kW
        HistoricalMaxDemand2Level2MultiUtility = 0x9319, // nnnnn.nnn
        HistoricalCoincidentDemand2Level2 = 0x9711, // nnn.nnnnn kW
        HistoricalMaxDemand2Level2TimeAndDate = 0x9411,
        HistoricalMaxDemand2Level3 = 0x9321, // nnn.nnnnn kW
        HistoricalMaxDemand2Level3MultiUtility = 0x9329, // nnnnn.nnn
        HistoricalCoincidentDemand2Level3 = 0x9721, // nnn.nnnnn kW
        HistoricalMaxDemand2Level3TimeAndDate = 0x9421,
        HistoricalCumulativeMaxDemand2 = 0x9501, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand2MultiUtility = 0x9511, // nnnnn.nnn
        HistoricalMaxDemand3Level1 = 0x9302, // nnn.nnnnn kW
        HistoricalMaxDemand3Level1MultiUtility = 0x930A, // nnnnn.nnn
        HistoricalCoincidentDemand3Level1 = 0x9702, // nnn.nnnnn kW
        HistoricalMaxDemand3Level1TimeAndDate = 0x9402,
        HistoricalMaxDemand3Level2 = 0x9312, // nnn.nnnnn kW
        HistoricalMaxDemand3Level2MultiUtility = 0x931A, // nnnnn.nnn
        HistoricalCoincidentDemand3Level2 = 0x9712, // nnn.nnnnn kW
        HistoricalMaxDemand3Level2TimeAndDate = 0x9412,
        HistoricalMaxDemand3Level3 = 0x9322, // nnn.nnnnn kW
        HistoricalMaxDemand3Level3MultiUtility = 0x932A, // nnnnn.nnn
        HistoricalCoincidentDemand3Level3 = 0x9722, // nnn.nnnnn kW
        HistoricalMaxDemand3Level3TimeAndDate = 0x9422,
        HistoricalCumulativeMaxDemand3 = 0x9502, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand3MultiUtility = 0x9512, // nnnnn.nnn
        HistoricalMaxDemand4Level1 = 0x9303, // nnn.nnnnn kW
        HistoricalMaxDemand4Level1MultiUtility = 0x930B, // nnnnn.nnn
        HistoricalCoincidentDemand4Level1 = 0x9703, // nnn.nnnnn kW
        HistoricalMaxDemand4Level1TimeAndDate = 0x9403,
        HistoricalMaxDemand4Level2 = 0x9313, // nnn.nnnnn kW
        HistoricalMaxDemand4Level2MultiUtility = 0x931B, // nnnnn.nnn
        HistoricalCoincidentDemand4Level2 = 0x9713, // nnn.nnnnn kW
        HistoricalMaxDemand4Level2TimeAndDate = 0x9413,
        HistoricalMaxDemand4Level3 = 0x9323, // nnn.nnnnn kW
        HistoricalMaxDemand4Level3MultiUtility = 0x932B, // nnnnn.nnn
        HistoricalCoincidentDemand4Level3 = 0x9723, // nnn.nnnnn kW
        HistoricalMaxDemand4Level3TimeAndDate = 0x9423,
        HistoricalCumulativeMaxDemand4 = 0x9503, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand4MultiUtility = 0x9513, // nnnnn.nnn
        HistoricalMaxDemand5Level1 = 0x9304, // nnn.nnnnn kW
        HistoricalMaxDemand5Level1MultiUtility = 0x930C, // nnnnn.nnn
        HistoricalCoincidentDemand5Level1 = 0x9704, // nnn.nnnnn kW
        HistoricalMaxDemand5Level1TimeAndDate = 0x9404,
        HistoricalMaxDemand5Level2 = 0x9314, // nnn.nnnnn kW
        HistoricalMaxDemand5Level2MultiUtility = 0x931C, // nnnnn.nnn
        HistoricalCoincidentDemand5Level2 = 0x9714, // nnn.nnnnn kW
        HistoricalMaxDemand5Level2TimeAndDate = 0x9414,
        HistoricalMaxDemand5Level3 = 0x9324, // nnn.nnnnn kW
        HistoricalMaxDemand5Level3MultiUtility = 0x932C, // nnnnn.nnn
        HistoricalCoincidentDemand5Level3 = 0x9724, // nnn.nnnnn kW
        HistoricalMaxDemand5Level3TimeAndDate = 0x9424,
        HistoricalCumulativeMaxDemand5 = 0x9504, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand5MultiUtility = 0x9514, // nnnnn.nnn
        HistoricalMaxDemand6Level1 = 0x9305, // nnn.nnnnn kW
        HistoricalMaxDemand6Level1MultiUtility = 0x930D, // nnnnn.nnn
        HistoricalMaxDemand6Level1TimeAndDate = 0x9405,
        HistoricalMaxDemand6Level2 = 0x9315, // nnn.nnnnn kW
        HistoricalMaxDemand6Level2MultiUtility = 0x931D, // nnnnn.nnn
        HistoricalMaxDemand6Level2TimeAndDate = 0x9415,
        HistoricalMaxDemand6Level3 = 0x9325, // nnn.nnnnn kW
        HistoricalMaxDemand6Level3MultiUtility = 0x932D, // nnnnn.nnn
        HistoricalMaxDemand6Level3TimeAndDate = 0x9425,
        HistoricalCumulativeMaxDemand6 = 0x9505, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand6MultiUtility = 0x9515, // nnnnn.nnn
        HistoricalMaxDemand7Level1 = 0x9306, // nnn.nnnnn kW
        HistoricalMaxDemand7Level1MultiUtility = 0x930E, // nnnnn.nnn
        HistoricalMaxDemand7Level1TimeAndDate = 0x9406,
        HistoricalMaxDemand7Level2 = 0x9316, // nnn.nnnnn kW
        HistoricalMaxDemand7Level2MultiUtility = 0x931E, // nnnnn.nnn
        HistoricalMaxDemand7Level2TimeAndDate = 0x9416,
        HistoricalMaxDemand7Level3 = 0x9326, // nnn.nnnnn kW
        HistoricalMaxDemand7Level3MultiUtility = 0x932E, // nnnnn.nnn
        HistoricalMaxDemand7Level3TimeAndDate = 0x9426,
        HistoricalCumulativeMaxDemand7 = 0x9506, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand7MultiUtility = 0x9516, // nnnnn.nnn
        HistoricalMaxDemand8Level1 = 0x9307, // nnn.nnnnn kW
        HistoricalMaxDemand8Level1MultiUtility = 0x930F, // nnnnn.nnn
        HistoricalMaxDemand8Level1TimeAndDate = 0x9407,
        HistoricalMaxDemand8Level2 = 0x9317, // nnn.nnnnn kW
        HistoricalMaxDemand8Level2MultiUtility = 0x931F, // nnnnn.nnn
        HistoricalMaxDemand8Level2TimeAndDate = 0x9417,
        HistoricalMaxDemand8Level3 = 0x9327, // nnn.nnnnn kW
        HistoricalMaxDemand8Level3MultiUtility = 0x932F, // nnnnn.nnn
        HistoricalMaxDemand8Level3TimeAndDate = 0x9427,
        HistoricalCumulativeMaxDemand8 = 0x9507, // nnn.nnnnn kW
        HistoricalCumulativeMaxDemand8MultiUtility = 0x9517, // nnnnn.nnn
        /// <summary>
        /// Historical event-log codes are the live ones plus 0x6000 across pages 0xB0 to 0xB9, so
        /// OverCurrentCount 0x5900 becomes 0xB900. This enum has no historical copies of the 0x6xxx
        /// event, power-fail or voltage-imbalance entries.
        /// </summary>
        HistoricalPhaseFailureCount = 0xB200,
        HistoricalPhaseFailureState1 = 0xB000,
        HistoricalPhaseFailureState2 = 0xB001,
        HistoricalPhaseFailureState3 = 0xB002,
        HistoricalPhaseFailureState4 = 0xB003,
        HistoricalPhaseFailureState5 = 0xB004,
        HistoricalPhaseFailureTimestamp1 = 0xB100,
        HistoricalPhaseFailureTimestamp2 = 0xB101,
        HistoricalPhaseFailureTimestamp3 = 0xB102,
        HistoricalPhaseFailureTimestamp4 = 0xB103,
        HistoricalPhaseFailureTimestamp5 = 0xB104,
        HistoricalPowerDownCount = 0xB400,
        HistoricalPowerDownTimestamp1 = 0xB300,
        HistoricalPowerDownTimestamp2 = 0xB301,
        HistoricalPowerDownTimestamp3 = 0xB302,
        HistoricalPowerDownTimestamp4 = 0xB303,
        HistoricalPowerDownTimestamp5 = 0xB304,
        HistoricalReverseRunCount = 0xB600,
        HistoricalReverseRunTimestamp1 = 0xB500,
        HistoricalReverseRunTimestamp2 = 0xB501,
        HistoricalReverseRunTimestamp3 = 0xB502,
        HistoricalReverseRunTimestamp4 = 0xB503,
        HistoricalReverseRunTimestamp5 = 0xB504,
        HistoricalOverCurrentCount = 0xB900,
        HistoricalOverCurrentTimestamp1 = 0xB800,
        HistoricalOverCurrentTimestamp2 = 0xB801,
        HistoricalOverCurrentTimestamp3 = 0xB802,
        HistoricalOverCurrentPhase1 = 0xB700,
        HistoricalOverCurrentPhase2 = 0xB701,
        HistoricalOverCurrentPhase3 = 0xB702,
        /// <summary>
        /// GMEID1, GMEID2 and GMEID2Check take consecutive codes in page 0xE8. They are the highest
        /// values below the name-ordered range that starts at 0xF000.
        /// </summary>
        GMEID1 = 0xE800,
        GMEID2 = 0xE801,
        GMEID2Check = 0xE802,
        /// <summary>
        /// Items the display parser names without a fixed meter code; numbered from 0xF000 in
        /// name order.
        /// </summary>
        AlphaWattA = 0xF000,
        AlphaWattB = 0xF001,
        AlphaWattC = 0xF002,
        AlphaWattSeason1A = 0xF003,
        AlphaWattSeason1AAlt = 0xF004,
        AlphaWattSeason2A = 0xF005,
        AlphaWattSeason2AAlt = 0xF006,
        AlphaWattSeason3A = 0xF007,
        AlphaWattSeason3AAlt = 0xF008,
        AlphaWatthr2A = 0xF009,
        AlphaWatthr2B = 0xF00A,
        AlphaWatthr2C = 0xF00B,
        AlphaWatthr2Net = 0xF00C,
        AlphaWatthr2Rev = 0xF00D,
        AlphaWatthrA = 0xF00E,
        AlphaWatthrB = 0xF00F,
        AlphaWatthrC = 0xF010,
        AlphaWatthrNet = 0xF011,
        AlphaWatthrRev = 0xF012,
        /// <summary>
        /// The consumer and utility display loops each have active and passive Command entries. The
        /// generic display loop has only an active form, at 0xF015.
        /// </summary>
        CommandConsumerDisplayLoopActive = 0xF013,
        CommandConsumerDisplayLoopPassive = 0xF014,
        CommandDisplayLoopActive = 0xF015,
        CommandUtilityDisplayLoopActive = 0xF016,
        CommandUtilityDisplayLoopPassive = 0xF017,
        ConsumerUOMDemandWindow = 0xF018,
        DefaultPointer = 0xF019,
        /// <summary>
        /// EOLEval names span 0xF01A to 0xF20C. Each Alt, AltN, digit or Direct variant is a
        /// separate value with no arithmetic tie to its base. EOLEvalRTCDate at 0xF0F2 and
        /// EOLEvalRTCDateAlt at 0xF0F3 are neighbours only by position, so find variants by name.
        /// </summary>
        EOLEvalAccuracy = 0xF01A,
        EOLEvalBillCycle = 0xF01B,
        EOLEvalBillCycleResetDateTime = 0xF01C,
        EOLEvalBillCycleResetDateTimeAlt = 0xF01D,
        EOLEvalBillCycleResetDateTimeAlt2 = 0xF01E,
        EOLEvalBillCycleResetDateTimeAlt3 = 0xF01F,
        EOLEvalBillCycleResetDateTimeAlt4 = 0xF020,
        EOLEvalBillResetDays = 0xF021,
        EOLEvalBillTierNumber = 0xF022,
        EOLEvalBillTimeSinceReset = 0xF023,
        EOLEvalBillingCycleDays = 0xF024,
        EOLEvalBillingPeriodDays = 0xF025,
        EOLEvalCloseBillTimeSinceReset = 0xF026,
        EOLEvalCloseCurrentDateTime = 0xF027,
        EOLEvalCloseCurrentDateTimeAlt = 0xF028,
        EOLEvalCloseEndDate = 0xF029,
        EOLEvalClosePresentDate = 0xF02A,
        EOLEvalCloseResetDate = 0xF02B,
        EOLEvalCloseResetDateTimeAlt = 0xF02C,
        EOLEvalCloseStartDate = 0xF02D,
        EOLEvalCloseStartDateTime = 0xF02E,
        EOLEvalConsumerMessageSequence = 0xF02F,
        EOLEvalCurrentDate = 0xF030,
        EOLEvalCurrentDateAlt = 0xF031,
        EOLEvalCurrentDateAlt2 = 0xF032,
        EOLEvalCurrentDateTime = 0xF033,
        EOLEvalCurrentDateTimeAlt = 0xF034,
        EOLEvalCurrentHour = 0xF035,
        EOLEvalCurrentMinute = 0xF036,
        EOLEvalCurrentMonth = 0xF037,
        EOLEvalCurrentSecond = 0xF038,
        EOLEvalCurrentYear = 0xF039,
        EOLEvalDatabaseIndex = 0xF03A,
        EOLEvalDatabaseIndexAlt = 0xF03B,
        EOLEvalDay = 0xF03C,
        EOLEvalDemandAccumulatedDecimalPower = 0xF03D,
        /// <summary>
        /// The numbered decimal-power entries 0 to 4 follow the unnumbered base directly, at 0xF03E
        /// to 0xF042, so digit d here is 0xF03E + d. Identifiers and meter messages have the same
        /// kind of 0-to-4 run, each from its own base (0xF066 and 0xF094).
        /// </summary>
        EOLEvalDemandAccumulatedDecimalPower0 = 0xF03E,
        EOLEvalDemandAccumulatedDecimalPower1 = 0xF03F,
        EOLEvalDemandAccumulatedDecimalPower2 = 0xF040,
        EOLEvalDemandAccumulatedDecimalPower3 = 0xF041,
        EOLEvalDemandAccumulatedDecimalPower4 = 0xF042,
        EOLEvalDemandResetAccumulatedDate = 0xF043,
        EOLEvalDemandResetAccumulatedDateAlt = 0xF044,
        EOLEvalDemandResetAccumulatedDateTime = 0xF045,
        EOLEvalDemandResetAccumulatedDateTimeAlt = 0xF046,
        EOLEvalDemandResetAccumulatedMonth = 0xF047,
        EOLEvalDemandResetAccumulatedMonthAlt = 0xF048,
        EOLEvalDemandResetAccumulatedYear = 0xF049,
        EOLEvalDemandResetAccumulatedYearAlt = 0xF04A,
        EOLEvalDemandResetLogDate = 0xF04B,
        EOLEvalDemandResetLogDateAlt = 0xF04C,
        /// <summary>
        /// Direct variants have no fixed place relative to their base.
        /// EOLEvalDemandResetLogDateAltDirect at 0xF04D comes before
        /// EOLEvalDemandResetLogDateDirect at 0xF04E, and the plain date and its Direct form sit
        /// three apart, at 0xF04B and 0xF04E.
        /// </summary>
        EOLEvalDemandResetLogDateAltDirect = 0xF04D,
        EOLEvalDemandResetLogDateDirect = 0xF04E,
        EOLEvalDemandResetLogDateTime = 0xF04F,
        EOLEvalDemandResetLogDateTimeAlt = 0xF050,
        EOLEvalDemandResetLogDateTimeAltDirect = 0xF051,
        EOLEvalDemandResetLogDateTimeDirect = 0xF052,
        EOLEvalDemandResetLogMonth = 0xF053,
        EOLEvalDemandResetLogMonthAlt = 0xF054,
        EOLEvalDemandResetLogMonthAltDirect = 0xF055,
        EOLEvalDemandResetLogMonthDirect = 0xF056,
        EOLEvalDemandResetLogYear = 0xF057,
        EOLEvalDemandResetLogYearAlt = 0xF058,
        EOLEvalDemandResetLogYearAltDirect = 0xF059,
        EOLEvalDemandResetLogYearDirect = 0xF05A,
        EOLEvalDemandStatus1 = 0xF05B,
        EOLEvalDemandStatus2 = 0xF05C,
        EOLEvalDemandStatus3 = 0xF05D,
        EOLEvalDemandStatus9 = 0xF05E,
        EOLEvalErrorCount = 0xF05F,
        EOLEvalFTSeconds = 0xF060,
        EOLEvalFTSecondsAlt = 0xF061,
        EOLEvalFTSecondsAlt2 = 0xF062,
        EOLEvalGraph = 0xF063,
        EOLEvalHDLCAddress = 0xF064,
        EOLEvalIdentifier = 0xF065,
        EOLEvalIdentifier0 = 0xF066,
        EOLEvalIdentifier1 = 0xF067,
        EOLEvalIdentifier2 = 0xF068,
        EOLEvalIdentifier3 = 0xF069,
        EOLEvalIdentifier4 = 0xF06A,
        EOLEvalIdentifierAlt = 0xF06B,
        EOLEvalIdentifierAlt0 = 0xF06C,
        EOLEvalIdentifierAlt1 = 0xF06D,
        EOLEvalIdentifierAlt2 = 0xF06E,
        EOLEvalIdentifierAlt3 = 0xF06F,
        EOLEvalIdentifierAlt4 = 0xF070,
        EOLEvalInstantaneousMessageSequence = 0xF071,
        EOLEvalInstantaneousPhaseA = 0xF072,
        EOLEvalInstantaneousPhaseB = 0xF073,
        EOLEvalInstantaneousPhaseC = 0xF074,
        EOLEvalInstantaneousPhasePresent = 0xF075,
        EOLEvalInstantaneousTotal = 0xF076,
        /// <summary>
        /// The KH and K multiplier groups each pair a base with Alt to Alt4 and an instantaneous
        /// form. The KH instantaneous form also has Alt to Alt4 (0xF07D to 0xF081), while the K
        /// instantaneous form has only a decimal-power companion at 0xF088.
        /// </summary>
        EOLEvalKHDecimalPower = 0xF077,
        EOLEvalKHMultiplier = 0xF078,
        EOLEvalKHMultiplierAlt = 0xF079,
        EOLEvalKHMultiplierAlt2 = 0xF07A,
        EOLEvalKHMultiplierAlt3 = 0xF07B,
        EOLEvalKHMultiplierAlt4 = 0xF07C,
        EOLEvalKHMultiplierInstantaneous = 0xF07D,
        EOLEvalKHMultiplierInstantaneousAlt = 0xF07E,
        EOLEvalKHMultiplierInstantaneousAlt2 = 0xF07F,
        EOLEvalKHMultiplierInstantaneousAlt3 = 0xF080,
        EOLEvalKHMultiplierInstantaneousAlt4 = 0xF081,
        EOLEvalKMultiplier = 0xF082,
        EOLEvalKMultiplierAlt = 0xF083,
        EOLEvalKMultiplierAlt2 = 0xF084,
        EOLEvalKMultiplierAlt3 = 0xF085,
        EOLEvalKMultiplierAlt4 = 0xF086,
        EOLEvalKMultiplierInstantaneous = 0xF087,
        EOLEvalKMultiplierInstantaneousDecimalPower = 0xF088,
        /// <summary>
        /// The left, reverse and right active-power groups each hold the same eight flag, default
        /// and instantaneous names. Their positions come from name order, so left starts at 0xF089,
        /// reverse at 0xF123 and right at 0xF12C, with no common stride between them.
        /// </summary>
        EOLEvalLeftActivePowerFlag = 0xF089,
        EOLEvalLeftActivePowerFlagDefault = 0xF08A,
        EOLEvalLeftActivePowerInstantaneousDemandDefault = 0xF08B,
        EOLEvalLeftActivePowerInstantaneousPrimaryMeasuringElement = 0xF08C,
        EOLEvalLeftActivePowerInstantaneousPrimaryMeasuringElementDefault = 0xF08D,
        EOLEvalLeftActivePowerInstantaneousSecondaryLaggingMeasuringElement = 0xF08E,
        EOLEvalLeftActivePowerInstantaneousSecondaryLaggingMeasuringElementDefault = 0xF08F,
        EOLEvalLeftActivePowerInstantaneousSecondaryLeadingMeasuringElement = 0xF090,
        EOLEvalLineLossCompensationDisplayFlag = 0xF091,
        EOLEvalLoadStatus = 0xF092,
        EOLEvalMeterMessage = 0xF093,
        EOLEvalMeterMessage0 = 0xF094,
        EOLEvalMeterMessage1 = 0xF095,
        EOLEvalMeterMessage2 = 0xF096,
        EOLEvalMeterMessage3 = 0xF097,
        EOLEvalMeterMessage4 = 0xF098,
        /// <summary>
        /// Meter-message Alt forms carry digits 0 to 4 with no unsuffixed Alt. Identifiers differ:
        /// EOLEvalIdentifierAlt at 0xF06B comes before IdentifierAlt0 to Alt4.
        /// </summary>
        EOLEvalMeterMessageAlt0 = 0xF099,
        EOLEvalMeterMessageAlt1 = 0xF09A,
        EOLEvalMeterMessageAlt2 = 0xF09B,
        EOLEvalMeterMessageAlt3 = 0xF09C,
        EOLEvalMeterMessageAlt4 = 0xF09D,
        EOLEvalMeterReadDateTime = 0xF09E,
        EOLEvalMeterReadDateTimeAlt = 0xF09F,
        EOLEvalMeterReadDateTimeAlt2 = 0xF0A0,
        EOLEvalMeterSerialNumber = 0xF0A1,
        EOLEvalMfgCode = 0xF0A2,
        EOLEvalNetworkAddress = 0xF0A3,
        EOLEvalOpenBillTimeSinceReset = 0xF0A4,
        EOLEvalOpenCurrentDate = 0xF0A5,
        EOLEvalOpenCurrentDateAlt = 0xF0A6,
        EOLEvalOpenCurrentDateTime = 0xF0A7,
        EOLEvalOpenCurrentDateTimeAlt = 0xF0A8,
        EOLEvalOpenEndDate = 0xF0A9,
        EOLEvalOpenEndDateAlt = 0xF0AA,
        EOLEvalOpenPresentDate = 0xF0AB,
        EOLEvalOpenPresentDateAlt = 0xF0AC,
        EOLEvalOpenPresentDateTime = 0xF0AD,
        EOLEvalOpenPresentDateTimeAlt = 0xF0AE,
        EOLEvalOpenResetDate = 0xF0AF,
        EOLEvalOpenResetDateAlt = 0xF0B0,
        EOLEvalOpenResetDateTime = 0xF0B1,
        EOLEvalOpenResetDateTimeAlt = 0xF0B2,
        EOLEvalOpenSeason1EndDateTime = 0xF0B3,
        EOLEvalOpenSeason1EndDateTimeAlt = 0xF0B4,
        EOLEvalOpenSeason1StartDateTime = 0xF0B5,
        EOLEvalOpenSeason1StartDateTimeAlt = 0xF0B6,
        EOLEvalOpenStartDate = 0xF0B7,
        EOLEvalOpenTariffChangeDateTime = 0xF0B8,
        EOLEvalOpenTariffChangeDateTimeAlt = 0xF0B9,
        EOLEvalOpenTime = 0xF0BA,
        EOLEvalOpenTimeAlt = 0xF0BB,
        EOLEvalPresentDate = 0xF0BC,
        EOLEvalPresentDateTime = 0xF0BD,
        EOLEvalPresentMonth = 0xF0BE,
        EOLEvalPresentStartDate = 0xF0BF,
        EOLEvalPresentStartDateDirect = 0xF0C0,
        EOLEvalPresentStartDateTime = 0xF0C1,
        EOLEvalPresentStartDateTimeDirect = 0xF0C2,
        EOLEvalPresentStartMonth = 0xF0C3,
        EOLEvalPresentStartMonthDirect = 0xF0C4,
        EOLEvalPresentStartYear = 0xF0C5,
        EOLEvalPresentStartYearDirect = 0xF0C6,
        EOLEvalPresentYear = 0xF0C7,
        EOLEvalPrevDemandResetAccumulatedDate = 0xF0C8,
        EOLEvalPrevDemandResetAccumulatedDateAlt = 0xF0C9,
        EOLEvalPrevDemandResetAccumulatedDateTime = 0xF0CA,
        EOLEvalPrevDemandResetAccumulatedDateTimeAlt = 0xF0CB,
        EOLEvalPrevDemandResetAccumulatedMonth = 0xF0CC,
        EOLEvalPrevDemandResetAccumulatedMonthAlt = 0xF0CD,
        EOLEvalPrevDemandResetAccumulatedYear = 0xF0CE,
        EOLEvalPrevDemandResetAccumulatedYearAlt = 0xF0CF,
        EOLEvalPrevPresentDate = 0xF0D0,
        EOLEvalPrevPresentDateAlt = 0xF0D1,
        EOLEvalPrevPresentDateAltDirect = 0xF0D2,
        EOLEvalPrevPresentDateDirect = 0xF0D3,
        EOLEvalPrevPresentDateTime = 0xF0D4,
        EOLEvalPrevPresentDateTimeAlt = 0xF0D5,
        EOLEvalPrevPresentDateTimeAltDirect = 0xF0D6,
        EOLEvalPrevPresentDateTimeDirect = 0xF0D7,
        EOLEvalPrevPresentMonth = 0xF0D8,
        EOLEvalPrevPresentMonthAlt = 0xF0D9,
        EOLEvalPrevPresentMonthAltDirect = 0xF0DA,
        EOLEvalPrevPresentMonthDirect = 0xF0DB,
        EOLEvalPrevPresentYear = 0xF0DC,
        EOLEvalPrevPresentYearAlt = 0xF0DD,
        EOLEvalPrevPresentYearAltDirect = 0xF0DE,
        EOLEvalPrevPresentYearDirect = 0xF0DF,
        EOLEvalPrevTariffChangeDate = 0xF0E0,
        EOLEvalPrevTariffChangeDateAlt = 0xF0E1,
        EOLEvalPrevTariffChangeDateAltDirect = 0xF0E2,
        EOLEvalPrevTariffChangeDateDirect = 0xF0E3,
        EOLEvalPrevTariffChangeDateTime = 0xF0E4,
        EOLEvalPrevTariffChangeDateTimeAlt = 0xF0E5,
        EOLEvalPrevTariffChangeDateTimeAltDirect = 0xF0E6,
        EOLEvalPrevTariffChangeDateTimeDirect = 0xF0E7,
        EOLEvalPrevTariffChangeMonth = 0xF0E8,
        EOLEvalPrevTariffChangeMonthAlt = 0xF0E9,
        EOLEvalPrevTariffChangeMonthAltDirect = 0xF0EA,
        EOLEvalPrevTariffChangeMonthDirect = 0xF0EB,
        EOLEvalPrevTariffChangeYear = 0xF0EC,
        EOLEvalPrevTariffChangeYearAlt = 0xF0ED,
        EOLEvalPrevTariffChangeYearAltDirect = 0xF0EE,
        EOLEvalPrevTariffChangeYearDirect = 0xF0EF,
        EOLEvalPrimaryMeasuringElementMagnitude = 0xF0F0,
        EOLEvalProgrammingCapability = 0xF0F1,
        EOLEvalRTCDate = 0xF0F2,
        EOLEvalRTCDateAlt = 0xF0F3,
        EOLEvalRTCDateAlt2 = 0xF0F4,
        EOLEvalRTCDateAlt3 = 0xF0F5,
        EOLEvalRTCDateAlt4 = 0xF0F6,
        EOLEvalRTCDateTime = 0xF0F7,
        EOLEvalRTCDateTimeAlt = 0xF0F8,
        EOLEvalRTCDateTimeAlt2 = 0xF0F9,
        EOLEvalRTCDateTimeAlt3 = 0xF0FA,
        EOLEvalRTCDateTimeAlt4 = 0xF0FB,
        EOLEvalReceivedPacketCount = 0xF0FC,
        EOLEvalRegister2A = 0xF0FD,
        EOLEvalRegister2B = 0xF0FE,
        EOLEvalRegister2C = 0xF0FF,
        EOLEvalRegister2Net = 0xF100,
        EOLEvalRegister2Rev = 0xF101,
        EOLEvalRegister2SecondaryA = 0xF102,
        EOLEvalRegister2SecondaryB = 0xF103,
        EOLEvalRegister2SecondaryC = 0xF104,
        EOLEvalRegister2SecondaryNet = 0xF105,
        EOLEvalRegister2SecondaryRev = 0xF106,
        EOLEvalRegister3AlwaysIncludingDemandPrecisionDigits = 0xF107,
        EOLEvalRegisterBaudRate = 0xF108,
        EOLEvalRegisterDigits = 0xF109,
        EOLEvalRegisterDigitsAlt = 0xF10A,
        EOLEvalRegisterDigitsAlt2 = 0xF10B,
        EOLEvalRegisterMessageSequence = 0xF10C,
        EOLEvalRegisterMultiplier = 0xF10D,
        EOLEvalRequirementsMessageSequence = 0xF10E,
        /// <summary>
        /// From EOLEvalResetHour on, reset entries come in adjacent plain and Direct pairs (0xF119
        /// and 0xF11A). The dates do not: EOLEvalResetDate is 0xF10F and EOLEvalResetDateDirect is
        /// 0xF114.
        /// </summary>
        EOLEvalResetDate = 0xF10F,
        EOLEvalResetDateAlt = 0xF110,
        EOLEvalResetDateAlt2 = 0xF111,
        EOLEvalResetDateAlt2Direct = 0xF112,
        EOLEvalResetDateAltDirect = 0xF113,
        EOLEvalResetDateDirect = 0xF114,
        EOLEvalResetDateTime = 0xF115,
        EOLEvalResetDateTimeAlt = 0xF116,
        EOLEvalResetDateTimeAltDirect = 0xF117,
        EOLEvalResetDateTimeDirect = 0xF118,
        EOLEvalResetHour = 0xF119,
        EOLEvalResetHourDirect = 0xF11A,
        EOLEvalResetMinute = 0xF11B,
        EOLEvalResetMinuteDirect = 0xF11C,
        EOLEvalResetMonth = 0xF11D,
        EOLEvalResetMonthDirect = 0xF11E,
        EOLEvalResetSecond = 0xF11F,
        EOLEvalResetSecondDirect = 0xF120,
        EOLEvalResetYear = 0xF121,
        EOLEvalResetYearDirect = 0xF122,
        EOLEvalRevActivePowerFlag = 0xF123,
        EOLEvalRevActivePowerFlagDefault = 0xF124,
        EOLEvalRevActivePowerInstantaneousDemandDefault = 0xF125,
        EOLEvalRevActivePowerInstantaneousPrimaryMeasuringElement = 0xF126,
        EOLEvalRevActivePowerInstantaneousPrimaryMeasuringElementDefault = 0xF127,
        EOLEvalRevActivePowerInstantaneousSecondaryLaggingMeasuringElement = 0xF128,
        EOLEvalRevActivePowerInstantaneousSecondaryLaggingMeasuringElementDefault = 0xF129,
        EOLEvalRevActivePowerInstantaneousSecondaryLeadingMeasuringElement = 0xF12A,
        EOLEvalRevDemandAccumulatedAggregatedResettableNetwork = 0xF12B,
        EOLEvalRightActivePowerFlag = 0xF12C,
        EOLEvalRightActivePowerFlagDefault = 0xF12D,
        EOLEvalRightActivePowerInstantaneousDemandDefault = 0xF12E,
        EOLEvalRightActivePowerInstantaneousPrimaryMeasuringElement = 0xF12F,
        EOLEvalRightActivePowerInstantaneousPrimaryMeasuringElementDefault = 0xF130,
        EOLEvalRightActivePowerInstantaneousSecondaryLaggingMeasuringElement = 0xF131,
        EOLEvalRightActivePowerInstantaneousSecondaryLaggingMeasuringElementDefault = 0xF132,
        EOLEvalRightActivePowerInstantaneousSecondaryLeadingMeasuringElement = 0xF133,
        EOLEvalRightDemandAccumulatedAggregatedResettableNetwork = 0xF134,
        EOLEvalSchedule1String = 0xF135,
        EOLEvalSchedule2String = 0xF136,
        EOLEvalSchedule3String = 0xF137,
        EOLEvalSchedule4String = 0xF138,
        EOLEvalSchedule5String = 0xF139,
        /// <summary>
        /// Season 1 start and end entries are not symmetric. The start side has Direct forms for
        /// its dates, hour, month and year, and the end side has none, so start and end codes
        /// cannot be paired by a fixed difference.
        /// </summary>
        EOLEvalSeason1EndDate = 0xF13A,
        EOLEvalSeason1EndDateAlt1 = 0xF13B,
        EOLEvalSeason1EndDateAlt2 = 0xF13C,
        EOLEvalSeason1EndDateTime = 0xF13D,
        EOLEvalSeason1EndDateTimeAlt = 0xF13E,
        EOLEvalSeason1EndHour = 0xF13F,
        EOLEvalSeason1EndMinute = 0xF140,
        EOLEvalSeason1EndMonth = 0xF141,
        EOLEvalSeason1EndSecond = 0xF142,
        EOLEvalSeason1EndTime = 0xF143,
        EOLEvalSeason1EndYear = 0xF144,
        EOLEvalSeason1StartDate = 0xF145,
        EOLEvalSeason1StartDateAlt1 = 0xF146,
        EOLEvalSeason1StartDateAlt1Direct = 0xF147,
        EOLEvalSeason1StartDateAlt2 = 0xF148,
        EOLEvalSeason1StartDateAlt2Direct = 0xF149,
        EOLEvalSeason1StartDateDirect = 0xF14A,
        EOLEvalSeason1StartDateTime = 0xF14B,
        EOLEvalSeason1StartDateTimeAlt = 0xF14C,
        EOLEvalSeason1StartHour = 0xF14D,
        EOLEvalSeason1StartHourDirect = 0xF14E,
        EOLEvalSeason1StartMinute = 0xF14F,
        EOLEvalSeason1StartMonth = 0xF150,
        EOLEvalSeason1StartMonthDirect = 0xF151,
        EOLEvalSeason1StartSecond = 0xF152,
        EOLEvalSeason1StartTime = 0xF153,
        EOLEvalSeason1StartYear = 0xF154,
        EOLEvalSeason1StartYearDirect = 0xF155,
        EOLEvalSeasonChangeDate = 0xF156,
        EOLEvalSeasonChangeDateAlt = 0xF157,
        EOLEvalSeasonChangeDateTime = 0xF158,
        EOLEvalSeasonChangeDateTimeAlt = 0xF159,
        EOLEvalSeasonChangeMonth = 0xF15A,
        EOLEvalSeasonChangeMonthAlt = 0xF15B,
        EOLEvalSeasonChangeYear = 0xF15C,
        EOLEvalSeasonChangeYearAlt = 0xF15D,
        EOLEvalSeasonNameAlt = 0xF15E,
        /// <summary>
        /// The self-usage daily average has two spellings: EOLEvalSelfUsageAverageDailyKwh at
        /// 0xF15F, and the AvgDailyKWh family from 0xF160 with Alt to Alt9. They are separate
        /// values, so code must match the exact name it expects.
        /// </summary>
        EOLEvalSelfUsageAverageDailyKwh = 0xF15F,
        EOLEvalSelfUsageAvgDailyKWh = 0xF160,
        EOLEvalSelfUsageAvgDailyKWhAlt = 0xF161,
        EOLEvalSelfUsageAvgDailyKWhAlt2 = 0xF162,
        EOLEvalSelfUsageAvgDailyKWhAlt3 = 0xF163,
        EOLEvalSelfUsageAvgDailyKWhAlt4 = 0xF164,
        EOLEvalSelfUsageAvgDailyKWhAlt5 = 0xF165,
        EOLEvalSelfUsageAvgDailyKWhAlt6 = 0xF166,
        EOLEvalSelfUsageAvgDailyKWhAlt7 = 0xF167,
        EOLEvalSelfUsageAvgDailyKWhAlt8 = 0xF168,
        EOLEvalSelfUsageAvgDailyKWhAlt9 = 0xF169,
        EOLEvalSelfUsageDispKWh = 0xF16A,
        /// <summary>
        /// The DispKWh digit suffixes run 10 to 19 and then 1A to 1F, giving sixteen consecutive
        /// values, 0xF16B to 0xF17A, after the base at 0xF16A.
        /// </summary>
        EOLEvalSelfUsageDispKWh10 = 0xF16B,
        EOLEvalSelfUsageDispKWh11 = 0xF16C,
        EOLEvalSelfUsageDispKWh12 = 0xF16D,
        EOLEvalSelfUsageDispKWh13 = 0xF16E,
        EOLEvalSelfUsageDispKWh14 = 0xF16F,
        EOLEvalSelfUsageDispKWh15 = 0xF170,
        EOLEvalSelfUsageDispKWh16 = 0xF171,
        EOLEvalSelfUsageDispKWh17 = 0xF172,
        EOLEvalSelfUsageDispKWh18 = 0xF173,
        EOLEvalSelfUsageDispKWh19 = 0xF174,
        EOLEvalSelfUsageDispKWh1A = 0xF175,
        EOLEvalSelfUsageDispKWh1B = 0xF176,
        EOLEvalSelfUsageDispKWh1C = 0xF177,
        EOLEvalSelfUsageDispKWh1D = 0xF178,
        EOLEvalSelfUsageDispKWh1E = 0xF179,
        EOLEvalSelfUsageDispKWh1F = 0xF17A,
        /// <summary>
        /// Direct forms here are only sometimes the next value. EOLEvalSelfUsageDispKWhAlt2 is
        /// 0xF17C with its Direct form at 0xF17D, but Alt at 0xF17B has its Direct form at 0xF194,
        /// and the base at 0xF16A has its Direct form at 0xF199.
        /// </summary>
        EOLEvalSelfUsageDispKWhAlt = 0xF17B,
        EOLEvalSelfUsageDispKWhAlt2 = 0xF17C,
        EOLEvalSelfUsageDispKWhAlt2Direct = 0xF17D,
        EOLEvalSelfUsageDispKWhAlt3 = 0xF17E,
        EOLEvalSelfUsageDispKWhAlt3Direct = 0xF17F,
        EOLEvalSelfUsageDispKWhAlt4 = 0xF180,
        EOLEvalSelfUsageDispKWhAlt4Direct = 0xF181,
        EOLEvalSelfUsageDispKWhAlt5 = 0xF182,
        EOLEvalSelfUsageDispKWhAlt5Direct = 0xF183,
        EOLEvalSelfUsageDispKWhAlt6 = 0xF184,
        EOLEvalSelfUsageDispKWhAlt6Direct = 0xF185,
        EOLEvalSelfUsageDispKWhAlt7 = 0xF186,
        EOLEvalSelfUsageDispKWhAlt7Direct = 0xF187,
        EOLEvalSelfUsageDispKWhAlt8 = 0xF188,
        EOLEvalSelfUsageDispKWhAlt8Direct = 0xF189,
        EOLEvalSelfUsageDispKWhAlt9 = 0xF18A,
        EOLEvalSelfUsageDispKWhAlt9Direct = 0xF18B,
        EOLEvalSelfUsageDispKWhAltA = 0xF18C,
        EOLEvalSelfUsageDispKWhAltADirect = 0xF18D,
        EOLEvalSelfUsageDispKWhAltB = 0xF18E,
        EOLEvalSelfUsageDispKWhAltBDirect = 0xF18F,
        EOLEvalSelfUsageDispKWhAltC = 0xF190,
        EOLEvalSelfUsageDispKWhAltCDirect = 0xF191,
        EOLEvalSelfUsageDispKWhAltD = 0xF192,
        EOLEvalSelfUsageDispKWhAltDDirect = 0xF193,
        EOLEvalSelfUsageDispKWhAltDirect = 0xF194,
        EOLEvalSelfUsageDispKWhAltE = 0xF195,
        EOLEvalSelfUsageDispKWhAltEDirect = 0xF196,
        EOLEvalSelfUsageDispKWhAltF = 0xF197,
        EOLEvalSelfUsageDispKWhAltFDirect = 0xF198,
        EOLEvalSelfUsageDispKWhDirect = 0xF199,
        /// <summary>
        /// The Divided suffixes 1, 11 to 17, 2 and 21 to 27 are names, not numbers. Divided1 is
        /// 0xF19B, Divided11 is 0xF19C and Divided2 is 0xF1A3, so a suffix cannot be turned into a
        /// code by arithmetic.
        /// </summary>
        EOLEvalSelfUsageDispKWhDivided = 0xF19A,
        EOLEvalSelfUsageDispKWhDivided1 = 0xF19B,
        EOLEvalSelfUsageDispKWhDivided11 = 0xF19C,
        EOLEvalSelfUsageDispKWhDivided12 = 0xF19D,
        EOLEvalSelfUsageDispKWhDivided13 = 0xF19E,
        EOLEvalSelfUsageDispKWhDivided14 = 0xF19F,
        EOLEvalSelfUsageDispKWhDivided15 = 0xF1A0,
        EOLEvalSelfUsageDispKWhDivided16 = 0xF1A1,
        EOLEvalSelfUsageDispKWhDivided17 = 0xF1A2,
        EOLEvalSelfUsageDispKWhDivided2 = 0xF1A3,
        EOLEvalSelfUsageDispKWhDivided21 = 0xF1A4,
        EOLEvalSelfUsageDispKWhDivided22 = 0xF1A5,
        EOLEvalSelfUsageDispKWhDivided23 = 0xF1A6,
        EOLEvalSelfUsageDispKWhDivided24 = 0xF1A7,
        EOLEvalSelfUsageDispKWhDivided25 = 0xF1A8,
        EOLEvalSelfUsageDispKWhDivided26 = 0xF1A9,
        EOLEvalSelfUsageDispKWhDivided27 = 0xF1AA,
        EOLEvalSelfUsageDispKWhDividedAlt = 0xF1AB,
        EOLEvalSelfUsageDispKWhDividedAlt2 = 0xF1AC,
        EOLEvalSelfUsageDispKWhDividedAlt3 = 0xF1AD,
        EOLEvalSelfUsageDispKWhDividedAlt4 = 0xF1AE,
        EOLEvalSelfUsageDispKWhDividedAlt5 = 0xF1AF,
        EOLEvalSelfUsageDispKWhDividedAlt6 = 0xF1B0,
        EOLEvalSelfUsageDispKWhDividedAlt7 = 0xF1B1,
        /// <summary>
        /// Scaled forms show the same Direct irregularity: Scaled11 and its Direct form are 0xF1B4
        /// and 0xF1B5, while Scaled1 at 0xF1B3 has its Direct form at 0xF1C2.
        /// </summary>
        EOLEvalSelfUsageDispKWhScaled = 0xF1B2,
        EOLEvalSelfUsageDispKWhScaled1 = 0xF1B3,
        EOLEvalSelfUsageDispKWhScaled11 = 0xF1B4,
        EOLEvalSelfUsageDispKWhScaled11Direct = 0xF1B5,
        EOLEvalSelfUsageDispKWhScaled12 = 0xF1B6,
        EOLEvalSelfUsageDispKWhScaled12Direct = 0xF1B7,
        EOLEvalSelfUsageDispKWhScaled13 = 0xF1B8,
        EOLEvalSelfUsageDispKWhScaled13Direct = 0xF1B9,
        EOLEvalSelfUsageDispKWhScaled14 = 0xF1BA,
        EOLEvalSelfUsageDispKWhScaled14Direct = 0xF1BB,
        EOLEvalSelfUsageDispKWhScaled15 = 0xF1BC,
        EOLEvalSelfUsageDispKWhScaled15Direct = 0xF1BD,
        EOLEvalSelfUsageDispKWhScaled16 = 0xF1BE,
        EOLEvalSelfUsageDispKWhScaled16Direct = 0xF1BF,
        EOLEvalSelfUsageDispKWhScaled17 = 0xF1C0,
        EOLEvalSelfUsageDispKWhScaled17Direct = 0xF1C1,
        EOLEvalSelfUsageDispKWhScaled1Direct = 0xF1C2,
        EOLEvalSelfUsageDispKWhScaled2 = 0xF1C3,
        EOLEvalSelfUsageDispKWhScaled21 = 0xF1C4,
        EOLEvalSelfUsageDispKWhScaled21Direct = 0xF1C5,
        EOLEvalSelfUsageDispKWhScaled22 = 0xF1C6,
        EOLEvalSelfUsageDispKWhScaled22Direct = 0xF1C7,
        EOLEvalSelfUsageDispKWhScaled23 = 0xF1C8,
        EOLEvalSelfUsageDispKWhScaled23Direct = 0xF1C9,
        EOLEvalSelfUsageDispKWhScaled24 = 0xF1CA,
        EOLEvalSelfUsageDispKWhScaled24Direct = 0xF1CB,
        EOLEvalSelfUsageDispKWhScaled25 = 0xF1CC,
        EOLEvalSelfUsageDispKWhScaled25Direct = 0xF1CD,
        EOLEvalSelfUsageDispKWhScaled26 = 0xF1CE,
        EOLEvalSelfUsageDispKWhScaled26Direct = 0xF1CF,
        EOLEvalSelfUsageDispKWhScaled27 = 0xF1D0,
        EOLEvalSelfUsageDispKWhScaled27Direct = 0xF1D1,
        EOLEvalSelfUsageDispKWhScaled2Direct = 0xF1D2,
        EOLEvalSelfUsageDispKWhScaledAlt = 0xF1D3,
        EOLEvalSelfUsageDispKWhScaledAlt2 = 0xF1D4,
        EOLEvalSelfUsageDispKWhScaledAlt2Direct = 0xF1D5,
        EOLEvalSelfUsageDispKWhScaledAlt3 = 0xF1D6,
        EOLEvalSelfUsageDispKWhScaledAlt3Direct = 0xF1D7,
        EOLEvalSelfUsageDispKWhScaledAlt4 = 0xF1D8,
        EOLEvalSelfUsageDispKWhScaledAlt4Direct = 0xF1D9,
        EOLEvalSelfUsageDispKWhScaledAlt5 = 0xF1DA,
        EOLEvalSelfUsageDispKWhScaledAlt5Direct = 0xF1DB,
        EOLEvalSelfUsageDispKWhScaledAlt6 = 0xF1DC,
        EOLEvalSelfUsageDispKWhScaledAlt6Direct = 0xF1DD,
        EOLEvalSelfUsageDispKWhScaledAlt7 = 0xF1DE,
        EOLEvalSelfUsageDispKWhScaledAlt7Direct = 0xF1DF,
        EOLEvalSelfUsageDispKWhScaledAltDirect = 0xF1E0,
        EOLEvalSelfUsageDispKWhScaledDirect = 0xF1E1,
        /// <summary>
        /// The DivDispKWh family follows the Alt and Direct pattern of DispKWh, with Alt up to
        /// Alt7, and again puts the base Direct form last, at 0xF1F1.
        /// </summary>
        EOLEvalSelfUsageDivDispKWh = 0xF1E2,
        EOLEvalSelfUsageDivDispKWhAlt = 0xF1E3,
        EOLEvalSelfUsageDivDispKWhAlt2 = 0xF1E4,
        EOLEvalSelfUsageDivDispKWhAlt2Direct = 0xF1E5,
        EOLEvalSelfUsageDivDispKWhAlt3 = 0xF1E6,
        EOLEvalSelfUsageDivDispKWhAlt3Direct = 0xF1E7,
        EOLEvalSelfUsageDivDispKWhAlt4 = 0xF1E8,
        EOLEvalSelfUsageDivDispKWhAlt4Direct = 0xF1E9,
        EOLEvalSelfUsageDivDispKWhAlt5 = 0xF1EA,
        EOLEvalSelfUsageDivDispKWhAlt5Direct = 0xF1EB,
        EOLEvalSelfUsageDivDispKWhAlt6 = 0xF1EC,
        EOLEvalSelfUsageDivDispKWhAlt6Direct = 0xF1ED,
        EOLEvalSelfUsageDivDispKWhAlt7 = 0xF1EE,
        EOLEvalSelfUsageDivDispKWhAlt7Direct = 0xF1EF,
        EOLEvalSelfUsageDivDispKWhAltDirect = 0xF1F0,
        EOLEvalSelfUsageDivDispKWhDirect = 0xF1F1,
        /// <summary>
        /// The time-scaled family has a base and variants 1 to 4, at 0xF1F2 to 0xF1F6. It is
        /// followed by three entries spelled Kwh at 0xF1F7 to 0xF1F9, which are different members
        /// from the KWh spellings above.
        /// </summary>
        EOLEvalSelfUsageKWhTimeScaled = 0xF1F2,
        EOLEvalSelfUsageKWhTimeScaled1 = 0xF1F3,
        EOLEvalSelfUsageKWhTimeScaled2 = 0xF1F4,
        EOLEvalSelfUsageKWhTimeScaled3 = 0xF1F5,
        EOLEvalSelfUsageKWhTimeScaled4 = 0xF1F6,
        EOLEvalSelfUsageKwh = 0xF1F7,
        EOLEvalSelfUsageKwhDivided = 0xF1F8,
        EOLEvalSelfUsageKwhScaled = 0xF1F9,
        EOLEvalStationID = 0xF1FA,
        EOLEvalTariffChangeDate = 0xF1FB,
        EOLEvalTariffChangeDateDirect = 0xF1FC,
        EOLEvalTariffChangeDateTime = 0xF1FD,
        EOLEvalTariffChangeDateTimeDirect = 0xF1FE,
        EOLEvalTariffChangeMonth = 0xF1FF,
        EOLEvalTariffChangeMonthDirect = 0xF200,
        EOLEvalTariffChangeYear = 0xF201,
        EOLEvalTariffChangeYearDirect = 0xF202,
        /// <summary>
        /// Tariff decimal powers 0 to 4 have no unnumbered base, unlike the demand decimal power at
        /// 0xF03D, so digit d is 0xF203 + d.
        /// </summary>
        EOLEvalTariffDecimalPower0 = 0xF203,
        EOLEvalTariffDecimalPower1 = 0xF204,
        EOLEvalTariffDecimalPower2 = 0xF205,
        EOLEvalTariffDecimalPower3 = 0xF206,
        EOLEvalTariffDecimalPower4 = 0xF207,
        EOLEvalTransformerLossCompensationDisplayFlag = 0xF208,
        EOLEvalTransformerLossCompensationDisplayFlagAlt = 0xF209,
        EOLEvalTransformerLossCompensationDisplayFlagAlt2 = 0xF20A,
        EOLEvalTransmittedPacketCount = 0xF20B,
        EOLEvalUtilityMessageSequence = 0xF20C,
        /// <summary>
        /// EvalBillResetDays has no EOL prefix, so it sits at 0xF20D, after every EOLEval name,
        /// instead of next to EOLEvalBillResetDays at 0xF021. The two are different members.
        /// </summary>
        EvalBillResetDays = 0xF20D,
        ExitCommandLoop = 0xF20E,
        ExitFieldTestMode = 0xF20F,
        FixedMeterErrorMessage = 0xF210,
        GotoGoto = 0xF211,
        GotoPointer = 0xF212,
        GotoSwitch = 0xF213,
        NestedRepeat = 0xF214,
        RepeatThenSwitch = 0xF215,
        RepeatThenSwitchAlt = 0xF216,
        RepeatThenSwitchBillReset = 0xF217,
        RepeatThenSwitchDemandReading = 0xF218,
        /// <summary>
        /// Switch names start at 0xF21A. Several share a stem with an EOLEval entry, such as
        /// SwitchSchedule1String at 0xF265 and EOLEvalSchedule1String at 0xF135. The two series are
        /// separate members with no fixed distance between partners.
        /// </summary>
        SwitchActivePowerFormulaDecimalPower0 = 0xF21A,
        SwitchActivePowerFormulaDecimalPower1 = 0xF21B,
        SwitchActivePowerFormulaDecimalPower2 = 0xF21C,
        SwitchActivePowerFormulaDecimalPower3 = 0xF21D,
        SwitchActivePowerFormulaDecimalPower4 = 0xF21E,
        SwitchAlarmFlags = 0xF21F,
        SwitchAsynchronousChannelMode = 0xF220,
        SwitchBillResetDays = 0xF221,
        SwitchBillingCycleDays = 0xF222,
        SwitchComRoute = 0xF223,
        /// <summary>
        /// Baud-rate switch entries come in groups for indexes 0, 1, 2 and 4. Each group has C, D
        /// and E forms (0xF224 to 0xF22F) and an Alt form ending in 3 (0xF230 to 0xF233); there is
        /// no index 3 group.
        /// </summary>
        SwitchCommunicationBaudRate0C = 0xF224,
        SwitchCommunicationBaudRate0D = 0xF225,
        SwitchCommunicationBaudRate0E = 0xF226,
        SwitchCommunicationBaudRate1C = 0xF227,
        SwitchCommunicationBaudRate1D = 0xF228,
        SwitchCommunicationBaudRate1E = 0xF229,
        SwitchCommunicationBaudRate2C = 0xF22A,
        SwitchCommunicationBaudRate2D = 0xF22B,
        SwitchCommunicationBaudRate2E = 0xF22C,
        SwitchCommunicationBaudRate4C = 0xF22D,
        SwitchCommunicationBaudRate4D = 0xF22E,
        SwitchCommunicationBaudRate4E = 0xF22F,
        SwitchCommunicationBaudRateAlt03 = 0xF230,
        SwitchCommunicationBaudRateAlt13 = 0xF231,
        SwitchCommunicationBaudRateAlt23 = 0xF232,
        SwitchCommunicationBaudRateAlt43 = 0xF233,
        SwitchFlagAction = 0xF234,
        /// <summary>
        /// Instantaneous switches for phases A and B and for the present phase have an unnumbered
        /// base plus forms 0 to 4. Phase C and the total have only 0 to 4, so building an
        /// unnumbered name for them finds no member.
        /// </summary>
        SwitchInstantaneousPhaseA = 0xF235,
        SwitchInstantaneousPhaseA0 = 0xF236,
        SwitchInstantaneousPhaseA1 = 0xF237,
        SwitchInstantaneousPhaseA2 = 0xF238,
        SwitchInstantaneousPhaseA3 = 0xF239,
        SwitchInstantaneousPhaseA4 = 0xF23A,
        SwitchInstantaneousPhaseB = 0xF23B,
        SwitchInstantaneousPhaseB0 = 0xF23C,
        SwitchInstantaneousPhaseB1 = 0xF23D,
        SwitchInstantaneousPhaseB2 = 0xF23E,
        SwitchInstantaneousPhaseB3 = 0xF23F,
        SwitchInstantaneousPhaseB4 = 0xF240,
        SwitchInstantaneousPhaseC0 = 0xF241,
        SwitchInstantaneousPhaseC1 = 0xF242,
        SwitchInstantaneousPhaseC2 = 0xF243,
        SwitchInstantaneousPhaseC3 = 0xF244,
        SwitchInstantaneousPhaseC4 = 0xF245,
        SwitchInstantaneousPhasePresent = 0xF246,
        SwitchInstantaneousPhasePresent0 = 0xF247,
        SwitchInstantaneousPhasePresent1 = 0xF248,
        SwitchInstantaneousPhasePresent2 = 0xF249,
        SwitchInstantaneousPhasePresent3 = 0xF24A,
        SwitchInstantaneousPhasePresent4 = 0xF24B,
        SwitchInstantaneousTotal0 = 0xF24C,
        SwitchInstantaneousTotal1 = 0xF24D,
        SwitchInstantaneousTotal2 = 0xF24E,
        SwitchInstantaneousTotal3 = 0xF24F,
        SwitchInstantaneousTotal4 = 0xF250,
        SwitchKHMultiplierGeneric = 0xF251,
        SwitchLeftActivePowerInstantaneousPrimaryMeasuringElement = 0xF252,
        SwitchLeftActivePowerInstantaneousPrimaryMeasuringElementAlt = 0xF253,
        SwitchLeftActivePowerInstantaneousSecondaryLaggingMeasuringElement = 0xF254,
        SwitchLeftActivePowerInstantaneousSecondaryLaggingMeasuringElementAlt = 0xF255,
        SwitchLeftActivePowerInstantaneousSecondaryLeadingMeasuringElement = 0xF256,
        SwitchPulseFormulaDecimalPower0 = 0xF257,
        SwitchPulseFormulaDecimalPower1 = 0xF258,
        SwitchPulseFormulaDecimalPower2 = 0xF259,
        SwitchPulseFormulaDecimalPower3 = 0xF25A,
        SwitchPulseFormulaDecimalPower4 = 0xF25B,
        SwitchRecordMeterReadingInput = 0xF25C,
        SwitchRequirementsMessageSequence = 0xF25D,
        SwitchResetTimeSinceStartDate = 0xF25E,
        SwitchResetTimeSinceStartDateAlt = 0xF25F,
        /// <summary>
        /// The five retrieve-event inputs are consecutive, so SwitchRetrieveEventNInput is 0xF25F +
        /// N (event 3 is 0xF262). The five schedule strings follow at 0xF265 to 0xF269.
        /// </summary>
        SwitchRetrieveEvent1Input = 0xF260,
        SwitchRetrieveEvent2Input = 0xF261,
        SwitchRetrieveEvent3Input = 0xF262,
        SwitchRetrieveEvent4Input = 0xF263,
        SwitchRetrieveEvent5Input = 0xF264,
        SwitchSchedule1String = 0xF265,
        SwitchSchedule2String = 0xF266,
        SwitchSchedule3String = 0xF267,
        SwitchSchedule4String = 0xF268,
        SwitchSchedule5String = 0xF269,
        SwitchSeasonNameAlt2 = 0xF26A,
        SwitchTakeDemandReadingInput = 0xF26B,
        SwitchTransformerLossCompensationDisplayFlag = 0xF26C,
        SwitchTransformerLossCompensationDisplayFlagAlt = 0xF26D,
        /// <summary>
        /// At 0xF26E this is the highest value in the enum, so a name appended at the end takes
        /// 0xF26F or above, with room up to 0xFFFF in the ushort base.
        /// </summary>
        SwitchTransformerLossCompensationDisplayFlagAlt2 = 0xF26E
    }
}
