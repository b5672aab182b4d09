/*
 * Looks up, for the AS300 Russia device family, the COSEM interface class number of an OBIS code
 * given as a 12-character hex string, and sets two access-right overrides for single objects.
 * GetDLMSClass is an exact-match table, and any code it does not list is passed to the inherited
 * ECDLMSLNDeviceDefinition lookup, so its entries take precedence over the base for every code
 * listed. Both access-mode methods work the same way: they test one logical device and client id
 * pair against one object and one attribute or method. On a match they return a fixed mode, and
 * otherwise they defer to the base implementation. No state is stored, so each result depends only
 * on the arguments.
 */
using System;


namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for the AS300 Russia DLMS/LN device definitions
    /// </summary>
    public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Get DLMS Class From OBIS Code
        /// </summary>
        /// <param name="pOBISCode"></param>
        /// <returns></returns>
        public sealed override ushort GetDLMSClass(string pOBISCode)
        {
            // Matching is by exact, case-sensitive string comparison, so a code must be the six
            // OBIS value groups as twelve uppercase hex digits with no separators. For example,
            // "0000010000FF" is groups 0,0,1,0,0,255. A lowercase or dotted form matches no case
            // and goes to the base lookup, and a null argument also matches nothing and lands in
            // default.
            switch (pOBISCode)
            {
                // Meter-specific
                case "FEFEFEFEFEFE": return 1; //General FE
                // This is the only class 8 entry in the table, and it is the same OBIS string that
                // GetCustomCOSEMAttributeAccessMode below checks for its write-only rule.
                case "0000010000FF": return 8;
                case "00002A0000FF": return 1;
                case "000060030AFF": return 70; // Display Messages
                case "0000600A07FF": return 1; // Instantaneous Display Message Array
                case "0100000200FF": return 1;
                // This profile and the one two lines down differ only in group D (63.01 vs 63.02),
                // and both yield class 7.
                case "0100630100FF": return 7; // Total Energy Profile
                case "0000600A08FF": return 1;
                case "0100630200FF": return 7; // Load Profile
                // Stacked case labels with no statements share the single return after the last
                // one, so the three codes differing only in group E (01 to 03) all yield class 20.
                case "00000D0001FF":
                case "00000D0002FF":
                case "00000D0003FF": return 20; // Demand Registers
                // Six codes differing only in group E, 01 to 06, all share the return of 11 after
                // the last label.
                case "00000B0001FF":
                case "00000B0002FF":
                case "00000B0003FF":
                case "00000B0004FF":
                case "00000B0005FF":
                case "00000B0006FF": return 11;
                // Twelve codes with group E 01-06 and 0B-10 (hex) share class 3. Group B is 01
                // here, unlike the 00 in most other entries, so a code that differs only in group
                // B is a separate key.
                case "00015E2201FF":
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
                case "00015E2210FF": return 3; // Tariff information, not part of normal profile
                // Three codes differing in group E (02 to 04) are listed separately, but each
                // returns 15.
                case "0000280002FF": return 15;
                case "0000280003FF": return 15;
                case "0000280004FF": return 15;
                // From here down to the single return 3, every label shares that class. The chain
                // runs as twelve blocks of 22 codes, 264 labels in all. Within each block, group E
                // takes 00, 0A-10, 14-1A and 1E-24 in hex (1+7+7+7 = 22), and blocks differ in
                // group C (01, 02, 05, 06, 07, 08).
                case "0100010800FF":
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


                // This is the second half of the chain, with the same six group C values and the
                // same 22 group E values, but group D is 1D instead of 08, and all still give
                // class 3.
                case "0100011D00FF":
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

                case "0100021D00FF":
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


                case "0100051D00FF":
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

                case "0100061D00FF":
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


                case "0100071D00FF":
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


                case "0100081D00FF":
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
                    // This return alone ends the 264-label chain. Any code added inside the chain
                    // gets class 3, and a return or other statement placed inside it would split
                    // the shared result.
                    return 3;


                // Two blocks of 21 codes with group D 06 and group C 01 or 02 share class 4.
                // Unlike the group D 08 and 1D blocks, they start at group E 0A, so a code ending
                // in 0600FF has no entry here and is decided by the base lookup.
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


                // Only group E 00 with group D 04, for group C 01 and 02, maps to class 5.
                case "0100010400FF":
                case "0100020400FF":
                    return 5;
                // Group E 01 to 03 under group D 01 here, and under group D 02 just below, give
                // class 7 both times. The trailing comments tell the two sets apart, but the
                // returned number is the same.
                case "0000620101FF":
                case "0000620102FF":
                case "0000620103FF":
                    return 7; // Daily Profile
                case "0000620201FF":
                case "0000620202FF":
                case "0000620203FF":
                    return 7;//Monthly Profile
                case "000060020CFF":
                    return 1;
                case "010000090BFF":
                    return 3;//Time of use
                case "01015E2201FF":
                    return 3;
                // Class 22 also appears for 00000F0002FF and for six 00000F01xx/00000F02xx codes
                // further down. Case labels in a C# switch must be unique and are matched
                // independently, so the scattered order of entries has no effect on any result.
                case "00000F0001FF": return 22;//Load Limit
                case "00000A006AFF": return 9;
                case "00015E2214FF": return 70;//Get Alarm Entries Call Off
                case "00015E221EFF": return 1;//Set Alarm Name
                case "00015E221FFF": return 3;//Set Alarm Name
                case "00005E2246FF": return 3;//Get Alarm Name

                case "0080030000FF": return 3;//Get Alarm Name
                case "0000616100FF": return 1;//Vector
                case "0000616200FF": return 1;//Vector

                // Ten codes differing only in group E, 00 to 09, give class 7.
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
                    return 7; //Activity Calendar

                // Ten codes with group E 00-09 give class 1, and 00005E2250FF, with different
                // groups B to D, returns the same 1 on its own just below.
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
                    return 1; // Season Profs
                case "00005E2250FF":
                    return 1; // Season Profs

                // Ten consecutive group E values, 69-72 hex (105 to 114 decimal), all give class
                // 1.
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
                    return 1; //Custom date 1-10

                case "000061620AFF":
                    return 1; //Connect disconnect summer

                case "0000150005FF":
                    return 7;

                // This list is not ordered by code. Group C varies widely (20, 34, 48 hex and
                // others) while group D stays 07, and 01015E2232FF, with group B 01, is mixed in.
                // All of them return 3.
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

                case "00000F0002FF": return 22;//Load Limit
                case "00002C0000FF": return 18;
                // Codes with group A 00 and 01 and group B 00 and 80 are mixed here and all
                // resolve to class 3. The next group also returns 3 and differs only in its
                // trailing comment.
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
                case "01000C2000FF":
                case "01000C2400FF":
                case "0000600705FF":
                case "010000090CFF":
                    return 3;//Time of use
                case "01005E2278FF":
                    return 1;

                // Nine codes with group E 00-07 and 0A, listed out of order, give class 1.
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
                // Two codes differing only in group E give class 23.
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
                // Group D 01 and 02 crossed with group E 01 to 03 make six codes, and each gives
                // class 22.
                case "00000F0101FF":
                case "00000F0102FF":
                case "00000F0103FF":
                case "00000F0201FF":
                case "00000F0202FF":
                case "00000F0203FF":
                    return 22;

                case "00000A0001FF":
                    return 9;
                // Together with 00000A006AFF higher up and the two codes just below, four
                // scattered codes resolve to class 9. They sit in separate case groups, but any of
                // the four yields the same number.
                case "0080050001FF":
                case "0080050101FF":
                    return 1;
                case "0080040000FF":
                case "00000A0000FF":
                    return 9;
                case "0080030200FF":
                case "00005E226EFF":
                case "0080030300FF":
                    return 3;
                // DLMS-specific
                case "0080000000FF": return 0x2000; // 8192; // HDLC
                // Seven codes with group C 1C map to the consecutive classes 80-86. Group D rises
                // with them except that 06 is not listed, so group D 07 gives 86 and group D 06
                // goes to the base lookup.
                case "00001C0000FF": return 80;
                case "00001C0100FF": return 81;
                case "00001C0200FF": return 82;
                case "00001C0300FF": return 83;
                case "00001C0400FF": return 84;
                case "00001C0500FF": return 85;
                case "00001C0700FF": return 86;
                // This is the group B 80 variant of 00002C0000FF above and gets the same class 18.
                case "00802C0000FF": return 18;
                // Besides the all-FE code, this is the only entry whose group F is not FF, so it
                // matches only this exact string.
                case "0180010101CA": return 1;

                // Every code not listed, including null, empty or malformed strings, is passed on
                // unchanged, and what comes back then depends entirely on the inherited method.
                default: return base.GetDLMSClass(pOBISCode);
            }
        }


        /// <summary>
        /// Returns write-only access to attribute -120 of 0000010000FF for clients 0, 1 and 2 on
        /// logical device 1, and for every other element, attribute, device or client it returns
        /// what the base method decides. A match returns WriteOnly without consulting the base, so
        /// on that one combination the base decision is replaced rather than extended.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {

            // Each flag also requires logical device 1, so client ids 0-2 on any other logical
            // device never match. The flags are only OR'd together below, so their separate names
            // do not change the result. Example: device 1 with client 1 sets the second flag, and
            // device 2 with client 1 leaves all three false.
            bool boolWrite_PublicClient = (pLogicalDevice == 1 && pClientID == 2);
            bool boolWrite_MeterReadingClient = (pLogicalDevice == 1 && pClientID == 1);
            bool boolWrite_PowerCustomerClient = (pLogicalDevice == 1 && pClientID == 0);
            

            // InstanceID is compared in the same 12-hex-digit OBIS string form that GetDLMSClass
            // takes, so the same exact, case-sensitive matching applies.
            switch (pElement.InstanceID)
            {
                case "0000010000FF":
                    // Both the attribute number (Element) and the client must match. Element -120
                    // for client 2 on device 1 returns WriteOnly, while Element 2 for the same
                    // client breaks out and reaches the base call.
                    if (pElement.Element == -120 && (boolWrite_PublicClient || boolWrite_MeterReadingClient || boolWrite_PowerCustomerClient))
                    {
                        return ENAttributeAccessMode.WriteOnly;
                    }
                    break;
                default:
                    break;
            }


            // Reached for every case that does not match, including the right object with the
            // wrong attribute or client. The override therefore decides only one attribute for
            // three clients and leaves all other decisions to the base.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }


        /// <summary>
        /// Opens method 1 of the element whose InstanceID is "ImageTransfer" to client 3 on logical
        /// device 1, and all other requests fall back to the base decision. This override can
        /// therefore add Access but never withholds access the base would give.
        /// </summary>
        public override ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            //Activation of firmware image only for firmware update client
            bool isFirmwareUpdateClient = (pLogicalDevice == 1 && pClientID == 3);

            // Here InstanceID is matched against a name rather than an OBIS hex string, so an
            // element identified by anything other than this exact, case-sensitive name does not
            // reach this case.
            switch (pElement.InstanceID)
            {
                case "ImageTransfer":
                    // Element is the method number here. Method 1 from client 3 on device 1
                    // returns Access, while method 2 from that client, or method 1 from client 2,
                    // goes to the base.
                    if (pElement.Element == 1 && (isFirmwareUpdateClient))
                    {
                        return ENProcedureAccessMode.Access;
                    }
                    break;
                default:
                    break;
            }

            // Gives the result for everything not granted above, including the ImageTransfer
            // element for other clients, and whether those clients get access is decided solely by
            // the base.
            return base.GetCOSEMProcedureAccessMode(pElement, pLogicalDevice, pClientID);
        }
    }
}
