/*
 * Shared DLMS logical-name device definition for the AM100 meters. It adds access rights,
 * association names, COSEM object lists and data models on top of the base definition. Each
 * override matches a small set of instance IDs, elements or client IDs and otherwise hands the
 * call to the base method, so anything not listed here behaves as the base decides. Extra rights
 * go only to clients 0 and 1 on logical device 15. The instance IDs in the access tables are the
 * same ones created in GetCOSEMObjects, so adding an object means updating both places.
 */
namespace TELLERA.PMU
{
    public abstract class ECMDAM100Base : ECDLMSLNDeviceDefinition
    {
        #region Protected Method

        /// <summary>
        /// Grants read/write, or read-only for one clock attribute, on the listed objects to the
        /// two privileged clients. Any other client, any unlisted element of a listed object, and
        /// any unlisted object falls through the inner and outer breaks to the base access mode.
        /// For example, object 0000190300FF element 3 asked by client 0 on logical device 15
        /// returns ReadAndWrite; the same element asked by client 0 on logical device 1 reaches the
        /// base call.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement,
                                                                                 ushort pLogicalDevice, byte pClientID)
        {
            // Both flags need logical device 15; only the client ID tells them apart. Every case
            // tests them together with OR, so in effect clients 0 and 1 on device 15 get identical
            // rights throughout this method.
            bool maintenanceClient = pLogicalDevice == 15 && pClientID == 0;
            bool managementClient = pLogicalDevice == 15 && pClientID == 1;
            switch (pElement.InstanceID)
            {
                case "0000190000FF":
                    switch (pElement.Element)
                    {
                        case (sbyte)1: //Logical device name
                        case (sbyte)2: //physical device address
                        case (sbyte)3: //Public client SAP
                        case (sbyte)4: //meter client SAP
                        case (sbyte)5: //HDLC address
                        case (sbyte)6: //Activation status
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                case "0000190100FF":
                    switch (pElement.Element)
                    {
                        case (sbyte)1: // Frame check Sequence
                        case (sbyte)2: // Maximum bit rate
                        case (sbyte)3: // Inter-bit delay
                        case (sbyte)4: // Minimum listening point
                        case (sbyte)5: // Response Delay
                        case (sbyte)6: // Network Layer SAP
                        case (sbyte)7: // Datalink Segment Layer SAP
                        case (sbyte)8: // Datalink SAP
                        case (sbyte)9: // Client SAPs
                        case (sbyte)10: // Server SAPs
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                case "0000190300FF":
                    switch (pElement.Element)
                    {
                        case (sbyte)1: // MSB IP address
                        case (sbyte)2: //LSB IP address
                        case (sbyte)3: // MTU
                        case (sbyte)4: //Activation status
                        case (sbyte)5: //Push Service Port
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                case "0000190400FF":
                    switch (pElement.Element)
                    {
                        case (sbyte)1: // Reset APN
                        case (sbyte)2: // PAP username
                        case (sbyte)3: // PAP password
                        case (sbyte)4: // CHAP Secret
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000280000FF": //Clock
                    switch (pElement.Element)
                    {
                        case (sbyte)1: //Date & Time
                        case (sbyte)2: //Time Zone
                        case (sbyte)3: //Status
                        case (sbyte)4: //DST Beginning
                        case (sbyte)5: //DST Ending
                        case (sbyte)6: //DST Deviation
                        case (sbyte)8: //Time Source
                        case (sbyte)9: //Boot Time
                            if(maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;    
                        // Clock element 7 is the single element in this method that returns
                        // ReadOnly rather than ReadAndWrite for the privileged clients.
                        case (sbyte) 7: // Enabled/Disable DST
                            if(maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                case "0000290000FF": //Clock synchronisation
                    switch (pElement.Element)
                    {
                        case (sbyte)1: //Enabled
                        case (sbyte)2: //Frequency
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                
                case "00002A0000FF":
                    switch (pElement.Element)
                    {
                        case (sbyte)1: //Debug trace
                        case (sbyte)2: //Frequency
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "00002C0000FF": // IEC ASCII LN Setup
                    switch (pElement.Element)
                    {
                        case (sbyte)1: // class_id
                        case (sbyte)2: // version
                        case (sbyte)3: // logical_name
                        case (sbyte)4: // mode 
                        case (sbyte)5: // baud
                        case (sbyte)6: // server_logical_device
                        case (sbyte)7: // response_timeout
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
                case "0000600200FF": // Terminal Client & Meter Clients
                    switch (pElement.Element)
                    {
                        case (sbyte)1: // Meter Client
                        case (sbyte)2: // Terminal Client
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;

                case "0100000200FF": // E5 Image details
                    switch (pElement.Element)
                    {
                        case (sbyte)1: // Image Name
                        case (sbyte)2: // Image Version
                            if (maintenanceClient || managementClient)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                    }
                    break;
            }

            // Reached by every request not answered above, including privileged clients asking
            // about elements missing from the tables, such as clock element 10.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Gives method access only to methods 1 to 4 of object 00002C0000FF, and only to clients 0
        /// and 1 on logical device 15. These four methods match the method count of 4 that
        /// GetCOSEMObjects passes when it creates this object. Every other request goes to the
        /// base.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice,
                                                                           byte pClientID)
        {
            bool maintenanceClient = pLogicalDevice == 15 && pClientID == 0;
            bool managementClient = pLogicalDevice == 15 && pClientID == 1;
            switch (pElement.InstanceID)
            {
                case "00002C0000FF":
                    switch (pElement.Element)
                    {
                        case (sbyte)1:
                        case (sbyte)2:
                        case (sbyte)3:
                        case (sbyte)4:
                            if (maintenanceClient || managementClient)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
            }
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        #endregion

        #region Public Overrides Method

        /// <summary>
        /// Chooses the association name by client ID alone; the logical device, authentication,
        /// COSEM mode and connection type are only passed on to the base. Client 0 gets the reading
        /// name, client 1 the management name, and client 0x10 (16) the public name. Any other ID
        /// goes to the base method.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID,
                                                  ENDLMSAuthentication pAuthentication,
                                                  libCosemClientDotNet.CosemMode pCOSEMMode, 
                                                  ENConnectionType pConnectionType)
        {
            switch (pClientID)
            {
                case 0:
                    return ERMDAM100Base.AssociationNameReading;
                case 1:
                    return ERMDAM100Base.AssociationNameManagement;
            }
            // The switch has already returned for 0 and 1, so this check only applies to IDs
            // outside that pair.
            if (pClientID == 0x10)
                return ERMDAM100Base.AssociationNamePublic;
            return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }

        /// <summary>
        /// Starts from the base list of objects and appends the groups below in a fixed order:
        /// manufacturer specific, communications, identifiers, configuration, and a second
        /// manufacturer specific group. Each CreateCOSEMObject call receives the logical device and
        /// client, and the group is filled in place.
        /// </summary>
        public override System.Collections.Generic.IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice,
                                                                                          byte pClientID)
        {
            // The base list is added to directly and returned, so base objects always come before
            // the groups added here.
            System.Collections.Generic.IList<IEDLMSCOSEMItem> items = base.GetCOSEMObjects(pLogicalDevice, pClientID);
            // Manufacturer Specific
            IEDLMSCOSEMGroup item = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM100Base.COSEMGroupManufacturerSpecific);
            // The numbers after the instance ID appear to be class, version, attribute count and
            // method count: for example 0000280000FF is created with 15, 1, 9, 0 for the 9
            // attributes of its access table, and the ASCII setup has 7 attributes and 4 methods,
            // which agrees with the two access tables.
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0,
                                   pLogicalDevice, pClientID);
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 0,
                                   pLogicalDevice, pClientID);
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0,
                                   pLogicalDevice, pClientID);
            // A group is appended only if at least one CreateCOSEMObject call put an item into it,
            // so no empty group is listed for this client.
            if (item.Items.Count > 0)
                items.Add(item);
            // Communications
            item = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM100Base.COSEMGroupCommunications);

            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0000190000FF, "0000190000FF", 41, 0, 6, 0,
                                   pLogicalDevice, pClientID);
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0000190100FF, "0000190100FF", 42, 0, 10, 0,
                                   pLogicalDevice, pClientID);
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0000190300FF, "0000190300FF", 44, 0, 5, 0,
                                   pLogicalDevice, pClientID);
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0000190400FF, "0000190400FF", 45, 0, 4, 0,
                                   pLogicalDevice, pClientID);
            if(item.Items.Count > 0)
                items.Add(item);
            // Identifiers
            item = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM100Base.COSEMGroupIdentifiers);
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0100000200FF, "0100000200FF", 1, 0, 2, 0,
                                   pLogicalDevice, pClientID);
            if (item.Items.Count > 0)
                items.Add(item);
            // Configuration
            item = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM100Base.COSEMGroupConfiguration);
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4,
                                   pLogicalDevice, pClientID);
            if (item.Items.Count > 0)
                items.Add(item);
            // Manufacturer Specific
            item = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM100Base.COSEMGroupManufacturerSpecific);
            // This group is built separately from the first manufacturer specific group and is
            // checked and appended on its own, so the list can hold two groups under the same
            // heading.
            this.CreateCOSEMObject(item, ERMDAM100Base.COSEMObject0000600200FF, "0000600200FF", 1, 0, 2, 0,
                                   pLogicalDevice, pClientID);
            if (item.Items.Count > 0)
                items.Add(item);
            // If every group stays empty, the result is just the base list.
            return items;
        }

        /// <summary>
        /// Only image details are mapped here; the class 1 returned matches the class argument that
        /// GetCOSEMObjects passes for 0100000200FF. All other OBIS codes come from the base method.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                case "0100000200FF": return 1; // Image Details
            }
            return base.GetDLMSClass(pOBISCode);
        }

        /// <summary>
        /// Allows ImageTransfer procedure 1 only for client 1 on logical device 15. Client 0, which
        /// has attribute and method rights elsewhere in this class, is not granted it here. Other
        /// procedures, and this one for other clients, go to the base.
        /// </summary>
        public override ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, 
                                                                          ushort pLogicalDevice, byte pClientID)
        {
            // Same condition as managementClient in the access methods, under a different name.
            bool firmwareClient = pLogicalDevice == 15 && pClientID == 1;
            switch (pElement.InstanceID)
            {
                case "ImageTransfer":
                    switch (pElement.Element)
                    {
                        case (sbyte)1:
                            if (firmwareClient)
                                return ENProcedureAccessMode.Access;
                            break;
                    }
                    break;
            }
            return base.GetCOSEMProcedureAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Supplies a data model only for element -1 of the image details object, as an octet
        /// string built with arguments 1 and 17. Elements 1 and 2 of that object, which have access
        /// entries, and all other objects get the base model.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case (sbyte)-1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                    }
                    break;
            }
            return base.GetDLMSAttributeModel(pElement);
        }

        public override IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "ImageTransfer":
                    switch (pElement.Element)
                    {
                        case (sbyte)1:
                            // Procedure 1 of ImageTransfer takes a structure of three octet
                            // strings numbered 1 to 3, built with a second argument of 0, followed
                            // by a boolean numbered 4, in that order.
                            IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 0));
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 0));
                            struc.Items.Add(EGCommsCommon.NewDLMSModelBoolean(4));
                            return struc;
                    }
                    break;
            }
            // Unmatched procedures fall back to the base procedure model.
            return base.GetDLMSProcedureModel(pElement);
        }

        public override System.Collections.Generic.IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                // A new list is built on each get, so a caller that changes the returned list does
                // not affect later reads; DLMS is the only method listed.
                return new System.Collections.Generic.List<ENCommsMethod>()
                {
                    ENCommsMethod.DLMS
                };
            }
        }

        #endregion
    }
}
