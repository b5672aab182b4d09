/*
 * Picks the data-type model for one element of a device object, given by its twelve-character
 * instance identifier and its element number. GetDLMSAttributeModel is the only entry point. An
 * outer switch matches the identifier, an inner switch or if matches the element, and each match
 * builds and returns a model through EGCommsCommon factory calls. Any identifier or element not
 * matched here goes to the base class implementation, so this override only adds or replaces
 * shapes on top of the inherited ones. Three private helpers build the composite shapes that
 * several identifiers reuse; they keep no state, so they can be called in any order.
 */
namespace TELLERA.PMU {
    public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition {

        /// <summary>
        /// Reads only InstanceID and Element from pElement. The string switch uses C#'s exact,
        /// case-sensitive comparison, so an identifier in lower case or with separators matches no
        /// case and goes to the base class. If the identifier matches but the element does not,
        /// control breaks out of the outer switch and also ends at the base call. To add an element
        /// under an existing identifier, add another inner case. C# rejects duplicate case labels
        /// at compile time, so each identifier can appear only once in the outer switch.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement) {
            switch (pElement.InstanceID) {
                case "FEFEFEFEFEFE":
                    // Every single-value model returned from this method takes 1 as its first
                    // argument. Only members inside composite models get higher numbers.
                    if (pElement.Element == 1) return EGCommsCommon.NewDLMSModelGeneric(1u);
                    break;
                case "0000010000FF":
                    switch (pElement.Element) {
                        // Element -120 and elements 5 and 6 all get the plain date-time model.
                        // Element 2 uses the separate current-date-time factory, so the two are
                        // not interchangeable.
                        case -120: return EGCommsCommon.NewDLMSModelDateTime(1u);
                        case 2: return EGCommsCommon.NewDLMSModelCurrentDateTime(1u);
                        case 3: return EGCommsCommon.NewDLMSModelInteger16(1u);
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                        case 5:
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1u);
                        case 7: return EGCommsCommon.NewDLMSModelInteger8(1u);
                        case 8: return EGCommsCommon.NewDLMSModelBoolean(1u);
                        case 9: return EGCommsCommon.NewDLMSModelEnum(1u);
                    }
                    break;
                case "00002A0000FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 16);
                    break;
                case "0100000200FF":
                    switch (pElement.Element) {
                        // Elements -1 and -2 share one octet string model built with 17 as its
                        // second argument, while element 2 of the same identifier uses 5.
                        case -1:
                        case -2: return EGCommsCommon.NewDLMSModelOctetString(1u, 17);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1u, 5);
                    }
                    break;
                // These 264 identifiers all start with 0100 and end with FF. The third byte is 01,
                // 02, 05, 06, 07 or 08, and the fourth is 08 or 1D. The fifth is 00, 0A through
                // 10, 14 through 1A, or 1E through 24. A new identifier in this family must be
                // listed here explicitly, because matching is by whole string and not by pattern.
                case "0100010800FF": case "010001080AFF": case "010001080BFF": case "010001080CFF": case "010001080DFF": case "010001080EFF": case "010001080FFF": case "0100010810FF": case "0100010814FF": case "0100010815FF": case "0100010816FF":
                case "0100010817FF": case "0100010818FF": case "0100010819FF": case "010001081AFF": case "010001081EFF": case "010001081FFF": case "0100010820FF": case "0100010821FF": case "0100010822FF": case "0100010823FF": case "0100010824FF":
                case "0100020800FF": case "010002080AFF": case "010002080BFF": case "010002080CFF": case "010002080DFF": case "010002080EFF": case "010002080FFF": case "0100020810FF": case "0100020814FF": case "0100020815FF": case "0100020816FF":
                case "0100020817FF": case "0100020818FF": case "0100020819FF": case "010002081AFF": case "010002081EFF": case "010002081FFF": case "0100020820FF": case "0100020821FF": case "0100020822FF": case "0100020823FF": case "0100020824FF":
                case "0100050800FF": case "010005080AFF": case "010005080BFF": case "010005080CFF": case "010005080DFF": case "010005080EFF": case "010005080FFF": case "0100050810FF": case "0100050814FF": case "0100050815FF": case "0100050816FF":
                case "0100050817FF": case "0100050818FF": case "0100050819FF": case "010005081AFF": case "010005081EFF": case "010005081FFF": case "0100050820FF": case "0100050821FF": case "0100050822FF": case "0100050823FF": case "0100050824FF":
                case "0100060800FF": case "010006080AFF": case "010006080BFF": case "010006080CFF": case "010006080DFF": case "010006080EFF": case "010006080FFF": case "0100060810FF": case "0100060814FF": case "0100060815FF": case "0100060816FF":
                case "0100060817FF": case "0100060818FF": case "0100060819FF": case "010006081AFF": case "010006081EFF": case "010006081FFF": case "0100060820FF": case "0100060821FF": case "0100060822FF": case "0100060823FF": case "0100060824FF":
                case "0100070800FF": case "010007080AFF": case "010007080BFF": case "010007080CFF": case "010007080DFF": case "010007080EFF": case "010007080FFF": case "0100070810FF": case "0100070814FF": case "0100070815FF": case "0100070816FF":
                case "0100070817FF": case "0100070818FF": case "0100070819FF": case "010007081AFF": case "010007081EFF": case "010007081FFF": case "0100070820FF": case "0100070821FF": case "0100070822FF": case "0100070823FF": case "0100070824FF":
                case "0100080800FF": case "010008080AFF": case "010008080BFF": case "010008080CFF": case "010008080DFF": case "010008080EFF": case "010008080FFF": case "0100080810FF": case "0100080814FF": case "0100080815FF": case "0100080816FF":
                case "0100080817FF": case "0100080818FF": case "0100080819FF": case "010008081AFF": case "010008081EFF": case "010008081FFF": case "0100080820FF": case "0100080821FF": case "0100080822FF": case "0100080823FF": case "0100080824FF":
                case "0100011D00FF": case "0100011D0AFF": case "0100011D0BFF": case "0100011D0CFF": case "0100011D0DFF": case "0100011D0EFF": case "0100011D0FFF": case "0100011D10FF": case "0100011D14FF": case "0100011D15FF": case "0100011D16FF":
                case "0100011D17FF": case "0100011D18FF": case "0100011D19FF": case "0100011D1AFF": case "0100011D1EFF": case "0100011D1FFF": case "0100011D20FF": case "0100011D21FF": case "0100011D22FF": case "0100011D23FF": case "0100011D24FF":
                case "0100021D00FF": case "0100021D0AFF": case "0100021D0BFF": case "0100021D0CFF": case "0100021D0DFF": case "0100021D0EFF": case "0100021D0FFF": case "0100021D10FF": case "0100021D14FF": case "0100021D15FF": case "0100021D16FF":
                case "0100021D17FF": case "0100021D18FF": case "0100021D19FF": case "0100021D1AFF": case "0100021D1EFF": case "0100021D1FFF": case "0100021D20FF": case "0100021D21FF": case "0100021D22FF": case "0100021D23FF": case "0100021D24FF":
                case "0100051D00FF": case "0100051D0AFF": case "0100051D0BFF": case "0100051D0CFF": case "0100051D0DFF": case "0100051D0EFF": case "0100051D0FFF": case "0100051D10FF": case "0100051D14FF": case "0100051D15FF": case "0100051D16FF":
                case "0100051D17FF": case "0100051D18FF": case "0100051D19FF": case "0100051D1AFF": case "0100051D1EFF": case "0100051D1FFF": case "0100051D20FF": case "0100051D21FF": case "0100051D22FF": case "0100051D23FF": case "0100051D24FF":
                case "0100061D00FF": case "0100061D0AFF": case "0100061D0BFF": case "0100061D0CFF": case "0100061D0DFF": case "0100061D0EFF": case "0100061D0FFF": case "0100061D10FF": case "0100061D14FF": case "0100061D15FF": case "0100061D16FF":
                case "0100061D17FF": case "0100061D18FF": case "0100061D19FF": case "0100061D1AFF": case "0100061D1EFF": case "0100061D1FFF": case "0100061D20FF": case "0100061D21FF": case "0100061D22FF": case "0100061D23FF": case "0100061D24FF":
                case "0100071D00FF": case "0100071D0AFF": case "0100071D0BFF": case "0100071D0CFF": case "0100071D0DFF": case "0100071D0EFF": case "0100071D0FFF": case "0100071D10FF": case "0100071D14FF": case "0100071D15FF": case "0100071D16FF":
                case "0100071D17FF": case "0100071D18FF": case "0100071D19FF": case "0100071D1AFF": case "0100071D1EFF": case "0100071D1FFF": case "0100071D20FF": case "0100071D21FF": case "0100071D22FF": case "0100071D23FF": case "0100071D24FF":
                case "0100081D00FF": case "0100081D0AFF": case "0100081D0BFF": case "0100081D0CFF": case "0100081D0DFF": case "0100081D0EFF": case "0100081D0FFF": case "0100081D10FF": case "0100081D14FF": case "0100081D15FF": case "0100081D16FF":
                case "0100081D17FF": case "0100081D18FF": case "0100081D19FF": case "0100081D1AFF": case "0100081D1EFF": case "0100081D1FFF": case "0100081D20FF": case "0100081D21FF": case "0100081D22FF": case "0100081D23FF": case "0100081D24FF":
                    // Element 2 is an unsigned 32-bit value and element 3 is the two-member
                    // structure from NewScalerUnitModel. Any other element of these identifiers
                    // falls through to the base class.
                    switch (pElement.Element) {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                        case 3: return NewScalerUnitModel();
                    }
                    break;
                // These 42 identifiers have 01 or 02 as the third byte and 06 as the fourth. They
                // use the same fifth-byte values as the group above, except 00. Instead of a
                // scaler structure they pair the unsigned 32-bit value with a date-time at element
                // 5, so element 3 here goes to the base class.
                case "010001060AFF": case "010001060BFF": case "010001060CFF": case "010001060DFF": case "010001060EFF": case "010001060FFF": case "0100010610FF": case "0100010614FF": case "0100010615FF": case "0100010616FF":
                case "0100010617FF": case "0100010618FF": case "0100010619FF": case "010001061AFF": case "010001061EFF": case "010001061FFF": case "0100010620FF": case "0100010621FF": case "0100010622FF": case "0100010623FF": case "0100010624FF":
                case "010002060AFF": case "010002060BFF": case "010002060CFF": case "010002060DFF": case "010002060EFF": case "010002060FFF": case "0100020610FF": case "0100020614FF": case "0100020615FF": case "0100020616FF":
                case "0100020617FF": case "0100020618FF": case "0100020619FF": case "010002061AFF": case "010002061EFF": case "010002061FFF": case "0100020620FF": case "0100020621FF": case "0100020622FF": case "0100020623FF": case "0100020624FF":
                    switch (pElement.Element) {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                        case 5: return EGCommsCommon.NewDLMSModelDateTime(1u);
                    }
                    break;
                case "0100010400FF":
                case "0100020400FF":
                    switch (pElement.Element) {
                        // Element 2 here is a signed 32-bit value, unlike the unsigned one used by
                        // the large group above. It shares the same scaler structure for element
                        // 3.
                        case 2: return EGCommsCommon.NewDLMSModelInteger32(1u);
                        case 3: return NewScalerUnitModel();
                    }
                    break;
                // For these three identifiers, elements 2 and 6, 3 and 7, 4 and 8, and 5 and 9
                // each return identical shapes. Changing one member of a pair without the other
                // makes the two diverge.
                case "00000D0001FF":
                case "00000D0002FF":
                case "00000D0003FF":
                    switch (pElement.Element) {
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                        case 3:
                        case 7: {
                                // Builds twelve structures, each with three members numbered
                                // iCons*3+1 to iCons*3+3. For example, iCons = 2 gives 7, 8 and 9,
                                // so the whole array numbers its leaves 1 through 36 without
                                // repeats.
                                IEDLMSModelArray lSeasonArray = EGCommsCommon.NewDLMSModelArray(0u, 12u, false);
                                for (int iCons = 0; iCons < 12; iCons++) {
                                    IEDLMSModelStructure lSeason = EGCommsCommon.NewDLMSModelStructure();
                                    lSeason.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iCons * 3 + 1), 1));
                                    lSeason.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(iCons * 3 + 2)));
                                    lSeason.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iCons * 3 + 3), 1));
                                    lSeasonArray.Items.Add(lSeason);
                                }
                                return lSeasonArray;
                            }
                        case 4:
                        case 8: {
                                // Builds twelve structures of eight members: one octet string
                                // followed by seven unsigned 8-bit values. Each entry reserves a
                                // block of eight numbers starting at iCons*8+1.
                                IEDLMSModelArray lWeekArray = EGCommsCommon.NewDLMSModelArray(0u, 12u, false);
                                for (int iCons = 0; iCons < 12; iCons++) {
                                    IEDLMSModelStructure lWeek = EGCommsCommon.NewDLMSModelStructure();
                                    lWeek.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iCons * 8 + 1), 1));
                                    // The parenthesised start is cast to uint before the uint iDay
                                    // is added. For iCons = 2 the octet string is numbered 17 and
                                    // the seven values 18 through 24, which ends just before the
                                    // next entry starts at 25.
                                    for (uint iDay = 0u; iDay < 7u; iDay++) {
                                        lWeek.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iCons * 8 + 2) + iDay));
                                    }
                                    lWeekArray.Items.Add(lWeek);
                                }
                                return lWeekArray;
                            }
                        case 5:
                        case 9: {
                                // Builds 24 outer structures. Each holds an unsigned 8-bit value
                                // and an inner array of 24 event structures, and each outer entry
                                // owns a block of 500 numbers.
                                IEDLMSModelArray lDayArray = EGCommsCommon.NewDLMSModelArray(0u, 24u, false);
                                for (int iCons = 0; iCons < 24; iCons++) {
                                    IEDLMSModelStructure lStructIndex = EGCommsCommon.NewDLMSModelStructure();
                                    lStructIndex.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iCons * 500 + 1)));
                                    // The inner array passes 1 as its first argument where every
                                    // top-level array in this method passes 0.
                                    IEDLMSModelArray lArr = EGCommsCommon.NewDLMSModelArray(1u, 24u, false);
                                    for (int i = 0; i < 24; i++) {
                                        IEDLMSModelStructure lEvent = EGCommsCommon.NewDLMSModelStructure();
                                        // Each event takes three numbers at iCons*500 + i*5 + 2, 3
                                        // and 4. For iCons = 1 and i = 2 that gives 512, 513 and
                                        // 514, and the entry's own value is 501. The largest
                                        // offset inside a block is 23*5+4 = 119, well under 500,
                                        // so blocks never overlap.
                                        lEvent.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(iCons * 500 + i * 5 + 2)));
                                        lEvent.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iCons * 500 + i * 5 + 3), 6));
                                        lEvent.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iCons * 500 + i * 5 + 4)));
                                        lArr.Items.Add(lEvent);
                                    }
                                    lStructIndex.Items.Add(lArr);
                                    lDayArray.Items.Add(lStructIndex);
                                }
                                return lDayArray;
                            }
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1u);
                    }
                    break;
                case "00000B0001FF":
                case "00000B0002FF":
                case "00000B0003FF":
                case "00000B0004FF":
                case "00000B0005FF":
                case "00000B0006FF":
                    switch (pElement.Element) {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                        case 2: {
                                // Builds 30 structures of an unsigned 16-bit value, a date and an
                                // unsigned 8-bit value, numbered iCons*3+1 to iCons*3+3. The last
                                // entry, iCons = 29, takes 88, 89 and 90.
                                IEDLMSModelArray lRetArray = EGCommsCommon.NewDLMSModelArray(0u, 30u, false);
                                for (int iCons = 0; iCons < 30; iCons++) {
                                    IEDLMSModelStructure lStructItem = EGCommsCommon.NewDLMSModelStructure();
                                    lStructItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iCons * 3 + 1)));
                                    lStructItem.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(iCons * 3 + 2)));
                                    lStructItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iCons * 3 + 3)));
                                    lRetArray.Items.Add(lStructItem);
                                }
                                return lRetArray;
                            }
                    }
                    break;
                // Twelve identifiers ending in 01 through 06 and 0B through 10 before FF. They
                // share the value-plus-scaler layout.
                case "00015E2201FF": case "00015E2202FF": case "00015E2203FF": case "00015E2204FF": case "00015E2205FF": case "00015E2206FF":
                case "00015E220BFF": case "00015E220CFF": case "00015E220DFF": case "00015E220EFF": case "00015E220FFF": case "00015E2210FF":
                    switch (pElement.Element) {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                        case 3: return NewScalerUnitModel();
                    }
                    break;
                case "0000280002FF":
                case "0000280003FF":
                case "0000280004FF":
                    // For these three identifiers only element 7 is handled here; elements 1 to 6
                    // go to the base class.
                    if (pElement.Element == 7) return EGCommsCommon.NewDLMSModelOctetString(1u, 8);
                    break;
                case "000060020CFF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelDateTime(1u);
                    break;
                case "010000090BFF":
                    switch (pElement.Element) {
                        // The value here is an unsigned 8-bit number, yet it still gets the
                        // two-member scaler structure at element 3.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                        case 3: return NewScalerUnitModel();
                    }
                    break;
                // Twelve unrelated identifiers share the unsigned 16-bit value with scaler
                // structure. To move one to another layout, take it out of this list rather than
                // adding a second case, which C# would reject as a duplicate.
                case "01015E2201FF":
                case "0100000604FF":
                case "01000C2B00FF":
                case "01000C1F00FF":
                case "01000C2C00FF":
                case "01000C2300FF":
                case "0000600714FF":
                case "00005E223CFF":
                case "0080060000FF":
                case "0080070000FF":
                case "0080060001FF":
                case "0080070001FF":
                    switch (pElement.Element) {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                        case 3: return NewScalerUnitModel();
                    }
                    break;
                // These four identifiers return only the unsigned 16-bit value; element 3 has no
                // scaler here and goes to the base class.
                case "01000C2000FF":
                case "01000C2400FF":
                case "0000600705FF":
                case "010000090CFF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    break;
                case "01005E2278FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelBoolean(1u);
                    break;
                // Six identifiers whose element 2 is a date-time.
                case "00005E2229FF":
                case "00005E222AFF":
                case "00005E222BFF":
                case "000000010BFF":
                case "000000010CFF":
                case "000000010DFF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelDateTime(1u);
                    break;
                // Six identifiers share a layout: element 2 is the octet-string-plus-number
                // structure, element 3 an enum, and element 4 the one-entry time-and-date array.
                case "00000F0101FF":
                case "00000F0102FF":
                case "00000F0103FF":
                case "00000F0201FF":
                case "00000F0202FF":
                case "00000F0203FF":
                    switch (pElement.Element) {
                        case 2: return NewScriptModel();
                        case 3: return EGCommsCommon.NewDLMSModelEnum(1u);
                        case 4: return NewExecutionTimeModel();
                    }
                    break;
                // Only elements 3 and 4 are answered here, both as enums. Element 2 of these
                // identifiers goes to the base class.
                case "000060030AFF":
                case "00015E2214FF":
                    switch (pElement.Element) {
                        case 3:
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1u);
                    }
                    break;
                case "00015E221EFF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelBoolean(1u);
                    break;
                case "00015E221FFF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    break;
                case "00005E2246FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    break;
                case "00000F0001FF":
                    switch (pElement.Element) {
                        // Same shapes as the six-identifier group above for elements 2 and 4, but
                        // element 3 is not handled here and goes to the base class.
                        case 2: return NewScriptModel();
                        case 4: return NewExecutionTimeModel();
                    }
                    break;
                case "0080030000FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                    break;
                // Two identifiers differing only in their second byte share an unsigned 32-bit
                // value at element 2 and a boolean at element 5.
                case "00002C0000FF":
                case "00802C0000FF":
                    switch (pElement.Element) {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                        case 5: return EGCommsCommon.NewDLMSModelBoolean(1u);
                    }
                    break;
                case "00000F0002FF":
                    // This identifier only answers element 4, with the same time-and-date array as
                    // the script-related groups.
                    if (pElement.Element == 4) return NewExecutionTimeModel();
                    break;
                case "0000616100FF":
                case "0000616200FF":
                case "000061620AFF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    break;
                // Ten identifiers, 69 through 72 in the fifth byte. Element 1 is an octet string,
                // and element 2 is an array of two bit-string models.
                case "00015E2269FF": case "00015E226AFF": case "00015E226BFF": case "00015E226CFF": case "00015E226DFF":
                case "00015E226EFF": case "00015E226FFF": case "00015E2270FF": case "00015E2271FF": case "00015E2272FF":
                    switch (pElement.Element) {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                        case 2: {
                                IEDLMSModelArray lBitArray = EGCommsCommon.NewDLMSModelArray(0u, 2u, false);
                                // The loop counter is a uint, so iCons + 1u numbers the two bit
                                // strings 1 and 2 without a cast. Each is built with 256 as its
                                // second argument.
                                for (uint iCons = 0u; iCons < 2u; iCons++) {
                                    lBitArray.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(iCons + 1u, 256));
                                }
                                return lBitArray;
                            }
                    }
                    break;
                case "0000150005FF":
                    if (pElement.Element == 2) {
                        // The array gets exactly one structure of thirteen members: a date-time
                        // numbered 1, then twelve unsigned 16-bit values numbered 2 through 13 by
                        // the inclusive loop.
                        IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0u, 13u, false);
                        IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                        lStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1u));
                        for (uint iCons = 2u; iCons <= 13u; iCons++) {
                            lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(iCons));
                        }
                        lArray.Items.Add(lStruct);
                        return lArray;
                    }
                    break;
                // Twelve identifiers with only element 2 answered, as an unsigned 16-bit value.
                case "0100200700FF":
                case "0100340700FF":
                case "0100480700FF":
                case "01001F0700FF":
                case "0100330700FF":
                case "0100470700FF":
                case "01005A0700FF":
                case "01000D0700FF":
                case "01000F0700FF":
                case "0100020700FF":
                case "01015E2232FF":
                case "0100040700FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    break;
                // The identifiers from here down to 0000600107FF each return an octet string for
                // element 2. Each has its own second argument (10, 24, 22, 20, 13, 5, 6, 18 and 1
                // in order), so they cannot share a case label; give any new one its own case.
                case "0000600100FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 10);
                    break;
                case "0000600105FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 24);
                    break;
                case "000060010AFF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 22);
                    break;
                case "0000600103FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 20);
                    break;
                case "0000600104FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 13);
                    break;
                case "0000600106FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 5);
                    break;
                case "0000600101FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                    break;
                case "0000600102FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 18);
                    break;
                case "0000600107FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 1);
                    break;
                case "0000160000FF":
                case "0000160001FF":
                    // Element 2 is an enum, elements 3 and 4 unsigned 8-bit values, and elements 5
                    // through 9 unsigned 16-bit values. Element 1 and anything past 9 go to the
                    // base class.
                    switch (pElement.Element) {
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1u);
                        case 3:
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    }
                    break;
                case "0100630200FF":
                case "0100630100FF":
                    switch (pElement.Element) {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                        case 3: {
                                // Builds eight four-member structures. Unlike the other arrays
                                // here, numbering starts at 0: member k of entry iCons is
                                // iCons*4+k, so entry 7 uses 28, 29, 30 and 31.
                                IEDLMSModelArray lCaptureArray = EGCommsCommon.NewDLMSModelArray(0u, 8u, false);
                                for (int iCons = 0; iCons < 8; iCons++) {
                                    IEDLMSModelStructure lStruct = EGCommsCommon.NewDLMSModelStructure();
                                    lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iCons * 4)));
                                    lStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iCons * 4 + 1), 6));
                                    lStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iCons * 4 + 2)));
                                    lStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iCons * 4 + 3)));
                                    lCaptureArray.Items.Add(lStruct);
                                }
                                return lCaptureArray;
                            }
                        case 4:
                            // Element 4 of these two identifiers is an unsigned 32-bit value.
                            // Element 2 is not handled here and goes to the base class.
                            return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    }
                    break;
                case "0080050001FF":
                case "0080050101FF":
                    if (pElement.Element == 2) {
                        // Six unsigned 8-bit values numbered iCons+1, giving 1 through 6, placed
                        // directly in the array without a wrapping structure.
                        IEDLMSModelArray lByteArray = EGCommsCommon.NewDLMSModelArray(0u, 6u, false);
                        for (int iCons = 0; iCons < 6; iCons++) {
                            lByteArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iCons + 1)));
                        }
                        return lByteArray;
                    }
                    break;
                case "0080050000FF":
                case "0080050100FF":
                    // Element 2 is a boolean and elements 3 and 4 enums, for both identifiers.
                    switch (pElement.Element) {
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1u);
                        case 3:
                        case 4:
                            return EGCommsCommon.NewDLMSModelEnum(1u);
                    }
                    break;
                case "0080040000FF":
                    // Element 2 returns the array model as created; no items are added to it in
                    // this method.
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelArray(0u, 2u, false);
                    break;
                case "0080030200FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                    break;
                case "00001C0600FF":
                    if (pElement.Element == 2) return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                    break;
                // The identifiers from here down to 00001C0700FF, together with 00001C0500FF and
                // 00001C0600FF, each have their own element layout. Read them one by one rather
                // than assuming a shared pattern.
                case "00001C0000FF":
                    switch (pElement.Element) {
                        case 2:
                        case 3:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    }
                    break;
                case "00001C0100FF":
                    switch (pElement.Element) {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    }
                    break;
                case "00001C0200FF":
                    switch (pElement.Element) {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                    }
                    break;
                // Elements 2 and 7 are signed 16-bit values, element 5 an octet string and element
                // 6 an enum. Elements 3, 4 and 8 through 13 are unsigned 8-bit values.
                case "00001C0300FF":
                    switch (pElement.Element) {
                        case 2:
                        case 7:
                            return EGCommsCommon.NewDLMSModelInteger16(1u);
                        case 3:
                        case 4:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                        case 5:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                        case 6:
                            return EGCommsCommon.NewDLMSModelEnum(1u);
                    }
                    break;
                case "00001C0400FF":
                    switch (pElement.Element) {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // Elements 2 through 7 all return unsigned 32-bit values.
                            return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    }
                    break;
                case "00001C0700FF":
                    switch (pElement.Element) {
                        case 2:
                            // The octet string for element 2 is built with 128 as its second
                            // argument, the largest used in this method.
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 128);
                        case 3:
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    }
                    break;
                // Unlike the earlier value-plus-scaler groups, these two identifiers also answer
                // element 1, with an octet string.
                case "00005E226EFF":
                case "0080030300FF":
                    switch (pElement.Element) {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                        case 3: return NewScalerUnitModel();
                    }
                    break;
                case "00001C0500FF":
                    if (pElement.Element == 1) return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                    break;
                // The only identifier in this switch that does not end in FF. Matching is exact,
                // so its last two characters must stay as written.
                case "0180010101CA":
                    switch (pElement.Element) {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1u, 20);
                    }
                    break;
            }
            // Reached for every identifier not listed and for every listed identifier whose
            // element has no case. Returning the base result keeps shapes defined higher up the
            // hierarchy available.
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Builds a two-member structure: a signed 8-bit value numbered 1 followed by an unsigned
        /// 8-bit value numbered 2. Each call goes through the factory again instead of returning a
        /// stored instance, so no two callers are handed the same object from a field here.
        /// </summary>
        private static IEDLMSModelStructure NewScalerUnitModel() {
            IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
            lStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1u));
            lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2u));
            return lStructure;
        }

        /// <summary>
        /// Builds a structure of an octet string numbered 1, built with 6 as its second argument,
        /// followed by an unsigned 16-bit value numbered 2. Both script-related identifier groups
        /// use it for element 2.
        /// </summary>
        private static IEDLMSModelStructure NewScriptModel() {
            IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1u, 6));
            lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2u));
            return lStructure;
        }

        /// <summary>
        /// Builds an array with exactly one entry: a structure holding a time numbered 1 and then a
        /// date numbered 2. It is returned for element 4 of the script-related identifiers.
        /// </summary>
        private static IEDLMSModelArray NewExecutionTimeModel() {
            IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0u, 1u, false);
            IEDLMSModelStructure lSubStruct = EGCommsCommon.NewDLMSModelStructure();
            lSubStruct.Items.Add(EGCommsCommon.NewDLMSModelTime(1u));
            lSubStruct.Items.Add(EGCommsCommon.NewDLMSModelDate(2u));
            lArray.Items.Add(lSubStruct);
            return lArray;
        }
    }
}
