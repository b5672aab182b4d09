/*
 * Parses a custom display item, held as a string of hex characters, into a tree of item, page,
 * line and element objects. ParseA1700CustomDisplayItem reads a two-character page-type code,
 * builds the matching page and hands it to ParseA1700CustomPage. That method calls
 * ParseA1700CustomLine once per line, consuming the end-of-line token between lines and stopping
 * after the end-of-page token. Offsets are character positions in the string: most fields take two
 * characters (one byte), but a line header uses one character each for top/bottom and
 * justification. Malformed or truncated input throws somewhere in this chain and reaches the
 * caller only as a null item from ParseA1700CustomDisplayItem.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal static partial class EGTariffA1700
    {
        #region Constants

        /// <summary>
        /// Tokens are kept as two-character hex strings so they can be compared directly with
        /// pData.Substring(Offset, 2). END_OF_LINE_TOKEN and END_OF_PAGE_TOKEN are the two that end
        /// a line's element loop.
        /// </summary>
        internal const string START_OF_SECTION_TOKEN = "01";                // Start of Section
        internal const string END_OF_SECTION_TOKEN = "02";                  // End of Section
        internal const string END_OF_AUTO_CYCLE_SECTION_TOKEN = "07";       // End of Auto Cycle Section
        internal const string END_OF_LINE_TOKEN = "0A";                     // End of Line
        internal const string END_OF_PAGE_TOKEN = "0B";                     // End of Page
        internal const string REPEAT_TOKEN = "0C";                          // Repeat the specified character a number of times
        internal const string FLASH_START_TOKEN = "0D";                     // Start flashing displayed text
        internal const string FLASH_END_TOKEN = "0E";                       // Stop flashing displayed text

        internal const string ABSOLUTE_TOKEN = "0F";						// Write a character at the specified position to the display
        internal const string EVALUATE_TOKEN = "10";						// Evaluate the specified data source and write the result to the display
        internal const string SWITCH_TOKEN = "11";							// Evaluate the specified data source and write the result to the display shortly after the next scroll (be patient, I didn't invent this)
        private const char A1700_TEST_CHAR = '\x02';						// Displayed at position 0,0 on the A1700 LCD during Download

        /// <summary>
        /// Reserved link offsets, checked before any sequence lookup in the "04" branch, so a link
        /// carrying one of these values always resolves to the group's fixed sequence.
        /// </summary>
        private const UInt16 DEFAULT_SEQ = 0xFFF0;                          // Default Sequence in A1700 meter
        private const UInt16 CONSUMER_SEQ = 0xFFF1;                         // Consumer Sequence in A1700 meter
        private const UInt16 UTILITY_SEQ = 0xFFF2;                          // Utility Sequence in A1700 meter

        /// <summary>
        /// Several DI_HIST_ values sit at a fixed distance from live ones: 0x20–0x29 map to
        /// 0xC0–0xC9 (+0xA0), 0x39–0x3F to 0x99–0x9F (+0x60), 0x50–0x59 to 0xB0–0xB9 (+0x60) and
        /// billing 0x80–0x84 to 0xA0–0xA4 (+0x20); the remaining pairs follow no single rule.
        /// </summary>
        private const byte DI_TIME_AND_DATE = 0x01;
        private const byte DI_TIME_AND_DATE_ITEMS = 0x02;
        private const byte DI_CUM_REG = 0x10;
        private const byte DI_TOU = 0x11;
        private const byte DI_MU_REG = 0x12;
        private const byte DI_MD_REG = 0x13;
        private const byte DI_MD_TIME_AND_DATE = 0x14;
        private const byte DI_CMD_REG = 0x15;
        private const byte DI_RISING_DEMAND = 0x16;
        private const byte DI_MU_RISING_DEMAND = 0x17;
        private const byte DI_CUST_DEF_RISING_DEMAND = 0x18;
        private const byte DI_CD_REG = 0x19;
        private const byte DI_CUST_DEF_REG = 0x1B;
        private const byte DI_CD_SOURCE = 0x1E;
        private const byte DI_CD_UNIT = 0x1F;
        private const byte DI_TOU_SOURCE_STATUS = 0x20;
        private const byte DI_TOU_ACTIVITY = 0x21;
        private const byte DI_TOU_UNITS = 0x22;
        private const byte DI_MD_SOURCE_STATUS_DATA = 0x23;
        private const byte DI_MD_ACTIVITY = 0x24;
        private const byte DI_MD_UNITS_DATA = 0x25;
        private const byte DI_CMD_SOURCE_STATUS = 0x26;
        private const byte DI_CMD_UNITS = 0x27;
        private const byte DI_CUST_DEF_SOURCE_STATUS = 0x28;
        private const byte DI_CUST_DEF_UNITS = 0x29;
        private const byte DI_REG_SCALING = 0x2A;
        private const byte DI_LIVE_MD_SOURCE_STATUS_TARIFF = 0x2B;
        private const byte DI_LIVE_MD_UNITS_TARIFF = 0x2C;
        private const byte DI_MU_CUM_SCALING = 0x2D;
        private const byte DI_MU_DEM_SCALING = 0x2E;
        private const byte DI_INTEGRATION_PERIOD = 0x30;
        private const byte DI_SUB_INTERVAL_PERIOD = 0x31;
        private const byte DI_NUMBER_SUB_INTERVALS = 0x32;
        private const byte DI_SCHEME_ID = 0x33;
        private const byte DI_SERIAL_NUMBER = 0x34;
        private const byte DI_MODEL_CODE = 0x35;
        private const byte DI_SYSTEM_CONFIG = 0x36;
        private const byte DI_MODULE_A_TYPE = 0x37;
        private const byte DI_MODULE_B_TYPE = 0x38;
        private const byte DI_MU_REG_UNITS = 0x39;
        private const byte DI_CUST_DEF_SCALING = 0x3A;
        private const byte DI_TOU_SCALING = 0x3B;
        private const byte DI_MD_SCALING_DATA = 0x3C;
        private const byte DI_MD_SCALING_TARIFF = 0x3D;
        private const byte DI_CMD_SCALING = 0x3E;
        private const byte DI_CD_SCALING = 0x3F;
        private const byte DI_INST_VOLTS_CURRENT_AUTO_SCALED = 0x40;
        private const byte DI_INST_BASIC_ELEMENTS = 0x41;
        private const byte DI_INST_POWER_AUTO_SCALED = 0x42;
        private const byte DI_CT_VT_CONFIG = 0x43;
        private const byte DI_PER_PHASE_REV_RUN_STATE = 0x45;
        private const byte DI_PER_PHASE_REV_RUN_DATE_AND_TIME = 0x46;
        private const byte DI_PER_PHASE_REV_RUN_COUNT = 0x47;
        private const byte DI_PHASE_FAIL_STATE = 0x50;
        private const byte DI_PHASE_FAIL_TIME_AND_DATE = 0x51;
        private const byte DI_PHASE_FAIL_COUNT = 0x52;
        private const byte DI_POWER_DOWN_TIME_AND_DATE = 0x53;
        private const byte DI_POWER_DOWN_COUNT = 0x54;
        private const byte DI_REV_RUN_TIME_AND_DATE = 0x55;
        private const byte DI_REV_RUN_COUNT = 0x56;
        private const byte DI_OVERCURRENT_INST_EVENT_STATE = 0x57;
        private const byte DI_OVERCURRENT_INST_EVENT_TIME_AND_DATE = 0x58;
        private const byte DI_OVERCURRENT_INST_EVENT_COUNT = 0x59;
        private const byte DI_PROG_TIME_AND_DATE = 0x5A;
        private const byte DI_PROG_COUNT = 0x5B;
        private const byte DI_BATT_FAIL_TIME_AND_DATE = 0x5C;
        private const byte DI_BATT_INSTALL_TIME_AND_DATE = 0x5D;
        private const byte DI_BATT_EXPECTED_SUPPORT_LIFE = 0x5E;
        private const byte DI_ELAPSED_BATT_SUPPORT_TIME = 0x5F;
        private const byte DI_REMAINING_BATT_SUPPORT_TIME = 0x60;
        private const byte DI_CUM_POWER_OUTAGE_TIME = 0x61;
        private const byte DI_LAST_POWER_DOWN_PERIOD = 0x62;
        private const byte DI_EXT_PHASE_FAIL_COUNT = 0x63;
        private const byte DI_EXT_PHASE_FAIL_PERIOD = 0x64;
        private const byte DI_VOLT_IMB_STATE = 0x65;
        private const byte DI_VOLT_IMB_TIME_AND_DATE = 0x66;
        private const byte DI_VOLT_IMB_COUNT = 0x67;
        private const byte DI_POWER_FAIL_TIME_AND_DATE = 0x68;
        private const byte DI_POWER_FAIL_COUNT = 0x69;
        private const byte DI_TIME_AND_DATE_CHANGE_TIME_AND_DATE = 0x6A;
        private const byte DI_TIME_AND_DATE_CHANGE_COUNT = 0x6B;
        private const byte DI_WRONG_PASSWORD_TIME_AND_DATE = 0x6C;
        private const byte DI_WRONG_PASSWORD_COUNT = 0x6D;
        private const byte DI_SYSTEM_PAGE_CONTROL = 0x70;
        private const byte DI_SYSTEM_PAGE_STATUS = 0x71;
        private const byte DI_SYSTEM_VAR_3 = 0x72;
        private const byte DI_SYSTEM_VAR_4 = 0x73;
        private const byte DI_HIST_METER_SYSTEM_STATUS = 0x74;
        private const byte DI_CURRENT_METER_SYSTEM_STATUS = 0x79;
        private const byte DI_ACTIVE_SWITCHING_TIME = 0x7E;
        private const byte DI_BILLING_RESET_COUNT = 0x80;
        private const byte DI_BILLING_PERIOD_START = 0x81;
        private const byte DI_BILLING_PERIOD_END = 0x82;
        private const byte DI_BILLING_PERIOD_TRIGGER_TIME_AND_DATE = 0x83;
        private const byte DI_BILLING_TRIGGER_SOURCE = 0x84;
        private const byte DI_HIST_CUM_REG = 0x90;
        private const byte DI_HIST_TOU_REG = 0x91;
        private const byte DI_HIST_MU_REG = 0x92;
        private const byte DI_HIST_MD_REG = 0x93;
        private const byte DI_HIST_MD_TIME_AND_DATE = 0x94;
        private const byte DI_HIST_CMD_REG = 0x95;
        private const byte DI_HIST_CUST_DEF_REG = 0x96;
        private const byte DI_HIST_CD_REG = 0x97;
        private const byte DI_HIST_MU_REG_UNITS = 0x99;
        private const byte DI_HIST_CUST_DEF_SCALING = 0x9A;
        private const byte DI_HIST_TOU_SCALING = 0x9B;
        private const byte DI_HIST_MD_SCALING_DATA = 0x9C;
        private const byte DI_HIST_MD_SCALING_TARIFF = 0x9D;
        private const byte DI_HIST_CMD_SCALING = 0x9E;
        private const byte DI_HIST_CD_SCALING = 0x9F;
        private const byte DI_HIST_BILLING_RESET_COUNT = 0xA0;
        private const byte DI_HIST_BILLING_PERIOD_START = 0xA1;
        private const byte DI_HIST_BILLING_PERIOD_END = 0xA2;
        private const byte DI_HIST_BILLING_PERIOD_TRIGGER_TIME_AND_DATE = 0xA3;
        private const byte DI_HIST_BILLING_TRIGGER_SOURCE = 0xA4;
        private const byte DI_HIST_PHASE_FAIL_STATE = 0xB0;
        private const byte DI_HIST_PHASE_FAIL_TIME_AND_DATE = 0xB1;
        private const byte DI_HIST_PHASE_FAIL_COUNT = 0xB2;
        private const byte DI_HIST_POWER_DOWN_TIME_AND_DATE = 0xB3;
        private const byte DI_HIST_POWER_DOWN_COUNT = 0xB4;
        private const byte DI_HIST_REV_RUN_TIME_AND_DATE = 0xB5;
        private const byte DI_HIST_REV_RUN_COUNT = 0xB6;
        private const byte DI_HIST_OVERCURRENT_INST_EVENT_STATE = 0xB7;
        private const byte DI_HIST_OVERCURRENT_INST_EVENT_TIME_AND_DATE = 0xB8;
        private const byte DI_HIST_OVERCURRENT_INST_EVENT_COUNT = 0xB9;
        private const byte DI_HIST_BATT_SUPPORT = 0xBA;
        private const byte DI_HIST_CD_SOURCE = 0xBE;
        private const byte DI_HIST_CD_UNITS = 0xBF;
        private const byte DI_HIST_TOU_SOURCE_STATUS = 0xC0;
        private const byte DI_HIST_TOU_ACTIVITY = 0xC1;
        private const byte DI_HIST_TOU_UNITS = 0xC2;
        private const byte DI_HIST_MD_SOURCE_STATUS_DATA = 0xC3;
        private const byte DI_HIST_MD_ACTIVITY = 0xC4;
        private const byte DI_HIST_MD_UNITS_DATA = 0xC5;
        private const byte DI_HIST_CMD_SOURCE_STATUS = 0xC6;
        private const byte DI_HIST_CMD_UNITS = 0xC7;
        private const byte DI_HIST_CUST_DEF_SOURCE_STATUS = 0xC8;
        private const byte DI_HIST_CUST_DEF_UNITS = 0xC9;
        private const byte DI_HIST_MD_SOURCE_STATUS_TARIFF = 0xCA;
        private const byte DI_HIST_MD_UNITS_TARIFF = 0xCB;
        private const byte DI_HIST_SET_ACTIVITY_STATUS = 0xD0;
        private const byte DI_BILLING_PAGE_TYPE = 0xE0;
        private const byte DI_MODE_PAGE_CONTROL = 0xE1;
        private const byte DI_MODE_PAGE_STATUS = 0xE2;
        private const byte DI_ERROR_PAGE_CONTROL = 0xE3;
        private const byte DI_ERROR_PAGE_STATUS = 0xE4;
        private const byte DI_ACTIVE_CASE_CONTROL = 0xE5;
        private const byte DI_INPUT_MODULE_STATUS = 0xE6;
        private const byte DI_EEOII_STATUS = 0xE7;
        private const byte DI_GME_ID = 0xE8;
        private const byte DI_BOOTLOADER_ENTRY_COUNTER = 0xF0;
        private const byte DI_ACTIVE_DISPLAY_ID = 0xF1;
        private const byte DI_BATT_EXPECTED_SHELF_LIFE = 0xF2;


        #endregion

        /// <summary>
        /// Builds one Custom display item whose single page element depends on the code at pOffset.
        /// Any exception thrown while parsing, including Substring running past the end of pData,
        /// discards the item and returns null. An unrecognised code instead returns the item with
        /// no page attached.
        /// </summary>
        private static IEA1700DisplayItem ParseA1700CustomDisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, string pData, UInt16 pOffset)
        {
            UInt16 Offset = pOffset;
            IEA1700DisplayItem DisplayItem = new ECA1700DisplayItem(pDB, pSequence, ENA1700DisplayItem.Custom, ENA1700DefaultText.NotApplicable);

            try
            {
                #region Determine if I am a Completion or Common or Call Page and Parse as appropriate

                UInt16 LinkOffset;
                IEA1700DisplayPage ChildPage;

                // The code selects the page type; every branch then skips its own header fields
                // and passes the remaining offset to ParseA1700CustomPage.
                switch (pData.Substring(Offset, 2))
                {
                    // A standard page has no header fields beyond the code, so its lines start
                    // right after these two characters.
                    case "03":                                                                  // I am an Completion or Common or Call Page
                        Offset += 2;

                        ChildPage = new ECA1700DisplayStdPage();
                        DisplayItem.AddElement(ChildPage);

                        ParseA1700CustomPage(DisplayItem, ChildPage, pData, Offset);
                        break;

                    case "04":                                                                  // I am an Completion or Common or Call Link Page with a specified destination
                        Offset += 2;
                        // The link destination is four characters (two bytes) passed through
                        // EGFwk.SwapByteOrder and then parsed as hex; for example, a result of
                        // "FFF0" gives 0xFFF0, which matches DEFAULT_SEQ below.
                        LinkOffset = UInt16.Parse(EGFwk.SwapByteOrder(pData.Substring(Offset, 4)), NumberStyles.HexNumber);

                        if (LinkOffset == DEFAULT_SEQ)
                        {
                            DisplayItem.LinkedSequence = pSequence.Group.Default;
                        }
                        else if (LinkOffset == CONSUMER_SEQ)
                        {
                            DisplayItem.LinkedSequence = pSequence.Group.Consumer;
                        }
                        else if (LinkOffset == UTILITY_SEQ)
                        {
                            DisplayItem.LinkedSequence = pSequence.Group.Utility;
                        }
                        else
                        {
                            // Any non-reserved value is treated as the offset of a sequence
                            // already known to the group.
                            IEA1700DisplaySequence LinkSequence = pSequence.Group.GetSequenceFromOffset(LinkOffset);

                            if (LinkSequence == null)
                            {
                                // When no sequence exists at that offset, a new UserMenu sequence
                                // is made and its ExitSequence points back at the sequence being
                                // parsed, so the link always has a destination object.
                                ECA1700DisplaySequence NewSequence = new ECA1700DisplaySequence(pDB, pSequence.Group, ENA1700DisplaySequenceType.UserMenu);
                                NewSequence.ExitSequence = pSequence;
                                LinkSequence = NewSequence;
                            }

                            DisplayItem.LinkedSequence = LinkSequence;
                        }

                        // The four link characters are skipped only after they have been resolved,
                        // so the page parse starts exactly at the first line header.
                        Offset += 4;

                        ChildPage = new ECA1700DisplayLinkPage();
                        DisplayItem.AddElement(ChildPage);

                        ParseA1700CustomPage(DisplayItem, ChildPage, pData, Offset);
                        break;

                    case "05":                                                                  // I am a Command Delayed 
                        Offset += 2;
                        // Command pages carry a one-byte parameter; for example, "05" followed by
                        // "1E" gives Byte 30 for the constructor, and Offset has moved four
                        // characters in total before the page is parsed.
                        IEA1700DisplayPage DelayPage = new ECA1700DisplayCommandDelay(Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber));
                        Offset += 2;

                        DisplayItem.AddElement(DelayPage);

                        ParseA1700CustomPage(DisplayItem, DelayPage, pData, Offset);
                        break;

                    case "06":                                                                  // I am a Command Instant Page
                        Offset += 2;
                        // Same layout as the delayed command: code, one parameter byte, then the
                        // page lines.
                        IEA1700DisplayPage InstantPage = new ECA1700DisplayCommandInstant(Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber));
                        Offset += 2;

                        DisplayItem.AddElement(InstantPage);

                        ParseA1700CustomPage(DisplayItem, InstantPage, pData, Offset);
                        break;

                    // An unknown code adds no page and throws nothing, so the caller receives a
                    // non-null item with no elements.
                    default:
                        break;
                }
                #endregion
            }
            catch (Exception){ DisplayItem = null; }

            return DisplayItem;
        }

        /// <summary>
        /// Reads one line: a two-character header followed by text and token elements until the
        /// next two characters are an end-of-line or end-of-page token. The returned offset points
        /// at that terminator without consuming it; ParseA1700CustomPage consumes it and decides
        /// whether another line follows.
        /// </summary>
        private static UInt16 ParseA1700CustomLine(IEA1700DisplayItem pDisplayItem, IEA1700DisplayPage pPage, string pData, UInt16 pOffset)
        {
            UInt16 Offset = pOffset;
            IEA1700DisplayLine Line;

            #region Read Top/Bottom

            // One hex digit: 0 marks a top line and 1 a bottom line. Other digits parse without
            // error; for example, "F" gives 15, and then every text on the line becomes plain
            // ECA1700PageText.
            Byte TopBottom = Byte.Parse(pData.Substring(Offset, 1), NumberStyles.HexNumber);
            Offset += 1;

            #endregion

            #region Read Justification

            // Justification is a single character; anything other than 0, 1 or 2 throws, which
            // makes the whole item null.
            switch (pData.Substring(Offset, 1))
            {
                case "0":
                    Line = pPage.AddLine(ENA1700LineJustification.Left);
                    break;

                case "1":
                    Line = pPage.AddLine(ENA1700LineJustification.Right);
                    break;

                case "2":
                    Line = pPage.AddLine(ENA1700LineJustification.Centre);
                    break;
                default:
                    throw EGFwk.Factory.NewException("");
            }

            Offset += 1;

            #endregion

            #region Parse Items on this Line

            // Only the first non-empty text on a top or bottom line is turned into the marker
            // element; the flag is cleared afterwards, so later texts on the same line are added
            // as plain text.
            bool TopBottomLine = true;
            // A header directly followed by a terminator gives a line with no elements.
            while (pData.Substring(Offset, 2) != EGTariffA1700.END_OF_LINE_TOKEN && pData.Substring(Offset, 2) != EGTariffA1700.END_OF_PAGE_TOKEN)
            {
                // Get/create Text on Line
                string Text = GetTextFromDisplayData(pData, ref Offset);

                // GetTextFromDisplayData moves Offset forward through ref; an empty result means a
                // token comes next, and nothing is added for it.
                if (Text != "")
                {
                    // Add text to display item
                    if (TopBottomLine && TopBottom == 0) // First text on the top line of a Custom Display Item
                    {
                        // The line holds only a marker element, while the text itself is stored on
                        // the display item as TopLine (or BottomLine in the next branch).
                        Line.AddElement(new ECA1700PageTopLine());
                        pDisplayItem.TopLine = Text;
                        TopBottomLine = false;
                    }
                    else if (TopBottomLine && TopBottom == 1) // First text on the bottom line of a Custom Display Item
                    {
                        Line.AddElement(new ECA1700PageBottomLine());
                        pDisplayItem.BottomLine = Text;
                        TopBottomLine = false;
                    }
                    else
                    {
                        Line.AddElement(new ECA1700PageText(Text));
                    }
                }

                // Get/create Other dynamic Tokens
                switch (pData.Substring(Offset, 2))
                {
                    #region Repeat Char

                    // A repeat takes three bytes: the token, the character code and the count; for
                    // example, "0C2D05" adds character 0x2D repeated 5 times and advances Offset
                    // by 6.
                    case EGTariffA1700.REPEAT_TOKEN:
                        Offset += 2;
                        char RepeatChar = (char)Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);
                        Offset += 2;
                        byte RepeatCount = Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);
                        Offset += 2;

                        Line.AddElement(new ECA1700PageRepeatChar(RepeatChar, RepeatCount));
                        break;

                    #endregion

                    #region Flash Start and Flash End

                    // Flash markers have no parameter, so only the two token characters are
                    // consumed.
                    case EGTariffA1700.FLASH_START_TOKEN:
                        Offset += 2;
                        Line.AddElement(new ECA1700PageFlash(ENA1700PageFlashType.Start));
                        break;

                    case EGTariffA1700.FLASH_END_TOKEN:
                        Offset += 2;
                        Line.AddElement(new ECA1700PageFlash(ENA1700PageFlashType.End));
                        break;

                    #endregion

                    #region Absolute Character

                    // An absolute character is the token plus one byte holding the character code.
                    case EGTariffA1700.ABSOLUTE_TOKEN:
                        Offset += 2;
                        char AbsoluteChar = (char)Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);
                        Offset += 2;

                        Line.AddElement(new ECA1700PageAbsoluteChar(AbsoluteChar));
                        break;

                    #endregion

                    #region Evaluate and Switch Resources

                    // Offset moves past the token and the data ID but not past the sub byte, so
                    // the sub byte both selects the parameter size and is the first byte of the
                    // stored parameter string.
                    case EGTariffA1700.EVALUATE_TOKEN:
                        Offset += 2;
                        Byte EvaluateDataID = Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);
                        Offset += 2;
                        Byte EvaluateDataSub = Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);
                                                
                        List<ENA1700DisplayGroup> evluateDisplayGroup;
                        // Parameter sizes depend on the display groups of the group's BestSet; any
                        // other set type throws, and the item becomes null.
                        if (pDisplayItem.Sequence.Group.BestSet is ECSetA1700DisplayBase)
                        {
                            evluateDisplayGroup = (pDisplayItem.Sequence.Group.BestSet as ECSetA1700DisplayBase).DisplayGroups;
                        }
                        else
                        {
                            throw EGFwk.Factory.NewException("");
                        }

                        int evaluateParameterSize = GetDisplayItemParameterSize(EvaluateDataID, EvaluateDataSub, evluateDisplayGroup);

                        // The parameter length is the looked-up size in bytes times two
                        // characters; for example, a size of 3 stores six characters starting at
                        // the sub byte, and Offset then advances by 6.
                        Line.AddElement(new ECA1700PageEvaluate(EvaluateDataID, pData.Substring(Offset, evaluateParameterSize * 2)));
                        Offset += (UInt16)(evaluateParameterSize * 2);
                        break;

                    // Switch layout: token, data ID, a parameter sized and positioned as for
                    // Evaluate, a one-byte resource count, then one two-byte entry per resource.
                    case EGTariffA1700.SWITCH_TOKEN:
                        Offset += 2;
                        Byte SwitchDataID = Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);
                        Offset += 2;
                        Byte SwitchDataSub = Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);

                        List<ENA1700DisplayGroup> switchDisplayGroup;
                        if (pDisplayItem.Sequence.Group.BestSet is ECSetA1700DisplayBase)
                        {
                            switchDisplayGroup = (pDisplayItem.Sequence.Group.BestSet as ECSetA1700DisplayBase).DisplayGroups;
                        }
                        else
                        {
                            throw EGFwk.Factory.NewException("");
                        }

                        int switchParameterSize = GetDisplayItemParameterSize(SwitchDataID, SwitchDataSub, switchDisplayGroup);
                        string switchData = pData.Substring(Offset, switchParameterSize * 2);
                        Offset += (UInt16)(switchParameterSize * 2);

                        // The count is one byte, so it ranges from 0 to 255; zero gives an empty
                        // resource array and skips no entries.
                        int SRCount = Byte.Parse(pData.Substring(Offset, 2), NumberStyles.HexNumber);
                        Offset += 2;

                        IEA1700DisplayResource[] ChildSwitchedResourcess = new IEA1700DisplayResource[SRCount];
                        // Each entry's four characters are stepped over without being read, and
                        // each slot gets a Custom resource created with null; for example, a count
                        // of 2 advances Offset by 8.
                        for (int SwitchCount = 0; SwitchCount < SRCount; SwitchCount++)
                        {
                            ChildSwitchedResourcess[SwitchCount] = new ECA1700DisplayResource(ENA1700Resource.Custom, null);
                            Offset += 4;
                        }

                        Line.AddElement(new ECA1700PageSwitch(SwitchDataID, switchData, ChildSwitchedResourcess));
                        break;

                    #endregion

                    #region EndLine, EndPage And Default

                    // A terminator reached after text lands here; breaking lets the while
                    // condition end the loop with Offset still on the terminator.
                    case EGTariffA1700.END_OF_LINE_TOKEN:
                        break;

                    case EGTariffA1700.END_OF_PAGE_TOKEN:
                        break;

                    // Any other token throws, and the item becomes null.
                    default:
                        throw EGFwk.Factory.NewException("");

                    #endregion
                }
            }

            #endregion

            return Offset;
        }

        /// <summary>
        /// Parses consecutive lines of one page into pPage until the end-of-page token. The
        /// position after that token is not returned, so the caller cannot continue reading past
        /// the page.
        /// </summary>
        private static void ParseA1700CustomPage(IEA1700DisplayItem pDisplayItem, IEA1700DisplayPage pPage, string pData, UInt16 pOffset)
        {
            UInt16 Offset = pOffset;

            // Parse all lines on this Page
            bool Cont = true;
            while (Cont)
            {
                #region Parse Single Custom Line

                // The returned offset always sits on the terminator of the line just parsed.
                Offset = ParseA1700CustomLine(pDisplayItem, pPage, pData, Offset);

                switch (pData.Substring(Offset, 2))
                {
                    // End of line: consume it and parse the next line from the following header.
                    case EGTariffA1700.END_OF_LINE_TOKEN:
                        Offset += 2;
                        break;

                    // End of page: consume it and stop; for example, in "…0A…0B" the first line
                    // ends at 0A, the second at 0B, and the loop exits after two lines.
                    case EGTariffA1700.END_OF_PAGE_TOKEN:
                        Offset += 2;
                        Cont = false;
                        break;

                    default:
                        throw EGFwk.Factory.NewException("");
                }

                #endregion
            }
        }
    }
}
