/*
 * Builds the tree of COSEM groups and objects that GetCOSEMObjects hands back for one logical
 * device and one client, on top of what the base class returns. The method takes the base list and
 * then fills twenty-three groups in a fixed order, 0x0000 to 0x0016, each named by a resource
 * value. Objects are placed into a group only by the base class's CreateCOSEMObject. Some objects
 * then gain extra negative-indexed attributes or methods when the base access-mode lookups allow
 * it, and one object gains selective access entries. A group is appended only when it holds at
 * least one item, and the grown list is returned.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace TELLERA.PMU
{
	#region ECMDAS302PSMETS2

	public partial class ECMDAS302PSMETS2 : ECMDAS302PBase
	{
		/// <summary>
		/// Returns the base class's items followed by this class's groups. pLogicalDevice and
		/// pClientID go unchanged to the base listing and to every creation and access-mode call,
		/// so the result depends on the device and client pair: two calls that differ only in
		/// pClientID can return different groups, attributes and methods. Groups that stay empty
		/// are skipped, so anywhere from zero to twenty-three groups are appended. The method adds
		/// to the list object the base call returned and does not build a new one.
		/// </summary>
		public override IList<IEDLMSCOSEMItem> GetCOSEMObjects (ushort pLogicalDevice, byte pClientID)
		{
			// The base items come first, so everything the base class lists stays ahead of the
			// groups built below, and every later Add appends to this same list. If the base
			// returned a fixed-size or read-only IList, those Add calls would throw
			// NotSupportedException, so the base has to return a list that accepts additions.
			IList<IEDLMSCOSEMItem> COSEMItems = base.GetCOSEMObjects (pLogicalDevice, pClientID);
			// Holds whatever CreateCOSEMObject returned last. The attribute, method and
			// selective-access blocks below all write through item, so each block must stay
			// directly after the creation call of its own object. A new CreateCOSEMObject line
			// placed between them would attach those extra entries to the new object instead.
			IEDLMSCOSEMObject      item;
			// Reused for every extra attribute lookup. Its value only counts until the next
			// GetCOSEMAttributeAccessMode call overwrites it.
			ENAttributeAccessMode AM;
			// Reused for every extra method lookup in the same way, so each method check has to
			// read MM before the next lookup replaces it.
			ENMethodAccessMode MM;
			// From here on the variable group is bound to a fresh group for each section. Each
			// section has to finish its Count check and Add before the next rebinding, or its
			// objects never reach the result.
			IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0000 );

			// Each call passes the group to fill, a resource name, the same identifier as twelve
			// hex characters, four numbers and the device/client pair. The hex text repeats the
			// resource name's suffix (COSEMObject00005E2C0601 with "00005E2C0601"). Keep the two
			// in step when adding or renaming entries, because the access-mode lookups further
			// down in this method key on the text. The first twenty-six calls in this group all
			// use 1, 0, 2, 0.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0601, "00005E2C0601",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0602, "00005E2C0602",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0603, "00005E2C0603",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0604, "00005E2C0604",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0605, "00005E2C0605",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// This entry breaks the run of its neighbours (0601 to 0605, then 07FF) but takes the
			// same four numbers. The calls run in the written order; nothing here reorders them by
			// identifier.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C07FF, "00005E2C07FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// Ten identifiers follow in two passes, 7501 to 7901 and then 7502 to 7902. The fifth
			// byte steps through 75 to 79 before the sixth byte changes, and reshuffling these
			// lines changes the order in which the objects are created.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7501, "00005E2C7501",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7601, "00005E2C7601",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7701, "00005E2C7701",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7801, "00005E2C7801",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7901, "00005E2C7901",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7502, "00005E2C7502",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7602, "00005E2C7602",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7702, "00005E2C7702",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7802, "00005E2C7802",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C7902, "00005E2C7902",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// Another run with the same tuple: 000B to 000F, then 0015 to 0019. 0x000F is 15 and
			// 0x0015 is 21, so the five values 16 to 20 are skipped between the two runs.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C000B, "00005E2C000B",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C000C, "00005E2C000C",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C000D, "00005E2C000D",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C000E, "00005E2C000E",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C000F, "00005E2C000F",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0015, "00005E2C0015",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0016, "00005E2C0016",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0017, "00005E2C0017",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0018, "00005E2C0018",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0019, "00005E2C0019",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// The first entry in this group with a different tuple, 9, 0, 2, 1. Nothing in this
			// method checks the four numbers; CreateCOSEMObject receives them exactly as written,
			// so a mistyped value is not caught here.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0067FF, "00000A0067FF",  9, 0, 2, 1, pLogicalDevice, pClientID);
			// Five entries share 70, 0, 4, 2 and differ only in their second byte, 01 to 05.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000160030AFF, "000160030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000260030AFF, "000260030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000360030AFF, "000360030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000460030AFF, "000460030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000560030AFF, "000560030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
			// Two pairs follow whose identifiers differ only in the second byte, 01 then 00. Each
			// pair shares its tuple: 11, 0, 2, 2 here and 10, 0, 2, 3 a few calls down.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010B0003FF, "00010B0003FF", 11, 0, 2, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000B0003FF, "00000B0003FF", 11, 0, 2, 2, pLogicalDevice, pClientID);
			// The tuple 9000, 0, 6, 2 appears here and again on 801A below, with the 10, 0, 2, 3
			// pair between them. Because literals such as 9000 and 8192 are passed, the matching
			// parameter cannot be a byte or sbyte, or this would not compile.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8023, "00005E2C8023", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010C0002FF, "00010C0002FF", 10, 0, 2, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000C0002FF, "00000C0002FF", 10, 0, 2, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C801A, "00005E2C801A", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			// Nothing in this method adds to group except CreateCOSEMObject, which receives group
			// as its first argument. This check keeps the thirty-eight calls above from producing
			// an empty group node when none of them placed an object.
			if (group.Items.Count > 0)
			{
				// Appended right after the base items. This fixes group 0x0000 as the first group
				// in the returned list.
				COSEMItems.Add (group);
			}

			// 0x0001
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0001 );

			// Group 0x0001 mixes three tuples: 9, 0, 2, 1, then 22, 0, 4, 0, then eight entries
			// with 7, 1, 8, 2. Those eight are the first calls in the method whose second number
			// is 1 rather than 0.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0001FF, "00000A0001FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
			// The fifth byte of the eight 7, 1, 8, 2 identifiers runs 00, 01, 02, 04, 05, 08, 09,
			// 0A; the values 03, 06 and 07 are skipped.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000620100FF, "0000620100FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000620101FF, "0000620101FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000620102FF, "0000620102FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000620104FF, "0000620104FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000620105FF, "0000620105FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000620108FF, "0000620108FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000620109FF, "0000620109FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000062010AFF, "000062010AFF",  7, 1, 8, 2, pLogicalDevice, pClientID);

			// Ten calls feed this group. It is added only if at least one of them placed an
			// object, and it then follows group 0x0000 in the result.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0002
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0002 );

			// Group 0x0002 has one entry with 8, 0, 9, 6, the only use of that tuple in the
			// method, followed by three entries with 1, 0, 2, 0.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000010000FF, "0000010000FF",  8, 0, 9, 6, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C64FF, "00005E2C64FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// The last two identifiers here differ only in their fifth byte, 01 and 02.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100000901FF, "0100000901FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100000902FF, "0100000902FF",  1, 0, 2, 0, pLogicalDevice, pClientID);

			// Four calls feed group 0x0002; with none placed, it is skipped.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0003
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0003 );

			// The first object in the method to gain an extra entry. The lookup that follows has
			// to name the same text, "00005E2C0302", because the access rule for that text, not
			// the item itself, decides whether item gains a method.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0302, "00005E2C0302",     1, 0, 2, 0, pLogicalDevice, pClientID);
			// Method access is queried through an ESElement built from the identifier, the index
			// and 0, unlike the attribute lookups, which take the identifier and index directly.
			// The index here must equal the index given to NewDLMSMethod inside the if, so the
			// checked mode and the created entry refer to the same method.
			MM = base.GetCOSEMMethodAccessMode (new ESElement("00005E2C0302", -1, 0), pLogicalDevice, pClientID);
			// With NoAccess the method entry is simply not added. Any other mode is stored
			// unchanged on the new entry, so the item carries exactly the mode the lookup
			// returned.
			if (MM != ENMethodAccessMode.NoAccess)
			{
				// Resource names for negative entries append one byte to the identifier equal to
				// the index as an unsigned byte: -1 in a byte is 0xFF, -2 is 0xFE. Here that gives
				// COSEMMethod00005E2C0302FF.
				item.Methods.Add (EGCommsCommon.NewDLMSMethod(ERMDAS302PSMETS2.COSEMMethod00005E2C0302FF, -1, MM));
			}
			// Both 9000-tuple entries come after the method block, so the block has already used
			// item before it is rebound here.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600D00FF, "0000600D00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600D01FF, "0000600D01FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);

			// Three calls feed group 0x0003. The extra method only lives on an object that is
			// placed here, so it leaves with that object.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0004
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0004 );

			// Group 0x0004 holds eleven entries with 30, 0, 6, 3. Their fifth byte counts 01 to
			// 0B, and 0x0B is 11, one value per call.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0201FF, "00002B0201FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0202FF, "00002B0202FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0203FF, "00002B0203FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0204FF, "00002B0204FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0205FF, "00002B0205FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0206FF, "00002B0206FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0207FF, "00002B0207FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0208FF, "00002B0208FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0209FF, "00002B0209FF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B020AFF, "00002B020AFF", 30, 0, 6, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B020BFF, "00002B020BFF", 30, 0, 6, 3, pLogicalDevice, pClientID);

			// Added when any of the eleven calls placed an object.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0005
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0005 );

			// Group 0x0005 holds the first object in the method that gains both an extra attribute
			// and an extra method, each at index -1.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A006AFF, "00000A006AFF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			// The object whose optional entries are checked just below; no other creation call may
			// come between this line and those checks.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000060030AFF, "000060030AFF", 70,  0, 4, 2, pLogicalDevice, pClientID);
			// Attribute lookups pass the identifier text and the index straight to
			// GetCOSEMAttributeAccessMode. The result decides whether the item gains a -1
			// attribute, separately from the method check that follows.
			AM = base.GetCOSEMAttributeAccessMode ("000060030AFF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				// Attribute -1 of 000060030AFF uses the resource COSEMAttribute000060030AFFFF,
				// which is the identifier plus FF for -1.
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute000060030AFFFF, -1, AM));
			}
			// The method lookup is a separate rule, so a client can be given the attribute but not
			// the method, or the reverse. Each entry is added on its own result.
			MM = base.GetCOSEMMethodAccessMode (new ESElement("000060030AFF", -1, 0), pLogicalDevice, pClientID);
			if (MM != ENMethodAccessMode.NoAccess)
			{
				item.Methods.Add (EGCommsCommon.NewDLMSMethod(ERMDAS302PSMETS2.COSEMMethod000060030AFFFF, -1, MM));
			}
			// item is rebound only after both checks above, so the -1 attribute and method stay on
			// 000060030AFF.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0004, "00005E2C0004",     1, 0, 2, 0, pLogicalDevice, pClientID);

			if (group.Items.Count > 0)
			{
				// Three calls feed group 0x0005; it is added only if at least one placed an
				// object.
				COSEMItems.Add (group);
			}

			// 0x0006
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0006 );

			// Group 0x0006 has three entries with three different tuples: 21, 0, 4, 0, then 1, 0,
			// 2, 0, then 9, 0, 2, 1.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100000FF, "0000100000FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080002C33FF, "0080002C33FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A8065FF, "00000A8065FF",  9, 0, 2, 1, pLogicalDevice, pClientID);

			// Skipped when none of the three calls placed an object.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0007
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0007 );

			// Group 0x0007 is the largest section, with 127 calls, and every object except the
			// last three takes 3, 0, 3, 1. This first run steps the fifth byte from 01 to 30 hex;
			// 0x30 is 48, and the run has 48 calls.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010801FF, "0100010801FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010802FF, "0100010802FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010803FF, "0100010803FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010804FF, "0100010804FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010805FF, "0100010805FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010806FF, "0100010806FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010807FF, "0100010807FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010808FF, "0100010808FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010809FF, "0100010809FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001080AFF, "010001080AFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001080BFF, "010001080BFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001080CFF, "010001080CFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001080DFF, "010001080DFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001080EFF, "010001080EFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001080FFF, "010001080FFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010810FF, "0100010810FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010811FF, "0100010811FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010812FF, "0100010812FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010813FF, "0100010813FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010814FF, "0100010814FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010815FF, "0100010815FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010816FF, "0100010816FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010817FF, "0100010817FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010818FF, "0100010818FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010819FF, "0100010819FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001081AFF, "010001081AFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001081BFF, "010001081BFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001081CFF, "010001081CFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001081DFF, "010001081DFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001081EFF, "010001081EFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001081FFF, "010001081FFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010820FF, "0100010820FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010821FF, "0100010821FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010822FF, "0100010822FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010823FF, "0100010823FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010824FF, "0100010824FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010825FF, "0100010825FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010826FF, "0100010826FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010827FF, "0100010827FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010828FF, "0100010828FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010829FF, "0100010829FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001082AFF, "010001082AFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001082BFF, "010001082BFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001082CFF, "010001082CFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001082DFF, "010001082DFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001082EFF, "010001082EFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010001082FFF, "010001082FFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010830FF, "0100010830FF",  3, 0, 3, 1, pLogicalDevice, pClientID);

			// After the blank line, four entries vary the third byte from 01 to 04 with fifth byte
			// 00, and then runs of eight follow.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010800FF, "0100010800FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100020800FF, "0100020800FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100030800FF, "0100030800FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100040800FF, "0100040800FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			// Four runs of eight follow: second byte 01 to 04, fourth byte 08, fifth byte 01 to
			// 08, so 4 × 8 = 32 calls.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010801FF, "0101010801FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010802FF, "0101010802FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010803FF, "0101010803FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010804FF, "0101010804FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010805FF, "0101010805FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010806FF, "0101010806FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010807FF, "0101010807FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010808FF, "0101010808FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010801FF, "0102010801FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010802FF, "0102010802FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010803FF, "0102010803FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010804FF, "0102010804FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010805FF, "0102010805FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010806FF, "0102010806FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010807FF, "0102010807FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010808FF, "0102010808FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010801FF, "0103010801FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010802FF, "0103010802FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010803FF, "0103010803FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010804FF, "0103010804FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010805FF, "0103010805FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010806FF, "0103010806FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010807FF, "0103010807FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010808FF, "0103010808FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010801FF, "0104010801FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010802FF, "0104010802FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010803FF, "0104010803FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010804FF, "0104010804FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010805FF, "0104010805FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010806FF, "0104010806FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010807FF, "0104010807FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010808FF, "0104010808FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			// The same four-by-eight pattern repeats with fourth byte 09 instead of 08, another 32
			// calls.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010901FF, "0101010901FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010902FF, "0101010902FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010903FF, "0101010903FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010904FF, "0101010904FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010905FF, "0101010905FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010906FF, "0101010906FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010907FF, "0101010907FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101010908FF, "0101010908FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010901FF, "0102010901FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010902FF, "0102010902FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010903FF, "0102010903FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010904FF, "0102010904FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010905FF, "0102010905FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010906FF, "0102010906FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010907FF, "0102010907FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0102010908FF, "0102010908FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010901FF, "0103010901FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010902FF, "0103010902FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010903FF, "0103010903FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010904FF, "0103010904FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010905FF, "0103010905FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010906FF, "0103010906FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010907FF, "0103010907FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103010908FF, "0103010908FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010901FF, "0104010901FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010902FF, "0104010902FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010903FF, "0104010903FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010904FF, "0104010904FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010905FF, "0104010905FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010906FF, "0104010906FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010907FF, "0104010907FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0104010908FF, "0104010908FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			// A last run of eight with second byte 00 and fourth byte 09. Counting the whole
			// group: 48 + 4 + 32 + 32 + 8 + 3 = 127 calls.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010901FF, "0100010901FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010902FF, "0100010902FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010903FF, "0100010903FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010904FF, "0100010904FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010905FF, "0100010905FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010906FF, "0100010906FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010907FF, "0100010907FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010908FF, "0100010908FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			// The three closing entries use 1, 0, 2, 0 and share the 00005E2C22 prefix with 220B,
			// 2214 and 221E, which are placed in groups 0x000B, 0x000C and 0x0011.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C2201, "00005E2C2201",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C2202, "00005E2C2202",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C220A, "00005E2C220A",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// With 127 calls feeding it, this group is dropped only if not one of them placed an
			// object.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0008
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0008 );

			// Group 0x0008 alternates two tuples six times, a 1, 0, 2, 0 entry followed by a 7, 1,
			// 8, 2 entry. Within each pair both identifiers share the fifth byte: 02, 14, 04, 01,
			// 00, 0A.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0081002C02FF, "0081002C02FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0011636202FF, "0011636202FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0081002C14FF, "0081002C14FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000636214FF, "0000636214FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0081002C04FF, "0081002C04FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000636204FF, "0000636204FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0081002C01FF, "0081002C01FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000636201FF, "0000636201FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0081002C00FF, "0081002C00FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000636200FF, "0000636200FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0081002C0AFF, "0081002C0AFF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject008063620AFF, "008063620AFF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			// The two closing entries both use 1, 0, 2, 0 and differ only in their second byte, 1E
			// and 21.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject001E61620BFF, "001E61620BFF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject002161620BFF, "002161620BFF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// Fourteen calls feed group 0x0008.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0009
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0009 );

			// Group 0x0009 has a single call with 18, 0, 7, 4. Whether the group appears at all
			// depends on that one object alone.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002C0000FF, "00002C0000FF",    18,  0,  7, 4, pLogicalDevice, pClientID);

			// If this one call placed nothing, group 0x0009 is left out, and group 0x000A directly
			// follows group 0x0008 in the result.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x000A
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult000A );

			// Group 0x000A has one 7, 1, 8, 2 entry, one 3, 0, 3, 1 entry, then nine 1, 0, 2, 0
			// entries. Their fifth byte counts 32 to 3A hex: 0x3A − 0x32 + 1 = 9.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000630103FF, "0000630103FF",  7,  1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C80FF, "0180012C80FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C32FF, "0180012C32FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C33FF, "0180012C33FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C34FF, "0180012C34FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C35FF, "0180012C35FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C36FF, "0180012C36FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C37FF, "0180012C37FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C38FF, "0180012C38FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C39FF, "0180012C39FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180012C3AFF, "0180012C3AFF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// Eleven calls feed group 0x000A.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x000B
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult000B );

			// All sixteen entries in group 0x000B take 1, 0, 2, 0, and three of them also gain a
			// -1 attribute. The first six follow the fifth-byte order 01, 02, 04, 06, 05, 07; that
			// is the call order and is not sorted.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600101FF, "0000600101FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600102FF, "0000600102FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600104FF, "0000600104FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600106FF, "0000600106FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600105FF, "0000600105FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600107FF, "0000600107FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0003600D01FF, "0003600D01FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C220B, "00005E2C220B",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100000002FF, "0100000002FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0101000200FF, "0101000200FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// Each of this group's three attribute blocks repeats the identifier of the call just
			// above it. Copying a block to another object means changing both the string and the
			// resource name, or the lookup and the entry will refer to different objects.
			AM = base.GetCOSEMAttributeAccessMode ("0101000200FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0101000200FFFF, -1, AM));
			}
			// The same -1 attribute pattern for 0000000201FF. Its resource name again ends in FF
			// for index -1.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000000201FF, "0000000201FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0000000201FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0000000201FFFF, -1, AM));
			}
			// The third and last object in this group with an optional -1 attribute, 0103000200FF.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0103000200FF, "0103000200FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0103000200FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0103000200FFFF, -1, AM));
			}
			// The last four entries gain no extras, so item is not read again before group
			// 0x000C's calls rebind it.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0180000208FF, "0180000208FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000600100FF, "0000600100FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080810002FF, "0080810002FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080810001FF, "0080810001FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// Sixteen calls feed group 0x000B.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x000C
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult000C );

			// Group 0x000C has nine 3, 0, 3, 1 entries and one 1, 0, 2, 0 entry, 00005E2C2214,
			// which sits before the last 3, 0, 3, 1 entry.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100200700FF, "0100200700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject01001F0700FF, "01001F0700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject01000D0700FF, "01000D0700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100510700FF, "0100510700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject01000E0700FF, "01000E0700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010700FF, "0100010700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100820700FF, "0100820700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010A010700FF, "010A010700FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C2214, "00005E2C2214",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080800100FF, "0080800100FF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			// Ten calls feed group 0x000C.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x000D
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult000D );

			// Group 0x000D opens with an object taking 71, 0, 11, 0 that can gain two extra
			// attributes, -1 and -2. Each is checked on its own, so the object can end up with
			// none, one or both.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000110000FF, "0000110000FF", 71,  0, 11, 0, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0000110000FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0000110000FFFF, -1, AM));
			}
			// Index -2 maps to the resource suffix FE, since -2 as a byte is 0xFE, giving
			// COSEMAttribute0000110000FFFE.
			AM = base.GetCOSEMAttributeAccessMode ("0000110000FF", -2, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0000110000FFFE, -2, AM));
			}
			// The remaining five entries are one 3, 0, 3, 1 entry and four 9000, 0, 6, 2 entries.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C2AFF, "00005E2C2AFF",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0003, "00005E2C0003", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8006, "00005E2C8006", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8007, "00005E2C8007", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8008, "00005E2C8008", 9000, 0, 6, 2, pLogicalDevice, pClientID);
			// Six calls feed group 0x000D.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x000E
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult000E );

			// Group 0x000E has three 7, 1, 8, 2 entries whose fifth byte runs 00, 02, 01, then
			// four 3, 0, 3, 1 entries with fifth byte 00, 02, 03, 04.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000630100FF, "0000630100FF", 7,  1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000630102FF, "0000630102FF", 7,  1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000630101FF, "0000630101FF", 7,  1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630100FF, "0080630100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630102FF, "0080630102FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630103FF, "0080630103FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630104FF, "0080630104FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
			// Seven calls feed group 0x000E.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x000F
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult000F );

			// Group 0x000F is the only section with a nested group. subGroup is filled first and,
			// if not empty, added to group as one item, so it comes ahead of the 34 objects
			// created directly in group afterwards.
			IEDLMSCOSEMGroup subGroup = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult000F0000 );

			// Thirty-six entries, all 1, 0, 2, 0, go into subGroup rather than group. The first
			// argument is what decides where CreateCOSEMObject places each object.
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010101, "018001010101",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010102, "018001010102",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010103, "018001010103",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010105, "018001010105",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010114, "018001010114",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010116, "018001010116",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010117, "018001010117",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject01800101013C, "01800101013C",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject01800101013D, "01800101013D",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// The last byte mostly rises from here on, but with exceptions that the next lines
			// show.
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101C8, "0180010101C8",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101C9, "0180010101C9",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101CA, "0180010101CA",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// D5 comes between CA and CB, and further down 70 comes between D3 and D6. The calls
			// follow the written order, not the numeric order of the last byte.
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101D5, "0180010101D5",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101CB, "0180010101CB",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101CC, "0180010101CC",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101CD, "0180010101CD",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101CE, "0180010101CE",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101CF, "0180010101CF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101D0, "0180010101D0",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101D2, "0180010101D2",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101D3, "0180010101D3",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject018001010170, "018001010170",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101D6, "0180010101D6",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101D7, "0180010101D7",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101DC, "0180010101DC",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101DD, "0180010101DD",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101DE, "0180010101DE",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101DF, "0180010101DF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101E0, "0180010101E0",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101E1, "0180010101E1",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101E2, "0180010101E2",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101E3, "0180010101E3",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101FC, "0180010101FC",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101FD, "0180010101FD",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101FE, "0180010101FE",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (subGroup, ERMDAS302PSMETS2.COSEMObject0180010101FF, "0180010101FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// The subgroup joins group only when it is not empty. Because it counts as one of
			// group's items, a non-empty subgroup alone is enough for group to pass its own Count
			// check at the end of this section.
			if (subGroup.Items.Count > 0)
			{
				// Added to group.Items, not to COSEMItems, so the returned list reaches the
				// subgroup only through its parent.
				group.Items.Add (subGroup);
			}
			// The direct members of group 0x000F start here, after the subgroup.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080040000FF, "0080040000FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00800B0000FF, "00800B0000FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080190000FF, "0080190000FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			// The object 0080190000FF can gain -1 and -2 attributes, each checked separately from
			// the other.
			AM = base.GetCOSEMAttributeAccessMode ("0080190000FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080190000FFFF, -1, AM));
			}
			AM = base.GetCOSEMAttributeAccessMode ("0080190000FF", -2, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080190000FFFE, -2, AM));
			}
			// The tuple 8888, 0, 2, 1 appears only here and on 0080630000FF further down.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080030800FF, "0080030800FF", 8888, 0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080030100FF, "0080030100FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080030200FF, "0080030200FF",    3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080030300FF, "0080030300FF",    7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080030301FF, "0080030301FF",    7, 1, 8, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080640000FF, "0080640000FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			// The same pair of -1 and -2 attribute checks as above, this time for 0080640000FF,
			// with resource suffixes FF and FE.
			AM = base.GetCOSEMAttributeAccessMode ("0080640000FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080640000FFFF, -1, AM));
			}
			AM = base.GetCOSEMAttributeAccessMode ("0080640000FF", -2, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080640000FFFE, -2, AM));
			}
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080646466FF, "0080646466FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080010001FF, "0080010001FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080030700FF, "0080030700FF",    3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080040100FF, "0080040100FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080040400FF, "0080040400FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080040200FF, "0080040200FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00800C0000FF, "00800C0000FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080080000FF, "0080080000FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080090000FF, "0080090000FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			// 0080010203FF can gain an optional -1 attribute and up to five methods, -1 through
			// -5, the most extra entries of any object here. Each method is looked up and added on
			// its own, so a client may receive any subset of the five.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080010203FF, "0080010203FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0080010203FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080010203FFFF, -1, AM));
			}
			// The third ESElement argument is 0 in every method lookup in this method; only the
			// identifier and the index change between them.
			MM = base.GetCOSEMMethodAccessMode (new ESElement("0080010203FF", -1, 0), pLogicalDevice, pClientID);
			if (MM != ENMethodAccessMode.NoAccess)
			{
				item.Methods.Add (EGCommsCommon.NewDLMSMethod(ERMDAS302PSMETS2.COSEMMethod0080010203FFFF, -1, MM));
			}
			// Index -2 gives suffix FE on the method resource, as with attributes.
			MM = base.GetCOSEMMethodAccessMode (new ESElement("0080010203FF", -2, 0), pLogicalDevice, pClientID);
			if (MM != ENMethodAccessMode.NoAccess)
			{
				item.Methods.Add (EGCommsCommon.NewDLMSMethod(ERMDAS302PSMETS2.COSEMMethod0080010203FFFE, -2, MM));
			}
			// Index -3 gives suffix FD: 256 − 3 = 253 = 0xFD.
			MM = base.GetCOSEMMethodAccessMode (new ESElement("0080010203FF", -3, 0), pLogicalDevice, pClientID);
			if (MM != ENMethodAccessMode.NoAccess)
			{
				item.Methods.Add (EGCommsCommon.NewDLMSMethod(ERMDAS302PSMETS2.COSEMMethod0080010203FFFD, -3, MM));
			}
			// Index -4 gives suffix FC: 256 − 4 = 252 = 0xFC.
			MM = base.GetCOSEMMethodAccessMode (new ESElement("0080010203FF", -4, 0), pLogicalDevice, pClientID);
			if (MM != ENMethodAccessMode.NoAccess)
			{
				item.Methods.Add (EGCommsCommon.NewDLMSMethod(ERMDAS302PSMETS2.COSEMMethod0080010203FFFC, -4, MM));
			}
			// Index -5 gives suffix FB. Because the five checks run in this order, the methods
			// that pass are added to item in the order -1, -2, -3, -4, -5.
			MM = base.GetCOSEMMethodAccessMode (new ESElement("0080010203FF", -5, 0), pLogicalDevice, pClientID);
			if (MM != ENMethodAccessMode.NoAccess)
			{
				item.Methods.Add (EGCommsCommon.NewDLMSMethod(ERMDAS302PSMETS2.COSEMMethod0080010203FFFB, -5, MM));
			}
			// 8192, 0, 1, 2 is the only tuple in the method whose third number is 1. This object
			// can also gain -1 and -2 attributes.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080000000FF, "0080000000FF",  8192, 0, 1, 2, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0080000000FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080000000FFFF, -1, AM));
			}
			AM = base.GetCOSEMAttributeAccessMode ("0080000000FF", -2, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080000000FFFE, -2, AM));
			}
			// Only a -1 attribute is checked for 0080030003FF. No -2 lookup is made, so this
			// method never gives the object a -2 attribute.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080030003FF, "0080030003FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0080030003FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080030003FFFF, -1, AM));
			}
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080140000FF, "0080140000FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080810000FF, "0080810000FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			// The 8888 tuple again. From here the 00806300 entries 00 to 07 are spread out: the
			// two 00808100 entries sit between 05 and 06, and 0080070000FF sits between 06 and 07.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630000FF, "0080630000FF", 8888, 0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630001FF, "0080630001FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630002FF, "0080630002FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630003FF, "0080630003FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630004FF, "0080630004FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630005FF, "0080630005FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080810003FF, "0080810003FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080810004FF, "0080810004FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630006FF, "0080630006FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			// A -1 attribute check for 0080630006FF only; its neighbours in this run gain none.
			AM = base.GetCOSEMAttributeAccessMode ("0080630006FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080630006FFFF, -1, AM));
			}
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080070000FF, "0080070000FF",    3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080630007FF, "0080630007FF",    1, 0, 2, 0, pLogicalDevice, pClientID);
			// Group 0x000F counts the subgroup plus up to 34 direct objects, so it is dropped only
			// when both are absent.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0010
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0010 );

			// Group 0x0010 alternates 4, 0, 5, 1 entries with 1, 0, 2, 0 entries in three pairs.
			// The last two entries use 10, 0, 2, 3 and 9, 0, 2, 1.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010600FF, "0100010600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0501, "00005E2C0501", 1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100010601FF, "0100010601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0500, "00005E2C0500", 1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100020600FF, "0100020600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0502, "00005E2C0502", 1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000C0000FF, "00000C0000FF", 10, 0, 2, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A8064FF, "00000A8064FF",  9, 0, 2, 1, pLogicalDevice, pClientID);
			// Eight calls feed group 0x0010.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0011
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0011 );

			// Group 0x0011 has 26 calls. The first two objects take 111, 0, 19, 3: the first can
			// gain -1 and -2 attributes, the second only -1.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000130000FF, "0000130000FF", 111,  0, 19, 3, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0000130000FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0000130000FFFF, -1, AM));
			}
			AM = base.GetCOSEMAttributeAccessMode ("0000130000FF", -2, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0000130000FFFE, -2, AM));
			}
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0001130000FF, "0001130000FF", 111,  0, 19, 3, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0001130000FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0001130000FFFF, -1, AM));
			}
			// Three 112, 0, 11, 3 entries, then a 115, 0, 6, 2 entry with an optional -1
			// attribute.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000130A00FF, "0000130A00FF", 112,  0, 11, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000130A01FF, "0000130A01FF", 112,  0, 11, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000130A02FF, "0000130A02FF", 112,  0, 11, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000132800FF, "0000132800FF", 115,  0, 6, 2, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0000132800FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0000132800FFFF, -1, AM));
			}
			// Three 113, 0, 13, 5 entries. Two more with the same tuple, 0000131400FF and
			// 0000131404FF, are placed in group 0x0013.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000131401FF, "0000131401FF", 113,  0, 13, 5, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000131402FF, "0000131402FF", 113,  0, 13, 5, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000131403FF, "0000131403FF", 113,  0, 13, 5, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100001FF, "0000100001FF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8016, "00005E2C8016", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C221E, "00005E2C221E", 1,  0, 2, 0, pLogicalDevice, pClientID);
			// In this pair 00000B0002FF comes before 00010B0002FF, while group 0x0000 lists the 01
			// variant of its pair first. The call order is what the code follows in both places.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000B0002FF, "00000B0002FF", 11,  0, 2, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010B0002FF, "00010B0002FF", 11,  0, 2, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C801F, "00005E2C801F", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010C0001FF, "00010C0001FF", 10,  0, 2, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000C0001FF, "00000C0001FF", 10,  0, 2, 3, pLogicalDevice, pClientID);
			// Only the second of the two 10, 0, 2, 3 entries, 00000C0001FF, can gain a -1
			// attribute.
			AM = base.GetCOSEMAttributeAccessMode ("00000C0001FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute00000C0001FFFF, -1, AM));
			}
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C801C, "00005E2C801C", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C020A, "00005E2C020A", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0214, "00005E2C0214", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C800C, "00005E2C800C", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C800D, "00005E2C800D", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8009, "00005E2C8009", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			// The suffix rule holds here too: the resource names are 00005E2C8009 plus FF for -1
			// and FE for -2. They only look different because this identifier does not itself end
			// in FF.
			AM = base.GetCOSEMAttributeAccessMode ("00005E2C8009", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute00005E2C8009FF, -1, AM));
			}
			AM = base.GetCOSEMAttributeAccessMode ("00005E2C8009", -2, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute00005E2C8009FE, -2, AM));
			}
			// The section ends with two 9000, 0, 6, 2 entries and one 1, 0, 2, 0 entry.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8002, "00005E2C8002", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C8003, "00005E2C8003", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0301, "00005E2C0301",    1, 0, 2, 0, pLogicalDevice, pClientID);
			// Twenty-six calls feed group 0x0011.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0012
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0012 );

			// Group 0x0012 opens with five entries alternating 3, 0, 3, 1 and 1, 0, 2, 0, whose
			// identifiers end in 04 rather than FF.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010020250004, "010020250004",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100201F0004, "0100201F0004",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010020200004, "010020200004",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010020230004, "010020230004",  1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject010020240004, "010020240004",  3, 0, 3, 1, pLogicalDevice, pClientID);
			// The only object given selective access entries. The two blocks below must follow it
			// directly because they write through item.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0100201800FF, "0100201800FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			// Attributes[1] is the second attribute. The guard keeps the indexer in range: with
			// fewer than two attributes, no selective access entry is added and no error is
			// raised.
			if (item.Attributes.Count >= 2) // second attribute
			{
				// The description comes from GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2,
				// 1). Its first two arguments repeat the first two numbers passed to
				// CreateCOSEMObject for this object, and 2 matches the second attribute. The
				// trailing 1 also appears as the second NewDLMSSelectiveAccess argument.
				item.Attributes[1].SelectiveAccess.Add (EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7,1,2,1), 1));
			}
			// The same count check is repeated rather than shared. Nothing between the two blocks
			// changes Attributes, so both run or neither does.
			if (item.Attributes.Count >= 2) // second attribute
			{
				// The second entry is built the same way with 2 in both places. The attribute ends
				// up with entries 1 and then 2 appended to whatever SelectiveAccess already held.
				item.Attributes[1].SelectiveAccess.Add (EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7,1,2,2), 2));
			}
			// Six 71, 0, 11, 0 entries follow; only the last, 0080470200FF, can gain a -1
			// attribute.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000110001FF, "0000110001FF", 71,  0, 11, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000110002FF, "0000110002FF", 71,  0, 11, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000110003FF, "0000110003FF", 71,  0, 11, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000110004FF, "0000110004FF", 71,  0, 11, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080470100FF, "0080470100FF", 71,  0, 11, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080470200FF, "0080470200FF", 71,  0, 11, 0, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0080470200FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0080470200FFFF, -1, AM));
			}
			// Twelve calls feed group 0x0012.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0013
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0013 );

			// Group 0x0013 has four entries with three different tuples, including two 113, 0, 13,
			// 5 entries that sit apart from the three in group 0x0011.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0107, "00005E2C0107",  3, 0, 3, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000131400FF, "0000131400FF", 113,  0, 13, 5, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000131404FF, "0000131404FF", 113,  0, 13, 5, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0200, "00005E2C0200", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			// Four calls feed group 0x0013.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0014
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0014 );

			// Group 0x0014 opens with 17, 0, 2, 1. After that the rest follows one pattern keyed
			// by the fifth byte: a 64, 0, 5, 2 entry with 2B00, a 15, 1, 9, 4 entry with 2800, and
			// usually a 1, 0, 2, 0 entry with 2B01.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000290000FF, "0000290000FF",  17,  0,  2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0000FF, "00002B0000FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280000FF, "0000280000FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00802B0000FF, "00802B0000FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080280000FF, "0080280000FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			// This completes the first full triple, with second byte 80; the pair just before it,
			// with second byte 00, has no third member.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00802B0100FF, "00802B0100FF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			// Seven triples with second byte 00 follow, with fifth bytes in the order 17, 14, 18,
			// 21, 1E, 50, 35.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0017FF, "00002B0017FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280017FF, "0000280017FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0117FF, "00002B0117FF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0014FF, "00002B0014FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280014FF, "0000280014FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0114FF, "00002B0114FF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0018FF, "00002B0018FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280018FF, "0000280018FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0118FF, "00002B0118FF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0021FF, "00002B0021FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280021FF, "0000280021FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0121FF, "00002B0121FF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B001EFF, "00002B001EFF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000028001EFF, "000028001EFF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B011EFF, "00002B011EFF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0050FF, "00002B0050FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280050FF, "0000280050FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0150FF, "00002B0150FF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0035FF, "00002B0035FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280035FF, "0000280035FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0135FF, "00002B0135FF",   1,  0,  2, 0, pLogicalDevice, pClientID);
			// The section closes with a pair for fifth byte 01 and no 2B01 entry, giving 29 calls
			// in all: 1 + 2 + 3 + 7 × 3 + 2.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00002B0001FF, "00002B0001FF",  64,  0,  5, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000280001FF, "0000280001FF",  15,  1,  9, 4, pLogicalDevice, pClientID);
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0015
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0015 );

			// Group 0x0015 has two entries; the first can gain a -1 attribute.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0002600D01FF, "0002600D01FF",  1, 0, 2, 0, pLogicalDevice, pClientID);
			AM = base.GetCOSEMAttributeAccessMode ("0002600D01FF", -1, pLogicalDevice, pClientID);
			if (AM != ENAttributeAccessMode.NoAccess)
			{
				item.Attributes.Add (EGCommsCommon.NewDLMSAttribute(ERMDAS302PSMETS2.COSEMAttribute0002600D01FFFF, -1, AM));
			}
			// A 7, 1, 8, 2 entry with no extras; item is not read again after this.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0080636100FF, "0080636100FF",  7, 1, 8, 2, pLogicalDevice, pClientID);
			// Two calls feed group 0x0015, so it appears when either one placed an object.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// 0x0016
			group = EGCommsCommon.NewDLMSCOSEMGroup( ERMDAS302PSMETS2.COSEMGroupresult0016 );

			// Group 0x0016 is the last section, with 43 calls. One 20, 0, 10, 1 entry is followed
			// by nine 9, 0, 2, 1 entries: one with fourth byte 00, then eight with fourth byte 0B
			// to 12, since 0x12 − 0x0B + 1 = 8.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000D0000FF, "00000D0000FF", 20,  0, 10, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0064FF, "00000A0064FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0B64FF, "00000A0B64FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0C64FF, "00000A0C64FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0D64FF, "00000A0D64FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0E64FF, "00000A0E64FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A0F64FF, "00000A0F64FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A1064FF, "00000A1064FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A1164FF, "00000A1164FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000A1264FF, "00000A1264FF",  9,  0, 2, 1, pLogicalDevice, pClientID);
			// A pair with 11, 0, 2, 2 that differs only in the second byte, like the similar pairs
			// in groups 0x0000 and 0x0011.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000B0000FF, "00000B0000FF", 11,  0, 2, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010B0000FF, "00010B0000FF", 11,  0, 2, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C801D, "00005E2C801D", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			// Ten 6, 0, 4, 3 entries: 00000E0001FF, then eight with second byte 01 and fifth byte
			// 0B to 12, then 00000E0007FF.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000E0001FF, "00000E0001FF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E000BFF, "00010E000BFF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E000CFF, "00010E000CFF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E000DFF, "00010E000DFF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E000EFF, "00010E000EFF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E000FFF, "00010E000FFF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E0010FF, "00010E0010FF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E0011FF, "00010E0011FF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00010E0012FF, "00010E0012FF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00000E0007FF, "00000E0007FF",  6,  0, 4, 3, pLogicalDevice, pClientID);
			// Sixteen 21, 0, 4, 0 entries in two runs of eight, fourth byte 00 and then 01, each
			// with fifth byte 0B to 12, the same range used by the two runs above.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010000BFF, "000010000BFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010000CFF, "000010000CFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010000DFF, "000010000DFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010000EFF, "000010000EFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010000FFF, "000010000FFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100010FF, "0000100010FF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100011FF, "0000100011FF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100012FF, "0000100012FF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010010BFF, "000010010BFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010010CFF, "000010010CFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010010DFF, "000010010DFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010010EFF, "000010010EFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject000010010FFF, "000010010FFF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100110FF, "0000100110FF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100111FF, "0000100111FF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject0000100112FF, "0000100112FF", 21,  0, 4, 0, pLogicalDevice, pClientID);
			// The group ends with one 9000, 0, 6, 2 entry and three 1, 0, 2, 0 entries whose last
			// byte is 00, 01 and 02.
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00003F0101FF, "00003F0101FF", 9000,  0, 6, 2, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0000, "00005E2C0000",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0001, "00005E2C0001",    1, 0, 2, 0, pLogicalDevice, pClientID);
			item = base.CreateCOSEMObject (group, ERMDAS302PSMETS2.COSEMObject00005E2C0002, "00005E2C0002",    1, 0, 2, 0, pLogicalDevice, pClientID);
			// Forty-three calls feed group 0x0016, the last group appended.
			if (group.Items.Count > 0)
			{
				COSEMItems.Add (group);
			}

			// The result holds the base items first, then the non-empty groups in section order
			// from 0x0000 to 0x0016. A section whose group stayed empty leaves no gap or
			// placeholder.
			return COSEMItems;
		}
	}

	#endregion
}
