/*
 * Sets how the client treats one meter model, on top of ECMDRenvezaG3Base. It decides which COSEM
 * methods and attributes may be used automatically, how method and procedure parameters are laid
 * out, and which frame counter reference is used. Each override first checks its own table, keyed
 * by the exact instance ID string and element number. When no entry matches, it returns the base
 * implementation's answer, so only the listed entries differ from the base class. Access is
 * granted here only to logical device 1 with client 0 or client 12; any other pairing always gets
 * the base result. The overrides keep no shared state and can be called in any order.
 */
using libCosemClientDotNet;
namespace TELLERA
{
    namespace PMU
    {
        // Ralmevel G301特有数据和函数
        public class ECMDRalmevelG301 : ECMDRenvezaG3Base
        {
            /// <summary>
            /// Returns method access for one element. Only the three instance IDs below are handled
            /// here. A match returns Access only when the element number and the client both
            /// qualify. In every other case, including a listed instance with the wrong element or
            /// client, the break falls through to the base class.
            /// </summary>
            protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
            {
                // Both flags need logical device 1. For example, client 12 on logical device 2
                // sets neither flag, so every check below fails and the base class decides.
                bool lPublicClient = (pLogicalDevice == 1) && (pClientID == 12);
                // Client 0 on logical device 1 is the second client that gets grants. Other client
                // IDs on logical device 1, such as 16, set neither flag.
                bool lReadClient = (pLogicalDevice == 1) && (pClientID == 0);

                // The comparison is an exact, case-sensitive string match. An ID written in lower
                // case or with separators matches no case and goes straight to the base class.
                switch (pElement.InstanceID)
                {
                    // Only method 1 of this instance is opened. Method 2, for example, breaks out
                    // and gets the base class's access.
                    case "00000A0005FF":
                        if ((pElement.Element == 1) && (lReadClient || lPublicClient))
                        {
                            return ENMethodAccessMode.Access;
                        }
                        break;

                    // Methods 1 and 2 of this instance are opened to both clients. The attribute
                    // table below also lists this instance, with its own per-client rules.
                    case "00002B0000FF":
                        if (((pElement.Element == 1) || (pElement.Element == 2)) && (lReadClient || lPublicClient))
                        {
                            return ENMethodAccessMode.Access;
                        }
                        break;

                    // Methods 2 and 3 are opened here. GetDLMSMethodModel gives each of them a
                    // parameter structure, so adding a method number here usually needs a matching
                    // model there.
                    case "00000C0004FF":
                        if ((pElement.Element == 2) || (pElement.Element == 3))
                        {
                            if (lReadClient || lPublicClient)
                            {
                                return ENMethodAccessMode.Access;
                            }
                        }
                        break;
                }

                // Reached for unlisted instances and for listed ones whose element or client did
                // not qualify. The base class is the final authority for them.
                return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
            }

