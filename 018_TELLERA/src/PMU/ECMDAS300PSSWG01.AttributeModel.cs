/*
 * Maps each pair of instance id and attribute number for one meter model to the data layout used
 * to decode and encode that attribute's value, overriding the ECMDAS300PBase family layouts only
 * where this model differs. GetDLMSAttributeModel switches first on the twelve-character instance
 * id and then, in a nested switch, on the attribute number. It builds each layout from
 * EGCommsCommon factory calls: scalars, structures whose Items are added in field order, and
 * arrays whose entries are built in loops with computed child ids. A matching pair returns at
 * once, while an unlisted instance takes the default branch and an unlisted attribute breaks out,
 * and both end in the base class lookup. The class holds no fields, so each call runs its factory
 * calls again and nothing is cached between calls.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Layout overrides for this meter model. Each case replaces the family layout only for the
    /// attributes it lists.
    /// </summary>
    public partial class ECMDAS300PSSWG01 : ECMDAS300PBase
    {
        /// <summary>
        /// Returns the data layout model for one attribute of one instance, chosen by instance id
        /// and attribute number. Child ids inside a layout count up in field order, and repeated
        /// entries step by a fixed stride so no two fields share an id. Any instance or attribute
        /// not listed here is answered by the base class.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // The string match is exact and case-sensitive, so an id written with lower-case hex
            // digits or with separators matches no case here and is handed to the base class
            // through the default branch.
            switch (pElement.InstanceID)
            {
                // Attribute 2 of this instance has no case of its own, so it breaks out and uses
                // the family layout, while attributes 1, 3 and 4 are overridden here.
                case "0000630203FF":
                    switch (pElement.Element)
                    {
                        // Most instances here model the six-byte logical name as attribute 1. A
                        // few groups omit it and fall back to the shared definition.
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 3 is a two-entry list. Each entry has the four-field shape
                        // unsigned16, six-byte octet string, integer8, unsigned16, which recurs in
                        // the other list cases of this method; those differ only in entry count
                        // and, in one case, in where the ids start.
                        case 3:
                            {
                                // The second argument, 2, equals the loop bound below, so the
                                // declared size and the number of entry models built agree.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 2U, false);
                                for (int iLoop = 0; iLoop < 2; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Ids follow iLoop * 4 + k, so each entry owns four
                                    // consecutive ids. Entry 0 uses 0 to 3 and entry 1 uses 4 to
                                    // 7.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 4 + 1), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 4 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 3)));
                                    // An entry is added only once all four of its fields are in
                                    // place, so array order follows iLoop, with entry 0 first and
                                    // entry 1 second.
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        // Like every top-level scalar in this method, this unsigned32 uses child
                        // id 1, because it has no sibling fields whose ids it could clash with.
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;

                // These instances list only attributes 2 and 5. Any other attribute falls through
                // to the shared family definition.
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100020600FF":
                case "0100030600FF":
                case "0100040600FF":
                    // There is no case 1 here, so the logical name of these six instances comes
                    // from the family layout, unlike most groups in this method, which override
                    // it.
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        // Attribute 5 is a date-time, so each of these instances pairs an
                        // unsigned32 value in attribute 2 with a time stamp. Attributes 3 and 4 in
                        // between are answered by the base class.
                        case 5: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                // Only attributes 1 to 3 are defined. The value in attribute 2 is signed 16-bit,
                // so readings below zero keep their sign, unlike the unsigned16 value of the next
                // group.
                case "0100510700FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelInteger16(1U);
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                // The integer8 takes id 1 and the second field id 2. Every
                                // scaler/unit pair in this method, nested or not, uses this same
                                // numbering.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                // The scaler/unit pair ends in an enum here, while some other
                                // register groups end it in an unsigned8. The second field's type
                                // must match what the meter encodes.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                    }
                    break;

                // These three instances fall into one switch, so a change to any layout here
                // applies to each of them: an unsigned16 value in attribute 2 and an
                // integer8/unsigned8 pair in attribute 3.
                case "01001F0700FF":
                case "0100010700FF":
                case "0100020700FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                // Here the second field of the scaler/unit pair is an unsigned8,
                                // not an enum.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                                return aStruct;
                            }
                    }
                    break;

                // This group has the same three attributes as the group above, but the value in
                // attribute 2 is unsigned32, so values above 65535 can be represented here. The
                // scaler pair is unchanged.
                case "0100820700FF":
                case "01000D0700FF":
                case "01000E0700FF":
                case "01000F0700FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                                return aStruct;
                            }
                    }
                    break;

                // Attribute 5 is modelled as null data, while the similar group further down
                // returns null for attribute 5 and skips the fallback.
                case "0100090400FF":
                case "01000A0400FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attributes 2 and 3 are both signed 32-bit values. They come before the
                        // scaler pair, which therefore sits at attribute 4 here rather than at 3
                        // as in the register groups above.
                        case 2: return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3: return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 4:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                                return aStruct;
                            }
                        case 5: return EGCommsCommon.NewDLMSModelNullData(1U);
                        // Attributes 6 and 7 here are 12-byte octet strings. The similar group
                        // further down models the same attribute numbers as date-times.
                        case 6: return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        // Attributes 8 and 9 match the similar group further down exactly, so the
                        // two groups differ only in attributes 4 to 7.
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 9: return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;

                case "0080030900FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // This five-bit string is MSB-leading, unlike the LSB-leading flag fields
                        // elsewhere in this class.
                        case 2: return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 5);
                    }
                    break;

                case "0000150005FF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is the only number defined for this instance, so even
                        // attribute 1 is answered by the family layout.
                        case 2:
                            {
                                // A single outer entry holds a date-time (id 1) followed by the
                                // seven-field group (ids 2 to 8).
                                IEDLMSModelArray aOuter = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1U));
                                    {
                                        // Its declared count of 7 equals the number of fields
                                        // added below through aStruct2: four unsigned16 values
                                        // with ids 2 to 5, then three unsigned32 values with ids 6
                                        // to 8.
                                        IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 7U, false);
                                        {
                                            // The array built on the line above is used through a
                                            // structure interface here. The seven fields below are
                                            // added directly to that same object before it is
                                            // placed in the outer structure.
                                            IEDLMSModelStructure aStruct2 = aArray;
                                            aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2U));
                                            aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                                            aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(4U));
                                            aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(5U));
                                            aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(6U));
                                            aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(7U));
                                            aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(8U));
                                        }
                                        // The inner array is added after the date-time, so within
                                        // the entry id 1 comes before ids 2 to 8 in field order.
                                        aStruct.Items.Add(aArray);
                                    }
                                    aOuter.Items.Add(aStruct);
                                }

                                // The outer array declares one entry and receives exactly one, the
                                // structure built above.
                                return aOuter;
                            }
                    }
                    break;

                // Only attribute -122 is defined for this instance. All other attribute numbers
                // fall through to the shared definition.
                case "DECAFFC0FFEE":
                    switch (pElement.Element)
                    {
                        case -122: return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;

                case "0080230000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 2 is a single unsigned8 value. Attribute numbers above 2 use
                        // the family layout.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;

                // Attributes 1 to 6 are all overridden here. Attributes 2 and 4 share the list
                // layout, 3 and 5 the integer8/enum pair, and 6 is a date-time. The instance below
                // repeats this pattern with a shorter list.
                case "00003F0001FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                        case 4:
                            {
                                // Attributes 2 and 4 share this 48-entry layout. Each entry pairs
                                // a 12-byte octet string with a six-byte one.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 48U, false);
                                for (int iLoop = 0; iLoop < 48; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Two ids per entry: entry 0 uses 1 and 2, and entry 47 uses
                                    // 95 and 96.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 2 + 1), 12));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 2 + 2), 6));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        // Attributes 3 and 5 each get a separately built integer8/enum pair, so
                        // the two models share no objects.
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "00003F0002FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                        case 4:
                            {
                                // Apart from the count of 8, this case repeats the 48-entry case
                                // above. The two are separate code, so a change to the entry shape
                                // in one does not reach the other.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                                for (int iLoop = 0; iLoop < 8; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Same pair shape as the 48-entry variant, but sized for 8
                                    // entries, with ids 1 to 16.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 2 + 1), 12));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 2 + 2), 6));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                // Both ids share the nine-field structure for attributes 2 and 4 and the
                // integer8/enum pair for 3 and 5, with a date-time in attribute 6.
                case "00003F0101FF":
                case "00003F0102FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                        case 4:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                // The leading 24-byte octet string is followed by eight flags and
                                // a 9-bit string. The ids run from 1 to 9 in field order, so
                                // inserting a field shifts every later id.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 24));
                                // The four booleans with ids 2 to 5 come before the bit string at
                                // id 6, which separates them from the last three booleans, ids 7
                                // to 9.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(2U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(3U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(4U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(5U));
                                // The bit string here is LSB-leading, while some instances in this
                                // class use MSB-leading bit strings. The bit order must match what
                                // the meter sends, or the flags come out reversed.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(6U, 9));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(7U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(8U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(9U));
                                return aStruct;
                            }
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        // Attribute 6 is a date-time, as for the other instances in this method
                        // that follow the same six-attribute pattern.
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "0000600A01FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // An 8-bit LSB-leading string, the same shape as attribute 2 of the
                        // instance ending 0D03FF further down.
                        case 2: return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 8);
                    }
                    break;

                // Only attributes 1 to 3 are defined: an unsigned16 value and a scaler pair ending
                // in an enum, unlike the unsigned8 ending used by 0100010700FF and its group.
                case "0100200700FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                    }
                    break;

                // Same attribute numbering as the group above, but attribute 4 ends with an enum
                // instead of an unsigned8, and attributes 6 and 7 are date-times.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // As in the earlier group, attributes 2 and 3 are signed 32-bit values,
                        // placed ahead of the scaler pair at attribute 4.
                        case 2: return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 3: return EGCommsCommon.NewDLMSModelInteger32(1U);
                        case 4:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        // Attribute 5 returns null explicitly rather than breaking, so the shared
                        // family layout is never consulted for it. Callers must cope with a null
                        // model for this attribute.
                        case 5: return null;
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 7: return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 9: return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;

                case "0000630100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 2 is not listed, so it uses the family layout. The four-entry
                        // list in attribute 3 and the unsigned32 in attribute 4 are overridden.
                        case 3:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                                for (int iLoop = 0; iLoop < 4; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Same four-field entry shape as the other capture lists,
                                    // sized at 4 entries. The ids run from 0 up to 15.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 4 + 1), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 4 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 3)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        // Attribute 4 is an unsigned32, as for the two-entry instance at the top
                        // of the switch. This instance differs from that one only in list length.
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;

                case "0000630101FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 3:
                            {
                                // Six entries here, against four in the instance above and two at
                                // the top. The declared count and the loop bound are both 6, so
                                // ids run from 0 to 23.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                                for (int iLoop = 0; iLoop < 6; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Six entries of four ids each, running from 0 to 23.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 4 + 1), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 4 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 3)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;

                // Both ids get identical layouts for attributes 1 to 6. Giving one of them a
                // different layout would need a case of its own.
                case "0000600D00FF":
                case "0100230308FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                        case 4:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U));
                                // The 128-byte octet string sits second in this structure. The
                                // fields are numbered 1 to 5 in order, and the sizes here set the
                                // expected lengths for attributes 2 and 4 alike.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 128));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3U));
                                // This bit string is LSB-leading and 8 bits long. The 8-byte octet
                                // string after it ends the structure with id 5.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(4U, 8));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5U, 8));
                                return aStruct;
                            }
                        // Attributes 3 and 5 share the two-field scaler/unit shape: an integer8
                        // followed by an enum.
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "0000600D03FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // The same 8-bit LSB-leading shape as attribute 2 of 0000600A01FF.
                        case 2: return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 8);
                    }
                    break;

                case "0000636207FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 3:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                                // The loop fills 4 entries while the array is created with a count
                                // of 6. Only four entry models are built.
                                for (int iLoop = 0; iLoop < 4; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Ids follow iLoop * 4 + k as in the other list cases, so the
                                    // four entries built use ids 0 to 15.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 4 + 1), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 4 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 3)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                    }
                    break;

                case "00005D2C07FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // A 128-byte octet string, the same length as the second field of the
                        // structure for 0000600D00FF and 0100230308FF.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 128);
                    }
                    break;

                case "0000636208FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 3:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                                // The loop fills 2 entries while the array is created with a count
                                // of 6. Only two entry models are built.
                                for (int iLoop = 0; iLoop < 2; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // With only two passes, the ids run from 0 to 7.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 4 + 1), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 4 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 3)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                    }
                    break;

                // There is no case 1 here, so the logical name comes from the family layout. The
                // sibling instance 00003D0002FF has the same gap.
                case "00003D0001FF":
                    switch (pElement.Element)
                    {
                        case 2:
                        case 4:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 64U, false);
                                // The counter is uint, so 1U + iLoop needs no cast. Ids run from 1
                                // to 64, one per value.
                                for (uint iLoop = 0; iLoop < 64U; iLoop++)
                                    aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U + iLoop));
                                return aArray;
                            }
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "00003D0002FF":
                    switch (pElement.Element)
                    {
                        case 2:
                        case 4:
                            {
                                // Eight values with ids 1 to 8. Apart from this, the case matches
                                // the 64-value case above.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                                for (uint iLoop = 0; iLoop < 8U; iLoop++)
                                    aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1U + iLoop));
                                return aArray;
                            }
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                // Unlike the two instances above, attributes 2 and 4 here are each a single
                // unsigned32 instead of a list.
                case "00003D0100FF":
                case "00003D0200FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attributes 2 and 4 share the unsigned32 shape, and attributes 3 and 5
                        // share the scaler/unit shape.
                        case 2:
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "00000D0000FF":
                    switch (pElement.Element)
                    {
                        // Attributes 1, 2 and 6 all share the six-byte octet string shape. They
                        // carry no separate layouts, so changing one changes all three.
                        case 1:
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                        // Attribute pairs 3/7, 4/8 and 5/9 share one layout each. This keeps the
                        // two attributes of a pair decoding to the same shape.
                        case 3:
                        case 7:
                            {
                                // Attributes 3 and 7 both reach this code, and each request builds
                                // its own six-entry model.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                                for (int iLoop = 0; iLoop < 6; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Three ids per entry: entry 5 takes 16, 17 and 18 for its two
                                    // octet strings and its date-time.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 3 + 1), 8));
                                    // The date-time sits between the two 8-byte strings, so its id
                                    // is always one above its entry's first string: 2 for entry 0
                                    // and 5 for entry 1.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(iLoop * 3 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 3 + 3), 8));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        case 4:
                        case 8:
                            {
                                // Six entries again, each an 8-byte octet string followed by seven
                                // unsigned8 values.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                                for (int iLoop = 0; iLoop < 6; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Each entry reserves a stride of 8 ids: one for this leading
                                    // octet string and seven for the unsigned8 fields that follow.
                                    // Entry 1 uses 9 here and then 10 to 16.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 8 + 1), 8));
                                    // iLoopInner is uint, so it adds to the cast uint base without
                                    // a further cast. For iLoop 0 the seven ids are 2 to 8.
                                    for (uint iLoopInner = 0; iLoopInner < 7; iLoopInner++)
                                    {
                                        // The inner counter is added on top of the entry's second
                                        // id. With iLoop 2 and iLoopInner 6, the id is (2 * 8 + 2)
                                        // + 6 = 24, the last id of that entry before entry 3
                                        // starts at 25.
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iLoop * 8 + 2) + iLoopInner));
                                    }

                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        case 5:
                        case 9:
                            {
                                // 18 entries of 48 inner slots each, so a full read of this
                                // attribute expands to 864 inner structures.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 18U, false);
                                for (int iLoop = 0; iLoop < 18; iLoop++)
                                {
                                    // Each outer entry is a two-field structure: an unsigned8 at
                                    // its block base, then the 48-slot list built below.
                                    IEDLMSModelStructure aStruct0 = EGCommsCommon.NewDLMSModelStructure();
                                    // Each outer entry owns a block of 500 ids. Entry 0 starts at
                                    // 1 and entry 1 at 501. The inner fields all fit below the
                                    // next block, so blocks never collide.
                                    aStruct0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iLoop * 500 + 1)));
                                    // This inner array takes 1 as its first argument, where every
                                    // other array here takes 0. The meaning of that argument is
                                    // defined by the shared factory.
                                    IEDLMSModelArray aArray0 = EGCommsCommon.NewDLMSModelArray(1U, 48U, false);
                                    for (int iLoopInner = 0; iLoopInner < 48; iLoopInner++)
                                    {
                                        IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                        // Each inner slot takes a stride of 5 but uses only
                                        // offsets 2, 3 and 4. For outer entry 1 and inner slot 47,
                                        // the ids are 500 + 235 + 2 = 737, then 738 and 739. The
                                        // highest id in any block is 239 above its base, well
                                        // under the 500 stride.
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(iLoop * 500 + iLoopInner * 5 + 2)));
                                        // The three fields of a slot are a time, a six-byte octet
                                        // string and an unsigned16, in that order, at offsets 2, 3
                                        // and 4 of the slot.
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 500 + iLoopInner * 5 + 3), 6));
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 500 + iLoopInner * 5 + 4)));
                                        aArray0.Items.Add(aStruct);
                                    }
                                    // The inner list is added after all 48 of its slots are
                                    // filled, as the second field of the outer entry.
                                    aStruct0.Items.Add(aArray0);
                                    aArray.Items.Add(aStruct0);
                                }
                                return aArray;
                            }
                        // Attribute 10 is a date-time. Numbers above 10 have no case and use the
                        // family layout.
                        case 10: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "00000B0000FF":
                case "00010B0000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                // 50 entries of three fields each, with ids from 1 to 150. Entry
                                // 49 uses 148, 149 and 150.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 50U, false);
                                for (int iLoop = 0; iLoop < 50; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 3 + 1)));
                                    // The middle field is a date alone, not a date-time. It sits
                                    // between an unsigned16 and an unsigned8.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(iLoop * 3 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iLoop * 3 + 3)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                    }
                    break;

                case "00000A0064FF":
                case "00000A0164FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                // With 49 entries and a stride of 150, the highest id is 48 * 150
                                // + 76 = 7276.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 49U, false);
                                for (int iLoop = 0; iLoop < 49; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct0 = EGCommsCommon.NewDLMSModelStructure();
                                    // Each outer entry owns a block of 150 ids, beginning at iLoop
                                    // * 150 + 1. Entry 48, the last of 49, starts at 7201.
                                    aStruct0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 150 + 1)));
                                    // Eight five-field slots per outer entry. They are built
                                    // inside the outer loop, so no slot model is shared between
                                    // entries.
                                    IEDLMSModelArray aArray0 = EGCommsCommon.NewDLMSModelArray(0U, 8U, false);
                                    for (int iLoopInner = 0; iLoopInner < 8; iLoopInner++)
                                    {
                                        IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                        // Inner slots step by 10 and use offsets 2 to 6. For inner
                                        // slot 7 the ids are 72 to 76 above the block base, which
                                        // stays inside the 150 stride.
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(iLoop * 150 + iLoopInner * 10 + 2)));
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 150 + iLoopInner * 10 + 3)));
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 150 + iLoopInner * 10 + 4), 6));
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 150 + iLoopInner * 10 + 5)));
                                        // This field is modelled as generic, so its concrete type
                                        // is not fixed by this layout.
                                        aStruct.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)(iLoop * 150 + iLoopInner * 10 + 6)));
                                        aArray0.Items.Add(aStruct);
                                    }
                                    // The inner list becomes the second field of the outer entry,
                                    // after the unsigned16 at the block base.
                                    aStruct0.Items.Add(aArray0);
                                    aArray.Items.Add(aStruct0);
                                }
                                return aArray;
                            }
                    }
                    break;

                // Attributes 1 to 10 are all overridden for this instance. Attribute numbers above
                // 10 break out to the family layout.
                case "00000D0100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute pairs 2/6, 3/7, 4/8 and 5/9 share their shapes, and attribute
                        // 10 is a date-time.
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        case 3:
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 4:
                        case 8:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 5:
                        case 9:
                            // Attributes 5 and 9 are a bare enum, not the integer8/enum pair used
                            // by 4 and 8.
                            return EGCommsCommon.NewDLMSModelEnum(1U);
                        case 10: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "000010000BFF":
                case "000010000CFF":
                case "000010000DFF":
                case "000010000EFF":
                case "000010000FFF":
                case "0000100010FF":
                case "0000100011FF":
                case "0000100012FF":
                case "00001000C0FF":
                case "000010010BFF":
                case "000010010CFF":
                case "000010010DFF":
                case "000010010EFF":
                case "000010010FFF":
                case "0000100110FF":
                case "0000100111FF":
                case "0000100112FF":
                case "00001001C0FF":
                    // All 18 ids in this group share one switch, so a change to any layout below
                    // applies to each of them.
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                // Four unsigned32 values whose ids start at 0 rather than 1, so
                                // they run from 0 to 3.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                                for (uint iLoop = 0; iLoop < 4U; iLoop++)
                                    aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(iLoop));
                                return aArray;
                            }
                        // A single structure whose three fields, with ids 1 to 3, have the types
                        // of the first three fields of the four-field list entries used elsewhere
                        // in this method.
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2U, 6));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3U));
                                return aStruct;
                            }
                        case 4:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                                // Each period is a start and an end, each made of a date and an
                                // unsigned16. That gives four ids per entry: entry 1 uses 4 and 5
                                // for its start and 6 and 7 for its end.
                                for (int iLoop = 0; iLoop < 4; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Start and end are nested structures, so each entry is a
                                    // structure holding two structures rather than four flat
                                    // fields.
                                    IEDLMSModelStructure aStart = EGCommsCommon.NewDLMSModelStructure();
                                    aStart.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(iLoop * 4)));
                                    aStart.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 1)));
                                    aStruct.Items.Add(aStart);
                                    IEDLMSModelStructure aEnd = EGCommsCommon.NewDLMSModelStructure();
                                    aEnd.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(iLoop * 4 + 2)));
                                    aEnd.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 3)));
                                    aStruct.Items.Add(aEnd);
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                    }
                    break;

                // Nine ids share one four-entry list for attribute 2. Attributes other than 1 and
                // 2 use the family layout.
                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "00000AC064FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                // The declared count and the loop bound are both 4, so the highest
                                // id is 3 * 6 + 6 = 24.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 4U, false);
                                for (int iLoop = 0; iLoop < 4; iLoop++)
                                {
                                    // Each pass builds one structure that starts with an
                                    // unsigned8 and adds it to the array. After four passes
                                    // the array holds four entries of the same shape. Each pass
                                    // uses six ids: pass 1 uses 7 for the unsigned8 and 8 to 12
                                    // for the remaining fields.
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iLoop * 6 + 1)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(iLoop * 6 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 6 + 3)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 6 + 4), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 6 + 5)));
                                    // This field is a one-byte octet string rather than a number,
                                    // so it is read and written as raw bytes.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 6 + 6), 1));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                    }
                    break;

                // Ten ids share these layouts. Attributes 2 and 3 are both 18-entry lists, but
                // their entries have different shapes.
                case "00010E000BFF":
                case "00010E000CFF":
                case "00010E000DFF":
                case "00010E000EFF":
                case "00010E000FFF":
                case "00010E0010FF":
                case "00010E0011FF":
                case "00010E0012FF":
                case "00010E00C0FF":
                case "00010E0001FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 18U, false);
                                for (int iLoop = 0; iLoop < 18; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Two ids per entry: entry 17 uses 35 and 36.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 2 + 1)));
                                    // Each entry is an unsigned16 followed by a six-byte octet
                                    // string, in that order.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 2 + 2), 6));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        case 3:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 18U, false);
                                for (int iLoop = 0; iLoop < 18; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Each entry pairs a one-byte octet string with a
                                    // single-element array. The entry's two ids are split between
                                    // the string and the array's only value.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 2 + 1), 1));
                                    // The inner array declares a count of 1 and gets exactly one
                                    // unsigned8. So entry 0 holds the string with id 1 and the
                                    // value with id 2.
                                    IEDLMSModelArray aArray0 = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                                    aArray0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(iLoop * 2 + 2)));
                                    aStruct.Items.Add(aArray0);
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        // A two-byte octet string for this attribute.
                        case 4: return EGCommsCommon.NewDLMSModelOctetString(1U, 2);
                    }
                    break;

                case "00005D2C0EFF":
                case "00003F0301FF":
                case "00003F0302FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        // Attributes 3 and 5 use an integer8/unsigned8 pair here, not the
                        // integer8/enum pair of several nearby groups with the same attribute
                        // numbering.
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                                return aStruct;
                            }
                        // Attribute 4 is an unsigned32 like attribute 2, and attribute 6 is a
                        // date-time.
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "0080070100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                // A 72-entry list of unsigned32 values for attribute 2, the same
                                // count as the 72 entries of attribute 3 below.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 72U, false);
                                // Each of the 72 values takes its loop index as its id, so the ids
                                // run from 0 to 71.
                                for (uint iLoop = 0; iLoop < 72U; iLoop++)
                                    aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(iLoop));
                                return aArray;
                            }
                        case 3:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 72U, false);
                                for (int iLoop = 0; iLoop < 72; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // Ids here start at iLoop * 4 + 1 instead of iLoop * 4, so
                                    // entry 0 uses 1 to 4 and entry 71 uses 285 to 288.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 1)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 4 + 2), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 4 + 3)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 4)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        // Attributes 4, 7 and 8 share the unsigned32 shape.
                        case 4:
                        case 7:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        // Attribute 5 is a bare enum. Attribute 6 has no case, so it uses the
                        // family layout, as does any number above 8.
                        case 5: return EGCommsCommon.NewDLMSModelEnum(1U);
                    }
                    break;

                case "0000620200FF":
                case "0000620201FF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is not listed, so both ids take it from the family layout.
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 3:
                            {
                                // The two instances in this group share one entry layout but
                                // differ in capacity: 91 entries for the first and 37 for the
                                // second. The count sizes the array and bounds the loop, so both
                                // stay in step.
                                uint iCount = (uint)(pElement.InstanceID == "0000620200FF" ? 91 : 37);
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, iCount, false);
                                // Each entry takes four ids starting at iLoop * 4, so they never
                                // overlap. With 91 entries, the last entry (iLoop 90) uses ids 360
                                // to 363.
                                for (int iLoop = 0; iLoop < iCount; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 4 + 1), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(iLoop * 4 + 2)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 4 + 3)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        // Attribute 4 is unsigned32 for both instances. Only attribute 3 depends
                        // on which id matched.
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;

                case "008060030AFF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 2 is an unsigned16. Numbers other than 1 and 2 use the family
                        // layout.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;

                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C02FF":
                case "00005D2C03FF":
                case "00005D2C04FF":
                case "00005D2C09FF":
                case "00005D2C05FF":
                case "00005D2C1FFF":
                case "00005D2C1EFF":
                case "00005D2C06FF":
                case "00005D2C0BFF":
                    // All eleven ids share the 512-bit MSB-leading layout for attribute 2, the
                    // same shape as the ten-id group further down.
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Wide status flags modelled as 512 bits, MSB-leading.
                        case 2: return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;

                case "0000410000FF":
                case "0000410101FF":
                case "0000410102FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attributes 2, 8 and 14 all use the date-time shape.
                        case 2:
                        case 8:
                        case 14:
                            return EGCommsCommon.NewDLMSModelDateTime(1U);
                        // Attributes 3 and 9 are 64-entry lists whose entries put the six-byte
                        // octet string before the unsigned16. This is the reverse of the entries
                        // in attribute 2 of the 00010E00 group.
                        case 3:
                        case 9:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 64U, false);
                                // Two ids per entry, from 1 to 128 across the 64 entries.
                                for (int iLoop = 0; iLoop < 64; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(iLoop * 2 + 1), 6));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(iLoop * 2 + 2)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                        // Attributes 4, 6, 10 and 12 share the 12-byte octet string shape.
                        case 4:
                        case 6:
                        case 10:
                        case 12:
                            return EGCommsCommon.NewDLMSModelOctetString(1U, 12);
                        // Attributes 5, 7, 11 and 13 share the unsigned16 shape.
                        case 5:
                        case 7:
                        case 11:
                        case 13:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                    }
                    break;

                case "000061610AFF":
                case "000061620AFF":
                case "000161620AFF":
                case "008061620CFF":
                case "008061620DFF":
                case "0000616100FF":
                case "0080616200FF":
                case "0080616201FF":
                case "0080616202FF":
                case "0080616203FF":
                    // These ten ids share the 512-bit MSB-leading flags of the 00005D2C group
                    // above.
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1U, 512);
                    }
                    break;

                case "008061620AFF":
                case "008061620BFF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Same 512-bit width as the neighbouring flag groups, but LSB-leading, so
                        // bit positions are read in the opposite order.
                        case 2: return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1U, 512);
                    }
                    break;

                case "0000616200FF":
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 2 is an unsigned16 value, with its integer8/enum scaler pair
                        // in attribute 3.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1U);
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                    }
                    break;

                case "00800D0000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                        case 4:
                            {
                                // Attributes 2 and 4 are each a two-field structure: an 8-byte
                                // octet string with id 1 and an unsigned16 with id 2.
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 8));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2U));
                                return aStruct;
                            }
                        case 3:
                        case 5:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                // This group and the next two share one structure for attribute 2. They differ
                // only in the length of the trailing array: 9, 6 and 14 values.
                case "00005D2C20FF":
                case "00005D2C21FF":
                case "00805D2D20FF":
                case "00805D2D21FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                // The scaler/unit pair is nested as the first field, with ids 1
                                // and 2. The date-time takes id 3, so the array values start at id
                                // 4.
                                IEDLMSModelStructure aScaler = EGCommsCommon.NewDLMSModelStructure();
                                aScaler.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aScaler.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                aStruct.Items.Add(aScaler);
                                // The date-time takes id 3 and sits between the nested scaler pair
                                // and the value array.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                                // Nine unsigned32 values take ids 4 to 12, counting on from the
                                // date-time's id 3.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 9U, false);
                                for (int iLoop = 0; iLoop < 9; iLoop++)
                                    aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + iLoop)));
                                aStruct.Items.Add(aArray);
                                return aStruct;
                            }
                    }
                    break;

                case "00005D2C22FF":
                case "00005D2C23FF":
                case "00805D2D22FF":
                case "00805D2D23FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                IEDLMSModelStructure aScaler = EGCommsCommon.NewDLMSModelStructure();
                                aScaler.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aScaler.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                aStruct.Items.Add(aScaler);
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                                // Six values here, so the ids run from 4 to 9.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 6U, false);
                                for (int iLoop = 0; iLoop < 6; iLoop++)
                                    aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + iLoop)));
                                aStruct.Items.Add(aArray);
                                return aStruct;
                            }
                    }
                    break;

                case "00005D2C24FF":
                case "00005D2C25FF":
                case "00805D2D24FF":
                case "00805D2D25FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                IEDLMSModelStructure aScaler = EGCommsCommon.NewDLMSModelStructure();
                                aScaler.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aScaler.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                aStruct.Items.Add(aScaler);
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3U));
                                // Fourteen values here, so the ids run from 4 to 17.
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 14U, false);
                                for (int iLoop = 0; iLoop < 14; iLoop++)
                                    aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + iLoop)));
                                aStruct.Items.Add(aArray);
                                return aStruct;
                            }
                    }
                    break;

                case "00000F0003FF":
                case "00000F0004FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                // Attribute 2 is a six-byte octet string paired with an
                                // unsigned16, with ids 1 and 2.
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1U, 6));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2U));
                                return aStruct;
                            }
                        case 4:
                            {
                                IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0U, 1U, false);
                                // A single-entry array holding a time with id 1 and a date with id
                                // 2.
                                for (int iLoop = 0; iLoop < 1; iLoop++)
                                {
                                    IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                    // With iLoop 0 the expressions give ids 1 and 2. A larger loop
                                    // bound would add entries using ids 3 and 4 and so on, and the
                                    // declared count of 1 would have to rise with it.
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(iLoop * 2 + 1)));
                                    aStruct.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(iLoop * 2 + 2)));
                                    aArray.Items.Add(aStruct);
                                }
                                return aArray;
                            }
                    }
                    break;

                case "0100010901FF":
                case "0100010902FF":
                case "0100010903FF":
                case "0100010904FF":
                case "0100010905FF":
                case "0100010906FF":
                case "0100010907FF":
                case "0100010908FF":
                case "01000109C0FF":
                    // These nine ids have no case for attribute 1, so their logical name comes
                    // from the family layout. The value is unsigned32, and the scaler pair ends in
                    // an unsigned8.
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2U));
                                return aStruct;
                            }
                    }
                    break;

                // Only attribute 2 is defined for these instances. Everything else, including the
                // logical name, comes from the shared definition.
                case "01000C2B0000":
                case "01000C2B0001":
                case "01000C1F0000":
                case "01000C1F0001":
                case "01000C2C0000":
                case "01000C2C0001":
                case "01000C230000":
                case "01000C230001":
                case "010020240000":
                case "010020240001":
                case "01000B2C00FF":
                case "01000B2300FF":
                case "01000E2B00FF":
                case "01000E1F00FF":
                case "01000D2B00FF":
                case "01000D1F00FF":
                case "01000D2000FF":
                case "0000600132FF":
                case "0000600232FF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is an unsigned32 for all nineteen ids in this group.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                    }
                    break;

                case "0080370000FF":
                case "0080370001FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 2 is an unsigned32, with its integer8/enum scaler pair in
                        // attribute 3.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1U);
                        case 3:
                            {
                                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1U));
                                aStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2U));
                                return aStruct;
                            }
                    }
                    break;

                case "0100000902FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // A date alone, while the instance 0100000901FF just below holds a time
                        // alone.
                        case 2: return EGCommsCommon.NewDLMSModelDate(1U);
                    }
                    break;

                case "0100000901FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelTime(1U);
                    }
                    break;

                // In this group and the similar groups that follow, attribute 1 is the six-byte
                // logical name. The groups differ only in the type or length of attribute 2.
                case "00008080F400":
                case "00008080F401":
                case "00008080F500":
                case "00008080F501":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // These text values are fixed at 15 bytes.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 15);
                    }
                    break;

                case "00008080F402":
                case "00008080F603":
                case "00008080F703":
                case "00008080F803":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelInteger8(1U);
                    }
                    break;

                case "00008080F404":
                case "00008080F602":
                case "00008080F702":
                case "00008080F802":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelDateTime(1U);
                    }
                    break;

                case "00008080F405":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1U);
                    }
                    break;

                case "00008080F406":
                case "00008080F601":
                case "00008080F701":
                case "00008080F801":
                case "00008080F80A":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // These text values are fixed at 25 bytes.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 25);
                    }
                    break;

                case "00008080F502":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 2 has the same six-byte length as the logical name.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);
                    }
                    break;

                case "00008080F503":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // An 18-byte octet string for this instance.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 18);
                    }
                    break;

                case "00008080F504":
                case "00008080F600":
                case "00008080F700":
                case "00008080F800":
                case "00008080F80B":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // These text values are fixed at 16 bytes.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;

                case "0080030001FF":
                case "0080030002FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1U, 6);  // Logical Name
                        // Attribute 2 is a signed 16-bit value.
                        case 2: return EGCommsCommon.NewDLMSModelInteger16(1U);
                    }
                    break;

                // Only attribute 2 is defined, as a 16-byte octet string. All other attributes
                // fall back to the shared definition.
                case "000060010AFF":
                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 16);
                    }
                    break;

                case "0000600101FF":
                    switch (pElement.Element)
                    {
                        // A 48-byte octet string, wider than the 16-byte one used by the
                        // neighbouring instances.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1U, 48);
                    }
                    break;

                default:
                    {
                        // Instances not named in this switch take their whole layout from the
                        // shared family definition.
                        return base.GetDLMSAttributeModel(pElement);
                    }
            }
            // Any attribute number that is not matched inside a recognised instance breaks out of
            // its inner switch and lands here. Unlisted attributes of a listed instance therefore
            // get the shared family layout, just as unlisted instances do through the default
            // branch.
            return base.GetDLMSAttributeModel(pElement);
        }
    }
}
