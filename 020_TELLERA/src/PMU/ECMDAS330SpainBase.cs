/*
 * Decides, for AS330 Spain meters, how each DLMS/COSEM object, identified by a 12-hex-digit code
 * and an element number, is exposed. It covers attribute and method access rights per client, the
 * DLMS class number, the data models for attributes and method arguments, and, for the 02 variant,
 * extra entries in the COSEM object list. ECMDAS330SpainBase overrides ECMDAS300SpainBase, and
 * ECMDAS330Spain02 overrides it in turn; the lookup methods check their own switch and hand
 * anything unmatched to the base, so a query runs through Spain02, then the AS330 base, then the
 * AS300 base. Client roles are recomputed in each access method from the logical device, which
 * must be 1, and the client ID: 2, 1 and 0 for the first, second and public roles, and a
 * privileged ID of 3 in the base and 16 in Spain02. NumberOfContracts sets how many billing
 * objects GetCOSEMObjects creates.
 */
using System;
using System.Collections.Generic;


namespace TELLERA.PMU
{
	// Eine abstrakte Unterklasse wird direkt abgeleitet wenn:
	//	(1) Die Einträge des Metering Data Set sind nicht einheitlich zwischen beiden Zählern (Codeangaben ab hier sind immer entsprechende Einträge die selbe OBIS-Codic haben, wenn nix dasteht genau gleiches gilt für 02)
	//  (2) Die Nummer der Bestimmungen unterscheiden sich (2 oder 4)
	public abstract class ECMDAS330SpainBase : ECMDAS300SpainBase
	{
		/// <summary>
		/// Returns the access mode for one attribute, chosen from the instance ID and element
		/// number of pElement and from the role of the requesting client. Any combination not
		/// returned here falls to the ECMDAS300SpainBase override at the end, and that includes
		/// every request whose logical device is not 1, since then no role flag is set. Example:
		/// "00000B0002FF" element 2 gives ReadAndWrite for client 1 and ReadOnly for client 2,
		/// while client 3 matches neither branch and falls through.
		/// </summary>
		protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// The privileged role here is client 3, whereas the Spain02 override uses client 16. A
			// client-3 request that Spain02 leaves undecided therefore still meets these
			// lPrivileged branches when it is passed down to this method.
			bool lPrivileged = (pLogicalDevice == 1) && (pClientID == 3);
			bool lFirst = (pLogicalDevice == 1) && (pClientID == 2);
			bool lSecond = (pLogicalDevice == 1) && (pClientID == 1);
			bool lPublic = (pLogicalDevice == 1) && (pClientID == 0);

