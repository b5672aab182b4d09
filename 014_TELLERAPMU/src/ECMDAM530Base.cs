/*
 * Describes a DLMS/COSEM meter family to the device-definition framework: which objects a client
 * sees, what each client may do with their attributes and methods, which association name, class
 * id and data model each object uses, and which communication method applies. Each override
 * matches a fixed set of 12-digit hex OBIS codes or client IDs and passes anything else to the
 * ECDLMSLNDeviceDefinition base. The access rules key on the logical device and the client ID.
 * GetCOSEMObjects asks the base for its items first and then appends groups built for the same
 * logical device and client. The class keeps no fields, so every answer depends only on the
 * arguments.
 */
namespace TELLERA.PMU
{

    /// <summary>
    /// Concrete meters derive from this class. AM53001Meter overrides only GetMeterType and Name
    /// and takes the object list, access rules, association names and data models from here.
    /// </summary>
    public abstract class ECMDAM530Base : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Looks up the access mode of one attribute in two levels: the OBIS code in
        /// pElement.InstanceID picks a rule block, and pElement.Element picks the attribute index
        /// inside it. A hit returns at once. A code, index or role that no block covers breaks out
        /// and falls to the base call at the end. A role missing from a rule is therefore not
        /// refused by this method; the base decides for it.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Each flag is true only when the logical device is 1 or 15 and the client ID matches,
            // and at most one flag can be true because the IDs differ. For any other logical
            // device all five are false and every block falls through to the base. Example:
            // logical device 15 with client 2 sets isAdmin, and client 16 sets isPublic.
            // GetAutoCOSEMMethodAccessMode gives clients 0 and 2 other flag names, so compare
            // rules by client ID, not by flag name.
            bool isPublic = ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 16);
            bool	isPSTS		= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 3);
            bool	isAdmin		= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 2);
            bool	isOther		= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 1);
            bool	isManuf		= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 0);
            switch (pElement.InstanceID)
            {
                // In every 00001C block, clients 2, 1 and 0 may read attribute 1. Clients 16 and 3
                // have no rule in these blocks and get the base result.
                case "00001C0000FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // The remaining attributes split by role: isAdmin and isOther read them,
                        // and isManuf may only write them. Example: client 0 asking for attribute
                        // 3 gets WriteOnly, and client 2 gets ReadOnly. The same split recurs in
                        // later 00001C blocks, which list 5, 8, 13, 7 and 2 attributes in turn.
                        case 2:
                        case 3:
                            if (isAdmin || isOther)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            else if (isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                // Attributes 2 to 5 follow the read/write split. An index above 5 matches no case
                // and falls to the base.
                case "00001C0100FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (isAdmin || isOther)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            else if (isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                case "00001C0200FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            if (isAdmin || isOther)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            else if (isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                // This is the longest attribute list, indexes 2 to 13, and the 13 matches the
                // number passed for this code in GetCOSEMObjects.
                case "00001C0300FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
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
                            if (isAdmin || isOther)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            else if (isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                case "00001C0400FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (isAdmin || isOther)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            else if (isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                // Unlike its neighbouring 00001C blocks, this block makes attributes 2 to 6
                // ReadOnly for isManuf as well. Both branches return the same value, so no role
                // can write here.
                case "00001C0500FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            if (isAdmin || isOther)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            else if (isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Attribute 2 is the only one besides attribute 1. isManuf writes it, while
                // isAdmin and isOther read it.
                case "00001C0600FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (isAdmin || isOther)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            else if (isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                // Attributes 1 to 4 share one read-only rule for isAdmin, isOther and isManuf, so
                // no role gets write access to this object.
                case "00001C0700FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // This is the first block that admits isPSTS and isPublic: all five roles may read
                // attributes 1 to 6, 8 and 9.
                case "0000280000FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                            if (isPSTS || isAdmin || isOther || isManuf || isPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // Attribute 7 is the one writable attribute of this object. Every role
                        // except isPublic may read and write it, and client 16 falls to the base
                        // for it.
                        case 7:
                            if (isAdmin || isOther || isManuf || isPSTS)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // No rule in this block names isAdmin or isPSTS, so clients 2 and 3 get the base
                // result for every attribute of 0000280001FF.
                case "0000280001FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                        case 2:
                        case 3:
                        case 7:
                            if (isOther || isManuf || isPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // Attributes 4 to 6 are narrower: only isManuf and isPublic read them.
                        // isOther, which may read 1 to 3 and 7, falls through to the base here.
                        case 4:
                        case 5:
                        case 6:
                            if (isManuf || isPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // 0000280002FF, 0000280003FF and 0000280004FF share one layout: attributes 1 to 6,
                // 8 and 9 are read-only and 7 is read-write. They differ only in the clients
                // admitted: 2, 1 and 0 here, then 1 and 0, then 3 and 0.
                case "0000280002FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 7:
                            if (isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                case "0000280003FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                            if (isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 7:
                            if (isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Only isPSTS and isManuf appear in this block. This is also the object whose
                // method 1 GetAutoCOSEMMethodAccessMode grants to client 3 alone.
                case "0000280004FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 7:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;

                // Both listed attributes are read-only for all five roles, the widest rule in this
                // method.
                case "0000290000FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1 :
                        case 2 :
                            if (isPSTS || isAdmin || isOther || isManuf || isPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "00002A0000FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1 :
                            if (isPSTS || isAdmin || isOther || isManuf || isPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // Attribute 2 is decided in two steps. The first if returns ReadOnly for
                        // four roles, and isManuf, which is none of them, reaches the WriteOnly
                        // return. Example: client 0 on logical device 1 gets WriteOnly, and client
                        // 16 gets ReadOnly.
                        case 2:
                            if (isPSTS || isAdmin || isOther || isPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }

                            if (isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                case "0082000200FF":
                    switch (pElement.Element)
                    {
                        //  Logical Name
                        case 1:
                        case 2:
                            if (isPSTS || isAdmin || isOther || isManuf || isPublic)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        //  CCORVersion
                        case -1:
                            // Index -1 is the extra entry that GetCOSEMObjects attaches to this
                            // object as COSEMAttributeCCORVersion. isPublic is left out, so client
                            // 16 can read attributes 1 and 2 but gets the base answer for -1.
                            if (isPSTS || isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Attributes 1 and 2 are readable by isPSTS and isManuf only. The access for this
                // object's method 1 is set in GetAutoCOSEMMethodAccessMode.
                case "00820A006BFF":
                    switch (pElement.Element)
                    {
                        // Logical Name
                        case 1:
                        case 2:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                case "00820F0002FF":
                    switch (pElement.Element)
                    {
                        // Logical Name
                        case 1:
                        case 2:
                        case 3:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // Attribute 4 is write-only for isPSTS and isManuf. GetDLMSAttributeModel
                        // models it as an array of time/date structures.
                        case 4:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;

                // The cases are out of index order: 3, 4, 6 and 7 sit in their own group but
                // return the same ReadOnly as 1 and 2. Attribute 5 alone is write-only.
                case "00822C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 5:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;

                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Index -1 shares the read rule of attributes 1 and 2 and is the entry
                // GetCOSEMObjects adds as COSEMAttributeACORVersion. isPublic has no rule, so
                // client 16 falls to the base for all three.
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        // ACORVersion
                        case -1:
                        case 1:
                        case 2:
                            if (isPSTS || isAdmin || isOther || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // The rules are the same as for 00822C0000FF, with the cases listed in index order
                // apart from the write-only attribute 5.
                case "00832C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 5:
                            if (isPSTS || isManuf)
                            {
                                return ENAttributeAccessMode.WriteOnly;
                            }
                            break;
                    }
                    break;
            }
            // Reached for any unmatched code, attribute index or role, and the base result stands
            // for those.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Does the same two-level lookup as the attribute method, but for method indexes, and
        /// returns an ENMethodAccessMode. Unmatched combinations fall to the base.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Only four flags exist here, so client 16 never matches a block below. In this method
            // clients 2 and 0 are named isM2MAPN and isAdmin, while the attribute method calls
            // them isAdmin and isManuf.
            bool	isPSTS		= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 3);
            bool	isM2MAPN	= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 2);
            bool	isOther		= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 1);
            bool	isAdmin		= ((pLogicalDevice == 1) || (pLogicalDevice == 15)) && (pClientID == 0);
            switch (pElement.InstanceID)
            {
                // Method 1 is granted to clients 3, 2, 1 and 0, and client 16 gets the base
                // result.
                case "0000280000FF" :
                    switch (pElement.Element)
                    {
                        //  Method (1) 
                        case 1 :
                            if (isPSTS || isM2MAPN || isOther || isAdmin)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Method 1 here goes to client 3 alone. Client 0 may read and write this object's
                // attributes but falls to the base for the method.
                case "0000280004FF" :
                    switch (pElement.Element)
                    {
                        //  Method (1) 
                        case 1 :
                            if (isPSTS)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                // Restart method.
                case "00820A006BFF" :
                    switch (pElement.Element)
                    {
                        // Client 3 is refused outright, client 0 (isAdmin here) gets
                        // AuthenticatedAccess, and clients 2, 1 and 16 fall to the base. A client
                        // ID sets at most one flag, so swapping the two checks would not change
                        // the result.
                        case 1:
                            if (isPSTS)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (isAdmin)
                            {
                                return ENMethodAccessMode.AuthenticatedAccess;
                            }
                            break;
                    }
                    break;

                // All four methods follow the same rule as the restart object: NoAccess for client
                // 3, AuthenticatedAccess for client 0 and the base result for the others.
                // 00832C0000FF below repeats it.
                case "00822C0000FF" :
                    switch (pElement.Element)
                    {
                        //  Method (1) 
                        //  Method (2) 
                        //  Method (3)
                        //  Method (4)
                        case 1 :
                        case 2 :
                        case 3 :
                        case 4 :
                            if (isPSTS)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }

                            if (isAdmin)
                            {
                                return ENMethodAccessMode.AuthenticatedAccess;
                            }
                            break;
                    }
                    break;

                case "00832C0000FF" :
                    switch (pElement.Element)
                    {
                        //  Method (1) 
                        //  Method (2) 
                        //  Method (3)
                        //  Method (4)
                        case 1 :
                        case 2 :
                        case 3 :
                        case 4 :
                            if (isPSTS)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }

                            if (isAdmin)
                            {
                                return ENMethodAccessMode.AuthenticatedAccess;
                            }
                            break;
                    }
                    break;
            }

            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Maps the client ID straight to an association name from ERMDAM530Base. Logical device,
        /// authentication, COSEM mode and connection type matter only when the ID is not listed and
        /// the call goes to the base. Example: client 16 yields AssociationNamePublic on any
        /// logical device.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            switch (pClientID)
            {
                case     3:    return ERMDAM530Base.AssociationNameFirmwareUpdate;
                case     1:    return ERMDAM530Base.AssociationNameManagement;
                case 16: return ERMDAM530Base.AssociationNamePublic;
                case     2:    return ERMDAM530Base.AssociationNameReading;
                case 0: return ERMDAM530Base.AssociationNameManufacturing;
            }
            return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }
        
        /// <summary>
        /// Builds the object tree one client sees on one logical device: the base items first, then
        /// up to four groups in fixed order (standard, identifiers, firmware update,
        /// communication). lGroup and lObject are reused, so each group is added to lResult before
        /// the next one replaces it.
        /// </summary>
        public override System.Collections.Generic.IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            IEDLMSCOSEMGroup lGroup;
            IEDLMSCOSEMObject lObject;
            ENAttributeAccessMode lAccessMode;
            // The list returned by the base is extended in place and returned, so base items stay
            // ahead of the groups added below.
            System.Collections.Generic.IList<IEDLMSCOSEMItem> lResult = base.GetCOSEMObjects(pLogicalDevice, pClientID);

            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM530Base.COSEMGroupStandard);
            // The numbers after each OBIS code agree with the rest of this class. The first equals
            // the class id GetDLMSClass returns where it lists the code, and the third equals the
            // highest attribute index the access switch covers. Example: 15 and 9 for
            // 0000280002FF.
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 1, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject0000280002FF, "0000280002FF", 15, 1, 9, 1, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject0000280003FF, "0000280003FF", 15, 1, 9, 1, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject0000280004FF, "0000280004FF", 15, 1, 9, 1, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // A group is added only if it has items, so an empty group never reaches the result.
            if (lGroup.Items.Count > 0)
            {
                lResult.Add((IEDLMSCOSEMItem) lGroup);
            }

            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM530Base.COSEMGroupIdentifiers);
            // The object gets an empty display name and then an extra attribute with index -1 on
            // top of attributes 1 and 2. This -1 matches the rule case for the same code in
            // GetAutoCOSEMAttributeAccessMode.
            lObject = this.CreateCOSEMObject(lGroup, "", "0100000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The extra attribute is attached only when the resolved mode is not Unavailable. The
            // attribute switch has no -1 rule for client 16, so for that client the outcome rests
            // on the base.
            lAccessMode = this.GetCOSEMAttributeAccessMode("0100000200FF", -1, pLogicalDevice, pClientID);
            if (lAccessMode != ENAttributeAccessMode.Unavailable)
            {
                lObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM530Base.COSEMAttributeACORVersion, -1, lAccessMode));
            }
            // Follows the same pattern for 0082000200FF, whose -1 entry is named
            // COSEMAttributeCCORVersion and is modelled as an octet string in
            // GetDLMSAttributeModel.
            lObject = this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject0082000200FF, "0082000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            lAccessMode = this.GetCOSEMAttributeAccessMode("0082000200FF", -1, pLogicalDevice, pClientID);
            if (lAccessMode != ENAttributeAccessMode.Unavailable)
            {
                lObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM530Base.COSEMAttributeCCORVersion, -1, lAccessMode));
            }
            if (lGroup.Items.Count > 0)
            {
                lResult.Add((IEDLMSCOSEMItem) lGroup);
            }

            // In this group the last number matches the count of methods that have rules in
            // GetAutoCOSEMMethodAccessMode: 0, 1, 4 and 4.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM530Base.COSEMGroupFirmwareUpdate);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject00820F0002FF, "00820F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject00820A006BFF, "00820A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject00822C0000FF, "00822C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, ERMDAM530Base.COSEMObject00832C0000FF, "00832C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
            if (lGroup.Items.Count > 0)
            {
                lResult.Add((IEDLMSCOSEMItem) lGroup);
            }

            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM530Base.COSEMCommunication);
            // Communication objects get an empty display name. 00001C0600FF is created before
            // 00001C0500FF, and that is their order in the group.
            this.CreateCOSEMObject(lGroup, "", "00001C0000FF", 80, 0, 3, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, "", "00001C0100FF", 81, 0, 5, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, "", "00001C0200FF", 82, 0, 8, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, "", "00001C0300FF", 83, 0, 13, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, "", "00001C0400FF", 84, 0, 7, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, "", "00001C0600FF", 43, 0, 2, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, "", "00001C0500FF", 85, 0, 6, 0, pLogicalDevice, pClientID);
            this.CreateCOSEMObject(lGroup, "", "00001C0700FF", 86, 0, 4, 0, pLogicalDevice, pClientID);
            if (lGroup.Items.Count > 0)
            {
                lResult.Add((IEDLMSCOSEMItem) lGroup);
            }
            // Callers receive the base items plus zero to four groups.
            return lResult;
        }

        /// <summary>
        /// Returns class ids for the codes this family adds. Any other code, including
        /// 0000280000FF, 0000290000FF, 00002A0000FF and 0082000200FF used in GetCOSEMObjects, gets
        /// its class id from the base.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                case "0100000200FF" : return 1;

                case "00001C0000FF": return 80;
                case "00001C0100FF": return 81;
                case "00001C0200FF": return 82;
                case "00001C0300FF": return 83;
                case "00001C0400FF": return 84;
                case "00001C0600FF": return 43;
                case "00001C0500FF": return 85;
                case "00001C0700FF": return 86;
                case "00820F0002FF": return 22;
                // Two different codes share class 18, the firmware objects with matching access
                // rules.
                case "00822C0000FF": return 18;
                case "00832C0000FF": return 18;
                case "00820A006BFF": return 9;
                case "0000280002FF": return 15;
                case "0000280003FF": return 15;
                case "0000280004FF": return 15;
            }
            return base.GetDLMSClass(pOBISCode);
        }

        /// <summary>
        /// Returns the data model for one attribute, chosen by OBIS code and attribute index.
        /// Indexes with no case here, such as attribute 1 of most objects, come from the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "0082000200FF":
                    switch (pElement.Element)
                    {
                        // The -1 entry and attribute 2 are both octet-string models, built with
                        // second arguments 19 and 13 respectively.
                        case -1: return EGCommsCommon.NewDLMSModelOctetString(1, 19);
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 13);
                    }
                    break;

                case "00001C0600FF":
                    switch (pElement.Element)
                    {
                        case     2: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                    }
                    break;

                case "00001C0000FF":
                    switch (pElement.Element)
                    {
                        case     2 : return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case     3 : return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "00001C0100FF":
                    switch (pElement.Element)
                    {
                        case     2 : return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case     3 : return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case     4 : return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case     5 : return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;

                case "00001C0200FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 7: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 8: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                case "00001C0300FF":
                    switch (pElement.Element)
                    {
                        case    2:  return EGCommsCommon.NewDLMSModelInteger16(1);
                        case    3:  return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case    4:  return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case    5:  return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case    6:  return EGCommsCommon.NewDLMSModelEnum(1);
                        case    7:  return EGCommsCommon.NewDLMSModelInteger16(1);
                        case    8:  return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case    9:  return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case    10: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case    11: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case    12: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case    13: return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;

                case "00001C0400FF":
                    switch (pElement.Element)
                    {
                        case     2:    return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case    3:    return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case    4:    return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case    5:    return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case    6:    return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case    7:    return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;

                // Only attribute 1 is modelled here. Attributes 2 to 6, which the access switch
                // covers, take the base model.
                case "00001C0500FF":
                    switch (pElement.Element)
                    {
                        case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                    }
                    break;

                case "0000280002FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                case "0000280003FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                case "0000280004FF":
                    switch (pElement.Element)
                    {
                        case 7: return EGCommsCommon.NewDLMSModelOctetString(1, 8);
                    }
                    break;

                // The two firmware objects share their models: attribute 2 is Unsigned32, and
                // attribute 5, write-only in the access rules, is Boolean.
                case "00822C0000FF":
                case "00832C0000FF":
                    switch (pElement.Element)
                    {
                        case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 5: return EGCommsCommon.NewDLMSModelBoolean(1);
                    }
                    break;

                case "00820F0002FF":
                    switch (pElement.Element)
                    {
                        case 4:
                        {
                            // Builds the array model for attribute 4, the write-only attribute of
                            // 00820F0002FF.
                            var lArray = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            // The loop runs once, for lIndex 0, and gives one structure: a time
                            // model built from (0*2)+1 = 1 and a date model built from (0*2)+2 =
                            // 2. Raising the bound to 2 would add a second structure built from 3
                            // and 4.
                            for (int lIndex = 0; lIndex < 1; lIndex++)
                            {
                                var lStructure = EGCommsCommon.NewDLMSModelStructure();
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelTime((uint) ((lIndex * 2) + 1)));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelDate((uint) ((lIndex * 2) + 2)));
                                lArray.Items.Add(lStructure);
                            } 
                            return lArray;                 
                        }
                    }
                    break;

                case "00001C0700FF":
                    switch (pElement.Element)
                    {
                        // Attribute 2 is the largest octet string in this method, with 128 as its
                        // second argument.
                        case 2: return EGCommsCommon.NewDLMSModelOctetString(1, 128);
                        case 3: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 4: return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
            }
            // Reached for any code or index with no case above.
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// A new list is built on every read and holds DLMS alone, so a caller that changes the
        /// returned list affects no other caller.
        /// </summary>
        public override System.Collections.Generic.IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                return new System.Collections.Generic.List<ENCommsMethod>(new ENCommsMethod[]
                {
                        ENCommsMethod.DLMS,
                });
            }
        }
    }
}
