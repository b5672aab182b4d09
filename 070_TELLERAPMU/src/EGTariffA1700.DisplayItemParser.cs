/*
 * Decides which kind of display item starts at pOffset in a hex-text display program, creates it,
 * and lets it parse itself. A lookahead cursor walks past lead bytes, embedded text and codes. A
 * tree of string switches turns what it finds into an ENA1700DisplayItem value, together with the
 * sequence type and, for some codes, whether the group's best set accepts a display ID. That value
 * goes to the four-argument GetDisplayItem overload; if none is chosen,
 * ParseA1700CustomDisplayItem gets the original offset. The item's Parse result advances pOffset,
 * and a still-missing item raises an exception naming the position.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal static partial class EGTariffA1700
    {
        //Parsing
        public static IEA1700DisplayItem GetDisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, string pData, ref UInt16 pOffset, Dictionary<ENA1700Resource, IEA1700DisplayResource> pResources)
        {
            // BestSet is cast with as, so vSet is null whenever the group's best set is not an
            // ECSetA1700DisplayBase. Every IsDisplayIDValid call below is guarded by vSet != null,
            // so without such a set no generic identifier is ever preferred. Codes 5800, 5801,
            // 5802 and 59DD after an evaluate byte, and 5700 to 5702 after a switch byte, then go
            // straight to their byte lookahead, and the AE season selectors choose nothing at all.
            ECSetA1700DisplayBase vSet = pSequence.Group.BestSet as ECSetA1700DisplayBase;
            // Null means no branch has picked an item type yet. If it is still null after the
            // whole dispatch, two fallbacks follow in order: the custom item parser, then the
            // exception. Branches therefore never set an explicit default; leaving this variable
            // untouched is how a branch reports that it did not recognise the data in front of it.
            IEA1700DisplayItem vItem = null;
            // Lookahead cursor, a copy of pOffset. Every skip and token read below moves only this
            // copy, and the item's own Parse later starts again from the unchanged pOffset. The
            // distances skipped here therefore decide which item type is chosen, but never how
            // many characters the item consumes. Changing a skip alters classification only, not
            // where the next item begins.
            UInt16 vOffset = pOffset;
            // The data is hex text, two characters to a byte, so each two-character token is one
            // byte. Substring throws ArgumentOutOfRangeException when fewer characters remain than
            // it asks for, both here and at every later read. Data that ends in the middle of a
            // lookahead therefore surfaces as that exception, not as an unrecognised item reaching
            // the error message at the end of the method.
            string vToken = pData.Substring(pOffset, 2);
            // Only three lead bytes are classified here. 03 marks an item whose type depends on
            // what follows a block of text, 06 marks the goto forms, and 04 marks pointers and
            // exits. Any other lead byte skips the whole tree with vItem null and goes directly to
            // ParseA1700CustomDisplayItem, together with the untouched pOffset.
            switch (vToken)
            {
                // Lead byte 03. The item carries text, and its type is decided by the byte after
                // that text and, on the end-of-line path, by several more bytes after it. The
                // running trace used below: pOffset 0, the 03 byte at characters 0 to 1, vOffset
                // moved to 4, and the text scan assumed to stop at 20.
                case "03":
                    // Skips the 03 byte and the one byte after it, so the text scan begins four
                    // characters past the lead byte, at 4 in the trace.
                    vOffset += 4;
                    // GetTextFromDisplayData takes vOffset by reference, so every read that
                    // follows happens wherever the text scan leaves the cursor, 20 in the trace.
                    // The length of the text is never computed here; the classification simply
                    // continues from that position.
                    GetTextFromDisplayData(pData, ref vOffset);
                    // The byte right after the text, characters 20 to 21 in the trace, chooses the
                    // construct: REPEAT_TOKEN, SWITCH_TOKEN or END_OF_LINE_TOKEN. Any other byte
                    // leaves vItem null. The fallback text check sits inside the end-of-line case,
                    // so such data goes straight to the custom parser without it.
                    vToken = pData.Substring(vOffset, 2);
                    switch (vToken)
                    {
                        // A repeat byte straight after the text is enough to choose NestedRepeat;
                        // nothing further is read on this path.
                        case REPEAT_TOKEN:
                            // vOffset still points at the repeat byte, but that position is not
                            // used again, because a non-null vItem skips every later check and the
                            // item parses from the original pOffset.
                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.NestedRepeat, pResources);
                            break;
                        // A switch byte after the text leads to one of four repeat-then-switch
                        // items, selected by the two bytes that follow it. This path is separate
                        // from the switch codes that come after an end-of-line byte further down.
                        case SWITCH_TOKEN:
                            // Steps over the switch byte, so in the trace the four-character code
                            // is read from 22 to 25.
                            vOffset += 2;
                            // Each comparison takes its own four-character Substring at the same
                            // position, so with fewer than four characters left the first one
                            // already throws. E000, E300, E500 and 028D are the only codes
                            // accepted. Any other code leaves vItem null and reaches the custom
                            // parser without the fallback text check, which belongs to the
                            // end-of-line case alone.
                            if (pData.Substring(vOffset, 4) == "E000")
                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.RepeatThenSwitch, pResources);
                            else if (pData.Substring(vOffset, 4) == "E300")
                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.RepeatThenSwitchDemandReading, pResources);
                            else if (pData.Substring(vOffset, 4) == "E500")
                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.RepeatThenSwitchAlt, pResources);
                            else if (pData.Substring(vOffset, 4) == "028D")
                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.RepeatThenSwitchBillReset, pResources);
                            break;
                        // End-of-line after the text opens the largest part of the tree. The byte
                        // after it selects an evaluate code, a switch code, or one of the special
                        // forms AE and 5B. Whatever these branches leave unmatched is retried by
                        // the fallback text check that follows the inner switch, before this case
                        // ends.
                        case END_OF_LINE_TOKEN:
                            // Skips the end-of-line byte and one more byte. With the trace's text
                            // ending at 20, the end-of-line byte is 20 to 21, characters 22 to 23
                            // are passed over, and the selector is read from 24 to 25.
                            vOffset += 4;
                            vToken = pData.Substring(vOffset, 2);
                            // String switches compare ordinally, so token constants and literals
                            // match only exact, case-sensitive text. A lower-case hex digit
                            // anywhere in a selector or code matches no case here or in any switch
                            // below, and the item is then treated as unrecognised by this tree.
                            switch (vToken)
                            {
                                // Evaluate form: the byte after EVALUATE_TOKEN starts a two-byte
                                // code naming what the display evaluates. Most codes pick an item
                                // directly. Some read one, two or three further bytes to choose
                                // between a plain item and a Direct variant, and a few first ask
                                // the best set whether a generic item is accepted before reading
                                // further.
                                case EVALUATE_TOKEN:
                                    // Steps over the evaluate byte; in the trace the code then
                                    // occupies characters 26 to 29.
                                    vOffset += 2;
                                    vToken = pData.Substring(vOffset, 4);
                                    // Each code needs its own case; no arithmetic is done on the
                                    // code, so neighbouring values are not inferred. Any code not
                                    // listed ends this switch with vItem null and goes on to the
                                    // fallback text check, with vOffset still on the code.
                                    switch (vToken)
                                    {
                                        // Codes mapped directly leave vOffset at the code, and it
                                        // is not read again on that path, because a non-null vItem
                                        // skips the fallback check and the item parses from
                                        // pOffset.
                                        case "0180":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillingCycleDays, pResources);
                                            break;
                                        // Trace: code 0181 at 26 to 29 selects
                                        // EOLEvalBillResetDays with no further read; 0182 has no
                                        // case and leaves vItem null.
                                        case "0181":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillResetDays, pResources);
                                            break;
                                        case "020E":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EvalBillResetDays, pResources);
                                            break;
                                        // 1000 to 1009 are ten one-to-one mappings. A code such as
                                        // 100A has no case and falls through with vItem null to
                                        // the fallback text check.
                                        case "1000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentDate, pResources);
                                            break;
                                        case "1001":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentDateAlt, pResources);
                                            break;
                                        case "1002":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentDateAlt2, pResources);
                                            break;
                                        case "1003":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentMonth, pResources);
                                            break;
                                        case "1004":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentYear, pResources);
                                            break;
                                        case "1005":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentHour, pResources);
                                            break;
                                        case "1006":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentMinute, pResources);
                                            break;
                                        case "1007":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentSecond, pResources);
                                            break;
                                        case "1008":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentDateTime, pResources);
                                            break;
                                        case "1009":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCurrentDateTimeAlt, pResources);
                                            break;
                                        // 1100 to 110F each read one more byte after the code to
                                        // choose between a plain item and its Direct variant.
                                        // START_OF_SECTION_TOKEN always picks the plain item; the
                                        // Direct key differs per code. A byte matching neither
                                        // leaves vItem null with vOffset on that byte, so the
                                        // fallback text scan starts there.
                                        case "1100":
                                            // Skips the four code characters; with the code at 26
                                            // to 29, the discriminating byte is read from 30 to
                                            // 31.
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            // Only two characters are taken, so a single byte
                                            // after the code is enough here, whereas 1101 needs
                                            // two whole bytes to remain.
                                            switch (vToken)
                                            {
                                                // START_OF_SECTION_TOKEN selects the plain item in
                                                // this and in every other one-byte lookahead of the
                                                // 11xx, 13xx, 15xx, 91xx, 93xx and 95xx groups, so a
                                                // new code in those groups is expected to follow the
                                                // same rule.
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDate, pResources);
                                                    break;
                                                // For 1100 the Direct key is 00, which equals the
                                                // code's second byte. 1103 to 1106, 1108 and 1109
                                                // use the same pairing with their own last byte,
                                                // while 1102, 1107 and 110A to 110F are keyed by
                                                // token constants instead.
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1101 differs from its neighbours by comparing two bytes
                                        // after the code instead of one: 0177 gives the plain item
                                        // and 0101 the Direct variant. START_OF_SECTION_TOKEN
                                        // plays no part in this lookahead.
                                        case "1101":
                                            vOffset += 4;
                                            // Four characters are taken, so two whole bytes must
                                            // remain after the code or Substring throws.
                                            vToken = pData.Substring(vOffset, 4);
                                            switch (vToken)
                                            {
                                                // Trace: 1101 at 26 to 29 followed by 0177 at 30 to
                                                // 33 selects EOLEvalResetDateAlt. Followed by 0102
                                                // it matches nothing, vItem stays null and the
                                                // fallback text scan starts at 30.
                                                case "0177":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateAlt, pResources);
                                                    break;
                                                case "0101":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // For 1102 the Direct variant is keyed by
                                        // END_OF_SECTION_TOKEN rather than by a literal;
                                        // START_OF_SECTION_TOKEN still gives EOLEvalResetDateAlt2.
                                        case "1102":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateAlt2, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateAlt2Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1103 follows the last-byte pairing:
                                        // START_OF_SECTION_TOKEN picks EOLEvalResetMonth and 03
                                        // picks its Direct variant.
                                        case "1103":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetMonth, pResources);
                                                    break;
                                                // Trace: evaluate code 1103 at 26 to 29 and 03 at 30
                                                // to 31 choose EOLEvalResetMonthDirect. 04 at 30 to
                                                // 31 would match neither case, leaving vItem null.
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetMonthDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // Trace from a different start: pOffset 40, 03 at 40 to
                                        // 41, text from 44 assumed to end at 70, end-of-line at 70
                                        // to 71, evaluate byte at 74 to 75, code 1104 at 76 to 79,
                                        // discriminator at 80 to 81. A 04 there chooses
                                        // EOLEvalResetYearDirect.
                                        case "1104":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetYear, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetYearDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1105 pairs with 05: code at 26 to 29 and 05 at 30 to 31
                                        // give EOLEvalResetHourDirect, START_OF_SECTION_TOKEN
                                        // gives EOLEvalResetHour.
                                        case "1105":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetHour, pResources);
                                                    break;
                                                case "05":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetHourDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1106 pairs with 06 in the same way, giving
                                        // EOLEvalResetMinuteDirect or EOLEvalResetMinute.
                                        case "1106":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetMinute, pResources);
                                                    break;
                                                case "06":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetMinuteDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // For 1107 the Direct key is
                                        // END_OF_AUTO_CYCLE_SECTION_TOKEN, not a literal, although
                                        // its neighbours 1106 and 1108 use literals.
                                        case "1107":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetSecond, pResources);
                                                    break;
                                                case END_OF_AUTO_CYCLE_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetSecondDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1108 returns to a literal key, 08, selecting
                                        // EOLEvalResetDateTimeDirect; START_OF_SECTION_TOKEN
                                        // selects EOLEvalResetDateTime.
                                        case "1108":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateTime, pResources);
                                                    break;
                                                case "08":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateTimeDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1109 pairs with 09 for EOLEvalResetDateTimeAltDirect.
                                        case "1109":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateTimeAlt, pResources);
                                                    break;
                                                case "09":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalResetDateTimeAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 110A to 110F use token constants as Direct keys, in turn
                                        // END_OF_LINE_TOKEN, END_OF_PAGE_TOKEN, REPEAT_TOKEN,
                                        // FLASH_START_TOKEN, FLASH_END_TOKEN and ABSOLUTE_TOKEN.
                                        // Elsewhere in this method some of these constants mark
                                        // structure, but at this point they are only compared as
                                        // the byte after the code.
                                        case "110A":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDate, pResources);
                                                    break;
                                                case END_OF_LINE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDateDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // If the byte after 110B is neither key, the fallback scan
                                        // starts at that byte and may then test END_OF_PAGE_TOKEN
                                        // again, this time after whatever text it finds from
                                        // there.
                                        case "110B":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDateAlt1, pResources);
                                                    break;
                                                case END_OF_PAGE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDateAlt1Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 110C accepts REPEAT_TOKEN as its Direct key; directly
                                        // after text, outside any code, the same constant selects
                                        // NestedRepeat instead.
                                        case "110C":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDateAlt2, pResources);
                                                    break;
                                                case REPEAT_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDateAlt2Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 110D keys EOLEvalSeason1StartMonthDirect by
                                        // FLASH_START_TOKEN; START_OF_SECTION_TOKEN gives
                                        // EOLEvalSeason1StartMonth.
                                        case "110D":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartMonth, pResources);
                                                    break;
                                                case FLASH_START_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartMonthDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 110E keys EOLEvalSeason1StartYearDirect by
                                        // FLASH_END_TOKEN.
                                        case "110E":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartYear, pResources);
                                                    break;
                                                case FLASH_END_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartYearDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 110F keys EOLEvalSeason1StartHourDirect by
                                        // ABSOLUTE_TOKEN; it is the last season 1 code that reads
                                        // a discriminator.
                                        case "110F":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartHour, pResources);
                                                    break;
                                                case ABSOLUTE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartHourDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // From 1110 to 111F the season 1 codes map directly with
                                        // no discriminating byte, unlike 1100 to 110F, so vOffset
                                        // is left on the code.
                                        case "1110":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartMinute, pResources);
                                            break;
                                        case "1111":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartSecond, pResources);
                                            break;
                                        case "1112":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartTime, pResources);
                                            break;
                                        case "1113":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDateTime, pResources);
                                            break;
                                        case "1114":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1StartDateTimeAlt, pResources);
                                            break;
                                        // 1115 to 111F select season 1 end values, one code per
                                        // item type, keyed only by the code's last byte.
                                        case "1115":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndDate, pResources);
                                            break;
                                        case "1116":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndDateAlt1, pResources);
                                            break;
                                        case "1117":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndDateAlt2, pResources);
                                            break;
                                        case "1118":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndMonth, pResources);
                                            break;
                                        case "1119":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndYear, pResources);
                                            break;
                                        case "111A":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndHour, pResources);
                                            break;
                                        case "111B":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndMinute, pResources);
                                            break;
                                        case "111C":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndSecond, pResources);
                                            break;
                                        case "111D":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndTime, pResources);
                                            break;
                                        case "111E":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndDateTime, pResources);
                                            break;
                                        case "111F":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeason1EndDateTimeAlt, pResources);
                                            break;
                                        // 1200 to 1203 map directly to present items and read
                                        // nothing after the code.
                                        case "1200":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentDateTime, pResources);
                                            break;
                                        case "1201":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentMonth, pResources);
                                            break;
                                        case "1202":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentYear, pResources);
                                            break;
                                        case "1203":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentDate, pResources);
                                            break;
                                        // 1300 to 1307 mirror 1100 to 1107. 00 keys 1300, a
                                        // two-byte comparison decides 1301, END_OF_SECTION_TOKEN
                                        // keys 1302, the code's last byte keys 1303 to 1306 and
                                        // END_OF_AUTO_CYCLE_SECTION_TOKEN keys 1307. Each is set
                                        // against START_OF_SECTION_TOKEN for the plain item.
                                        case "1300":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDateTime, pResources);
                                                    break;
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDateTimeDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // As with 1101, two bytes after the code are compared:
                                        // 0177 selects EOLEvalPrevPresentMonth and 0101 its Direct
                                        // variant. Any other pair leaves vItem null.
                                        case "1301":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 4);
                                            switch (vToken)
                                            {
                                                case "0177":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentMonth, pResources);
                                                    break;
                                                case "0101":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentMonthDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1302 keys its Direct variant by END_OF_SECTION_TOKEN,
                                        // like 1102.
                                        case "1302":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentYear, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentYearDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // Trace: 1303 then 03 selects
                                        // EOLEvalPrevPresentDateDirect; 1303 then 04 matches
                                        // neither case and falls through to the fallback with
                                        // vOffset on the 04.
                                        case "1303":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDate, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDateDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1304 pairs with 04 for
                                        // EOLEvalPrevPresentDateTimeAltDirect.
                                        case "1304":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDateTimeAlt, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDateTimeAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1305 pairs with 05, 1306 with 06, each against
                                        // START_OF_SECTION_TOKEN for the plain Alt item.
                                        case "1305":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentMonthAlt, pResources);
                                                    break;
                                                case "05":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentMonthAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1306":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentYearAlt, pResources);
                                                    break;
                                                case "06":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentYearAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1307 keys its Direct variant by
                                        // END_OF_AUTO_CYCLE_SECTION_TOKEN, like 1107.
                                        case "1307":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDateAlt, pResources);
                                                    break;
                                                case END_OF_AUTO_CYCLE_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevPresentDateAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1310 and 1311 use EVALUATE_TOKEN and SWITCH_TOKEN as
                                        // Direct keys; from 1312 to 1317 and 1320 to 1327 the key
                                        // is again the code's last byte, for example 24 after
                                        // 1324.
                                        case "1310":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartDateTime, pResources);
                                                    break;
                                                case EVALUATE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartDateTimeDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1311 accepts SWITCH_TOKEN as the byte after the code;
                                        // here it is only a key, not the start of a switch form.
                                        case "1311":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartMonth, pResources);
                                                    break;
                                                case SWITCH_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartMonthDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1312 to 1317 pair each code with its own last byte: 12
                                        // after 1312, 13 after 1313, and so on.
                                        case "1312":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartYear, pResources);
                                                    break;
                                                case "12":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartYearDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // Trace: 1313 at 26 to 29 and 13 at 30 to 31 give
                                        // EOLEvalPresentStartDateDirect.
                                        case "1313":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartDate, pResources);
                                                    break;
                                                case "13":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPresentStartDateDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1314 to 1317 move from present start items to tariff
                                        // change items but keep the same lookahead and key
                                        // pairing.
                                        case "1314":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeDateTime, pResources);
                                                    break;
                                                case "14":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeDateTimeDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1315 pairs with 15 for EOLEvalTariffChangeMonthDirect.
                                        case "1315":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeMonth, pResources);
                                                    break;
                                                case "15":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeMonthDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1316 pairs with 16; 1317 with 17.
                                        case "1316":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeYear, pResources);
                                                    break;
                                                case "16":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeYearDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1317":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeDate, pResources);
                                                    break;
                                                case "17":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffChangeDateDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1320 to 1327 cover previous tariff change items with the
                                        // same one-byte lookahead; for example 1322 then 22
                                        // chooses EOLEvalPrevTariffChangeYearDirect.
                                        case "1320":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDateTime, pResources);
                                                    break;
                                                case "20":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDateTimeDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1321":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeMonth, pResources);
                                                    break;
                                                case "21":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeMonthDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // Trace: 1322 at 26 to 29 and START_OF_SECTION_TOKEN at 30
                                        // to 31 give EOLEvalPrevTariffChangeYear.
                                        case "1322":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeYear, pResources);
                                                    break;
                                                case "22":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeYearDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1323":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDate, pResources);
                                                    break;
                                                case "23":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDateDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1324 to 1327 are the Alt forms and pair with 24 to 27.
                                        case "1324":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDateTimeAlt, pResources);
                                                    break;
                                                case "24":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDateTimeAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1325":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeMonthAlt, pResources);
                                                    break;
                                                case "25":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeMonthAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1326":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeYearAlt, pResources);
                                                    break;
                                                case "26":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeYearAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1327":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDateAlt, pResources);
                                                    break;
                                                case "27":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevTariffChangeDateAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1400 to 1407, 1410 to 1417 and 1420 to 1427 map
                                        // directly; none of them reads past the code.
                                        case "1400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeDateTime, pResources);
                                            break;
                                        case "1401":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeMonth, pResources);
                                            break;
                                        case "1402":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeYear, pResources);
                                            break;
                                        case "1403":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeDate, pResources);
                                            break;
                                        case "1404":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeDateTimeAlt, pResources);
                                            break;
                                        case "1405":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeMonthAlt, pResources);
                                            break;
                                        case "1406":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeYearAlt, pResources);
                                            break;
                                        case "1407":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonChangeDateAlt, pResources);
                                            break;
                                        // Accumulated demand reset items run from 1410 to 1417 and
                                        // the previous ones from 1420 to 1427, each paired by the
                                        // code's last byte.
                                        case "1410":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedDateTime, pResources);
                                            break;
                                        case "1411":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedMonth, pResources);
                                            break;
                                        case "1412":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedYear, pResources);
                                            break;
                                        case "1413":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedDate, pResources);
                                            break;
                                        case "1414":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedDateTimeAlt, pResources);
                                            break;
                                        case "1415":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedMonthAlt, pResources);
                                            break;
                                        case "1416":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedYearAlt, pResources);
                                            break;
                                        case "1417":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetAccumulatedDateAlt, pResources);
                                            break;
                                        case "1420":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedDateTime, pResources);
                                            break;
                                        case "1421":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedMonth, pResources);
                                            break;
                                        case "1422":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedYear, pResources);
                                            break;
                                        case "1423":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedDate, pResources);
                                            break;
                                        case "1424":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedDateTimeAlt, pResources);
                                            break;
                                        case "1425":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedMonthAlt, pResources);
                                            break;
                                        case "1426":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedYearAlt, pResources);
                                            break;
                                        case "1427":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrevDemandResetAccumulatedDateAlt, pResources);
                                            break;
                                        // 1500 to 1507 have the same lookahead layout as 1300 to
                                        // 1307, applied to demand reset log items.
                                        case "1500":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDateTime, pResources);
                                                    break;
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDateTimeDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // Two-byte comparison again: 0177 or 0101 after the code;
                                        // any other pair leaves vItem null.
                                        case "1501":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 4);
                                            switch (vToken)
                                            {
                                                case "0177":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogMonth, pResources);
                                                    break;
                                                case "0101":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogMonthDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1502 keys its Direct variant by END_OF_SECTION_TOKEN.
                                        case "1502":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogYear, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogYearDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1503 to 1506 pair with 03 to 06; 1507 uses
                                        // END_OF_AUTO_CYCLE_SECTION_TOKEN.
                                        case "1503":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDate, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDateDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1504":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDateTimeAlt, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDateTimeAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1505":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogMonthAlt, pResources);
                                                    break;
                                                case "05":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogMonthAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1506":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogYearAlt, pResources);
                                                    break;
                                                case "06":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogYearAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "1507":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDateAlt, pResources);
                                                    break;
                                                case END_OF_AUTO_CYCLE_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandResetLogDateAltDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 1600 to 1609, 170A to 170D, 1807 to 1809, 1900 to 1904,
                                        // 1910 to 1914, 1920 to 1924 and 1B07 to 1B09 all map
                                        // directly. Gaps such as 160A or 1800 have no case and
                                        // fall through with vItem null.
                                        case "1600":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenTime, pResources);
                                            break;
                                        case "1601":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenTimeAlt, pResources);
                                            break;
                                        case "1602":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenCurrentDateTime, pResources);
                                            break;
                                        case "1603":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenCurrentDateTimeAlt, pResources);
                                            break;
                                        case "1604":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenResetDateTime, pResources);
                                            break;
                                        case "1605":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenResetDateTimeAlt, pResources);
                                            break;
                                        case "1606":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenSeason1StartDateTime, pResources);
                                            break;
                                        case "1607":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenSeason1StartDateTimeAlt, pResources);
                                            break;
                                        case "1608":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenSeason1EndDateTime, pResources);
                                            break;
                                        case "1609":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenSeason1EndDateTimeAlt, pResources);
                                            break;
                                        // The open present and tariff change items use codes 170A
                                        // to 170D, so a code of 160A to 160D matches nothing.
                                        case "170A":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenPresentDateTime, pResources);
                                            break;
                                        case "170B":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenPresentDateTimeAlt, pResources);
                                            break;
                                        case "170C":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenTariffChangeDateTime, pResources);
                                            break;
                                        case "170D":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenTariffChangeDateTimeAlt, pResources);
                                            break;
                                        // 1807 to 1809 select close items; 1809 gives the Alt
                                        // reset item.
                                        case "1807":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseCurrentDateTime, pResources);
                                            break;
                                        case "1808":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseCurrentDateTimeAlt, pResources);
                                            break;
                                        case "1809":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseResetDateTimeAlt, pResources);
                                            break;
                                        // 1900 to 1904 map directly to bill time and period items.
                                        case "1900":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenBillTimeSinceReset, pResources);
                                            break;
                                        case "1901":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseBillTimeSinceReset, pResources);
                                            break;
                                        case "1902":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillTimeSinceReset, pResources);
                                            break;
                                        case "1903":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillingPeriodDays, pResources);
                                            break;
                                        case "1904":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseStartDateTime, pResources);
                                            break;
                                        // 1910 to 1914 and 1920 to 1924 select open and close date
                                        // items.
                                        case "1910":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenCurrentDate, pResources);
                                            break;
                                        case "1911":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenCurrentDateAlt, pResources);
                                            break;
                                        case "1912":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalClosePresentDate, pResources);
                                            break;
                                        case "1913":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenPresentDate, pResources);
                                            break;
                                        case "1914":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenPresentDateAlt, pResources);
                                            break;
                                        case "1920":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenResetDate, pResources);
                                            break;
                                        case "1921":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenResetDateAlt, pResources);
                                            break;
                                        case "1922":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseResetDate, pResources);
                                            break;
                                        case "1923":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenStartDate, pResources);
                                            break;
                                        case "1924":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseStartDate, pResources);
                                            break;
                                        // 1B07 to 1B09 map directly to end date items.
                                        case "1B07":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenEndDate, pResources);
                                            break;
                                        case "1B08":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalOpenEndDateAlt, pResources);
                                            break;
                                        case "1B09":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalCloseEndDate, pResources);
                                            break;
                                        // 3000, 3100, 3300, 3400 and 3500 map to message-sequence
                                        // items; 3200 has no case and falls through with vItem
                                        // null.
                                        case "3000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalConsumerMessageSequence, pResources);
                                            break;
                                        case "3100":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalUtilityMessageSequence, pResources);
                                            break;
                                        case "3300":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalInstantaneousMessageSequence, pResources);
                                            break;
                                        case "3400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterMessageSequence, pResources);
                                            break;
                                        case "3500":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRequirementsMessageSequence, pResources);
                                            break;
                                        // 401A and 401B, 402A and 402B, 404A and 404B come in
                                        // pairs: the A code selects the Default flag item and the
                                        // B code the plain one.
                                        case "401A":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerFlagDefault, pResources);
                                            break;
                                        case "401B":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerFlag, pResources);
                                            break;
                                        case "402A":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerFlagDefault, pResources);
                                            break;
                                        case "402B":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerFlag, pResources);
                                            break;
                                        case "404A":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerFlagDefault, pResources);
                                            break;
                                        case "404B":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerFlag, pResources);
                                            break;
                                        // 4118 is the only 41xx code under the evaluate form; 4107
                                        // appears under the switch form instead.
                                        case "4118":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSeasonNameAlt, pResources);
                                            break;
                                        // 4300, 4302, 4304 and 4334 are the only demand status
                                        // codes recognised here.
                                        case "4300":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandStatus1, pResources);
                                            break;
                                        case "4302":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandStatus2, pResources);
                                            break;
                                        case "4304":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandStatus3, pResources);
                                            break;
                                        case "4334":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandStatus9, pResources);
                                            break;
                                        // 4602 reads two bytes after the code and recognises ten
                                        // pairs: 00 to 04 as the first byte, combined with C0 or
                                        // 81 as the second.
                                        case "4602":
                                            vOffset += 4;
                                            // Four characters are compared, so the first byte
                                            // picks A, B, C, Rev or Net and the second picks the
                                            // plain or the Secondary item. Example: 02C0 gives
                                            // EOLEvalRegister2C and 0281 gives
                                            // EOLEvalRegister2SecondaryC.
                                            vToken = pData.Substring(vOffset, 4);
                                            switch (vToken)
                                            {
                                                case "00C0":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2A, pResources);
                                                    break;
                                                case "0081":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2SecondaryA, pResources);
                                                    break;
                                                case "01C0":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2B, pResources);
                                                    break;
                                                case "0181":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2SecondaryB, pResources);
                                                    break;
                                                case "02C0":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2C, pResources);
                                                    break;
                                                case "0281":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2SecondaryC, pResources);
                                                    break;
                                                case "03C0":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2Rev, pResources);
                                                    break;
                                                case "0381":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2SecondaryRev, pResources);
                                                    break;
                                                case "04C0":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2Net, pResources);
                                                    break;
                                                case "0481":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister2SecondaryNet, pResources);
                                                    break;
                                            }
                                            break;
                                        // 4703 maps directly and reads nothing after the code.
                                        case "4703":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegister3AlwaysIncludingDemandPrecisionDigits, pResources);
                                            break;
                                        // 5100 to 5104 select schedule strings 1 to 5 by the
                                        // code's last byte; the switch form has a parallel set at
                                        // 5000 to 5004.
                                        case "5100":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSchedule1String, pResources);
                                            break;
                                        case "5101":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSchedule2String, pResources);
                                            break;
                                        case "5102":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSchedule3String, pResources);
                                            break;
                                        case "5103":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSchedule4String, pResources);
                                            break;
                                        case "5104":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSchedule5String, pResources);
                                            break;
                                        // 5200, 5300 to 5302, 5400, 5500 to 5504 and 5600 map
                                        // directly.
                                        case "5200":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLoadStatus, pResources);
                                            break;
                                        case "5300":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterDigits, pResources);
                                            break;
                                        case "5301":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterDigitsAlt, pResources);
                                            break;
                                        case "5302":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterDigitsAlt2, pResources);
                                            break;
                                        case "5400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterMultiplier, pResources);
                                            break;
                                        case "5500":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalInstantaneousPhasePresent, pResources);
                                            break;
                                        case "5501":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalInstantaneousPhaseA, pResources);
                                            break;
                                        case "5502":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalInstantaneousPhaseB, pResources);
                                            break;
                                        case "5503":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalInstantaneousPhaseC, pResources);
                                            break;
                                        case "5504":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalInstantaneousTotal, pResources);
                                            break;
                                        case "5600":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterSerialNumber, pResources);
                                            break;
                                        // 5800 prefers the generic item: when the best set accepts
                                        // EOLEvalIdentifier as a display ID, that item is used
                                        // without reading further. Otherwise the byte after the
                                        // code picks one of five numbered variants, so identical
                                        // data can yield different item types under different
                                        // sets.
                                        case "5800":
                                            // vSet is tested first so that a missing set leads to
                                            // the lookahead instead of a call on null.
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.EOLEvalIdentifier))
                                            {
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifier, pResources);
                                                // This break leaves the evaluate switch, not just
                                                // the if, so the lookahead below is skipped.
                                                break;
                                            }
                                            // Reached only when vSet is null or rejects the
                                            // generic ID. Skips the code; in the trace the
                                            // selecting byte is then read from 30 to 31.
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                // The five accepted bytes map in order to suffixes 0
                                                // to 4: 00, START_OF_SECTION_TOKEN,
                                                // END_OF_SECTION_TOKEN, 03 and 04. Any other byte
                                                // leaves vItem null.
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifier0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifier1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifier2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifier3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifier4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 5801 follows the same rule with EOLEvalMeterMessage as
                                        // the preferred generic item and EOLEvalMeterMessage0 to 4
                                        // as the variants.
                                        case "5801":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.EOLEvalMeterMessage))
                                            {
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessage, pResources);
                                                // Leaves the evaluate switch once the generic item
                                                // is chosen.
                                                break;
                                            }
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessage0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessage1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessage2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessage3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessage4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 5802 does the same for EOLEvalIdentifierAlt and its
                                        // variants 0 to 4.
                                        case "5802":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.EOLEvalIdentifierAlt))
                                            {
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifierAlt, pResources);
                                                break;
                                            }
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifierAlt0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifierAlt1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifierAlt2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifierAlt3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalIdentifierAlt4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 5803 and 5804 have no generic check: they always read
                                        // the byte after the code and choose among the variants 0
                                        // to 4, whatever the best set accepts.
                                        case "5803":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessageAlt0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessageAlt1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessageAlt2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessageAlt3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterMessageAlt4, pResources);
                                                    break;
                                            }
                                            break;
                                        // Trace: 5804 at 26 to 29 and 03 at 30 to 31 give
                                        // EOLEvalTariffDecimalPower3.
                                        case "5804":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffDecimalPower0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffDecimalPower1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffDecimalPower2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffDecimalPower3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTariffDecimalPower4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 59DD prefers EOLEvalDemandAccumulatedDecimalPower when
                                        // the set accepts it, otherwise uses the numbered variants
                                        // as 5800 does.
                                        case "59DD":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.EOLEvalDemandAccumulatedDecimalPower))
                                            {
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandAccumulatedDecimalPower, pResources);
                                                break;
                                            }
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandAccumulatedDecimalPower0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandAccumulatedDecimalPower1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandAccumulatedDecimalPower2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandAccumulatedDecimalPower3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDemandAccumulatedDecimalPower4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 5A00 to 5A04, 5B00, 5D81 and 5F00 map directly.
                                        case "5A00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKwh, pResources);
                                            break;
                                        case "5A01":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKWhTimeScaled, pResources);
                                            break;
                                        case "5A02":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAverageDailyKwh, pResources);
                                            break;
                                        case "5A03":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKwhScaled, pResources);
                                            break;
                                        case "5A04":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKwhDivided, pResources);
                                            break;
                                        case "5B00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalAccuracy, pResources);
                                            break;
                                        case "5D81":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalNetworkAddress, pResources);
                                            break;
                                        case "5F00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalStationID, pResources);
                                            break;
                                        // 6000, 6100 and 6300 to 6302 map directly.
                                        case "6000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDay, pResources);
                                            break;
                                        case "6100":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillCycle, pResources);
                                            break;
                                        case "6300":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalFTSeconds, pResources);
                                            break;
                                        case "6301":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalFTSecondsAlt, pResources);
                                            break;
                                        case "6302":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalFTSecondsAlt2, pResources);
                                            break;
                                        // 6400, 6401 and 6402 all select EOLEvalRegisterBaudRate,
                                        // so the item type alone does not record which of the
                                        // three codes was present.
                                        case "6400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterBaudRate, pResources);
                                            break;
                                        case "6401":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterBaudRate, pResources);
                                            break;
                                        case "6402":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRegisterBaudRate, pResources);
                                            break;
                                        // 6602 compares the three bytes after the code as one
                                        // six-character string. The first byte picks A, B, C, Rev
                                        // or Net; the last two pick the family: C020 for the watt
                                        // items, which exist only for A, B and C, C00B for
                                        // watt-hour and 810B for the second watt-hour set.
                                        case "6602":
                                            vOffset += 4;
                                            // Six characters must remain after the code or
                                            // Substring throws; any string outside the thirteen
                                            // listed leaves vItem null.
                                            vToken = pData.Substring(vOffset, 6);
                                            switch (vToken)
                                            {
                                                // Example: 6602 followed by 03810B selects
                                                // AlphaWatthr2Rev, while 03C020 matches nothing
                                                // because the watt family has no Rev item.
                                                case "00C020":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattA, pResources);
                                                    break;
                                                case "01C020":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattB, pResources);
                                                    break;
                                                case "02C020":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattC, pResources);
                                                    break;
                                                case "00C00B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthrA, pResources);
                                                    break;
                                                case "01C00B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthrB, pResources);
                                                    break;
                                                case "02C00B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthrC, pResources);
                                                    break;
                                                case "03C00B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthrRev, pResources);
                                                    break;
                                                case "04C00B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthrNet, pResources);
                                                    break;
                                                case "00810B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthr2A, pResources);
                                                    break;
                                                case "01810B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthr2B, pResources);
                                                    break;
                                                case "02810B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthr2C, pResources);
                                                    break;
                                                case "03810B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthr2Rev, pResources);
                                                    break;
                                                case "04810B":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWatthr2Net, pResources);
                                                    break;
                                            }
                                            break;
                                        // 6603 and 6604 map directly.
                                        case "6603":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightDemandAccumulatedAggregatedResettableNetwork, pResources);
                                            break;
                                        case "6604":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevDemandAccumulatedAggregatedResettableNetwork, pResources);
                                            break;
                                        case "6703":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillTierNumber, pResources);
                                            break;
                                        // 6800 to 6804, 6A00 to 6A04 and 6C00 to 6C04 are runs of
                                        // five, base item then Alt to Alt4, keyed by the code's
                                        // last byte. 6900, 6B00 and 6D00 stand alone.
                                        case "6800":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKMultiplier, pResources);
                                            break;
                                        case "6801":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKMultiplierAlt, pResources);
                                            break;
                                        case "6802":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKMultiplierAlt2, pResources);
                                            break;
                                        case "6803":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKMultiplierAlt3, pResources);
                                            break;
                                        case "6804":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKMultiplierAlt4, pResources);
                                            break;
                                        case "6900":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHDecimalPower, pResources);
                                            break;
                                        case "6A00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplier, pResources);
                                            break;
                                        case "6A01":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierAlt, pResources);
                                            break;
                                        case "6A02":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierAlt2, pResources);
                                            break;
                                        case "6A03":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierAlt3, pResources);
                                            break;
                                        case "6A04":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierAlt4, pResources);
                                            break;
                                        case "6B00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKMultiplierInstantaneous, pResources);
                                            break;
                                        case "6C00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierInstantaneous, pResources);
                                            break;
                                        case "6C01":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierInstantaneousAlt, pResources);
                                            break;
                                        case "6C02":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierInstantaneousAlt2, pResources);
                                            break;
                                        case "6C03":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierInstantaneousAlt3, pResources);
                                            break;
                                        case "6C04":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKHMultiplierInstantaneousAlt4, pResources);
                                            break;
                                        case "6D00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalKMultiplierInstantaneousDecimalPower, pResources);
                                            break;
                                        // 7902, 8000 and 8311 map directly.
                                        case "7902":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalProgrammingCapability, pResources);
                                            break;
                                        case "8000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalGraph, pResources);
                                            break;
                                        case "8311":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalHDLCAddress, pResources);
                                            break;
                                        // 9000 to 9009 map directly to the average daily
                                        // self-usage items.
                                        case "9000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWh, pResources);
                                            break;
                                        case "9001":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt, pResources);
                                            break;
                                        case "9002":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt2, pResources);
                                            break;
                                        case "9003":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt3, pResources);
                                            break;
                                        case "9004":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt4, pResources);
                                            break;
                                        case "9005":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt5, pResources);
                                            break;
                                        case "9006":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt6, pResources);
                                            break;
                                        case "9007":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt7, pResources);
                                            break;
                                        case "9008":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt8, pResources);
                                            break;
                                        case "9009":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageAvgDailyKWhAlt9, pResources);
                                            break;
                                        // The 91xx, 93xx and 95xx codes that look ahead skip six
                                        // characters, not four, so their discriminating byte sits
                                        // one byte further from the code than in the 11xx, 13xx
                                        // and 15xx groups.
                                        case "9100":
                                            // Trace: code 9100 at 26 to 29, one byte passed over
                                            // at 30 to 31, discriminator read from 32 to 33; 00
                                            // there chooses the Direct variant.
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh, pResources);
                                                    break;
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 9101 compares three bytes after the skip and, unlike the
                                        // one-byte lookaheads, has an else: 017780 selects
                                        // EOLEvalSelfUsageDispKWhAlt and any other six characters
                                        // the Direct variant. This case therefore always selects
                                        // an item type once six characters are available.
                                        case "9101":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 6);
                                            // Trace: code at 26 to 29, comparison on characters 32
                                            // to 37.
                                            if (vToken == "017780")
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt, pResources);
                                            else
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltDirect, pResources);
                                            break;
                                        // 9102 to 910F use the same keys as 1102 to 110F, shifted
                                        // one byte further out by the six-character skip.
                                        case "9102":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt2, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt2Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // Trace: 9103 at 26 to 29 and 03 at 32 to 33 give
                                        // EOLEvalSelfUsageDispKWhAlt3Direct; a 03 at 30 to 31 is
                                        // not examined.
                                        case "9103":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt3, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt3Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9104":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt4, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt4Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9105":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt5, pResources);
                                                    break;
                                                case "05":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt5Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9106":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt6, pResources);
                                                    break;
                                                case "06":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt6Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 9107 keys its Direct variant by
                                        // END_OF_AUTO_CYCLE_SECTION_TOKEN.
                                        case "9107":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt7, pResources);
                                                    break;
                                                case END_OF_AUTO_CYCLE_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt7Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9108":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt8, pResources);
                                                    break;
                                                case "08":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt8Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9109":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt9, pResources);
                                                    break;
                                                case "09":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAlt9Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 910A to 910F key their Direct variants by
                                        // END_OF_LINE_TOKEN, END_OF_PAGE_TOKEN, REPEAT_TOKEN,
                                        // FLASH_START_TOKEN, FLASH_END_TOKEN and ABSOLUTE_TOKEN in
                                        // turn.
                                        case "910A":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltA, pResources);
                                                    break;
                                                case END_OF_LINE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltADirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "910B":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltB, pResources);
                                                    break;
                                                case END_OF_PAGE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltBDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "910C":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltC, pResources);
                                                    break;
                                                case REPEAT_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltCDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "910D":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltD, pResources);
                                                    break;
                                                case FLASH_START_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltDDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "910E":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltE, pResources);
                                                    break;
                                                case FLASH_END_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltEDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        case "910F":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltF, pResources);
                                                    break;
                                                case ABSOLUTE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhAltFDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 9110 to 911F map directly with no lookahead.
                                        case "9110":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh10, pResources);
                                            break;
                                        case "9111":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh11, pResources);
                                            break;
                                        case "9112":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh12, pResources);
                                            break;
                                        case "9113":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh13, pResources);
                                            break;
                                        case "9114":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh14, pResources);
                                            break;
                                        case "9115":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh15, pResources);
                                            break;
                                        case "9116":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh16, pResources);
                                            break;
                                        case "9117":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh17, pResources);
                                            break;
                                        case "9118":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh18, pResources);
                                            break;
                                        case "9119":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh19, pResources);
                                            break;
                                        case "911A":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh1A, pResources);
                                            break;
                                        case "911B":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh1B, pResources);
                                            break;
                                        case "911C":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh1C, pResources);
                                            break;
                                        case "911D":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh1D, pResources);
                                            break;
                                        case "911E":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh1E, pResources);
                                            break;
                                        case "911F":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWh1F, pResources);
                                            break;
                                        // 9200 to 9203 map directly.
                                        case "9200":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKWhTimeScaled1, pResources);
                                            break;
                                        case "9201":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKWhTimeScaled2, pResources);
                                            break;
                                        case "9202":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKWhTimeScaled3, pResources);
                                            break;
                                        case "9203":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageKWhTimeScaled4, pResources);
                                            break;
                                        // 9300 to 9327 mirror the keys of 1300 to 1327 with the
                                        // six-character skip, except 9301, which compares three
                                        // bytes like 9101.
                                        case "9300":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled, pResources);
                                                    break;
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 017790 selects EOLEvalSelfUsageDispKWhScaledAlt; every
                                        // other six characters select the Direct variant.
                                        case "9301":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 6);
                                            if (vToken == "017790")
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt, pResources);
                                            else
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAltDirect, pResources);
                                            break;
                                        case "9302":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt2, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt2Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9303":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt3, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt3Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9304":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt4, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt4Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9305":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt5, pResources);
                                                    break;
                                                case "05":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt5Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9306":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt6, pResources);
                                                    break;
                                                case "06":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt6Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9307":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt7, pResources);
                                                    break;
                                                case END_OF_AUTO_CYCLE_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaledAlt7Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 9310 and 9311 are keyed by EVALUATE_TOKEN and
                                        // SWITCH_TOKEN; 9312 to 9317 and 9320 to 9327 by the
                                        // code's last byte.
                                        case "9310":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled1, pResources);
                                                    break;
                                                case EVALUATE_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled1Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9311":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled11, pResources);
                                                    break;
                                                case SWITCH_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled11Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9312":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled12, pResources);
                                                    break;
                                                case "12":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled12Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9313":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled13, pResources);
                                                    break;
                                                case "13":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled13Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9314":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled14, pResources);
                                                    break;
                                                case "14":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled14Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9315":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled15, pResources);
                                                    break;
                                                case "15":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled15Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9316":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled16, pResources);
                                                    break;
                                                case "16":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled16Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9317":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled17, pResources);
                                                    break;
                                                case "17":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled17Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // Trace: 9320 at 26 to 29 and 20 at 32 to 33 give
                                        // EOLEvalSelfUsageDispKWhScaled2Direct.
                                        case "9320":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled2, pResources);
                                                    break;
                                                case "20":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled2Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9321":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled21, pResources);
                                                    break;
                                                case "21":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled21Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9322":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled22, pResources);
                                                    break;
                                                case "22":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled22Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9323":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled23, pResources);
                                                    break;
                                                case "23":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled23Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9324":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled24, pResources);
                                                    break;
                                                case "24":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled24Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9325":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled25, pResources);
                                                    break;
                                                case "25":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled25Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9326":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled26, pResources);
                                                    break;
                                                case "26":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled26Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9327":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled27, pResources);
                                                    break;
                                                case "27":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhScaled27Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 9400 to 9407, 9410 to 9417 and 9420 to 9427 map
                                        // directly.
                                        case "9400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided, pResources);
                                            break;
                                        case "9401":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDividedAlt, pResources);
                                            break;
                                        case "9402":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDividedAlt2, pResources);
                                            break;
                                        case "9403":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDividedAlt3, pResources);
                                            break;
                                        case "9404":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDividedAlt4, pResources);
                                            break;
                                        case "9405":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDividedAlt5, pResources);
                                            break;
                                        case "9406":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDividedAlt6, pResources);
                                            break;
                                        case "9407":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDividedAlt7, pResources);
                                            break;
                                        case "9410":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided1, pResources);
                                            break;
                                        case "9411":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided11, pResources);
                                            break;
                                        case "9412":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided12, pResources);
                                            break;
                                        case "9413":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided13, pResources);
                                            break;
                                        case "9414":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided14, pResources);
                                            break;
                                        case "9415":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided15, pResources);
                                            break;
                                        case "9416":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided16, pResources);
                                            break;
                                        case "9417":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided17, pResources);
                                            break;
                                        case "9420":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided2, pResources);
                                            break;
                                        case "9421":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided21, pResources);
                                            break;
                                        case "9422":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided22, pResources);
                                            break;
                                        case "9423":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided23, pResources);
                                            break;
                                        case "9424":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided24, pResources);
                                            break;
                                        case "9425":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided25, pResources);
                                            break;
                                        case "9426":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided26, pResources);
                                            break;
                                        case "9427":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDispKWhDivided27, pResources);
                                            break;
                                        // 9500 to 9507 use the six-character skip and the keys of
                                        // 1300 to 1307, except 9501.
                                        case "9500":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWh, pResources);
                                                    break;
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhDirect, pResources);
                                                    break;
                                            }
                                            break;
                                        // 9501 compares only five characters, 01779, so the sixth
                                        // character after the skip is never examined and only five
                                        // need remain. Anything else selects the Direct variant.
                                        case "9501":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 5);
                                            if (vToken == "01779")
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt, pResources);
                                            else
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAltDirect, pResources);
                                            break;
                                        case "9502":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt2, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt2Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9503":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt3, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt3Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9504":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt4, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt4Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9505":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt5, pResources);
                                                    break;
                                                case "05":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt5Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9506":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt6, pResources);
                                                    break;
                                                case "06":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt6Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        case "9507":
                                            vOffset += 6;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt7, pResources);
                                                    break;
                                                case END_OF_AUTO_CYCLE_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalSelfUsageDivDispKWhAlt7Direct, pResources);
                                                    break;
                                            }
                                            break;
                                        // 9607 to 9609, 9700 to 9704, 9710 to 9714 and 9720 to
                                        // 9724 map directly, each run keyed by the code's last
                                        // byte.
                                        case "9607":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterReadDateTime, pResources);
                                            break;
                                        case "9608":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterReadDateTimeAlt, pResources);
                                            break;
                                        case "9609":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMeterReadDateTimeAlt2, pResources);
                                            break;
                                        case "9700":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDate, pResources);
                                            break;
                                        case "9701":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateAlt, pResources);
                                            break;
                                        case "9702":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateAlt2, pResources);
                                            break;
                                        case "9703":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateAlt3, pResources);
                                            break;
                                        case "9704":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateAlt4, pResources);
                                            break;
                                        case "9710":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateTime, pResources);
                                            break;
                                        case "9711":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateTimeAlt, pResources);
                                            break;
                                        case "9712":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateTimeAlt2, pResources);
                                            break;
                                        case "9713":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateTimeAlt3, pResources);
                                            break;
                                        case "9714":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRTCDateTimeAlt4, pResources);
                                            break;
                                        case "9720":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillCycleResetDateTime, pResources);
                                            break;
                                        case "9721":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillCycleResetDateTimeAlt, pResources);
                                            break;
                                        case "9722":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillCycleResetDateTimeAlt2, pResources);
                                            break;
                                        case "9723":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillCycleResetDateTimeAlt3, pResources);
                                            break;
                                        case "9724":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalBillCycleResetDateTimeAlt4, pResources);
                                            break;
                                        // A000, A100, A201 and A300 map directly.
                                        case "A000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalReceivedPacketCount, pResources);
                                            break;
                                        case "A100":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTransmittedPacketCount, pResources);
                                            break;
                                        case "A201":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalErrorCount, pResources);
                                            break;
                                        case "A300":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalMfgCode, pResources);
                                            break;
                                        // B100 to B104, B300 to B304 and B500 to B504 share a
                                        // layout by last byte: 00 primary default, 01 primary, 02
                                        // secondary lagging default, 03 secondary lagging, 04
                                        // secondary leading. B200, B400 and B600 select the
                                        // matching demand default items.
                                        case "B100":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerInstantaneousPrimaryMeasuringElementDefault, pResources);
                                            break;
                                        case "B101":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerInstantaneousPrimaryMeasuringElement, pResources);
                                            break;
                                        case "B102":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerInstantaneousSecondaryLaggingMeasuringElementDefault, pResources);
                                            break;
                                        case "B103":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerInstantaneousSecondaryLaggingMeasuringElement, pResources);
                                            break;
                                        case "B104":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerInstantaneousSecondaryLeadingMeasuringElement, pResources);
                                            break;
                                        case "B200":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLeftActivePowerInstantaneousDemandDefault, pResources);
                                            break;
                                        case "B300":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerInstantaneousPrimaryMeasuringElementDefault, pResources);
                                            break;
                                        case "B301":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerInstantaneousPrimaryMeasuringElement, pResources);
                                            break;
                                        case "B302":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerInstantaneousSecondaryLaggingMeasuringElementDefault, pResources);
                                            break;
                                        case "B303":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerInstantaneousSecondaryLaggingMeasuringElement, pResources);
                                            break;
                                        case "B304":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerInstantaneousSecondaryLeadingMeasuringElement, pResources);
                                            break;
                                        case "B400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRightActivePowerInstantaneousDemandDefault, pResources);
                                            break;
                                        case "B500":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerInstantaneousPrimaryMeasuringElementDefault, pResources);
                                            break;
                                        case "B501":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerInstantaneousPrimaryMeasuringElement, pResources);
                                            break;
                                        case "B502":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerInstantaneousSecondaryLaggingMeasuringElementDefault, pResources);
                                            break;
                                        case "B503":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerInstantaneousSecondaryLaggingMeasuringElement, pResources);
                                            break;
                                        case "B504":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerInstantaneousSecondaryLeadingMeasuringElement, pResources);
                                            break;
                                        case "B600":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalRevActivePowerInstantaneousDemandDefault, pResources);
                                            break;
                                        // B800 to B802, B900, BA00, E800 and E801 map directly.
                                        case "B800":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTransformerLossCompensationDisplayFlag, pResources);
                                            break;
                                        case "B801":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTransformerLossCompensationDisplayFlagAlt, pResources);
                                            break;
                                        case "B802":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalTransformerLossCompensationDisplayFlagAlt2, pResources);
                                            break;
                                        case "B900":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalLineLossCompensationDisplayFlag, pResources);
                                            break;
                                        case "BA00":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalPrimaryMeasuringElementMagnitude, pResources);
                                            break;
                                        case "E800":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDatabaseIndex, pResources);
                                            break;
                                        case "E801":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.EOLEvalDatabaseIndexAlt, pResources);
                                            break;
                                    }
                                    // An unlisted evaluate code, or a lookahead byte that matched
                                    // nothing, ends here with vItem null and vOffset wherever that
                                    // branch left it.
                                    break;
                                // Switch form: the byte after SWITCH_TOKEN starts a two-byte code,
                                // read as four characters, with its own code table separate from
                                // the evaluate codes.
                                case SWITCH_TOKEN:
                                    // Steps over the switch byte; in the trace the code occupies
                                    // 26 to 29.
                                    vOffset += 2;
                                    vToken = pData.Substring(vOffset, 4);
                                    switch (vToken)
                                    {
                                        // 020F, 2100, 2110, 2400 and 3600 map directly.
                                        case "020F":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchBillResetDays, pResources);
                                            break;
                                        case "2100":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchResetTimeSinceStartDate, pResources);
                                            break;
                                        case "2110":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchResetTimeSinceStartDateAlt, pResources);
                                            break;
                                        case "2400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchBillingCycleDays, pResources);
                                            break;
                                        case "3600":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchRequirementsMessageSequence, pResources);
                                            break;
                                        // 3800 and 38DD both select SwitchAlarmFlags, so the item
                                        // type does not record which code was present.
                                        case "3800":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchAlarmFlags, pResources);
                                            break;
                                        case "38DD":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchAlarmFlags, pResources);
                                            break;
                                        // 4107 maps directly; the evaluate form uses 4118 for its
                                        // season name item.
                                        case "4107":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchSeasonNameAlt2, pResources);
                                            break;
                                        // 450A and 650A read one byte after the code and map it to
                                        // decimal power variants 0 to 4, in the order 00,
                                        // START_OF_SECTION_TOKEN, END_OF_SECTION_TOKEN, 03, 04.
                                        case "450A":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchActivePowerFormulaDecimalPower0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchActivePowerFormulaDecimalPower1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchActivePowerFormulaDecimalPower2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchActivePowerFormulaDecimalPower3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchActivePowerFormulaDecimalPower4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 5000 to 5004 select schedule strings 1 to 5.
                                        case "5000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchSchedule1String, pResources);
                                            break;
                                        case "5001":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchSchedule2String, pResources);
                                            break;
                                        case "5002":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchSchedule3String, pResources);
                                            break;
                                        case "5003":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchSchedule4String, pResources);
                                            break;
                                        case "5004":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchSchedule5String, pResources);
                                            break;
                                        // 5700, 5701 and 5702 prefer the generic item when the
                                        // best set accepts it, and otherwise fall back to the
                                        // numbered variants chosen by the next byte, as 5800 does.
                                        case "5700":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.SwitchInstantaneousPhasePresent))
                                            {
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhasePresent, pResources);
                                                // Leaves the switch-code switch, so the lookahead
                                                // below is skipped.
                                                break;
                                            }
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhasePresent0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhasePresent1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhasePresent2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhasePresent3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhasePresent4, pResources);
                                                    break;
                                            }
                                            break;
                                        case "5701":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.SwitchInstantaneousPhaseA))
                                            {
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseA, pResources);
                                                break;
                                            }
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseA0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseA1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseA2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseA3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseA4, pResources);
                                                    break;
                                            }
                                            break;
                                        case "5702":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.SwitchInstantaneousPhaseB))
                                            {
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseB, pResources);
                                                break;
                                            }
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseB0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseB1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseB2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseB3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseB4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 5703 and 5704 have no generic check and always use the
                                        // byte lookahead.
                                        case "5703":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseC0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseC1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseC2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseC3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousPhaseC4, pResources);
                                                    break;
                                            }
                                            break;
                                        case "5704":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousTotal0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousTotal1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousTotal2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousTotal3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchInstantaneousTotal4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 650A follows the 450A layout for the pulse formula
                                        // items.
                                        case "650A":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                case "00":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchPulseFormulaDecimalPower0, pResources);
                                                    break;
                                                case START_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchPulseFormulaDecimalPower1, pResources);
                                                    break;
                                                case END_OF_SECTION_TOKEN:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchPulseFormulaDecimalPower2, pResources);
                                                    break;
                                                case "03":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchPulseFormulaDecimalPower3, pResources);
                                                    break;
                                                case "04":
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchPulseFormulaDecimalPower4, pResources);
                                                    break;
                                            }
                                            break;
                                        // 7200 uses a two-level lookahead at fixed distances: the
                                        // byte after the code chooses how far to jump, and the
                                        // byte found there chooses the baud rate item.
                                        case "7200":
                                            vOffset += 4;
                                            vToken = pData.Substring(vOffset, 2);
                                            switch (vToken)
                                            {
                                                // After 03 the cursor jumps 18 characters, nine
                                                // bytes, from the 03 byte. Trace: code at 26 to 29,
                                                // 03 at 30 to 31, selector read at 48 to 49.
                                                case "03":
                                                    vOffset += 18;
                                                    vToken = pData.Substring(vOffset, 2);
                                                    switch (vToken)
                                                    {
                                                        // Twelve selectors are accepted: REPEAT_TOKEN,
                                                        // FLASH_START_TOKEN and FLASH_END_TOKEN for the
                                                        // items suffixed 0C, 0D and 0E, then the literals 1C
                                                        // to 1E, 2C to 2E and 4C to 4E.
                                                        case REPEAT_TOKEN:
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate0C, pResources);
                                                            break;
                                                        case FLASH_START_TOKEN:
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate0D, pResources);
                                                            break;
                                                        case FLASH_END_TOKEN:
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate0E, pResources);
                                                            break;
                                                        case "1C":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate1C, pResources);
                                                            break;
                                                        case "1D":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate1D, pResources);
                                                            break;
                                                        case "1E":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate1E, pResources);
                                                            break;
                                                        case "2C":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate2C, pResources);
                                                            break;
                                                        case "2D":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate2D, pResources);
                                                            break;
                                                        case "2E":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate2E, pResources);
                                                            break;
                                                        case "4C":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate4C, pResources);
                                                            break;
                                                        case "4D":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate4D, pResources);
                                                            break;
                                                        case "4E":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRate4E, pResources);
                                                            break;
                                                    }
                                                    break;
                                                // After 05 the jump is 26 characters, thirteen
                                                // bytes. Trace: 05 at 30 to 31, selector at 56 to
                                                // 57, where 03, 13, 23 or 43 choose the Alt items;
                                                // any other byte leaves vItem null.
                                                case "05":
                                                    vOffset += 26;
                                                    vToken = pData.Substring(vOffset, 2);
                                                    switch (vToken)
                                                    {
                                                        case "03":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRateAlt03, pResources);
                                                            break;
                                                        case "13":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRateAlt13, pResources);
                                                            break;
                                                        case "23":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRateAlt23, pResources);
                                                            break;
                                                        case "43":
                                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchCommunicationBaudRateAlt43, pResources);
                                                            break;
                                                    }
                                                    break;
                                            }
                                            break;
                                        // 8400, A400, B000 to B004, B700 to B702, E100, E300, E600
                                        // and E700 map directly.
                                        case "8400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchKHMultiplierGeneric, pResources);
                                            break;
                                        case "A400":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchComRoute, pResources);
                                            break;
                                        case "B000":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchLeftActivePowerInstantaneousPrimaryMeasuringElement, pResources);
                                            break;
                                        case "B001":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchLeftActivePowerInstantaneousPrimaryMeasuringElementAlt, pResources);
                                            break;
                                        case "B002":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchLeftActivePowerInstantaneousSecondaryLaggingMeasuringElement, pResources);
                                            break;
                                        case "B003":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchLeftActivePowerInstantaneousSecondaryLaggingMeasuringElementAlt, pResources);
                                            break;
                                        case "B004":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchLeftActivePowerInstantaneousSecondaryLeadingMeasuringElement, pResources);
                                            break;
                                        case "B700":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchTransformerLossCompensationDisplayFlag, pResources);
                                            break;
                                        case "B701":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchTransformerLossCompensationDisplayFlagAlt, pResources);
                                            break;
                                        case "B702":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchTransformerLossCompensationDisplayFlagAlt2, pResources);
                                            break;
                                        case "E100":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchFlagAction, pResources);
                                            break;
                                        case "E300":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchTakeDemandReadingInput, pResources);
                                            break;
                                        // E400 is resolved by the sequence type, not by further
                                        // data: each of the five InstEvent message sequence types
                                        // has its own retrieve-event item, and any other type
                                        // leaves vItem null.
                                        case "E400":
                                            ENA1700DisplaySequenceType seqType = pSequence.SequenceType;
                                            switch (seqType)
                                            {
                                                case ENA1700DisplaySequenceType.InstEvent1Message:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchRetrieveEvent1Input, pResources);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent2Message:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchRetrieveEvent2Input, pResources);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent3Message:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchRetrieveEvent3Input, pResources);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent4Message:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchRetrieveEvent4Input, pResources);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent5Message:
                                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchRetrieveEvent5Input, pResources);
                                                    break;
                                            }
                                            break;
                                        case "E600":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchRecordMeterReadingInput, pResources);
                                            break;
                                        case "E700":
                                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.SwitchAsynchronousChannelMode, pResources);
                                            break;
                                    }
                                    // An unmatched switch code ends here with vItem null and goes
                                    // on to the fallback text check.
                                    break;
                                // AE as the byte after the end-of-line is resolved by a byte 28
                                // characters, fourteen bytes, further on. Trace: AE at 24 to 25,
                                // selector read at 52 to 53.
                                case "AE":
                                    vOffset += 28;
                                    vToken = pData.Substring(vOffset, 2);
                                    switch (vToken)
                                    {
                                        // For 19, 29 and 49 the season item is taken if the set
                                        // accepts it, else its Alt item if that is accepted. With
                                        // vSet null, or neither ID valid, vItem stays null
                                        // although the selector matched.
                                        case "19":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.AlphaWattSeason1A))
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattSeason1A, pResources);
                                            else if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.AlphaWattSeason1AAlt))
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattSeason1AAlt, pResources);
                                            break;
                                        case "29":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.AlphaWattSeason2A))
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattSeason2A, pResources);
                                            else if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.AlphaWattSeason2AAlt))
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattSeason2AAlt, pResources);
                                            break;
                                        case "49":
                                            if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.AlphaWattSeason3A))
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattSeason3A, pResources);
                                            else if (vSet != null && vSet.IsDisplayIDValid(ENA1700DisplayItem.AlphaWattSeason3AAlt))
                                                vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.AlphaWattSeason3AAlt, pResources);
                                            break;
                                    }
                                    break;
                                // 5B is accepted only when the next three bytes are exactly
                                // 10E802; otherwise vItem stays null.
                                case "5B":
                                    vOffset += 2;
                                    // Trace: 5B at 24 to 25, the six characters compared from 26
                                    // to 31.
                                    if (pData.Substring(vOffset, 6) == "10E802")
                                        vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.ConsumerUOMDemandWindow, pResources);
                                    break;
                            }
                            // Every end-of-line path that chose nothing arrives here with vOffset
                            // wherever its branch stopped; after a failed 1100 lookahead, for
                            // example, it points at the unmatched byte after the code. What
                            // follows is then read as another text block, and the byte after it
                            // decides the item.
                            if (vItem == null)
                            {
                                // The scan starts from the current cursor, so the position of the
                                // next check depends on how far the failed branch advanced.
                                GetTextFromDisplayData(pData, ref vOffset);
                                // END_OF_PAGE_TOKEN after that text gives a display loop command
                                // chosen by sequence type and by whether the sequence has items
                                // yet. Otherwise 0FC60B gives the passive loop command, but only
                                // as the first item of a consumer or utility sequence; in every
                                // other case vItem stays null.
                                if (pData.Substring(vOffset, 2) == END_OF_PAGE_TOKEN)
                                {
                                    // Order matters: a field test sequence always gets
                                    // ExitFieldTestMode, and consumer and utility sequences get
                                    // their own active loop command only as their first item.
                                    // Every other case, including later items in those sequences,
                                    // gets CommandDisplayLoopActive.
                                    if (pSequence.SequenceType == ENA1700DisplaySequenceType.FieldTestModeMessage)
                                        vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.ExitFieldTestMode, pResources);
                                    else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Consumer && pSequence.Items.Count == 0)
                                        vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.CommandConsumerDisplayLoopActive, pResources);
                                    else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Utility && pSequence.Items.Count == 0)
                                        vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.CommandUtilityDisplayLoopActive, pResources);
                                    else
                                        vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.CommandDisplayLoopActive, pResources);
                                }
                                else if (pData.Substring(vOffset, 6) == "0FC60B" && pSequence.SequenceType == ENA1700DisplaySequenceType.Consumer && pSequence.Items.Count == 0)
                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.CommandConsumerDisplayLoopPassive, pResources);
                                else if (pData.Substring(vOffset, 6) == "0FC60B" && pSequence.SequenceType == ENA1700DisplaySequenceType.Utility && pSequence.Items.Count == 0)
                                    vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.CommandUtilityDisplayLoopPassive, pResources);
                            }
                            // Ends the end-of-line branch whatever the fallback found.
                            break;
                    }
                    // Ends lead byte 03; a null vItem continues to the custom parser.
                    break;
                // Lead byte 06: the next byte alone picks GotoPointer, GotoSwitch or GotoGoto for
                // 04, 05 and 06; any other value leaves vItem null.
                case "06":
                    // Steps over the 06 byte only; this form has no text to skip.
                    vOffset += 2;
                    vToken = pData.Substring(vOffset, 2);
                    switch (vToken)
                    {
                        case "04":
                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.GotoPointer, pResources);
                            break;
                        case "05":
                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.GotoSwitch, pResources);
                            break;
                        case "06":
                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.GotoGoto, pResources);
                            break;
                    }
                    break;
                // Lead byte 04: a pointer. The two bytes after it are a group offset, and where it
                // points decides between a default pointer and an exit item.
                case "04":
                    // Steps over the 04 byte; the offset occupies the next four characters.
                    vOffset += 2;
                    // The four characters pass through EGFwk.SwapByteOrder and are then parsed as
                    // a hexadecimal UInt16; characters that are not hex digits make UInt16.Parse
                    // throw FormatException.
                    UInt16 vGroupOffset = UInt16.Parse(EGFwk.SwapByteOrder(pData.Substring(vOffset, 4)), NumberStyles.HexNumber);
                    // The three values 0xFFF0, 0xFFF1 and 0xFFF2, or a target that, doubled to
                    // characters, lies at or before the cursor, count as an exit. The product is
                    // computed in int, so it cannot wrap. Trace with pOffset 50: vOffset is 52; an
                    // offset of 0x0018 doubles to 48, at most 52, so this is an exit; 0x0040
                    // doubles to 128, giving DefaultPointer.
                    if (vGroupOffset == 0xFFF0 || vGroupOffset == 0xFFF1 || vGroupOffset == 0xFFF2 || vGroupOffset * 2 <= vOffset)
                    {
                        // Consumer and utility exits carry text after the pointer, so their kind
                        // is decided by what follows it; every other sequence type gets
                        // ExitCommandLoop without further reading.
                        if (pSequence.SequenceType == ENA1700DisplaySequenceType.Consumer)
                        {
                            // Skips the four offset characters and one more byte before the first
                            // text block; from 52 in the trace, the text starts at 58.
                            vOffset += 6;
                            GetTextFromDisplayData(pData, ref vOffset);
                            // Skips two bytes between the first and second text blocks.
                            vOffset += 4;
                            GetTextFromDisplayData(pData, ref vOffset);
                            // 0C200B right after the second text selects DefaultExitConsumer; any
                            // other six characters give ExitConsumer, so once six characters
                            // remain this branch always picks an item type.
                            vItem = GetDisplayItem(pDB, pSequence, pData.Substring(vOffset, 6) == "0C200B" ? ENA1700DisplayItem.DefaultExitConsumer : ENA1700DisplayItem.ExitConsumer, pResources);
                        }
                        else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Utility)
                        {
                            // Same layout as the consumer exit: pointer, one byte, text, two
                            // bytes, text.
                            vOffset += 6;
                            GetTextFromDisplayData(pData, ref vOffset);
                            vOffset += 4;
                            GetTextFromDisplayData(pData, ref vOffset);
                            // 0C200B again selects the default exit, here DefaultExitUtility.
                            vItem = GetDisplayItem(pDB, pSequence, pData.Substring(vOffset, 6) == "0C200B" ? ENA1700DisplayItem.DefaultExitUtility : ENA1700DisplayItem.ExitUtility, pResources);
                        }
                        else
                            vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.ExitCommandLoop, pResources);
                    }
                    else
                        vItem = GetDisplayItem(pDB, pSequence, ENA1700DisplayItem.DefaultPointer, pResources);
                    // Every path through the pointer case picks an item type unless a read has
                    // thrown.
                    break;
            }
            // The custom parser is asked only when every branch above left vItem null. It receives
            // the original pOffset, not the lookahead cursor, so it sees the item from its first
            // byte.
            if (vItem == null)
                vItem = ParseA1700CustomDisplayItem(pDB, pSequence, pData, pOffset);
            // The chosen item parses itself from the original pOffset and returns the next offset;
            // this assignment is the only place pOffset changes.
            if (vItem != null)
                pOffset = vItem.Parse(pData, pOffset, pSequence.Group.UserMessages);
            else
            {
                // Holds the second part of the error text, saying where in the sequence the
                // unrecognised item sits.
                string vPosition;
                // With no items yet, the message names the sequence type and its offset; otherwise
                // it names the type of the last item already parsed, through EGTariff.Name.
                if (pSequence.Items.Count == 0)
                    vPosition = String.Format(ELTariff.ParseDisplayErrorFirstInSequence, pSequence.SequenceType.ToString(), pSequence.Offset);
                else
                    vPosition = String.Format(ELTariff.ParseDisplayErrorAfterItem, EGTariff.Name(pSequence.Items[pSequence.Items.Count - 1].ItemType), pSequence.SequenceType.ToString(), pSequence.Offset);
                // pOffset still holds the start of the unrecognised item because no Parse ran.
                // Dividing by two turns the character index into a byte offset, so character 314
                // is reported as byte 157. The group's DisplayType is named as well.
                throw EGFwk.Factory.NewException(String.Format(ELTariff.ParseDisplayError, pOffset / 2, pSequence.Group.DisplayType) + ":" + "\n\n" + vPosition);
            }
            // Never null here: the null case has already thrown.
            return vItem;
        }
    }
}
