/*
 * Works out which kind of A1700 display item starts at a given character offset in a display data
 * string, then returns that item after letting it parse itself. The single method reads
 * two-character tokens and the multi-character codes after them through nested switch statements.
 * It moves only a local copy of the offset, so this lookahead never consumes input. Once an ID is
 * chosen, the two-argument GetA1700DisplayItem overload supplies the item, and that item's Parse
 * call, started from the original offset, decides how far pOffset advances. If no branch matches,
 * ParseA1700CustomDisplayItem gets a try, and a still-missing item raises an exception naming the
 * sequence and the last parsed item.
 */
using TELLERA.Base;
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	internal partial class ECTariffManager: IETariffManager
	{

        /// <summary>
        /// Callers pass the sequence being built, the whole data string and the read position. On
        /// return pOffset sits just after the parsed item, so repeated calls can walk the data one
        /// item at a time. The sequence's Items count and SequenceType both steer some choices, so
        /// the sequence must already hold the items parsed before this call. The returned item is
        /// not added to the sequence here. A recognition failure ends in an exception, never in a
        /// null return.
        /// </summary>
        public IEA1700DisplayItem GetA1700DisplayItem(IEA1700DisplaySequence pSequence, string pData, ref ushort pOffset)
        {
            // Best set of the sequence's group. It is used only to ask IsDisplayIDValid whether a
            // display ID applies. Several branches below prefer an ID it accepts, and otherwise
            // fall through to a different lookahead.
            ECSetA1700DisplayBase iBestSet = null;

            // A best set that is not an ECSetA1700DisplayBase, or no best set at all, leaves
            // iBestSet null. The branches that test it then go straight to their channel lookahead
            // or, under the "AE" token, produce no item.
            if (pSequence.Group.BestSet != null && pSequence.Group.BestSet is ECSetA1700DisplayBase)
            {
                // The as cast cannot give null here, because the is test above has already passed
                // for this object.
                iBestSet = pSequence.Group.BestSet as ECSetA1700DisplayBase;
            }
            // Stays null until some branch names an ID. Null after the big switch means the
            // built-in tables found nothing, and the custom parser is tried next.
            IEA1700DisplayItem iItem = null;
            // Working copy used only for lookahead. Every advance below moves this copy and never
            // pOffset, so the chosen item later parses from the exact position where the token was
            // found. Example: with pOffset at 10, a path may look as far as character 43, yet
            // Parse still starts at 10.
            ushort offset = pOffset;

            // The first two characters at the read position choose the outer branch.
            // String.Substring throws ArgumentOutOfRangeException when fewer characters remain
            // than requested. Truncated data therefore ends with that exception here, or at any
            // later look-ahead read, before the custom parser or the error message below is
            // reached.
            var iToken = pData.Substring(pOffset, 2);
            // Only "03", "06" and "04" are recognised at this level; any other token leaves iItem
            // null and goes straight to ParseA1700CustomDisplayItem. A switch on strings compares
            // ordinally and case-sensitively, so lower-case hex letters never match any label in
            // this method.
            switch (iToken)
            {
                // Token family whose item type is known only after a run of data handled by
                // GetA1700TextFromDisplayData and the token that follows that run.
                case "03":
                    // Skips four characters: the "03" itself and the two characters after it,
                    // which no branch inspects. Tracing from pOffset 10, offset becomes 14.
                    offset = (ushort)(offset + 4);
                    // Moves offset by reference past whatever GetA1700TextFromDisplayData
                    // consumes. Any return value is ignored, because only the new position matters
                    // for the next read. In the trace, assume it leaves offset at 30.
                    GetA1700TextFromDisplayData(pData, ref offset);
                    // The token right after that run picks the sub-family; with offset at 30 it is
                    // characters 30 and 31.
                    var iToken2 = pData.Substring(offset, 2);
                    // Three sub-families are known here: REPEAT_TOKEN, SWITCH_TOKEN and
                    // END_OF_LINE_TOKEN. Any other token leaves iItem null. Only the
                    // END_OF_LINE_TOKEN branch carries the text-based fallback, so an unknown
                    // token goes straight to the custom parser.
                    switch (iToken2)
                    {
                        // No further lookahead is needed; the token alone identifies the item.
                        case REPEAT_TOKEN:
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.Repeat);
                            break;
                        // In this position a four-character code after the token picks one of four
                        // items. The same constant appears again below as a second-level token
                        // under END_OF_LINE_TOKEN, where it opens a different table. The place in
                        // the nesting, not the constant alone, decides what it selects.
                        case SWITCH_TOKEN:
                            // Steps over the two-character token so that the code starts at
                            // offset.
                            offset = (ushort)(offset + 2);
                            // An if chain rather than a switch; each test extracts the same four
                            // characters again. If none of the four values matches, iItem stays
                            // null.
                            if (pData.Substring(offset, 4) == "E000")
                            {
                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.UnkGeneral1);
                            }
                            else if (pData.Substring(offset, 4) == "E300")
                            {
                                // The same four characters, found after SWITCH_TOKEN under
                                // END_OF_LINE_TOKEN, select CurrentTOUTier instead; here they
                                // select BasicDisplayCU.
                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BasicDisplayCU);
                            }
                            else if (pData.Substring(offset, 4) == "E500")
                            {
                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PIEVCU);
                            }
                            else if (pData.Substring(offset, 4) == "028D")
                            {
                                // Last of the four recognised codes. Any other code after this
                                // SWITCH_TOKEN gives no built-in item.
                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ItronEnterpriseEditionCC);
                            }
                            // A miss here skips the text fallback, which belongs only to the
                            // END_OF_LINE_TOKEN case. It reaches ParseA1700CustomDisplayItem with
                            // the original pOffset.
                            break;
                        // Largest sub-family. A second token after this one chooses between two
                        // numeric code tables (EVALUATE_TOKEN, SWITCH_TOKEN) and two
                        // fixed-distance checks ("AE", "5B"). When none of them identifies an
                        // item, a second text-based check is run.
                        case END_OF_LINE_TOKEN:
                            // Moves four characters, past this token and the two characters after
                            // it. In the trace, 30 becomes 34.
                            offset = (ushort)(offset + 4);

                            // The token at the new position, characters 34 and 35 in the trace.
                            var iToken3 = pData.Substring(offset, 2);
                            // No default case. An unknown token leaves iItem null and falls
                            // through to the text-based checks after this switch, starting from
                            // offset 34 in the trace.
                            switch (iToken3)
                            {
                                // The numeric-code table with the most entries. Each code is four
                                // characters. Some codes are complete on their own; others need
                                // two, four or six more characters to choose a channel, or a plain
                                // versus Format2 variant.
                                case EVALUATE_TOKEN:
                                    // Steps over the token; in the trace the four-character code
                                    // occupies characters 36 to 39.
                                    offset = (ushort)(offset + 2);
                                    // Four characters compared as a string, so only exact
                                    // upper-case matches such as "110A" select an entry; "110a"
                                    // matches nothing.
                                    var sNumeral2 = pData.Substring(offset, 4);
                                    // No default case. An unlisted code leaves iItem null, and the
                                    // text fallback after this switch then reads from the offset
                                    // reached so far: 36 in the trace, or further if a case
                                    // advanced it before failing.
                                    switch (sNumeral2)
                                    {
                                        // Complete codes: "0180", "0181" and "020E" each name one
                                        // item without further lookahead.
                                        case "0180":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EventCodes);
                                            break;
                                        case "0181":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ErrorCodesType7a);
                                            break;
                                        case "020E":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SealStatusErrorCodes);
                                            break;
                                        // Ten consecutive codes, "1000" to "1009", map one to one
                                        // to test-mode items; no further characters are read.
                                        case "1000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a1);
                                            break;
                                        case "1001":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a2);
                                            break;
                                        case "1002":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a3);
                                            break;
                                        case "1003":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a_MFG);
                                            break;
                                        case "1004":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a_FieldI_R);
                                            break;
                                        case "1005":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a_FieldR);
                                            break;
                                        case "1006":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a_FieldR_I);
                                            break;
                                        case "1007":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a_FailedResidual);
                                            break;
                                        case "1008":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a_IrResidual);
                                            break;
                                        case "1009":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TestModesType7a_RevResidual);
                                            break;
                                        // Codes "1100" to "110F" each have two layouts that share
                                        // the code, so two more characters after the code decide
                                        // which item applies. Trace: code at 36 to 39, offset
                                        // moves to 40, and characters 40 and 41 are compared.
                                        case "1100":
                                            // Jumps past the four-character code just matched.
                                            offset = (ushort)(offset + 4);
                                            // "01" selects the plain item in this group. The
                                            // Format2 variant is marked by a different value for
                                            // each code.
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b0);
                                                    break;
                                                // "00" picks the Format2 item here; any other pair
                                                // leaves iItem null.
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b0Format2);
                                                    break;
                                            }
                                            // On a miss, the text fallback below starts at offset
                                            // 40 in the trace, four characters past the code's
                                            // start, not at the code itself.
                                            break;
                                        // Unlike its neighbours, this code compares four
                                        // characters after the code. Both of its markers begin
                                        // with "01", so two characters could not tell them apart.
                                        case "1101":
                                            offset = (ushort)(offset + 4);
                                            // "0177" chooses the plain item and "0101" the Format2
                                            // item. Any other four characters, such as "0100",
                                            // choose neither.
                                            switch (pData.Substring(offset, 4))
                                            {
                                                case "0177":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b1);
                                                    break;
                                                case "0101":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b1Format2);
                                                    break;
                                            }
                                            break;
                                        // From "1102" to "1109" the Format2 marker repeats the
                                        // code's last two characters, for example "1105" followed
                                        // by "05". The plain marker stays "01".
                                        case "1102":
                                            offset = (ushort)(offset + 4);
                                            // Two characters are enough, because the two markers
                                            // "01" and "02" differ.
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b2);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b2Format2);
                                                    break;
                                            }
                                            break;
                                        // Same two-way choice: "01" plain, "03" Format2.
                                        case "1103":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b3);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b3Format2);
                                                    break;
                                            }
                                            break;
                                        // Same choice with "04" as the Format2 marker.
                                        case "1104":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b4);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b4Format2);
                                                    break;
                                            }
                                            break;
                                        // Same choice with "05" as the Format2 marker.
                                        case "1105":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b5);
                                                    break;
                                                case "05":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b5Format2);
                                                    break;
                                            }
                                            break;
                                        // Same choice with "06" as the Format2 marker.
                                        case "1106":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b6);
                                                    break;
                                                case "06":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b6Format2);
                                                    break;
                                            }
                                            break;
                                        // Same choice with "07" as the Format2 marker.
                                        case "1107":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b7);
                                                    break;
                                                case "07":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b7Format2);
                                                    break;
                                            }
                                            break;
                                        // Last code in this group whose Format2 marker is a
                                        // literal; from "110A" on, the markers are named token
                                        // constants.
                                        case "1108":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b8);
                                                    break;
                                                case "08":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b8Format2);
                                                    break;
                                            }
                                            break;
                                        case "1109":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b9);
                                                    break;
                                                case "09":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7b9Format2);
                                                    break;
                                            }
                                            break;
                                        // The Format2 marker here is END_OF_LINE_TOKEN. A C# case
                                        // label must be a compile-time constant and may not repeat
                                        // another label in the same switch, so this constant
                                        // cannot equal "01".
                                        case "110A":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bA);
                                                    break;
                                                case END_OF_LINE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bAFormat2);
                                                    break;
                                            }
                                            break;
                                        // END_OF_PAGE_TOKEN marks the Format2 variant for this
                                        // code.
                                        case "110B":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bB);
                                                    break;
                                                case END_OF_PAGE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bBFormat2);
                                                    break;
                                            }
                                            break;
                                        // REPEAT_TOKEN marks the Format2 variant for "110C".
                                        case "110C":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bC);
                                                    break;
                                                case REPEAT_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bCFormat2);
                                                    break;
                                            }
                                            break;
                                        // FLASH_START_TOKEN marks the Format2 variant here.
                                        case "110D":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bD);
                                                    break;
                                                case FLASH_START_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bDFormat2);
                                                    break;
                                            }
                                            break;
                                        // FLASH_END_TOKEN marks the Format2 variant here.
                                        case "110E":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bE);
                                                    break;
                                                case FLASH_END_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bEFormat2);
                                                    break;
                                            }
                                            break;
                                        // ABSOLUTE_TOKEN marks the Format2 variant. This closes
                                        // the group of sixteen codes, "1100" to "110F", that each
                                        // need the extra two characters.
                                        case "110F":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bF);
                                                    break;
                                                case ABSOLUTE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bFFormat2);
                                                    break;
                                            }
                                            break;
                                        // Codes "1110" to "111F" are complete by themselves. No
                                        // marker follows them, so offset is not moved.
                                        case "1110":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bIr10);
                                            break;
                                        case "1111":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bIr11);
                                            break;
                                        case "1112":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bIr12);
                                            break;
                                        case "1113":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bIr13);
                                            break;
                                        case "1114":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bIr14);
                                            break;
                                        case "1115":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bIr15);
                                            break;
                                        // From "1116" on, the item names switch from the Ir series
                                        // to the Rev series, still one item per code.
                                        case "1116":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev16);
                                            break;
                                        case "1117":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev17);
                                            break;
                                        case "1118":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev18);
                                            break;
                                        case "1119":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev19);
                                            break;
                                        case "111A":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev1A);
                                            break;
                                        case "111B":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev1B);
                                            break;
                                        case "111C":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev1C);
                                            break;
                                        case "111D":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev1D);
                                            break;
                                        case "111E":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev1E);
                                            break;
                                        case "111F":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7bRev1F);
                                            break;
                                        // Four complete codes, "1200" to "1203".
                                        case "1200":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7cRoot8_0);
                                            break;
                                        case "1201":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7cRoot8_1);
                                            break;
                                        case "1202":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7cRoot8_2);
                                            break;
                                        case "1203":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.BindingType7cRoot8_3);
                                            break;
                                        // Codes "1300" to "1307" repeat the layout scheme of the
                                        // "1100" group: "01" selects the plain item, while "00",
                                        // "0101" or the code's last two characters select Format2.
                                        case "1300":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors0);
                                                    break;
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors0Format2);
                                                    break;
                                            }
                                            break;
                                        // Four-character marker, as for "1101", because both
                                        // "0177" and "0101" start with "01".
                                        case "1301":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 4))
                                            {
                                                case "0177":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors1);
                                                    break;
                                                case "0101":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors1Format2);
                                                    break;
                                            }
                                            break;
                                        // Two-character marker: "01" plain, "02" Format2.
                                        case "1302":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors2);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors2Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "03" Format2.
                                        case "1303":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors3);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors3Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "04" Format2.
                                        case "1304":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors4);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors4Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "05" Format2.
                                        case "1305":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors5);
                                                    break;
                                                case "05":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors5Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "06" Format2.
                                        case "1306":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors6);
                                                    break;
                                                case "06":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors6Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "07" Format2; the next group starts at
                                        // "1310" rather than "1308".
                                        case "1307":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors7);
                                                    break;
                                                case "07":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimedActionErrors7Format2);
                                                    break;
                                            }
                                            break;
                                        // Group "1310" to "1317": the plain marker is "01". The
                                        // Format2 marker is EVALUATE_TOKEN for this first code and
                                        // SWITCH_TOKEN for the next, then "12" to "17" for the
                                        // rest.
                                        case "1310":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures0);
                                                    break;
                                                case EVALUATE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures0Format2);
                                                    break;
                                            }
                                            break;
                                        // SWITCH_TOKEN is used here as a value compared against
                                        // the data, not as the token that opened a branch.
                                        case "1311":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures1);
                                                    break;
                                                case SWITCH_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures1Format2);
                                                    break;
                                            }
                                            break;
                                        // Literal markers resume: "12" for this code through "17"
                                        // for "1317".
                                        case "1312":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures2);
                                                    break;
                                                case "12":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures2Format2);
                                                    break;
                                            }
                                            break;
                                        case "1313":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures3);
                                                    break;
                                                case "13":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures3Format2);
                                                    break;
                                            }
                                            break;
                                        case "1314":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures4);
                                                    break;
                                                case "14":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures4Format2);
                                                    break;
                                            }
                                            break;
                                        case "1315":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures5);
                                                    break;
                                                case "15":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures5Format2);
                                                    break;
                                            }
                                            break;
                                        case "1316":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures6);
                                                    break;
                                                case "16":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures6Format2);
                                                    break;
                                            }
                                            break;
                                        case "1317":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures7);
                                                    break;
                                                case "17":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DirectActionCommandFailures7Format2);
                                                    break;
                                            }
                                            break;
                                        // Group "1320" to "1327": Format2 markers "20" to "27",
                                        // matching each code's last two characters.
                                        case "1320":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors0);
                                                    break;
                                                case "20":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors0Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "21" Format2.
                                        case "1321":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors1);
                                                    break;
                                                case "21":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors1Format2);
                                                    break;
                                            }
                                            break;
                                        case "1322":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors2);
                                                    break;
                                                case "22":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors2Format2);
                                                    break;
                                            }
                                            break;
                                        case "1323":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors3);
                                                    break;
                                                case "23":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors3Format2);
                                                    break;
                                            }
                                            break;
                                        case "1324":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors4);
                                                    break;
                                                case "24":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors4Format2);
                                                    break;
                                            }
                                            break;
                                        case "1325":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors5);
                                                    break;
                                                case "25":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors5Format2);
                                                    break;
                                            }
                                            break;
                                        case "1326":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors6);
                                                    break;
                                                case "26":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors6Format2);
                                                    break;
                                            }
                                            break;
                                        case "1327":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors7);
                                                    break;
                                                case "27":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRelatedErrors7Format2);
                                                    break;
                                            }
                                            break;
                                        // Three blocks of eight complete codes follow: "1400" to
                                        // "1407", "1410" to "1417" and "1420" to "1427". Each code
                                        // names one item.
                                        case "1400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads0);
                                            break;
                                        case "1401":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads1);
                                            break;
                                        case "1402":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads2);
                                            break;
                                        case "1403":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads3);
                                            break;
                                        case "1404":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads4);
                                            break;
                                        case "1405":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads5);
                                            break;
                                        case "1406":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads6);
                                            break;
                                        case "1407":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InsufficientReads7);
                                            break;
                                        // Second block of eight complete codes.
                                        case "1410":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable0);
                                            break;
                                        case "1411":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable1);
                                            break;
                                        case "1412":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable2);
                                            break;
                                        case "1413":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable3);
                                            break;
                                        case "1414":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable4);
                                            break;
                                        case "1415":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable5);
                                            break;
                                        case "1416":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable6);
                                            break;
                                        case "1417":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataQuestionable7);
                                            break;
                                        // Third block of eight complete codes.
                                        case "1420":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors0);
                                            break;
                                        case "1421":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors1);
                                            break;
                                        case "1422":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors2);
                                            break;
                                        case "1423":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors3);
                                            break;
                                        case "1424":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors4);
                                            break;
                                        case "1425":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors5);
                                            break;
                                        case "1426":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors6);
                                            break;
                                        case "1427":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EnergyErrors7);
                                            break;
                                        // Codes "1500" to "1507" use the same marker scheme as the
                                        // "1300" group, with "00" as the Format2 marker for this
                                        // first code.
                                        case "1500":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors0);
                                                    break;
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors0Format2);
                                                    break;
                                            }
                                            break;
                                        // Four-character markers again: "0177" plain, "0101"
                                        // Format2.
                                        case "1501":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 4))
                                            {
                                                case "0177":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors1);
                                                    break;
                                                case "0101":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors1Format2);
                                                    break;
                                            }
                                            break;
                                        // The rest of this group compares "01" against the code's
                                        // own last two characters.
                                        case "1502":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors2);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors2Format2);
                                                    break;
                                            }
                                            break;
                                        case "1503":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors3);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors3Format2);
                                                    break;
                                            }
                                            break;
                                        case "1504":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors4);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors4Format2);
                                                    break;
                                            }
                                            break;
                                        case "1505":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors5);
                                                    break;
                                                case "05":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors5Format2);
                                                    break;
                                            }
                                            break;
                                        case "1506":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors6);
                                                    break;
                                                case "06":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors6Format2);
                                                    break;
                                            }
                                            break;
                                        case "1507":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors7);
                                                    break;
                                                case "07":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandErrors7Format2);
                                                    break;
                                            }
                                            break;
                                        // Complete codes "1600" to "1609". The same item family
                                        // continues under "170A" to "170D" below.
                                        case "1600":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors0);
                                            break;
                                        case "1601":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors1);
                                            break;
                                        case "1602":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors2);
                                            break;
                                        case "1603":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors3);
                                            break;
                                        case "1604":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors4);
                                            break;
                                        case "1605":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors5);
                                            break;
                                        case "1606":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors6);
                                            break;
                                        case "1607":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors7);
                                            break;
                                        case "1608":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors8);
                                            break;
                                        case "1609":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrors9);
                                            break;
                                        // Items A to D of the family above sit under the "17"
                                        // prefix rather than "16".
                                        case "170A":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrorsA);
                                            break;
                                        case "170B":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrorsB);
                                            break;
                                        case "170C":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrorsC);
                                            break;
                                        case "170D":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadErrorsD);
                                            break;
                                        // Three complete codes, "1807" to "1809".
                                        case "1807":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataIntegrityIssues7);
                                            break;
                                        case "1808":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataIntegrityIssues8);
                                            break;
                                        case "1809":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DataIntegrityIssues9);
                                            break;
                                        // Three blocks of five complete codes, starting at "1900",
                                        // "1910" and "1920", one item each.
                                        case "1900":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUPassiveDayTableErrors0);
                                            break;
                                        case "1901":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUPassiveDayTableErrors1);
                                            break;
                                        case "1902":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUPassiveDayTableErrors2);
                                            break;
                                        case "1903":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUPassiveDayTableErrors3);
                                            break;
                                        case "1904":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUPassiveDayTableErrors4);
                                            break;
                                        // Second block of five complete codes.
                                        case "1910":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUSeasonTableErrors0);
                                            break;
                                        case "1911":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUSeasonTableErrors1);
                                            break;
                                        case "1912":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUSeasonTableErrors2);
                                            break;
                                        case "1913":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUSeasonTableErrors3);
                                            break;
                                        case "1914":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUSeasonTableErrors4);
                                            break;
                                        // Third block of five complete codes.
                                        case "1920":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUTOUScheduleErrors0);
                                            break;
                                        case "1921":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUTOUScheduleErrors1);
                                            break;
                                        case "1922":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUTOUScheduleErrors2);
                                            break;
                                        case "1923":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUTOUScheduleErrors3);
                                            break;
                                        case "1924":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUTOUScheduleErrors4);
                                            break;
                                        // "1B07" to "1B09", complete codes.
                                        case "1B07":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.FatalErrors7);
                                            break;
                                        case "1B08":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.FatalErrors8);
                                            break;
                                        case "1B09":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.FatalErrors9);
                                            break;
                                        // Single complete codes follow, one item per code with no
                                        // further lookahead, up to "4334".
                                        case "3000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.HoursPerDemandInterval0);
                                            break;
                                        case "3100":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SeasonsStruct0);
                                            break;
                                        case "3300":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SpecialDaysStruct0);
                                            break;
                                        case "3400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUData0);
                                            break;
                                        case "3500":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUScheduleTable0);
                                            break;
                                        // Two neighbouring codes, "401A" and "401B", select
                                        // separate items.
                                        case "401A":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.RealTimeDate);
                                            break;
                                        case "401B":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.RealTimeTime);
                                            break;
                                        case "402A":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SupercapStateOfCharge);
                                            break;
                                        case "402B":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SupercapVoltage);
                                            break;
                                        case "404A":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.AccumulatedDemandChecksumError);
                                            break;
                                        case "404B":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.AccumulatedDemandChecksumSignature);
                                            break;
                                        case "4118":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeUntilPowerFailure);
                                            break;
                                        case "4300":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DateAndTime);
                                            break;
                                        case "4302":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DST);
                                            break;
                                        case "4304":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeZone);
                                            break;
                                        case "4334":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.FractionalSeconds);
                                            break;
                                        // "4602" is followed by four characters. The first two run
                                        // from "00" to "04"; the last two are "C0" for the plain
                                        // item or "81" for Format2. Example: "02C0" selects
                                        // SinceLastReset2 and "0281" selects
                                        // SinceLastReset2Format2.
                                        case "4602":
                                            offset = (ushort)(offset + 4);
                                            // Four characters at offset plus four; ten values are
                                            // listed, and anything else gives no item.
                                            switch (pData.Substring(offset, 4))
                                            {
                                                case "00C0":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset0);
                                                    break;
                                                case "0081":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset0Format2);
                                                    break;
                                                case "01C0":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset1);
                                                    break;
                                                case "0181":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset1Format2);
                                                    break;
                                                case "02C0":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset2);
                                                    break;
                                                case "0281":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset2Format2);
                                                    break;
                                                case "03C0":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset3);
                                                    break;
                                                case "0381":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset3Format2);
                                                    break;
                                                case "04C0":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset4);
                                                    break;
                                                case "0481":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SinceLastReset4Format2);
                                                    break;
                                            }
                                            break;
                                        // "4703" is complete.
                                        case "4703":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeThresholdExceeded);
                                            break;
                                        // Complete codes "5100" to "5104".
                                        case "5100":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentCumulativeDemand0);
                                            break;
                                        case "5101":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentCumulativeDemand1);
                                            break;
                                        case "5102":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentCumulativeDemand2);
                                            break;
                                        case "5103":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentCumulativeDemand3);
                                            break;
                                        case "5104":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentCumulativeDemand4);
                                            break;
                                        // Single complete code.
                                        case "5200":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PercentRemainingInterval0);
                                            break;
                                        // Complete codes "5300" to "5302".
                                        case "5300":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeElapsedSinceLastReset0);
                                            break;
                                        case "5301":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeElapsedSinceLastReset1);
                                            break;
                                        case "5302":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeElapsedSinceLastReset2);
                                            break;
                                        // Single complete codes follow up to "5600".
                                        case "5400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUChannelsData0);
                                            break;
                                        // Complete codes "5500" to "5504".
                                        case "5500":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUCumulativeDemands0);
                                            break;
                                        case "5501":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUCumulativeDemands1);
                                            break;
                                        case "5502":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUCumulativeDemands2);
                                            break;
                                        case "5503":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUCumulativeDemands3);
                                            break;
                                        case "5504":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUCumulativeDemands4);
                                            break;
                                        case "5600":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PeakOnsetDate0);
                                            break;
                                        // "5800" can name either a whole item or one of several
                                        // channel items. If the best set accepts the whole-item
                                        // ID, that ID wins and no channel is read. Otherwise two
                                        // characters after the code choose one of five channel
                                        // items.
                                        case "5800":
                                            // iBestSet is null when the group has no suitable best
                                            // set. The && short-circuits, so IsDisplayIDValid is
                                            // never called on null, and the channel lookahead is
                                            // used instead.
                                            if (iBestSet != null && iBestSet.IsDisplayIDValid(ENA1700DisplayItem.ElapsedTimeSincePowerFail0))
                                            {
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail0);
                                                // This break leaves the switch over sNumeral2, not
                                                // just the if block. The channel lookahead below is
                                                // therefore skipped and offset is not advanced.
                                                break;
                                            }
                                            // Reached only when the whole-item ID was not
                                            // accepted. Skips the four-character code; the channel
                                            // pair follows.
                                            offset = (ushort)(offset + 4);
                                            // Channels "00" to "04"; "05" or any other pair finds
                                            // no item.
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail0Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail0Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail0Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail0Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail0Channel4);
                                                    break;
                                            }
                                            // A miss leaves iItem null with offset already past
                                            // the code, so the text fallback starts there.
                                            break;
                                        // Same whole-item-or-channel choice as "5800", for the
                                        // next item of the series.
                                        case "5801":
                                            if (iBestSet != null && iBestSet.IsDisplayIDValid(ENA1700DisplayItem.ElapsedTimeSincePowerFail1))
                                            {
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail1);
                                                break;
                                            }
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail1Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail1Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail1Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail1Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail1Channel4);
                                                    break;
                                            }
                                            break;
                                        // Same choice again, for the third item of the series.
                                        case "5802":
                                            if (iBestSet != null && iBestSet.IsDisplayIDValid(ENA1700DisplayItem.ElapsedTimeSincePowerFail2))
                                            {
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail2);
                                                break;
                                            }
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail2Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail2Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail2Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail2Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail2Channel4);
                                                    break;
                                            }
                                            break;
                                        // "5803" and "5804" have no whole-item alternative, so the
                                        // channel pair is always read.
                                        case "5803":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail3Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail3Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail3Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail3Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail3Channel4);
                                                    break;
                                            }
                                            break;
                                        // Channel-only, like "5803".
                                        case "5804":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail4Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail4Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail4Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail4Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ElapsedTimeSincePowerFail4Channel4);
                                                    break;
                                            }
                                            break;
                                        // "59DD" follows the "5800" pattern: the whole item if the
                                        // best set accepts it, otherwise one of five channel
                                        // items.
                                        case "59DD":
                                            if (iBestSet != null && iBestSet.IsDisplayIDValid(ENA1700DisplayItem.DemandValueAndDateForQtyBasedLimit))
                                            {
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandValueAndDateForQtyBasedLimit);
                                                break;
                                            }
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandValueAndDateForQtyBasedLimitChannel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandValueAndDateForQtyBasedLimitChannel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandValueAndDateForQtyBasedLimitChannel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandValueAndDateForQtyBasedLimitChannel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandValueAndDateForQtyBasedLimitChannel4);
                                                    break;
                                            }
                                            break;
                                        // Complete codes "5A00" to "5A04".
                                        case "5A00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InstantaneousDemandOutputFormat0);
                                            break;
                                        case "5A01":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InstantaneousDemandOutputFormat1);
                                            break;
                                        case "5A02":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InstantaneousDemandOutputFormat2);
                                            break;
                                        case "5A03":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InstantaneousDemandOutputFormat3);
                                            break;
                                        case "5A04":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InstantaneousDemandOutputFormat4);
                                            break;
                                        // Single complete codes follow up to "6402".
                                        case "5B00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeOfMaximumDemand);
                                            break;
                                        case "5D81":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfReadRegisterData81);
                                            break;
                                        case "5F00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.GemstarVersion);
                                            break;
                                        case "6000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LoadProfileSetup0);
                                            break;
                                        case "6100":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LoadProfileStatus0);
                                            break;
                                        // Complete codes "6300" to "6302".
                                        case "6300":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel10TimeIncrement);
                                            break;
                                        case "6301":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel11TimeIncrement);
                                            break;
                                        case "6302":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel12TimeIncrement);
                                            break;
                                        // Complete codes "6400" to "6402".
                                        case "6400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1TimeIncrement0);
                                            break;
                                        case "6401":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1TimeIncrement1);
                                            break;
                                        case "6402":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1TimeIncrement2);
                                            break;
                                        // "6602" needs six more characters. The first two choose
                                        // an index and the last four choose the family: "C020"
                                        // plain (indices 00 to 02 only), "C00B" Format2 and "810B"
                                        // Format3 (indices 00 to 04). Example: "03C00B" gives
                                        // TimeRemainingInLPPeriodFormat2_3.
                                        case "6602":
                                            offset = (ushort)(offset + 4);
                                            // Reads six characters at offset plus four, thirteen
                                            // values in all; any other value gives no item.
                                            switch (pData.Substring(offset, 6))
                                            {
                                                case "00C020":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriod0);
                                                    break;
                                                case "01C020":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriod1);
                                                    break;
                                                case "02C020":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriod2);
                                                    break;
                                                case "00C00B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat2_0);
                                                    break;
                                                case "01C00B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat2_1);
                                                    break;
                                                case "02C00B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat2_2);
                                                    break;
                                                case "03C00B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat2_3);
                                                    break;
                                                case "04C00B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat2_4);
                                                    break;
                                                case "00810B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat3_0);
                                                    break;
                                                case "01810B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat3_1);
                                                    break;
                                                case "02810B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat3_2);
                                                    break;
                                                case "03810B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat3_3);
                                                    break;
                                                case "04810B":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeRemainingInLPPeriodFormat3_4);
                                                    break;
                                            }
                                            break;
                                        // Complete codes.
                                        case "6603":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPMemoryAvailable);
                                            break;
                                        case "6604":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPMemoryAvailableInDays);
                                            break;
                                        case "6703":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LoadProfileRecorder);
                                            break;
                                        // Complete codes "6800" to "6804".
                                        case "6800":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel10LastEntry0);
                                            break;
                                        case "6801":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel10LastEntry1);
                                            break;
                                        case "6802":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel10LastEntry2);
                                            break;
                                        case "6803":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel10LastEntry3);
                                            break;
                                        case "6804":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel10LastEntry4);
                                            break;
                                        case "6900":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1LastEntry0);
                                            break;
                                        // Complete codes "6A00" to "6A04".
                                        case "6A00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel11LastEntry0);
                                            break;
                                        case "6A01":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel11LastEntry1);
                                            break;
                                        case "6A02":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel11LastEntry2);
                                            break;
                                        case "6A03":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel11LastEntry3);
                                            break;
                                        case "6A04":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel11LastEntry4);
                                            break;
                                        case "6B00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel12LastEntry0);
                                            break;
                                        // "6C00" to "6C04" map to the LastEntry20 to LastEntry24
                                        // items.
                                        case "6C00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1LastEntry20);
                                            break;
                                        case "6C01":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1LastEntry21);
                                            break;
                                        case "6C02":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1LastEntry22);
                                            break;
                                        case "6C03":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1LastEntry23);
                                            break;
                                        case "6C04":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel1LastEntry24);
                                            break;
                                        case "6D00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LPChannel2LastEntry0);
                                            break;
                                        // Single complete codes up to "8311".
                                        case "7902":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SelfRead);
                                            break;
                                        case "8000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.AbsoluteTimeout0);
                                            break;
                                        case "8311":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TotalDemandResetCount);
                                            break;
                                        // Ten complete codes: "9000" to "9004", then "9005" to
                                        // "9009", which continue the same numbering for the season
                                        // variants.
                                        case "9000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousCumulativeDemand0);
                                            break;
                                        case "9001":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousCumulativeDemand1);
                                            break;
                                        case "9002":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousCumulativeDemand2);
                                            break;
                                        case "9003":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousCumulativeDemand3);
                                            break;
                                        case "9004":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousCumulativeDemand4);
                                            break;
                                        // Season variants start here, numbered 0 to 4 again.
                                        case "9005":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonCumulativeDemand0);
                                            break;
                                        case "9006":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonCumulativeDemand1);
                                            break;
                                        case "9007":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonCumulativeDemand2);
                                            break;
                                        case "9008":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonCumulativeDemand3);
                                            break;
                                        case "9009":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonCumulativeDemand4);
                                            break;
                                        // Codes "9100" to "910F" work like "1100" to "110F",
                                        // except that the marker sits six characters after the
                                        // code's start rather than four. The two characters
                                        // between code and marker are skipped unchecked. Trace:
                                        // code at 36 to 39, marker at 42 and 43.
                                        case "9100":
                                            // Six, not four: steps over the code and the next two
                                            // characters.
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData0);
                                                    break;
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData0Format2);
                                                    break;
                                            }
                                            break;
                                        // For "9101" the test is an equality on six characters
                                        // with an else branch, so this code always gives an item.
                                        // "017780" gives the plain one; any other six characters
                                        // give Format2.
                                        case "9101":
                                            offset = (ushort)(offset + 6);
                                            // Six characters from offset, which is the code's
                                            // start plus six.
                                            if (pData.Substring(offset, 6) == "017780")
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData1);
                                            else
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData1Format2);
                                            break;
                                        // The rest of the group uses a two-character marker: "01"
                                        // plain, the code's last two characters for Format2.
                                        case "9102":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData2);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData2Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "03" Format2.
                                        case "9103":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData3);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData3Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "04" Format2.
                                        case "9104":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData4);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData4Format2);
                                                    break;
                                            }
                                            break;
                                        case "9105":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData5);
                                                    break;
                                                case "05":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData5Format2);
                                                    break;
                                            }
                                            break;
                                        case "9106":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData6);
                                                    break;
                                                case "06":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData6Format2);
                                                    break;
                                            }
                                            break;
                                        case "9107":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData7);
                                                    break;
                                                case "07":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData7Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "08" Format2.
                                        case "9108":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData8);
                                                    break;
                                                case "08":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData8Format2);
                                                    break;
                                            }
                                            break;
                                        case "9109":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData9);
                                                    break;
                                                case "09":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelData9Format2);
                                                    break;
                                            }
                                            break;
                                        // As in the "110A" to "110F" group, named token constants
                                        // serve as the Format2 markers from here to "910F".
                                        case "910A":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataA);
                                                    break;
                                                case END_OF_LINE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataAFormat2);
                                                    break;
                                            }
                                            break;
                                        case "910B":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataB);
                                                    break;
                                                case END_OF_PAGE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataBFormat2);
                                                    break;
                                            }
                                            break;
                                        case "910C":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataC);
                                                    break;
                                                case REPEAT_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataCFormat2);
                                                    break;
                                            }
                                            break;
                                        case "910D":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataD);
                                                    break;
                                                case FLASH_START_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataDFormat2);
                                                    break;
                                            }
                                            break;
                                        case "910E":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataE);
                                                    break;
                                                case FLASH_END_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataEFormat2);
                                                    break;
                                            }
                                            break;
                                        // ABSOLUTE_TOKEN marks Format2, ending the sixteen codes
                                        // that need a marker.
                                        case "910F":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataF);
                                                    break;
                                                case ABSOLUTE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataFFormat2);
                                                    break;
                                            }
                                            break;
                                        // Codes "9110" to "911F" are complete; no marker is read.
                                        case "9110":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals10);
                                            break;
                                        case "9111":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals11);
                                            break;
                                        case "9112":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals12);
                                            break;
                                        case "9113":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals13);
                                            break;
                                        case "9114":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals14);
                                            break;
                                        case "9115":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals15);
                                            break;
                                        case "9116":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals16);
                                            break;
                                        case "9117":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals17);
                                            break;
                                        case "9118":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals18);
                                            break;
                                        case "9119":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals19);
                                            break;
                                        case "911A":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals1A);
                                            break;
                                        case "911B":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals1B);
                                            break;
                                        case "911C":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals1C);
                                            break;
                                        case "911D":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals1D);
                                            break;
                                        case "911E":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals1E);
                                            break;
                                        case "911F":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousMonthlyChannelDataIntervals1F);
                                            break;
                                        // Complete codes "9200" to "9203".
                                        case "9200":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonChannelData0);
                                            break;
                                        case "9201":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonChannelData1);
                                            break;
                                        case "9202":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonChannelData2);
                                            break;
                                        case "9203":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonChannelData3);
                                            break;
                                        // Codes "9300" to "9327" use the same six-character
                                        // distance as the "9100" group.
                                        case "9300":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0);
                                                    break;
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Format2);
                                                    break;
                                            }
                                            break;
                                        // Always gives an item, like "9101": "017790" plain,
                                        // otherwise Format2.
                                        case "9301":
                                            offset = (ushort)(offset + 6);
                                            if (pData.Substring(offset, 6) == "017790")
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1);
                                            else
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Format2);
                                            break;
                                        // "01" plain, "02" Format2.
                                        case "9302":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Format2);
                                                    break;
                                            }
                                            break;
                                        case "9303":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Format2);
                                                    break;
                                            }
                                            break;
                                        case "9304":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData4);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData4Format2);
                                                    break;
                                            }
                                            break;
                                        case "9305":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData5);
                                                    break;
                                                case "05":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData5Format2);
                                                    break;
                                            }
                                            break;
                                        case "9306":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData6);
                                                    break;
                                                case "06":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData6Format2);
                                                    break;
                                            }
                                            break;
                                        case "9307":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData7);
                                                    break;
                                                case "07":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData7Format2);
                                                    break;
                                            }
                                            break;
                                        // Codes "9310" to "9317": EVALUATE_TOKEN and SWITCH_TOKEN
                                        // serve as the first two Format2 markers, then "12" to
                                        // "17".
                                        case "9310":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals10);
                                                    break;
                                                case EVALUATE_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals10Format2);
                                                    break;
                                            }
                                            break;
                                        // SWITCH_TOKEN is compared here as data, in the Format2
                                        // marker position.
                                        case "9311":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals11);
                                                    break;
                                                case SWITCH_TOKEN:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals11Format2);
                                                    break;
                                            }
                                            break;
                                        case "9312":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals12);
                                                    break;
                                                case "12":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals12Format2);
                                                    break;
                                            }
                                            break;
                                        case "9313":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals13);
                                                    break;
                                                case "13":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals13Format2);
                                                    break;
                                            }
                                            break;
                                        case "9314":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals14);
                                                    break;
                                                case "14":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals14Format2);
                                                    break;
                                            }
                                            break;
                                        case "9315":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals15);
                                                    break;
                                                case "15":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals15Format2);
                                                    break;
                                            }
                                            break;
                                        case "9316":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals16);
                                                    break;
                                                case "16":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals16Format2);
                                                    break;
                                            }
                                            break;
                                        case "9317":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals17);
                                                    break;
                                                case "17":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData0Intervals17Format2);
                                                    break;
                                            }
                                            break;
                                        // Codes "9320" to "9327": Format2 markers "20" to "27".
                                        case "9320":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals10);
                                                    break;
                                                case "20":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals10Format2);
                                                    break;
                                            }
                                            break;
                                        case "9321":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals11);
                                                    break;
                                                case "21":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals11Format2);
                                                    break;
                                            }
                                            break;
                                        case "9322":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals12);
                                                    break;
                                                case "22":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals12Format2);
                                                    break;
                                            }
                                            break;
                                        case "9323":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals13);
                                                    break;
                                                case "23":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals13Format2);
                                                    break;
                                            }
                                            break;
                                        case "9324":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals14);
                                                    break;
                                                case "24":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals14Format2);
                                                    break;
                                            }
                                            break;
                                        case "9325":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals15);
                                                    break;
                                                case "25":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals15Format2);
                                                    break;
                                            }
                                            break;
                                        case "9326":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals16);
                                                    break;
                                                case "26":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals16Format2);
                                                    break;
                                            }
                                            break;
                                        case "9327":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals17);
                                                    break;
                                                case "27":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData1Intervals17Format2);
                                                    break;
                                            }
                                            break;
                                        // Two blocks of complete codes: "9400" to "9417", with a
                                        // gap between "9407" and "9410", and "9420" to "9427".
                                        case "9400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals0);
                                            break;
                                        case "9401":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals1);
                                            break;
                                        case "9402":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals2);
                                            break;
                                        case "9403":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals3);
                                            break;
                                        case "9404":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals4);
                                            break;
                                        case "9405":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals5);
                                            break;
                                        case "9406":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals6);
                                            break;
                                        case "9407":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals7);
                                            break;
                                        case "9410":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals10);
                                            break;
                                        case "9411":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals11);
                                            break;
                                        case "9412":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals12);
                                            break;
                                        case "9413":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals13);
                                            break;
                                        case "9414":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals14);
                                            break;
                                        case "9415":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals15);
                                            break;
                                        case "9416":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals16);
                                            break;
                                        case "9417":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData2Intervals17);
                                            break;
                                        // Second block of the "94" codes.
                                        case "9420":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals0);
                                            break;
                                        case "9421":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals1);
                                            break;
                                        case "9422":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals2);
                                            break;
                                        case "9423":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals3);
                                            break;
                                        case "9424":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals4);
                                            break;
                                        case "9425":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals5);
                                            break;
                                        case "9426":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals6);
                                            break;
                                        case "9427":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUChannelData3Intervals7);
                                            break;
                                        // Codes "9500" to "9507" use the six-character distance.
                                        // "9505" to "9507" belong to the season family but keep
                                        // the same marker rule.
                                        case "9500":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand0);
                                                    break;
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand0Format2);
                                                    break;
                                            }
                                            break;
                                        // Compares five characters, not six. "01779" followed by
                                        // anything selects the plain item and any other value
                                        // selects Format2, so this code always gives an item.
                                        case "9501":
                                            offset = (ushort)(offset + 6);
                                            if (pData.Substring(offset, 5) == "01779")
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand1);
                                            else
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand1Format2);
                                            break;
                                        case "9502":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand2);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand2Format2);
                                                    break;
                                            }
                                            break;
                                        case "9503":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand3);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand3Format2);
                                                    break;
                                            }
                                            break;
                                        case "9504":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand4);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUCumulativeDemand4Format2);
                                                    break;
                                            }
                                            break;
                                        // Season family: "01" plain, "05" Format2.
                                        case "9505":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUCumulativeDemand0);
                                                    break;
                                                case "05":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUCumulativeDemand0Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "06" Format2.
                                        case "9506":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUCumulativeDemand1);
                                                    break;
                                                case "06":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUCumulativeDemand1Format2);
                                                    break;
                                            }
                                            break;
                                        // "01" plain, "07" Format2.
                                        case "9507":
                                            offset = (ushort)(offset + 6);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUCumulativeDemand2);
                                                    break;
                                                case "07":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUCumulativeDemand2Format2);
                                                    break;
                                            }
                                            break;
                                        // Complete codes "9607" to "9609".
                                        case "9607":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonInstantaneousDemand0);
                                            break;
                                        case "9608":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonInstantaneousDemand1);
                                            break;
                                        case "9609":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonInstantaneousDemand2);
                                            break;
                                        // Three blocks of complete codes follow: "9700" to "9704",
                                        // "9710" to "9714" and "9720" to "9724".
                                        case "9700":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUMaximumDemand0);
                                            break;
                                        case "9701":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUMaximumDemand1);
                                            break;
                                        case "9702":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUMaximumDemand2);
                                            break;
                                        case "9703":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUMaximumDemand3);
                                            break;
                                        case "9704":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousTOUMaximumDemand4);
                                            break;
                                        // Second block of the "97" codes.
                                        case "9710":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand0);
                                            break;
                                        case "9711":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand1);
                                            break;
                                        case "9712":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand2);
                                            break;
                                        case "9713":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand3);
                                            break;
                                        case "9714":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand4);
                                            break;
                                        // Third block of the "97" codes.
                                        case "9720":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand20);
                                            break;
                                        case "9721":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand21);
                                            break;
                                        case "9722":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand22);
                                            break;
                                        case "9723":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand23);
                                            break;
                                        case "9724":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PreviousSeasonTOUMaximumDemand24);
                                            break;
                                        // Complete codes, one item each.
                                        case "A000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandFreezeDay0);
                                            break;
                                        case "A100":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandFreezeMonth0);
                                            break;
                                        case "A201":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.DemandResetFormat1);
                                            break;
                                        case "A300":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MaximumDemandResetInterval0);
                                            break;
                                        // Complete codes "B100" to "B104".
                                        case "B100":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentMonthChannelData0);
                                            break;
                                        case "B101":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentMonthChannelData1);
                                            break;
                                        case "B102":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentMonthChannelData2);
                                            break;
                                        case "B103":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentMonthChannelData3);
                                            break;
                                        case "B104":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentMonthChannelData4);
                                            break;
                                        case "B200":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonChannelData0);
                                            break;
                                        case "B300":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentChannelData0);
                                            break;
                                        // Continues the "B300" complete codes up to "B304".
                                        case "B301":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentChannelData1);
                                            break;
                                        case "B302":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentChannelData2);
                                            break;
                                        case "B303":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentChannelData3);
                                            break;
                                        case "B304":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentChannelData4);
                                            break;
                                        case "B400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentChannelDataInTOU0);
                                            break;
                                        // Complete codes "B500" to "B504".
                                        case "B500":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUChannelData0);
                                            break;
                                        case "B501":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUChannelData1);
                                            break;
                                        case "B502":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUChannelData2);
                                            break;
                                        case "B503":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUChannelData3);
                                            break;
                                        case "B504":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUChannelData4);
                                            break;
                                        case "B600":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonTOUChannelData0);
                                            break;
                                        // Complete codes "B800" to "B802".
                                        case "B800":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MonthlyCumulativeDemand0);
                                            break;
                                        case "B801":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MonthlyCumulativeDemand1);
                                            break;
                                        case "B802":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MonthlyCumulativeDemand2);
                                            break;
                                        case "B900":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SeasonCumulativeDemand0);
                                            break;
                                        case "BA00":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SeasonTOUCumulativeDemand0);
                                            break;
                                        // Last two entries of the table. Any code not listed up to
                                        // here leaves iItem null.
                                        case "E800":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeOfUtilityMessage);
                                            break;
                                        case "E801":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeOfConsumerMessage);
                                            break;
                                    }
                                    // Ends the EVALUATE_TOKEN branch. If iItem is still null, the
                                    // text checks after the inner switch run next.
                                    break;
                                // Second numeric table, opened by SWITCH_TOKEN as the second-level
                                // token. It has the same shape as the EVALUATE_TOKEN table but its
                                // own codes.
                                case SWITCH_TOKEN:
                                    // Steps over the token so the four-character code starts at
                                    // offset.
                                    offset = (ushort)(offset + 2);
                                    var sNumeral = pData.Substring(offset, 4);
                                    // No default case; unknown codes go on to the text checks
                                    // below.
                                    switch (sNumeral)
                                    {
                                        case "020F":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SealStatus);
                                            break;
                                        // Two complete codes, "2100" and "2110", select separate
                                        // items.
                                        case "2100":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SecurityStatus0);
                                            break;
                                        case "2110":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.SecurityStatus1);
                                            break;
                                        case "2400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TableData0);
                                            break;
                                        case "3600":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOULoadProfile0);
                                            break;
                                        case "3800":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.USPEndDevice0);
                                            break;
                                        // "38DD" passes the same ID as "3800", so both codes reach
                                        // the same item kind, and parsing starts at pOffset either
                                        // way.
                                        case "38DD":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.USPEndDevice0);
                                            break;
                                        case "4107":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ErrorsAndAlarmsPresentStatus0);
                                            break;
                                        // "450A" always reads a two-character channel, "00" to
                                        // "04". Unlike "5700", it has no best-set alternative.
                                        case "450A":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.VoltageMonitor0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.VoltageMonitor1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.VoltageMonitor2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.VoltageMonitor3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.VoltageMonitor4);
                                                    break;
                                            }
                                            break;
                                        // Complete codes "5000" to "5004".
                                        case "5000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CumulativeDemand0);
                                            break;
                                        case "5001":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CumulativeDemand1);
                                            break;
                                        case "5002":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CumulativeDemand2);
                                            break;
                                        case "5003":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CumulativeDemand3);
                                            break;
                                        case "5004":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CumulativeDemand4);
                                            break;
                                        // "5700" to "5702" first ask the best set about the
                                        // Start00 item. The channel pair is read only if the best
                                        // set is missing or refuses that ID.
                                        case "5700":
                                            // Short-circuit &&: with no best set, IsDisplayIDValid
                                            // is not called.
                                            if (iBestSet != null && iBestSet.IsDisplayIDValid(ENA1700DisplayItem.TOUDemandSubperiod0Start00))
                                            {
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod0Start00);
                                                // Leaves the sNumeral switch at once, without
                                                // advancing offset.
                                                break;
                                            }
                                            // Channel branch: skips the code and reads two
                                            // characters.
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod0Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod0Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod0Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod0Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod0Channel4);
                                                    break;
                                            }
                                            break;
                                        // Same Start00-or-channel choice for the next subperiod.
                                        case "5701":
                                            if (iBestSet != null && iBestSet.IsDisplayIDValid(ENA1700DisplayItem.TOUDemandSubperiod1Start00))
                                            {
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod1Start00);
                                                break;
                                            }
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod1Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod1Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod1Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod1Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod1Channel4);
                                                    break;
                                            }
                                            break;
                                        // Same choice for the third subperiod.
                                        case "5702":
                                            if (iBestSet != null && iBestSet.IsDisplayIDValid(ENA1700DisplayItem.TOUDemandSubperiod2Start00))
                                            {
                                                iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod2Start00);
                                                break;
                                            }
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod2Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod2Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod2Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod2Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod2Channel4);
                                                    break;
                                            }
                                            break;
                                        // "5703" and "5704" have only the channel form.
                                        case "5703":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod3Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod3Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod3Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod3Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod3Channel4);
                                                    break;
                                            }
                                            break;
                                        case "5704":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod4Channel0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod4Channel1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod4Channel2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod4Channel3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TOUDemandSubperiod4Channel4);
                                                    break;
                                            }
                                            break;
                                        // "650A" reads a channel, "00" to "04", without condition.
                                        case "650A":
                                            offset = (ushort)(offset + 4);
                                            switch (pData.Substring(offset, 2))
                                            {
                                                case "00":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LastPulseInfo0);
                                                    break;
                                                case "01":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LastPulseInfo1);
                                                    break;
                                                case "02":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LastPulseInfo2);
                                                    break;
                                                case "03":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LastPulseInfo3);
                                                    break;
                                                case "04":
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.LastPulseInfo4);
                                                    break;
                                            }
                                            break;
                                        // "7200" is followed by a two-character selector, "03" or
                                        // "05". Each selector sits a fixed distance before a final
                                        // two-character flag that picks the item.
                                        case "7200":
                                            // Skips the four-character code.
                                            offset = (ushort)(offset + 4);
                                            // Selector pair right after the code.
                                            var iToken4 = pData.Substring(offset, 2);
                                            switch (iToken4)
                                            {
                                                // Selector "03": the flag starts 18 characters after
                                                // the selector's start, so 22 after the code's
                                                // start.
                                                case "03":
                                                    // Fixed jump; the characters in between are not
                                                    // examined.
                                                    offset = (ushort)(offset + 18);
                                                    var iToken5 = pData.Substring(offset, 2);
                                                    // Twelve flag values are recognised, three named
                                                    // token constants and nine literals; any other flag
                                                    // leaves iItem null.
                                                    switch (iToken5)
                                                    {
                                                        case REPEAT_TOKEN:
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirect);
                                                            break;
                                                        case FLASH_START_TOKEN:
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectFlash);
                                                            break;
                                                        case FLASH_END_TOKEN:
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectFlashEnd);
                                                            break;
                                                        // The literals "1C" to "1E", "2C" to "2E" and "4C"
                                                        // to "4E" select the scroll, blink and combined
                                                        // variants.
                                                        case "1C":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectScroll);
                                                            break;
                                                        case "1D":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectScrollFlash);
                                                            break;
                                                        case "1E":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectScrollFlashEnd);
                                                            break;
                                                        case "2C":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectBlink);
                                                            break;
                                                        case "2D":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectBlinkFlash);
                                                            break;
                                                        case "2E":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectBlinkFlashEnd);
                                                            break;
                                                        case "4C":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectScrollBlink);
                                                            break;
                                                        case "4D":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectScrollBlinkFlash);
                                                            break;
                                                        case "4E":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfLineDirectScrollBlinkFlashEnd);
                                                            break;
                                                    }
                                                    break;
                                                // Selector "05": the flag starts 26 characters after
                                                // the selector's start.
                                                case "05":
                                                    // Fixed jump of 26 characters, unchecked in between.
                                                    offset = (ushort)(offset + 26);
                                                    var iToken6 = pData.Substring(offset, 2);
                                                    // Four flag values, "03", "13", "23" and "43",
                                                    // select the item.
                                                    switch (iToken6)
                                                    {
                                                        case "03":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfDisplayDirect);
                                                            break;
                                                        case "13":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfDisplayDirectScroll);
                                                            break;
                                                        case "23":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfDisplayDirectFlash);
                                                            break;
                                                        case "43":
                                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfDisplayDirectBlink);
                                                            break;
                                                    }
                                                    break;
                                            }
                                            // End of the "7200" case; an unmatched selector or
                                            // flag leaves iItem null.
                                            break;
                                        // Complete codes follow to the end of this table, apart
                                        // from "E400".
                                        case "8400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.InformationMessageData0);
                                            break;
                                        case "A400":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.FrozenRegisterDataTable0);
                                            break;
                                        // Complete codes "B000" to "B004".
                                        case "B000":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonCumulativeDemand0);
                                            break;
                                        case "B001":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonCumulativeDemand1);
                                            break;
                                        case "B002":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonCumulativeDemand2);
                                            break;
                                        case "B003":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonCumulativeDemand3);
                                            break;
                                        case "B004":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonCumulativeDemand4);
                                            break;
                                        // Complete codes "B700" to "B702".
                                        case "B700":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonTOURateCumulativeDemand0);
                                            break;
                                        case "B701":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonTOURateCumulativeDemand1);
                                            break;
                                        case "B702":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentSeasonTOURateCumulativeDemand2);
                                            break;
                                        case "E100":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.ActualLoadTablePresent);
                                            break;
                                        // "E300" here selects CurrentTOUTier, while the same four
                                        // characters after a first-level SWITCH_TOKEN select
                                        // BasicDisplayCU; the tokens before the code decide which
                                        // applies.
                                        case "E300":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.CurrentTOUTier);
                                            break;
                                        // "E400" does not identify the item by itself: the
                                        // sequence's type chooses one of five event-message items.
                                        case "E400":
                                            // Only the InstEvent1Message to InstEvent5Message
                                            // types match. For any other type iItem stays null and
                                            // the text checks apply.
                                            switch (pSequence.SequenceType)
                                            {
                                                case ENA1700DisplaySequenceType.InstEvent1Message:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.Event1Message);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent2Message:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.Event2Message);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent3Message:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.Event3Message);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent4Message:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.Event4Message);
                                                    break;
                                                case ENA1700DisplaySequenceType.InstEvent5Message:
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.Event5Message);
                                                    break;

                                            }
                                            // Leaves the "E400" case whether or not a type
                                            // matched.
                                            break;
                                        case "E600":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.AMessagePresent);
                                            break;
                                        case "E700":
                                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.PhaseAngle);
                                            break;
                                    }
                                    break;
                                // "AE" sub-family: a flag 28 characters after the token's start
                                // picks one of three serial-number items.
                                case "AE":
                                    // The jump counts from the start of the token, which has not
                                    // been stepped over, so the flag lies 26 characters after the
                                    // token ends.
                                    offset = (ushort)(offset + 28);
                                    var sToken = pData.Substring(offset, 2);
                                    // Flags "19", "29" and "49" are recognised; any other flag
                                    // leaves iItem null.
                                    switch (sToken)
                                    {
                                        // Needs a best set. The plain ID is tried first, then
                                        // Format2. With no best set, or if it accepts neither ID,
                                        // iItem stays null.
                                        case "19":
                                            if(iBestSet != null)
                                            {
                                                // IsDisplayIDValid alone chooses between the two
                                                // formats; the data is not inspected for that
                                                // choice.
                                                if(iBestSet.IsDisplayIDValid(ENA1700DisplayItem.MeterSerialNumber))
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MeterSerialNumber);  
                                                else if(iBestSet.IsDisplayIDValid(ENA1700DisplayItem.MeterSerialNumberFormat2))
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MeterSerialNumberFormat2);
                                            }                                    
                                            break;
                                        // Same order of preference, for the CT serial number.
                                        case "29":
                                            if(iBestSet != null)
                                            {
                                                if(iBestSet.IsDisplayIDValid(ENA1700DisplayItem.MeterCTSerialNumber))
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MeterCTSerialNumber);  
                                                else if(iBestSet.IsDisplayIDValid(ENA1700DisplayItem.MeterCTSerialNumberFormat2))
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MeterCTSerialNumberFormat2);
                                            }                                    
                                            break;
                                        // Same order of preference, for the VT serial number.
                                        case "49":
                                            if(iBestSet != null)
                                            {
                                                if(iBestSet.IsDisplayIDValid(ENA1700DisplayItem.MeterVTSerialNumber))
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MeterVTSerialNumber);  
                                                else if(iBestSet.IsDisplayIDValid(ENA1700DisplayItem.MeterVTSerialNumberFormat2))
                                                    iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.MeterVTSerialNumberFormat2);
                                            }                                    
                                            break;
                                    }
                                    break;
                                // "5B": a six-character check right after the token.
                                case "5B":
                                    offset = (ushort)(offset + 2);
                                    var sData = pData.Substring(offset, 6);
                                    // Only exactly "10E802" identifies the item; anything else
                                    // leaves iItem null.
                                    if (sData == "10E802")
                                    {
                                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.TimeOfMessageEnd);
                                    }
                                    break;
                            }

                            // Text-based fallback for the END_OF_LINE_TOKEN family, run only when
                            // no table above matched. It starts from wherever the failed lookahead
                            // left offset: the second-level token, the code's start, or past the
                            // code.
                            if (iItem == null)
                            {
                                // Moves offset past the next run handled by
                                // GetA1700TextFromDisplayData, before looking at what ends that
                                // run.
                                GetA1700TextFromDisplayData(pData, ref offset);
                                // END_OF_PAGE_TOKEN after that run picks one of four text items,
                                // chosen by sequence type and by whether the sequence is still
                                // empty.
                                if (pData.Substring(offset, 2) == END_OF_PAGE_TOKEN)
                                {
                                    // Tests run in order. In this branch a FieldTestModeMessage
                                    // sequence always gets FieldTestModeMessage, whatever its item
                                    // count. Consumer and Utility sequences get their standard
                                    // message only as the first item; later items, and all other
                                    // types, get StandardText.
                                    if (pSequence.SequenceType == ENA1700DisplaySequenceType.FieldTestModeMessage)
                                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.FieldTestModeMessage);
                                    else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Consumer && ((IList<IEA1700DisplayItem>)pSequence.Items).Count == 0)
                                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardConsumerMessage);
                                    else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Utility && ((IList<IEA1700DisplayItem>)pSequence.Items).Count == 0)
                                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardUtilityMessage);
                                    else
                                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardText);
                                }
                                else if (pData.Substring(offset, 6) == "0FC60B")
                                {
                                    // "0FC60B" after the text gives an end-of-message item only
                                    // for the first item of a Consumer or Utility sequence;
                                    // otherwise iItem stays null. The cast of Items to IList
                                    // throws InvalidCastException if the collection does not
                                    // implement that interface.
                                    if (pSequence.SequenceType == ENA1700DisplaySequenceType.Consumer && ((IList<IEA1700DisplayItem>)pSequence.Items).Count == 0)
                                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfConsumerMessage);
                                    else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Utility && ((IList<IEA1700DisplayItem>)pSequence.Items).Count == 0)
                                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.EndOfUtilityMessage);
                                }
                            }
                            // Leaves the END_OF_LINE_TOKEN case; a null iItem goes on to the
                            // custom parser.
                            break;
                    }
                    // Ends the "03" family; a miss in any of its sub-families reaches the same
                    // custom-parser step.
                    break;
                // Family with a fixed two-character type code directly after the token.
                case "06":
                    // Steps over the "06" token.
                    offset = (ushort)(offset + 2);
                    var iToken7 = pData.Substring(offset, 2);
                    // "04", "05" and "06" select the three items; any other code leaves iItem
                    // null.
                    switch (iToken7)
                    {
                        case "04":
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.RemoteDisconnect);
                            break;
                        case "05":
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.GenericText);
                            break;
                        case "06":
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.FreeText);
                            break;
                    }
                    break;
                // "04" family: a four-character value follows the token, and that value and the
                // sequence type choose the message form.
                case "04":
                    // Steps over the token so the four-character value starts at offset.
                    offset = (ushort)(offset + 2);
                    // Passes the four characters through ECLib.SwapByteOrder, then parses the
                    // result as hexadecimal into a ushort. ushort.Parse throws FormatException
                    // when the characters are not hex digits.
                    ushort iLength = ushort.Parse(ECLib.SwapByteOrder(pData.Substring(offset, 4)), System.Globalization.NumberStyles.HexNumber);
                    // The values 0xFFF0, 0xFFF1 and 0xFFF2 never take the Format1 path. For other
                    // values, twice the value must exceed the current character offset; the
                    // product is an int, so 0xFFFF gives 131070 without wrapping. Example: value
                    // 10 at offset 2 gives 20 > 2, so Format1Message; value 0xFFF1 goes to the
                    // sequence-type checks.
                    if (iLength != 0xFFF0 && iLength != 0xFFF1 && iLength != 0xFFF2 && iLength * 2 > offset)
                    {
                        // Format1 form, chosen without looking any further into the data.
                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.Format1Message);
                    }
                    else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Consumer)
                    {
                        // Consumer form: skips six characters (the four-character value and two
                        // more), passes a run handled by GetA1700TextFromDisplayData, skips four,
                        // passes a second run, then tests for "0C200B".
                        offset = (ushort)(offset + 6);
                        GetA1700TextFromDisplayData(pData, ref offset);
                        // Four characters between the two runs are skipped unchecked.
                        offset = (ushort)(offset + 4);
                        GetA1700TextFromDisplayData(pData, ref offset);
                        // "0C200B" after the second run marks the four-entry form; any other six
                        // characters select the two-entry form.
                        if (pData.Substring(offset, 6) == "0C200B")
                        {
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardConsumerMessage4Entries);
                        }
                        else
                        {
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardConsumerMessage2Entries);
                        }
                    }
                    else if (pSequence.SequenceType == ENA1700DisplaySequenceType.Utility)
                    {
                        // Utility sequences take the same steps as Consumer ones and differ only
                        // in the items returned.
                        offset = (ushort)(offset + 6);
                        GetA1700TextFromDisplayData(pData, ref offset);
                        offset = (ushort)(offset + 4);
                        GetA1700TextFromDisplayData(pData, ref offset);
                        if (pData.Substring(offset, 6) == "0C200B")
                        {
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardUtilityMessage4Entries);
                        }
                        else
                        {
                            iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardUtilityMessage2Entries);
                        }
                    }
                    else
                        iItem = GetA1700DisplayItem(pSequence, ENA1700DisplayItem.StandardMessage);
                    // Every path through the "04" case calls GetA1700DisplayItem with some ID;
                    // other sequence types get StandardMessage without further lookahead.
                    break;
            }

            // Last try before failure. The custom parser receives the original pOffset, not the
            // advanced lookahead copy, so it sees the position of the token the built-in tables
            // rejected.
            if (iItem == null)
                iItem = ParseA1700CustomDisplayItem(pSequence, pData, pOffset);

            if (iItem != null)
            {
                // Parse starts at the original pOffset and also receives the group's UserMessages.
                // Its return value becomes the new read position, so the item, not the lookahead,
                // decides how much data it spans. The lookahead copy offset is dropped here.
                pOffset = iItem.Parse(pData, pOffset, pSequence.Group.UserMessages);
            }
            else
            {
                // Builds the detail part of the error: the sequence type, the sequence's offset
                // and, if items were already parsed, the display name of the last one.
                string sMessage;
                // An empty sequence means the failure happened at its first item.
                if (((IList<IEA1700DisplayItem>)pSequence.Items).Count == 0)
                {
                    // The format receives the sequence type's name and pSequence.Offset.
                    sMessage = string.Format(ELTariff.ParseDisplayErrorFirstInSequence, pSequence.SequenceType.ToString(), pSequence.Offset);
                }
                else
                {
                    // The last parsed item is at Count - 1. Count is at least 1 in this branch, so
                    // the index is valid.
                    IList<IEA1700DisplayItem> iItems = (IList<IEA1700DisplayItem>)pSequence.Items;
                    // The group's GetDisplayName turns the last item's ItemType into the name
                    // shown in the message.
                    sMessage = string.Format(ELTariff.ParseDisplayErrorAfterItem, pSequence.Group.GetDisplayName(iItems[iItems.Count - 1].ItemType), pSequence.SequenceType.ToString(), pSequence.Offset);
                }
                // The reported position is pOffset / 2, integer division of the unadvanced offset,
                // so pOffset 21 is reported as 10. The group's DisplayType completes the heading,
                // and the detail follows after a blank line.
                throw EGGlobal.Factory.NewException(string.Format(ELTariff.ParseDisplayError, pOffset / 2, pSequence.Group.DisplayType) + ":\n\n" + sMessage);
            }

            // Reached only with a non-null item whose Parse has already advanced pOffset.
            return iItem;
        }
	}
}
