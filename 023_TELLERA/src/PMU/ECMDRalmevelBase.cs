/*
 * Describes a family of Ralmevel short-name DLMS meters to the shared device-definition base. It
 * covers which COSEM objects exist and how they are grouped, which DLMS class each OBIS code has,
 * and what access each short-name reference or scheduler procedure grants. It also lays out each
 * attribute, method and procedure value as a model tree. Most overrides handle their own list of
 * references or codes and hand the rest to the base class. Access decisions hinge on one pairing,
 * logical device 1 with client 12, which each access method recomputes; association names test
 * client 12 alone.
 */
using System;
using System.Collections.Generic;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
	/// <summary>
	/// Base device definition for Ralmevel DLMS short name meters
	/// </summary>
	public abstract class ECMDRalmevelBase : ECDLMSSNDeviceDefinition
	{
		/// <summary>
		/// Method to get an indication of an access right to an attribute defined by its definition
		/// </summary>
		/// <param name="pElement">An element defining COSEM object attribute for which we would like to get information on access level</param>
		/// <param name="pLogicalDevice">DLMS logical server device in use</param>
		/// <param name="pClientID">DLMS initiator in use</param>
		/// <returns>An attribute access mode of the <paramref name="pElement"/></returns>
		protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// True only when logical device 1 is paired with client 12. The two conditional case
			// lists below change access only for that pairing; under any other pairing they fall
			// through to the base rule like unlisted references.
			bool translated = (pLogicalDevice == 1) && (pClientID == 12);
			// Only the short-name reference is inspected. The element's OBIS code and attribute
			// index play no part, so two elements sharing a reference always get the same answer.
			ushort reference = pElement.SNReference;

			// There are three outcomes: the first case list yields ReadOnly and the second
			// ReadAndWrite, both only under the translated pairing, while the last small list is
			// ReadOnly for any pairing. Anything unmatched, or matched but not translated, reaches
			// the base call after the switch.
			switch (reference)
			{
				// Many entries here are base references that GetCOSEMObjects passes to
				// CreateCOSEMObject, such as 7296 for the clock or 19696 for fw_ctrl. Others sit
				// at steps of 8 above such a base, e.g. 19704 is 19696 + 8. A reference can appear
				// in only one list, since C# rejects duplicate case labels within a switch at
				// compile time.
				case 7296:
				case 22872: case 22880: case 23104: case 23112: case 26600: case 26608: case 28472: case 28480:
				case 26832: case 26848:
				case 27080: case 27312: case 27544: case 27776:
				case 9728:
				case 21480: case 21488: case 21712: case 21720: case 21944: case 21952: case 22176: case 22184:
				case 22408: case 22416: case 25024: case 25032: case 25160: case 25168: case 25296: case 25304:
				case 25432: case 25440: case 25976: case 25984: case 28008: case 28016: case 28240: case 28248:
				case 19696: case 19704:
				case 15816: case 16048: case 16280: case 16512: case 16744: case 16976: case 17016: case 17048:
				case 24752: case 24760: case 24616: case 24624:
				case 2016: case 2024: case 2280: case 2288: case 2544: case 2552: case 2808: case 2816:
				case 3072: case 3080: case 3336: case 3344: case 3600: case 3608: case 3864: case 3872:
				case 4128: case 4136: case 4392: case 4400: case 4656: case 4664: case 4920: case 4928:
				case 5184: case 5192: case 5448: case 5456: case 5712: case 5720: case 5976: case 5984:
				case 6240: case 6248: case 6504: case 6512: case 6768: case 6776: case 7032: case 7040:
				case 10704: case 10952: case 11200: case 11448: case 11696: case 11928: case 21248: case 21256:
				case 21280: case 21288: case 24032: case 24304: case 24568: case 26400: case 26456:
				case 9960: case 10208: case 10456:
				case 13856: case 14120: case 14384: case 14648: case 14672: case 25840: case 25848:
				case 12904: case 13616:
				case 9032: case 9264: case 9496:
				case 7656: case 8208:
				case 7664: case 7672: case 7680: case 7688: case 8216: case 8224: case 8232: case 8240:
				case 7960: case 8512:
				case 25568: case 25576: case 25704: case 25712:
				case 15120: case 15128: case 15352: case 15584: case 64768: case 64776:
				case 8760: case 8768:
				case 19064:
				case 18576: case 18584: case 18608: case 18832:
				case 20280: case 20352: case 20360:
				case 17536: case 17544: case 18336: case 18344: case 18352:
				case 18032: case 18040: case 18048: case 18056: case 18064: case 18072: case 18080: case 18088:
				case 17208: case 17224: case 17256: case 17264: case 17288: case 17304: case 17312:
				case 20008: case 17776:
					// Returning here skips the base entirely. The break below is reached only for
					// a non-translated pairing, which sends the reference to the base rule as if
					// it were unlisted.
					if (translated) return ENAttributeAccessMode.ReadOnly;

					break;

				// These references are writable under the translated pairing. Many have a value
				// layout in GetDLMSAttributeModel, e.g. 7304 (current date-time), 7352 (boolean)
				// and 9736 (unsigned 8).
				case 7304: case 7328: case 7336: case 7352: case 23336: case 23344:
				case 26840:
				case 27088: case 27320: case 27552: case 27784:
				case 9736:
				case 19728:
				case 15824: case 16056: case 16288: case 16520: case 16752: case 16984: case 17024: case 17056:
				case 10712: case 10960: case 11208: case 11456: case 11704: case 11936: case 24040: case 24320:
				case 24576: case 26408: case 26464:
				case 9984: case 10232: case 10480:
				case 12168: case 12416: case 12664: case 12912: case 13160: case 13392: case 13624:
				case 9040: case 9272: case 9504:
				case 7696: case 7704: case 7712: case 7720: case 7728: case 8248: case 8256: case 8264: case 8272: case 8280:
				case 7968: case 8520:
				case 25584: case 25720:
				case 9688: case 9712: case 25592: case 25728:
				case 15360: case 15592:
				case 19072:
				case 18592:
				case 18840:
				case 20288:
				case 17216: case 17232: case 17240: case 17248: case 17272: case 17280: case 17296: case 17320:
				case 20016:
				case 17784: case 17792: case 17800: case 17808:
					if (translated) return ENAttributeAccessMode.ReadAndWrite;

					break;

				// These six are answered before any translated test, so they are ReadOnly for any
				// logical device and client. They pair up as base and base + 8 (96/104, 288/296
				// and 944/952), matching the bases given to io_current_register_s,
				// u_voltage_register_s and iinst_register_s in GetCOSEMObjects.
				case 96: case 104: case 288: case 296: case 944: case 952:
					return ENAttributeAccessMode.ReadOnly;
			}
			// Unlisted references, and listed ones under a non-translated pairing, get whatever
			// access the base class decides.
			return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
		}

		/// <summary>
		/// Gets a list of COSEM objects supported by communication method defined by the <paramref name="pLogicalDevice"/> and <paramref name="pClientID"/>
		/// </summary>
		/// <param name="pLogicalDevice">DLMS server logical device</param>
		/// <param name="pClientID">DLMS client address</param>
		/// <returns>A list of COSEM objects supported by a communication method defined by <paramref name="pLogicalDevice"/> and <paramref name="pClientID"/></returns>
		public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
		{
			// The base list comes first and this method only appends to it. Objects the base
			// defines stay ahead of the meter-specific groups and are not removed here.
			IList<IEDLMSCOSEMItem> result = base.GetCOSEMObjects(pLogicalDevice, pClientID);

			// One variable is reused for every group. Each block replaces it with a fresh group
			// before filling it, so later objects never land in a group that has already been
			// appended.
			IEDLMSCOSEMGroup group;

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupStandard);
			// After the object name come the short-name base reference, the OBIS code string, four
			// numbers, then the connection pair. The first number agrees with GetDLMSClass where
			// that switch lists the code, e.g. clock is 8 in both places. Attribute references in
			// the access and model switches lie at steps of 8 above these bases, e.g. 64776 above
			// 64768.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000290000FF, 64512, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID); //callback_data
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000280000FF, 64000, "0000280000FF", 12, 2, 3, 0, pLogicalDevice, pClientID); //send_data
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00002B0000FF, 20016, "00012B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID); //list_service
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00002A0000FF, 64768, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //al_ser_ctrl_nr
			// A group is appended only if CreateCOSEMObject left at least one item in it; an empty
			// group is dropped from the result.
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupIdentifiers);
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100000200FF, 15120, "0100000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //manufacturer identification
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603F0BFF, 15352, "0100603F0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID); //j_id
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603F0CFF, 15584, "0100603F0CFF", 1, 0, 2, 0, pLogicalDevice, pClientID); //m_id
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00002A0000FF, 64768, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //al_ser_ctrl_nr
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupCommunication);
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000604200FF, 17280, "0000604200FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //plc_config
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00005E2100FF, 19064, "00005E2100FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ralmevel_regs
			// df_val at 18576 is class 24. In the model switch, 18584 above it is a 6-byte octet
			// string, 18592 a one-entry array of 6-byte octet strings and 18608 an enum.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000170000FF, 18576, "0000170000FF", 24, 0, 4, 0, pLogicalDevice, pClientID); //df_val
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000170100FF, 18832, "0000170100FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //df_nrec
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00022B0000FF, 20280, "00022B0000FF", 64, 0, 2, 1, pLogicalDevice, pClientID); //age_alert_ser
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00032B0000FF, 20352, "00032B0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //device_config
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00032B0000FF, 20352, "00802B0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //device_trace
			// channels_list_copy, pa_rest_list_copy, a_fresh_list and info_display are created
			// with classes 51, 55, 53 and 50, the same values GetDLMSClass returns for their
			// codes.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00001A0100FF, 17536, "00001A0100FF", 51, 0, 2, 1, pLogicalDevice, pClientID); //channels_list_copy
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00001A0500FF, 18336, "00001A0500FF", 55, 0, 3, 0, pLogicalDevice, pClientID); //pa_rest_list_copy
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00001A0300FF, 18032, "00001A0300FF", 53, 0, 8, 0, pLogicalDevice, pClientID); //a_fresh_list
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00001A0000FF, 17208, "00001A0000FF", 50, 0, 15, 0, pLogicalDevice, pClientID); //info_display
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00002B0000FF, 20016, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID); //list_service
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00001A0200FF, 17776, "00001A0200FF", 52, 0, 5, 0, pLogicalDevice, pClientID); //Historique_incident_diaconf_ralmevel_list
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupFirmwareUpdate);
			// fw_ctrl is class 18 both here and in GetDLMSClass.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00002C0000FF, 19696, "00002C0000FF", 18, 0, 2, 0, pLogicalDevice, pClientID); //fw_ctrl
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupClock);
			// The clock base 7296 is ReadOnly under the translated pairing. The references 7304,
			// 7328, 7336 and 7352 above it are ReadAndWrite and have date-time and boolean models
			// in GetDLMSAttributeModel.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000010000FF, 7296, "0000010000FF", 8, 0, 8, 0, pLogicalDevice, pClientID); //clock
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupTariffs);
			// The day and week profile tables use bases 7656 and 8208, and the model switch gives
			// both the same shapes at matching offsets. For example, 7664 and 8216 (base + 8) are
			// both 21-byte octet strings, and 7672 and 8224 (base + 16) are both 12-entry arrays.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00010D0000FF, 7656, "00010D0000FF", 20, 0, 10, 0, pLogicalDevice, pClientID); //day_profile_table_passive
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00010B0000FF, 7960, "00010B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID); //activity_calendar
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00020D0000FF, 8208, "00020D0000FF", 20, 0, 10, 0, pLogicalDevice, pClientID); //week_profile_table_passive
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00020B0000FF, 8512, "00020B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID); //activity_calendar
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603C01FF, 9032, "0100603C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //activation_period_time_active
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603C02FF, 9264, "0100603C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //activation_period_time_reactive
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603C03FF, 9496, "0100603C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ratemaking_program_table
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00007F0002FF, 9896, "00007F0002FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //j_period_period_1_3
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00007F0003FF, 9920, "00007F0003FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //j_period_period_4_6
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00007F0004FF, 9944, "00007F0004FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //j_period_period_7_9
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupErrorAndAlarmHandling);
			// Under the translated pairing, 22872 and 23104 are ReadOnly while 23336 is
			// ReadAndWrite. Their base + 8 references are read as numbers: 22880 as unsigned 16,
			// and 23112 and 23344 as unsigned 32.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject000061620AFF, 23336, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID); //sg_254
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject000061610AFF, 22872, "0000616100FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //sg_228
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000616200FF, 23104, "0000616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //sg_253
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupEventHandling);
			// Unlike the other groups, the created object is kept here, because its second
			// attribute needs selective access attached after creation.
			IEDLMSCOSEMObject tempObject = CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000636203FF, 25160, "0000636203FF", 7, 1, 3, 1, pLogicalDevice, pClientID); //absence_cou_log
			// The Count guard avoids an index error when the object has fewer than two attributes;
			// index 1 is the second entry of Attributes. The 7 passed to the selective-access
			// description matches the class given to these logs at creation and in GetDLMSClass.
			if (tempObject.Attributes.Count > 1) tempObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			tempObject = CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000636204FF, 25296, "0000636204FF", 7, 1, 3, 1, pLogicalDevice, pClientID); //push_setup_alarm
			if (tempObject.Attributes.Count > 1) tempObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			tempObject = CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000636202FF, 25024, "0000636202FF", 7, 1, 3, 1, pLogicalDevice, pClientID); //Absence_mdp_log
			if (tempObject.Attributes.Count > 1) tempObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			tempObject = CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000636201FF, 25976, "0000636201FF", 7, 1, 3, 1, pLogicalDevice, pClientID); //sjour_hors_tension_log
			if (tempObject.Attributes.Count > 1) tempObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			tempObject = CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000636205FF, 25432, "0000636205FF", 7, 1, 3, 1, pLogicalDevice, pClientID); //depassement_pma_log
			if (tempObject.Attributes.Count > 1) tempObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			tempObject = CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000636206FF, 28240, "0000636206FF", 7, 1, 3, 1, pLogicalDevice, pClientID); //push_setup_alarm_alim_mini
			if (tempObject.Attributes.Count > 1) tempObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupBilling);
			// The quadrant bases 9960, 10208 and 10456 are ReadOnly and modelled as 6-byte octet
			// strings. 9984, 10232 and 10480 (base + 24) are ReadAndWrite and modelled as a
			// one-entry array of a time and a date.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00030F0000FF, 10456, "00030F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID); //active_power_q3_quadrant
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00020F0000FF, 10208, "00020F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID); //active_power_q2_quadrant
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00010F0000FF, 9960, "00010F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID); //active_power_q1_quadrant
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100620102FF, 24752, "0100620102FF", 7, 0, 4, 0, pLogicalDevice, pClientID); //value_defined_push_setup_contr
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100620101FF, 24616, "0100620101FF", 7, 0, 4, 0, pLogicalDevice, pClientID); //value_defined_push_setup_euri
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupPowerMeasurements);
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01011D0700FF, 944, "01011D0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //iinst_register_s
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupRMSMeasurements);
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01011F0700FF, 96, "01011F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //io_current_register_s
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101200700FF, 288, "0101200700FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //u_voltage_register_s
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupManufacturerSpecific);
			// Every manufacturer-specific object here uses class 1 with the numbers 0, 2, 0. Their
			// base + 8 references carry the arrays and two-string structures built in
			// GetDLMSAttributeModel.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000150003FF, 15816, "0000150003FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //download_reference_L_id
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000150030FF, 16048, "0000150030FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //set_parameters_id
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0006600D01FF, 17048, "0006600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //indicating_mode_misc
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0002600D01FF, 16512, "0002600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //indicating_mode_indexes
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0001600D01FF, 16280, "0001600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //indicating_mode_daily_milestones
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0004600D01FF, 16976, "0004600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //indicating_mode_billing
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0005600D01FF, 17016, "0005600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //indicating_mode_limiter
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0003600D01FF, 16744, "0003600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //indicating_mode_meter_and_ralmevel
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0007600D01FF, 27080, "0007600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //tic_standard_or_historic_mode
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0008600D01FF, 27312, "0008600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //tic_standard_or_historic_m_fo_2
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0009600D01FF, 27544, "0009600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //tic_standard_or_historic_m_fo_3
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupPowerQuality);
			// Each of the three average-voltage bases is ReadOnly under the translated pairing,
			// and GetDLMSAttributeModel gives each an unsigned 16 model.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101200500FF, 13856, "0101200500FF", 3, 0, 2, 0, pLogicalDevice, pClientID); //avg_voltage_register_1m
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101340500FF, 14120, "0101340500FF", 3, 0, 2, 0, pLogicalDevice, pClientID); //average_voltage_register_10m
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101480500FF, 14384, "0101480500FF", 3, 0, 2, 0, pLogicalDevice, pClientID); //avg_voltage_register_1d
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2600FF, 14648, "01000C2600FF", 4, 0, 2, 0, pLogicalDevice, pClientID); //instantaneous_voltage
			// instantaneous_voltage and capture_time share one OBIS code and object name but get
			// separate references, 14648 and 14672, which the model switch reads as unsigned 8 and
			// date-time.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2600FF, 14672, "01000C2600FF", 4, 0, 3, 0, pLogicalDevice, pClientID); //capture_time
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100630A01FF, 25848, "0100630A01FF", 7, 0, 2, 0, pLogicalDevice, pClientID); //extreme_voltage_register
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2B00FF, 13392, "01000C2B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //number_of_voltage_sags
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2C00FF, 13624, "01000C2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //critical_peak_indicator
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2302FF, 12912, "01000C2302FF", 21, 0, 1, 0, pLogicalDevice, pClientID); //low_voltage_detection_threshold_ph
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2D00FF, 13160, "01000C2D00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //no_voltage_detection_threshold
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2701FF, 12664, "01000C2701FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //low_voltage_detection_threshold
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C1F01FF, 12168, "01000C1F01FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //low_voltage_detection_threshold_
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2301FF, 12416, "01000C2301FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //low_voltage_detection_threshold_
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupTimeSwitch);
			// special_ratemaking_sche is created here and again with identical arguments in the
			// SpecialRatemakingSchedule group, so base 8760 appears in both groups. Its model is a
			// 6-byte octet string, and 8768 above it is a 20-entry array of calendar structures.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00000C0003FF, 8760, "00000C0003FF", 10, 0, 2, 2, pLogicalDevice, pClientID); //special_ratemaking_sche
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603C04FF, 9728, "0100603C04FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //reset_period_time
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupDisconnector);
			// disconnect_control is class 70 here and in GetDLMSClass. Reference 24304 is ReadOnly
			// under the translated pairing, and 24320 above it is ReadAndWrite with an enum model.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject000060030AFF, 24304, "000060030AFF", 70, 0, 3, 0, pLogicalDevice, pClientID); //disconnect_control
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2303FF, 24568, "01000C2303FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //low_voltage_detection_threshold_p3
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2302FF, 12904, "01000C2302FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //low_voltage_detection_threshold_ph
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject01000C2C00FF, 13616, "01000C2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //critical_peak_indicator
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100000C01FF, 26400, "0100000C01FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //eventnoupper_threshold_electricity
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100000C02FF, 26456, "0100000C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //epoch_electricity_threshold_ge_s
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00000C0001FF, 24032, "00000C0001FF", 10, 0, 2, 0, pLogicalDevice, pClientID); //special_days_table_busine
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603D02FF, 11928, "0100603D02FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ralmevel_multi_term_config_s
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100603D01FF, 11696, "0100603D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ralmevel_multi_term_config_s
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100090502FF, 10952, "0100090502FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //power_peak_per_sub_period_
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100090501FF, 10704, "0100090501FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //peak_power_trim_per_sub_perlink
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100090504FF, 11448, "0100090504FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //power_peak_per_sub_period_
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0100090503FF, 11200, "0100090503FF", 21, 0, 2, 0, pLogicalDevice, pClientID); //power_peak_per_sub_period_
			// The bases of black_out and black_out_evolution_counter are 21248 and 21280; their
			// base + 8 references 21256 and 21288 are read as unsigned 32 values.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000600F01FF, 21248, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //black_out
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000600F02FF, 21280, "0000600F02FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //black_out_evolution_counter
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupEnergyRegisters);
			// Each energy register is class 3. Its base + 8 reference (e.g. 5976 to 5984, 2016 to
			// 2024) is ReadOnly under the translated pairing and modelled as an unsigned 32 value.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101020800FF, 5976, "0101020800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_profile_ma_daily_quadrant
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010800FF, 5712, "0101010800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_profile_multiperiod_daily
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101050800FF, 6240, "0101050800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_profile_register_ma_monthly_q4
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101060800FF, 6504, "0101060800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_profile_register_ma_monthly
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101070800FF, 6768, "0101070800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_profile_multiperiod_monthly
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101080800FF, 7032, "0101080800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_profile_ma_monthly_quadrant
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010801FF, 2016, "0101010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_tariff_
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010802FF, 2280, "0101010802FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_1
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010803FF, 2544, "0101010803FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_2
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010804FF, 2808, "0101010804FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_3
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010805FF, 3072, "0101010805FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_4
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010806FF, 3336, "0101010806FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_5
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010807FF, 3600, "0101010807FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_6
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010808FF, 3864, "0101010808FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_7
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101010809FF, 4128, "0101010809FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_8
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject010101080AFF, 4392, "010101080AFF", 3, 0, 3, 0, pLogicalDevice, pClientID); //ap_plus_m_and_fundamental_h_eta_9
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0102010801FF, 4656, "0102010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //apreverse_and_fundamental_h_tariff_o
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0102010802FF, 4920, "0102010802FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //apreverse_and_fundamental_h_eta_1
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0102010803FF, 5184, "0102010803FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //apreverse_and_fundamental_h_eta_2
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0102010804FF, 5448, "0102010804FF", 3, 0, 3, 0, pLogicalDevice, pClientID); //apreverse_and_fundamental_h_eta_3
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupSocket);
			// In the socket objects, 26608 (base + 8 of 26600) is a 6-byte octet string and 28480
			// (base + 8 of 28472) is an unsigned 8. cause at 26832 also has 26840, a one-entry
			// array, and 26848, a three-field structure.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0001260000FF, 26600, "0001260000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //status
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000600900FF, 28472, "0000600900FF", 3, 0, 2, 0, pLogicalDevice, pClientID); //socket_state
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000100001FF, 26832, "0000100001FF", 3, 0, 2, 0, pLogicalDevice, pClientID); //cause
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0000600100FF, 27776, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //operating_application
			if (group.Items.Count > 0) result.Add(group);

			// No object is created for the display group, so it is appended only if
			// NewDLMSCOSEMGroup itself returns it with items.
			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupDisplay);
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupLoadProfiles);
			// The two load profiles are class 7 like the event logs, but they get no selective
			// access here. In the model switch, 25584/25720 (base + 16) are one-entry arrays of
			// four-field structures and 25592/25728 (base + 24) are unsigned 32 values.
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0102630100FF, 25704, "0102630100FF", 7, 1, 4, 1, pLogicalDevice, pClientID); //pa_m_and_fundamental_h_load_pr
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject0101630100FF, 25568, "0101630100FF", 7, 1, 4, 1, pLogicalDevice, pClientID); //ap_load_profile
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00007F000AFF, 9712, "00007F000AFF", 1, 0, 2, 0, pLogicalDevice, pClientID); //j_peak_index
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00007F000BFF, 9688, "00007F000BFF", 1, 0, 2, 0, pLogicalDevice, pClientID); //jump_trim_index
			if (group.Items.Count > 0) result.Add(group);

			group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupSpecialRatemakingSchedule);
			CreateCOSEMObject(group, ERMDRalmevelBase.COSEMObject00000C0003FF, 8760, "00000C0003FF", 10, 0, 2, 2, pLogicalDevice, pClientID); //special_ratemaking_sche
			if (group.Items.Count > 0) result.Add(group);


			// The result holds the base objects followed by the non-empty groups, in the order
			// they were built above.
			return result;
		}

		/// <summary>
		/// Gets the COSEM object DLMS class with given OBIS code
		/// </summary>
		/// <param name="pOBISCode">OBIS code in string representation (" F" delimiter) of a COSEM object to get the DLMS class for</param>
		/// <returns>The DLMS class of a given OBIS code</returns>
		public override ushort GetDLMSClass(string pOBISCode)
		{
			// Matching is exact on the whole string, so a code must be written exactly as in the
			// cases. A different letter case, added separators or a null value matches no case and
			// goes to the base. One class is spread over several case blocks, so finding all codes
			// of a class means checking every block.
			switch (pOBISCode)
			{
				// Class 64
				case "00012B0000FF": // list_service
					// The class numbers returned here agree with the class argument given to
					// CreateCOSEMObject for the same code in GetCOSEMObjects, e.g. list_service 64
					// and clock 8. A change in one place needs the same change in the other.
					return 64;

				// Class 8
				case "0000010000FF": // clock
					return 8;

				// Class 1
				case "00002A0000FF": // al_ser_ctrl_nr
				case "0100000200FF": // manufucturer identification 
				case "000061620AFF": // sg_254
				case "0000616100FF": // sg_228
				case "0000616200FF": // sg_253
				case "0001260000FF": // status
				case "0007600D01FF": // tic_standard_or_historic_mode
				case "0008600D01FF": // tic_standard_or_historic_m_fo_2
				case "0009600D01FF": // tic_standard_or_historic_m_fo_3
				case "0000600100FF": // operating_application
				case "0100603C04FF": // reset_period_time
				case "00005E2100FF": // ralmevel_regs
				case "0005600B00FF": // ralmevel_counters_fo
				case "0001600B00FF": // ralmevel_counters_fo_ct
				case "0002600B00FF": // ralmevel_counters_fo_dp
				case "0004600B00FF": // ralmevel_counters_fo_res_fournis
				case "0003600B00FF": // ralmevel_counters_fo_euridis
				case "0006600B00FF": // ralmevel_counters_fo_cont
					// One return serves every code in this block. This includes the
					// ralmevel_counters codes, which no group built in GetCOSEMObjects uses.
					return 1;

				// Class 3
				case "0000600900FF": // socket_state
					return 3;

				// Class 21
				case "0000100001FF": // cause
					return 21;

				// Class 7
				case "0000636205FF": // depassement_pma_log
				// The six event logs are class 7, matching the 7 given at their creation and in
				// the selective-access descriptions attached to their second attribute.
				case "0000636201FF": // sjour_hors_tension_log
				case "0000636202FF": // Absence_mdp_log
				case "0000636204FF": // push_setup_alarm
				case "0000636203FF": // absence_cou_log
				case "0000636206FF": // push_setup_alarm_alim_mini
					return 7;

				// Class 18
				case "00002C0000FF": // fw_ctrl
					return 18;

				// Class 1
				case "0000150003FF": // download_reference_L_id
				case "0000150030FF": // set_parameters_id
				case "0006600D01FF": // indicating_mode_misc
				case "0002600D01FF": // indicating_mode_indexes
				case "0001600D01FF": // indicating_mode_daily_milestones
				case "0004600D01FF": // indicating_mode_billing
				case "0005600D01FF": // indicating_mode_limiter
				case "0003600D01FF": // indicating_mode_meter_and_ralmevel
					return 1;

				// Class 70
				case "000060030AFF": // disconnect_control
					return 70;

				// Class 10
				case "00000C0001FF": // special_days_table_busine
					return 10;

				// Class 21
				case "01000C2303FF": //  low_voltage_detection_threshold_p3
				case "0100000C01FF": //  eventnoupper_threshold_electricity
				case "0100090502FF": //  power_peak_per_sub_period_p2
				case "0100090501FF": //  power_peak_per_sub_period_p1
				case "0100090504FF": //  power_peak_per_sub_period_p4
				case "0100090503FF": //  power_peak_per_sub_period_p3
					return 21;

				// Class 1
				case "0100000C02FF": //  epoch_electricity_threshold_ge_s
				case "0100603D02FF": //  ralmevel_multi_term_config_s
				case "0100603D01FF": //  ralmevel_multi_term_config_s
				case "0000600F01FF": // black_out
				case "0000600F02FF": // black_out_evolution_counter
					return 1;

				// Class 7
				case "0100620102FF": // value_defined_push_setup_contr
				case "0100620101FF": // value_defined_push_setup_euri
					return 7;

				// Class 3
				case "0101020800FF": // ap_profile_ma_daily_quadrant
				case "0101010800FF": // ap_profile_multiperiod_daily
				case "0101050800FF": // ap_profile_register_ma_monthly_q4
				case "0101060800FF": // ap_profile_register_ma_monthly
				case "0101070800FF": // ap_profile_multiperiod_monthly
				case "0101080800FF": // ap_profile_ma_monthly_quadrant
				case "0101010801FF": // ap_plus_m_and_fundamental_h_tariff_
				case "0101010802FF": // ap_plus_m_and_fundamental_h_eta_1
				case "0101010803FF": // ap_plus_m_and_fundamental_h_eta_2
				case "0101010804FF": // ap_plus_m_and_fundamental_h_eta_3
				case "0101010805FF": // ap_plus_m_and_fundamental_h_eta_4
				case "0101010806FF": // ap_plus_m_and_fundamental_h_eta_5
				case "0101010807FF": // ap_plus_m_and_fundamental_h_eta_6
				case "0101010808FF": // ap_plus_m_and_fundamental_h_eta_7
				case "0101010809FF": // ap_plus_m_and_fundamental_h_eta_8
				case "010101080AFF": // ap_plus_m_and_fundamental_h_eta_9
				case "0102010801FF": // apreverse_and_fundamental_h_tariff_o
				case "0102010802FF": // apreverse_and_fundamental_h_eta_1
				case "0102010803FF": // apreverse_and_fundamental_h_eta_2
				case "0102010804FF": // apreverse_and_fundamental_h_eta_3
					return 3;

				// Class 22
				case "00030F0000FF": // active_power_q3_quadrant
				case "00020F0000FF": // active_power_q2_quadrant
				case "00010F0000FF": // active_power_q1_quadrant
					return 22;

				// Class 3
				case "0101200500FF": // avg_voltage_register_1m
				case "0101340500FF": // average_voltage_register_10m
				case "0101480500FF": // avg_voltage_register_1d
					return 3;

				// Class 4
				case "01000C2600FF": // instantaneous_voltage
					return 4;

				// Class 7
				case "0100630A01FF": // extreme_voltage_register
					return 7;

				// Class 1
				case "01000C2B00FF": // number_of_voltage_sags
				case "01000C2C00FF": // critical_peak_indicator
				case "01000C2D00FF": // no_voltage_detection_threshold
					return 1;

				// Class 21
				case "01000C2302FF": // low_voltage_detection_threshold_ph
				case "01000C2701FF": // low_voltage_detection_threshold
				case "01000C1F01FF": // low_voltage_detection_threshold_
				case "01000C2301FF": // low_voltage_detection_threshold_
					return 21;

				// Class 1
				case "0100603F0BFF": // j_id
				case "0100603F0CFF": // m_id
					return 1;

				// Class 10
				case "00000C0003FF": // special_ratemaking_sche
					return 10;

				// Class 1
				case "00005E2100FF_": // placeholder never matched
					return 1;

				// Class 24
				case "0000170000FF": // df_val
					return 24;

				// Class 1
				case "0000170100FF": // df_nrec
					return 1;

				// Class 64
				case "00022B0000FF": // age_alert_ser
					return 64;

				// Class 1
				case "00032B0000FF": // device_config
					return 1;

				// Class 51
				case "00001A0100FF": // channels_list_copy
					return 51;

				// Class 55
				case "00001A0500FF": // pa_rest_list_copy
					return 55;

				// Class 53
				case "00001A0300FF": // a_fresh_list
					return 53;

				// Class 50
				case "00001A0000FF": // info_display
					return 50;

				// Class 3
				case "01011D0700FF": // iinst_register_s
				case "01011F0700FF": // io_current_register_s
				case "0101200700FF": // u_voltage_register_s
					return 3;
			}
			// Unlisted codes get the base answer, which decides what an unknown code yields.
			return base.GetDLMSClass(pOBISCode);
		}

		/// <summary>
		/// Method to get an indication of a read access right to an attribute defined by its definition
		/// </summary>
		/// <param name="pElement">An element defining COSEM object attribute for which we would like to get information on read access level</param>
		/// <param name="pLogicalDevice">DLMS logical server device in use</param>
		/// <param name="pClientID">DLMS initiator in use</param>
		/// <returns>An attribute access mode of the <paramref name="pElement"/></returns>
		protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// This uses the same pairing test as the auto access method: logical device 1 with
			// client 12.
			bool translated = (pLogicalDevice == 1) && (pClientID == 12);
			ushort reference = pElement.SNReference;

			switch (reference)
			{
				// Only reference 32768 is customised, and it becomes ReadAndWrite for the
				// translated pairing; GetDLMSAttributeModel reads the same reference as a
				// date-time. Other pairings and references get the base rule.
				case 32768:
					if (translated) return ENAttributeAccessMode.ReadAndWrite;

					break;
			}
			return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
		}


		/// <summary>
		/// Method to get an indication of a read access right to a COSEM object defined by its definition
		/// </summary>
		/// <param name="pElement">An element defining COSEM object attribute for which we would like to get information on read access level</param>
		/// <param name="pLogicalDevice">DLMS logical server device in use</param>
		/// <param name="pClientID">DLMS initiator in use</param>
		/// <returns>A procedure access mode of the <paramref name="pElement"/></returns>
		public override ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			bool translated = (pLogicalDevice == 1) && (pClientID == 12);

			// Procedure access is keyed by instance name and element number instead of a
			// short-name reference.
			switch (pElement.InstanceID)
			{
				case "Scheduler":
					switch (pElement.Element)
					{
						// Scheduler elements 1, 2, 3, 4, 8 and 9 grant Access only under the
						// translated pairing; other elements, instances and pairings fall to the
						// base. Of these, only element 1 has a model in GetDLMSProcedureModel, and
						// the rest get theirs from the base.
						case 1: case 2: case 3: case 4: case 8: case 9:
							if (translated) return ENProcedureAccessMode.Access;

							break;
					}
					break;
			}
			return base.GetCOSEMProcedureAccessMode(pElement, pLogicalDevice, pClientID);
		}

		/// <summary>
		/// Gets a model for reading a value for the attribute defined by its ESElement
		/// </summary>
		/// <param name="pElement">ESElement of the COSEM class attribute for which a model is to be retrieved</param>
		/// <returns>An IEDLMSModelItem for reading value of the attribute defined by <paramref name="pElement"/></returns>
		public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
		{
			// Each case builds its model tree with EGCommsCommon factory calls, keyed only on the
			// short-name reference.
			ushort reference = pElement.SNReference;

			// These holders are shared by the cases below, because C# scopes them across the whole
			// switch; each case reassigns the one it uses before filling it.
			IEDLMSModelStructure structure;
			IEDLMSModelArray array, array1, array2, array3;


			// The first argument of each leaf is a number, and within one tree the leaves carry
			// distinct numbers. In repeated structures the number is computed from the loop index,
			// as traced below. For arrays, the second argument matches the number of items the
			// case adds.
			switch (reference)
			{
				// 32768 is the reference customised in GetCustomCOSEMAttributeAccessMode; here it
				// is read as a date-time.
				case 32768:
					return EGCommsCommon.NewDLMSModelDateTime(1);
				// 7304, 8 above the clock base 7296, uses the current-date-time model rather than
				// the plain date-time used for 7328 and 7336.
				case 7304:
					return EGCommsCommon.NewDLMSModelCurrentDateTime(1);
				case 7328: case 7336:
					return EGCommsCommon.NewDLMSModelDateTime(1);
				case 7352:
					return EGCommsCommon.NewDLMSModelBoolean(1);
				// 19704 and 19728 belong to the object based at 19696: an unsigned 32 at base + 8
				// and a boolean at base + 32.
				case 19704:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 19728:
					return EGCommsCommon.NewDLMSModelBoolean(1);
				// 9040, 9272 and 9504 sit 8 above the tariff-group bases 9032, 9264 and 9496 and
				// share one layout: an unsigned 16 followed by an 11-entry array of time and
				// unsigned 16 pairs.
				case 9040: case 9272: case 9504:
					structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
					array = EGCommsCommon.NewDLMSModelArray(1, 11, false);
					for (int i = 0; i < 11; i++)
					{
						IEDLMSModelStructure structure1 = EGCommsCommon.NewDLMSModelStructure();
						// Leaf numbers step by 11 per entry, so entry 0 uses 2 and 3, entry 1 uses
						// 13 and 14, and entry 10 uses 112 and 113. None clash with the leading 1.
						structure1.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 11 + 2)));
						structure1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 11 + 3)));
						array.Items.Add(structure1);
					}
					structure.Items.Add(array);
					return structure;
				// This case and the ones below treat the day table (7656) and the week table
				// (8208) alike at equal offsets: base + 8 and base + 40 are both 21-byte octet
				// strings.
				case 7664: case 7696: case 8216: case 8248:
					return EGCommsCommon.NewDLMSModelOctetString(1, 21);
				case 7672: case 7704: case 8224: case 8256:
					// There are twelve entries of three leaves. Numbering runs from i*3+1 to
					// i*3+3, so entry 0 uses 1–3 and entry 11 uses 34–36.
					array = EGCommsCommon.NewDLMSModelArray(0, 12, false);
					for (int i = 0; i < 12; i++)
					{
						IEDLMSModelStructure st = EGCommsCommon.NewDLMSModelStructure();
						st.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 1), 1));
						st.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 3 + 2)));
						st.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 3 + 3), 1));
						array.Items.Add(st);
					}
					return array;

				case 7680: case 7712: case 8232: case 8264:
					// There are eight entries, each an octet string followed by seven unsigned 8
					// values.
					array = EGCommsCommon.NewDLMSModelArray(0, 8, false);
					for (int i = 0; i < 8; i++)
					{
						IEDLMSModelStructure st = EGCommsCommon.NewDLMSModelStructure();
						st.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 8 + 1), 1));
						// x runs from 0 to 6, so entry i numbers its eight leaves from i*8+1 to
						// i*8+8: entry 0 uses 1–8 and entry 7 uses 57–64.
						for (uint x = 0; x < 7; x++) st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 8 + 2) + x));
						array.Items.Add(st);
					}
					return array;
				case 7688: case 7720: case 8240: case 8272:
					// There are ten entries, each an unsigned 8 plus an 11-entry inner array of
					// time, 6-byte octet string and unsigned 16.
					array = EGCommsCommon.NewDLMSModelArray(0, 10, false);
					for (int i = 0; i < 10; i++)
					{
						IEDLMSModelStructure arrSt = EGCommsCommon.NewDLMSModelStructure();
						// Numbers are offset by 1000 per outer entry, and inner entries step by 11
						// from 5; for i=1, j=2 the leaves get 1027, 1028 and 1029. The largest
						// inner offset, at j=10, reaches 117, so no outer block runs into the
						// next.
						arrSt.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 1000 + 1)));
						array1 = EGCommsCommon.NewDLMSModelArray(1, 11, false);
						for (int j = 0; j < 11; j++)
						{
							IEDLMSModelStructure arrSt1 = EGCommsCommon.NewDLMSModelStructure();
							arrSt1.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 1000 + j * 11 + 5)));
							arrSt1.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 1000 + j * 11 + 6), 6));
							arrSt1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 1000 + j * 11 + 7)));
							array1.Items.Add(arrSt1);
						}
						arrSt.Items.Add(array1);
						array.Items.Add(arrSt);
					}
					return array;
				// 7728 and 8280 are base + 72 of the two tables and are read as date-times.
				case 7728: case 8280:
					return EGCommsCommon.NewDLMSModelDateTime(1);
				// The two activity calendar bases are read as 6-byte octet strings.
				case 7960: case 8512:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 7968: case 8520:
					// 7968 and 8520 (base + 8) hold 30 entries numbered from i*3+1 to i*3+3, so
					// entry 29 uses 88–90.
					array = EGCommsCommon.NewDLMSModelArray(0, 30, false);
					for (int i = 0; i < 30; i++)
					{
						IEDLMSModelStructure st = EGCommsCommon.NewDLMSModelStructure();
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1)));
						st.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 3 + 2)));
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 3)));
						array.Items.Add(st);
					}
					return array;
				// The base + 8 references of download_reference_L_id and set_parameters_id are
				// 38-entry arrays of enum and visible-string pairs numbered 1–76. Their bases
				// 15816 and 16048 are 6-byte octet strings in a later case.
				case 15824: case 16056:
					array = EGCommsCommon.NewDLMSModelArray(0, 38, false);
					for (int i = 0; i < 38; i++)
					{
						IEDLMSModelStructure st = EGCommsCommon.NewDLMSModelStructure();
						st.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 2 + 1)));
						st.Items.Add(EGCommsCommon.NewDLMSModelVisibleString((uint)(i * 2 + 2), 0));
						array.Items.Add(st);
					}
					return array;
				// The six indicating_mode base + 8 references share one two-string structure. The
				// tic_standard references 27088, 27320 and 27552 build the same shape in separate
				// cases below.
				case 16288: case 16520: case 16752: case 16984: case 17024: case 17056:
					IEDLMSModelStructure btstructure = EGCommsCommon.NewDLMSModelStructure();
					btstructure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1, 0));
					btstructure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2, 0));
					return btstructure;
				case 15816: case 16048:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 9960: case 10208: case 10456:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);

				// The twenty energy-register base + 8 references are unsigned 32 values. They sit
				// 264 apart like their bases, e.g. 2024, 2288, 2552.
				case 2024: case 2288: case 2552: case 2816: case 3080: case 3344: case 3608: case 3872:
				case 4136: case 4400: case 4664: case 4928: case 5192: case 5456: case 5720: case 5984:
				case 6248: case 6512: case 6776: case 7040:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);

				case 24320:
					return EGCommsCommon.NewDLMSModelEnum(1);


				// The power-peak references and 24576 each get a one-entry array holding one
				// unsigned 16; 26408 below has the same shape with an unsigned 8.
				case 10712: case 10960: case 11208: case 11456: case 24576:
					array = EGCommsCommon.NewDLMSModelArray(1, 1, false);
					array.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
					return array;
				case 26408:
					array = EGCommsCommon.NewDLMSModelArray(1, 1, false);
					array.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
					return array;
				case 11936: case 26464:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);

				case 24032:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 24040:
					// There are two entries of ten leaves, numbered from i*10+1 to i*10+10: entry
					// 0 uses 1–10 and entry 1 uses 11–20. Each entry has the same ten-field layout
					// as the 8768 entries and the 8800 method argument.
					array = EGCommsCommon.NewDLMSModelArray(2, 2, false);
					for (int i = 0; i <= 1; i++)
					{
						IEDLMSModelStructure st = EGCommsCommon.NewDLMSModelStructure();
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 10 + 1)));
						st.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 10 + 2)));
						st.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 10 + 3), 6));
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 10 + 4)));
						st.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 10 + 5)));
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 10 + 6)));
						st.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 10 + 7), 7));
						st.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 10 + 8), 9));
						st.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 10 + 9)));
						st.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 10 + 10)));
						array.Items.Add(st);
					}
					return array;
				case 11704:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);

				case 21256: case 21288:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);

				case 22880:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 23112: case 23344:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 26608:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 28480:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 26832:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 26840:
					// The loop runs once, so this is a one-entry array. The same single-pass loop
					// appears for 9984, 18592, 18352 and 25584.
					array3 = EGCommsCommon.NewDLMSModelArray(0, 1, false);
					for (int i = 0; i < 1; i++)
					{
						array3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
					}
					return array3;
				case 26848:
					IEDLMSModelStructure sTstructure = EGCommsCommon.NewDLMSModelStructure();
					sTstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
					sTstructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 6));
					sTstructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3));
					return sTstructure;
				case 27088:
					structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1, 0));
					structure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2, 0));
					return structure;
				case 27320:
					structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1, 0));
					structure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2, 0));
					return structure;
				case 27552:
					structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1, 0));
					structure.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2, 0));
					return structure;
				case 27776:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 27784:
					// This builds ten one-byte octet strings numbered 1 to 10.
					array2 = EGCommsCommon.NewDLMSModelArray(0, 10, false);
					for (int i = 0; i < 10; i++)
					{
						array2.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i + 1), 1));
					}
					return array2;

				case 9736:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);

				case 9984: case 10232: case 10480:
					// This builds one entry holding a time numbered 1 and a date numbered 2, for
					// the base + 24 references of the three quadrant objects.
					array = EGCommsCommon.NewDLMSModelArray(0, 1, false);
					for (int i = 0; i < 1; i++)
					{
						IEDLMSModelStructure st = EGCommsCommon.NewDLMSModelStructure();
						st.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 2 + 1)));
						st.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 2 + 2)));
						array.Items.Add(st);
					}
					return array;

				case 13856: case 14120: case 14384:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 14648:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 14672:
					return EGCommsCommon.NewDLMSModelDateTime(1);
				case 25840:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 25848:
					// There are 150 entries of five leaves, numbered from i*5+1 to i*5+5: entry 0
					// uses 1–5 and entry 149 uses 746–750.
					array = EGCommsCommon.NewDLMSModelArray(0, 150, false);
					for (int i = 0; i < 150; i++)
					{
						IEDLMSModelStructure arrSt1 = EGCommsCommon.NewDLMSModelStructure();
						arrSt1.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 5 + 1)));
						arrSt1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 2)));
						// The inner three-item array is rebuilt for each entry, reusing the array2
						// holder; its three unsigned 32 leaves take the entry's last three
						// numbers.
						array2 = EGCommsCommon.NewDLMSModelArray(1, 3, false);
						array2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 3)));
						array2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 4)));
						array2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 5)));
						arrSt1.Items.Add(array2);
						array.Items.Add(arrSt1);
					}
					return array;
				case 13160: case 13392: case 13624:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 12168: case 12416: case 12664: case 12912:
					// Each of the four low-voltage threshold references gets a one-entry array of
					// unsigned 16, the same shape as the power-peak case above.
					IEDLMSModelArray enarray = EGCommsCommon.NewDLMSModelArray(1, 1, false);
					enarray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
					return enarray;
				case 25568: case 25704:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 9688: case 9712: case 25592: case 25728:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 25584: case 25720:
					// This single entry is numbered from 0, so its four leaves get 0, 1, 2 and 3.
					array = EGCommsCommon.NewDLMSModelArray(0, 1, false);
					for (int i = 0; i < 1; i++)
					{
						IEDLMSModelStructure arrSt1 = EGCommsCommon.NewDLMSModelStructure();
						arrSt1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
						arrSt1.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
						arrSt1.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
						arrSt1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
						array.Items.Add(arrSt1);
					}
					return array;
				case 15120:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 15128:
					// There are five entries of five leaves, numbered from i*5+1 to i*5+5, which
					// makes 1–25 in total.
					array = EGCommsCommon.NewDLMSModelArray(1, 5, false);
					for (int i = 0; i < 5; i++)
					{
						IEDLMSModelStructure st = EGCommsCommon.NewDLMSModelStructure();
						st.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 5 + 1), 6));
						st.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(i * 5 + 2)));
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 3)));
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 4)));
						st.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 5 + 5)));
						array.Items.Add(st);
					}
					return array;

				case 64776:
					return EGCommsCommon.NewDLMSModelOctetString(1, 16);

				case 15360:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 15592:
					return EGCommsCommon.NewDLMSModelBoolean(1);
				case 8760:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 8768:
					// There are twenty entries, but the loop counts from 1 to 20 rather than 0 to
					// 19, so numbering starts at 11: entry 1 uses 11–20 and entry 20 uses 201–210.
					array = EGCommsCommon.NewDLMSModelArray(0, 20, false);
					for (int i = 1; i <= 20; i++)
					{
						IEDLMSModelStructure rTStructure = EGCommsCommon.NewDLMSModelStructure();
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 10 + 1)));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 10 + 2)));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 10 + 3), 6));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 10 + 4)));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(i * 10 + 5)));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 10 + 6)));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 10 + 7), 7));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 10 + 8), 9));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 10 + 9)));
						rTStructure.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(i * 10 + 10)));
						array.Items.Add(rTStructure);
					}
					return array;
				case 19072:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 18576: case 18584:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 18592:
					array3 = EGCommsCommon.NewDLMSModelArray(0, 1, false);
					for (int i = 0; i < 1; i++)
					{
						array3.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i + 1), 6));
					}
					return array3;
				case 18608:
					return EGCommsCommon.NewDLMSModelEnum(1);

				case 18840:
					return EGCommsCommon.NewDLMSModelEnum(1);

				case 20288:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 20360:
					// The two unsigned 32 fields numbered 1 and 2 have the same shape as the
					// structure GetFrameCounterReference builds for reference 20360.
					IEDLMSModelStructure FCstructure = EGCommsCommon.NewDLMSModelStructure();
					FCstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
					FCstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
					return FCstructure;

				case 17544:
					IEDLMSModelStructure adstructure = EGCommsCommon.NewDLMSModelStructure();
					adstructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
					adstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
					adstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(3));
					return adstructure;
				case 18336:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 18344:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 18352:
					array3 = EGCommsCommon.NewDLMSModelArray(0, 1, false);
					for (int i = 0; i < 1; i++)
					{
						IEDLMSModelStructure fRLstructure = EGCommsCommon.NewDLMSModelStructure();
						fRLstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 1)));
						fRLstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 2)));
						array3.Items.Add(fRLstructure);
					}
					return array3;
				case 18032:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 18040:
					// 18040 and 18056 share this five-entry layout of unsigned 16 and unsigned 32
					// pairs numbered 1–10.
					array1 = EGCommsCommon.NewDLMSModelArray(3, 5, false);
					for (int i = 0; i < 5; i++)
					{
						IEDLMSModelStructure iFLstructure = EGCommsCommon.NewDLMSModelStructure();
						iFLstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1)));
						iFLstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 2 + 2)));
						array1.Items.Add(iFLstructure);
					}
					return array1;
				case 18048:
					structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(4));
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(5));
					return structure;
				case 18056:
					array1 = EGCommsCommon.NewDLMSModelArray(3, 5, false);
					for (int i = 0; i < 5; i++)
					{
						IEDLMSModelStructure iFLstructure = EGCommsCommon.NewDLMSModelStructure();
						iFLstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1)));
						iFLstructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 2 + 2)));
						array1.Items.Add(iFLstructure);
					}
					return array1;
				case 18064:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 18072:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 18080:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 18088:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 17208:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
				case 17216:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 17224:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 17232:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 17240:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 17248:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 17256:
					IEDLMSModelStructure izStructure = EGCommsCommon.NewDLMSModelStructure();
					izStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
					izStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
					return izStructure;
				case 17264:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 17272:
					array3 = EGCommsCommon.NewDLMSModelArray(0, 5, false);
					for (int i = 0; i < 5; i++)
					{
						array3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i + 1)));
					}
					return array3;
				case 17280:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 17288:
					return EGCommsCommon.NewDLMSModelBoolean(1);
				case 17296:
					return EGCommsCommon.NewDLMSModelUnsigned8(1);
				case 17304:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 17312:
					return EGCommsCommon.NewDLMSModelBoolean(1);
				case 17320:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 20016:
					return EGCommsCommon.NewDLMSModelEnum(1);
				case 17784:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 17792:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 17800:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 17808:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);

				// 952, 104 and 296 are the base + 8 references of the three registers that are
				// ReadOnly for any pairing.
				case 952:
					return EGCommsCommon.NewDLMSModelUnsigned32(1);
				case 104:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 296:
					return EGCommsCommon.NewDLMSModelUnsigned16(1);
				case 7656:
					return EGCommsCommon.NewDLMSModelOctetString(1, 6);
			}
			// Unlisted references use the base class model.
			return base.GetDLMSAttributeModel(pElement);
		}

		/// <summary>
		/// Gets a model for executing method defined by its ESElement
		/// </summary>
		/// <param name="pElement">ESElement of the COSEM class method method for which a model is to be retrieved</param>
		/// <returns>An IEDLMSModelItem for executing method defined by <paramref name="pElement"/></returns>
		public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
		{
			// Method models are keyed by short-name reference like attribute models, but only two
			// references are handled here.
			ushort reference = pElement.SNReference;

			switch (reference)
			{
				// 8800 is 40 above the schedule base 8760. Its argument uses the same ten-field
				// structure, numbered 1–10, as each 8768 entry and the 24040 entries.
				case 8800:
					IEDLMSModelStructure distructure = EGCommsCommon.NewDLMSModelStructure();
					distructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(2));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 6));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(4));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelTime(5));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(6));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(7, 7));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(8, 9));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelDate(9));
					distructure.Items.Add(EGCommsCommon.NewDLMSModelDate(10));
					return distructure;
				// 8808 takes two unsigned 16 values numbered 1 and 2.
				case 8808:
					IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
					return structure;
			}
			// Other method references get the base model.
			return base.GetDLMSMethodModel(pElement);
		}

		/// <summary>
		/// Gets a model for executing Procedure defined by its ESElement
		/// </summary>
		/// <param name="pElement">ESElement of the COSEM class method method for which a model is to be retrieved</param>
		/// <returns>An IEDLMSModelItem for executing Procedure defined by <paramref name="pElement"/></returns>
		public override IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement)
		{

			// Procedure models are chosen by instance name and element number, the same keys
			// GetCOSEMProcedureAccessMode uses.
			switch (pElement.InstanceID)
			{
				case "Scheduler":
					sbyte element = pElement.Element; // Id of the procedure.
					// Only element 1 is modelled; other scheduler elements break out and reach the
					// base call.
					switch (element)
					{
						case 1:  // calendrier_Cible
							IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
							structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));   // jour
							structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));   // Periode_tarif
							structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));  // Date_debut
							structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4));   // Deplacer
							structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(8));  //  jour_pointe
							structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(9));  // Periode_tarif_pointe
							// Twenty blocks of ten leaves are numbered from 10*eta to 10*eta+9, so
							// eta 1 uses 10–19 and eta 20 uses 200–209. None collide with the
							// fixed numbers 1–4, 8 and 9 added before the loop, and the structure
							// ends with 6 + 200 = 206 items.
							for (uint eta = 1; eta <= 20; eta++)
							{
								structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(10 * eta));
								structure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(10 * eta + 1));
								structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(10 * eta + 2, 6));
								structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(10 * eta + 3));
								structure.Items.Add(EGCommsCommon.NewDLMSModelTime(10 * eta + 4));
								structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(10 * eta + 5));
								structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(10 * eta + 6, 7));
								structure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(10 * eta + 7, 9));
								structure.Items.Add(EGCommsCommon.NewDLMSModelDate(10 * eta + 8));
								structure.Items.Add(EGCommsCommon.NewDLMSModelDate(10 * eta + 9));
							}
							return structure;
					}
					break;
			}
			return base.GetDLMSProcedureModel(pElement);
		}

		/// <summary>
		/// Gets a definition for all communication methods supported by the Device
		/// </summary>
		public override System.Collections.Generic.IList<ENCommsMethod> SupportedCommsMethods
		{
			get
			{
				// A new list is built on each get, so a caller that changes the returned list does
				// not change what the next caller sees; DLMS is the only method listed.
				return new System.Collections.Generic.List<ENCommsMethod>
				{
					ENCommsMethod.DLMS
				};
			}
		}

        /// <summary>
        /// Method to get an indication of the right reference for the frame counter, authentication, COSEM object to access for the given conditions
        /// </summary>
        /// <param name="pLogicalDevice">DLMS logical server device in use</param>
        /// <param name="pClientID">DLMS initiator in use</param>
        /// <param name="pAuthentication">Authentication mode</param>
        /// <param name="pCOSEMMode">COSEM protocol mode</param>
        /// <param name="pConnectionType">Type of connection mode (PM or MT)</param>
        /// <returns>The frame counter reference for the given conditions</returns>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // The two unsigned 32 leaves numbered 1 and 2 mirror the model for reference 20360 in
            // GetDLMSAttributeModel. The same structure is passed to both return paths.
            IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
            structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));

            // In short-name unciphered mode, the counter is located by reference 20360. That
            // reference is 8 above the device_config base 20352 and is ReadOnly under the
            // translated pairing.
            if ((pCOSEMMode == CosemMode.ShortNameNoCipher) || (pCOSEMMode == CosemMode.ShortNameNoCipher))
                return EGCommsCommon.NewFrameCounterReference(true, false, 20360, structure, 1);

            // Every other mode uses the overload that takes a twelve-character code in place of a
            // reference, with the same counter structure.
            return EGCommsCommon.NewFrameCounterReference(true, false, 0, "000000000000", 0, structure, 1);  // Unused system title
        }
		#region Authentication matrix

		/// <summary>
		/// Gets the association name based on input mode and client ID
		/// </summary>
		/// <param name="pLogicalDevice">DLMS logical server device in use</param>
		/// <param name="pClientID">DLMS initiator in use</param>
		/// <param name="pAuthentication">DLMS authentication in use</param>
		/// <param name="pCOSEMMode">COSEM mode in use</param>
		/// <param name="pConnectionType">Type of connection mode (PM or MT)</param>
		/// <returns>Association name</returns>
		public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
		{
			// Only client 12 gets a meter-specific association name. The logical device is not
			// tested here, unlike in the access methods, and every other client gets the base
			// name.
			if (pClientID == 12)
			{
                // Both short-name modes, ciphered or not, get the management name; any other COSEM
                // mode gets the encrypted management name.
                if ((pCOSEMMode != CosemMode.ShortNameNoCipher) && (pCOSEMMode != CosemMode.ShortNameCipher))
                    return ERMDRalmevelBase.AssociationNameManagementEncrypted;
				else
					return ERMDRalmevelBase.AssociationNameManagement;
			}
			return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);

		}

		#endregion



	}
}