            /// <summary>
            /// Returns attribute access for one element, following the same pattern as the method
            /// table. Each instance group maps element numbers to ReadOnly, ReadAndWrite or
            /// AuthenticatedReadAndWrite for the two qualifying clients. Anything not granted falls
            /// through to the base class. An instance ID listed in more than one group would only
            /// use its first group, because C# rejects duplicate case labels.
            /// </summary>
            protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
            {
                bool lPublicClient = (pLogicalDevice == 1) && (pClientID == 12);
                bool lReadClient = (pLogicalDevice == 1) && (pClientID == 0);

                // Most groups grant the same mode to both clients. The exceptions limit access to
                // one client or give the two clients different modes, and are noted where they
                // occur.
                switch (pElement.InstanceID)
                {
                    // Attributes 1 and 2 of every instance in this group are read-only for both
                    // clients. Any other attribute number goes to the base class.
                    case "00000C0004FF":
                    case "0000600F01FF":
                    case "0000600F02FF":
                    case "0100000200FF":
                    case "00002A0000FF":
                    case "0000600900FF":
                    case "0001600B00FF":
                    case "0002600B00FF":
                    case "0003600B00FF":
                    case "0004600B00FF":
                    case "0005600B00FF":
                    case "0006600B00FF":
                    case "00000C0003FF":
                    case "0100604001FF":
                    case "0100604002FF":
                    case "0000190200FF":
                    case "00001A0100FF":
                        // Elements 1 and 2 share one rule. For example, element 3 of any instance
                        // in this group matches no case and falls to the base class.
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;

                    // This instance is like the group above, except attribute 3 is writable by
                    // both clients.
                    case "000060030AFF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            // Attribute 3 is the only writable element of this instance.
                            case 3:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // In this group, attribute 1 is read-only and attribute 2 can be read and
                    // written by both clients.
                    case "00000C0001FF":
                    case "01000C2303FF":
                    case "0100000C01FF":
                    case "0100000C02FF":
                    case "0100603D02FF":
                    case "0100090502FF":
                    case "0100603D01FF":
                    case "0100090504FF":
                    case "0100090501FF":
                    case "0100090503FF":
                    case "0100603F0BFF":
                    case "0100603F0CFF":
                    case "0100630A01FF":
                    case "0000150003FF":
                    case "0000150030FF":
                    case "0006600D01FF":
                    case "0002600D01FF":
                    case "0001600D01FF":
                    case "0003600D01FF":
                    case "0004600D01FF":
                    case "0005600D01FF":
                    case "00012A0000FF":
                    case "0007600D01FF":
                    case "0008600D01FF":
                    case "0009600D01FF":
                    case "0000600100FF":
                    case "0100603C04FF":
                    case "00007F0005FF":
                    case "0100603C01FF":
                    case "0100603C02FF":
                    case "0100603C03FF":
                    case "00007F0002FF":
                    case "00007F0003FF":
                    case "00007F0004FF":
                    case "00010B0000FF":
                    case "00020B0000FF":
                    case "00007F0001FF":
                    case "00007F0006FF":
                    case "0000604200FF":
                    case "00005E2100FF":
                    case "0000170100FF":
                        // Splits attribute 1 (read-only) from attribute 2 (read and write). Other
                        // attributes of these instances go to the base class.
                        switch (pElement.Element)
                        {
                            case 1:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 2:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attributes 2 and 5 are writable, and 1, 3, 4, 6 and 7 are read-only.
                    // Attribute 8 and above are handled by the base class.
                    case "00002C0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 3:
                            case 4:
                            case 6:
                            case 7:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 2:
                            case 5:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // This instance differs from the previous one in one element: attribute 2 is
                    // read-only here, so only attribute 5 is writable.
                    case "00802C0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 6:
                            case 7:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 5:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attributes 1 to 3 of these instances are read-only for both clients.
                    case "01011F0700FF":
                    case "0101200700FF":
                    case "01011D0700FF":
                    case "0100620102FF":
                    case "0101020800FF":
                    case "0101010800FF":
                    case "0101050800FF":
                    case "0101060800FF":
                    case "0101070800FF":
                    case "0101080800FF":
                    case "0101010801FF":
                    case "0101010802FF":
                    case "0101010803FF":
                    case "0101010804FF":
                    case "0101010805FF":
                    case "0101010806FF":
                    case "0101010807FF":
                    case "0101010808FF":
                    case "0101010809FF":
                    case "010101080AFF":
                    case "0102010801FF":
                    case "0102010802FF":
                    case "0102010803FF":
                    case "0102010804FF":
                    case "0000636201FF":
                    case "0000636202FF":
                    case "0000636203FF":
                    case "0000636204FF":
                    case "0000636205FF":
                    case "0000636206FF":
                    case "00001A0500FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                            case 3:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;

                    // Same layout as the group above, but only client 0 is granted access. For
                    // example, client 12 on logical device 1 falls through to the base class.
                    case "0100620101FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                            case 3:
                                if (lReadClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;

                    // Attribute 1 is read-only and attribute 4 is read and write. Attributes 2 and
                    // 3 are not granted here and go to the base class.
                    case "00030F0000FF":
                    case "00020F0000FF":
                    case "00010F0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 4:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attribute 1 is read-only, while 2, 5, 6 and 8 are writable. Attributes 3, 4
                    // and 7 fall through to the base class.
                    case "0000010000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 2:
                            case 5:
                            case 6:
                            case 8:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Only attribute 2 is opened here, and it is read-only. Attribute 1, for
                    // example, is left to the base class.
                    case "0101200500FF":
                    case "0101340500FF":
                    case "0101480500FF":
                        if (pElement.Element == 2)
                        {
                            if (lReadClient || lPublicClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                        }
                        break;

                    // Attributes 2 and 5 are read-only. Attribute 1 is not granted here.
                    case "01000C2600FF":
                        switch (pElement.Element)
                        {
                            case 2:
                            case 5:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;

                    // Only attribute 2 is opened for these instances, and it is read and write.
                    // Attribute 1 is left to the base class.
                    case "01000C2B00FF":
                    case "01000C2C00FF":
                    case "01000C2302FF":
                    case "01000C2D00FF":
                    case "01000C2701FF":
                    case "01000C1F01FF":
                    case "01000C2301FF":
                    case "000061620AFF":
                    case "0000616200FF":
                    case "0000616100FF":
                        if (pElement.Element == 2)
                        {
                            if (lReadClient || lPublicClient)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                        }
                        break;

                    // Attributes 1 and 3 are read-only, and attribute 2 is writable.
                    case "0000100001FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 3:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 2:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attributes 1 and 2 are read-only, and 3 and 4 are writable, for both
                    // clients.
                    case "0101630100FF":
                    case "0102630100FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 3:
                            case 4:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attributes 1 and 2 of these instances are both writable.
                    case "00007F000BFF":
                    case "00007F000AFF":
                    case "00022B0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attributes 1 to 5 are read-only for both clients. For attributes 6 to 10,
                    // the two clients get different write modes.
                    case "00010D0000FF":
                    case "00020D0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;

                            // For attributes 6 to 10, client 0 is checked first and gets plain
                            // ReadAndWrite.
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                                if (lReadClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                // Client 12 reaches this check only when it is not client 0. It
                                // gets AuthenticatedReadAndWrite instead, so the two flags cannot
                                // both apply to one call.
                                if (lPublicClient)
                                {
                                    return ENAttributeAccessMode.AuthenticatedReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attribute 3 is the only writable element. Attributes 1, 2, 4 and 5 are
                    // read-only.
                    case "0000170000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                            case 4:
                            case 5:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 3:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Only client 12 gets read access to attributes 1 and 2.
                    // GetFrameCounterReference points client 12 at this same instance and element
                    // 2.
                    case "00032B0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                                if (lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;

                    // Only client 0 gets read access to attributes 1 and 2. Several client and
                    // mode combinations in GetFrameCounterReference point at this instance and
                    // element 2, so other clients get whatever the base class gives.
                    case "00802B0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 2:
                                if (lReadClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;

                    // The element rules are split by client: attribute 1 is read-only only for
                    // client 12, while attributes 2 to 5 are read-only for both clients.
                    case "00002B0000FF":
                        switch (pElement.Element)
                        {
                            // Client 0 is not granted attribute 1 here, so for client 0 it falls
                            // to the base class.
                            case 1:
                                if (lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;

                    // This instance has fifteen mapped attributes. 1, 3, 7, 8, 11, 13 and 14 are
                    // read-only; 2, 4, 5, 6, 9, 10, 12 and 15 are writable.
                    case "00001A0000FF":
                        switch (pElement.Element)
                        {
                            case 1:
                            case 3:
                            case 7:
                            case 8:
                            case 11:
                            case 13:
                            case 14:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 2:
                            case 4:
                            case 5:
                            case 6:
                            case 9:
                            case 10:
                            case 12:
                            case 15:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attribute 1 is read-only, and attributes 2 to 5 are writable.
                    case "00001A0200FF":
                        switch (pElement.Element)
                        {
                            case 1:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadAndWrite;
                                }
                                break;
                        }
                        break;

                    // Attributes 1 to 8 are all read-only. Attribute 9 and above go to the base
                    // class.
                    case "00001A0300FF":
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
                                if (lReadClient || lPublicClient)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;
                }
                // Reached for every case where no grant was returned above, including any client
                // other than the two that qualify.
                return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
            }
            /// <summary>
            /// Identifies this model as RalmevelG301 to callers that choose behaviour by meter
            /// type.
            /// </summary>
            public override ENMeterType GetMeterType()
            {
                return ENMeterType.RalmevelG301;
            }


            /// <summary>
            /// 名称
            /// </summary>
            /// <value>名称</value>
            public override string Name
            {
                get
                {
                    // The display name comes from a shared constant on ERMDRalmevelBase, so it is
                    // not set in this class.
                    return TELLERA.PMU.ERMDRalmevelBase.MeterNameRalmevelG301;
                }
            }



            /// <summary>
            /// Returns the data model of a method's parameter for one element. A simple item or a
            /// structure is built on each call, with each item given a numeric ID. Elements not
            /// listed here come from the base class.
            /// </summary>
            public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
            {
                switch (pElement.InstanceID)
                {
                    // Method 1 of this instance takes one Unsigned16 item with ID 1.
                    case "00000A0005FF"://"0.0.10.0.5.255":
                        if (pElement.Element == 1)
                        {
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        }
                        break;
                    // The parameter models for methods 2 and 3 match the method access grants
                    // given to this instance in GetAutoCOSEMMethodAccessMode.
                    case "00000C0004FF":
                        switch (pElement.Element)
                        {
                            case 2:
                                {
                                    // A ten-item structure with IDs 1 to 10, in order: Unsigned16,
                                    // Boolean, octet string, Unsigned16, time, Unsigned16, two
                                    // MSB-leading bit strings, then two dates. The Scheduler
                                    // procedure model repeats this same item layout twenty times.
                                    IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(2));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 6));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(4));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelTime(5));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(6));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(7, 7));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(8, 9));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelDate(9));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelDate(10));
                                    return lStructure;
                                }
                            // Method 3 takes a structure of two Unsigned16 items, with IDs 1 and
                            // 2.
                            case 3:
                                {
                                    IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                                    lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                                    return lStructure;
                                }
                        }
                        break;
                }               
                // Any other instance or method number is resolved by the base class.
                return base.GetDLMSMethodModel(pElement);
            }

