/*
 * Describes one meter type to the DLMS/COSEM layer by overriding hooks of a shared hub base class.
 * The two access overrides compare the client ID with fixed values and, for a few instance/element
 * pairs, return an attribute or method access mode; every other case is handed to the base class.
 * GetCOSEMObjects takes the base object list, fills an event-handling group and a Zigbee group
 * through base.CreateCOSEMObject, and appends each group only when it holds items. GetDLMSClass
 * and the two model methods likewise answer a handful of instance strings and defer the rest to
 * the base, so the base stays the source for anything not listed here.
 */
using System.Collections.Generic;

namespace TELLERA.PMU {
    /// <summary>
    /// Holds no fields of its own, so every answer below depends only on the arguments and on what
    /// the base class returns.
    /// </summary>
    public class AM110RHub01Meter : ECMDAM110RHubBase {
        /// <summary>
        /// Each client ID is tested against fixed values, named after the association that
        /// GetAssociationName gives it. A matched case returns at once. Clients without a rule, and
        /// elements not listed, fall through to the base class, so a break here keeps the base
        /// default rather than denying access.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID) {
            // Each flag is true for exactly one client ID, so at most one is set per call. A
            // client ID other than 0x20, 0x30, 0x40 or 0x50 leaves all four false and reaches the
            // base call whatever the element. The value 0x10, which the method override treats as
            // a public client, has no flag here.
            bool isDataCollection = pClientID == 0x20;
            bool isExtendedDataCollection = pClientID == 0x30;
            bool isManagement = pClientID == 0x40;
            bool isFirmwareUpdate = pClientID == 0x50;
            // A string switch compares ordinally and case-sensitively, so an instance string
            // spelled with lower-case hex digits, such as "0000636291ff", matches no case and goes
            // to the base.
            switch (pElement.InstanceID) {
                // Security Setup
                case "0000636291FF":
                    switch (pElement.Element) {
                        // security policy
                        // security suite
                        // client system title
                        // client public key
                        // server system title
                        // server public key
                        // client signature
                        // server signature
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            // All eight attributes get the same answer: ReadOnly for clients 0x20,
                            // 0x30 and 0x40. Client 0x50 and any other ID get the base default.
                            if (isDataCollection || isExtendedDataCollection || isManagement) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Association
                case "0000000200FF":
                    switch (pElement.Element) {
                        // Element -1 is listed alongside attributes 1 and 2. This is the only
                        // instance in this method where the client 0x50 gets an explicit ReadOnly.
                        case -1:
                        case 1:
                        case 2:
                            if (isDataCollection || isExtendedDataCollection || isManagement || isFirmwareUpdate) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // ActionSchedule1
                case "00005D2C1FFF":
                    switch (pElement.Element) {
                        // executed script
                        case 1:
                            if (isDataCollection || isExtendedDataCollection || isManagement) return ENAttributeAccessMode.ReadOnly;
                            break;
                        // type
                        case 2:
                            // Worked cases for element 2: client 0x20 gets ReadOnly here, and 0x30
                            // or 0x40 gets ReadAndWrite on the next line. Client 0x50 breaks out
                            // to the base default.
                            if (isDataCollection) return ENAttributeAccessMode.ReadOnly;
                            if (isExtendedDataCollection || isManagement) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                // Same eight-attribute rule as the security setup case above, but keyed by a
                // different instance string. Because the two cases are separate, changing one
                // leaves the other as it is.
                case "000063621FFF":
                    switch (pElement.Element) {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (isDataCollection || isExtendedDataCollection || isManagement) return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // Electricity Ext. Info 9001
                case "0000230000FF":
                    switch (pElement.Element) {
                        // meter master id
                        // FW ver
                        // C_PT
                        // k_3
                        // k_4
                        case 1:
                            // Attribute 1 is read-only for clients 0x20, 0x30 and 0x40. Attributes
                            // 2 to 5 below are writable by the same three clients, and element
                            // values outside 1 to 5 fall through to the base.
                            if (isDataCollection || isExtendedDataCollection || isManagement) return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (isDataCollection || isExtendedDataCollection || isManagement) return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
            }
            // The arguments are passed on unchanged, including pLogicalDevice, which none of the
            // cases above look at.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Method-level counterpart of the attribute override. It adds 0x10 as a public client and
        /// returns Access or NoAccess for three clock instances, instance 000063621FFF and security
        /// setup. For example, for clock methods 1 to 4, client 0x40 gets NoAccess and 0x50 gets
        /// Access, while 0x10 and 0x30 have no rule and get whatever the base returns.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID) {
            bool isPublic = pClientID == 0x10;
            bool isDataCollection = pClientID == 0x20;
            bool isExtendedDataCollection = pClientID == 0x30;
            bool isManagement = pClientID == 0x40;
            bool isFirmwareUpdate = pClientID == 0x50;
            switch (pElement.InstanceID) {
                // clock
                case "00002C0000FF":
                case "00012C0000FF":
                case "00022C0000FF":
                    switch (pElement.Element) {
                        // adjust to quarter
                        // adjust to measuring period
                        // adjust to minute
                        // preset adjusting time
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            // Client 0x20 or 0x40 is refused and 0x50 is allowed. The flags never
                            // overlap, so checking NoAccess before Access does not change any
                            // result.
                            if (isDataCollection || isManagement) return ENMethodAccessMode.NoAccess;
                            if (isFirmwareUpdate) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                case "000063621FFF":
                    switch (pElement.Element) {
                        case 1:
                            // Only method 1 has rules here: 0x20 and 0x30 get NoAccess, 0x40 gets
                            // Access, and 0x10 or 0x50 go to the base.
                            if (isDataCollection || isExtendedDataCollection) return ENMethodAccessMode.NoAccess;
                            if (isManagement) return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // security setup
                case "0000636291FF":
                    switch (pElement.Element) {
                        // security activate
                        case 1:
                            // Each of the five named client IDs gets an explicit answer for method
                            // 1, with Access only for 0x40. Only IDs outside those five reach the
                            // base for this method.
                            if (isManagement) return ENMethodAccessMode.Access;
                            if (isPublic || isDataCollection || isExtendedDataCollection || isFirmwareUpdate) return ENMethodAccessMode.NoAccess;
                            break;
                    }
                    break;
            }
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Each object is made with base.CreateCOSEMObject, which is given the target group, a name
        /// constant, the instance string, four numeric values, the logical device and the client
        /// ID.
        /// </summary>
        public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID) {
            // Groups are appended straight to the list the base returns, so that list must accept
            // Add; a fixed-size IList would throw NotSupportedException.
            IList<IEDLMSCOSEMItem> result = base.GetCOSEMObjects(pLogicalDevice, pClientID);
            // Every object created from here up to the item-count check goes into this
            // event-handling group.
            IEDLMSCOSEMGroup tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupEventHandling);
            IEDLMSCOSEMObject tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000608000FF, "0000608000FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            // Objects created with 0x0007, 0x01, 0x08, 0x01 get one selective-access entry on the
            // attribute at index 1. The entry is built from
            // GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01) and 0x01. The
            // Count > 1 test keeps the index in range; when the object has fewer than two
            // attributes, nothing is added.
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            // Calls whose result is not assigned, made here with 0x0001, 0x00, 0x02, 0x00, get no
            // selective-access entry.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B00FF, "0000600B00FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636200FF, "0000636200FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C00FF, "00005D2C00FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F00FF, "0000600F00FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B01FF, "0000600B01FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636201FF, "0000636201FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C01FF, "00005D2C01FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F01FF, "0000600F01FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B03FF, "0000600B03FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636203FF, "0000636203FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B04FF, "0000600B04FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C04FF, "00005D2C04FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F04FF, "0000600F04FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            // This object and the one at 186 are created with the 0x0007 values but get no
            // selective-access entry, because their result is not inspected.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636204FF, "0000636204FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636214FF, "0000636214FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            // This is the only object in this group created with 0x09 instead of 0x08 as its third
            // numeric value. It still gets the same selective-access entry on Attributes[1].
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636290FF, "0000636290FF", 0x0007, 0x01, 0x09, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636291FF, "0000636291FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636292FF, "0000636292FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C03FF, "00005D2C03FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F03FF, "0000600F03FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B03FF, "0000600B02FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636203FF, "0000636202FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C03FF, "00005D2C02FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F02FF, "0000600F02FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B0CFF, "0000600B0CFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F0CFF, "0000600F0CFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000063620CFF, "000063620CFF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C0CFF, "00005D2C0CFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000636206FF, "0000636205FF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B06FF, "0000600B06FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F06FF, "0000600F06FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C05FF, "00005D2C05FF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000063620FFF, "000063620FFF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B0FFF, "0000600B0FFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F0FFF, "0000600F0FFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C0FFF, "00005D2C0FFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject010063621FFF, "010063621FFF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            if (tmpCOSEMObject.Attributes.Count > 1) tmpCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(0x0007, 0x01, 0x02, 0x01), 0x01));
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600B1FFF, "0000600B1FFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000600F1FFF, "0000600F1FFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject00005D2C1FFF, "00005D2C1FFF", 0x0001, 0x00, 0x02, 0x00, pLogicalDevice, pClientID);
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject000063621FFF, "000063621FFF", 0x0007, 0x01, 0x08, 0x01, pLogicalDevice, pClientID);
            // If the group holds no items after the calls above, it is not appended, so the result
            // never contains an empty event-handling group.
            if (tmpCOSEMGroup.Items.Count > 0) result.Add(tmpCOSEMGroup);
            // The variable now holds a new Zigbee group. The first group is either already in
            // result or was dropped, so reassigning the variable does not affect it.
            tmpCOSEMGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RHubBase.COSEMGroupZigbee);
            // The Zigbee objects pass their own first numeric values, 0x26AD to 0x26B0, and none
            // of them get a selective-access entry.
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000230100FF, "0000230100FF", 0x26AD, 0x00, 0x0c, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000230101FF, "0000230101FF", 0x26AE, 0x00, 0x05, 0x00, pLogicalDevice, pClientID);
            base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000230102FF, "0000230102FF", 0x26AF, 0x00, 0x03, 0x00, pLogicalDevice, pClientID);
            // This object's fourth numeric value is 0x0B rather than 0x00, and the lines below may
            // extend its attribute list.
            tmpCOSEMObject = base.CreateCOSEMObject(tmpCOSEMGroup, ERMDAM110RHubBase.COSEMObject0000230200FF, "0000230200FF", 0x26B0, 0x00, 0x04, 0x0B, pLogicalDevice, pClientID);
            // Asks the base for the access mode of element -1 (written -0x01) on the same instance
            // string, for this logical device and client.
            ENAttributeAccessMode mode = base.GetCOSEMAttributeAccessMode("0000230200FF", -0x01, pLogicalDevice, pClientID);
            // The mirror-status attribute is appended with element -1 and that mode only when the
            // base reports something other than Unavailable. Otherwise the object keeps only the
            // attributes CreateCOSEMObject gave it.
            if (mode != ENAttributeAccessMode.Unavailable) tmpCOSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RHubBase.MirrorStatus, -0x01, mode));
            // Uses the same empty-group rule, so the result holds the base items followed by zero,
            // one or two groups, in the order event handling then Zigbee.
            if (tmpCOSEMGroup.Items.Count > 0) result.Add(tmpCOSEMGroup);
            return result;
        }
        /// <summary>
        /// Returns a fixed value that does not depend on the logical device or the client.
        /// </summary>
        public override ENMeterType GetMeterType() {
            return ENMeterType.AM110RHub01;
        }
        /// <summary>
        /// Maps an instance string to a class number for a few objects. Any other string, including
        /// null, goes to the default branch and is handed to the base.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode) {
            switch (pOBISCode) {
                case "0000000200FF":
                case "000061620AFF":
                case "000161620AFF":
                    return 1;
                // Security setup maps to 7, the same first numeric value that GetCOSEMObjects
                // passes to CreateCOSEMObject for this instance string.
                case "0000636291FF":
                    return 7;
                // Listed apart from the first three cases but returns the same value, 1.
                case "00005D2C1FFF":
                    return 1;
                case "0000230000FF":
                    return 9001;
                default:
                    return base.GetDLMSClass(pOBISCode);
            }
        }
        /// <summary>
        /// The display name comes from a constant on ERMDAM110RHubBase, separate from the value
        /// GetMeterType returns.
        /// </summary>
        public override string Name {
            get { return ERMDAM110RHubBase.MeterNameAM110RHub01; }
        }
        // Cosem model

        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement) {
            // Only elements -1 and 2 of 0000000200FF and elements 1 and 2 of 00005D2C1FFF get a
            // model here. Element 1 of 0000000200FF, like every other pair, goes to the base.
            switch (pElement.InstanceID) {
                case "0000000200FF":
                    switch (pElement.Element) {
                        // Each octet-string model here takes 0x01 as its first argument and a
                        // second value that differs per element: 0x0011, 0x0020 and 0x0006.
                        case -1: return EGCommsCommon.NewDLMSModelOctetString(0x01, 0x0011);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(0x01, 0x0020);
                    }
                    break;
                case "00005D2C1FFF":
                    switch (pElement.Element) {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(0x01, 0x0006);
                        // Element 2 uses the MSB-leading bit-string model with 0x0200 as its
                        // second argument, unlike the octet strings above.
                        case 2: return EGCommsCommon.NewDLMSModelBitStringMSBLeading(0x01, 0x0200);
                    }
                    break;
            }
            return base.GetDLMSAttributeModel(pElement);
        }
        /// <summary>
        /// Only method 1 of instance 0000616100FF gets a model here, Integer8 with 0x01. That
        /// instance has no rule in this class's method-access override, so its access mode still
        /// comes from the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement) {
            switch (pElement.InstanceID) {
                case "0000616100FF":
                    switch (pElement.Element) {
                        case 1: return EGCommsCommon.NewDLMSModelInteger8(0x01);
                    }
                    break;
            }
            return base.GetDLMSMethodModel(pElement);
        }
    }
}
