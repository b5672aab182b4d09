/*
 * Defines the small enumerations the PMU code shares: scheme tree node kinds, transfer modes,
 * scheme types, report line layout and justification, and save results. It also holds byte-sized
 * support levels for TOUs, SDs, MDs, billing dates and historical sets, plus the relay settings.
 * The support-level enums count from 0, so their numbers are list positions, not the quantities
 * their names mention. Each relay enum gives every member an explicit byte, so adding or moving a
 * member leaves the other values fixed.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public enum ENSchemeTreeItemType
    {
        Root,
        SchemeFolder,
        ReadingFolder,
        ImportFolder,
        TrashCan,
        Scheme,
        Reading
    }

    public enum ENTransferMode
    {
        Normal,
        Import,
        Export,
        Copy
    }

    /// <summary>
    /// Rate8 is 0, Rate16 is 1 and Rate32 is 2, so (byte)ENSupportedTOUs.Rate16 is 1, not 16.
    /// </summary>
    public enum ENSupportedTOUs : byte
    {
        Rate8,
        Rate16,
        Rate32
    }

    public enum ENSupportedSDs : byte
    {
        SD1,
        SD2
    }

    /// <summary>
    /// MD1 through MD8 are 0 to 3; MD8 casts to 3.
    /// </summary>
    public enum ENSupportedMDs : byte
    {
        MD1,
        MD2,
        MD4,
        MD8
    }

    public enum ENSupportedBillingDates : byte
    {
        Dates13,
        Dates24,
        Dates36
    }

    /// <summary>
    /// Six positions, from Sets3 at 0 to Sets36 at 5.
    /// </summary>
    public enum ENSupportedHistoricalSets : byte
    {
        Sets3,
        Sets12,
        Sets15,
        Sets18,
        Sets24,
        Sets36
    }

    /// <summary>
    /// Undefined is 0, the value of an unassigned field.
    /// </summary>
    public enum ENSchemeType
    {
        Undefined,
        Reading,
        Write,
        Read,
        Configuration,
        LiveLink,
        ContactorControl,
        Diagnostics
    }

    public enum ENReportLineType
    {
        SectionHeader,
        TableHeader,
        Normal,
        TableRow,
        Setting,
        FullTableRow,
        FullTableHeader
    }

    public enum ENReportTextJustification
    {
        Left,
        Right,
        Centre
    }

    public enum ENSaveResult
    {
        NotSaved,
        Saved,
        SavedAs
    }

    /// <summary>
    /// The values run from 0x00 to 0x0B with no gaps, and InstEvent and LEDTracking are 10 and 11.
    /// </summary>
    public enum ENRelayMode : byte
    {
        Leave = (byte)0x00,         // do not write
        None = (byte)0x01,          // should be written as 0x00, but an issue with analysis means that 1 is compenstated for to 0x00
        EndOfBillingPeriod = (byte)0x02,     // EOB
        EndOfIntegrationPeriod = (byte)0x03, // EOIP
        Retransmit = (byte)0x04,        // Retransmit
        DemandAlarm = (byte)0x05,   // Demand Alarm
        RateIndication = (byte)0x06,     //  Rate Indication
        MeterAlarm = (byte)0x07,    //  Meter Alarm
        PowerOn = (byte)0x08,   // Power On
        ModuleInControl = (byte)0x09,        //  Module control  * DO NOT USE or RELAY POTENTIAL ERROR****
        InstEvent = (byte)0xA,
        LEDTracking = (byte)0xB     //  LED Tracking
    }

    // ENRelaySource entry value is equal to the value of the source on the meter.
    public enum ENRelaySource : byte
    {
        ImportWh = (byte)0x00,
        ExportWh = (byte)0x01,
        ImportCapvarh = (byte)0x02,
        ExportCapvarh = (byte)0x03,
        ImportIndvarh = (byte)0x04,
        ExportIndvarh = (byte)0x05,
        TotalVA = (byte)0x06,   // 6 -
        CustDef1 = (byte)0x07,   // 7 - only for A1700
        CustDef2 = (byte)0x08,   // 8 -
        CustDef3 = (byte)0x09,   // 9 -
        Input1 = (byte)0x0A,    //  10 - 
        Input2 = (byte)0x0B,    //  11
        Input3 = (byte)0x0C,    //  12
        Input4 = (byte)0x0D,    //  13
        TOU1 = (byte)0x0E,      //  14
        TOU2 = (byte)0x0F,      //  15
        TOU3 = (byte)0x10,      //  16
        TOU4 = (byte)0x11,      //  17
        TOU5 = (byte)0x12,      //  18
        TOU6 = (byte)0x13,      //  19
        TOU7 = (byte)0x14,      //  20
        TOU8 = (byte)0x15,      //  21
        TOU9 = (byte)0x16,      //  22
        TOU10 = (byte)0x17,     //  23
        TOU11 = (byte)0x18,     //  24
        TOU12 = (byte)0x19,     //  25
        TOU13 = (byte)0x1A,     //  26
        TOU14 = (byte)0x1B,     //  27
        TOU15 = (byte)0x1C,     //  28
        TOU16 = (byte)0x1D,     //  29
        Importvarh = (byte)0x1E,    // 30 - summated varh
        Exportvarh = (byte)0x1F     // 31 - summated varh
        ,
        /// <summary>
        /// Importvarh and Exportvarh take 0x1E and 0x1F between TOU16 and TOU17. As a result, TOU17
        /// is 0x20 rather than 0x1E, and TOU n is n + 13 only for n from 1 to 16 and n + 15 from 17
        /// to 32.
        /// </summary>
        TOU17 = (byte)0x20,
        TOU18 = (byte)0x21,
        TOU19 = (byte)0x22,
        TOU20 = (byte)0x23,
        TOU21 = (byte)0x24,
        TOU22 = (byte)0x25,
        TOU23 = (byte)0x26,
        TOU24 = (byte)0x27,
        TOU25 = (byte)0x28,
        TOU26 = (byte)0x29,
        TOU27 = (byte)0x2A,
        TOU28 = (byte)0x2B,
        TOU29 = (byte)0x2C,
        TOU30 = (byte)0x2D,
        TOU31 = (byte)0x2E,
        TOU32 = (byte)0x2F,

        /// <summary>
        /// VA1 and VA2 follow TOU32 directly at 0x30 and 0x31.
        /// </summary>
        VA1 = (byte)0x30,
        VA2 = (byte)0x31,


        /// <summary>
        /// Undefined is 255, the largest byte and well above the last source at 0x31, so it cannot
        /// collide with a source value.
        /// </summary>
        Undefined = 255
    }

    /// <summary>
    /// Thirteen alarms numbered 0x00 to 0x0C without gaps.
    /// </summary>
    public enum ENRelayMeterAlarm : byte
    {
        OptionBoardError = (byte)0x00,
        BatteryFailure = (byte)0x01,
        BatteryElapsedWarning = (byte)0x02,
        MeterFault = (byte)0x03,
        ReverseRun = (byte)0x04,
        OverCurrent = (byte)0x05,
        PhaseFailure = (byte)0x06,
        PartialDemand = (byte)0x07,
        MeterCommsEvent = (byte)0x08,
        TimeDateChange = (byte)0x09,
        VoltageImbalance = (byte)0x0A,
        WrongPassword = (byte)0x0B,
        PerPhaseReverseRun = (byte)0x0C
    }

    /// <summary>
    /// The value is (event - 1) * 6 + phase * 2 + limit, with phase A, B, C as 0, 1, 2 and Upper 0,
    /// Lower 1. For example, Event2BLower is 1 * 6 + 1 * 2 + 1 = 9, and Event5CLower is 29, or
    /// 0x1D.
    /// </summary>
    public enum ENRelayInstMeterAlarm : byte
    {
        Event1AUpper = 0x00,
        Event1ALower = 0x01,
        Event1BUpper = 0x02,
        Event1BLower = 0x03,
        Event1CUpper = 0x04,
        Event1CLower = 0x05,
        Event2AUpper = 0x06,
        Event2ALower = 0x07,
        Event2BUpper = 0x08,
        Event2BLower = 0x09,
        Event2CUpper = 0x0A,
        Event2CLower = 0x0B,
        Event3AUpper = 0x0C,
        Event3ALower = 0x0D,
        Event3BUpper = 0x0E,
        Event3BLower = 0x0F,
        Event3CUpper = 0x10,
        Event3CLower = 0x11,
        Event4AUpper = 0x12,
        Event4ALower = 0x13,
        Event4BUpper = 0x14,
        Event4BLower = 0x15,
        Event4CUpper = 0x16,
        Event4CLower = 0x17,
        Event5AUpper = 0x18,
        Event5ALower = 0x19,
        Event5BUpper = 0x1A,
        Event5BLower = 0x1B,
        Event5CUpper = 0x1C,
        Event5CLower = 0x1D,
    }

    public enum ENRelayAlarmMode : byte
    {
        Pulsed = 0,
        WhileActive = 1,
        Latched = 2
    }

}