            /// <summary>
            /// 得到帧计数器的数据类型。
            /// </summary>
            /// <param name="pLogicalDevice"></param>
            /// <param name="pClientID"></param>
            /// <param name="pAuthentication"></param>
            /// <param name="pCOSEMMode"></param>
            /// <param name="pConnectionType"></param>
            /// <returns></returns>
            public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
            {
                // Two frame counter shapes are prepared before the branch picks one. This one is a
                // structure of two Unsigned32 items (IDs 1 and 2), used for client 12 and for the
                // final fallback.
                IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
                lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));

                // This one is a single Unsigned32 with ID 1, used by the branches that reference
                // the other instance.
                IEDLMSModelItem lSimple = EGCommsCommon.NewDLMSModelUnsigned32(1);

                // Ralmevel
                if ((pCOSEMMode == CosemMode.LogicalNameNoCipher) && (pClientID == 0)) 
                {
                    // The choice depends only on COSEM mode and client ID. pLogicalDevice,
                    // pAuthentication and pConnectionType are not read, so for example client 0 on
                    // any logical device takes this branch.
                    return EGCommsCommon.NewFrameCounterReference(true, true, 1, "00802B0000FF", 2, lSimple, 1);
                }
                else if (((pCOSEMMode == CosemMode.LogicalNameNoCipher) || (pCOSEMMode == CosemMode.LogicalNameCipher)) && (pClientID == 12)) 
                {
                    // Client 12 uses the same reference in both logical name modes. It pairs the
                    // two-item structure with 2 as the last argument, while the single-item
                    // branches pass 1.
                    return EGCommsCommon.NewFrameCounterReference(true, true, 1, "00032B0000FF", 2, lStructure, 2); 
                }
                else if ((pCOSEMMode == CosemMode.LogicalNameNoCipher) && (pClientID == 16))
                {
                    // Clients 16, 2, 8 and 0 below all get the same reference as client 0 in
                    // no-cipher mode. Only the mode and client pairing that selects each of them
                    // differs.
                    return EGCommsCommon.NewFrameCounterReference(true, true, 1, "00802B0000FF", 2, lSimple, 1);
                }
                else if ((pCOSEMMode == CosemMode.LogicalNameCipher) && (pClientID == 2))
                {
                    return EGCommsCommon.NewFrameCounterReference(true, true, 1, "00802B0000FF", 2, lSimple, 1);
                }
                else if ((pCOSEMMode == CosemMode.LogicalNameCipher) && (pClientID == 8))
                {
                    return EGCommsCommon.NewFrameCounterReference(true, true, 1, "00802B0000FF", 2, lSimple, 1);
                }
                else if ((pCOSEMMode == CosemMode.LogicalNameCipher) && (pClientID == 0))
                {
                    return EGCommsCommon.NewFrameCounterReference(true, true, 1, "00802B0000FF", 2, lSimple, 1);
                }

