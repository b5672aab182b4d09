/*
 * Supplies three device-specific lookups that the base DLMS device definition calls: the
 * association name for a client ID, the interface class number for an OBIS code, and the access
 * mode for a COSEM attribute. The methods share no state. Each is a pure lookup: when its switch
 * matches, it returns a fixed value, and otherwise it passes the same arguments to the base
 * implementation. OBIS codes are matched as exact twelve-character hexadecimal strings, so a code
 * in any other spelling falls through to the base result. The access-mode override only ever
 * widens one attribute of one object, for a fixed set of client IDs on logical devices 1 and 45.
 */
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300PBase : ECDLMSLNDeviceDefinition
    {
        #region Functions

        /// <summary>
        /// Chooses the association name from the client ID alone. For the seven listed IDs, the
        /// logical device, authentication, COSEM mode and connection type are not consulted. For
        /// any other client ID, all five arguments go unchanged to the base class.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Example: client 0x20 on logical device 45 with any authentication level returns
            // AssociationNameDataCollection. The same client on logical device 7 returns the same
            // name, because only the client ID is switched on.
            switch (pClientID)
            {
                // The mapped IDs are 0x00 and 0x10 through 0x60 in steps of 0x10. An ID between
                // them, such as 0x11 or 0x70, matches no case and gets the base class's name.
                case 0X10:
                    return ERMDAS300PBase.AssociationNamePublic;
                case 0X20:
                    return ERMDAS300PBase.AssociationNameDataCollection;
                case 0X30:
                    return ERMDAS300PBase.AssociationNameExtendedDataCollection;
                case 0X40:
                    return ERMDAS300PBase.AssociationNameManagement;
                // Client 0x50 gets a name here, but it is not one of the clients that the
                // access-mode override below widens. It therefore gets only the base access modes.
                case 0X50:
                    return ERMDAS300PBase.AssociationNameFirmwareUpdate;
                case 0X60:
                    return ERMDAS300PBase.AssociationNameIF2;
                // Case order does not matter in a constant switch, so listing 0x00 last changes
                // nothing. Adding a second case for an ID that is already present is a compile
                // error.
                case 0X00:
                    return ERMDAS300PBase.AssociationNameManufacturing;
                // This path also handles values the switch does not know, so the base method
                // decides whether an unknown client gets a name or some fallback.
                default: return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }

        /// <summary>
        /// Maps an OBIS code, written as twelve uppercase hex characters (six bytes), to the class
        /// number the rest of the definition uses for that object. Each code may appear only once,
        /// because duplicate string case labels fail to compile. A code that is not listed,
        /// including a null string, matches no case and is resolved by the base class.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            // A C# string switch compares ordinally and is case-sensitive. "0000010000ff" in
            // lowercase, or a code with separators, does not match "0000010000FF" and silently
            // gets the base class's answer instead.
            switch (pOBISCode)
            {
                #region Class_ID_0  All OBIS Codes Ends with FFH as group E

                case "000000000000":
                    return 0;

                #endregion Class_ID_0  All OBIS Codes Ends with FFH as group E

                #region Class_ID_8  All OBIS Codes Ends with FFH as group E

                // This is also the one instance that GetCustomCOSEMAttributeAccessMode treats
                // specially. Changing its class here does not affect that access rule, which keys
                // on the same string independently.
                case "0000010000FF": return 8;

                #endregion Class_ID_8  All OBIS Codes Ends with FFH as group E

                #region Class_ID_3  All OBIS Codes Ends with FFH as group E

                // Three unrelated codes share class 3. Each is listed on its own line, so removing
                // one leaves the others intact.
                case "010000090BFF": return 3;

                case "01015E2201FF": return 3;

                case "0100000909FF": return 3;

                #endregion Class_ID_3  All OBIS Codes Ends with FFH as group E

                #region Class_ID_1  All OBIS Codes Ends with FFH as group E

                // The #region headings group codes loosely, and several regions return values
                // other than the class in their heading. The value after each label group is what
                // callers receive.
                case "00002A0000FF": return 1;

                case "000060020CFF": return 1;

                // Eleven consecutive codes, whose fifth byte runs from 00 to 0A, all return 1. For
                // example, "0000600105FF" returns 1, while "000060010BFF" is absent and goes to
                // the base class.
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
                case "000060010AFF": return 1;

                // These six codes return 1. "0100000208FF" is listed, but neighbouring codes such
                // as "0100000201FF" are not, so each code must be added explicitly.
                case "0100000200FF":
                case "0100000100FF":
                case "0101000200FF":
                case "0102000200FF":
                case "0103000200FF":
                case "0100000208FF": return 1;

                // These six codes, with fifth byte 01 through 06, return 15 even though they sit
                // inside the region headed class 1.
                case "0000280001FF":
                case "0000280002FF":
                case "0000280003FF":
                case "0000280004FF":
                case "0000280005FF":
                case "0000280006FF": return 15;

                // This entry and the next two each return 1. They differ only in their fourth byte
                // (01, 09, 0A).
                case "0080010000FF": return 1;

                case "0080090000FF": return 1;

                case "00800A0000FF": return 1;

                // These two codes return 3, which differs from the class-1 heading of the
                // surrounding region.
                case "0000600132FF": return 3;

                case "0000600232FF": return 3;

                #endregion Class_ID_1  All OBIS Codes Ends with FFH as group E

                #region Class_ID_7  All OBIS Codes Ends with FFH as group E

                // Twelve codes share class 7. Note "000063621FFF" and "000063621EFF", whose fifth
                // byte is 1F and 1E, not FF, so they are distinct from any code ending in two FF
                // bytes.
                case "0000150006FF":
                case "0080070100FF":
                case "0000636200FF":
                case "0000636202FF":
                case "0000636203FF":
                case "0000636204FF":
                case "0000636100FF":
                case "0000636205FF":
                case "000063621FFF":
                case "000063621EFF":
                case "0000636206FF":
                case "000063620BFF": return 7;

                #endregion Class_ID_7  All OBIS Codes Ends with FFH as group E

                #region Class_ID_3 UTILITY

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
                // Third bytes 03 and 04 accept only fifth byte 00 through 04, five codes each. For
                // example, "0100030805FF" is not listed.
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
                    return 3;

                #endregion Class_ID_3 UTILITY

                #region Class_ID_3 Category II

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

                // Same pattern as the block above, with third byte 02 instead of 01. Example:
                // "0103020807FF" matches here and flows through the remaining labels to return 3.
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

                #endregion Class_ID_3 Category II

                #region Class_ID_3 Category III

                // Category III repeats the two 72-code grids with fourth byte 09 instead of 08. A
                // fifth byte of 09, as in "0101010909FF", is outside the grid and falls to the
                // base class.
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

                #endregion Class_ID_3 Category III

                    return 3;

                #region Class_ID_7 Category II

                // Two codes, differing only in the fourth byte (02 and 03), return 7.
                case "0080070200FF":
                case "0080070300FF":
                    return 7;

                #endregion Class_ID_7 Category II

                #region Class_ID_4 UTILITY

                // Six codes return 4. Only third byte 01 has extra entries (fifth byte 01 and 02),
                // while 02 to 04 have fifth byte 00 only.
                case "0100010600FF":
                case "0100010601FF":
                case "0100010602FF":
                case "0100020600FF":
                case "0100030600FF":
                case "0100040600FF":
                    return 4;

                #endregion Class_ID_4 UTILITY

                #region Class_ID_5 Category III

                // Six codes return 5. The third byte takes 01 to 04, 09 and 0A, so, for example,
                // "0100050400FF" is not listed.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0100090400FF":
                case "01000A0400FF":
                    return 5;

                #endregion Class_ID_5 Category III

                #region Class_ID_7  All OBIS Codes Ends with FFH as group F

                // These two label pairs could share one return, since both return 7. They are kept
                // separate, which is harmless because each pair ends in its own return.
                case "0000620100FF":
                case "0000620101FF": return 7;

                case "0000620200FF":
                case "0000620201FF": return 7;

                #endregion Class_ID_7  All OBIS Codes Ends with FFH as group F

                #region Class_ID_3  All OBIS Codes Ends with FFH as group F

                // Of the three codes under this heading, only this one returns 3. The next two,
                // differing from it in the fourth byte, return 7.
                case "0080030200FF": return 3;

                case "0080030300FF": return 7;

                case "0080030301FF": return 7;

                #endregion Class_ID_3  All OBIS Codes Ends with FFH as group F

                #region Class_ID_1  All OBIS Codes Ends with FFH as group F

                // These two codes return 1, while "0080030700FF" below returns 3 and
                // "0080080000FF" returns 4 within the same region.
                case "0080030500FF": return 1;

                case "0080030501FF": return 1;

                case "0080030700FF": return 3;

                case "0080080000FF": return 4;

                // This code returns 8888, a number outside the range of the other entries. It is
                // returned as-is, with no translation in this method.
                case "0080030800FF": return 8888;

                #endregion Class_ID_1  All OBIS Codes Ends with FFH as group F

                #region Class_ID_7 MAG

                case "0100630100FF": return 7;

                #endregion Class_ID_7 MAG

                #region Class_ID_1  All OBIS Codes Ends with FFH as group G

                case "0000600A08FF": return 1;

                case "0000600A01FF": return 1;

                #endregion Class_ID_1  All OBIS Codes Ends with FFH as group G

                #region Class_ID_9  All OBIS Codes Ends with FFH as group G

                case "00000A0001FF": return 9;

                #endregion Class_ID_9  All OBIS Codes Ends with FFH as group G

                #region Class_ID_22  All OBIS Codes Ends with FFH as group G

                // Both codes return 22, as do "00000F0001FF" and "00000F0002FF" further down.
                // Together they cover fifth byte 00 to 02 with fourth byte 00, plus
                // "00000F0100FF".
                case "00000F0100FF": return 22;

                case "00000F0000FF": return 22;

                #endregion Class_ID_22  All OBIS Codes Ends with FFH as group G

                #region Class_ID_1  All OBIS Codes Ends with FFH as group H

                case "000000010BFF": return 1;

                case "00015E2228FF": return 1;

                #endregion Class_ID_1  All OBIS Codes Ends with FFH as group H

                #region Class_ID_3  All OBIS Codes Ends with FFH as group H

                case "0100000900FF": return 3;

                #endregion Class_ID_3  All OBIS Codes Ends with FFH as group H

                #region Group I

                // Two codes return 23.
                case "0000160000FF":
                case "0000160001FF": return 23;

                #endregion Group I

                #region Group J

                // These 37 labels all return 3. Several end in 0000 or 0001 rather than FF, and
                // they match only in exactly that form. For example, "01000C2B0000" is listed but
                // "01000C2B00FF" is not and goes to the base class.
                case "0100000604FF":
                case "01000C2B0000":
                case "01000C2B0001":
                case "01000C1F0000":
                case "01000C1F0001":
                case "01000C2C0000":
                case "01000C2C0001":
                case "01000C230000":
                case "01000C230001":
                case "010020200000":
                case "010020200001":
                case "010020240000":
                case "010020240001":
                case "01000B2C00FF":
                case "01000B2300FF":
                case "01000B2400FF":
                case "0000600714FF":
                case "0000600713FF":
                case "0000600709FF":
                case "0000600715FF":
                case "0080060000FF":
                case "0080060001FF":
                case "0080070000FF":
                case "0080070001FF":
                case "01000E2C00FF":
                case "01000E2300FF":
                case "01000E2400FF":
                case "01000E2B00FF":
                case "01000E1F00FF":
                case "01000E2000FF":
                case "01000D2B00FF":
                case "01000D1F00FF":
                case "01000D2000FF":
                // These last four labels also end in 00 or 01 in the final byte. They belong to
                // the same return 3 as the rest of this group.
                case "01000C2D0000":
                case "01000C2D0001":
                case "01000C270000":
                case "01000C270001":
                    return 3;

                #endregion Group J

                #region Group K

                case "00000F0001FF":
                    return 22;

                #endregion Group K

                #region Group L

                case "00000A006AFF":
                    return 9;

                case "000060030AFF":
                    return 70;

                #endregion Group L

                #region Group M

                case "00015E2214FF":
                    return 70;

                #endregion Group M

                #region Group N

                // This code and its neighbour "00015E221FFF" differ by one in the fifth byte, but
                // return 1 and 3 respectively.
                case "00015E221EFF":
                    return 1;

                #endregion Group N

                #region Group O

                case "00015E221FFF":
                    return 3;

                #endregion Group O

                #region Group P

                case "00005E2246FF":
                    return 3;

                #endregion Group P

                #region Group Q

                case "0080030000FF":
                    return 3;

                #endregion Group Q

                #region Group R

                case "0080070400FF":
                    return 3;

                #endregion Group R

                #region Group S

                case "0000150005FF":
                    return 7;

                #endregion Group S

                #region Group U

                // Thirteen unrelated codes, mostly with fifth byte 07, return 3. "01015E2232FF" is
                // mixed into the list, and it differs from "00015E2232FF", which is absent.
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
                case "01000E0700FF":
                    return 3;

                #endregion Group U

                #region Group V

                case "0080040000FF":
                    return 9;

                #endregion Group V

                #region Group W

                case "00000F0002FF":
                    return 22;

                #endregion Group W

                #region Group X

                case "00000A006BFF":
                    return 9;

                #endregion Group X

                #region Group Y

                // This is the only code in the switch that returns 18.
                case "00002C0000FF":
                    return 18;

                #endregion Group Y

                #region Group Z

                case "0100013C03FF":
                case "0100023C03FF":
                    return 9000;

                // These two codes differ only in the fourth byte (00 and 01) and both return 9.
                case "00000A0064FF":
                case "00000A0164FF":
                    return 9;

                case "00005D2C0BFF":
                case "00005D2C0AFF":
                    return 1;

                #endregion Group Z

                #region Group AA

                // There are sixteen codes here. The fifth byte runs from 01 to 08 and from 0B to
                // 12, so "00015E2209FF" and "00015E220AFF" are not in this group and resolve
                // through the base class.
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
                    return 3;

                #endregion Group AA

                #region Group BB

                // Eight codes, with third byte 01 or 02 and fourth byte 01 to 04, return 4.
                case "0080010100FF":
                case "0080010200FF":
                case "0080010300FF":
                case "0080010400FF":
                case "0080020100FF":
                case "0080020200FF":
                case "0080020300FF":
                case "0080020400FF":
                    return 4;

                #endregion Group BB

                #region Group CC

                // These two codes differ only in the second byte (01 and 02) and return 1.
                case "0001600100FF":
                case "0002600100FF":
                    return 1;

                #endregion Group CC

                #region Group DD

                // Seven codes, with fifth byte 01 through 07, return 6. This is the only place in
                // the switch that returns 6.
                case "00000E0001FF":
                case "00000E0002FF":
                case "00000E0003FF":
                case "00000E0004FF":
                case "00000E0005FF":
                case "00000E0006FF":
                case "00000E0007FF":
                    return 6;

                case "0100013C00FF":
                case "0100023C00FF":
                    return 9000;

                #endregion Group DD

                #region Group EE

                case "0100630200FF":
                    return 7;

                #endregion Group EE

                #region Group FF

                case "0000230A00FF":
                case "0080800100FF":
                    return 9000;

                // Eight codes ending in 1800FF return 9099. Their second-to-fourth bytes vary, so
                // each has its own label.
                case "0080201800FF":
                case "00801F1800FF":
                case "00800F1800FF":
                case "0080821800FF":
                case "0080091800FF":
                case "00800D1800FF":
                case "0080511800FF":
                case "00800E1800FF":
                    return 9099;

                // Four codes, with third byte 01 or 02 and fifth byte 00 or 01, return 9000.
                case "0100014000FF":
                case "0100024000FF":
                case "0100014001FF":
                case "0100024001FF":
                    return 9000;

                case "0100230308FF":
                    return 9000;

                #endregion Group FF

                #region Group GG

                case "0000636116FF":
                    return 7;

                #endregion Group GG

                #region Group HH

                // These three codes return 1, 7 and 1. Each keeps its own return even though two
                // of the values match.
                case "0000600D03FF":
                    return 1;

                case "0000636117FF":
                    return 7;

                case "0080030900FF":
                    return 1;

                #endregion Group HH

                #region Group II

                case "0080160000FF":
                    return 9;

                #endregion Group II

                #region Group JJ

                case "0000003D01FF":
                    return 9000;

                #endregion Group JJ

                #region Group KK

                // Fourth byte 3D with fifth byte 00 returns 3 here. The fifth-byte-01 variants are
                // listed in the next group and also return 3.
                case "0080013D00FF":
                case "0080023D00FF":
                    return 3;

                #endregion Group KK

                #region Group LL

                case "0080013D01FF":
                case "0080023D01FF":
                case "00803D0A00FF":
                case "00803E0A00FF":
                    return 3;

                #endregion Group LL

                #region Group MM

                case "0100201800FF":
                case "01001F1800FF":
                case "01000E1800FF":
                case "0100010700FF":
                case "0100820700FF":
                case "0100090700FF":
                case "0100510700FF":
                    return 3;

                #endregion Group MM

                #region Group NN

                // This is the only code in the switch that returns 9001.
                case "0000230000FF":
                    return 9001;

                #endregion Group NN

                #region Group OO

                case "0100014100FF":
                case "0100024100FF":
                    return 1;

                #endregion Group OO

                #region Group PP

                case "000160030AFF":
                    return 70;

                #endregion Group PP

                #region Group QQ

                // Four codes, with fourth byte 3E, third byte 01 or 02, and fifth byte 00 or 01,
                // return 9000.
                case "0100013E00FF":
                case "0100023E00FF":
                case "0100013E01FF":
                case "0100023E01FF":
                    return 9000;
                #endregion Group QQ

                // Any string not matched above, including null or a lowercase spelling of a listed
                // code, gets the base class's class number.
                default: return base.GetDLMSClass(pOBISCode);
            }
        }

        /// <summary>
        /// Grants read and write access to one attribute for a fixed set of client IDs on logical
        /// devices 1 and 45. Every other request gets exactly the base class's result. It never
        /// narrows access: the only values it returns are ReadAndWrite or whatever the base method
        /// returns.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Each flag combines the shared logical-device test with one client ID. Example:
            // logical device 2 with client 0x10 leaves every flag false, and client 0x50 on device
            // 1 does too, since 0x50 has no flag.
            bool sAuthFWUP = ((pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0X00);//All Associations
            bool sAuthPublic = ((pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0X10);//Associations 1001,1002
            bool sAuthData = ((pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0X20);//Associations 2001
            bool sAuthExtendedData = ((pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0X30);//Associations 3001
            bool sAuthManagement = ((pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0X40);//Associations 4001
            // The six flags cover client IDs 0x00, 0x10, 0x20, 0x30, 0x40 and 0x60. They are only
            // ever ORed together below, so their individual names make no difference to the
            // result.
            bool sAuthMenufacturer = ((pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0X60);//Associations 6001

            // The instance ID is compared as an exact, case-sensitive string, like the OBIS codes
            // in GetDLMSClass, so "0000010000ff" would not match.
            switch (pElement.InstanceID)
            {
                case "0000010000FF":
                    // Only element 2 of this instance is considered. Other elements of the same
                    // object break out and receive the base access mode.
                    switch (pElement.Element)//Group E OBIS
                    {
                        case 2:
                            // Example: logical device 45, client 0x30, element 2 of "0000010000FF"
                            // makes sAuthExtendedData true and returns ReadAndWrite without
                            // consulting the base class.
                            if (sAuthFWUP || sAuthPublic || sAuthData || sAuthExtendedData || sAuthManagement || sAuthMenufacturer)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            // When no flag is set, this break sends the request to the base call
                            // at the end rather than denying it. Such a client gets the base
                            // class's mode, not a restricted one.
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            // All other paths reach here: unmatched instances, other elements, and clients or
            // logical devices outside the six flags. The same three arguments are passed through
            // unchanged.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        #endregion Functions
    }
}
