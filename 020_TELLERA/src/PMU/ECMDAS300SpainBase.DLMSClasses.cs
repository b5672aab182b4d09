/*
 * Maps device object codes to interface class numbers and sets special access modes for a few
 * objects, within a partial device definition class. GetDLMSClass switches on a twelve-character
 * hexadecimal OBIS string and returns a fixed class number for each listed code. Every code it
 * does not list is passed to the base definition. GetCustomCOSEMAttributeAccessMode and
 * GetCOSEMProcedureAccessMode each compare the caller's logical device and client number against
 * one object and element. They return a specific mode on a match and otherwise also defer to the
 * base class. The three methods share no state, and each result depends only on its arguments.
 */
using System;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300SpainBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Returns basic class of the desired COSEM interface class having OBIS code in parameter.
        /// </summary>
        /// <param name="pOBISCode">COSEM interface class instance OBIS code we want to identify the class of.</param>
        /// <returns>Retrieved COSEM interface class or base implementation in case of failure or for other COSEM interface class instances.</returns>
        public override UInt16 GetDLMSClass(string pOBISCode)
        {
            // Matching is an exact, case-sensitive ordinal string comparison, so a code must be
            // written as twelve upper-case hex characters, for example "0000010000FF". Forms such
            // as "0000010000ff" or "0.0.1.0.0.255" match no case and reach the default branch. A
            // null argument also reaches the default branch, because a C# string switch with no
            // null case goes to default.
            switch (pOBISCode)
            {
                /* General */
                case "FEFEFEFEFEFE":
                    // Every value returned in this switch is a fixed constant, and nothing is
                    // computed from the bytes of the code. Adding an object therefore means adding
                    // a case label, and changing one label changes no other code's result.
                    return 1; // CC-PU # 1
                case "0000010000FF":
                    return 8; // CL_CLOCK # 1
                case "00002A0000FF":
                    return 1; // CC-PU # 12 (Wrapper)
                // Stacked labels share the return that follows them. C# rejects duplicate case
                // labels, so each listed code maps to exactly one class, whatever order the labels
                // appear in.
                case "000060030AFF":
                case "0080050000FF":
                case "0080050100FF":
                    return 70; // CL_DISCONNECT_CONTROL # 4 # 5 y 6
                case "0000600A07FF":
                    return 1; // CC-PU # 29
                case "0100000200FF":
                    return 1; // CC-PU # 4
                case "0000600A08FF":
                    return 1; // CC-PU # 30
                case "0100630200FF":
                    return 7;
                case "00000D0001FF":
                case "00000D0002FF":
                case "00000D0003FF":
                    // The three 00000D00xxFF codes differ only in the fifth byte, 01 to 03, and
                    // all map to 20.
                    return 20;
                case "00000B0001FF":
                case "00000B0002FF":
                case "00000B0003FF":
                case "00000B0004FF":
                case "00000B0005FF":
                case "00000B0006FF":
                    // The fifth byte runs 01 to 06. A seventh code such as 00000B0007FF is not
                    // listed, so the base class resolves it instead.
                    return 11; // CL_SPECIAL_DAYS_TABLE # 18 - 23
                /* Convertidor de Unidades */
                case "00015E2201FF":
                // The fifth byte covers 01 to 06 and 0B to 10 but skips 07 to 0A. As a result,
                // 00015E2207FF is not handled here and falls to the base implementation.
                case "00015E2202FF":
                case "00015E2203FF":
                case "00015E2204FF":
                case "00015E2205FF":
                case "00015E2206FF":
                case "00015E220BFF":
                case "00015E220CFF":
                case "00015E220DFF":
                case "00015E220EFF":
                case "00015E220FFF":
                case "00015E2210FF":
                    return 3; // CL_REGISTER # 63 - 65 + 70 - 73 + 83 - 85
                // Each of these three codes returns 15 through its own case, with the fifth byte
                // 02, 03 or 04. 0000280001FF is not among them and goes to the base class.
                case "0000280002FF":
                    return 15;
                case "0000280003FF":
                    return 15;
                case "0000280004FF":
                    return 15;
                /* Contadores Históricos -------- */
                case "0100010800FF":
                // For third bytes 01, 02, 05, 06, 07 and 08, all with fourth byte 08, this block
                // lists fifth bytes 00, 0A to 10, 14 to 1A and 1E to 24. None of these labels has
                // a return of its own. Control runs through the stacked labels of the next block
                // and ends at the same return of 3.
                case "010001080AFF":
                case "010001080BFF":
                case "010001080CFF":
                case "010001080DFF":
                case "010001080EFF":
                case "010001080FFF":
                case "0100010810FF":
                case "0100010814FF":
                case "0100010815FF":
                case "0100010816FF":
                case "0100010817FF":
                case "0100010818FF":
                case "0100010819FF":
                case "010001081AFF":
                case "010001081EFF":
                case "010001081FFF":
                case "0100010820FF":
                case "0100010821FF":
                case "0100010822FF":
                case "0100010823FF":
                case "0100010824FF":
                case "0100020800FF":
                case "010002080AFF":
                case "010002080BFF":
                case "010002080CFF":
                case "010002080DFF":
                case "010002080EFF":
                case "010002080FFF":
                case "0100020810FF":
                case "0100020814FF":
                case "0100020815FF":
                case "0100020816FF":
                case "0100020817FF":
                case "0100020818FF":
                case "0100020819FF":
                case "010002081AFF":
                case "010002081EFF":
                case "010002081FFF":
                case "0100020820FF":
                case "0100020821FF":
                case "0100020822FF":
                case "0100020823FF":
                case "0100020824FF":
                case "0100050800FF":
                case "010005080AFF":
                case "010005080BFF":
                case "010005080CFF":
                case "010005080DFF":
                case "010005080EFF":
                case "010005080FFF":
                case "0100050810FF":
                case "0100050814FF":
                case "0100050815FF":
                case "0100050816FF":
                case "0100050817FF":
                case "0100050818FF":
                case "0100050819FF":
                case "010005081AFF":
                case "010005081EFF":
                case "010005081FFF":
                case "0100050820FF":
                case "0100050821FF":
                case "0100050822FF":
                case "0100050823FF":
                case "0100050824FF":
                case "0100060800FF":
                case "010006080AFF":
                case "010006080BFF":
                case "010006080CFF":
                case "010006080DFF":
                case "010006080EFF":
                case "010006080FFF":
                case "0100060810FF":
                case "0100060814FF":
                case "0100060815FF":
                case "0100060816FF":
                case "0100060817FF":
                case "0100060818FF":
                case "0100060819FF":
                case "010006081AFF":
                case "010006081EFF":
                case "010006081FFF":
                case "0100060820FF":
                case "0100060821FF":
                case "0100060822FF":
                case "0100060823FF":
                case "0100060824FF":
                case "0100070800FF":
                case "010007080AFF":
                case "010007080BFF":
                case "010007080CFF":
                case "010007080DFF":
                case "010007080EFF":
                case "010007080FFF":
                case "0100070810FF":
                case "0100070814FF":
                case "0100070815FF":
                case "0100070816FF":
                case "0100070817FF":
                case "0100070818FF":
                case "0100070819FF":
                case "010007081AFF":
                case "010007081EFF":
                case "010007081FFF":
                case "0100070820FF":
                case "0100070821FF":
                case "0100070822FF":
                case "0100070823FF":
                case "0100070824FF":
                case "0100080800FF":
                case "010008080AFF":
                case "010008080BFF":
                case "010008080CFF":
                case "010008080DFF":
                case "010008080EFF":
                case "010008080FFF":
                case "0100080810FF":
                case "0100080814FF":
                case "0100080815FF":
                case "0100080816FF":
                case "0100080817FF":
                case "0100080818FF":
                case "0100080819FF":
                case "010008081AFF":
                case "010008081EFF":
                case "010008081FFF":
                case "0100080820FF":
                case "0100080821FF":
                case "0100080822FF":
                case "0100080823FF":
                case "0100080824FF":
                    /* Potencia */
                case "0100011D0AFF":
                case "0100011D0BFF":
                case "0100011D0CFF":
                case "0100011D0DFF":
                case "0100011D0EFF":
                case "0100011D0FFF":
                case "0100011D10FF":
                case "0100011D14FF":
                case "0100011D15FF":
                case "0100011D16FF":
                case "0100011D17FF":
                case "0100011D18FF":
                case "0100011D19FF":
                case "0100011D1AFF":
                case "0100011D1EFF":
                case "0100011D1FFF":
                case "0100011D20FF":
                case "0100011D21FF":
                case "0100011D22FF":
                case "0100011D23FF":
                case "0100011D24FF":
                case "0100021D0AFF":
                case "0100021D0BFF":
                case "0100021D0CFF":
                case "0100021D0DFF":
                case "0100021D0EFF":
                case "0100021D0FFF":
                case "0100021D10FF":
                case "0100021D14FF":
                case "0100021D15FF":
                case "0100021D16FF":
                case "0100021D17FF":
                case "0100021D18FF":
                case "0100021D19FF":
                case "0100021D1AFF":
                case "0100021D1EFF":
                case "0100021D1FFF":
                case "0100021D20FF":
                case "0100021D21FF":
                case "0100021D22FF":
                case "0100021D23FF":
                case "0100021D24FF":
                case "0100051D0AFF":
                case "0100051D0BFF":
                case "0100051D0CFF":
                case "0100051D0DFF":
                case "0100051D0EFF":
                case "0100051D0FFF":
                case "0100051D10FF":
                case "0100051D14FF":
                case "0100051D15FF":
                case "0100051D16FF":
                case "0100051D17FF":
                case "0100051D18FF":
                case "0100051D19FF":
                case "0100051D1AFF":
                case "0100051D1EFF":
                case "0100051D1FFF":
                case "0100051D20FF":
                case "0100051D21FF":
                case "0100051D22FF":
                case "0100051D23FF":
                case "0100051D24FF":
                case "0100061D0AFF":
                case "0100061D0BFF":
                case "0100061D0CFF":
                case "0100061D0DFF":
                case "0100061D0EFF":
                case "0100061D0FFF":
                case "0100061D10FF":
                case "0100061D14FF":
                case "0100061D15FF":
                case "0100061D16FF":
                case "0100061D17FF":
                case "0100061D18FF":
                case "0100061D19FF":
                case "0100061D1AFF":
                case "0100061D1EFF":
                case "0100061D1FFF":
                case "0100061D20FF":
                case "0100061D21FF":
                case "0100061D22FF":
                case "0100061D23FF":
                case "0100061D24FF":
                case "0100071D0AFF":
                case "0100071D0BFF":
                case "0100071D0CFF":
                case "0100071D0DFF":
                case "0100071D0EFF":
                case "0100071D0FFF":
                case "0100071D10FF":
                case "0100071D14FF":
                case "0100071D15FF":
                case "0100071D16FF":
                case "0100071D17FF":
                case "0100071D18FF":
                case "0100071D19FF":
                case "0100071D1AFF":
                case "0100071D1EFF":
                case "0100071D1FFF":
                case "0100071D20FF":
                case "0100071D21FF":
                case "0100071D22FF":
                case "0100071D23FF":
                case "0100071D24FF":
                case "0100081D0AFF":
                case "0100081D0BFF":
                case "0100081D0CFF":
                case "0100081D0DFF":
                case "0100081D0EFF":
                case "0100081D0FFF":
                case "0100081D10FF":
                case "0100081D14FF":
                case "0100081D15FF":
                case "0100081D16FF":
                case "0100081D17FF":
                case "0100081D18FF":
                case "0100081D19FF":
                case "0100081D1AFF":
                case "0100081D1EFF":
                case "0100081D1FFF":
                case "0100081D20FF":
                case "0100081D21FF":
                case "0100081D22FF":
                case "0100081D23FF":
                case "0100081D24FF":
                    // Worked case: both "0100020815FF" and "0100071D20FF" end at this return and
                    // yield 3, the same value the unit-converter group gives.
                    return 3; // CL_REGISTER # 708 - 756 + 924 - 1008
                // Fourth byte 06 is listed only for third bytes 01 and 02, using the same
                // fifth-byte ranges as the power block. Codes such as 010005060AFF are not listed
                // and go to the base class.
                case "010001060AFF":
                case "010001060BFF":
                case "010001060CFF":
                case "010001060DFF":
                case "010001060EFF":
                case "010001060FFF":
                case "0100010610FF":
                case "0100010614FF":
                case "0100010615FF":
                case "0100010616FF":
                case "0100010617FF":
                case "0100010618FF":
                case "0100010619FF":
                case "010001061AFF":
                case "010001061EFF":
                case "010001061FFF":
                case "0100010620FF":
                case "0100010621FF":
                case "0100010622FF":
                case "0100010623FF":
                case "0100010624FF":
                case "010002060AFF":
                case "010002060BFF":
                case "010002060CFF":
                case "010002060DFF":
                case "010002060EFF":
                case "010002060FFF":
                case "0100020610FF":
                case "0100020614FF":
                case "0100020615FF":
                case "0100020616FF":
                case "0100020617FF":
                case "0100020618FF":
                case "0100020619FF":
                case "010002061AFF":
                case "010002061EFF":
                case "010002061FFF":
                case "0100020620FF":
                case "0100020621FF":
                case "0100020622FF":
                case "0100020623FF":
                case "0100020624FF":
                    return 4;
                // Fourth byte 04 is mapped only with fifth byte 00, for third bytes 01 and 02.
                // 0100010401FF, for instance, is not listed.
                case "0100010400FF":
                case "0100020400FF":
                    return 5; // CL_REGISTER + CL_DEMAND_REGISTER # 756 - 804 y 1015  - 1024
                // Two neighbouring groups, 0000620101FF to 0000620103FF and 0000620201FF to
                // 0000620203FF, return the same value through separate returns. Either can be
                // changed without affecting the other.
                case "0000620101FF":
                case "0000620102FF":
                case "0000620103FF":
                    return 7;
                case "0000620201FF":
                case "0000620202FF":
                case "0000620203FF":
                    return 7;
                case "000060020CFF":
                    return 1;
                case "010000090BFF":
                    return 3;
                case "01015E2201FF":
                    return 3;
                // This code returns 70, the number labelled as disconnect control near the top of
                // the switch. Nearby 00015E22xx codes return 1 or 3.
                case "00015E2214FF":
                    return 70;
                case "00015E221EFF":
                    return 1;
                case "00015E221FFF":
                    return 3;
                case "00005E2246FF":
                    return 3;
                case "0000616100FF":
                    return 1;
                case "0000616200FF":
                    return 3;
                // Ten codes with fifth byte 00 to 09 inclusive. 000063620AFF is not listed.
                case "0000636200FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636205FF":
                case "0000636206FF":
                case "0000636207FF":
                case "0000636208FF":
                case "0000636209FF":
                    return 7;
                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B03FF":
                case "0000600B04FF":
                case "0000600B05FF":
                case "0000600B06FF":
                case "0000600B07FF":
                case "0000600B08FF":
                case "0000600B09FF":
                // 00005E2250FF is stacked onto the 0000600Bxx group and shares its return of 1,
                // although its leading bytes differ.
                case "00005E2250FF":
                    return 1;
                // The fifth byte runs from 69 to 72 hex inclusive, ten codes in all. 00015E226EFF
                // here is distinct from 00005E226EFF further down. That code returns 3 because its
                // second byte is 00 rather than 01.
                case "00015E2269FF":
                case "00015E226AFF":
                case "00015E226BFF":
                case "00015E226CFF":
                case "00015E226DFF":
                case "00015E226EFF":
                case "00015E226FFF":
                case "00015E2270FF":
                case "00015E2271FF":
                case "00015E2272FF":
                    return 1;
                case "000061620AFF":
                    return 1;
                case "0000150005FF":
                    return 7;
                // These labels are not in numeric order and mix third bytes. Order does not affect
                // the result, because a string can match at most one label.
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
                    return 3;
                case "00002C0000FF":
                    return 18;
                case "0100000604FF":
                case "01000C2B00FF":
                case "01000C1F00FF":
                case "01000C2C00FF":
                case "01000C2300FF":
                case "01000C2100FF":
                case "01000C2500FF":
                case "0000600714FF":
                case "00005E223CFF":
                case "000060070FFF":
                case "0080060000FF":
                case "0080060001FF":
                case "0080070000FF":
                case "0080070001FF":
                    return 3;
                // A second, separate list whose codes also return 3. Moving a code between this
                // list and the one above does not change its result.
                case "01000C2000FF":
                case "01000C2400FF":
                case "0000600705FF":
                case "010000090CFF":
                    return 3;
                case "01005E2278FF":
                    return 1;
                // The fifth bytes listed are 00 to 07 and 0A, out of order. 0000600108FF and
                // 0000600109FF are absent and go to the base class.
                case "0000600100FF":
                case "0000600105FF":
                case "000060010AFF":
                case "0000600103FF":
                case "0000600104FF":
                case "0000600106FF":
                case "0000600101FF":
                case "0000600102FF":
                case "0000600107FF":
                    return 1;
                case "0000160000FF":
                case "0000160001FF":
                    return 23;
                case "00005E2229FF":
                case "00005E222AFF":
                case "00005E222BFF":
                    return 1;
                case "000000010BFF":
                case "000000010CFF":
                case "000000010DFF":
                    return 1;
                /* Byte Array ------------------*/
                case "00000F0001FF":
                // Fourth byte 00 is listed only with fifth bytes 01 and 02, while fourth bytes 01
                // and 02 each have 01 to 03. So 00000F0003FF is not handled here, but 00000F0103FF
                // returns 22.
                case "00000F0002FF":
                case "00000F0101FF":
                case "00000F0102FF":
                case "00000F0103FF":
                case "00000F0201FF":
                case "00000F0202FF":
                case "00000F0203FF":
                    return 22;
                case "00000A0001FF":
                    return 9;
                case "00000A006AFF":
                    return 9;
                // These two codes differ only in the fifth byte from 0080050000FF and
                // 0080050100FF, which return 70 near the top. A one-digit difference in the code
                // passed in therefore changes the class returned.
                case "0080050001FF":
                case "0080050101FF":
                    return 1;
                case "0080040000FF":
                case "0080030000FF":
                case "0080030200FF":
                case "0080030300FF":
                case "00005E226EFF":
                    return 3; // CL_REGISTER #65 & 66 - 69
                // The largest value returned here. Like every other value in this switch, it fits
                // the UInt16 return type, whose maximum is 65535.
                case "0080000000FF":
                    return 8192;
                // For codes 00001CxxFF with third byte 1C, fourth bytes 00 to 05 map step by step
                // to 80 to 85, and fourth byte 07 maps to 86. Fourth byte 06 has no case and goes
                // to the base class.
                case "00001C0000FF":
                    return 80;
                case "00001C0100FF":
                    return 81; // csv SP definition class id instance [= actions]
                case "00001C0200FF":
                    return 82;
                case "00001C0300FF":
                    return 83;
                case "00001C0400FF":
                    return 84; // csv SP tags data class id instance [= settings/descriptors]
                case "00001C0500FF":
                    return 85; // csv SP tags value class id instance [= values]
                case "00001C0700FF":
                    return 86; // csv SP tags value report profile
                // Returns 18 like 00002C0000FF above. The two codes differ only in the second
                // byte.
                case "00802C0000FF":
                    return 18;
                // The only listed code whose last byte is not FF. To match, it must be passed with
                // CA as its final two characters.
                case "0180010101CA":
                    return 1;
                // Any code not listed above, including lower-case or malformed strings and null,
                // goes to the base definition, and its result is returned unchanged.
                default:
                    return base.GetDLMSClass(pOBISCode);
            }
        }

        /// <summary>   Gets the custom COSEM attribute access mode. </summary>
        /// <remarks>Overridden is required by all descendant implementations having custom security dependent access.</remarks>
        /// <param name="pElement">In combination with AttributeIndex holds the identification info about the COSEM interface class instance attribute the security context is to be retrieved for.</param>
        /// <param name="pLogicalDevice">Holds the identification info about the logical device the COSEM interface class instance the attribute is to be accessed on belongs to.</param>
        /// <param name="pClientID">Holds the identification info about the application process the COSEM interface class instance the attribute is to be accessed on belongs to.</param>
        /// <returns>   The custom COSEM attribute access mode. </returns>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            //MIN ====================================================
            bool boolCaseClientID134 = (pLogicalDevice == 1 && pClientID == 2);

            //DEFAUL ====================================================
            bool boolCaseClientID112 = (pLogicalDevice == 1 && pClientID == 1);
            // All three flags require logical device 1 and differ only in the client number: 2, 1
            // or 0. A client number outside these, such as 3, or any other logical device leaves
            // all three false. They are computed before the switch, whichever instance is asked
            // about.
            bool boolCaseClientID16 = (pLogicalDevice == 1 && pClientID == 0);


            // Only the instance 0000010000FF, the code GetDLMSClass maps to 8, gets special
            // handling. Every other instance goes straight to the base call at the end.
            switch (pElement.InstanceID)
            {
                //Clock
                case "0000010000FF":
                    // Only the two negative element values below are checked. Any other element
                    // leaves this inner switch and reaches the base call.
                    switch (pElement.Element)
                    {
                        // Authenticated read-only is granted here only when boolCaseClientID112 is
                        // set, that is logical device 1 with client 1. Example: device 1, client 2
                        // and element -121 leave that flag false. The code breaks out and takes
                        // whatever mode the base class returns.
                        case -121:
                            if (boolCaseClientID112)
                            {
                                return ENAttributeAccessMode.AuthenticatedReadOnly;
                            }
                            break;
                        // This element is granted to more callers: clients 0, 1 or 2 on logical
                        // device 1 all get authenticated read-only. Client 3, or any client on
                        // logical device 2, falls through to the base class.
                        case -120:
                            if (boolCaseClientID134 || boolCaseClientID112 || boolCaseClientID16)
                            {
                                return ENAttributeAccessMode.AuthenticatedReadOnly;
                            }
                            break;
                    }
                    break;
            }
            // Reached by every input that did not return above, so the base class decides the mode
            // for all other instances, elements and callers.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>   Returns the procedural security context ruling the access to the COSEM object position in server model. </summary>
        /// <remarks>
        ///     Descendants are expected to override in order to distinguish their COSEM interface class 
        ///     instance methods' access security.
        ///     The method is not called if GetCustomCOSEMAttributeAccessMode returns other than ENAttributeAccessMode.Custom.
        /// </remarks>
        /// <param name="pElement">Identifying the COSEM interface class instance the method is to be accessed on.</param>
        /// <param name="pLogicalDevice">Holds the identification info about the logical device the COSEM interface class instance the method is to be accessed on belongs to</param>
        /// <param name="pClientID">Holds the identification info about the application process the COSEM interface class instance the method is to be accessed on belongs to.</param>
        /// <returns>   The COSEM procedure access mode. </returns>
        public override ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // FA IMAGE ACTIVATION
            bool boolCaseClientID3 = (pLogicalDevice == 1 && pClientID == 3);

            // Matches the literal instance name "ImageTransfer", not a hex OBIS code. An element
            // whose InstanceID holds a hexadecimal code will not match this case.
            switch (pElement.InstanceID)
            {
                case "ImageTransfer":
                    switch (pElement.Element)
                    {
                        // Only element 1, requested by client 3 on logical device 1, is granted
                        // Access here. Element 1 from client 1, or from client 3 on logical device
                        // 2, breaks out and is resolved by the base class.
                        case 1:
                            if (boolCaseClientID3)
                            {
                                return ENProcedureAccessMode.Access;
                            }
                            break;
                    }
                    break;
            }

            // For every input except the single combination matched above, the result is exactly
            // what the base class returns.
            return base.GetCOSEMProcedureAccessMode(pElement, pLogicalDevice, pClientID);
        }
    }
}