			// Codes are matched as exact uppercase hex strings, because a C# string switch is
			// ordinal and case-sensitive; a lowercase spelling of a code would reach no case and
			// drop to the base.
			switch (pElement.InstanceID)
			{
				// On this object only the privileged and public clients get rights; clients 1 and
				// 2 match no branch and fall through to the base for every element listed.
				case "00802C0000FF":                                         //  (+)
					switch (pElement.Element)
					{
						case 1:                                              // logical_device_name
						case 2:		                                         // modem_configuration
						case 3:		                                         // error_register
						case 4:		                                         // fatal alarm_register
						case 6:		                                         // alert_register_1
						case 7:		                                         // alert register_2
							if (lPrivileged || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
						// Element 5 is the one element of this object that grants write access as
						// well, to the same two roles that may read the others.
						case 5:		                                         // alarm_filter
							if (lPrivileged || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Both codes share one rule: elements 1 and 2 are read-only for clients 0, 1 and
				// 2, and the privileged client is not matched here, so its requests go on to the
				// base.
				case "000000010CFF":                                   //  (+)
				case "000000010DFF":
					switch (pElement.Element)
					{
						case 1:                                              // clock
						case 2:		                                         // associations table
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// For all four codes, element 1 is read-only for clients 0 to 2. Element 2 gives
				// client 2 read-only access but clients 1 and 0 read and write access, a split
				// that recurs for several log elements further down.
				case "00000B0002FF":
				case "00000B0003FF":
				case "00000B0005FF":
				case "00000B0006FF":                                         //  (+)
					switch (pElement.Element)
					{
						case 1:                                              // current_diagram
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                              // power_quality_log
							// lFirst is tested first, but the role flags exclude each other
							// because each needs a different client ID, so swapping the two checks
							// would not change any result.
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							if (lSecond || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Elements 1 to 5 are read-only for clients 0 to 2, while elements 6 to 10 repeat
				// the split in which client 2 only reads and clients 1 and 0 also write.
				case "00000D0002FF":
				case "00000D0003FF":
					switch (pElement.Element)
					{
						case 1:                                              // clock
						case 2:                                              // time_threasholds
						case 3:                                              // tou_tariffication
						case 4:                                              // special_days_table
						case 5:                                              // week_profile_table
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 6:                                              // activity_calendar_1
						case 7:                                              // activity_calendar_2
						case 8:                                              // activity_calendar_3
						case 9:                                              // activity_calendar_4
						case 10:                                              // activity_calendar_act
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							if (lSecond || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// These demand objects, like the 0F02 group below, are read-only for all four
				// roles including the privileged one; no role gets write access to them here.
				case "00000F0102FF":
				case "00000F0103FF":
					switch (pElement.Element)
					{
						case 1:                                              // maximum_demand
						case 2:                                              // maximum_demand_fail				
						case 3:                                              // cycle_maximum_demand
						case 4:                                              // cycle_maximum_demand_fail
							if (lPrivileged || lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00000F0202FF":
				case "00000F0203FF":
					switch (pElement.Element)
					{
						case 1:                                              // power_of_demand
						case 2:                                              // power_of_demand_fail				
						case 3:                                              // cycle_power_of_demand
						case 4:                                              // cycle_power_of_demand_failed
							if (lPrivileged || lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// One object with three rules: element 1 is read-only for clients 0 to 2; elements
				// 2, 8 and 9 are read-only for client 2 and writable for clients 1 and 0; elements
				// 3 to 7 are read-only for clients 2 and 1 and writable for client 0 alone.
				case "0000160001FF":
					switch (pElement.Element)
					{
						case 1:                                             // alert_input_register
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                             // alert_input_log
						case 8:                                             // alert_general_log  
						case 9:                                             // alert_signalization_log    
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							if (lSecond || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 3:                                             // ssr_log_1
						case 4:                                             // ssr_log_2
						case 5:                                             // ssr_log_3
						case 6:                                             // ssr_log_4
						case 7:                                             // ssr_log_5
							if (lFirst || lSecond)
								return ENAttributeAccessMode.ReadOnly;
							if (lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Element 1 is read-only for clients 0 to 2, and element 2 uses the split of
				// read-only for client 2 and read and write for clients 1 and 0.
				case "00005E222AFF":
				case "00005E222BFF":												//  (+)
					switch (pElement.Element)
					{
						case 1:                                             // fraud_log_1   
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                             // fraud_log_2   
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							if (lSecond || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Elements 1 and 3 are read-only for clients 0 to 2, while element 2 is read-only
				// for client 2 and writable for clients 1 and 0.
				case "00005E226EFF":
					switch (pElement.Element)
					{
						case 1:                                             // square_events
						case 3:                                             // interruption_register
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                             // impulsed_interruptions_log        
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							if (lSecond || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Both codes are read-only for all four roles, the privileged client included.
				case "0000600E02FF":
				case "0000600E03FF":                                         //  (+)
					switch (pElement.Element)
					{
						case 1:                                              // limiter_power_administrative
						case 2:                                              // limiter_power_energies			
							if (lPrivileged || lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// This group and the matching group at the next case each cover eight elements,
				// all read-only for clients 0 to 2; the privileged client is not matched and goes
				// to the base.
				case "0000620102FF":
				case "0000620103FF":                                         //  (+)
					switch (pElement.Element)
					{
						case 1:                                              // demand_management_register_1
						case 2:                                              // demand_management_register_2
						case 3:                                              // demand_management_register_3
						case 4:                                              // demand_management_register_4
						case 5:                                              // demand_management_register_5
						case 6:                                              // demand_management_register_6
						case 7:                                              // demand_management_register_7
						case 8:                                              // demand_management_register_8
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000620202FF":
				case "0000620203FF":                                         //  (+)
					switch (pElement.Element)
					{
						case 1:                                              // demand_management_register_1_fail
						case 2:                                              // demand_management_register_2_fail
						case 3:                                              // demand_management_register_3_fail
						case 4:                                              // demand_management_register_4_fail
						case 5:                                              // demand_management_register_5_fail
						case 6:                                              // demand_management_register_6_fail
						case 7:                                              // demand_management_register_7_fail
						case 8:                                              // demand_management_register_8_fail
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Here clients 1 and 2 are denied with NoAccess instead of falling through, so the
				// base never decides elements 1 to 3 for them; client 0 gets read and write
				// access.
				case "0080030300FF":
					switch (pElement.Element)
					{
						case 1:                                             // instantaneous values
						case 3:
							if (lFirst || lSecond)
								return ENAttributeAccessMode.NoAccess;
							if (lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 2:                                             // profile generic
							if (lFirst || lSecond)
								return ENAttributeAccessMode.NoAccess;
							if (lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Fourteen suffixes, from 14 to 24 hex with 1B to 1D skipped, under both the 0100
				// 01 and the 0100 02 prefixes, 28 labels in all. Each gets the same rule: elements
				// 1 to 5 read-only for clients 0 to 2.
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
				case "0100020624FF":                                        //  (+)
					switch (pElement.Element)
					{
						case 1:                                             // instantaneous_value_T
						case 2:                                             // energy_T
						case 3:                                             // max_demand_T
						case 4:                                             // cycle_max_demand_T
						case 5:                                              // present_demand_T
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Six prefixes, with 01, 02, 05, 06, 07 and 08 in the third byte, each with the
				// same 14 suffixes as above, make 84 labels. All share one rule: elements 1 to 3
				// are read-only for clients 0 to 2.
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
				case "0100080824FF":                                        //  (+)
					switch (pElement.Element)
					{
						case 1:                                             // instantaneous_voltages
						case 2:                                             // phases
						case 3:                                             // lines
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// The 09 group mirrors the 08 group label for label and applies the same rule; a
				// code added to one list is not covered by the other.
				case "0100010914FF":
				case "0100010915FF":
				case "0100010916FF":
				case "0100010917FF":
				case "0100010918FF":
				case "0100010919FF":
				case "010001091AFF":
				case "010001091EFF":
				case "010001091FFF":
				case "0100010920FF":
				case "0100010921FF":
				case "0100010922FF":
				case "0100010923FF":
				case "0100010924FF":
				case "0100020914FF":
				case "0100020915FF":
				case "0100020916FF":
				case "0100020917FF":
				case "0100020918FF":
				case "0100020919FF":
				case "010002091AFF":
				case "010002091EFF":
				case "010002091FFF":
				case "0100020920FF":
				case "0100020921FF":
				case "0100020922FF":
				case "0100020923FF":
				case "0100020924FF":
				case "0100050914FF":
				case "0100050915FF":
				case "0100050916FF":
				case "0100050917FF":
				case "0100050918FF":
				case "0100050919FF":
				case "010005091AFF":
				case "010005091EFF":
				case "010005091FFF":
				case "0100050920FF":
				case "0100050921FF":
				case "0100050922FF":
				case "0100050923FF":
				case "0100050924FF":
				case "0100060914FF":
				case "0100060915FF":
				case "0100060916FF":
				case "0100060917FF":
				case "0100060918FF":
				case "0100060919FF":
				case "010006091AFF":
				case "010006091EFF":
				case "010006091FFF":
				case "0100060920FF":
				case "0100060921FF":
				case "0100060922FF":
				case "0100060923FF":
				case "0100060924FF":
				case "0100070914FF":
				case "0100070915FF":
				case "0100070916FF":
				case "0100070917FF":
				case "0100070918FF":
				case "0100070919FF":
				case "010007091AFF":
				case "010007091EFF":
				case "010007091FFF":
				case "0100070920FF":
				case "0100070921FF":
				case "0100070922FF":
				case "0100070923FF":
				case "0100070924FF":
				case "0100080914FF":
				case "0100080915FF":
				case "0100080916FF":
				case "0100080917FF":
				case "0100080918FF":
				case "0100080919FF":
				case "010008091AFF":
				case "010008091EFF":
				case "010008091FFF":
				case "0100080920FF":
				case "0100080921FF":
				case "0100080922FF":
				case "0100080923FF":
				case "0100080924FF":                                        //  (+)
					switch (pElement.Element)
					{
						case 1:                                             // instantaneous_voltages
						case 2:                                             // phases
						case 3:                                             // lines
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// The three load-profile elements are read-only for clients 0 to 2; GetDLMSClass
				// maps this same code to CLASS_REGISTER.
				case "000060070FFF":
					switch (pElement.Element)
					{
						case 1:                                              // load profile 1
						case 2:                                              // load profile 2
						case 3:                                              // load profile 3
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// For a Spain02 meter its own override already returns ReadOnly for elements 1 to
				// 3 of this code and the next one for clients 0 to 2, so these two branches give
				// the same answer on that path.
				case "01000C2100FF":
					switch (pElement.Element)
					{
						case 1:                                              // disconnect_alarm_log
						case 2:                                              // disconnection_register   (02: U)
						case 3:                                              // disconnection_log
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "01000C2500FF":
					switch (pElement.Element)
					{
						case 1:                                              // connection_register
						case 2:                                              // connection_log
						case 3:                                              // coincidence_register_and_log_registration
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
			}//switch (pElement.InstanceID)

			// Anything not decided above goes to ECMDAS300SpainBase. That covers unknown codes,
			// unlisted elements, and clients other than the roles tested for a given element.
			return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
		}//GetAutoCOSEMAttributeAccessMode

		/// <summary>
		/// Method rights use the same roles without the privileged one. Only method 1 of
		/// "00000A0000FF" is decided here, denied to client 2 and allowed to clients 1 and 0; every
		/// other method and client, client 3 included, goes to the base.
		/// </summary>
		protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			bool lFirst = (pLogicalDevice == 1) && (pClientID == 2);
			bool lSecond = (pLogicalDevice == 1) && (pClientID == 1);
			bool lPublic = (pLogicalDevice == 1) && (pClientID == 0);

			switch (pElement.InstanceID)
			{
				case "00000A0000FF":
					if (pElement.Element == 1)                              //  (+)
					{
						if (lFirst)
							return ENMethodAccessMode.NoAccess;
						if (lSecond || lPublic)
							return ENMethodAccessMode.Access;
					}
					break;
			}//switch (pElement.InstanceID)
			return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
		}//GetAutoCOSEMMethodAccessMode

		/// <summary>
		/// Maps a code to its DLMS class number for the AS330 family. Codes listed here take
		/// precedence over the AS300 mapping, and unlisted codes reach that mapping through the
		/// default branch.
		/// </summary>
		public override ushort GetDLMSClass(string pOBISCode)
		{
			switch (pOBISCode)
			{
				// This code returns a literal class number rather than a CosemClass member, and
				// the Spain02 override returns the same value for it.
				case "00000A0000FF":    return 9;                                                     //  (+)
				case "0000010000FF":    return (ushort)CosemClass.CLASS_CLOCK;                        //  (+)
				case "0100630100FF":    return (ushort)CosemClass.CLASS_PROFILE_GENERIC;              //  (+)                                                          
				// The six 1D00 codes have no return of their own. They fall through, across the
				// blank lines and the comment, to the shared CLASS_REGISTER return with the three
				// codes below; a return inserted between them would split this group.
				case "0100011D00FF":                                                   //  (+)
				case "0100021D00FF":
				case "0100051D00FF":
				case "0100061D00FF":
				case "0100071D00FF":
				case "0100081D00FF":


				// This label uses the uppercase spelling, like every other code in this file.
				case "000060070FFF":
				case "01000C2100FF":
				case "01000C2500FF":    return (ushort)CosemClass.CLASS_REGISTER;                     //  (+)
				default: return base.GetDLMSClass(pOBISCode);	// pOBISCode nach AS300 umleiten
			}
		}//GetDLMSClass

		/// <summary>
		/// Method 1 of "00000A0000FF" takes an unsigned 16-bit argument model with index 1, and
		/// every other method model comes from the base.
		/// </summary>
		public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
		{
			switch (pElement.InstanceID)
			{
				case "00000A0000FF":	// Activate secret
					if (pElement.Element == 1)
						return EGCommsCommon.NewDLMSModelUnsigned16(1);
					break;
			}
			return base.GetDLMSMethodModel(pElement);
		}//GetDLMSMethodModel

	}//ECMDAS330SpainBase


	// Wird von der Unterklasse weiter gereicht wenn:
	//  (1) ... anwendbar wie in 02 beschrieben
	//	(2) Die Einträge des Metering Data Set sind nicht einheitlich zwischen beiden Zählern (Codeangaben ab hier sind immer entsprechende Einträge die selbe OBIS-Codic haben, wenn nix dasteht genau gleiches gilt für 03)
	//  (3) Die Nummer der Bestimmungen unterscheiden sich (2 oder 4)
	// Eine Unterklasse schickt die Parameter an andere Klasse weiter wenn:
	//  (1) ... anwendbar wie in 03 beschrieben
	public class ECMDAS330Spain02 : ECMDAS330SpainBase
	{
		/// <summary>
		/// Runs before the ECMDAS330SpainBase override on Spain02 meters and decides the objects
		/// specific to this variant; anything it leaves undecided goes to that override. Example:
		/// client 3 asking for element 5 of "00802C0000FF" matches nothing here and gets
		/// ReadAndWrite from the base, whose privileged role is client 3.
		/// </summary>
		protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// The privileged client here is 16, and lPrivileged is tested only for "0000600705FF";
			// for every other object a client-16 request is decided further down the chain.
			bool lPrivileged = (pLogicalDevice == 1) && (pClientID == 16);
			bool lFirst = (pLogicalDevice == 1) && (pClientID == 2);
			bool lSecond = (pLogicalDevice == 1) && (pClientID == 1);
			bool lPublic = (pLogicalDevice == 1) && (pClientID == 0);

			switch (pElement.InstanceID)
			{
				// Elements 1 and 2 of this code are read-only for clients 0 to 2, and method 1 of
				// the same code is decided in GetAutoCOSEMMethodAccessMode below.
				case "00000A0000FF":                                    //  (+)
					switch (pElement.Element)
					{
						case 1:                                         // association_LN_f 
						case 2:                                         // association_LN_g 				
							if (lFirst || lSecond || lPublic)           // public Lesebedingung: nimmt von AS330Spain_01 kein Gebrauch
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// These are the three codes that the billing loop in GetCOSEMObjects can build for
				// contracts 1 to 3; while NumberOfContracts is 1, that loop creates only
				// "00005E220BFF".
				case "00005E220BFF":                                    //  (+)
				case "00005E220CFF":                                  
				case "00005E220DFF":
					switch (pElement.Element)
					{
						case 1:                                         // current_billing_period_start_time 
						case 2:                                         // current_billing_period_end_time 				
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// The four configuration objects, with suffixes 02, 03, 05 and 06, share one rule:
				// element 1 is read-only for clients 0 to 2, and element 2 is writable for clients
				// 0 and 1 and read-only for client 2.
				case "0100000402FF":                                  //  (+)
					switch (pElement.Element)
					{
						case 1:                                        // identificador_configuracionC1
							if (lFirst || lPublic || lSecond)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                       // numero_configuracionC1
							if (lPublic || lSecond)
								return ENAttributeAccessMode.ReadAndWrite;
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0100000405FF":                                 // (+)
					switch (pElement.Element)
					{
						case 1:                                       // identificador_configuracionC4
							if (lFirst || lPublic || lSecond)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                       // numero_configuracionC4
							if (lPublic || lSecond)
								return ENAttributeAccessMode.ReadAndWrite;
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0100000403FF":                                    // (+)
					switch (pElement.Element)
					{
						case 1:                                        // identificador_configuracionC2
							if (lFirst || lPublic || lSecond)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                        // numero_configuracionC2
							if (lPublic || lSecond)
								return ENAttributeAccessMode.ReadAndWrite;
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0100000406FF":                                     // (+)
					switch (pElement.Element)
					{
						case 1:                                         // identificador_configuracionC4
							if (lFirst || lPublic || lSecond)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:                                         // numero_configuracionC4
							if (lPublic || lSecond)
								return ENAttributeAccessMode.ReadAndWrite;
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// The six maximum-demand codes grant read and write access on elements 1 to 3 to
				// clients 0 to 2. Their reset, start and end methods are restricted to client 0
				// further down.
				case "0100011D00FF":                                    // (+)
				case "0100021D00FF":
				case "0100051D00FF":
				case "0100061D00FF":
				case "0100071D00FF":
				case "0100081D00FF":
					switch (pElement.Element)
					{
						case 1:                                         // active_energy_import_demand_T
						case 2:                                         // apparent_energy_import_demand_T
						case 3:                                         // cycle_import_active_energy_demand_T		
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// On both profile codes clients 0 to 2 may read and write every listed element
				// except element 4, where client 2 may only read.
				case "0100630100FF":
				case "0100630200FF":                                      // (+)
					switch (pElement.Element)
					{
						case 1:                                         // logical_name
						case 2:                                         // buffer			
						case 5:                                         // capture objects
						case 6:                                         // capture period		
						case 7:                                         // sort method			
						case 8:                                         // sort object
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadAndWrite;            // public Schreibrechte fehlen in der DLMSDefinition
							break;
						case 3:                                         // profile load
							if (lFirst || lSecond)
								return ENAttributeAccessMode.ReadAndWrite;
							if (lPublic)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 4:                                         // entries in use				
							if (lFirst)
								return ENAttributeAccessMode.ReadOnly;
							if (lPublic || lSecond)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Elements 1 and 2 are read-only for clients 0 to 2; method 1 of this code is
				// decided below, and GetCOSEMObjects adds the object to the error and alarm group.
				case "0000616200FF":                                    // (+)
					switch (pElement.Element)
					{
						case 1:                                         // logical_name
						case 2:                                         // value
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Decided here before the base override reaches its own rule for these codes; both
				// give ReadOnly for elements 1 to 3 and clients 0 to 2.
				case "01000C2100FF":                                        // (+)
				case "01000C2500FF":                                        
					switch (pElement.Element)
					{
						case 1:                                             // logical_name
						case 2:                                             // value (Attribut first in DLMSDefinition)
						case 3:                                             // status
							if (lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// This is the one object in this override that also grants the privileged client
				// 16 access, read-only like the other roles.
				case "0000600705FF":                                    // (+)
					switch (pElement.Element)
					{
						case 1:                                             // logical_name
						case 2:                                             // mecanismo_control_potencia
							if (lPrivileged || lFirst || lSecond || lPublic)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
			}//switch (pElement.InstanceID)

			// Undecided requests go to ECMDAS330SpainBase and from there to ECMDAS300SpainBase.
			return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
		}//GetAutoCOSEMAttributeAccessMode

		/// <summary>
		/// Method rights for Spain02. Client 1 is allowed on both "00000A00" codes but denied on
		/// the profile and demand methods; client 2 is denied on every method listed here.
		/// </summary>
		protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			bool lFirst = (pLogicalDevice == 1) && (pClientID == 2);
			bool lSecond = (pLogicalDevice == 1) && (pClientID == 1);
			bool lPublic = (pLogicalDevice == 1) && (pClientID == 0);

			switch (pElement.InstanceID)
			{
				case "00000A0000FF":                                            // (+)
					if (pElement.Element == 1)
					{
						if (lFirst)
							return ENMethodAccessMode.NoAccess;
						if (lSecond || lPublic)
							return ENMethodAccessMode.Access;
					}
					break;
				// Only client 0 is allowed method 1 here. Client 1 is neither allowed nor denied,
				// so its request falls to the ECMDAS330SpainBase override, which has no case for
				// this code and passes it on.
				case "0000616200FF":                                            // (+)
					if (pElement.Element == 1)
					{
						if (lFirst)
							return ENMethodAccessMode.NoAccess;
						if (lPublic)
							return ENMethodAccessMode.Access;
					}
					break;
				case "00000A0001FF":                                            // (+)
					if (pElement.Element == 1)
					{
						if (lFirst)
							return ENMethodAccessMode.NoAccess;
						if (lSecond || lPublic)
							return ENMethodAccessMode.Access;
					}
					break;
				// Method 1 of the two profiles and methods 1 to 3 of the demand registers are open
				// to client 0 alone, and clients 1 and 2 are denied explicitly.
				case "0100630100FF":
				case "0100630200FF":                                           // (+)
					if (pElement.Element == 1)
					{
						if (lFirst || lSecond)
							return ENMethodAccessMode.NoAccess;
						if (lPublic)
							return ENMethodAccessMode.Access;
					}
					break;
				case "0100011D00FF":                                           // (+)
				case "0100021D00FF":
				case "0100051D00FF":
				case "0100061D00FF":
				case "0100071D00FF":
				case "0100081D00FF":
					switch (pElement.Element)
					{
						case 1:                                                 // reset
						case 2:                                                 // start
						case 3:                                                 // end
							if (lFirst || lSecond)
								return ENMethodAccessMode.NoAccess;
							if (lPublic)
								return ENMethodAccessMode.Access;
							break;
					}
					break;
			}//switch (pElement.InstanceID)

			// Any other method or client continues to the ECMDAS330SpainBase override.
			return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID); 
		}//GetAutoCOSEMMethodAccessMode

		/// <summary>
		/// Starts from the base object list and appends up to two groups, billing and error and
		/// alarm handling. Each group is added only if CreateCOSEMObject put at least one item into
		/// it, so an empty group never enters the result.
		/// </summary>
		public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
		{
			IList<IEDLMSCOSEMItem> lResult = base.GetCOSEMObjects(pLogicalDevice, pClientID);
			IEDLMSCOSEMGroup lGroup;

			lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300SpainBase.COSEMGroupBilling);                                               
			for (int I = 1; I <= NumberOfContracts; I++)
			{
				// The object name comes from formatting the shared template with the same contract
				// number I, which keeps each name paired with its code.
				base.CreateCOSEMObject(lGroup, String.Format(ERMDAS300SpainBase.COSEMObject00000001ccFF, I),                      
						String.Format("00005E22{0:X2}FF", 10 + I), 1, 0, 2, 0, pLogicalDevice, pClientID);
			}//for   
			if (lGroup.Items.Count > 0) lResult.Add(lGroup);

			// The alarm register is created in the error and alarm group under the code
			// "0000616200FF", which GetDLMSClass maps to CLASS_REGISTER and whose method 1 is
			// given an Integer8 argument model below.
			lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300SpainBase.COSEMGroupErrorAndAlarmHandling);                      // Error and Alarm Handling                          
			base.CreateCOSEMObject(lGroup, ERMDAS300SpainBase.COSEMObject0000616200FF,
					"0000616200FF", 3, 0, 2, 0, pLogicalDevice, pClientID);
			if (lGroup.Items.Count > 0) lResult.Add(lGroup);

			return lResult;
		}

		/// <summary>
		/// Sealed, so classes derived from Spain02 cannot change this mapping. Codes not listed go
		/// to the ECMDAS330SpainBase mapping and from there to the AS300 one.
		/// </summary>
		public sealed override ushort GetDLMSClass(string pOBISCode)
		{
		    switch (pOBISCode)
		    {
					case "0000010000FF":            return (ushort)CosemClass.CLASS_CLOCK;                              // (+)
					case "0100630100FF":                                      // Profile generic
					case "0100630200FF":            return (ushort)CosemClass.CLASS_PROFILE_GENERIC;                    // (+)
					// The six demand codes fall through to the alarm register label and share its
					// CLASS_REGISTER return.
					case "0100011D00FF":
					case "0100021D00FF":
					case "0100051D00FF":
					case "0100061D00FF":
					case "0100071D00FF":
					case "0100081D00FF":                                      // (Maxdemand C1 bis C4)
					case "0000616200FF":            return (ushort)CosemClass.CLASS_REGISTER;                           // (alarmregister)
				// The three billing-time codes and the four configuration identifiers fall through
				// to one CLASS_DATA return.
				case "00005E220BFF":                                      // (time of billing - (Register 8, Register 21, Register 24))
				case "00005E220CFF":
				case "00005E220DFF":
				case "0100000402FF":
				case "0100000405FF":
				case "0100000403FF":                                      // (Identificador de configuración 1 bis 4)
				case "0100000406FF":            return (ushort)CosemClass.CLASS_DATA;                               // (+)
					case "00000A0000FF":            return 9;                                                           // (set of communication parameters)
					default: return base.GetDLMSClass(pOBISCode);
		    }
		}//GetDLMSClass

		/// <summary>
		/// Identifies the meter as the AS330 Spain 02 type.
		/// </summary>
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AS330Spain02;
		}//GetMeterType

		/// <summary>
		/// Sets the loop count of the billing section in GetCOSEMObjects; with the value 1, a
		/// single billing object is created there.
		/// </summary>
		protected override byte NumberOfContracts
		{
			get { return 1; }
		}
		/// <summary>
		/// The display name is taken from the shared ERMDAS330Spain02 constant rather than from the
		/// base.
		/// </summary>
		public override string Name { get { return ERMDAS330Spain02.MeterName; } }

		/// <summary>
		/// Returns the data model for one attribute and is sealed against further overrides. Cases
		/// that return a value end the lookup, including the null returned for profile element 6,
		/// so the base is consulted only when the switch finds no case.
		/// </summary>
		public sealed override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
		{
			switch (pElement.InstanceID)
			{
				// Element 1 of "FEFEFEFEFEFE" gets a generic model with index 1; other elements of
				// this code go to the base.
				case "FEFEFEFEFEFE":                                         // logical_device_name
					if (pElement.Element == 1)
						return EGCommsCommon.NewDLMSModelGeneric(1);
					break;
				case "00005E220BFF":                                         // (time of billing - (Register 8, Register 21, Register 24))
				case "00005E220CFF":                            
				case "00005E220DFF":                                           
					// Element 2 of the billing-time codes is modelled as a date-time; their
					// element 1 is left to the base.
					if (pElement.Element == 2)                              // registeru
						return EGCommsCommon.NewDLMSModelDateTime(1);
					break;
				// All four configuration codes use the same pair of models: element 1 an
				// octet-string model created with the arguments 1 and 6, and element 2 an unsigned
				// 16-bit model.
				case "0100000402FF":
					switch (pElement.Element)
					{
						case 1:                                             
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:                                             
							return EGCommsCommon.NewDLMSModelUnsigned16(1);
					}
					break;
				case "0100000405FF":
					switch (pElement.Element)
					{
						case 1:                                             
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:                                             
							return EGCommsCommon.NewDLMSModelUnsigned16(1);
					}
					break;
				case "0100000403FF":
					switch (pElement.Element)
					{
						case 1:                                            
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:                                           
							return EGCommsCommon.NewDLMSModelUnsigned16(1);
					}
					break;
				case "0100000406FF":
					switch (pElement.Element)
					{
						case 1:                                            
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 2:                                           
							return EGCommsCommon.NewDLMSModelUnsigned16(1);
					}
					break;
				// On the clock, element 2 uses the current-UTC date-time model, while elements 5
				// and 6 use the plain date-time model.
				case "0000010000FF":
					switch (pElement.Element)
					{
						case -121:
							return EGCommsCommon.NewDLMSModelDateTime(1);
						case 2:
							return EGCommsCommon.NewDLMSModelCurrentUTCDateTime(1);
						case 3:
							return EGCommsCommon.NewDLMSModelInteger16(1);
						case 4:
							return EGCommsCommon.NewDLMSModelUnsigned8(1);
						case 5:
							return EGCommsCommon.NewDLMSModelDateTime(1);
						case 6:
							return EGCommsCommon.NewDLMSModelDateTime(1);
						case 7:
							return EGCommsCommon.NewDLMSModelInteger8(1);
						case 8:
							return EGCommsCommon.NewDLMSModelBoolean(1);
						case 9:
							return EGCommsCommon.NewDLMSModelEnum(1);	
					}
					break;
				// Both profile codes share these models; elements 2 and any not listed fall to the
				// base.
				case "0100630100FF":
				case "0100630200FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);
						case 3:
							{
								IEDLMSModelArray lArray = EGCommsCommon.NewDLMSModelArray(0, 8, false);
								for (int I = 0; I < 8; I++)
								{
									IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
									lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(I * 4)));
									lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(I * 4 + 1), 6));
									lStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(I * 4 + 2)));
									lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(I * 4 + 3)));
									lArray.Items.Add(lStructure);
								}//for I
								return lArray;
							}
						case 4:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
						case 5:
							return EGCommsCommon.NewDLMSModelEnum(1);
						case 6:						// erster eintrag ist period						
							// Returning null here ends the lookup, so the base model for element 6
							// is not used.
							return null;
						case 7:
						case 8:
						return EGCommsCommon.NewDLMSModelUnsigned32(1);
					}
					break;
				// For the six demand codes, element 3 is a structure of an Integer8 with index 1
				// and an Enum with index 2; elements 1 and 2 use the same models as the register
				// group below.
				case "0100011D00FF":
				case "0100021D00FF":
				case "0100051D00FF":
				case "0100061D00FF":
				case "0100071D00FF":
				case "0100081D00FF":
					switch (pElement.Element)
					{
						case 1:											// measured value
							return EGCommsCommon.NewDLMSModelOctetString(1,6);
						case 2:											// unit (dummy)
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
						case 3:
							IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
							lStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));			// factor
							lStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));				// unit
							return lStructure;
					}
					break;
					
				// 000060070FFF is spelled with an uppercase "F" here, as in GetDLMSClass.
				case "000060070FFF":
				// These three codes get the same three models as the demand codes above, including
				// the two-item structure for element 3.
				case "01000C2100FF":
				case "01000C2500FF":
					switch (pElement.Element)
					{
						case 1:											// measured value
							return EGCommsCommon.NewDLMSModelOctetString(1,6);
						case 2:											// unit (dummy)
							return EGCommsCommon.NewDLMSModelUnsigned32(1);
						case 3:
							IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
							lStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));			// factor
							lStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));				// unit
							return lStructure;
					}
					break;
				// Element 2 of the alarm register is modelled as unsigned 32-bit; its method 1
				// argument is set in GetDLMSMethodModel below.
				case "0000616200FF":
					if (pElement.Element == 2)
						return EGCommsCommon.NewDLMSModelUnsigned32(1);
					break;
			}//switch (pElement.InstanceID)
			return base.GetDLMSAttributeModel(pElement);
		}
        /// <summary>
        /// Method argument models: method 1 of "00000A0000FF" gets an unsigned 16-bit model as in
        /// ECMDAS330SpainBase, method 1 of the alarm register gets an Integer8 model, and all
        /// others come from the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "00000A0000FF":	// Activate secret
                    if (pElement.Element == 1)
                        return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    break;
                case "0000616200FF":	// Reset alarm (alarm registers read not individually but simultaneously with 0xff mask)
                    if (pElement.Element == 1)
                        return EGCommsCommon.NewDLMSModelInteger8(1);
                    break;
            }//switch (pElement.InstanceID)
            return base.GetDLMSMethodModel(pElement);
        }//GetDLMSMethodModel

	}//ECMDAS330Spain02
}
