/*
 * Supplies lookup data for one meter type on top of its base class: a table from OBIS code strings
 * to numeric DLMS class values, the meter type and display name, and a per-client choice of which
 * object holds the frame counter. The methods share no state and can be called in any order. Any
 * input this code does not recognise is passed to the matching base-class method, so this type
 * only adds to or overrides the base answers. GetDLMSClass and GetFrameCounterReference are linked
 * through data: every frame-counter code chosen for a listed client appears in the class table,
 * except the one for client 0x10.
 */
using System;
using TELLERA.PMU;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public partial class ECMDAS302PSMETS2 : ECMDAS302PBase
    {
        /// <summary>
        /// Returns the class value for an OBIS code written as twelve hex digits, two per byte of
        /// the six-part code, with letters in upper case. Lookup is an exact, case-sensitive string
        /// match, so "0000010000ff", or a code containing separators or spaces, misses every case
        /// and goes to the base class instead of returning 8. A null argument also matches no case
        /// and reaches the default branch.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            // The switch is a flat lookup table, so case order has no effect. C# rejects a label
            // that appears twice, so each code belongs to exactly one group. To move a code to
            // another class, delete it from its current group before adding it elsewhere, or the
            // build fails.
            switch (pOBISCode)
            {
                // Codes in this group yield 1. Matching covers all six bytes, including the last:
                // "00005E2C0000" is listed with a final byte of 00, not FF. "0002600D01FF" returns
                // 1, while "0000600D01FF", which differs only in the second byte, falls in the
                // group that returns 9000.
                case "0000000201FF":
                // These entries, with fifth bytes 14, 17, 18, 1E, 21, 35 and 50, are the codes
                // GetFrameCounterReference returns for clients 0x20, 0x23, 0x24, 0x30, 0x33, 0x53
                // and 0x70. Changing their group here changes the class reported for the objects
                // that method points to.
                case "00002B0114FF":
                case "00002B0117FF":
                case "00002B0118FF":
                case "00002B011EFF":
                case "00002B0121FF":
                case "00002B0135FF":
                case "00002B0150FF":
                case "00005E2C0000":
                case "00005E2C0001":
                case "00005E2C0002":
                case "00005E2C0004":
                case "00005E2C000B":
                case "00005E2C000C":
                case "00005E2C000D":
                case "00005E2C000E":
                case "00005E2C000F":
                case "00005E2C0015":
                case "00005E2C0016":
                case "00005E2C0017":
                case "00005E2C0018":
                case "00005E2C0019":
                case "00005E2C0301":
                case "00005E2C0302":
                case "00005E2C0500":
                case "00005E2C0501":
                case "00005E2C0502":
                case "00005E2C0601":
                case "00005E2C0602":
                case "00005E2C0603":
                case "00005E2C0604":
                case "00005E2C0605":
                case "00005E2C07FF":
                case "00005E2C2201":
                case "00005E2C2202":
                case "00005E2C220A":
                case "00005E2C220B":
                case "00005E2C2214":
                case "00005E2C221E":
                case "00005E2C64FF":
                case "00005E2C7501":
                case "00005E2C7601":
                case "00005E2C7701":
                case "00005E2C7801":
                case "00005E2C7901":
                case "00005E2C7502":
                case "00005E2C7602":
                case "00005E2C7702":
                case "00005E2C7802":
                case "00005E2C7902":
                case "0000600100FF":
                case "0000600101FF":
                case "0000600102FF":
                case "0000600104FF":
                case "0000600105FF":
                case "0000600106FF":
                case "0000600107FF":
                case "0002600D01FF":
                case "0003600D01FF":
                case "001E61620BFF":
                case "002161620BFF":
                case "0080002C33FF":
                case "0080010001FF":
                case "0080010203FF":
                case "0080030003FF":
                case "0080030100FF":
                case "0080040100FF":
                case "0080040200FF":
                case "0080040400FF":
                case "0080080000FF":
                case "0080090000FF":
                case "00800B0000FF":
                case "00800C0000FF":
                case "0080140000FF":
                case "0080190000FF":
                // This is also the frame-counter code that GetFrameCounterReference chooses for
                // client 0x00.
                case "00802B0100FF":
                case "0080630006FF":
                case "0080630007FF":
                case "0080630004FF":
                case "0080630005FF":
                case "0080630001FF":
                case "0080630002FF":
                case "0080630003FF":
                case "0080640000FF":
                case "0080646466FF":
                case "0080810000FF":
                case "0080810001FF":
                case "0080810002FF":
                case "0080810003FF":
                case "0080810004FF":
                case "0081002C00FF":
                case "0081002C01FF":
                case "0081002C02FF":
                case "0081002C04FF":
                case "0081002C0AFF":
                case "0081002C14FF":
                case "0100000002FF":
                case "0100000901FF":
                case "0100000902FF":
                case "0100201F0004":
                case "010020230004":
                case "0101000200FF":
                case "0103000200FF":
                case "0180000208FF":
                case "018001010101":
                case "018001010102":
                case "018001010103":
                case "018001010105":
                case "018001010114":
                case "018001010116":
                case "018001010117":
                case "01800101013C":
                case "01800101013D":
                case "018001010170":
                case "0180010101C8":
                case "0180010101C9":
                case "0180010101CA":
                case "0180010101CB":
                case "0180010101CC":
                case "0180010101CD":
                case "0180010101CE":
                case "0180010101CF":
                case "0180010101D0":
                case "0180010101D2":
                case "0180010101D3":
                case "0180010101D5":
                case "0180010101D6":
                case "0180010101D7":
                case "0180010101DC":
                case "0180010101DD":
                case "0180010101DE":
                case "0180010101DF":
                case "0180010101E0":
                case "0180010101E1":
                case "0180010101E2":
                case "0180010101E3":
                case "0180010101FC":
                case "0180010101FD":
                case "0180010101FE":
                case "0180010101FF":
                case "0180012C32FF":
                case "0180012C33FF":
                case "0180012C34FF":
                case "0180012C35FF":
                case "0180012C36FF":
                case "0180012C37FF":
                case "0180012C38FF":
                case "0180012C39FF":
                case "0180012C3AFF":
                    return 1;
                // Codes in this group yield 3. Traced example: "0100010801FF" matches a label
                // further down, so the method returns 3. "0100020800FF", which differs from
                // "0100010800FF" in its third byte, also lands in this group.
                case "00005E2C0107":
                case "00005E2C2AFF":
                case "0080030200FF":
                case "0080030700FF":
                case "0080070000FF":
                case "0080630100FF":
                case "0080630102FF":
                case "0080630103FF":
                case "0080630104FF":
                case "0080800100FF":
                case "0100010700FF":
                case "0100010800FF":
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
                case "0100010901FF":
                case "0100010902FF":
                case "0100010903FF":
                case "0100010904FF":
                case "0100010905FF":
                case "0100010906FF":
                case "0100010907FF":
                case "0100010908FF":
                case "0100020800FF":
                case "0100030800FF":
                case "0100040800FF":
                case "01000D0700FF":
                case "01000E0700FF":
                case "01001F0700FF":
                case "0100200700FF":
                case "010020200004":
                case "010020240004":
                case "010020250004":
                case "0100510700FF":
                case "0100820700FF":
                case "010A010700FF":
                case "0180012C80FF":
                // From here to the end of the group, the codes differ only in three bytes: the
                // second byte runs 01 to 04, the fourth is 08 or 09, and the fifth runs 01 to 08.
                // Each combination must be written out, because the switch has no wildcard or
                // range matching.
                case "0101010801FF":
                case "0101010802FF":
                case "0101010803FF":
                case "0101010804FF":
                case "0101010805FF":
                case "0101010806FF":
                case "0101010807FF":
                case "0101010808FF":
                case "0102010801FF":
                case "0102010802FF":
                case "0102010803FF":
                case "0102010804FF":
                case "0102010805FF":
                case "0102010806FF":
                case "0102010807FF":
                case "0102010808FF":
                case "0103010801FF":
                case "0103010802FF":
                case "0103010803FF":
                case "0103010804FF":
                case "0103010805FF":
                case "0103010806FF":
                case "0103010807FF":
                case "0103010808FF":
                case "0104010801FF":
                case "0104010802FF":
                case "0104010803FF":
                case "0104010804FF":
                case "0104010805FF":
                case "0104010806FF":
                case "0104010807FF":
                case "0104010808FF":
                case "0101010901FF":
                case "0101010902FF":
                case "0101010903FF":
                case "0101010904FF":
                case "0101010905FF":
                case "0101010906FF":
                case "0101010907FF":
                case "0101010908FF":
                case "0102010901FF":
                case "0102010902FF":
                case "0102010903FF":
                case "0102010904FF":
                case "0102010905FF":
                case "0102010906FF":
                case "0102010907FF":
                case "0102010908FF":
                case "0103010901FF":
                case "0103010902FF":
                case "0103010903FF":
                case "0103010904FF":
                case "0103010905FF":
                case "0103010906FF":
                case "0103010907FF":
                case "0103010908FF":
                case "0104010901FF":
                case "0104010902FF":
                case "0104010903FF":
                case "0104010904FF":
                case "0104010905FF":
                case "0104010906FF":
                case "0104010907FF":
                case "0104010908FF":
                    return 3;
                // Only these three codes yield 4.
                case "0100010600FF":
                case "0100010601FF":
                case "0100020600FF":
                    return 4;
                // Codes in this group yield 6. The second byte separates 00000E0001FF and
                // 00000E0007FF from the 00010E rows.
                case "00000E0001FF":
                case "00000E0007FF":
                case "00010E000BFF":
                case "00010E000CFF":
                case "00010E000DFF":
                case "00010E000EFF":
                case "00010E000FFF":
                case "00010E0010FF":
                case "00010E0011FF":
                case "00010E0012FF":
                    return 6;
                case "0000620100FF":
                case "0000620101FF":
                case "0000620102FF":
                case "0000620104FF":
                case "0000620105FF":
                case "0000620108FF":
                case "0000620109FF":
                case "000062010AFF":
                case "0000630100FF":
                case "0000630101FF":
                case "0000630102FF":
                case "0000630103FF":
                case "0000636200FF":
                case "0000636201FF":
                case "0000636204FF":
                case "0000636214FF":
                case "0011636202FF":
                case "0080030300FF":
                case "0080030301FF":
                case "0080636100FF":
                case "008063620AFF":
                case "0100201800FF":
                    return 7;
                // This is the single code mapped to 8.
                case "0000010000FF":
                    return 8;
                case "00000A0001FF":
                case "00000A0064FF":
                case "00000A0067FF":
                case "00000A006AFF":
                case "00000A8064FF":
                case "00000A8065FF":
                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "0080040000FF":
                    return 9;
                case "00000C0000FF":
                case "00000C0001FF":
                case "00000C0002FF":
                case "00010C0001FF":
                case "00010C0002FF":
                    return 10;
                case "00000B0000FF":
                case "00000B0002FF":
                case "00000B0003FF":
                case "00010B0000FF":
                case "00010B0002FF":
                case "00010B0003FF":
                    return 11;
                // These codes end in the same fifth bytes as the 00002B00 group that returns 64
                // and the 00002B01 entries that return 1. The three groups are separate lists, so
                // a code added to one gets no counterpart in the others unless it is added there
                // too.
                case "0000280000FF":
                case "0000280001FF":
                case "0000280014FF":
                case "0000280017FF":
                case "0000280018FF":
                case "000028001EFF":
                case "0000280021FF":
                case "0000280035FF":
                case "0000280050FF":
                case "0080280000FF":
                    return 15;
                case "0000290000FF":
                    return 17;
                case "00002C0000FF":
                    return 18;
                case "00000D0000FF":
                    return 20;
                case "0000100000FF":
                case "0000100001FF":
                case "000010000BFF":
                case "000010000CFF":
                case "000010000DFF":
                case "000010000EFF":
                case "000010000FFF":
                case "0000100010FF":
                case "0000100011FF":
                case "0000100012FF":
                case "000010010BFF":
                case "000010010CFF":
                case "000010010DFF":
                case "000010010EFF":
                case "000010010FFF":
                case "0000100110FF":
                case "0000100111FF":
                case "0000100112FF":
                    return 21;
                case "00000F0000FF":
                    return 22;
                // Codes in this group yield 30; their fifth byte runs 01 to 0B.
                case "00002B0201FF":
                case "00002B0202FF":
                case "00002B0203FF":
                case "00002B0204FF":
                case "00002B0205FF":
                case "00002B0206FF":
                case "00002B0207FF":
                case "00002B0208FF":
                case "00002B0209FF":
                case "00002B020AFF":
                case "00002B020BFF":
                    return 30;
                // Codes in this group yield 64. As with the 15 group, the 0080 row stands apart
                // from the 0000 rows by its second byte.
                case "00002B0000FF":
                case "00002B0001FF":
                case "00002B0014FF":
                case "00002B0017FF":
                case "00002B0018FF":
                case "00002B001EFF":
                case "00002B0021FF":
                case "00002B0035FF":
                case "00002B0050FF":
                case "00802B0000FF":
                    return 64;
                case "000060030AFF":
                case "000160030AFF":
                case "000260030AFF":
                case "000360030AFF":
                case "000460030AFF":
                case "000560030AFF":
                    return 70;
                case "0000110000FF":
                case "0000110001FF":
                case "0000110002FF":
                case "0000110003FF":
                case "0000110004FF":
                case "0080470100FF":
                case "0080470200FF":
                    return 71;
                case "0000130000FF":
                case "0001130000FF":
                    return 111;
                case "0000130A00FF":
                case "0000130A01FF":
                case "0000130A02FF":
                    return 112;
                case "0000131400FF":
                case "0000131401FF":
                case "0000131402FF":
                case "0000131403FF":
                case "0000131404FF":
                    return 113;
                case "0000132800FF":
                    return 115;
                // A single code yields 8192, and the next two yield 8888.
                case "0080000000FF":
                    return 8192;
                case "0080030800FF":
                case "0080630000FF":
                    return 8888;
                // Codes in this group yield 9000. Callers receive it as an ordinary ushort, the
                // same as the other values returned here.
                case "00003F0101FF":
                case "00005E2C0003":
                case "00005E2C0200":
                case "00005E2C020A":
                case "00005E2C0214":
                case "00005E2C8002":
                case "00005E2C8003":
                case "00005E2C8006":
                case "00005E2C8007":
                case "00005E2C8008":
                case "00005E2C8009":
                case "00005E2C800C":
                case "00005E2C800D":
                case "00005E2C8016":
                case "00005E2C801A":
                case "00005E2C801C":
                case "00005E2C801D":
                case "00005E2C801F":
                case "00005E2C8023":
                case "0000600D00FF":
                case "0000600D01FF":
                    return 9000;
                // Anything not listed, including null and lower-case spellings of listed codes, is
                // resolved by the base class. Deleting a label here therefore hands that code to
                // the base lookup rather than leaving it unmapped.
                default:
                    return base.GetDLMSClass(pOBISCode);
            }
        }

        /// <summary>
        /// Reports the fixed meter type; the result depends on no argument or instance state.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AS302PSMETS2;
        }

        /// <summary>
        /// The display name is read from a static member of ERMDAS302PSMETS2 on every access, not
        /// stored on this instance.
        /// </summary>
        public override string Name
        {
            get { return ERMDAS302PSMETS2.MeterName; }
        }

        /// <summary>
        /// Passes the element straight to the base implementation, so attribute models for this
        /// meter are whatever the base class returns.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Like the attribute model, the method model is delegated unchanged to the base class for
        /// every element.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            return base.GetDLMSMethodModel(pElement);
        }

        /// <summary>
        /// Selects the object whose value serves as the frame counter, choosing by client ID alone.
        /// For listed clients, pLogicalDevice, pAuthentication, pCOSEMMode and pConnectionType are
        /// ignored; they are only forwarded to the base class for other clients.
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Every listed client gets a reference built from identical arguments except the OBIS
            // code string. For example, client 0x20 gets "00002B0114FF", which GetDLMSClass maps
            // to 1.
            switch (pClientID)
            {
                // Client 0x10 uses "00002B01FFFF", a code absent from the GetDLMSClass table, so
                // its class comes from the base lookup.
                case 0x10:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B01FFFF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0x23:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0117FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0x20:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0114FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0x24:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0118FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0x33:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0121FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0x30:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B011EFF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0x70:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0150FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0x53:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0135FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                // Client 0x00 is the only listed client pointed at a code whose second byte is 80,
                // "00802B0100FF".
                case 0x00:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00802B0100FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                // Any other client ID is handed to the base class together with the full
                // connection details.
                default:
                    return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }
    }
}
