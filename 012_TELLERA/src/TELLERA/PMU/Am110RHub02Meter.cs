/*
 * Describes one meter model's DLMS/COSEM object set by overriding base-class hooks. It decides
 * which attributes and methods each client may use, which objects a client is shown, which class
 * number an OBIS string maps to, and how each attribute value or method parameter is shaped. Every
 * override checks its own table first and hands any unmatched instance, element or client to the
 * base implementation, so this class only adds or overrides entries. GetCOSEMObjects starts from
 * the base list and appends two groups, asking for access modes as it builds the extra attributes
 * of one object.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// Meter type reported through GetMeterType and Name. The tables below are keyed on OBIS
	/// strings exactly as written, because a C# string switch compares ordinally, so a lookup with
	/// different letter case or length matches no case here and goes to the base.
	/// </summary>
	public class Am110RHub02Meter : ECMDAM110RHubBase
	{
		/// <summary>
		/// Returns the right a client has on one attribute, identified by InstanceID plus Element
		/// number. A result comes from here only when the instance, the element and the client all
		/// match a case; every other path breaks out of both switches and ends at the base call.
		/// For example, the public client asking for element 1 of "00805D2C1FFF" gets whatever the
		/// base decides rather than a refusal.
		/// </summary>
		protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// Each flag compares the client ID to one fixed value, so at most one is true. A
			// client ID other than 0x10, 0x20, 0x30, 0x40, 0x50 or 0 leaves all six false, and
			// every lookup for it falls to the base.
			bool loIsPublic = pClientID == 0x10;
			bool loIsLow = pClientID == 0x20;
			bool loIsHigh = pClientID == 0x30;
			bool loIsManagement = pClientID == 0x40;
			bool loIsOMS = pClientID == 0x50;
			bool loIsAdministrator = pClientID == 0;

			switch(pElement.InstanceID)
			{
				// Elements 1, 2 and -1 share one rule: read-only for low, high, management and OMS
				// clients, while public and administrator clients get the base answer.
				case "0000000200FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (loIsLow || loIsHigh || loIsManagement || loIsOMS)
							{
								return ENAttributeAccessMode.ReadOnly;
							}
							break;

						case -1:
							if (loIsLow || loIsHigh || loIsManagement || loIsOMS)
							{
								return ENAttributeAccessMode.ReadOnly;
							}
							break;
					}
					break;

				// Element 1 is read-only for low, high and management clients, while elements 2 to
				// 15 are writable only by management. Public and OMS clients get NoAccess on all
				// fifteen, and the administrator client falls to the base.
				case "0080000008FF":
					switch (pElement.Element)
					{
						case 1:
							if (loIsPublic || loIsOMS)
								return ENAttributeAccessMode.NoAccess;
							else if (loIsLow || loIsHigh || loIsManagement)
								return ENAttributeAccessMode.ReadOnly;
							break;

						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						case 10:
						case 11:
						case 12:
						case 13:
						case 14:
						case 15:
							if (loIsPublic || loIsOMS)
								return ENAttributeAccessMode.NoAccess;
							else if (loIsLow || loIsHigh)
								return ENAttributeAccessMode.ReadOnly;
							else if (loIsManagement)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;

				// Worked case for element 2: client 0x20 gets ReadOnly, 0x30 or 0x40 gets
				// ReadAndWrite, and 0x10, 0x50 or 0 reach the base.
				case "00805D2C1FFF":
					switch (pElement.Element)
					{
						case 1:
							if (loIsLow || loIsHigh || loIsManagement)
								return ENAttributeAccessMode.ReadOnly;
							break;

						case 2:
							if (loIsLow)
								return ENAttributeAccessMode.ReadOnly;
							else if (loIsHigh || loIsManagement)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;

				case "008063621FFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (loIsLow || loIsHigh || loIsManagement)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;

				// Same split as "00805D2C1FFF", except that the administrator client (ID 0) joins
				// high and management, reading element 1 and writing element 2.
				case "000061610AFF":
					switch (pElement.Element)
					{
						case 1:
							if (loIsLow || loIsHigh || loIsManagement || loIsAdministrator)
								return ENAttributeAccessMode.ReadOnly;
							break;

						case 2:
							if (loIsLow)
								return ENAttributeAccessMode.ReadOnly;
							else if (loIsHigh || loIsManagement || loIsAdministrator)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;

				// All eight elements are read-only for low, high, management and administrator
				// clients; public and OMS fall to the base.
				case "0000636291FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (loIsLow || loIsHigh || loIsManagement || loIsAdministrator)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;

				// Only element 2 is set here, writable by management and administrator; element 1
				// of this instance always goes to the base.
				case "008000000CFF":
					if (pElement.Element == 2 && (loIsManagement || loIsAdministrator))
					{
						return ENAttributeAccessMode.ReadAndWrite;
					}
					break;

				// The negative element numbers are the extra attributes that GetCOSEMObjects
				// appends to this object. Elements -6, -5, -1 and 1 are readable by high,
				// management and administrator clients, and -4, -3, -2 and 4 are writable by high
				// and management; the low client matches neither branch.
				case "0000230200FF":
					switch (pElement.Element)
					{
						case -6:
						case -5:
						case -1:
						case 1:
							if (loIsHigh || loIsManagement || loIsAdministrator)
							{
								return ENAttributeAccessMode.ReadOnly;
							}
							break;

						case -4:
						case -3:
						case -2:
						case 4:
							if (loIsHigh || loIsManagement)
							{
								return ENAttributeAccessMode.ReadAndWrite;
							}
							break;
					}
					break;

				// Elements 1 to 4 are read-only and element 5 is read/write, both only for high
				// and management clients.
				case "0000230000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
							if (loIsHigh || loIsManagement)
							{
								return ENAttributeAccessMode.ReadOnly;
							}
							break;

						case 5:
							if (loIsHigh || loIsManagement)
							{
								return ENAttributeAccessMode.ReadAndWrite;
							}
							break;
					}
					break;
			}
			// Reached by every combination not returned above, including known instances asked
			// about an unlisted element.
			return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
		}

		/// <summary>
		/// Same pattern as the attribute lookup but yielding Access or NoAccess for invoking a
		/// method. Any unmatched instance, element or client reaches the base call at the end.
		/// </summary>
		protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			bool loIsPublic = pClientID == 0x10;
			bool loIsLow = pClientID == 0x20;
			bool loIsHigh = pClientID == 0x30;
			bool loIsManagement = pClientID == 0x40;
			bool loIsOMS = pClientID == 0x50;
			bool loIsAdministrator = pClientID == 0;

			switch(pElement.InstanceID)
			{
				// The three instances share one table: methods 1 to 4 are denied to low and
				// management clients and granted to OMS. Public, high and administrator clients
				// get the base answer.
				case "00002C0000FF":
				case "00012C0000FF":
				case "00022C0000FF":
					switch(pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
							if (loIsLow || loIsManagement)
							{
								return ENMethodAccessMode.NoAccess;
							}
							else if (loIsOMS)
							{
								return ENMethodAccessMode.Access;
							}
							break;
					}
					break;

				case "008063621FFF":
					if (pElement.Element == 1)
					{
						if (loIsLow || loIsHigh)
						{
							return ENMethodAccessMode.NoAccess;
						}
						else if (loIsManagement)
						{
							return ENMethodAccessMode.Access;
						}
					}
					break;

				// This instance and "0000636291FF" grant method 1 to management and administrator
				// and deny it to the other four named clients. For method 1, only unnamed client
				// IDs reach the base.
				case "00000A0000FF":
					if (pElement.Element == 1)
					{
						if (loIsManagement || loIsAdministrator)
						{
							return ENMethodAccessMode.Access;
						}
						else if (loIsPublic || loIsLow || loIsHigh || loIsOMS)
						{
							return ENMethodAccessMode.NoAccess;
						}
					}
					break;

				case "0000636291FF":
					if (pElement.Element == 1)
					{
						if (loIsManagement || loIsAdministrator)
						{
							return ENMethodAccessMode.Access;
						}
						else if (loIsPublic || loIsLow || loIsHigh || loIsOMS)
						{
							return ENMethodAccessMode.NoAccess;
						}
					}
					break;

				// Methods -2, -1 and 1 to 11 are granted to high and management and denied to low
				// and OMS. These are the same method numbers that GetDLMSMethodModel gives
				// parameter shapes for on this instance.
				case "0000230200FF":
					switch (pElement.Element)
					{
						case -2:
						case -1:
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						case 10:
						case 11:
							if (loIsLow || loIsOMS)
							{
								return ENMethodAccessMode.NoAccess;
							}
							else if (loIsHigh || loIsManagement)
							{
								return ENMethodAccessMode.Access;
							}
							break;
					}
					break;
			}
			return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
		}

		/// <summary>
		/// Builds the object list a client sees on one logical device: base objects first, then an
		/// event-handling group and a Zigbee group. Each group is appended only when it ends up
		/// with at least one item.
		/// </summary>
		public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
		{
			// The list returned by the base is extended with Add and returned, so the base objects
			// keep their place at the front.
			IList<IEDLMSCOSEMItem> loDLMSCOSEMItem = base.GetCOSEMObjects(pLogicalDevice, pClientID);

			// Every object created in this block is passed this group. The Items count test after
			// the block decides whether the group is listed at all.
			IEDLMSCOSEMGroup loGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupEventHandling);

			IEDLMSCOSEMObject loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000608000FF, "0000608000FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			// Attributes is indexed at 1 only when it holds at least two entries, so an object
			// left with fewer attributes for this client is listed without selective access
			// instead of throwing. The same guard repeats for each object given selective access
			// below.
			if (loObject.Attributes.Count > 1)
			{
				// The selective-access entry is built from the default description for arguments
				// (7, 1, 2, 1) and added to the object's second attribute.
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C00FF, "00005D2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F00FF, "0000600F00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject008063621FFF, "008063621FFF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C01FF, "00005D2C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F01FF, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C04FF, "00005D2C04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F04FF, "0000600F04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 1, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636214FF, "0000636214FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636290FF, "0000636290FF", 7, 1, 9, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636291FF, "0000636291FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636292FF, "0000636292FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C03FF, "00005D2C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F03FF, "0000600F03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B03FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636203FF, "0000636202FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C03FF, "00005D2C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F02FF, "0000600F02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B0CFF, "0000600B0CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F0CFF, "0000600F0CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject000063620CFF, "000063620CFF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C0CFF, "00005D2C0CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000636206FF, "0000636205FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B06FF, "0000600B06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F06FF, "0000600F06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C05FF, "00005D2C05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject000063620FFF, "000063620FFF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B0FFF, "0000600B0FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F0FFF, "0000600F0FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00005D2C0FFF, "00005D2C0FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject010063621FFF, "010063621FFF", 7, 1, 8, 1, pLogicalDevice, pClientID);
			if (loObject.Attributes.Count > 1)
			{
				loObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
			}

			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600B1FFF, "0080600B1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000600F1FFF, "0000600F1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00805D2C1FFF, "00805D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject00000A0000FF, "00000A0000FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject008000000CFF, "008000000CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);

			// An empty group is not added, so a client for whom no object here was created gets no
			// empty event-handling entry.
			if (loGroup.Items.Count > 0)
			{
				loDLMSCOSEMItem.Add(loGroup);
			}
		

			// loGroup is reused for the second group. The first group is already in the result
			// list, so reassigning the variable does not drop it.
			loGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupZigbee);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000230100FF, "0000230100FF", 9901, 0, 12, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000230101FF, "0000230101FF", 9902, 0, 5, 0, pLogicalDevice, pClientID);
			CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000230102FF, "0000230102FF", 9903, 0, 3, 0, pLogicalDevice, pClientID);
			// The object gets six more attributes, numbered -1 to -6, on top of those
			// CreateCOSEMObject gives it. Each one is looked up through
			// GetCOSEMAttributeAccessMode for this client and added only when the result is not
			// Unavailable.
			loObject = CreateCOSEMObject(loGroup, ERMDAM110RHubBase.COSEMObject0000230200FF, "0000230200FF", 104, 0, 10, 13, pLogicalDevice, pClientID);
			// For the high client (0x30), the table in GetAutoCOSEMAttributeAccessMode lists
			// ReadOnly for -1, -5 and -6 and ReadAndWrite for -2, -3 and -4. The low client
			// matches none of the six there.
			ENAttributeAccessMode loAccess = GetCOSEMAttributeAccessMode("0000230200FF", -1, pLogicalDevice, pClientID);
			if (loAccess != ENAttributeAccessMode.Unavailable)
			{
				loObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.MirrorStatus, -1, loAccess));
			}
			loAccess = GetCOSEMAttributeAccessMode("0000230200FF", -2, pLogicalDevice, pClientID);
			if (loAccess != ENAttributeAccessMode.Unavailable)
			{
				loObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.LinkKeyUpdatePeriod, -2, loAccess));
			}
			loAccess = GetCOSEMAttributeAccessMode("0000230200FF", -3, pLogicalDevice, pClientID);
			if (loAccess != ENAttributeAccessMode.Unavailable)
			{
				loObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.NetworkKeyUpdatePeriod, -3, loAccess));
			}
			loAccess = GetCOSEMAttributeAccessMode("0000230200FF", -4, pLogicalDevice, pClientID);
			if (loAccess != ENAttributeAccessMode.Unavailable)
			{
				loObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.NetworkKeyRollDisabled, -4, loAccess));
			}
			loAccess = GetCOSEMAttributeAccessMode("0000230200FF", -5, pLogicalDevice, pClientID);
			if (loAccess != ENAttributeAccessMode.Unavailable)
			{
				loObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.ActiveChannel, -5, loAccess));
			}
			loAccess = GetCOSEMAttributeAccessMode("0000230200FF", -6, pLogicalDevice, pClientID);
			if (loAccess != ENAttributeAccessMode.Unavailable)
			{
				loObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.ScannedChannelResult, -6, loAccess));
			}
			// As with the first group, the Zigbee group is added only if it holds at least one
			// object.
			if (loGroup.Items.Count > 0)
			{
				loDLMSCOSEMItem.Add(loGroup);
			}

			// The result holds the base items followed by zero, one or two groups added here.
			return loDLMSCOSEMItem;
		}

		/// <summary>
		/// Maps an OBIS string to its COSEM class number for this meter. The strings listed map to
		/// 1, 7, 9, 105 or 9904, and any other string is resolved by the base.
		/// </summary>
		public override ushort GetDLMSClass(string pOBISCode)
		{
			switch (pOBISCode)
			{
				case "0000000200FF":
				case "000061620AFF":
				case "000161620AFF":
				case "00805D2C1FFF":
					return 1;

				case "000061610AFF":
					return 1;

				case "0000636214FF":
				case "0000636291FF":
					return 7;

				case "00000A0000FF":
					return 9;

				case "008000000CFF":
					return 1;

				case "0000230200FF":  //zigbee configuration
					return 9904;

				case "0000230000FF":
					return 105;

				default:
					return base.GetDLMSClass(pOBISCode);
			}
		}

		/// <summary>
		/// Fixed meter type for this class, independent of logical device or client.
		/// </summary>
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AM110RHub02;
		}

		/// <summary>
		/// The display name comes from a shared constant in ERMDAM110RHubBase.
		/// </summary>
		public override string Name
		{
			get
			{
				return ERMDAM110RHubBase.MeterNameAM110RHub02;
			}
		}

		/// <summary>
		/// Returns the value shape for one attribute, built from EGCommsCommon model factories. The
		/// leading argument of each leaf factory runs 1, 2, 3 and so on across the leaves in order.
		/// Unmatched instances or elements return the base model.
		/// </summary>
		public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
		{
			switch (pElement.InstanceID)
			{
				case "0000000200FF":
					if (pElement.Element == -1)
					{
						return EGCommsCommon.NewDLMSModelOctetString(1, 0x11);
					}
					else if (pElement.Element == 2)
					{
						return EGCommsCommon.NewDLMSModelOctetString(1, 0x20);
					}
					break;

				case "00805D2C1FFF":
					if (pElement.Element == 1)
					{
						return EGCommsCommon.NewDLMSModelOctetString(1, 6);
					}
					else if (pElement.Element == 2)
					{
						return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
					}
					break;

				case "008000000CFF":
					if (pElement.Element == 1)
					{
						return EGCommsCommon.NewDLMSModelOctetString(1, 6);
					}
					else if (pElement.Element == 2)
					{
						// Element 2 is a structure of three unsigned 32-bit leaves numbered 1 to
						// 3, followed by an LSB-leading bit string numbered 4.
						IEDLMSModelStructure loStruct = EGCommsCommon.NewDLMSModelStructure();
						loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(0x1));
						loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(0x2));
						loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(0x3));
						loStruct.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(0x4, 8));
						return loStruct;
					}
					break;

				case "000061610AFF":
					if (pElement.Element == 1)
					{
						return EGCommsCommon.NewDLMSModelOctetString(1, 6);
					}
					else if (pElement.Element == 2)
					{
						return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
					}
					break;

				case "0000230200FF":
					switch (pElement.Element)
					{
						case 1:
							return EGCommsCommon.NewDLMSModelOctetString(1, 6);

						case 2:
							return EGCommsCommon.NewDLMSModelBoolean(1);

						case 3:
							return EGCommsCommon.NewDLMSModelUnsigned16(1);

						// Five structures of 14 leaves each. The i * 14 offset keeps numbering
						// continuous across them, so structure 0 uses 1 to 14, structure 2 uses 29
						// to 42 and structure 4 uses 57 to 70.
						case 4:
							{
								IEDLMSModelArray loArray = EGCommsCommon.NewDLMSModelArray(0, 5, false);
								for (uint i = 0; i < 5; i++)
								{
									IEDLMSModelStructure loStruct = EGCommsCommon.NewDLMSModelStructure();
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 14 + 1, 8));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(i * 14 + 2, 8));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 14 + 3));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 14 + 4));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(i * 14 + 5));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 6));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 7));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 8));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(i * 14 + 9));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 10));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 11));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 12));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 13));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(i * 14 + 14));
									loArray.Items.Add(loStruct);
								}
								return loArray;
							}

						case -1:
							return EGCommsCommon.NewDLMSModelBoolean(1);

						case -2:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);

						case -3:
							return EGCommsCommon.NewDLMSModelUnsigned32(1);

						case -4:
							return EGCommsCommon.NewDLMSModelBoolean(1);

						case -5:
							return EGCommsCommon.NewDLMSModelUnsigned8(1);

						// An octet string numbered 1 is followed by an array of 16 three-leaf
						// structures. The (i * 3) + 2 offset starts right after that leaf, so
						// entry 0 uses 2, 3 and 4, and entry 15 uses 47, 48 and 49.
						case -6:
							{
								IEDLMSModelStructure loModel = EGCommsCommon.NewDLMSModelStructure();
								loModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
								IEDLMSModelArray loArray = EGCommsCommon.NewDLMSModelArray(0x10, 0x10, false);
								for (uint i = 0; i < 0x10; i++)
								{
									IEDLMSModelStructure loStruct = EGCommsCommon.NewDLMSModelStructure();
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime((i * 3) + 2));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((i * 3) + 3));
									loStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((i * 3) + 4));
									loArray.Items.Add(loStruct);
								}
								loModel.Items.Add(loArray);
								return loModel;
							}
					}
					break;
			}
			return base.GetDLMSAttributeModel(pElement);
		}

		/// <summary>
		/// Returns the parameter shape used when invoking a method, with the same leaf numbering as
		/// the attribute models. Only the instances and methods listed get a model here; all others
		/// come from the base.
		/// </summary>
		public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
		{
			switch (pElement.InstanceID)
			{
				case "0000616100FF":
					if (pElement.Element == 1)
						return EGCommsCommon.NewDLMSModelInteger8(1);
					break;

				case "0000636291FF":
					if (pElement.Element == 1)
						return EGCommsCommon.NewDLMSModelInteger8(1);
					break;

				case "00000A0000FF":
					if (pElement.Element == 1)
						return EGCommsCommon.NewDLMSModelInteger8(1);
					break;

				// Covers the same method numbers that GetAutoCOSEMMethodAccessMode rates for this
				// instance: -2, -1 and 1 to 11.
				case "0000230200FF":
					switch (pElement.Element)
					{
						case -2:
							{
								IEDLMSModelStructure loModel = EGCommsCommon.NewDLMSModelStructure();
								loModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
								loModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
								loModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(3));
								loModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(4));
								return loModel;
							}

						case -1:
							return EGCommsCommon.NewDLMSModelUnsigned8(1);

						case 1:
							{
								IEDLMSModelStructure loModel = EGCommsCommon.NewDLMSModelStructure();
								loModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
								loModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 16));
								loModel.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
								return loModel;
							}

						case 2:
							return EGCommsCommon.NewDLMSModelOctetString(1, 8);

						case 3:
							return EGCommsCommon.NewDLMSModelInteger8(1);

						// Methods 4 and 5 both carry an array holding exactly one structure of two
						// octet strings. Its leaves are numbered after the leaves that precede the
						// array in the outer structure.
						case 4:
							{
								IEDLMSModelStructure loModel = EGCommsCommon.NewDLMSModelStructure();
								loModel.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
								loModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 8));
								IEDLMSModelArray loArray = EGCommsCommon.NewDLMSModelArray(1, 1, false);
								IEDLMSModelStructure loStruct = EGCommsCommon.NewDLMSModelStructure();
								loStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 8));
								loStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4, 16));
								loArray.Items.Add(loStruct);
								loModel.Items.Add(loArray);
								return loModel;
							}

						case 5:
							{
								IEDLMSModelStructure loModel = EGCommsCommon.NewDLMSModelStructure();
								loModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
								IEDLMSModelArray loArray = EGCommsCommon.NewDLMSModelArray(1, 1, false);
								IEDLMSModelStructure loStruct = EGCommsCommon.NewDLMSModelStructure();
								loStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 8));
								loStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 16));
								loArray.Items.Add(loStruct);
								loModel.Items.Add(loArray);
								return loModel;
							}

						case 6:
							return EGCommsCommon.NewDLMSModelOctetString(1, 8);

						case 7:
							{
								IEDLMSModelStructure loModel = EGCommsCommon.NewDLMSModelStructure();
								loModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
								loModel.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(2, 16));
								return loModel;
							}

						case 8:
							return EGCommsCommon.NewDLMSModelInteger8(1);

						case 9:
							return EGCommsCommon.NewDLMSModelOctetString(1, 8);

						case 10:
							return EGCommsCommon.NewDLMSModelInteger8(1);

						case 11:
							return EGCommsCommon.NewDLMSModelInteger8(1);
					}
					break;
			}
			return base.GetDLMSMethodModel(pElement);
		}

	}
}
