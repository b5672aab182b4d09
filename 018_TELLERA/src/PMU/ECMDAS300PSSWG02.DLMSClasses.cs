/*
 * Identifies the AS300PSSWG02 meter model to the ECMDAS300PBase framework and says which
 * DLMS/COSEM interface class each supported object uses. GetDLMSClass takes a logical name written
 * as twelve hex digits, the six OBIS bytes A to F run together, so "0100010800FF" splits as 01 00
 * 01 08 00 FF. It picks the class number with one string switch. Codes it does not list go to the
 * base class's own mapping, so this model only adds to or overrides what the base already answers.
 * GetMeterType and Name return fixed identity values and keep no state of their own, so the three
 * members can be called in any order and any number of times.
 */
namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG02 : ECMDAS300PBase
    {
        /// <summary>
        /// Returns the same enum member on every call and reads no instance state, so the result
        /// never depends on connection or read progress.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AS300PSSWG02;
        }

        public override ushort GetDLMSClass(string pOBISCode)
        {
            // Cases are grouped by the number they return, not sorted by code, and their position
            // has no effect on the result. To add a code, put it under the group for the class it
            // needs and check that it appears nowhere else; a second label for the same string
            // will not compile.
            switch (pOBISCode)
            {
                // Codes returning 6, the COSEM register activation class. The entries come in two
                // blocks that differ only in their first four digits, 0000 and 0001.
                case "00000E0001FF":
                case "00000E0002FF":
                case "00000E0003FF":
                case "00000E0004FF":
                case "00000E0005FF":
                case "00000E0006FF":
                case "00000E0007FF":
                case "00010E0001FF":
                case "00010E000BFF":
                case "00010E000CFF":
                case "00010E000DFF":
                case "00010E000EFF":
                case "00010E000FFF":
                case "00010E0010FF":
                case "00010E0011FF":
                case "00010E0012FF":
                case "00010E00C0FF":
                    return 6;

                // Largest group: class 1, the plain COSEM data class that holds a single value
                // with no unit. Several entries end in a byte other than FF, and they match only
                // with that exact last byte.
                case "0080646464FF":
                case "0080640000FF":
                case "0080646465FF":
                case "000000010BFF":
                case "00002A0000FF":
                case "00002B0102FF":
                case "00002B0103FF":
                case "00002B0104FF":
                case "00002B0105FF":
                case "00002B0106FF":
                case "00002B01FFFF":
                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C02FF":
                case "00005D2C03FF":
                case "00005D2C04FF":
                case "00005D2C05FF":
                case "00005D2C06FF":
                case "00005D2C07FF":
                case "00005D2C09FF":
                case "00005D2C0AFF":
                case "00005D2C0BFF":
                case "00005D2C13FF":
                case "00005D2C1EFF":
                case "00005D2C1FFF":
                case "00005D2C20FF":
                case "00005D2C21FF":
                case "00005D2C22FF":
                case "00005D2C23FF":
                // This code shares its first ten digits with "00005D2C2401" and "00005D2C240A",
                // yet it returns 1 while those two return 3. The class is chosen here by the last
                // byte alone, so check the whole string when editing near these codes.
                case "00005D2C2414":
                case "00005D2C2BFF":
                case "00005D2C3CFF":
                case "0000600100FF":
                case "0000600101FF":
                case "0000600102FF":
                case "0000600103FF":
                case "0000600104FF":
                case "0000600105FF":
                case "0000600106FF":
                case "0000600107FF":
                case "0000600108FF":
                case "0000600109FF":
                case "000060010AFF":
                case "000060020CFF":
                case "0000600A01FF":
                case "0000600A02FF":
                case "0000600B00FF":
                case "0000600B01FF":
                case "0000600B02FF":
                case "0000600B03FF":
                case "0000600B04FF":
                case "0000600B05FF":
                case "0000600B06FF":
                case "0000600B09FF":
                case "0000600B0BFF":
                case "0000600B1EFF":
                case "0000600B1FFF":
                case "0000600B3CFF":
                case "0000600D03FF":
                case "0000600E00FF":
                case "0000600F00FF":
                case "0000600F01FF":
                case "0000600F02FF":
                case "0000600F03FF":
                case "0000600F04FF":
                case "0000600F05FF":
                case "0000600F06FF":
                case "0000600F09FF":
                case "0000600F0BFF":
                case "0000600F1EFF":
                case "0000600F1FFF":
                case "0000600F3CFF":
                case "000061610AFF":
                case "000061620AFF":
                // The 00008080F4 to 00008080F8 entries differ only in their final byte, which runs
                // through small values rather than FF. Not every value in each run is present:
                // "00008080F403" is absent and falls through to the base.
                case "00008080F400":
                case "00008080F401":
                case "00008080F402":
                case "00008080F404":
                case "00008080F405":
                case "00008080F406":
                case "00008080F500":
                case "00008080F501":
                case "00008080F502":
                case "00008080F503":
                case "00008080F504":
                case "00008080F600":
                case "00008080F601":
                case "00008080F602":
                case "00008080F603":
                case "00008080F700":
                case "00008080F701":
                case "00008080F702":
                case "00008080F703":
                case "00008080F800":
                case "00008080F801":
                case "00008080F802":
                case "00008080F803":
                case "00008080F80A":
                case "00008080F80B":
                case "00015D2C0AFF":
                case "00015D2C1EFF":
                case "00015D2C1FFF":
                case "00015D2C20FF":
                case "00015E2228FF":
                case "000161620AFF":
                case "0001C1C1C6FF":
                case "0080010000FF":
                case "0080030001FF":
                case "0080030002FF":
                case "0080030003FF":
                case "0080030004FF":
                case "0080030100FF":
                case "0080030500FF":
                case "0080030501FF":
                case "0080030600FF":
                case "0080030900FF":
                case "0080040100FF":
                case "0080040200FF":
                case "0080040300FF":
                case "0080040400FF":
                case "0080080000FF":
                case "0080090000FF":
                case "00800A0000FF":
                case "00800B0000FF":
                case "00800C0000FF":
                case "00800F0000FF":
                case "0080110000FF":
                case "0080130000FF":
                case "0080130A01FF":
                case "0080140000FF":
                case "0080150000FF":
                case "0080180000FF":
                case "0080190000FF":
                case "0080230000FF":
                case "0080370100FF":
                case "00805D2C1EFF":
                case "00805D2C1FFF":
                case "008060030AFF":
                case "0080616200FF":
                case "0080616201FF":
                case "0080616202FF":
                case "0080616203FF":
                case "008061620AFF":
                case "008061620BFF":
                case "008061620CFF":
                case "008061620DFF":
                case "0080808000FF":
                case "0080808001FF":
                case "0080808002FF":
                case "0080808003FF":
                case "0080808004FF":
                case "0080808005FF":
                case "008080800AFF":
                case "008080800BFF":
                case "008080800CFF":
                case "0080808014FF":
                case "0080808064FF":
                case "0080808065FF":
                case "00C0C1C1C2FF":
                case "00C0C1C1C3FF":
                // These entries sit after the 00C0 codes rather than in sorted order; a switch
                // gives the same result whatever order the labels have.
                case "00005D2C0DFF":
                case "00015D2C0DFF":
                case "0001600100FF":
                case "0002600100FF":
                case "0100000100FF":
                case "0100000200FF":
                case "0100000208FF":
                case "0100000804FF":
                case "0100000901FF":
                case "0100000902FF":
                case "0101000200FF":
                case "01015E2264FF":
                case "0102000200FF":
                case "0103000200FF":
                // In the 0180010101xx family only the listed final bytes map to class 1. For
                // example "018001010104" is skipped between 0103 and 0105, so that code gets
                // whatever the base returns, not 1.
                case "018001010101":
                case "018001010102":
                case "018001010103":
                case "018001010105":
                case "018001010114":
                case "018001010115":
                case "018001010116":
                case "018001010117":
                case "01800101011E":
                case "01800101011F":
                case "018001010120":
                case "018001010121":
                case "018001010122":
                case "018001010123":
                case "018001010128":
                case "018001010129":
                case "01800101012A":
                case "01800101012B":
                case "01800101012C":
                case "01800101012D":
                case "01800101013C":
                case "01800101013D":
                case "0180010101C8":
                case "0180010101C9":
                case "0180010101CA":
                case "0180010101CB":
                case "0180010101CC":
                case "0180010101CD":
                case "0180010101CE":
                case "0180010101CF":
                case "0180010101D0":
                case "0180010101D1":
                case "0180010101D2":
                case "0180010101D3":
                case "0180010101D4":
                case "0180010101D5":
                case "0180010101D6":
                case "0180010101D7":
                case "0180010101DC":
                case "0180010101DD":
                case "0180010101DE":
                case "0180010101DF":
                case "0180010101E0":
                case "0180010101FD":
                case "0180010101FE":
                case "0180010101FF":
                    return 1;

                // Class 7, profile generic. These objects are read as buffers of captured rows
                // rather than as single values, so the number returned here decides how a caller
                // has to treat the object.
                case "0000150005FF":
                case "0000150006FF":
                case "00005D2C25FF":
                case "00005D2C26FF":
                case "00005D2C27FF":
                case "00005D2C28FF":
                case "00005D2C29FF":
                case "0000620100FF":
                case "0000620101FF":
                case "0000620102FF":
                case "0000620200FF":
                case "0000620201FF":
                case "0000620202FF":
                case "0000630100FF":
                case "0000630101FF":
                case "0000630203FF":
                case "0000636100FF":
                case "0000636116FF":
                case "0000636117FF":
                case "0000636200FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636205FF":
                case "0000636206FF":
                case "0000636207FF":
                case "0000636208FF":
                case "000063620BFF":
                case "000063621EFF":
                case "000063621FFF":
                case "000063623CFF":
                case "0080030300FF":
                case "0080030301FF":
                case "0080070100FF":
                case "0080070200FF":
                case "0080070300FF":
                case "0100630200FF":
                    return 7;

                // Class 22, single action schedule; the five codes differ only in their fifth
                // byte, 00 to 04.
                case "00000F0000FF":
                case "00000F0001FF":
                case "00000F0002FF":
                case "00000F0003FF":
                case "00000F0004FF":
                    return 22;
                // Class 64, security setup; seven codes, fifth byte 00 to 06.
                case "00002B0000FF":
                case "00002B0001FF":
                case "00002B0002FF":
                case "00002B0003FF":
                case "00002B0004FF":
                case "00002B0005FF":
                case "00002B0006FF":
                    return 64;
                // Class 3, register: a value with a scaler and unit. This is the second-largest
                // group. It includes "00005D2C2401" and "00005D2C240A", whose close neighbour
                // "00005D2C2414" returns 1.
                case "00005D2C2401":
                case "00005D2C240A":
                case "00005D2C32FF":
                case "0000600132FF":
                case "0000600232FF":
                case "0000600709FF":
                case "0000600713FF":
                case "0000600714FF":
                case "0000600715FF":
                case "0000616100FF":
                case "0000616200FF":
                case "0000616201FF":
                case "0080013D00FF":
                case "0080013D01FF":
                case "0080030200FF":
                case "0080030700FF":
                case "0080060000FF":
                case "0080060001FF":
                case "0080070400FF":
                case "00800A0040FF":
                case "0080370000FF":
                case "0080370001FF":
                case "00803D0A00FF":
                case "00C0C1C1C1FF":
                case "0100000604FF":
                case "0100000802FF":
                case "0100000900FF":
                case "0100000909FF":
                case "010000090BFF":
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
                case "01000109C0FF":
                case "0100020700FF":
                case "0100020800FF":
                case "0100020801FF":
                case "0100020802FF":
                case "0100020803FF":
                case "0100020804FF":
                case "0100020805FF":
                case "0100020806FF":
                case "0100020807FF":
                case "0100020808FF":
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
                case "0100090700FF":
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
                case "01000B2300FF":
                case "01000B2400FF":
                case "01000B2C00FF":
                // These 01000C and 010020 entries end in 00 or 01 instead of FF. Both members of
                // each pair map to class 3, and a third last byte such as 02 is not listed and
                // goes to the base.
                case "01000C1F0000":
                case "01000C1F0001":
                case "01000C230000":
                case "01000C230001":
                case "01000C270000":
                case "01000C270001":
                case "01000C2B0000":
                case "01000C2B0001":
                case "01000C2C0000":
                case "01000C2C0001":
                case "01000C2D0000":
                case "01000C2D0001":
                case "01000D0700FF":
                case "01000D1F00FF":
                case "01000D2000FF":
                case "01000D2B00FF":
                case "01000E0700FF":
                case "01000E1800FF":
                case "01000E1F00FF":
                case "01000E2000FF":
                case "01000E2300FF":
                case "01000E2400FF":
                case "01000E2B00FF":
                case "01000E2C00FF":
                case "01000F0700FF":
                case "01001F0700FF":
                case "01001F1800FF":
                case "0100200700FF":
                case "0100201800FF":
                case "010020200000":
                case "010020200001":
                case "010020240000":
                case "010020240001":
                case "0100510700FF":
                case "0100820700FF":
                case "01015E2201FF":
                // The blocks starting 0101, 0102, 0103 and 0104 repeat the same set of trailing
                // patterns, 08 or 09 followed by 01 to 08 and C0, all as class 3. A code that adds
                // a fifth leading pair would need its own labels here.
                case "0101010801FF":
                case "0101010802FF":
                case "0101010803FF":
                case "0101010804FF":
                case "0101010805FF":
                case "0101010806FF":
                case "0101010807FF":
                case "0101010808FF":
                case "01010108C0FF":
                case "0102010801FF":
                case "0102010802FF":
                case "0102010803FF":
                case "0102010804FF":
                case "0102010805FF":
                case "0102010806FF":
                case "0102010807FF":
                case "0102010808FF":
                case "01020108C0FF":
                case "0103010801FF":
                case "0103010802FF":
                case "0103010803FF":
                case "0103010804FF":
                case "0103010805FF":
                case "0103010806FF":
                case "0103010807FF":
                case "0103010808FF":
                case "01030108C0FF":
                case "0104010801FF":
                case "0104010802FF":
                case "0104010803FF":
                case "0104010804FF":
                case "0104010805FF":
                case "0104010806FF":
                case "0104010807FF":
                case "0104010808FF":
                case "01040108C0FF":
                case "0101010901FF":
                case "0101010902FF":
                case "0101010903FF":
                case "0101010904FF":
                case "0101010905FF":
                case "0101010906FF":
                case "0101010907FF":
                case "0101010908FF":
                case "01010109C0FF":
                case "0102010901FF":
                case "0102010902FF":
                case "0102010903FF":
                case "0102010904FF":
                case "0102010905FF":
                case "0102010906FF":
                case "0102010907FF":
                case "0102010908FF":
                case "01020109C0FF":
                case "0103010901FF":
                case "0103010902FF":
                case "0103010903FF":
                case "0103010904FF":
                case "0103010905FF":
                case "0103010906FF":
                case "0103010907FF":
                case "0103010908FF":
                case "01030109C0FF":
                case "0104010901FF":
                case "0104010902FF":
                case "0104010903FF":
                case "0104010904FF":
                case "0104010905FF":
                case "0104010906FF":
                case "0104010907FF":
                case "0104010908FF":
                case "01040109C0FF":
                    return 3;

                // Class 5, demand register. There are six codes, all ending in 0400FF, with
                // differing third bytes.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    return 5;
                // Class 4, extended register, which adds a status and a capture time to a register
                // value. The 00005D2C14xx entries are listed out of numeric order and cover 00 to
                // 0D except 0C, so "00005D2C140C" is not mapped here.
                case "00005D2C1400":
                case "00005D2C1401":
                case "00005D2C1406":
                case "00005D2C1409":
                case "00005D2C140D":
                case "00005D2C140A":
                case "00005D2C140B":
                case "00005D2C1407":
                case "00005D2C1408":
                case "00005D2C1404":
                case "00005D2C1405":
                case "00005D2C1402":
                case "00005D2C1403":
                case "0000C1C1C6FF":
                case "0000C1C1C7FF":
                case "0000C1C1C8FF":
                case "0000C1C1C9FF":
                case "0000C1C1CAFF":
                case "0080010100FF":
                case "0080010200FF":
                case "0080010300FF":
                case "0080010400FF":
                case "0080020100FF":
                case "0080020200FF":
                case "0080020300FF":
                case "0080020400FF":
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100020600FF":
                case "0100030600FF":
                case "0100040600FF":
                    return 4;
                // Class 8, clock; a single code.
                case "0000010000FF":
                    return 8;
                // Class 9, script table. Most of these codes share the 00000A prefix and vary in
                // their fourth and fifth bytes.
                case "00000A0001FF":
                case "00000A0040FF":
                case "00000A0064FF":
                case "00000A0067FF":
                case "00000A006AFF":
                case "00000A006BFF":
                case "00000A006FFF":
                case "00000A0140FF":
                case "00000A0164FF":
                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "00000AC064FF":
                case "0000C1C1C5FF":
                case "0080040000FF":
                case "0080160000FF":
                case "0080800040FF":
                    return 9;
                // Class 10, schedule; a single code.
                case "00000C006FFF":
                    return 10;
                // Class 11, special days table. The two codes differ only in their second byte, 00
                // and 01.
                case "00000B0000FF":
                case "00010B0000FF":
                    return 11;
                // Class 15, association with logical name referencing; seven codes, fifth byte 00
                // to 06.
                case "0000280000FF":
                case "0000280001FF":
                case "0000280002FF":
                case "0000280003FF":
                case "0000280004FF":
                case "0000280005FF":
                case "0000280006FF":
                    return 15;
                // Class 17, SAP assignment.
                case "0000290000FF":
                    return 17;
                // Class 18, image transfer.
                case "00002C0000FF":
                    return 18;
                // Class 20, activity calendar. The similar code "00000D0100FF" is not in this
                // group; it returns 9500 further down.
                case "00000D0000FF":
                    return 20;
                // Class 21, register monitor. Two parallel runs differ only in their fourth byte,
                // 00 and 01, plus two C1C1C4 codes.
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
                case "0000C1C1C4FF":
                case "0001C1C1C4FF":
                    return 21;
                // Class 23, IEC HDLC setup.
                case "0000160000FF":
                    return 23;
                // Class 40, push setup.
                case "0080080808FF":
                    return 40;
                // Class 68, arbitrator.
                case "0000600314FF":
                    return 68;
                // Class 70, disconnect control; three codes with different prefixes.
                case "000060030AFF":
                case "00015E2214FF":
                case "000160030AFF":
                    return 70;
                // Class 71, limiter; six codes, fifth byte 00 to 05.
                case "0000110000FF":
                case "0000110001FF":
                case "0000110002FF":
                case "0000110003FF":
                case "0000110004FF":
                case "0000110005FF":
                    return 71;
                // Classes 111, 112 and 113 are the COSEM account, credit and charge classes. Each
                // code appears twice, once with 0000 and once with 0001 as its first four digits,
                // and both copies give the same class.
                case "0000130000FF":
                case "0001130000FF":
                    return 111;
                // Class 112, credit; the last two varying digits are 00 and 01 for each prefix.
                case "0000130A00FF":
                case "0000130A01FF":
                case "0001130A00FF":
                case "0001130A01FF":
                    return 112;
                // Class 113, charge; fifth byte 00 to 04 under each of the two prefixes.
                case "0000130200FF":
                case "0000130201FF":
                case "0000130202FF":
                case "0000130203FF":
                case "0000130204FF":
                case "0001130200FF":
                case "0001130201FF":
                case "0001130202FF":
                case "0001130203FF":
                case "0001130204FF":
                    return 113;
                // Class 115, token gateway.
                case "00001E0000FF":
                    return 115;
                // From here on the returned numbers are not among the interface class numbers used
                // above. This method returns them unchanged and gives them no meaning of its own;
                // the effect of each depends on whatever consumes the result.
                case "0080000000FF":
                    return 8192;
                // Two codes returning 8888.
                case "0080030800FF":
                case "0080630000FF":
                    return 8888;
                // Twelve codes with varied prefixes, all returning 9000.
                case "00003D0100FF":
                case "00003F0001FF":
                case "00003F0002FF":
                case "00003F0101FF":
                case "00003F0102FF":
                case "00003F0301FF":
                case "00003F0302FF":
                case "00005D2C0EFF":
                case "0000600D00FF":
                case "0080050000FF":
                case "00800D0000FF":
                case "0100230308FF":
                    return 9000;
                // The eight 0080xx1800FF codes share their first four and last four digits and
                // differ only in the third byte; all return 9099.
                case "0080091800FF":
                case "00800D1800FF":
                case "00800E1800FF":
                case "00800F1800FF":
                case "00801F1800FF":
                case "0080201800FF":
                case "0080511800FF":
                case "0080821800FF":
                    return 9099;
                // Three codes with the 000041 prefix, returning 9100.
                case "0000410000FF":
                case "0000410101FF":
                case "0000410102FF":
                    return 9100;
                // A single code returning 9500. It differs from "00000D0000FF", which is class 20,
                // only in its fourth byte.
                case "00000D0100FF":
                    return 9500;
                // A single code returning 9910.
                case "0000230201FF":
                    return 9910;
                // Anything not matched above gets the base class's answer: null, lowercase hex,
                // strings with separators, wrong lengths, or a listed prefix with an unlisted last
                // byte. This override does not inspect or change that answer.
                default:
                    {
                        return base.GetDLMSClass(pOBISCode);
                    }
            }
        }

        /// <summary>
        /// Read-only display name of the model. It holds no backing field here: each get forwards
        /// to ERMDAS300PSSWG02.MeterName, so a change there is seen on the next read.
        /// </summary>
        public override string Name
        {
            get
            {
                return ERMDAS300PSSWG02.MeterName;
            }
        }
    }
}
