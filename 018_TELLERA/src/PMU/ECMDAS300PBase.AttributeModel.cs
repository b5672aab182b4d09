/*
 * Chooses a typed DLMS model item for one device element, first by the element's twelve-character
 * hex InstanceID and then by its signed attribute number in Element. Each branch builds its answer
 * from EGCommsCommon factory calls. Scalars are returned directly. Structures and arrays are made
 * by creating a container and adding children to its Items list, sometimes nested two levels deep,
 * with loops setting the entry count and the numbering. Any InstanceID or attribute number not
 * listed leaves both switches and goes to the base device definition, so this override only adds
 * or replaces answers for the listed pairs. No fields are used here, and the construction code
 * runs again on every call.
 */
namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300PBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Takes one element per call. pElement must not be null, because its InstanceID is read
        /// before anything else and a null reference throws. For a listed pair the result comes
        /// straight from the matching branch, and the base implementation is not consulted. Every
        /// pair that is not matched reaches the single base call at the end. Nothing here caches a
        /// result, so any reuse of a returned tree has to be handled by the caller.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            // Switching on a string in C# is exact and case-sensitive. An InstanceID with
            // lowercase hex digits, spaces or a different length matches no label and falls
            // through to the base call, and so does a null InstanceID. The order of the sections
            // does not affect which branch is chosen. C# rejects a case label that appears twice
            // in the same switch, so a new ID can be added to only one section.
            switch (pElement.InstanceID)
            {
                // This ID answers for attribute numbers 2 to 9 and for -121. They are listed out
                // of order, which does not matter because a switch selects by value. Scalar
                // branches throughout this method pass 1 as the first factory argument. Inside
                // structures and arrays that argument counts upward instead, as traced in the
                // branches further down.
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // Attribute 9 is an Enum, 8 a Boolean, 3 an Integer16, 4 an Unsigned8 and
                        // 7 an Integer8. This is the only Integer16 in the method, so for this ID
                        // alone attribute 3 is a signed 16-bit model rather than the Integer8 used
                        // elsewhere.
                        case 9: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 8: return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 3: return EGCommsCommon.NewDLMSModelInteger16(1);
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5: return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 7: return EGCommsCommon.NewDLMSModelInteger8(1);
                        // Attribute 2 is the only entry in the method built by the
                        // CurrentUTCDateTime factory. Attributes 5, 6 and -121 use the plain
                        // DateTime factory, so moving a number from one line to the other changes
                        // the kind of model the caller gets for that attribute.
                        case 2: return EGCommsCommon.NewDLMSModelCurrentUTCDateTime(1);
                        // To the switch, a negative attribute number is an ordinary integer label.
                        // Only -121 is matched for this ID, so a request for, say, -120 reaches
                        // the break and is answered by the base class.
                        case -121: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    // Reached when the attribute number is not listed for this ID. The break
                    // leaves the outer switch, and control continues to the base call at the end
                    // of the method. Every ID section below ends in the same way, so an unlisted
                    // attribute is never an error in this code itself.
                    break;

                case "010000090BFF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        // Attribute 3 is a two-member structure: an Integer8 with first argument
                        // 1, then an Unsigned8 with first argument 2. The order of the Items.Add
                        // calls fixes the member order, so swapping the two lines swaps the types
                        // expected for the first and second members. This Integer8/Unsigned8 pair
                        // appears again for many IDs below.
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                                return modelstruct;
                            }
                    }
                    break;

                // Same layout as the section above, except that attribute 2 is an Unsigned16
                // instead of an Unsigned8. The attribute-3 structure is identical.
                case "01015E2201FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                                return modelstruct;
                            }
                    }
                    break;

                // Repeats the previous section exactly: Unsigned16 for attribute 2 and the
                // Integer8/Unsigned8 structure for attribute 3. Each section creates its own
                // objects, so editing one section does not affect the other.
                case "0100000909FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                                return modelstruct;
                            }
                    }
                    break;

                // This starts a run of IDs that define only attribute 2, as an octet-string model.
                // For this ID the second factory argument is 16. Requests for any other attribute
                // of these IDs go to the base class.
                case "00002A0000FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                // In this series, the four IDs ending 01FF to 04FF pass 48 as the octet string's
                // second argument. The surrounding IDs ending 00FF, 05FF to 07FF, 09FF and 0AFF
                // pass 16.
                case "0000600101FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0000600102FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0000600103FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0000600104FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0000600105FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                case "0000600106FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                case "0000600107FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                // Every neighbour in this series describes attribute 2 as an octet string, but
                // this ID describes it as a single Unsigned8. Folding the series into one shared
                // label list would therefore need this ID kept apart.
                case "0000600108FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                case "0000600109FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                case "000060010AFF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                    }
                    break;

                // Attribute 2 here takes 7 as the octet string's second argument. The four
                // sections that follow also use 7 for attribute 2, and they add negative attribute
                // numbers that map to octet strings with 17 as the second argument.
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;

                case "0100000100FF":
                    switch (pElement.Element)
                    {
                        // Only this ID accepts both -1 and -2. The next three IDs accept -1 alone,
                        // so a request for -2 on them falls through to the base class.
                        case -1: return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        case -2: return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;

                case "0101000200FF":
                    switch (pElement.Element)
                    {
                        case -1: return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        // The same -1 and 2 pair recurs for the IDs ending 0200FF in this series,
                        // each written as its own section. A change to one has to be repeated in
                        // the others.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;

                case "0102000200FF":
                    switch (pElement.Element)
                    {
                        case -1: return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;

                case "0103000200FF":
                    switch (pElement.Element)
                    {
                        case -1: return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 7);
                    }
                    break;

                // Attribute 2 is an octet string with 8 as the second argument, unlike the 7 used
                // by the similar-looking IDs just above.
                case "0100000208FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                // The five IDs ending 0002FF to 0006FF in this series each define only attribute
                // 7, all as an octet string with second argument 8. They are separate sections, so
                // any change must be made five times.
                case "0000280002FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                case "0000280003FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                case "0000280004FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                case "0000280005FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                case "0000280006FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                // This ID and the next define only attribute 2, as an Unsigned16.
                case "0080090000FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "00800A0000FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "0080010000FF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is a four-member structure numbered 1 to 4: an Unsigned8, an
                        // octet string, an Unsigned16 and a Boolean. The octet string is created
                        // with 0 as its second argument, while most octet strings in this method
                        // use a fixed non-zero value there.
                        case 2:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelBoolean(4));
                                return modelstruct;
                            }
                    }
                    break;

                // Attribute 2 is an Unsigned32. Attribute 3 is a structure of an Integer8 followed
                // by an Enum. This ID is kept out of the large group that follows because that
                // group's attribute-3 structure ends in an Unsigned8. Moving this label into the
                // group would change the type of the second member.
                case "0100010800FF":
                    switch (pElement.Element)
                    {
                        // Unsigned32 is used here and in the group below, where the IDs ending
                        // 0800FF in the 0100 series use the same scalar type for attribute 2.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                    }
                    break;

                // One shared section covers a long list of IDs. Every label from here down to the
                // inner switch leads to the same two models: an Unsigned32 for attribute 2 and an
                // Integer8/Unsigned8 structure for attribute 3. To give another ID this shape, add
                // one more label to the list. Removing a label sends that ID to the base class.
                case "0100010801FF":
                case "0100010802FF":
                case "0100010803FF":
                case "0100010804FF":
                case "0100010805FF":
                case "0100010806FF":
                case "0100010807FF":
                case "0100010808FF":
                case "0100010809FF":
                case "010001080AFF":
                case "010001080BFF":
                case "010001080CFF":
                case "010001080DFF":
                case "010001080EFF":
                case "010001080FFF":
                case "0100010810FF":
                case "0100010811FF":
                case "0100010812FF":
                case "0100010813FF":
                case "0100010814FF":
                case "0100010815FF":
                case "0100010816FF":
                case "0100010817FF":
                case "0100010818FF":
                case "0100010819FF":
                case "010001081AFF":
                case "010001081BFF":
                case "010001081CFF":
                case "010001081DFF":
                case "010001081EFF":
                case "010001081FFF":
                case "0100010820FF":
                case "0100010821FF":
                case "0100010822FF":
                case "0100010823FF":
                case "0100010824FF":
                case "0100010825FF":
                case "0100010826FF":
                case "0100010827FF":
                case "0100010828FF":
                case "0100010829FF":
                case "010001082AFF":
                case "010001082BFF":
                case "010001082CFF":
                case "010001082DFF":
                case "010001082EFF":
                case "010001082FFF":
                case "0100010830FF":
                // The list continues with the next series in the same form. The position of a
                // label within the list has no effect on the result.
                case "0100020800FF":
                case "0100020801FF":
                case "0100020802FF":
                case "0100020803FF":
                case "0100020804FF":
                case "0100020805FF":
                case "0100020806FF":
                case "0100020807FF":
                case "0100020808FF":
                case "0100020809FF":
                case "010002080AFF":
                case "010002080BFF":
                case "010002080CFF":
                case "010002080DFF":
                case "010002080EFF":
                case "010002080FFF":
                case "0100020810FF":
                case "0100020811FF":
                case "0100020812FF":
                case "0100020813FF":
                case "0100020814FF":
                case "0100020815FF":
                case "0100020816FF":
                case "0100020817FF":
                case "0100020818FF":
                case "0100020819FF":
                case "010002081AFF":
                case "010002081BFF":
                case "010002081CFF":
                case "010002081DFF":
                case "010002081EFF":
                case "010002081FFF":
                case "0100020820FF":
                case "0100020821FF":
                case "0100020822FF":
                case "0100020823FF":
                case "0100020824FF":
                case "0100020825FF":
                case "0100020826FF":
                case "0100020827FF":
                case "0100020828FF":
                case "0100020829FF":
                case "010002082AFF":
                case "010002082BFF":
                case "010002082CFF":
                case "010002082DFF":
                case "010002082EFF":
                case "010002082FFF":
                case "0100020830FF":
                // Shorter runs follow here, some with only five or even one entry per series. Only
                // the labels written out are matched; intermediate IDs not listed fall through to
                // the base class.
                case "0100030800FF":
                case "0100030801FF":
                case "0100030802FF":
                case "0100030803FF":
                case "0100030804FF":
                case "0100040800FF":
                case "0100040801FF":
                case "0100040802FF":
                case "0100040803FF":
                case "0100040804FF":
                case "0100050800FF":
                case "0100060800FF":
                case "0100070800FF":
                case "0100080800FF":
                case "0100090800FF":
                case "0100090801FF":
                case "0100090802FF":
                case "0100090803FF":
                case "0100090804FF":
                case "01000A0800FF":
                case "01000A0801FF":
                case "01000A0802FF":
                case "01000A0803FF":
                case "01000A0804FF":
                // Labels ending C0FF are treated exactly like the rest of the list. They differ
                // only in their string, not in the model returned.
                case "01010108C0FF":
                case "01020108C0FF":
                case "01030108C0FF":
                case "01040108C0FF":
                case "0101010800FF":
                case "0101010801FF":
                case "0101010802FF":
                case "0101010803FF":
                case "0101010804FF":
                case "0101010805FF":
                case "0101010806FF":
                case "0101010807FF":
                case "0101010808FF":
                case "0102010800FF":
                case "0102010801FF":
                case "0102010802FF":
                case "0102010803FF":
                case "0102010804FF":
                case "0102010805FF":
                case "0102010806FF":
                case "0102010807FF":
                case "0102010808FF":
                case "0103010800FF":
                case "0103010801FF":
                case "0103010802FF":
                case "0103010803FF":
                case "0103010804FF":
                case "0103010805FF":
                case "0103010806FF":
                case "0103010807FF":
                case "0103010808FF":
                case "0104010800FF":
                case "0104010801FF":
                case "0104010802FF":
                case "0104010803FF":
                case "0104010804FF":
                case "0104010805FF":
                case "0104010806FF":
                case "0104010807FF":
                case "0104010808FF":
                case "0105010800FF":
                case "0105010801FF":
                case "0105010802FF":
                case "0105010803FF":
                case "0105010804FF":
                case "0105010805FF":
                case "0105010806FF":
                case "0105010807FF":
                case "0105010808FF":
                case "0106010800FF":
                case "0106010801FF":
                case "0106010802FF":
                case "0106010803FF":
                case "0106010804FF":
                case "0106010805FF":
                case "0106010806FF":
                case "0106010807FF":
                case "0106010808FF":
                case "0107010800FF":
                case "0107010801FF":
                case "0107010802FF":
                case "0107010803FF":
                case "0107010804FF":
                case "0107010805FF":
                case "0107010806FF":
                case "0107010807FF":
                case "0107010808FF":
                case "0108010800FF":
                case "0108010801FF":
                case "0108010802FF":
                case "0108010803FF":
                case "0108010804FF":
                case "0108010805FF":
                case "0108010806FF":
                case "0108010807FF":
                case "0108010808FF":
                // The 0102 series and those after it follow the same nine-entry pattern, 00FF to
                // 08FF, for each leading pair from 01 to 08.
                case "0101020800FF":
                case "0101020801FF":
                case "0101020802FF":
                case "0101020803FF":
                case "0101020804FF":
                case "0101020805FF":
                case "0101020806FF":
                case "0101020807FF":
                case "0101020808FF":
                case "0102020800FF":
                case "0102020801FF":
                case "0102020802FF":
                case "0102020803FF":
                case "0102020804FF":
                case "0102020805FF":
                case "0102020806FF":
                case "0102020807FF":
                case "0102020808FF":
                case "0103020800FF":
                case "0103020801FF":
                case "0103020802FF":
                case "0103020803FF":
                case "0103020804FF":
                case "0103020805FF":
                case "0103020806FF":
                case "0103020807FF":
                case "0103020808FF":
                case "0104020800FF":
                case "0104020801FF":
                case "0104020802FF":
                case "0104020803FF":
                case "0104020804FF":
                case "0104020805FF":
                case "0104020806FF":
                case "0104020807FF":
                case "0104020808FF":
                case "0105020800FF":
                case "0105020801FF":
                case "0105020802FF":
                case "0105020803FF":
                case "0105020804FF":
                case "0105020805FF":
                case "0105020806FF":
                case "0105020807FF":
                case "0105020808FF":
                case "0106020800FF":
                case "0106020801FF":
                case "0106020802FF":
                case "0106020803FF":
                case "0106020804FF":
                case "0106020805FF":
                case "0106020806FF":
                case "0106020807FF":
                case "0106020808FF":
                case "0107020800FF":
                case "0107020801FF":
                case "0107020802FF":
                case "0107020803FF":
                case "0107020804FF":
                case "0107020805FF":
                case "0107020806FF":
                case "0107020807FF":
                case "0107020808FF":
                case "0108020800FF":
                case "0108020801FF":
                case "0108020802FF":
                case "0108020803FF":
                case "0108020804FF":
                case "0108020805FF":
                case "0108020806FF":
                case "0108020807FF":
                case "0108020808FF":
                // From here the list repeats the same structure with 09 in place of 08 in the
                // fourth byte. These labels still share the one inner switch below.
                case "01010109C0FF":
                case "01020109C0FF":
                case "01030109C0FF":
                case "01040109C0FF":
                case "0101010900FF":
                case "0101010901FF":
                case "0101010902FF":
                case "0101010903FF":
                case "0101010904FF":
                case "0101010905FF":
                case "0101010906FF":
                case "0101010907FF":
                case "0101010908FF":
                case "0102010900FF":
                case "0102010901FF":
                case "0102010902FF":
                case "0102010903FF":
                case "0102010904FF":
                case "0102010905FF":
                case "0102010906FF":
                case "0102010907FF":
                case "0102010908FF":
                case "0103010900FF":
                case "0103010901FF":
                case "0103010902FF":
                case "0103010903FF":
                case "0103010904FF":
                case "0103010905FF":
                case "0103010906FF":
                case "0103010907FF":
                case "0103010908FF":
                case "0104010900FF":
                case "0104010901FF":
                case "0104010902FF":
                case "0104010903FF":
                case "0104010904FF":
                case "0104010905FF":
                case "0104010906FF":
                case "0104010907FF":
                case "0104010908FF":
                case "0105010900FF":
                case "0105010901FF":
                case "0105010902FF":
                case "0105010903FF":
                case "0105010904FF":
                case "0105010905FF":
                case "0105010906FF":
                case "0105010907FF":
                case "0105010908FF":
                case "0106010900FF":
                case "0106010901FF":
                case "0106010902FF":
                case "0106010903FF":
                case "0106010904FF":
                case "0106010905FF":
                case "0106010906FF":
                case "0106010907FF":
                case "0106010908FF":
                case "0107010900FF":
                case "0107010901FF":
                case "0107010902FF":
                case "0107010903FF":
                case "0107010904FF":
                case "0107010905FF":
                case "0107010906FF":
                case "0107010907FF":
                case "0107010908FF":
                case "0108010900FF":
                case "0108010901FF":
                case "0108010902FF":
                case "0108010903FF":
                case "0108010904FF":
                case "0108010905FF":
                case "0108010906FF":
                case "0108010907FF":
                case "0108010908FF":
                case "0101020900FF":
                case "0101020901FF":
                case "0101020902FF":
                case "0101020903FF":
                case "0101020904FF":
                case "0101020905FF":
                case "0101020906FF":
                case "0101020907FF":
                case "0101020908FF":
                case "0102020900FF":
                case "0102020901FF":
                case "0102020902FF":
                case "0102020903FF":
                case "0102020904FF":
                case "0102020905FF":
                case "0102020906FF":
                case "0102020907FF":
                case "0102020908FF":
                case "0103020900FF":
                case "0103020901FF":
                case "0103020902FF":
                case "0103020903FF":
                case "0103020904FF":
                case "0103020905FF":
                case "0103020906FF":
                case "0103020907FF":
                case "0103020908FF":
                case "0104020900FF":
                case "0104020901FF":
                case "0104020902FF":
                case "0104020903FF":
                case "0104020904FF":
                case "0104020905FF":
                case "0104020906FF":
                case "0104020907FF":
                case "0104020908FF":
                case "0105020900FF":
                case "0105020901FF":
                case "0105020902FF":
                case "0105020903FF":
                case "0105020904FF":
                case "0105020905FF":
                case "0105020906FF":
                case "0105020907FF":
                case "0105020908FF":
                case "0106020900FF":
                case "0106020901FF":
                case "0106020902FF":
                case "0106020903FF":
                case "0106020904FF":
                case "0106020905FF":
                case "0106020906FF":
                case "0106020907FF":
                case "0106020908FF":
                case "0107020900FF":
                case "0107020901FF":
                case "0107020902FF":
                case "0107020903FF":
                case "0107020904FF":
                case "0107020905FF":
                case "0107020906FF":
                case "0107020907FF":
                case "0107020908FF":
                case "0108020900FF":
                case "0108020901FF":
                case "0108020902FF":
                case "0108020903FF":
                case "0108020904FF":
                case "0108020905FF":
                case "0108020906FF":
                case "0108020907FF":
                case "0108020908FF":
                    // The inner switch runs once for whichever label matched. The matched ID is
                    // not checked again, so from this point all the listed IDs behave identically.
                    switch (pElement.Element)
                    {
                        // Only attributes 2 and 3 are defined for the whole list. Any other
                        // number, including negative ones, reaches the break below and goes to the
                        // base class.
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                                return modelstruct;
                            }
                    }
                    break;

                // Two IDs share this section. Attribute 1 is an octet string with 6 as the second
                // argument, and every attribute 1 in this method is built that way.
                case "0080070200FF":
                case "0080070300FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // Attribute 2 is an array created with 0 and 128 as its first two
                        // arguments, then filled with 128 Unsigned32 items. Every array in this
                        // method is created with 0 as its first argument and false as its third;
                        // only the second argument varies.
                        case 2:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 128, false);
                                // The counter is a uint, so a + 0 can be passed to the factory
                                // without a cast. The loops below that use int need an explicit
                                // (uint) conversion. This loop numbers the items 0 to 127.
                                for (uint a = 0; a < 128; a++)
                                {
                                    modelarray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(a + 0));
                                }

                                return modelarray;
                            }
                        // Attribute 3 is an array of 128 four-member structures. Each member's
                        // first argument is a*4 plus 1 to 4, which gives one running sequence
                        // across the whole array. For example, a = 0 gives 1, 2, 3, 4; a = 1 gives
                        // 5 to 8; and the last entry, a = 127, gives 509 to 512.
                        case 3:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 128, false);
                                for (int a = 0; a < 128; a++)
                                {
                                    // A new structure is created on every pass. If a single
                                    // structure were created once outside the loop, every array
                                    // entry would be the same object, and its member list would
                                    // keep growing.
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 1)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 2), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 3)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 4)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                        // Attributes 4, 7 and 8 are Unsigned32, and attribute 5 is an Enum.
                        // Attribute 6 is not listed, so it is answered by the base class.
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // Attribute 2 is a one-entry array. Its single entry is a structure holding an
                // octet string, with first argument 0 and second 12, followed by an inner array of
                // ten Unsigned32 items numbered 0 to 9.
                case "0000150006FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            {
                                IEDLMSModelArray modelarray1 = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(0, 12));
                                    IEDLMSModelArray modelarray2 = EGCommsCommon.NewDLMSModelArray(0, 10, false);
                                    for (uint a = 0; a < 10; a++)
                                    {
                                        modelarray2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(a + 0));
                                    }
                                    modelstruct.Items.Add(modelarray2);
                                    modelarray1.Items.Add(modelstruct);
                                }

                                return modelarray1;
                            }
                    }
                    break;

                // Six IDs share this section. Attribute 4 is an Unsigned32, attribute 1 is the
                // usual octet string, and attribute 3 is an array of four-member structures whose
                // length depends on which ID matched.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0000620100FF":
                case "0000620101FF":
                    switch (pElement.Element)
                    {
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            {
                                // This is the only place where a shared section looks at
                                // InstanceID again. ID 0000620100FF gets 91 entries and the other
                                // five IDs get 37. A new label added to this section would get 37
                                // unless this comparison is changed.
                                uint COUNT = pElement.InstanceID == "0000620100FF" ? 91U : 37U;
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, COUNT, false);
                                // The counter is a long, and each product is cast to uint.
                                // Numbering starts at 0 here, not 1 as in the 128-entry array
                                // above. So a = 0 gives 0, 1, 2, 3. With 37 entries the last, a =
                                // 36, gives 144 to 147; with 91 entries, a = 90 gives 360 to 363.
                                for (long a = 0; a < COUNT; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 0)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 1), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 2)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 3)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Attribute 2 only, as an Unsigned8.
                case "0080030200FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                // This ID and the next have the same content. Attribute 1 is the usual octet
                // string, and attribute 3 is a 40-entry array of structures numbered from 0, so
                // the last entry, a = 39, gives 156 to 159. Attribute 2 is not defined for either
                // ID and is left to the base class.
                case "0080030300FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 40, false);
                                for (int a = 0; a < 40; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 0)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 1), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 2)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 3)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                case "0080030301FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 40, false);
                                for (int a = 0; a < 40; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 0)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 1), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 2)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 3)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Attribute 2 is an Unsigned16 and attribute 3 is the Integer8/Unsigned8
                // structure. This is the same pair used by the first few sections of the method,
                // with attribute 1 added.
                case "0080030700FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                                return modelstruct;
                            }
                    }
                    break;

                // Attribute 2 is a 512-entry array of Unsigned32 items numbered 0 to 511. It uses
                // the same uint counter pattern as the 128-entry array above. The next ID repeats
                // this section exactly.
                case "0080030500FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                                for (uint a = 0; a < 512; a++)
                                {
                                    modelarray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(a + 0));
                                }

                                return modelarray;
                            }
                    }
                    break;

                case "0080030501FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 512, false);
                                for (uint a = 0; a < 512; a++)
                                {
                                    modelarray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(a + 0));
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Only attributes 1 and 2 are defined, the second as an Unsigned16.
                case "0080030800FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // Attribute 2 is an octet string with 128 as its second argument, the largest such
                // value in the method. Attribute 3 is the Integer8/Unsigned8 structure, 4 is an
                // Unsigned8 and 5 is a DateTime.
                case "0080080000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 128);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                                return modelstruct;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                case "00000F0100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // Attribute 4 is an array of Time/Date structures. The loop runs once, so
                        // with a = 0 the two members get 1 and 2. The a*2 terms only matter when
                        // the count is raised, as in the 32-entry version below.
                        case 4:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                                for (int a = 0; a < 1; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)((a * 2) + 1)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)((a * 2) + 2)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                case "00000F0000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 4:
                            {
                                // Same layout with 32 entries. Member numbers advance by 2 per
                                // entry, so a = 1 gives 3 and 4, and the last entry, a = 31, gives
                                // 63 and 64.
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 32, false);
                                for (int a = 0; a < 32; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)((a * 2) + 1)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)((a * 2) + 2)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Attribute 2 only, as a DateTime.
                case "000000010BFF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // This ID and the next define only attribute 2, as an Unsigned16.
                case "00015E2228FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "0100000900FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "0080030900FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // Attribute 2 is built by the LSB-leading bit-string factory with 5 as its
                        // second argument. The other bit strings in this method use the
                        // MSB-leading factory, so the two factories are not interchangeable
                        // without changing the model kind.
                        case 2: return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1, 5);
                    }
                    break;

                // This ID and the next map attributes 2 to 9 identically: an Enum, two Unsigned8
                // and five Unsigned16. They are separate sections, so a change must be made in
                // both.
                case "0000160000FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 9: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "0000160001FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 9: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // These two IDs define attributes 3 and 4 as Enums and nothing for attribute 2,
                // which therefore comes from the base class.
                case "000060030AFF":
                case "00015E2214FF":
                    switch (pElement.Element)
                    {
                        case 3: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4: return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;

                // Attribute 2 only, as a Boolean.
                case "00015E221EFF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelBoolean(1);
                    }
                    break;

                // Attribute 2 only, as an Unsigned32.
                case "00015E221FFF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // Attribute 2 only, as an Unsigned16.
                case "00005E2246FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "00000F0001FF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is a structure of an octet string with argument 6 and an
                        // Unsigned16. Attribute 4 is the one-entry Time/Date array also used
                        // above. Attributes 1 and 3 are not defined for this ID, unlike the
                        // similar 0002FF section further down.
                        case 2:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                                return modelstruct;
                            }
                        case 4:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                                for (int a = 0; a < 1; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)((a * 2) + 1)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)((a * 2) + 2)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Attribute 2 only, as an Unsigned8.
                case "0080030000FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                case "0080070400FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        // Attribute 3 here is an Integer8/Enum structure. The neighbouring
                        // 0080030700FF section uses an Integer8/Unsigned8 structure for the same
                        // attribute number.
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                    }
                    break;

                case "0080040000FF":
                    switch (pElement.Element)
                    {
                        // The array is created with 0 and 2 but given no items, so for this
                        // attribute the caller receives an empty container.
                        case 2: return EGCommsCommon.NewDLMSModelArray(0, 2, false);
                    }
                    break;

                // This section covers attributes 1 to 7 with a mix of scalar types, a bit string
                // and a one-entry array of structures.
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        // The bit string for attribute 3 passes 0 as its second argument. The
                        // array of bit strings further down passes 8.
                        case 3: return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 0);
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5: return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 6: return EGCommsCommon.NewDLMSModelEnum(1);
                        // Attribute 7 is a one-entry array holding a structure of an Unsigned32
                        // and two octet strings, numbered 1 to 3. Both octet strings pass 0 as
                        // their second argument. As in the one-entry array above, the inner braces
                        // only scope the locals.
                        case 7:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 0));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Fuller form of the 0001FF section: it adds attribute 1 and an Enum for attribute
                // 3 to the same attribute-2 structure and the same one-entry attribute-4 array.
                case "00000F0002FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                                return modelstruct;
                            }
                        case 3: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                                for (int a = 0; a < 1; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)((a * 2) + 1)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)((a * 2) + 2)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Eighteen IDs share one rule: only attribute 2 is defined, as an Unsigned16.
                // Several of these labels end in 0000 or 0001 instead of FF. The switch matches
                // them exactly as written, so the ending must be exact.
                case "0100000604FF":
                case "010020200000":
                case "010020200001":
                case "01000B2400FF":
                case "0000600714FF":
                case "0000600713FF":
                case "0000600709FF":
                case "0000600715FF":
                case "0080060000FF":
                case "0080070000FF":
                case "01000E2C00FF":
                case "01000E2300FF":
                case "01000E2400FF":
                case "01000E2000FF":
                case "01000C2D0000":
                case "01000C2D0001":
                case "01000C270000":
                case "01000C270001":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // These two IDs get the same Unsigned16 for attribute 2 as the group above.
                // Merging their labels into that group would not change any result.
                case "0080060001FF":
                case "0080070001FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                // Two IDs share a two-level array for attribute 2. It has 97 outer structures, and
                // each holds an Unsigned16 followed by a 12-entry array of five-member structures.
                case "00000A0064FF":
                case "00000A0164FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // This case has no braces, so modelarray is in scope for the whole inner
                        // switch block. Another case in this inner switch could not declare a
                        // local with the same name unless braces were added.
                        case 2:
                            IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 97, false);
                            for (int a = 0; a < 97; a++)
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                // Each outer entry reserves a block of 150 numbers. For a = 0 the
                                // Unsigned16 gets 1, and inner entry b gets b*10 plus 2 to 6, so b
                                // = 0 gives 2 to 6 and b = 11 gives 112 to 116. For a = 1
                                // everything moves up by 150: the Unsigned16 gets 151 and b = 0
                                // gives 152 to 156. The last entry, a = 96, starts at 14401.
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 150) + 1)));
                                IEDLMSModelArray modelarray1 = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                                for (int b = 0; b < 12; b++)
                                {
                                    IEDLMSModelStructure modelstruct1 = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)((a * 150) + (b * 10) + 2)));
                                    modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 150) + (b * 10) + 3)));
                                    modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 150) + (b * 10) + 4), 6));
                                    modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 150) + (b * 10) + 5)));
                                    // The fifth member comes from the Generic factory instead of a
                                    // typed one. It is the only member of each inner structure
                                    // without a specific type.
                                    modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)((a * 150) + (b * 10) + 6)));
                                    modelarray1.Items.Add(modelstruct1);
                                }
                                modelstruct.Items.Add(modelarray1);
                                modelarray.Items.Add(modelstruct);
                            }

                            return modelarray;
                    }
                    break;

                // These two IDs have no inner switch. The same structure, an octet string followed
                // by an Unsigned16, is returned for every attribute number, including negative
                // ones, and the base class is never consulted for them.
                case "00005D2C0BFF":
                case "00005D2C0AFF":
                    {
                        IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                        modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
                        modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                        return modelstruct;
                    }

                // Sixteen IDs share an Unsigned32 for attribute 2 and the Integer8/Unsigned8
                // structure for attribute 3, the same shape as the long group earlier. The IDs
                // ending 09FF and 0AFF in this series are not listed, so the base class answers
                // for them.
                case "00015E2201FF":
                case "00015E2202FF":
                case "00015E2203FF":
                case "00015E2204FF":
                case "00015E2205FF":
                case "00015E2206FF":
                case "00015E2207FF":
                case "00015E2208FF":
                case "00015E220BFF":
                case "00015E220CFF":
                case "00015E220DFF":
                case "00015E220EFF":
                case "00015E220FFF":
                case "00015E2210FF":
                case "00015E2211FF":
                case "00015E2212FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                                return modelstruct;
                            }
                    }
                    break;

                // Seven IDs define only attribute 4, as an octet string with 2 as the second
                // argument.
                case "00000E0001FF":
                case "00000E0002FF":
                case "00000E0003FF":
                case "00000E0004FF":
                case "00000E0005FF":
                case "00000E0006FF":
                case "00000E0007FF":
                    switch (pElement.Element)
                    {
                        case 4: return EGCommsCommon.NewDLMSModelOctetString(1, 2);
                    }
                    break;

                // Eight IDs define the usual octet string for attribute 1 and an Unsigned32 for
                // attribute 2.
                case "0080010100FF":
                case "0080010200FF":
                case "0080010300FF":
                case "0080010400FF":
                case "0080020100FF":
                case "0080020200FF":
                case "0080020300FF":
                case "0080020400FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // This ID and the next pair the usual attribute 1 with an octet string of argument
                // 48 for attribute 2.
                case "0001600100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                case "0002600100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 48);
                    }
                    break;

                // Attributes 3 and 5 each get their own Integer8/Enum structure. The two blocks
                // are built separately, so the returned objects are distinct. Attribute 2 is an
                // Unsigned8, 4 is an Unsigned8 and 6 is a DateTime.
                case "0100013C03FF":
                case "0100023C03FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                case "0080050001FF":
                case "0080050101FF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is an eight-entry array of Unsigned8 items numbered 1 to 8,
                        // computed as a + 1. Like the 97-entry branch above, this case has no
                        // braces, so modelarray is scoped to the whole inner switch.
                        case 2:
                            IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 8, false);
                            for (int a = 0; a < 8; a++)
                            {
                                modelarray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(a + 1)));
                            }
                            return modelarray;
                    }
                    break;

                // Two IDs define a Boolean for attribute 2 and Enums for attributes 3 and 4.
                case "000160030AFF":
                case "0080050100FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 3: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4: return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;

                case "0100013C00FF":
                case "0100023C00FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // Attributes 2 and 4 share this branch and get equal trees. The result is
                        // an array of eight arrays, each holding seven Unsigned32 items numbered
                        // a*8 + b + 1. So a = 0 gives 1 to 7, a = 1 gives 9 to 15, and a = 7 gives
                        // 57 to 63, because the stride of 8 is one more than the inner count.
                        case 2:
                        case 4:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 8, false);
                                for (int a = 0; a < 8; a++)
                                {
                                    IEDLMSModelArray modelarray1 = EGCommsCommon.NewDLMSModelArray(0, 7, false);
                                    for (int b = 0; b < 7; b++)
                                    {
                                        modelarray1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)((a * 8) + b + 1)));
                                    }
                                    modelarray.Items.Add(modelarray1);
                                }

                                return modelarray;
                            }
                        // Attributes 3 and 5 use the Integer8/Enum structure and attribute 6 a
                        // DateTime, the same tail as the 3C03FF section.
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 5:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // Two IDs define a DateTime for attributes 2, 4 and 6 and the Integer8/Enum
                // structure for attributes 3 and 5.
                case "0000230A00FF":
                case "0080800100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 5:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // Attribute 3 is a 14-entry array of four-member structures numbered from 0, so
                // the last entry, a = 13, gives 52 to 55. Attribute 4 is an Unsigned32, as in the
                // six-ID section above.
                case "0100630200FF":
                    switch (pElement.Element)
                    {
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 14, false);
                                for (int a = 0; a < 14; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 0)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 1), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 2)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 3)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Attributes 2 and 4 are octet strings with argument 16, 3 and 5 are the
                // Integer8/Enum structure, and 6 is a DateTime. The 4001FF section below has the
                // same layout with Unsigned32 in place of the octet strings.
                case "0100014000FF":
                case "0100024000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelOctetString(1, 16);
                        case 5:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                case "0100014001FF":
                case "0100024001FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // The loop for attribute 3 adds two four-member structures numbered from 0: a = 0
                // gives 0 to 3 and a = 1 gives 4 to 7. The next ID repeats this section exactly.
                case "0000636116FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                                for (int a = 0; a < 2; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 0)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 1), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 2)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 3)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                case "0000636117FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                                for (int a = 0; a < 2; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 0)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 1), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 2)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 3)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Six IDs share a definition covering attributes 1 to 11, the widest range of any
                // section in this method.
                case "0000110000FF":
                case "0000110001FF":
                case "0000110002FF":
                case "0000110003FF":
                case "0000110004FF":
                case "0000110005FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // Attribute 2 is a three-member structure numbered 1 to 3: an Unsigned16,
                        // an octet string with argument 6, and an Integer8.
                        case 2:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 6));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3));
                                return modelstruct;
                            }
                        // Attributes 3 to 5 have no specific type and use the Generic factory.
                        case 3: return EGCommsCommon.NewDLMSModelGeneric(1);
                        case 4: return EGCommsCommon.NewDLMSModelGeneric(1);
                        case 5: return EGCommsCommon.NewDLMSModelGeneric(1);
                        case 6: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        // Attribute 8 is a structure of an Unsigned16, a DateTime and an
                        // Unsigned32, numbered 1 to 3.
                        case 8:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
                                return modelstruct;
                            }
                        // Attribute 9 is a four-entry array of Unsigned16 items numbered 1 to 4.
                        // The counter is a uint, so a + 1 needs no cast.
                        case 9:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 4, false);
                                for (uint a = 0; a < 4; a++)
                                {
                                    modelarray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(a + 1));
                                }

                                return modelarray;
                            }
                        case 10: return EGCommsCommon.NewDLMSModelBoolean(1);
                        // Attribute 11 is a structure, not an array, containing two inner
                        // structures, each an octet string followed by an Unsigned16. The
                        // numbering a*2 plus 1 or 2 gives 1 and 2 for the first inner structure
                        // and 3 and 4 for the second.
                        case 11:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                for (int a = 0; a < 2; a++)
                                {
                                    IEDLMSModelStructure modelstruct1 = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 2) + 1), 6));
                                    modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 2) + 2)));
                                    modelstruct.Items.Add(modelstruct1);
                                }

                                return modelstruct;
                            }
                    }
                    break;

                // Attribute 2 has twelve outer structures. Each is an Unsigned16 followed by a
                // two-entry array of five-member structures. The outer stride is a*12*2*6, which
                // is a*144, and the inner stride is b*6.
                case "0080160000FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            {
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                                for (int a = 0; a < 12; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    // For a = 0 the Unsigned16 gets 1, inner b = 0 gives 2 to 6,
                                    // and b = 1 gives 8 to 12. For a = 1 everything moves up by
                                    // 144: 145, then 146 to 150 and 152 to 156. The last entry, a
                                    // = 11, starts at 1585.
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 12 * 2 * 6) + 1)));
                                    IEDLMSModelArray modelarray1 = EGCommsCommon.NewDLMSModelArray(0, 2, false);
                                    for (int b = 0; b < 2; b++)
                                    {
                                        IEDLMSModelStructure modelstruct1 = EGCommsCommon.NewDLMSModelStructure();
                                        modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)((a * 12 * 2 * 6) + (b * 6) + 2)));
                                        modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 12 * 2 * 6) + (b * 6) + 3)));
                                        modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 12 * 2 * 6) + (b * 6) + 4), 6));
                                        modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 12 * 2 * 6) + (b * 6) + 5)));
                                        modelstruct1.Items.Add(EGCommsCommon.NewDLMSModelGeneric((uint)((a * 12 * 2 * 6) + (b * 6) + 6)));
                                        modelarray1.Items.Add(modelstruct1);
                                    }
                                    modelstruct.Items.Add(modelarray1);
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                    }
                    break;

                // This section and the two that follow have identical content for their own ID
                // pairs: attribute 1 the usual octet string, 2 an Unsigned32, and 3 the
                // Integer8/Enum structure. Each is built independently.
                case "0080013D00FF":
                case "0080023D00FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                    }
                    break;

                case "0080013D01FF":
                case "0080023D01FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                    }
                    break;

                case "00803D0A00FF":
                case "00803E0A00FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                    }
                    break;

                // Stacked labels share one return. Attributes 1 and 4 are octet strings with
                // argument 6, and attributes 2, 3 and 5 are Unsigned16.
                case "0000230000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 4: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 3:
                        case 5: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "0100014100FF":
                case "0100024100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            {
                                // Attribute 2 is an array of three bit strings numbered 1 to 3,
                                // each from the MSB-leading factory with 8 as the second argument.
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 3, false);
                                for (int a = 0; a < 3; a++)
                                {
                                    modelarray.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(a + 1), 8));
                                }

                                return modelarray;
                            }
                    }
                    break;

                // Four IDs define an Unsigned32 for attributes 2 and 4, Integer8/Enum structures
                // for 3 and 5, and a DateTime for 6.
                case "0100013E00FF":
                case "0100023E00FF":
                case "0100013E01FF":
                case "0100023E01FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 3:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5:
                            {
                                IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                                modelstruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                                return modelstruct;
                            }
                        case 6: return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;

                // Same layout as the 128-entry section near the top of the method, with 112
                // entries instead. Attribute 6 is not defined here either.
                case "0080070100FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            {
                                // Attribute 2 holds 112 Unsigned32 items numbered 0 to 111 by the
                                // uint counter.
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 112, false);
                                for (uint a = 0; a < 112; a++)
                                {
                                    modelarray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(a + 0));
                                }

                                return modelarray;
                            }
                        case 3:
                            {
                                // Attribute 3 numbers its structures from 1, so a = 0 gives 1 to 4
                                // and the last entry, a = 111, gives 445 to 448.
                                IEDLMSModelArray modelarray = EGCommsCommon.NewDLMSModelArray(0, 112, false);
                                for (int a = 0; a < 112; a++)
                                {
                                    IEDLMSModelStructure modelstruct = EGCommsCommon.NewDLMSModelStructure();
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 1)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)((a * 4) + 2), 6));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)((a * 4) + 3)));
                                    modelstruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)((a * 4) + 4)));
                                    modelarray.Items.Add(modelstruct);
                                }

                                return modelarray;
                            }
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5: return EGCommsCommon.NewDLMSModelEnum(1);
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
            }

            // This is the shared fallback for every unmatched ID, every unlisted attribute number
            // of a matched ID, and a null or differently cased InstanceID. Whatever the base
            // definition returns, including any failure it raises, passes straight to the caller.
            return base.GetDLMSAttributeModel(pElement);
        }
    }
}
