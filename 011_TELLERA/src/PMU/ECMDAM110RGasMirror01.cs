/*
 * Defines the COSEM object model and the access rules for one gas-mirror meter type, on top of
 * ECMDAM110RGasMirrorBase. Each override checks specific OBIS instance strings and element
 * numbers, returns its own answer for those, and otherwise defers to the base, so only the listed
 * cases differ from the base meter. GetAssociationName maps client IDs 16, 32, 48, 64 and 80 to
 * the Public, DataCollection, ExtendedDataCollection, Management and FirmwareUpdate associations,
 * and the access-mode methods test the same numbers. GetCOSEMObjects extends the base object list
 * with event-handling, load-profile and billing groups. The model and class overrides supply data
 * shapes and class numbers for several of those objects, and the overrides keep no state of their
 * own.
 */
using System.Collections.Generic;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// Meter variant reported as ENMeterType.AM110RGasMirror01. Every override returns early for
    /// the cases it knows and ends with the matching base call.
    /// </summary>
    public class ECMDAM110RGasMirror01 : ECMDAM110RGasMirrorBase
    {
        #region ECMDAM110RBase Members

        /// <summary>
        /// Decides automatic attribute access per instance, attribute number and client. Only
        /// ReadOnly or ReadAndWrite are returned here. When the instance matches but the client or
        /// attribute is not listed, break leaves the switch and the base decides, so an unlisted
        /// client is not denied by this method. pLogicalDevice is passed on to the base but not
        /// checked here.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Each flag compares the same byte with a different constant, so at most one of them
            // is true for any call.
            bool isPublic = pClientID == 16;
            bool isDataCollection = pClientID == 32;
            bool isExtendedDataCollection = pClientID == 48;
            bool isManagement = pClientID == 64;

            switch (pElement.InstanceID)
            {
                // Attributes 1 and 2 are ReadOnly for Public, DataCollection and Management. No
                // clock case names ExtendedDataCollection, so client 48 always falls to the base
                // here; for example, client 48 asking for attribute 2 gets whatever the base
                // returns.
                case "0000010000FF":
                    #region Clock
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            {
                                if (isPublic || isDataCollection || isManagement)
                                    return ENAttributeAccessMode.ReadOnly;
                                break;
                            }
                        // Attributes 3 and 5 to 8 share one rule with attributes 4 and 9: ReadOnly
                        // for DataCollection and Management only. So Public asking for attribute 4
                        // reaches the base.
                        case 3:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            {
                                if (isDataCollection || isManagement)
                                    return ENAttributeAccessMode.ReadOnly;
                                break;
                            }
                        case 4:
                        case 9:
                            {
                                if (isDataCollection || isManagement)
                                    return ENAttributeAccessMode.ReadOnly;
                                break;
                            }
                    }
                    #endregion Clock
                    break;
                // Attribute 2 is the only writable attribute of this instance. DataCollection may
                // only read it, while ExtendedDataCollection and Management get ReadAndWrite.
                // Public is not listed for either attribute and goes to the base.
                case "00005D2C1FFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            {
                                if (isDataCollection || isExtendedDataCollection || isManagement)
                                    return ENAttributeAccessMode.ReadOnly;
                                break;
                            }
                        case 2:
                            {
                                if (isDataCollection)
                                    return ENAttributeAccessMode.ReadOnly;
                                else if (isExtendedDataCollection || isManagement)
                                    return ENAttributeAccessMode.ReadAndWrite;
                                break;
                            }
                    }
                    break;
                // Attributes 1 to 8 are ReadOnly for clients 32, 48 and 64. Any other attribute
                // number, or client 16 or 80, goes to the base.
                case "000063621FFF":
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
                            {
                                if (isDataCollection || isManagement || isExtendedDataCollection)
                                    return ENAttributeAccessMode.ReadOnly;
                                break;
                            }
                    }
                    break;

                #region Billing
                // Both instances share the same rules. Attribute 3 is writable only for Management
                // and read-only for clients 32 and 48. The other listed attributes are read-only
                // for 32, 48 and 64. Attribute numbers outside 1 to 8 fall to the base.
                case "0000620100FF":
                case "0000620200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            {
                                if (isDataCollection || isExtendedDataCollection || isManagement)
                                    return ENAttributeAccessMode.ReadOnly;
                                break;
                            }
                        case 3:
                            {
                                if (isDataCollection || isExtendedDataCollection)
                                    return ENAttributeAccessMode.ReadOnly;
                                else if (isManagement)
                                    return ENAttributeAccessMode.ReadAndWrite;
                                break;
                            }
                    }
                    break;
                #endregion Billing
            }
            // Reached whenever no case returned, including a matched instance whose client or
            // attribute number was not listed.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Method counterpart of the attribute rules, returning Access or NoAccess for the listed
        /// combinations and the base result for everything else. It adds a flag for client 80,
        /// which is used only by the second block.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool isPublic = pClientID == 16;
            bool isDataCollection = pClientID == 32;
            bool isExtendedDataCollection = pClientID == 48;
            bool isManagement = pClientID == 64;
            bool isFirmwareUpdate = pClientID == 80;

            switch (pElement.InstanceID)
            {
                // Methods 1 and 2 are denied to DataCollection and allowed to
                // ExtendedDataCollection and Management. Public and FirmwareUpdate are not named,
                // so they get the base result.
                case "0700340000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            {
                                if (isDataCollection)
                                    return ENMethodAccessMode.NoAccess;
                                if (isExtendedDataCollection || isManagement)
                                    return ENMethodAccessMode.Access;
                                break;
                            }
                    }
                    break;
                // Method 1 of these two instances is open only to Management, and each of the five
                // known client IDs gets a definite answer here. Other method numbers or unknown
                // client IDs go to the base.
                case "000063621FFF":
                case "00C0C1C1C2FF":
                    if (pElement.Element == 1)
                    {
                        if (isPublic || isDataCollection || isExtendedDataCollection || isFirmwareUpdate)
                            return ENMethodAccessMode.NoAccess;
                        if (isManagement)
                            return ENMethodAccessMode.Access;
                    }
                    break;
            }
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Maps the five known client IDs to association name constants without looking at the
        /// other arguments. Any other client ID is passed to the base with all arguments unchanged.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            switch (pClientID)
            {
                case 16: return ERMDAM110RGasMirrorBase.AssociationNamePublic;
                case 32: return ERMDAM110RGasMirrorBase.AssociationNameDataCollection;
                case 48: return ERMDAM110RGasMirrorBase.AssociationNameExtendedDataCollection;
                case 64: return ERMDAM110RGasMirrorBase.AssociationNameManagement;
                case 80: return ERMDAM110RGasMirrorBase.AssociationNameFirmwareUpdate; 
                default: return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }

        /// <summary>
        /// Builds the object tree for one logical device and client. The base objects come first,
        /// then up to three groups are appended in a fixed order: event handling, load profiles,
        /// billing. Every object is created through CreateCOSEMObject with the same pLogicalDevice
        /// and pClientID.
        /// </summary>
        public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {

            // The groups below are appended to the list the base returned, and that same list is
            // returned.
            IList<IEDLMSCOSEMItem> Objects = base.GetCOSEMObjects(pLogicalDevice, pClientID);

            // Group and Object are reused for every group and profile. Each read of Object follows
            // directly after its own CreateCOSEMObject call, so it always refers to the object
            // just created.
            IEDLMSCOSEMGroup Group;
            IEDLMSCOSEMObject Object;
            //Event handling
            Group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupEventHandling);            
            {
                {                    
                    // Event handling is built in blocks. Each block creates the 0000600B, 00006362
                    // or 00006361, 00005D2C and 0000600F instances that share one fifth byte: 00,
                    // 09, 1F, 05, 04, 02, 01, 03 and 0B in turn.
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    // Only the profile object of each block is kept. If it has more than one
                    // attribute, the entry at index 1 gets one default selective-access
                    // description built from (7, 1, 2, 1), added with 1. The Count check stops the
                    // index from going out of range when the object has fewer attributes.
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C00FF, "00005D2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F00FF, "0000600F00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                }                
                {                    
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B09FF, "0000600B09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    // In this block the profile instance is 0000636100FF, and it gets the same
                    // selective-access setup as the others.
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636100FF, "0000636100FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C09FF, "00005D2C09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F09FF, "0000600F09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);  
                }                
                {                    
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B1FFF, "0000600B1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject000063621FFF, "000063621FFF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C1FFF, "00005D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F1FFF, "0000600F1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                }                
                {                    
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C05FF, "00005D2C05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F05FF, "0000600F05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);                    
                }
                {
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C04FF, "00005D2C04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F04FF, "0000600F04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);                    
                }
                {                    
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C02FF, "00005D2C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F02FF, "0000600F02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);                    
                }
                {                    
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C01FF, "00005D2C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F01FF, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);                    
                }
                {                    
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    // This block's profile gets the same setup as the other blocks.
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C03FF, "00005D2C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F03FF, "0000600F03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    // This block also creates a second profile, 0000636209FF, after its four
                    // objects, with the identical selective-access setup.
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000636209FF, "0000636209FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                    
                }
                {                    
                    // Here the profile is created last rather than second, so the order of objects
                    // in this block differs from the blocks above.
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600B0BFF, "0000600B0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00005D2C0BFF, "00005D2C0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600F0BFF, "0000600F0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject000063620BFF, "000063620BFF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                    if (Object.Attributes.Count > 1)
                        Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                    
                }
                // The group is added only when it holds items, so a client for whom nothing was
                // created does not see an empty event-handling group.
                if (Group.Items.Count > 0) Objects.Add(Group);
            }
            
            //Load profiles
            Group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupLoadProfiles);                       
            {
                // The load-profile group holds 0000600A01FF and one profile, 0700630100FF, which
                // gets the same selective-access description as the event profiles.
                CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000600A01FF, "0000600A01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0700630100FF, "0700630100FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                if (Object.Attributes.Count > 1)
                    Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            
                // The same empty-group check as above applies to load profiles.
                if (Group.Items.Count > 0) Objects.Add(Group);
            }            
            
            //Billing
            Group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupBilling);            
            {
                // Billing objects pass their own numeric argument sets: 9, 0, 2, 1 here; 22, 0, 4,
                // 0 for the two 00000F instances; 3, 0, 3, 0 for 0100000900FF.
                CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID); 

				CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
				CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject00000F0100FF, "00000F0100FF", 22, 0, 4, 0, pLogicalDevice, pClientID);

				CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0100000900FF, "0100000900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);

                #region Profile generic
                
                // Billing profiles pass 0 as the last numeric argument, whereas the event profiles
                // pass 1. For 0000620100FF the leading 7 agrees with the class that GetDLMSClass
                // returns. The attribute shapes of both profiles come from GetDLMSAttributeModel
                // below.
                Object = CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000620100FF, "0000620100FF", 7, 1, 8, 0, pLogicalDevice, pClientID);
                if(Object.Attributes.Count > 1)
                    Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),1));
				Object=CreateCOSEMObject(Group, ERMDAM110RGasMirrorBase.COSEMObject0000620200FF, "0000620200FF", 7, 1, 8, 0, pLogicalDevice, pClientID);
                if (Object.Attributes.Count > 1)
                    Object.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));                    

                #endregion Profile generic
                
                // The billing group is likewise added only when it is non-empty, and it is always
                // the last group appended.
                if (Group.Items.Count > 0) Objects.Add(Group);
            }
            
            return Objects;            
        }

        /// <summary>
        /// Returns the DLMS/COSEM interface class for the OBIS codes listed here: 8 is Clock, 7 is
        /// Profile generic and 1 is Data in that standard. Any other code, including lookups with
        /// different letter case, goes to the base, because the switch compares exact strings.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                case "0000010000FF": return 8;
                case "000063621FFF": return 7;
                case "00005D2C1FFF": return 1;
                case "0000620100FF": return 7;
                // Both of these instances are reported as class 7.
                case "00C0C1C1C2FF":
                case "00C0C1C1C3FF": return 7;

                default:
                    return base.GetDLMSClass(pOBISCode);
            }
        }

        /// <summary>
        /// Fixed meter type that identifies this variant to callers.
        /// </summary>
        public override ENMeterType GetMeterType() { return ENMeterType.AM110RGasMirror01; }

        /// <summary>
        /// Display name is a constant held by ERMDAM110RGasMirrorBase.
        /// </summary>
        public override string Name { get { return ERMDAM110RGasMirrorBase.MeterNameAM110RGasMirror01; } }

        /// <summary>
        /// Custom attribute access applies only on logical device 30, because each flag also checks
        /// that device number. The same client on any other device falls to the base. For example,
        /// device 1, client 16, element -121 goes to the base, while device 30 with the same values
        /// gets ReadOnly.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool isDefaultAssociation = pLogicalDevice == 30;
            bool isPublic = isDefaultAssociation && pClientID == 16;
            bool isDataCollection = isDefaultAssociation && pClientID == 32;
            bool isManagement = isDefaultAssociation && pClientID == 64;

            switch (pElement.InstanceID)
            {
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // The negative element numbers -121 and -120 on the clock instance are
                        // ReadOnly for clients 16, 32 and 64. Client 48 is not tested here and
                        // gets the base result.
                        case -121:
                        case -120:
                            if (isPublic || isDataCollection || isManagement)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
            }
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Returns the data-type model for an attribute of the listed instances. Unlisted instances
        /// or attribute numbers fall to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                // Only element -1 of this instance gets a model here: an octet string built with
                // arguments 1 and 17. All other elements go to the base.
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case -1: return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                        default:break;
                    }
                    break;
                // All ten instances share one model. Attribute 1 is an octet string, and
                // attribute 2 is a bit string built MSB-first with 512 as its second argument.
                case "00005D2C1FFF":
                case "00005D2C00FF":
                case "00005D2C01FF":
                case "00005D2C02FF":
                case "00005D2C03FF":
                case "00005D2C08FF":
                case "00005D2C04FF":
                case "00005D2C09FF":
                case "00005D2C0BFF":
                case "00005D2C05FF":
                    switch (pElement.Element)
                    {
                        // Attributes other than 1 and 2 of these instances fall to the base.
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2: return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
                        default:break;
                    }
                    break;
                case "0000620100FF":
                case "0000620200FF":
                    switch (pElement.Element)
                    {
                        // Attribute 1 uses the same octet-string model, with arguments 1 and 6, as
                        // attribute 1 of the 00005D2C instances above.
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            {
                                // Attribute 3 is an array of 11 structures. Each structure has
                                // four fields: unsigned16, octet string of 6, integer8 and
                                // unsigned16.
                                IEDLMSModelArray Attribute = EGCommsCommon.NewDLMSModelArray(0, 11, false);
                                for (int i = 0; i < 11; i++)
                                {
                                    IEDLMSModelStructure ArrayItem = EGCommsCommon.NewDLMSModelStructure();
                                    // Field IDs run from i*4 to i*4+3, so the 44 fields are
                                    // numbered 0 to 43 without overlap. For example, i = 2 gives
                                    // 8, 9, 10 and 11.
                                    ArrayItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                    ArrayItem.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                    ArrayItem.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                    ArrayItem.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                    Attribute.Items.Add(ArrayItem);
                                }
                                return Attribute;
                            }
                        // Attribute 4 is an unsigned32 with argument 1. Attribute 2 and any number
                        // above 4 get the base model.
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        default:break;
                    }
                    break;
            }

            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Gives the parameter model for method calls. Each listed method takes an integer8 model
        /// with argument 1, and everything else comes from the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "000060030AFF":
                    // Only methods 1 and 2 of this instance are modelled here; other method
                    // numbers reach the base.
                    if (pElement.Element == 1 || pElement.Element == 2)
                    {
                        return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                // Only method 1 is modelled for these six instances. This includes 00C0C1C1C2FF,
                // whose method 1 GetAutoCOSEMMethodAccessMode grants only to Management.
                case "0000636200FF":
                case "0000636203FF":
                case "0000636205FF":        
                case "000063621FFF":
                case "000063620BFF":
                case "00C0C1C1C2FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        default:break;
                    }
                    break;
            }
            return base.GetDLMSMethodModel(pElement);
        }

        #endregion ECMDAM110RBase Members        
    }
}