                // Reached for any other pairing, for example client 2 in no-cipher mode, client 16
                // in cipher mode, or any other COSEM mode. It returns a reference whose second
                // flag is false, with the two-item structure.
                return EGCommsCommon.NewFrameCounterReference(true, false, 0, "000000000000", 0, lStructure, 1);
            }


            /// <summary>
            /// Returns the parameter model for a named procedure rather than for a hex instance ID.
            /// Only element 1 of "Scheduler" is built here, and everything else goes to the base
            /// class.
            /// </summary>
            public override IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement)
            {
                switch (pElement.InstanceID)
                {
                    // Procedure names are matched as exact, case-sensitive strings, like the
                    // instance IDs above.
                    case "Scheduler":
                        if (pElement.Element == 1)
                        {
                            // The header has six items: three octet strings with IDs 1 to 3, an
                            // Unsigned8 with ID 4, and two Unsigned16 items with IDs 8 and 9. IDs
                            // 5 to 7 are not used.
                            IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 12));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(8));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(9));
                            // Adds twenty ten-item blocks, each with the layout of method 2 of
                            // "00000C0004FF". Block i uses IDs 10*i to 10*i+9, so i=1 gives 10 to
                            // 19 and i=20 gives 200 to 209. Because 10*i is at least 10, no ID
                            // overlaps the header or another block. The structure ends with 6 +
                            // 200 = 206 items.
                            for (uint i = 1; i <= 20; i++) 
                            {
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(10 * i));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelBoolean(10 * i + 1));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(10 * i + 2, 6));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(10 * i + 3));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelTime(10 * i + 4));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(10 * i + 5));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(10 * i + 6, 7));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(10 * i + 7, 9));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelDate(10 * i + 8));
                                lStructure.Items.Add(EGCommsCommon.NewDLMSModelDate(10 * i + 9));
                            }
                            return lStructure;
                        }
                        break;
                }
                // Any other procedure name, or an element other than 1 of "Scheduler", is resolved
                // by the base class.
                return base.GetDLMSProcedureModel(pElement);
            }
        }
    }
}
