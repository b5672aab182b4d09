/*
 * Builds the nested list of DLMS/COSEM items one logical device exposes to one client, starting
 * from the base class's list and appending thirty top-level groups. Each group comes from
 * EGCommsCommon.NewDLMSCOSEMGroup and is filled by CreateCOSEMObject calls. Each call takes a name
 * constant, a twelve-hex-digit logical-name string, four numbers, and the two caller parameters. A
 * group goes into the result only if it ended up with items. A few objects get extra work after
 * creation: pseudo-attributes with negative indices, allowed by GetCOSEMAttributeAccessMode, or a
 * default selective-access entry on their second attribute. The order of the calls sets the order
 * of groups and objects in the returned list.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace TELLERA.PMU
{
	public partial class ECMDAS300PSSWG01 : ECMDAS300PBase
	{
        /// <summary>
        /// Because this override is sealed, classes derived from ECMDAS300PSSWG01 cannot replace
        /// this list. pLogicalDevice and pClientID are passed unchanged, as the last two arguments,
        /// to every CreateCOSEMObject and GetCOSEMAttributeAccessMode call below. Whatever those
        /// helpers decide for a given device and client therefore applies across the whole tree.
        /// The method takes no other input, so its output depends only on those two values and on
        /// what the base class returns.
        /// </summary>
        public override sealed IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
			// The base class's list is the starting point, and this same list instance is returned
			// at the end. The new groups are appended after whatever the base already put there,
			// so base entries come first. Any caller holding the list the base returned sees the
			// additions.
			IList<IEDLMSCOSEMItem> lCOSEMObjects = base.GetCOSEMObjects(pLogicalDevice, pClientID);
			// One variable is reused for every group. Reassigning it after a group has been added
			// to lCOSEMObjects is harmless, because the list keeps its own reference to the
			// earlier group.
			IEDLMSCOSEMGroup lCOSEMGroup;
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupStandard);
			// The four numbers after the hex string form a repeating tail that is shared by
			// objects of the same kind. Examples are 1, 0, 2, 0 for the many simple value entries
			// and 7, 1, 8, 2 for most profile entries. When adding an object, copying the tail of
			// a similar neighbour keeps it consistent. The hex string is written out by hand, so
			// it must be kept in step with the name constant it sits beside. Here, as in most
			// calls, the returned object is discarded.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
			// From here the group alternates pairs that step the fifth byte from 00 to 06: a
			// ...28xx entry with tail 15, 1, 9, then a ...2Bxx entry with tail 64, 0, 5, 2. The
			// last number of the ...28 entries is 2 for 00 to 04 and 4 for 05 and 06.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0000FF, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000280001FF, "0000280001FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0001FF, "00002B0001FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000280002FF, "0000280002FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0002FF, "00002B0002FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000280003FF, "0000280003FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0003FF, "00002B0003FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000280004FF, "0000280004FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0004FF, "00002B0004FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000280005FF, "0000280005FF", 15, 1, 9, 4, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0005FF, "00002B0005FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000280006FF, "0000280006FF", 15, 1, 9, 4, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0006FF, "00002B0006FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
			// The group ends with seven value entries, all with tail 1, 0, 2, 0. One is
			// 00002A0000FF and one is 00002B01FFFF, followed by a run stepping 00002B0102FF to
			// 00002B0106FF.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B01FFFF, "00002B01FFFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0102FF, "00002B0102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0103FF, "00002B0103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0104FF, "00002B0104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0105FF, "00002B0105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002B0106FF, "00002B0106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// A group whose calls added nothing is left out, so the result never holds an empty
			// top-level group. Every one of the thirty groups below is guarded the same way before
			// it is appended.
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// This group mixes name constants from ERMDAS300PBase and ERMDAS300PSSWG01. The two
			// 23, 1, 9, 0 entries differ only in the fifth byte, 00 and 01. The two value entries
			// after them differ only in the second byte, 00 and 01.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupCommunications);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000160000FF, "0000160000FF", 23, 1, 9, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000160001FF, "0000160001FF", 23, 1, 9, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C0DFF, "00005D2C0DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Reset data limiter //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00015D2C0DFF, "00015D2C0DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Reset data limiter //
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Eleven entries step the fifth byte of 00006001xxFF from 00 to 0A, and all share tail
			// 1, 0, 2, 0. The entries after them are the ones that can carry extra
			// pseudo-attributes.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupIdentifiers);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600101FF, "0000600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600102FF, "0000600102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600103FF, "0000600103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600104FF, "0000600104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600105FF, "0000600105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600106FF, "0000600106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600107FF, "0000600107FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600108FF, "0000600108FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600109FF, "0000600109FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject000060010AFF, "000060010AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// Here the return value is kept, because extra attributes are appended to this object
			// after its standard ones have been created.
			IEDLMSCOSEMObject lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000100FF, "0100000100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// GetCOSEMAttributeAccessMode is asked about index -1 for the same hex string that was
			// just passed to CreateCOSEMObject. The negative index keeps these added entries apart
			// from the object's ordinary positive attribute numbers. If the mode is NoAccess, the
			// attribute is not added at all. A client without rights then sees no entry, rather
			// than an entry it cannot use.
			ENAttributeAccessMode lAttributeAccessMode = GetCOSEMAttributeAccessMode("0100000100FF", -1, pLogicalDevice, pClientID);
			if (lAttributeAccessMode != ENAttributeAccessMode.NoAccess) lCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeACORVersion, -1, lAttributeAccessMode));
			// Index -2 is a second, independent check on the same object. The object can end up
			// with neither extra attribute, one of them, or both.
			lAttributeAccessMode = GetCOSEMAttributeAccessMode("0100000100FF", -2, pLogicalDevice, pClientID);
			if (lAttributeAccessMode != ENAttributeAccessMode.NoAccess) lCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeMCORVersion, -2, lAttributeAccessMode));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000200FF, "0100000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// The negative index is unique only within one object. This object uses -1 for the
			// COSEMAttributeMCORVersion name, while 0100000100FF used -2 for that name. The next
			// two objects each use -1 again, for different attribute names.
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0101000200FF, "0101000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lAttributeAccessMode = GetCOSEMAttributeAccessMode("0101000200FF", -1, pLogicalDevice, pClientID);
			if (lAttributeAccessMode != ENAttributeAccessMode.NoAccess) lCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeMCORVersion, -1, lAttributeAccessMode));
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0102000200FF, "0102000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lAttributeAccessMode = GetCOSEMAttributeAccessMode("0102000200FF", -1, pLogicalDevice, pClientID);
			if (lAttributeAccessMode != ENAttributeAccessMode.NoAccess) lCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttributeACORVersion, -1, lAttributeAccessMode));
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0103000200FF, "0103000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lAttributeAccessMode = GetCOSEMAttributeAccessMode("0103000200FF", -1, pLogicalDevice, pClientID);
			if (lAttributeAccessMode != ENAttributeAccessMode.NoAccess) lCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PBase.COSEMAttibuteBootloaderVersion, -1, lAttributeAccessMode));//Engineering level only //
			// This entry has no extra pseudo-attribute. It closes the identifier group after the
			// four objects that got conditional additions.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000208FF, "0100000208FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The group opens with the only object in this method that has tail 8, 0, 9, 0. It is
			// followed by value entries and three 3, 0, 3, 0 entries.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupClock);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject000060020CFF, "000060020CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000901FF, "0100000901FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000902FF, "0100000902FF", 1, 0, 2, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject010000090BFF, "010000090BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01015E2201FF, "01015E2201FF", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000909FF, "0100000909FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030600FF, "0080030600FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// These two entries reuse the hex strings of the two entries just after the clock
			// object, but take their name constants from ERMDAS300PSSWG01 instead of
			// ERMDAS300PBase.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0100000901FF, "0100000901FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Format string 'yyyyMMdd' with Legacy Datehandling cHardware.GBHardwareSpecific eq false
            CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0100000902FF, "0100000902FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Format string 'HHmmss' with Legacy Datehandling cHardware.GBHardwareSpecific eq false
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The tariffs group combines one 20, 0, 10, 1 entry, two 11, 0, 2, 0 entries,
			// script-table-style 9, 0, 2, 1 entries, two value entries, and four entries with the
			// 9000, 0, 6, 2 tail.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupTariffs);
            // string.Format fills the placeholder in the name constant with 0. The hex string is
            // fixed at 00000D0000FF and does not come from the format call.
            CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PBase.COSEMObject00000D000cFF, 0), "00000D0000FF", 20, 0, 10, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00000B0000FF, "00000B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00010B0000FF, "00010B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600E00FF, "0000600E00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);					
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000A0164FF, "00000A0164FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C0AFF, "00005D2C0AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Reset limiter //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C0BFF, "00005D2C0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Reset billing counter //
			// These four entries share the 9000, 0, 6, 2 tail with others in the price, energy
			// target and consumer message groups further down. They differ in the fourth and sixth
			// bytes of 00003F0x0yFF.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003F0101FF, "00003F0101FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003F0102FF, "00003F0102FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003F0001FF, "00003F0001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003F0002FF, "00003F0002FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Seven entries step the fifth byte of 00000E00xxFF from 01 to 07. All have tail 6, 0,
			// 4, 3, and all take their names from ERMDAS300PBase constants.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupRegisterActivation);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000E0001FF, "00000E0001FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000E0002FF, "00000E0002FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000E0003FF, "00000E0003FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000E0004FF, "00000E0004FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000E0005FF, "00000E0005FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000E0006FF, "00000E0006FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000E0007FF, "00000E0007FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);			
			// The billing group combines single entries with different tails, four profile
			// entries, twelve value entries and two 3, 0, 3, 1 entries.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupBilling);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject000000010BFF, "000000010BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00015E2228FF, "00015E2228FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000900FF, "0100000900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			// These four 7, 1, 8, 2 profile entries get no selective-access entry. That differs
			// from the event and load profiles further down, which get one right after creation.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000620100FF, "0000620100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000620101FF, "0000620101FF", 7, 1, 8, 2, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000620200FF, "0000620200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000620201FF, "0000620201FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			// Twelve value entries follow in two runs of six. The runs are 00005D2C20FF to
			// 00005D2C25FF and 00805D2D20FF to 00805D2D25FF, all with tail 1, 0, 2, 0.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C20FF, "00005D2C20FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C21FF, "00005D2C21FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C22FF, "00005D2C22FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C23FF, "00005D2C23FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C24FF, "00005D2C24FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C25FF, "00005D2C25FF", 1, 0, 2, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00805D2D20FF, "00805D2D20FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00805D2D21FF, "00805D2D21FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00805D2D22FF, "00805D2D22FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00805D2D23FF, "00805D2D23FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00805D2D24FF, "00805D2D24FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00805D2D25FF, "00805D2D25FF", 1, 0, 2, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080370000FF, "0080370000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);//Mod 14 - forecast billing profile for TOU
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080370001FF, "0080370001FF", 3, 0, 3, 1, pLogicalDevice, pClientID);//Mod 14 - forecast billing profile dynamic TOU			
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The entries alternate between 3, 0, 3, 1 objects and 1, 0, 2, 0 values for the
			// 000061610x and 000061620x strings. They then switch to 0080-prefixed values in
			// pairs, such as 008061620BFF with 0080616201FF.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupErrorAndAlarmHandling);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000616100FF, "0000616100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject000061610AFF, "000061610AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000616200FF, "0000616200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject000061620AFF, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000616201FF, "0000616201FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject000161620AFF, "000161620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject008061620AFF, "008061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - A1800
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080616200FF, "0080616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters

			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject008061620BFF, "008061620BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080616201FF, "0080616201FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject008061620CFF, "008061620CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080616202FF, "0080616202FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject008061620DFF, "008061620DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080616203FF, "0080616203FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// This group repeats a block of four: a 7, 1, 8, 2 profile object that gets a
			// selective-access entry, then three value entries. The values use the patterns
			// 0000600Bxx, 0000600Fxx and 00005D2Cxx, with the same fifth byte xx as the profile's
			// 0000636xxx string. For example, profile 0000636201FF is followed by 0000600B01FF,
			// 0000600F01FF and 00005D2C01FF.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupEventHandling);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			// Attributes[1] is the second element of the returned attribute list, not the
			// attribute numbered 1. The Count > 1 guard keeps the index in range when the object
			// came back with fewer than two attributes; in that case no selective access is added.
			// GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1) receives the same 7, 1 that
			// begin the object's tail. Every selective-access addition in this method passes these
			// same four numbers and the same trailing 1.
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600F00FF, "0000600F00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C00FF, "00005D2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// This is the second four-object block, with fifth byte 01. Blocks 02 to 04 follow
			// with the same shape and ERMDAS300PBase constants.
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600F01FF, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C01FF, "00005D2C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600F02FF, "0000600F02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C02FF, "00005D2C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600F03FF, "0000600F03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C03FF, "00005D2C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600F04FF, "0000600F04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C04FF, "00005D2C04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// From this block on, most name constants come from ERMDAS300PSSWG01. The block's
			// profile string is 0000636100FF, but its companions use fifth byte 09, not 00.
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000636100FF, "0000636100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600B09FF, "0000600B09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600F09FF, "0000600F09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C09FF, "00005D2C09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600F05FF, "0000600F05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C05FF, "00005D2C05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// For this block, the fifth byte 1F is the same in the profile string and all three
			// companions.
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject000063621FFF, "000063621FFF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600B1FFF, "0000600B1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600F1FFF, "0000600F1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C1FFF, "00005D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);			
			// This block returns to ERMDAS300PBase constants, using fifth byte 1E for the profile
			// and its companions.
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject000063621EFF, "000063621EFF", 7, 1, 8, 2, pLogicalDevice, pClientID);//Mod 14
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600B1EFF, "0000600B1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600F1EFF, "0000600F1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005D2C1EFF, "00005D2C1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000636206FF, "0000636206FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600B06FF, "0000600B06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600F06FF, "0000600F06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C06FF, "00005D2C06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// This is the last four-object block, with fifth byte 0B. Only the single value entry
			// 00005E2250FF follows, and it has no profile of its own.
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject000063620BFF, "000063620BFF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600B0BFF, "0000600B0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600F0BFF, "0000600F0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C0BFF, "00005D2C0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00005E2250FF, "00005E2250FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The disconnector group holds a 22, 0, 4, 0 entry and a 9, 0, 2, 1 entry. It then has
			// two 70, 0, 4 entries whose last numbers differ, 3 and 0, and one 3, 0, 3, 0 entry.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupDisconnector);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00015E2214FF, "00015E2214FF", 70, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080070400FF, "0080070400FF", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The firmware group holds three entries. The 18, 0, 7, 4 tail on 00002C0000FF appears
			// nowhere else in this method.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupFirmwareUpdate);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00000A006BFF, "00000A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The energy register group is the only group here with a second level of nesting.
			// Three block sub-groups go in first, then one sub-group per energy source, then four
			// profile entries directly in the group.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupEnergyRegisters);
			// Each block sub-group is added to the parent before it is filled, with no emptiness
			// check. The three sub-groups therefore stay in the tree even if nothing is created
			// inside them. They also make the Items.Count check on the parent always true.
			IEDLMSCOSEMGroup lCOSEMGroup2 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupBlockAccumulators);
			lCOSEMGroup.Items.Add(lCOSEMGroup2);
			// The loop runs y from 1 to 8, and y is hex-formatted for both the name constant and
			// the string. For example, y = 3 gives 0100010903FF, so the strings run 0100010901FF
			// to 0100010908FF.
			for (int y = 1; y <= 8; y++) CreateCOSEMObject(lCOSEMGroup2, string.Format(ERMDAS300PSSWG01.COSEMObject01000109ttFF, y), "01000109" + y.ToString("X2") + "FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			// This profile entry uses the same name constant without string.Format, paired with
			// the C0 string. It goes into the energy register group itself, not into the block
			// sub-group filled just above.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject01000109ttFF, "01000109C0FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			lCOSEMGroup2 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupBlockTotalRegisters);
			lCOSEMGroup.Items.Add(lCOSEMGroup2);
			// The nested loop creates 36 objects in total, 4 for each of 9 values of y. Because y
			// is the outer loop, they are ordered by y first and then by x within each y.
			for (int y = 1; y <= 9; y++)
				for (int x = 1; x <= 4; x++)
				{
					// x fills the second byte and y fills the fifth, each as two hex digits. For
					// example, x = 2 and y = 5 give 0102010805FF. When y reaches 9, the string
					// uses 192, which is C0 in hex, so x = 3 gives 01030108C0FF. The name constant
					// is still formatted with the plain 9.
					if (y < 9) CreateCOSEMObject(lCOSEMGroup2, string.Format(ERMDAS300PSSWG01.COSEMObject01bb0108ttFF, x, y), "01" + x.ToString("X2") + "0108" + y.ToString("X2") + "FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
					else CreateCOSEMObject(lCOSEMGroup2, string.Format(ERMDAS300PSSWG01.COSEMObject01bb0108ttFF, x, y), "01" + x.ToString("X2") + "0108" + 192.ToString("X2") + "FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
				}
			// The rising-register sub-group follows the same 36-object scheme, with 0109 in the
			// middle instead of 0108. The ninth position again maps to C0, so x = 1 and y = 9 give
			// 01010109C0FF.
			lCOSEMGroup2 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupBlockRisingRegisters);
			lCOSEMGroup.Items.Add(lCOSEMGroup2);
			for (int y = 1; y <= 9; y++)
				for (int x = 1; x <= 4; x++)
				{
					if (y < 9) CreateCOSEMObject(lCOSEMGroup2, string.Format(ERMDAS300PSSWG01.COSEMObject01bb0109ttFF, x, y), "01" + x.ToString("X2") + "0109" + y.ToString("X2") + "FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
					else CreateCOSEMObject(lCOSEMGroup2, string.Format(ERMDAS300PSSWG01.COSEMObject01bb0109ttFF, x, y), "01" + x.ToString("X2") + "0109" + 192.ToString("X2") + "FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
				}
			// Only these six source numbers are handled here; 5 to 8 get their own loop below. In
			// the strings, 10 becomes 0A, so the source with y = 10 gets the base string
			// 01000A0800FF.
			foreach (int y in new int[] { 1, 2, 3, 4, 9, 10 })
			{
				// lSource starts empty, but every value in the array above matches a case. Each
				// sub-group therefore gets a source name from the switch.
				string lSource = "";
				switch (y)
				{
					case 1: lSource = ERMDAS300PBase.SourceActiveImport; break;
					case 2: lSource = ERMDAS300PBase.SourceActiveExport; break;
					case 3: lSource = ERMDAS300PBase.SourceReactiveImport; break;
					case 4: lSource = ERMDAS300PBase.SourceReactiveExport; break;
					case 9: lSource = ERMDAS300PBase.SourceApparentImportOrSystem; break;
					case 10: lSource = ERMDAS300PBase.SourceApparentExport; break;
				}
				// Each source gets its own sub-group, named after it, so objects are grouped by
				// source inside the energy register group.
				IEDLMSCOSEMGroup lSourceCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(lSource);
				// The base entry for each source passes the name constant unformatted. Its hex
				// string comes from y, for example 0100090800FF for y = 9.
				CreateCOSEMObject(lSourceCOSEMGroup, ERMDAS300PBase.COSEMObject0100qq0800FF, "0100" + y.ToString("X2") + "0800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
				// Only the first two sources get extra entries. For y = 1, x runs from 0 to 48,
				// giving 49 strings from 0100010800FF to 0100010830FF, because 48 is 30 in hex.
				// For y = 2, x runs from 0 to 4, giving 0100020800FF to 0100020804FF. The name
				// constant is formatted with x alone.
				if (y == 1)
					for (int x = 0; x <= 48; x++) CreateCOSEMObject(lSourceCOSEMGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq08crFF, x), "0100" + y.ToString("X2") + "08" + x.ToString("X2") + "FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
				else if (y == 2)
					for (int x = 0; x <= 4; x++) CreateCOSEMObject(lSourceCOSEMGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq08crFF, x), "0100" + y.ToString("X2") + "08" + x.ToString("X2") + "FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
				// Unlike the block sub-groups, a source sub-group joins the parent only if its
				// calls added items.
				if (lSourceCOSEMGroup.Items.Count > 0) lCOSEMGroup.Items.Add(lSourceCOSEMGroup);
			}
			// The four reactive quadrant sources get one object each in their own sub-groups, with
			// strings 0100050800FF to 0100080800FF.
			foreach (int y in new int[] { 5, 6, 7, 8 })
			{
				string lSource = "";
				switch (y)
				{
					case 5: lSource = ERMDAS300PBase.SourceReactiveQ1; break;
					case 6: lSource = ERMDAS300PBase.SourceReactiveQ2; break;
					case 7: lSource = ERMDAS300PBase.SourceReactiveQ3; break;
					case 8: lSource = ERMDAS300PBase.SourceReactiveQ4; break;
				}
				IEDLMSCOSEMGroup lSourceCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(lSource);
				// Here the name constant is formatted with the source name, not with a number,
				// while the string still comes from y. For example, y = 6 gives 0100060800FF.
				CreateCOSEMObject(lSourceCOSEMGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq0800FF, lSource), "0100" + y.ToString("X2") + "0800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
				if (lSourceCOSEMGroup.Items.Count > 0) lCOSEMGroup.Items.Add(lSourceCOSEMGroup);
			}
			// These four profile entries sit directly in the energy register group. The first two
			// have tail 7, 1, 8, 2, and the last two have 7, 0, 8, 2.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080070200FF, "0080070200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080070300FF, "0080070300FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000150006FF, "0000150006FF", 7, 0, 8, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080070100FF, "0080070100FF", 7, 0, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Six entries with tail 5, 0, 9, 2 step the third byte through 01, 02, 03, 04, 09 and
			// 0A, matching the source numbers used in the energy register loop above.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupDemandRegisters);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100010400FF, "0100010400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100020400FF, "0100020400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100030400FF, "0100030400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100040400FF, "0100040400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100090400FF, "0100090400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000A0400FF, "01000A0400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
			// Four sources each get one 4, 0, 5, 1 entry. Only the first source gets two more.
			foreach (int y in new int[] { 1, 2, 3, 4 })
			{
				string lSource = "";
				switch (y)
				{
					case 1: lSource = ERMDAS300PBase.SourceActiveImport; break;
					case 2: lSource = ERMDAS300PBase.SourceActiveExport; break;
					case 3: lSource = ERMDAS300PBase.SourceReactiveImport; break;
					case 4: lSource = ERMDAS300PBase.SourceReactiveExport; break;
				}
				// 0.ToString("X2") produces 00, so y = 3 gives 0100030600FF. The name constant is
				// formatted with the source name.
				CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq0600FF, lSource), "0100" + y.ToString("X2") + "06" + 0.ToString("X2") + "FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
				// For y = 1, x from 1 to 2 adds 0100010601FF and 0100010602FF. Their name constant
				// is formatted with both the source name and x.
				if (y == 1) for (int x = 1; x <= 2; x++) CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PBase.COSEMObject0100qq060rFF, lSource, x), "0100" + y.ToString("X2") + "06" + x.ToString("X2") + "FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			}
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100011900FF, "0100011900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100021900FF, "0100021900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100031900FF, "0100031900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100041900FF, "0100041900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// This group's name constant comes from ERMDAS300PSSWG01, not ERMDAS300PBase. It
			// contains four eight-entry runs, each built by adding 10 to the loop counter, and
			// each run is closed by a C0 entry.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG01.COSEMGroupBlockTariffInformation);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00000D0100FF, "00000D0100FF", 9500, 0, 10, 2, pLogicalDevice, pClientID);
			// The loop counter x runs from 1 to 8, but the string uses x + 10. So x = 1 gives
			// 00000A0B64FF and x = 8 gives 00000A1264FF, which covers fourth bytes 0B to 12. The
			// name constant is formatted with the unshifted x.
			for (int x = 1; x <= 8; x++) CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PSSWG01.COSEMObject00000Axx64FF, x), "00000A" + (x + 10).ToString("X2") + "64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			// The C0 entry follows the run and shares its 9, 0, 2, 1 tail.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00000AC064FF, "00000AC064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			// This run uses the same + 10 shift, this time in the fifth byte, giving 00010E000BFF
			// to 00010E0012FF. It is followed by a C0 entry and an 01 entry, all with tail 6, 0,
			// 4, 3.
			for (int x = 1; x <= 8; x++) CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PSSWG01.COSEMObject00010E00xxFF, x), "00010E00" + (x + 10).ToString("X2") + "FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00010E00C0FF, "00010E00C0FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00010E0001FF, "00010E0001FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
			// Two more + 10 runs with tail 21, 0, 4, 0 follow, 000010000BFF to 0000100012FF and
			// then the same range for 00001001. Each run ends with its own C0 entry.
			for (int x = 1; x <= 8; x++) CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PSSWG01.COSEMObject00001000xxFF, x), "00001000" + (x + 10).ToString("X2") + "FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00001000C0FF, "00001000C0FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
			for (int x = 1; x <= 8; x++) CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PSSWG01.COSEMObject00001001xxFF, x), "00001001" + (x + 10).ToString("X2") + "FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00001001C0FF, "00001001C0FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Both 0000630100FF and 0000630101FF have tail 7, 1, 8, 1, ending in 1 rather than the
			// 2 used by most profile entries. They still receive the same default selective-access
			// entry as the others.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupLoadProfiles);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600A01FF, "0000600A01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000630100FF, "0000630100FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000630101FF, "0000630101FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000804FF, "0100000804FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// This profile takes its name constant from ERMDAS300PSSWG02. Its return value is
			// stored, but no selective access is added to it.
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG02.COSEMObject0000630203FF, "0000630203FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// After a value entry and one profile with selective access, eight entries share tail
			// 9099, 0, 5, 0. They differ only in the third byte of 0080xx1800FF.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupInstrumentationProfiles);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600A02FF, "0000600A02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100630200FF, "0100630200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080201800FF, "0080201800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00801F1800FF, "00801F1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00800F1800FF, "00800F1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080821800FF, "0080821800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080091800FF, "0080091800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00800D1800FF, "00800D1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080511800FF, "0080511800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00800E1800FF, "00800E1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Ten 3, 0, 3, 0 entries differ only in the third byte of 0100xx0700FF. They are
			// followed by one profile entry that gets selective access.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupInstantaneousValues);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100200700FF, "0100200700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01001F0700FF, "01001F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100010700FF, "0100010700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100020700FF, "0100020700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000F0700FF, "01000F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100820700FF, "0100820700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100090700FF, "0100090700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000D0700FF, "01000D0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100510700FF, "0100510700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E0700FF, "01000E0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000150005FF, "0000150005FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Four entries share tail 3, 0, 3, 1.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupAverageValues);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000802FF, "0100000802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E1800FF, "01000E1800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100201800FF, "0100201800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01001F1800FF, "01001F1800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Many entries here end in 0000 or 0001 instead of FF and come in pairs that differ
			// only in that last byte. The last number of their tail is either 0 or 1.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupPowerQuality);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600714FF, "0000600714FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600713FF, "0000600713FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600709FF, "0000600709FF", 3, 0, 3, 1, pLogicalDevice, pClientID);						
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600715FF, "0000600715FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C2B0000, "01000C2B0000", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C2B0001, "01000C2B0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C1F0000, "01000C1F0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C1F0001, "01000C1F0001", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject010020200000, "010020200000", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject010020200001, "010020200001", 3, 0, 3, 1, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C2C0000, "01000C2C0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C2C0001, "01000C2C0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C230000, "01000C230000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C230001, "01000C230001", 3, 0, 3, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject010020240000, "010020240000", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject010020240001, "010020240001", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000B2C00FF, "01000B2C00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000B2300FF, "01000B2300FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000B2400FF, "01000B2400FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E2C00FF, "01000E2C00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E2300FF, "01000E2300FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E2400FF, "01000E2400FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E2B00FF, "01000E2B00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E1F00FF, "01000E1F00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000E2000FF, "01000E2000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000D2B00FF, "01000D2B00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000D1F00FF, "01000D1F00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000D2000FF, "01000D2000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C2D0000, "01000C2D0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C2D0001, "01000C2D0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C270000, "01000C270000", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01000C270001, "01000C270001", 3, 0, 3, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// This group holds one entry but is still guarded like the others, so it is dropped if
			// that entry is not created.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupMiscellaneous);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01015E2264FF, "01015E2264FF", 1, 0, 2, 0, pLogicalDevice, pClientID);			
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Load management mixes a 70, 0, 4, 2 entry, value entries, a 9, 0, 2, 0 entry and two
			// 22, 0, 4, 0 entries.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupLoadManagement);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject000160030AFF, "000160030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);						
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject008060030AFF, "008060030AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C13FF, "00005D2C13FF", 1, 0, 2, 0, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00000A0067FF, "00000A0067FF", 9, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00000F0003FF, "00000F0003FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00000F0004FF, "00000F0004FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The group holds three 9000, 0, 6 entries and six 3, 0, 3, 0 entries. A final 9000
			// entry ends in 0 rather than 2.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupPriceInformation);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000013D00FF, "00003D0001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000023D00FF, "00003D0002FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003D0200FF, "00003D0200FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080013D00FF, "0080013D00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080023D00FF, "0080023D00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00803D0A00FF, "00803D0A00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00803E0A00FF, "00803E0A00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080013D01FF, "0080013D01FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080023D01FF, "0080023D01FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003D0100FF, "00003D0100FF", 9000, 0, 6, 0, pLogicalDevice, pClientID);			
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// All three entries share the 9100, 0, 14, 2 tail, which appears only in this group.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupChangeOfTenancyOrSupplier);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000410000FF, "0000410000FF", 9100, 0, 14, 2, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000410101FF, "0000410101FF", 9100, 0, 14, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000410102FF, "0000410102FF", 9100, 0, 14, 2, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// This group interleaves 9000, 0, 6, 2 entries, value entries and four 7, 1, 8, 2
			// profiles. Each profile gets the same selective-access entry as in the event group.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupConsumerMessages);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100230308FF, "0100230308FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000636116FF, "0000636116FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600D03FF, "0000600D03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000636117FF, "0000636117FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000600D00FF, "0000600D00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000636207FF, "0000636207FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C07FF, "00005D2C07FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			lCOSEMObject = CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0000636208FF, "0000636208FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
			if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupLimiters);
			// x runs from 0 to 5, so the six strings go from 0000110000FF to 0000110005FF. The
			// name constant is formatted with x.
			for (int x = 0; x < 6; x++) CreateCOSEMObject(lCOSEMGroup, string.Format(ERMDAS300PBase.COSEMObject00001100iFF, x), "00001100" + x.ToString("X2") + "FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080160000FF, "0080160000FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Three entries share the 9000, 0, 6, 2 tail.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupEnergyTarget);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00005D2C0EFF, "00005D2C0EFF", 9000, 0, 6, 2, pLogicalDevice, pClientID);			
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003F0301FF, "00003F0301FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00003F0302FF, "00003F0302FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// Five entries share the 3, 0, 3, 0 tail.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupMeterSetup);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0100000604FF, "0100000604FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080060000FF, "0080060000FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080060001FF, "0080060001FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080070000FF, "0080070000FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080070001FF, "0080070001FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// This group has the widest mix of tails in the method, including 8192, 0, 1, 2, 8888,
			// 0, 2, 1 and 9000, 0, 2, 0, which appear nowhere else here.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupManufacturerSpecific);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080000000FF, "0080000000FF", 8192, 0, 1, 2, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080010000FF, "0080010000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080040000FF, "0080040000FF", 9, 0, 2, 1, pLogicalDevice, pClientID);//fast Consumer Information push destinations //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030200FF, "0080030200FF", 3, 0, 3, 0, pLogicalDevice, pClientID);//Self-read register //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030300FF, "0080030300FF", 7, 1, 8, 2, pLogicalDevice, pClientID);//Engineering Reset Register //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030301FF, "0080030301FF", 7, 1, 8, 2, pLogicalDevice, pClientID);//Event Log Register //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030500FF, "0080030500FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Burden Switching counter //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030501FF, "0080030501FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030700FF, "0080030700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
			// The 8888, 0, 2, 1 tail is used only by this entry.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030800FF, "0080030800FF", 8888, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0001600100FF, "0001600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080010100FF, "0080010100FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080010200FF, "0080010200FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080010300FF, "0080010300FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080010400FF, "0080010400FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			// This block mirrors the 0001600100FF block above. A value entry is followed by four
			// 4, 0, 5, 1 entries that step the fourth byte 01 to 04, with 02 as the third byte
			// instead of 01.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0002600100FF, "0002600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080020100FF, "0080020100FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080020200FF, "0080020200FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080020300FF, "0080020300FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080020400FF, "0080020400FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600132FF, "0000600132FF", 3, 0, 3, 0, pLogicalDevice, pClientID);//Self read profile //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0000600232FF, "0000600232FF", 3, 0, 3, 0, pLogicalDevice, pClientID);//Daily profile //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030100FF, "0080030100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00800A0100FF, "00800A0100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00800B0000FF, "00800B0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030900FF, "0080030900FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030003FF, "0080030003FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080030004FF, "0080030004FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Mod 14 - 20 parameters
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0080090000FF, "0080090000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject00800A0000FF, "00800A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00800D0000FF, "00800D0000FF", 9000, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080230000FF, "0080230000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// In every entry of this group, the last byte of the string carries the item number
			// instead of FF. The strings run from 018001010101 up to 0180010101FF, all with tail
			// 1, 0, 2, 0.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupMetrology);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010101, "018001010101", 1, 0, 2, 0, pLogicalDevice, pClientID);//AdvertiseIntervalDuration //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010102, "018001010102", 1, 0, 2, 0, pLogicalDevice, pClientID);//NumberOfZones //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010103, "018001010103", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Alignment //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010105, "018001010105", 1, 0, 2, 0, pLogicalDevice, pClientID);//Min Event Log Interval //
			// These entries step the last byte through several ranges (14 to 17, 1E to 23, 28 to
			// 2D, 3C and 3D). They use the same tail as the labelled entries around them.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010114, "018001010114", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010115, "018001010115", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010116, "018001010116", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010117, "018001010117", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101011E, "01800101011E", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101011F, "01800101011F", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010120, "018001010120", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010121, "018001010121", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010122, "018001010122", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010123, "018001010123", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010128, "018001010128", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject018001010129, "018001010129", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101012A, "01800101012A", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101012B, "01800101012B", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101012C, "01800101012C", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101012D, "01800101012D", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101013C, "01800101013C", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject01800101013D, "01800101013D", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101C8, "0180010101C8", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Voltage Sag Lower Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101C9, "0180010101C9", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Voltage Sag Upper Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101CA, "0180010101CA", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Voltage Swell Lower Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D5, "0180010101D5", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Voltage Swell Upper Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101CB, "0180010101CB", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Voltage Interruption Lower Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101CC, "0180010101CC", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Voltage Interruption Upper Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101CD, "0180010101CD", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Very Long Interruption Lower Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101CE, "0180010101CE", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Very Long Interruption Upper Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101CF, "0180010101CF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Current Sag Lower Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D0, "0180010101D0", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Current Sag Upper Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D1, "0180010101D1", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Current Swell Lower Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D2, "0180010101D2", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Current Swell Upper Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D3, "0180010101D3", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Current Interruption Lower Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D4, "0180010101D4", 1, 0, 2, 0, pLogicalDevice, pClientID);//Event Log Current Interruption Upper Limit //
			// After the labelled limit pairs, the group continues with D6 and D7, then DC to E0,
			// then FD to FF.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D6, "0180010101D6", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101D7, "0180010101D7", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101DC, "0180010101DC", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101DD, "0180010101DD", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101DE, "0180010101DE", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101DF, "0180010101DF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101E0, "0180010101E0", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101FD, "0180010101FD", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101FE, "0180010101FE", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PBase.COSEMObject0180010101FF, "0180010101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);			
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// A second group is created with the same COSEMGroupMetrology name and appended as its
			// own top-level entry, separate from the first.
			lCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PBase.COSEMGroupMetrology);
			// These entries, all from ERMDAS300PSSWG01, step the fifth byte from F4 to F8 and the
			// last byte from 00 upward. The F8 run ends with 0B placed before 0A.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F400, "00008080F400", 1, 0, 2, 0, pLogicalDevice, pClientID);//BurdenEstimationV1Vrms //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F401, "00008080F401", 1, 0, 2, 0, pLogicalDevice, pClientID);//BurdenEstimationV2Vrms //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F402, "00008080F402", 1, 0, 2, 0, pLogicalDevice, pClientID);//BurdenEstimationV3Vrms //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F404, "00008080F404", 1, 0, 2, 0, pLogicalDevice, pClientID);//Stability of Primary Voltage Threshold voltage
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F405, "00008080F405", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F406, "00008080F406", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F500, "00008080F500", 1, 0, 2, 0, pLogicalDevice, pClientID);//VoltageDisturbanceV1NeutralLimit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F501, "00008080F501", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F502, "00008080F502", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F503, "00008080F503", 1, 0, 2, 0, pLogicalDevice, pClientID);//ShortInterruptionCounterV1NeutralLimit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F504, "00008080F504", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F600, "00008080F600", 1, 0, 2, 0, pLogicalDevice, pClientID);//UpperThresholdV1NeutralLimit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F601, "00008080F601", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F602, "00008080F602", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F603, "00008080F603", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F700, "00008080F700", 1, 0, 2, 0, pLogicalDevice, pClientID);//LowerThresholdV1NeutralLimit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F701, "00008080F701", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F702, "00008080F702", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F703, "00008080F703", 1, 0, 2, 0, pLogicalDevice, pClientID);//Power Outage Neutral Limit //
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F800, "00008080F800", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F801, "00008080F801", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F802, "00008080F802", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F803, "00008080F803", 1, 0, 2, 0, pLogicalDevice, pClientID);//BrownOutEndTime
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F80B, "00008080F80B", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject00008080F80A, "00008080F80A", 1, 0, 2, 0, pLogicalDevice, pClientID);
			// The group ends with two 0080 value entries, using the same 1, 0, 2, 0 tail as the
			// rest of the group.
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080030001FF, "0080030001FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(lCOSEMGroup, ERMDAS300PSSWG01.COSEMObject0080030002FF, "0080030002FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			if (lCOSEMGroup.Items.Count > 0) lCOSEMObjects.Add(lCOSEMGroup);
			// The list returned here is the same instance the base class returned, now followed by
			// every non-empty group built above, in the order they were built.
			return lCOSEMObjects;
        }
    }
}
