/*
 * Sets out, for one meter type in a DLMS/COSEM client, which attributes, methods and procedures
 * each client may use, which objects each client is offered, and how each object's data is laid
 * out. The access overrides switch first on the element's instance ID string and then on its
 * element number. They return a mode only for a listed client and, where the flags are used,
 * logical device; every other path hands the same arguments to the base class. GetCOSEMObjects
 * starts from the base list, fills named groups through CreateCOSEMObject, asks the access lookups
 * whether to attach extra attributes and a method, and appends only groups that end up with items.
 * The model overrides build trees of structures, arrays and typed leaves, each leaf given a
 * numeric first argument computed per row, and fall back to the base for anything unmatched.
 * GetDLMSClass and GetAssociationName are plain lookups with the same fallback.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// ECMDAM110RGasMirror02
    /// </summary>
    public class ECMDAM110RGasMirror02 : ECMDAM110RGasMirrorBase
    {
        /// <summary>
        /// Answers the attribute access mode for one element of one instance and one client. Every
        /// branch returns either ReadOnly or ReadAndWrite, so this override only adds grants and
        /// never denies anything itself. Whenever the element number is not listed, or the client
        /// is not among those tested in that case, control reaches the base call at the end. A
        /// client that needs less access than the base gives cannot get it here. To deny, a case
        /// would have to return something other than the two modes used below.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Each flag needs logical device 30 together with one client ID. The same client ID on
            // any other logical device sets no flag, so every branch that tests only flags falls
            // through to the base for it. Exactly one flag can be true for a given call, because
            // each one compares pClientID against a different value.
            bool lPublicClient = pLogicalDevice == 30 && pClientID == 0x10;
            bool lLLSClient = pLogicalDevice == 30 && pClientID == 0x20;
            bool lHLSClient = pLogicalDevice == 30 && pClientID == 0x30;
            bool lManagementClient = pLogicalDevice == 30 && pClientID == 0x40;
            bool lFirmwareUpdateClient = pLogicalDevice == 30 && pClientID == 0x50;
            // Client 0x00 on logical device 30 is the one called complete here. Only the volume
            // and energy branches, the billing-unit branches, the metrology branch and the
            // payment-control branch test this flag. Every other flag-based case leaves client
            // 0x00 to the base.
            bool lCompleteClient = pLogicalDevice == 30 && pClientID == 0x00;

            // A C# switch on a string compares ordinally and case-sensitively. An instance ID
            // written with lowercase hex digits or with separators therefore matches no case here
            // and is decided entirely by the base class.
            switch (pElement.InstanceID)
            {
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // Element numbers follow the order in the inline comments; only the listed
                        // numbers are handled, and any other element of this instance drops to the
                        // break and then to the base.
                        case 1: //AM110R_LN_ASSOCIATION_0_META_LOGICAL_NAME
                        case 2: //AM110R_LN_ASSOCIATION_0_META_CLASS_ID
                            // Logical name and class ID are readable by the public, LLS and
                            // management clients. HLS, firmware update and complete clients are
                            // not tested here, so their answer comes from the base.
                            if (lPublicClient || lLLSClient || lManagementClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 3: //AM110R_LN_ASSOCIATION_0_META_VERSION
                        case 5: //AM110R_LN_ASSOCIATION_0_META_AUTHENTICATION_MECHANISM
                        case 6: //AM110R_LN_ASSOCIATION_0_META_CLIENT_SAP
                        case 7: //AM110R_LN_ASSOCIATION_0_META_APPLICATION_CONTEXT_NAME
                        case 8: //AM110R_LN_ASSOCIATION_0_META_CONTEXT_NAME_LOGICAL_NAME
                            // The public client is left out for these five elements, so only LLS
                            // and management get ReadOnly. The public client reaches the base for
                            // them even though it was granted the two elements above.
                            if (lLLSClient || lManagementClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        // Challenge and context ID carry the same grant as the group above but sit
                        // in their own case group with an identical body. Changing the clients for
                        // one group does not change the other.
                        case 4: //AM110R_LN_ASSOCIATION_0_META_CHALLENGE
                        case 9: //AM110R_LN_ASSOCIATION_0_META_CONTEXT_NAME_CONTEXT_ID
                            if (lLLSClient || lManagementClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                case "008063621FFF": //GasMirrorQueue
                    switch (pElement.Element)
                    {
                        case 1: //AM110R_LN_GASMIRROR_QUEUE_LOGICAL_NAME
                        case 2: //AM110R_LN_GASMIRROR_QUEUE_QUEUE_INFO
                        case 3: //AM110R_LN_GASMIRROR_QUEUE_QUEUE_MAX_SIZE
                        case 4: //AM110R_LN_GASMIRROR_QUEUE_QUEUE_COUNT_ENTRIES
                        case 5: //AM110R_LN_GASMIRROR_QUEUE_QUEUE_CAPTURE_OBJECTS
                        case 6: //AM110R_LN_GASMIRROR_QUEUE_QUEUE_ENTRIES
                        case 7: //AM110R_LN_GASMIRROR_QUEUE_MODE
                        case 8: //AM110R_LN_GASMIRROR_QUEUE_ENABLE
                            // All eight listed attributes of this queue instance are read-only for
                            // LLS, management and HLS. Public, firmware update and complete
                            // clients are not tested, so their access comes from the base.
                            if (lLLSClient || lManagementClient || lHLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                case "00805D2C1FFF": //STATUS WORD
                    switch (pElement.Element)
                    {
                        case 1: //AM110R_LN_STATUS_WORD_VALUE
                            // The value of this status-word instance is read-only for LLS, HLS and
                            // management. GetDLMSAttributeModel describes the same element as a
                            // bit string with 512 as its second argument.
                            if (lLLSClient || lHLSClient || lManagementClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2: //AM110R_LN_STATUS_WORD_SCALER_UNIT
                            // LLS is tested first and only reads. Because the flags are mutually
                            // exclusive, swapping this test with the one below would not change
                            // any result.
                            if (lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            // This scaler-unit element is the only one in the status-word instance
                            // that HLS and management may also write. Public, firmware update and
                            // complete clients fall through to the base.
                            if (lHLSClient || lManagementClient)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;

                    }
                    break;
                // First of two data-notification instances with the same eight-element rule. In
                // GetDLMSClass both instances map to 7. Changing one block without the other makes
                // them differ, since nothing shares code between them.
                case "00C0C1C1C2FF":
                    switch (pElement.Element)
                    {
                        case 1: //AM110R_LN_DATA_NOTIFICATION_LOGICAL_NAME
                        case 2: //AM110R_LN_DATA_NOTIFICATION_SERVICE_TYPE
                        case 3: //AM110R_LN_DATA_NOTIFICATION_DESTINATION
                        case 4: //AM110R_LN_DATA_NOTIFICATION_MESSAGE
                        case 5: //AM110R_LN_DATA_NOTIFICATION_COMMUNICATION_WINDOW
                        case 6: //AM110R_LN_DATA_NOTIFICATION_RANDOMISATION_START_INTERVAL
                        case 7: //AM110R_LN_DATA_NOTIFICATION_NUMBER_OF_RETRIES
                        case 8: //AM110R_LN_DATA_NOTIFICATION_REPETITON_DELAY
                            // All eight notification elements are read-only for LLS, management
                            // and HLS. Other clients are left to the base.
                            if (lLLSClient || lManagementClient || lHLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Second data-notification instance. It carries the same client set and the same
                // eight elements as the one above.
                case "00C0C1C1C3FF":
                    switch (pElement.Element)
                    {
                        case 1: //AM110R_LN_DATA_NOTIFICATION_2_LOGICAL_NAME
                        case 2: //AM110R_LN_DATA_NOTIFICATION_2_SERVICE_TYPE
                        case 3: //AM110R_LN_DATA_NOTIFICATION_2_DESTINATION
                        case 4: //AM110R_LN_DATA_NOTIFICATION_2_MESSAGE
                        case 5: //AM110R_LN_DATA_NOTIFICATION_2_COMMUNICATION_WINDOW
                        case 6: //AM110R_LN_DATA_NOTIFICATION_2_RANDOMISATION_START_INTERVAL
                        case 7: //AM110R_LN_DATA_NOTIFICATION_2_NUMBER_OF_RETRIES
                        case 8: //AM110R_LN_DATA_NOTIFICATION_2_REPETITON_DELAY
                            if (lLLSClient || lManagementClient || lHLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Three listed attributes of this billing-profile instance are read-only for LLS,
                // HLS and management. GetDLMSAttributeModel gives models for elements 1 and 2 of
                // this instance but not for 3, so element 3's shape comes from the base.
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1: //AM110R_LN_BILLING_PROFILE_LOGICAL_NAME
                        case 2: //AM110R_LN_BILLING_PROFILE_CAPTURE_ENABLED
                        case 3: //AM110R_LN_BILLING_PROFILE_RESET_CLOCK_ENABLED
                            if (lLLSClient || lHLSClient || lManagementClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // These six instance IDs share one rule. They also appear together in
                // GetDLMSClass, which returns 1 for each of them, and in GetDLMSAttributeModel,
                // which gives each its own value structure.
                case "00005D2C1EFF"://VOLUME
                case "00005D2C1FFF"://ENERGY
                case "00005D2C20FF"://ENERGY PHASE A
                case "00005D2C21FF"://ENERGY PHASE B
                case "00005D2C22FF"://ENERGY PHASE C
                case "00005D2C23FF"://VOLUME CONVERTED
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            // Unlike most flag-based branches, the complete client gets ReadOnly
                            // here alongside management, LLS and HLS. The public and firmware
                            // update clients do not, so they fall through to the base.
                            if (lManagementClient || lLLSClient || lHLSClient || lCompleteClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Three profile-style instances whose eight listed elements share one rule. The
                // same IDs map to class 7 in GetDLMSClass.
                case "0000620201FF":
                case "0000620200FF":
                case "00005D2C80FF":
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
                            // Management, LLS, HLS and complete clients read elements 1 to 8. The
                            // public and firmware update clients are left to the base.
                            if (lManagementClient || lLLSClient || lHLSClient || lCompleteClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Billing-unit output instances with the same eight-element rule as the block
                // above. They are kept as a separate case with an identical body.
                case "0000620101FF":
                case "0000620100FF"://AM110R_LN_BILLING_PROFILE_UNITS_OBJECT_OUTPUT_VALUES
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
                            if (lManagementClient || lLLSClient || lHLSClient || lCompleteClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Only element 2 of this instance is listed, so element 1 and any other element go
                // straight to the base for every client.
                case "0080130300FF":
                    switch (pElement.Element)
                    {
                        case 2: //AM110R_LN_RF_CHANNEL_PARAMETERS_SUB_GHZ_1_VALUE
                            // This group of radio-parameter rules is the first to include the
                            // firmware update client. Management, firmware update, HLS and LLS
                            // read the value; public and complete clients go to the base.
                            if (lManagementClient || lFirmwareUpdateClient || lHLSClient || lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Logical name and value of this instance are read-only for the same four clients
                // as the radio branches.
                case "00801E0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lManagementClient || lFirmwareUpdateClient || lHLSClient || lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                case "0080130000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lManagementClient || lFirmwareUpdateClient || lHLSClient || lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Three mesh-parameter instances share one rule for their first two elements.
                // GetDLMSAttributeModel gives all three the same seven-field structure for element
                // 2.
                case "0080130201FF":
                case "0080130202FF":
                case "0080130203FF":
                    switch (pElement.Element)
                    {
                        case 1: //AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_1
                        case 2: //AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_2
                            if (lManagementClient || lFirmwareUpdateClient || lHLSClient || lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;

                // Elements 1 to 10 of the queue instance are read-only for management, firmware
                // update, HLS and LLS. GetDLMSClass maps this ID to 9910, and
                // GetAutoCOSEMMethodAccessMode has rules for its methods 1 to 5.
                case "0000230200FF":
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
                        case 9:
                        case 10:
                            if (lManagementClient || lFirmwareUpdateClient || lHLSClient || lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // From this case on, some branches test pClientID directly instead of using the
                // flags. These branches do not look at pLogicalDevice at all, so their grants hold
                // on any logical device. They also list client 0x60, for which no flag exists
                // above.
                case "00010E0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Clients 0x00, 0x20, 0x30, 0x40 and 0x60 each get ReadOnly for
                            // element 1. Client 0x10, client 0x50 and any other ID fall to the
                            // base.
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 2:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 3:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        // Element 4 is the one element of this instance that client 0x00 may
                        // write. The other four listed clients keep ReadOnly. The model for this
                        // element is an octet string with 2 as its second argument.
                        case 4:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Only the management and complete clients on logical device 30 read the first two
                // elements. Every other client falls through to the base.
                case "0080000109FF"://IPV6 METROLOGY
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (lManagementClient || lCompleteClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Eighteen instance IDs share this rule. They come as two runs of nine, which the
                // inline comments call values and mirror values, and each rule is keyed directly
                // on pClientID. GetCOSEMObjects creates all eighteen, and GetDLMSClass maps each
                // to 21.
                case "000010000BFF": ///VALUES
                case "000010000CFF":
                case "000010000DFF":
                case "000010000EFF":
                case "000010000FFF":
                case "0000100010FF":
                case "0000100011FF":
                case "0000100012FF":
                case "00001000C0FF":
                case "000010010BFF"://MIRROR VALUES
                case "000010010CFF":
                case "000010010DFF":
                case "000010010EFF":
                case "000010010FFF":
                case "0000100110FF":
                case "0000100111FF":
                case "0000100112FF":
                case "00001001C0FF":
                    switch (pElement.Element)
                    {
                        case 1: //Logical Name
                            // Logical name is read-only for the five listed client IDs, regardless
                            // of logical device.
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 2: //Value
                            // Value is writable for clients 0x00, 0x40 and 0x60 and read-only for
                            // 0x20 and 0x30. Clients 0x10 and 0x50 are not listed and get whatever
                            // the base returns.
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 3: //Capture Time
                            // Capture time and status below follow the same read-only pattern as
                            // the logical name. GetDLMSAttributeModel gives element 3 a
                            // three-field structure and element 4 an array of four start/end
                            // pairs.
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 4: //Status
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
                // Elements 1 to 5 of this instance are read-only for the five listed clients.
                // Elements 6 to 10 are writable for clients 0x00, 0x30, 0x40 and 0x60, while 0x20
                // may only read them. For example, client 0x30 asking about element 7 passes the
                // 0x00 and 0x20 tests and gets ReadAndWrite.
                case "00000D0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 2:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 3:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 4:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 5:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;

                        case 6:
                            // The same five-client pattern repeats for elements 7 to 10 below. A
                            // change to who may write one of these elements has to be made in each
                            // case block separately.
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 7:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 8:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 9:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                        case 10:
                            if (pClientID == 0x00)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
                // Payment-control instance. Its elements 2, 4 and 6 have models in
                // GetDLMSAttributeModel, and GetDLMSClass maps it to 9000.
                case "00003D8000FF":
                    switch (pElement.Element)
                    {
                        case 1: //Logical Name
                        case 2: //Payment Control Value
                        case 3: //Control Word
                        case 5: //Buffered Control Value
                            // Logical name, control value, control word and buffered control value
                            // are read-only for management, complete, HLS and LLS. Public and
                            // firmware update clients fall to the base.
                            if (lManagementClient || lCompleteClient || lHLSClient || lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                        case 4: //Buffered Control Word
                        case 6: //Last Update
                            // Buffered control word and last update may be written by HLS,
                            // management and complete clients, but LLS only reads them. The LLS
                            // test comes first, though with exclusive flags the order does not
                            // affect the result.
                            if (lLLSClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            if (lHLSClient || lManagementClient || lCompleteClient)
                            {
                                return ENAttributeAccessMode.ReadAndWrite;
                            }
                            break;
                    }
                    break;
            }
            // Reached when no case returned. That covers unlisted instance IDs, unlisted element
            // numbers, and listed elements whose client was not in the test.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Answers whether a client may invoke a COSEM method. Unlike the attribute overrides,
        /// these flags compare only pClientID and ignore pLogicalDevice. Here client 0x00 is the
        /// one called public and 0x10 is called reading. Cases that return NoAccess end the lookup,
        /// so the base cannot grant those clients the method. Clients not tested in a case fall
        /// through to the base.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool lPublicClient = pClientID == 0x00;
            bool lReadingClient = pClientID == 0x10;
            bool lLLSClient = pClientID == 0x20;
            bool lHLSClient = pClientID == 0x30;
            bool lManagementClient = pClientID == 0x40;
            bool lFirmwareUpdateClient = pClientID == 0x50;

            // The switch shape matches the attribute override: instance string first, then element
            // number, then a client test. Any unmatched combination reaches the base call at the
            // end.
            switch (pElement.InstanceID)
            {
                case "0700340000FF":
                    switch (pElement.Element)
                    {
                        case 1: //Association LLS Reset
                        case 2: //Association HLS Reset
                            // Both reset methods are denied to LLS and granted to HLS and
                            // management. Clients 0x00, 0x10 and 0x50 are not tested and go to the
                            // base.
                            if (lLLSClient)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (lHLSClient || lManagementClient)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                case "008063621FFF": //GasMirrorQueue
                    switch (pElement.Element)
                    {
                        case 1:
                            // Method 1 of the gas-mirror queue is denied to reading, LLS, HLS and
                            // firmware update clients and granted only to management. Client 0x00
                            // is not tested here and falls through to the base.
                            if (lReadingClient || lLLSClient || lHLSClient || lFirmwareUpdateClient)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (lManagementClient)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                case "0700630100FF"://AM110R_LN_CAPTURE_PROFILES
                    switch (pElement.Element)
                    {
                        // Element -1 shares this rule with element 1. GetCOSEMObjects asks
                        // GetCOSEMMethodAccessMode about element -1 of this instance, then
                        // attaches the BackfillProfiles method unless the answer is Unavailable.
                        // GetDLMSMethodModel gives -1 an unsigned8 argument and 1 an integer8.
                        case -1: //Reset queue
                        case 1: //Reset queue with input
                            // LLS and HLS are denied and management is granted. Clients 0x00, 0x10
                            // and 0x50 fall through to the base.
                            if (lLLSClient || lHLSClient)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (lManagementClient)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                case "0000230200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            // Methods 1 to 5 of the queue instance are denied to LLS and granted
                            // to HLS, management and client 0x00. Reading and firmware update
                            // clients are not tested, so they go to the base.
                            if (lLLSClient)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (lHLSClient || lManagementClient || lPublicClient)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                // Both methods of this instance use direct pClientID tests, like its attributes
                // above. Clients 0x00, 0x30, 0x40 and 0x60 get Access and 0x20 gets NoAccess. The
                // IDs 0x10 and 0x50 are left to the base.
                case "00000D0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (pClientID == 0x00)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2:
                            if (pClientID == 0x00)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pClientID == 0x20)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (pClientID == 0x30)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pClientID == 0x40)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            if (pClientID == 0x60)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
                case "00003D8000FF"://PAYMENT CONTROL OBJECT
                    switch (pElement.Element)
                    {
                        case 1: //Logical Name
                        case 2: //Payment Control Value
                            // Logical name and payment control value methods are denied to LLS,
                            // reading and firmware update clients. HLS, management and client 0x00
                            // are granted them. These flags cover all six named clients, so only
                            // IDs outside that set reach the base.
                            if (lLLSClient || lReadingClient || lFirmwareUpdateClient)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (lHLSClient || lManagementClient || lPublicClient)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;

                case "00C0C1C1C2FF"://GASMIRROR NOTIFICATION 2
                    switch (pElement.Element)
                    {
                        case 1:
                            // Method 1 of this notification instance follows the same rule as the
                            // gas-mirror queue: only management gets Access. Reading, LLS, HLS and
                            // firmware update are denied, and 0x00 falls to the base.
                            if (lReadingClient || lLLSClient || lHLSClient || lFirmwareUpdateClient)
                            {
                                return ENMethodAccessMode.NoAccess;
                            }
                            if (lManagementClient)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                    }
                    break;
            }
            // Unlisted instances, methods and clients are all decided by the base class with the
            // original arguments.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Returns the association name that matches the input
        /// </summary>
        /// <param name="pLogicalDevice">The logical device ID</param>
        /// <param name="pClientID">The client ID</param>
        /// <param name="pAuthentication">The authentication to look for high or low</param>
        /// <param name="pCOSEMMode">The COSEM mode</param>
        /// <param name="pConnectionType">The connection type</param>
        /// <returns>The association name</returns>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication,
           libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
           // The name is chosen from the client ID alone. The logical device, authentication,
           // COSEM mode and connection type only matter when the ID is not one of the five listed,
           // and then all of them are passed to the base. Client 0x00 is not listed, so its name
           // always comes from the base.
           switch (pClientID)
           {
              case 0x10: //Public Client
                 return ERMDAM110RGasMirrorBase.AssociationNamePublic;
              case 0x20: //Data Collection Client
                 return ERMDAM110RGasMirrorBase.AssociationNameDataCollection;
              case 0x30: //Extended Data Collection Client
                 return ERMDAM110RGasMirrorBase.AssociationNameExtendedDataCollection;
              case 0x40: //Management Client
                 return ERMDAM110RGasMirrorBase.AssociationNameManagement;
              case 0x50: //Firmware Update Client
                 return ERMDAM110RGasMirrorBase.AssociationNameFirmwareUpdate;
           }
           // Any client ID outside 0x10 to 0x50 in steps of 0x10 reaches this call, including 0x00
           // and 0x60.
           return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }


        /// <summary>
        /// Returns a list of COSEM objects that match to the input client
        /// </summary>
        /// <param name="pLogicalDevice">The logical device ID</param>
        /// <param name="pClientID">The client ID</param>
        /// <returns>List of COSEM objects</returns>
        public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            // Groups built below are appended to the list the base returned, after whatever the
            // base put there, in the order they appear in this method. The caller gets that same
            // list back at the end.
            IList<IEDLMSCOSEMItem> lObjectList = base.GetCOSEMObjects(pLogicalDevice, pClientID);

            // Each group starts empty and is filled through CreateCOSEMObject, which receives the
            // logical device and client. It is appended only if Items.Count is above zero, so an
            // empty group never reaches the returned list.
            IEDLMSCOSEMGroup lGroupHistoricalConsumption = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupHistoricalConsumption);
            #region Total and Converted volume
            // Each call pairs a name constant with the instance ID string that the access, class
            // and model overrides in this class switch on. If an ID here does not match the one
            // those overrides list, the object falls back to base behaviour for access, class and
            // model.
            CreateCOSEMObject(lGroupHistoricalConsumption, ERMDAM110RGasMirrorBase.COSEMObject00005D2C1E01, "00005D2C1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID); ///Volume
            CreateCOSEMObject(lGroupHistoricalConsumption, ERMDAM110RGasMirrorBase.COSEMObject00805D2C1F01, "00005D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID); ///Energy
            CreateCOSEMObject(lGroupHistoricalConsumption, ERMDAM110RGasMirrorBase.COSEMObject00005D2C2001, "00005D2C20FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ENERGY PHASE A
            CreateCOSEMObject(lGroupHistoricalConsumption, ERMDAM110RGasMirrorBase.COSEMObject00005D2C2101, "00005D2C21FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ENERGY PHASE B
            CreateCOSEMObject(lGroupHistoricalConsumption, ERMDAM110RGasMirrorBase.COSEMObject00005D2C2201, "00005D2C22FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //ENERGY PHASE C
            CreateCOSEMObject(lGroupHistoricalConsumption, ERMDAM110RGasMirrorBase.COSEMObject00005D2C2301, "00005D2C23FF", 1, 0, 2, 0, pLogicalDevice, pClientID); ///Volume converted
            #endregion

            // The volume and energy objects sit in the historical-consumption group. They reach
            // the list only if at least one of them was added to the group.
            if (lGroupHistoricalConsumption.Items.Count > 0)
            {
                lObjectList.Add(lGroupHistoricalConsumption);
            }

            // The event-handling group collects several blocks. Each block pairs data objects with
            // a profile-style object that gets selective access on its second attribute.
            IEDLMSCOSEMGroup lGroupEventHandling = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupEventHandling);
            #region Value 0
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The returned object is kept so that selective access can be attached to it. Every
            // profile-style object below that needs selective access follows the same
            // create-then-check pattern.
            var lCOSEMAssociation00 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 1, pLogicalDevice, pClientID);

            // Attributes[1] is the second attribute in the list. The Count check keeps the index
            // in range when the object came back with fewer than two attributes, and in that case
            // no selective access is added.
            if (lCOSEMAssociation00.Attributes.Count > 1)
            {
                // The description comes from GetDefaultCOSEMSelectiveAccessDescription with
                // arguments 7, 1, 2, 1 and is wrapped with a final argument of 1. Every
                // selective-access entry in this method uses exactly these values.
                lCOSEMAssociation00.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C00FF, "00005D2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F00FF, "0000600F00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region Value 9
            // The block for value 9 repeats the pattern of value 0: a data object, a profile-style
            // object with selective access, then two more data objects.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B09FF, "0000600B09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            var lCOSEMAssociation19 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000636100FF, "0000636100FF", 7, 1, 8, 1, pLogicalDevice, pClientID);

            if (lCOSEMAssociation19.Attributes.Count > 1)
            {
                lCOSEMAssociation19.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C09FF, "00005D2C09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F09FF, "0000600F09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region Value 1F

            // This data object is registered under instance ID 0080600B1FFF, while its companion
            // profile-style object uses 008063621FFF. Both IDs are passed exactly as written.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B1FFF, "0080600B1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // 008063621FFF is the gas-mirror queue instance. The attribute and method access
            // overrides both have cases for it, and GetDLMSClass maps it to 7.
            var lCOSEMAssociation1f = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject008063621FFF, "008063621FFF", 7, 1, 8, 1, pLogicalDevice, pClientID);

            if (lCOSEMAssociation1f.Attributes.Count > 1)
            {
                lCOSEMAssociation1f.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            #endregion
            #region Value C2 PULSE MESSAGES
            // This notification object is created with 7, 1, 2, 0 rather than the 7, 1, 8, 1 used
            // by the other profile-style objects in this group. It still gets selective access
            // when it has at least two attributes.
            var lCOSEMAssociationC2 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00C0C1C1C2FF, "00C0C1C1C2FF", 7, 1, 2, 0, pLogicalDevice, pClientID);
            if (lCOSEMAssociationC2.Attributes.Count > 1)
            {
                lCOSEMAssociationC2.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            #endregion
            #region VALUE C3 SEPARATE DATA NOTIFICATIONS
            // The second notification object is created the same way and gets the same
            // selective-access treatment as the first.
            var lCOSEMAssociationC3 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00C0C1C1C3FF, "00C0C1C1C3FF", 7, 1, 2, 0, pLogicalDevice, pClientID);
            if (lCOSEMAssociationC3.Attributes.Count > 1)
            {
                lCOSEMAssociationC3.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }

            #endregion
            #region VALUE 9 STATUS WORD
            // The status-word block adds two data objects and no profile-style object, so no
            // selective access is attached here.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00805D2C1FFF, "00805D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F1FFF, "0000600F1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region VALUE 05
            // The block for value 05 repeats the data, profile and data, data pattern, with
            // selective access on the profile-style object.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            var lCOSEMAssociation05 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMAssociation05.Attributes.Count > 1)
            {
                lCOSEMAssociation05.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C05FF, "00005D2C05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F05FF, "0000600F05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region VALUE 04
            // The blocks for values 04 and 02 create only data objects and attach no selective
            // access.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F04FF, "0000600F04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region VALUE 02
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C02FF, "00005D2C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region VALUE 01
            // The block for value 01 follows the same pattern as value 05.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            var lCOSEMAssociation201 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 1, pLogicalDevice, pClientID);

            if (lCOSEMAssociation201.Attributes.Count > 1)
            {
                lCOSEMAssociation201.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C01FF, "00005D2C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F01FF, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region VALUE 03
            // The block for value 03 follows the same pattern again.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            var lCOSEMAssociation203 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 1, pLogicalDevice, pClientID);

            if (lCOSEMAssociation203.Attributes.Count > 1)
            {
                lCOSEMAssociation203.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C03FF, "00005D2C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F03FF, "0000600F03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            #endregion
            #region Address state

            // The address-state block adds only a profile-style object with selective access,
            // without the companion data objects the other blocks create.
            var lCOSEMAssociation09 = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000636209FF, "0000636209FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMAssociation09.Attributes.Count > 1)
            {
                lCOSEMAssociation09.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            #endregion
            #region Clock Invalid message
            // The clock-invalid block creates its three data objects before its profile-style
            // object, the reverse of the other blocks. Only the position within the group changes.
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600B0BFF, "0000600B0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C0BFF, "00005D2C0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID); 
            CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject0000600F0BFF, "0000600F0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            var lCOSEMAssociation0b = CreateCOSEMObject(lGroupEventHandling, ERMDAM110RGasMirrorBase.COSEMObject000063620BFF, "000063620BFF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lCOSEMAssociation0b.Attributes.Count > 1)
            {
                lCOSEMAssociation0b.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            #endregion

            // The event-handling group is appended only if at least one of its objects was added.
            if (lGroupEventHandling.Items.Count > 0)
            {
                lObjectList.Add(lGroupEventHandling);
            }

            IEDLMSCOSEMGroup lGroupLoadProfiles = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupLoadProfiles);
            CreateCOSEMObject(lGroupLoadProfiles, ERMDAM110RGasMirrorBase.COSEMObject0000600A01FF, "0000600A01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            // The result is kept because both a method and selective access are attached to it
            // below. Its creation arguments end in 8, 2, where the other profile-style objects use
            // 8, 1.
            IEDLMSCOSEMObject lCOSEMObject200 = CreateCOSEMObject(lGroupLoadProfiles, ERMDAM110RGasMirrorBase.COSEMObject0700630100FF, "0700630100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
            // A temporary ESElement for element -1 of this instance is built, with 0 as the third
            // constructor argument. It is used to ask whether the client may use the method that
            // will be registered under BackfillProfiles with index -1.
            ENMethodAccessMode lMethodAccessMode200 = GetCOSEMMethodAccessMode(new ESElement("0700630100FF", -1, 0), pLogicalDevice, pClientID);
            // Unavailable leaves the method off the object entirely. Any other mode, NoAccess
            // included, registers the method carrying that mode.
            if (lMethodAccessMode200 != ENMethodAccessMode.Unavailable)
            {
                lCOSEMObject200.Methods.Add(EGCommsCommon.NewDLMSMethod
                   (ERMDAM110RGasMirrorBase.BackfillProfiles, -1, lMethodAccessMode200));
            }
            // The method is attached before the selective access. The two steps are independent,
            // so either can be skipped without affecting the other.
            if (lCOSEMObject200.Attributes.Count > 1)
            {
                lCOSEMObject200.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(
                   EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            }

            if (lGroupLoadProfiles.Items.Count > 0)
            {
                lObjectList.Add(lGroupLoadProfiles);
            }

            // The demand-register group holds a single object. It is appended only if
            // CreateCOSEMObject added it.
            IEDLMSCOSEMGroup lGroupDemandRegisters = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupDemandRegisters);
            CreateCOSEMObject(lGroupDemandRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700011900FF, "0700011900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            if (lGroupDemandRegisters.Items.Count > 0)
            {
                lObjectList.Add(lGroupDemandRegisters);
            }

            // The variable is reassigned to a fresh group with the same name constant. This second
            // demand-register group is checked and appended on its own, so the list can end up
            // with two groups of the same name.
            lGroupDemandRegisters = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupDemandRegisters);
            CreateCOSEMObject(lGroupDemandRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700011200FF, "0700011200FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
            if (lGroupDemandRegisters.Items.Count > 0)
            {
                lObjectList.Add(lGroupDemandRegisters);
            }

            // The energy-register group holds one object created with 4, 0, 5, 1.
            IEDLMSCOSEMGroup lGroupMDEnergyRegisters = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupMDEnergyRegisters);
            CreateCOSEMObject(lGroupMDEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010600FF, "0700010600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
            if (lGroupMDEnergyRegisters.Items.Count > 0)
            {
                lObjectList.Add(lGroupMDEnergyRegisters);
            }

            // Four block-register objects share the group and the arguments 3, 0, 3, 0.
            IEDLMSCOSEMGroup lGroupBlockRegisters = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupBlockRegisters);
            CreateCOSEMObject(lGroupBlockRegisters, ERMDAM110RGasMirrorBase.COSEMObject0701010801FF, "0701010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupBlockRegisters, ERMDAM110RGasMirrorBase.COSEMObject0702010801FF, "0702010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupBlockRegisters, ERMDAM110RGasMirrorBase.COSEMObject0703010801FF, "0703010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupBlockRegisters, ERMDAM110RGasMirrorBase.COSEMObject0704010801FF, "0704010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            if (lGroupBlockRegisters.Items.Count > 0)
            {
                lObjectList.Add(lGroupBlockRegisters);
            }

            // Nine total-energy register objects, one for each instance ID ending 00FF through
            // 08FF, are created with the same arguments 3, 0, 3, 1.
            IEDLMSCOSEMGroup lGroupTotalEnergyRegisters = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupTotalEnergyRegisters);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010000FF, "0700010000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010001FF, "0700010001FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010002FF, "0700010002FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010003FF, "0700010003FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010004FF, "0700010004FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010005FF, "0700010005FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010006FF, "0700010006FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010007FF, "0700010007FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTotalEnergyRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010008FF, "0700010008FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
            if (lGroupTotalEnergyRegisters.Items.Count > 0)
            {
                lObjectList.Add(lGroupTotalEnergyRegisters);
            }

            // The tariff group mixes objects created with first numeric argument 20, 11, 1, 9 and
            // 9000. None of these IDs has a case in the access overrides or in GetDLMSClass here,
            // so those answers come from the base. 00000D0000FF, 00000B0000FF and 00010B0000FF do
            // have attribute models below.
            IEDLMSCOSEMGroup lGroupTariffs = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupTariffs);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject00000D0000FF, "00000D0000FF", 20, 0, 10, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject00000B0000FF, "00000B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject00010B0000FF, "00010B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject0000600E00FF, "0000600E00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject00000A0164FF, "00000A0164FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject00003F0001FF, "00003F0001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupTariffs, ERMDAM110RGasMirrorBase.COSEMObject00003F0101FF, "00003F0101FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);

            if (lGroupTariffs.Items.Count > 0)
            {
                lObjectList.Add(lGroupTariffs);
            }

            // The register-activation group holds two objects with the same arguments 6, 0, 4, 0.
            IEDLMSCOSEMGroup lGroupRegisterActivation = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupRegisterActivation);
            CreateCOSEMObject(lGroupRegisterActivation, ERMDAM110RGasMirrorBase.COSEMObject00000E0001FF, "00000E0001FF", 6, 0, 4, 0, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupRegisterActivation, ERMDAM110RGasMirrorBase.COSEMObject00000E0007FF, "00000E0007FF", 6, 0, 4, 0, pLogicalDevice, pClientID);

            if (lGroupRegisterActivation.Items.Count > 0)
            {
                lObjectList.Add(lGroupRegisterActivation);
            }

            // The price-information group holds four objects created with 9000. Of them, only
            // 00003D8000FF has access rules in this class, and GetDLMSClass also returns 9000 for
            // it.
            IEDLMSCOSEMGroup lGroupPriceInformation = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupPriceInformation);
            CreateCOSEMObject(lGroupPriceInformation, ERMDAM110RGasMirrorBase.COSEMObject00003D0001FF, "00003D0001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupPriceInformation, ERMDAM110RGasMirrorBase.COSEMObject00003D0100FF, "00003D0100FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupPriceInformation, ERMDAM110RGasMirrorBase.COSEMObject00003D0200FF, "00003D0200FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupPriceInformation, ERMDAM110RGasMirrorBase.COSEMObject00003D8000FF, "00003D8000FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);

            if (lGroupPriceInformation.Items.Count > 0)
            {
                lObjectList.Add(lGroupPriceInformation);
            }

            // Five register objects with the arguments 3, 0, 3, 1, for instance IDs ending 00FF
            // through 04FF.
            IEDLMSCOSEMGroup lGroupRegisters = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupRegisters);

            CreateCOSEMObject(lGroupRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010800FF, "0700010800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010801FF, "0700010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010802FF, "0700010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010803FF, "0700010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupRegisters, ERMDAM110RGasMirrorBase.COSEMObject0700010804FF, "0700010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);

            if (lGroupRegisters.Items.Count > 0)
            {
                lObjectList.Add(lGroupRegisters);
            }

            // The message group mixes a 9000 object, a data object and two profile-style objects
            // with selective access.
            IEDLMSCOSEMGroup lGroupMessages = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupMessages);

            CreateCOSEMObject(lGroupMessages, ERMDAM110RGasMirrorBase.COSEMObject0000600D00FF, "0000600D00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupMessages, ERMDAM110RGasMirrorBase.COSEMObject0000600D02FF, "0000600D02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            var lMessageObject077 = CreateCOSEMObject(lGroupMessages, ERMDAM110RGasMirrorBase.COSEMObject0000636207FF, "0000636207FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lMessageObject077.Attributes.Count > 1)
            {
                lMessageObject077.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }

            // This profile-style object is registered under instance ID 0000636208FF, for which
            // GetDLMSAttributeModel gives an element 3 array model.
            var lMessageObject08 = CreateCOSEMObject(lGroupMessages, ERMDAM110RGasMirrorBase.COSEMObject0000636115FF, "0000636208FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            if (lMessageObject08.Attributes.Count > 1)
            {
                lMessageObject08.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }

            if (lGroupMessages.Items.Count > 0)
            {
                lObjectList.Add(lGroupMessages);
            }

            // The billing group holds data, single-action-style and profile-style objects. Of the
            // profile-style ones, only 0000620100FF and 0000620201FF get selective access here.
            IEDLMSCOSEMGroup lGroupBilling = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupBilling);

            var lBillingObject80 = CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject00005D2C80FF, "00005D2C80FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID); //PUBLIC
            CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject00000F0100FF, "00000F0100FF", 22, 0, 4, 0, pLogicalDevice, pClientID); //READING

            CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject0100000900FF, "0100000900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            // Created with 7, 1, 8, 0. Its instance ID shares its attribute access rule and its
            // models with 0000620101FF.
            IEDLMSCOSEMObject lCOSEMObjectBilling = CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject0000620100FF, "0000620100FF", 7, 1, 8, 0, pLogicalDevice, pClientID);
            if (lCOSEMObjectBilling.Attributes.Count > 1)
            {
                lCOSEMObjectBilling.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }
            IEDLMSCOSEMObject lCOSEMObjectBilling02 = CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject0000620200FF, "0000620200FF", 7, 1, 8, 0, pLogicalDevice, pClientID);
            // Its second attribute gets the same selective access as every other profile-style
            // object in this method.
            IEDLMSCOSEMObject lCOSEMObjectBilling21 = CreateCOSEMObject(lGroupBilling, ERMDAM110RGasMirrorBase.COSEMObject0000620201FF, "0000620201FF", 7, 1, 8, 0, pLogicalDevice, pClientID);
            if (lCOSEMObjectBilling21.Attributes.Count > 1)
            {
                lCOSEMObjectBilling21.Attributes[1].SelectiveAccess.Add(
                    EGCommsCommon.NewDLMSSelectiveAccess(
                    EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1),
                    1));
            }

            if (lGroupBilling.Items.Count > 0)
            {
                lObjectList.Add(lGroupBilling);
            }

            // The payment-information group holds the single payment-recovery object. That object
            // has ReadOnly rules and a structured value model in this class.
            IEDLMSCOSEMGroup lGroupPaymentInformation = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.PaymentInformationObject);

            CreateCOSEMObject(lGroupPaymentInformation, ERMDAM110RGasMirrorBase.COSEMObject00801E0000FF, "00801E0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);

            if (lGroupPaymentInformation.Items.Count > 0)
            {
                lObjectList.Add(lGroupPaymentInformation);
            }

            IEDLMSCOSEMGroup lGroupQueueObjects = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.QueueObject);

            // The 9910 passed here matches what GetDLMSClass returns for this ID. Its attribute
            // and method rules appear in the two auto access overrides.
            CreateCOSEMObject(lGroupQueueObjects, ERMDAM110RGasMirrorBase.COSEMObject0000230200FF, "0000230200FF", 9910, 1, 10, 5, pLogicalDevice, pClientID);

            if (lGroupQueueObjects.Items.Count > 0)
            {
                lObjectList.Add(lGroupQueueObjects);
            }

            // The result group gathers the special-days activation object, ten 9-argument objects,
            // ten register-activation-style objects, and the eighteen value objects.
            IEDLMSCOSEMGroup lGroupresult000C = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupresult000C);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000D0100FF, "00000D0100FF", 9500, 0, 10, 2, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A0B64FF, "00000A0B64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A0C64FF, "00000A0C64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A0D64FF, "00000A0D64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A0E64FF, "00000A0E64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A0F64FF, "00000A0F64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A1064FF, "00000A1064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A1164FF, "00000A1164FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000A1264FF, "00000A1264FF", 9, 0, 2, 1, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00000AC064FF, "00000AC064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
            
            // Nine objects for the IDs ending 0BFF through 12FF and C0FF are created with 6, 0, 4,
            // 3. They are followed by 00010E0001FF, which GetDLMSClass maps to 6 and which has its
            // own access rules and models.
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E000BFF, "00010E000BFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E000CFF, "00010E000CFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E000DFF, "00010E000DFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E000EFF, "00010E000EFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E000FFF, "00010E000FFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E0010FF, "00010E0010FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E0011FF, "00010E0011FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E0012FF, "00010E0012FF", 6, 0, 4, 3, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E00C0FF, "00010E00C0FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
            
            CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00010E0001FF, "00010E0001FF", 6, 0, 4, 3, pLogicalDevice, pClientID);

            #region Value 0
            // For each object in this first run, element -1 is looked up through the string
            // overload of GetCOSEMAttributeAccessMode. Unless the answer is Unavailable, an extra
            // attribute with index -1 is added under the matching name constant ending FFFF. None
            // of the overrides in this class lists element -1 for these IDs, so that answer is
            // decided outside this class.
            IEDLMSCOSEMObject lValue00 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010000BFF, "000010000BFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue00 = GetCOSEMAttributeAccessMode("000010000BFF", -1, pLogicalDevice, pClientID);
            // Unavailable means the object keeps only the attributes CreateCOSEMObject gave it.
            // Any other mode is stored on the new -1 attribute as returned.
            if (lAccessModeValue00 != ENAttributeAccessMode.Unavailable)
            {
                lValue00.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute000010000BFFFF, -1, lAccessModeValue00));
            }

            // The same create, look up, then conditionally add sequence repeats for each of the
            // nine IDs in this run. Each repeat must keep the ID in the create call, the lookup
            // and the name constant in step.
            IEDLMSCOSEMObject lValue01 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010000CFF, "000010000CFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue01 = GetCOSEMAttributeAccessMode("000010000CFF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValue01 != ENAttributeAccessMode.Unavailable)
            {
                lValue01.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute000010000CFFFF, -1, lAccessModeValue01));
            }

            IEDLMSCOSEMObject lValue02 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010000DFF, "000010000DFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue02 = GetCOSEMAttributeAccessMode("000010000DFF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValue02 != ENAttributeAccessMode.Unavailable)
            {
                lValue02.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute000010000DFFFF, -1, lAccessModeValue02));
            }

            IEDLMSCOSEMObject lValue03 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010000EFF, "000010000EFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue03 = GetCOSEMAttributeAccessMode("000010000EFF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValue03 != ENAttributeAccessMode.Unavailable)
            {
                lValue03.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute000010000EFFFF, -1, lAccessModeValue03));
            }

            IEDLMSCOSEMObject lValue04 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010000FFF, "000010000FFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue04 = GetCOSEMAttributeAccessMode("000010000FFF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValue04 != ENAttributeAccessMode.Unavailable)
            {
                lValue04.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute000010000FFFFF, -1, lAccessModeValue04));
            }

            IEDLMSCOSEMObject lValue05 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject0000100010FF, "0000100010FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue05 = GetCOSEMAttributeAccessMode("0000100010FF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValue05 != ENAttributeAccessMode.Unavailable)
            {
                lValue05.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute0000100010FFFF, -1, lAccessModeValue05));
            }

            IEDLMSCOSEMObject lValue09 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject0000100011FF, "0000100011FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue09 = GetCOSEMAttributeAccessMode("0000100011FF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValue09 != ENAttributeAccessMode.Unavailable)
            {
                lValue09.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute0000100011FFFF, -1, lAccessModeValue09));
            }

            IEDLMSCOSEMObject lValue1f = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject0000100012FF, "0000100012FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValue1f = GetCOSEMAttributeAccessMode("0000100012FF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValue1f != ENAttributeAccessMode.Unavailable)
            {
                lValue1f.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute0000100012FFFF, -1, lAccessModeValue1f));
            }

            IEDLMSCOSEMObject lValueC2 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00001000C0FF, "00001000C0FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            ENAttributeAccessMode lAccessModeValueC2 = GetCOSEMAttributeAccessMode("00001000C0FF", -1, pLogicalDevice, pClientID);
            if (lAccessModeValueC2 != ENAttributeAccessMode.Unavailable)
            {
                lValueC2.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttribute00001000C0FFFF, -1, lAccessModeValueC2));
            }
            #endregion
            #region Value 0
            // The second run of nine value objects is created without the extra -1 attribute. The
            // access rules in GetAutoCOSEMAttributeAccessMode still cover elements 1 to 4 of these
            // IDs.
            IEDLMSCOSEMObject lValue10 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010010BFF, "000010010BFF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValue11 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010010CFF, "000010010CFF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValue12 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010010DFF, "000010010DFF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValue13 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010010EFF, "000010010EFF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValue14 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject000010010FFF, "000010010FFF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValue15 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject0000100110FF, "0000100110FF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValue19 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject0000100111FF, "0000100111FF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValue1f1 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject0000100112FF, "0000100112FF", 21, 0, 4, 0, pLogicalDevice, pClientID);

            IEDLMSCOSEMObject lValueC21 = CreateCOSEMObject(lGroupresult000C, ERMDAM110RGasMirrorBase.COSEMObject00001001C0FF, "00001001C0FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
            #endregion

            // The result group is the last one added, so its objects come at the end of the
            // returned list.
            if (lGroupresult000C.Items.Count > 0)
            {
                lObjectList.Add(lGroupresult000C);
            }

            return lObjectList;
        }

        /// <summary>
        /// Maps an instance ID to the class number this meter uses for it. Exact string matches
        /// return a fixed number and anything else goes to the base. Several case groups return the
        /// same number but are kept apart, so each can be changed alone.
        /// </summary>
        public override ushort GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                // The association instance maps to 8. Its attribute rules are split between
                // GetAutoCOSEMAttributeAccessMode for elements 1 to 9 and
                // GetCustomCOSEMAttributeAccessMode for -121 and -120.
                case "0000010000FF": //AM110R_LN_ASSOCIATION_0
                    return 8;
                case "008063621FFF"://AM110R_LN_ALARM_MONITOR //GasMirrorQueue
                case "00C0C1C1C2FF"://DATA NOTIFICATION 2
                case "00C0C1C1C3FF"://DATA NOTIFICATION 3
                    return 7;
                case "00805D2C1FFF"://AM110R_LN_STATUS_WORD
                    return 1;
                // The six volume and energy instances all map to 1, the same as the status word
                // just above.
                case "00005D2C1EFF":
                case "00005D2C1FFF":
                case "00005D2C21FF"://ENERGY PHASE B
                case "00005D2C22FF"://ENERGY PHASE C
                case "00005D2C23FF"://VOLUME CONVERTED
                case "00005D2C20FF"://ENERGY PHASE A
                    return 1;

                case "0000620200FF"://AM110R_LN_BILLING_PROFILE_UNITS_OBJECT_INPUT_VALUE
                case "0000620201FF":
                case "00005D2C80FF":
                    return 7;
                case "0000620100FF"://AM110R_LN_BILLING_PROFILE_UNITS_OBJECT_OUTPUT_VALUES
                case "0000620101FF":
                    return 7;
                // Only the first of the two 22-argument billing objects created in GetCOSEMObjects
                // is listed here. The second, 00000F0100FF, takes its class from the base.
                case "00000F0000FF"://AM110R_LN_DEFAULT_ADMIN_TABLE
                    return 22;
                case "0080130300FF"://AM110R_LN_RF_CHANNEL_PARAMETERS_SUB_GHZ_1
                    return 1;
                case "00801E0000FF"://AM110R_LN_PAYMENT_RECOVERY
                    return 1;
                case "0080130000FF"://AM110R_LN_RF_CHANNEL_PARAMETERS
                case "0080130201FF"://AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_1 - SEGMENT_PHY
                case "0080130202FF"://AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_2 - SEGMENT_MODEM
                case "0080130203FF"://AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_3 - STATISTICS
                case "0080000109FF":
                    return 1;
                case "0700630100FF"://AM110R_LN_CAPTURE_PROFILES
                    return 7;
                case "0000230200FF"://AM110R_LN_QUEUE
                    return 9910;
                // The HDLC result object maps to 6, matching the 6 passed when GetCOSEMObjects
                // creates it.
                case "00010E0001FF"://HDLC RESULT OBJECT
                    return 6;
                // All eighteen value and mirror-value instances map to 21, matching the 21 passed
                // when GetCOSEMObjects creates them.
                case "000010000BFF":
                case "000010000CFF":
                case "000010000DFF":
                case "000010000EFF":
                case "000010000FFF":
                case "0000100010FF":
                case "0000100011FF":
                case "0000100012FF":
                case "00001000C0FF":
                case "000010010BFF":
                case "000010010CFF":
                case "000010010DFF":
                case "000010010EFF":
                case "000010010FFF":
                case "0000100110FF":
                case "0000100111FF":
                case "0000100112FF":
                case "00001001C0FF":
                    return 21;

                // These two non-standard numbers also appear as the first numeric arguments where
                // GetCOSEMObjects creates the same instances.
                case "00000D0100FF":
                    return 9500;
                case "00003D8000FF":
                    return 9000;
            }
            return base.GetDLMSClass(pOBISCode);
        }

        /// <summary>
        /// Fixed meter type for this class, independent of any client or logical device.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM110RGasMirror02;
        }

        /// <summary>
        /// Display name taken from a constant on the ERMDAM110RGasMirrorBase type.
        /// </summary>
        public override string Name => ERMDAM110RGasMirrorBase.MeterNameAM110RGasMirror02;

        /// <summary>
        /// Handles the negative element numbers -121 and -120 of the association instance. Public,
        /// LLS and management clients on logical device 30 get ReadOnly, the same set given logical
        /// name and class ID in GetAutoCOSEMAttributeAccessMode. Everything else, including HLS and
        /// complete clients, goes to the base.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // These flags are computed the same way as in GetAutoCOSEMAttributeAccessMode, so a
            // client on a logical device other than 30 matches none of them.
            bool lPublicClient = pLogicalDevice == 30 && pClientID == 0x10;
            bool lLLSClient = pLogicalDevice == 30 && pClientID == 0x20;
            bool lHLSClient = pLogicalDevice == 30 && pClientID == 0x30;
            bool lManagementClient = pLogicalDevice == 30 && pClientID == 0x40;
            bool lFirmwareUpdateClient = pLogicalDevice == 30 && pClientID == 0x50;
            bool lCompleteClient = pLogicalDevice == 30 && pClientID == 0x00;

            switch (pElement.InstanceID)
            {
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case -121:
                        case -120:
                            if (lPublicClient || lLLSClient || lManagementClient)
                            {
                                return ENAttributeAccessMode.ReadOnly;
                            }
                            break;
                    }
                    break;
            }
            // Reached for every instance other than the association, and for association elements
            // other than -121 and -120.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Instance IDs here are procedure names such as GasMirrorQueue, not hex codes, and element
        /// numbers identify procedures. Only HLS and management on logical device 30 are granted
        /// anything. This override never denies, so all other clients and all unlisted procedures
        /// are decided by the base.
        /// </summary>
        public override ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool lHLSClient = pLogicalDevice == 30 && pClientID == 0x30;
            bool lManagementClient = pLogicalDevice == 30 && pClientID == 0x40;

            switch (pElement.InstanceID)
            {
                case "GasMirrorQueue"://AM110R_LN_GASMIRROR_QUEUE
                    switch (pElement.Element)
                    {
                        case 1://Procedure_1
                        case 2://Procedure_2
                        case 3://Procedure_3
                        case 4://Procedure_4
                        case 5://Procedure_5
                        case 6://Procedure_6
                        case 7://Procedure_7
                        case 8://Procedure_8
                        case 9://Procedure_9
                        case 10://Procedure_10
                        case 11://Procedure_11
                        case 12://Procedure_12
                        case 13://Procedure_13
                        case 14://Procedure_14
                        case 15://Procedure_15
                        case 16://Procedure_16
                        case 17://Procedure_17
                        case 22://Procedure_22
                        case 23://Procedure_23
                        case 24://Procedure_24
                        case 25://Procedure_25
                        case 26://Procedure_26
                        case 27://Procedure_27
                        case 28://Procedure_28
                            // Procedures 18 to 21 are not listed, so they go to the base even for
                            // HLS and management. Every procedure listed here has a matching case
                            // in GetDLMSProcedureModel.
                            if (lHLSClient || lManagementClient)
                            {
                                return ENProcedureAccessMode.Access;
                            }
                            break;
                    }
                    break;
            }
            return base.GetCOSEMProcedureAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Returns the data shape of one attribute as a tree built through EGCommsCommon. Scalars,
        /// structures and arrays get a numeric first argument that the code computes per position,
        /// so rows inside arrays get distinct values following a fixed stride. Unmatched instance
        /// and element pairs go to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "0100000200FF"://AM110R_LN_SERVER_ADDRESS
                    // Only element -1 of this instance has a model here. Other elements fall
                    // through to the base.
                    if (pElement.Element == -1)
                    {
                        return EGCommsCommon.NewDLMSModelOctetString(1, 17);
                    }
                    break;
                case "00805D2C1FFF"://AM110R_LN_CUSTOM_STATUS_WORD
                    switch (pElement.Element)
                    {
                        case 1://customStatusWord_logicalName_C_1
                            // Logical-name elements throughout this method use an octet string
                            // with 1 and 6 as its arguments.
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://customStatusWord_value_C_1.1
                            // The value is a bit string built with MSB leading and 512 as its
                            // second argument, the same shape used for the seven reset-value
                            // instances below.
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
                    }
                    break;
                case "0000616201FF"://AM110R_LN_BILLING_PROFILE
                    switch (pElement.Element)
                    {
                        case 1://AM110R_LN_BILLING_PROFILE_LOGICAL_NAME//C_1
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        // Only logical name and capture enabled have models. Element 3 of this
                        // instance, which has an access rule, takes its model from the base.
                        case 2://billingProfile_captureEnabled_C_1.1
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                // Seven instance IDs share one model: a logical name for element 1 and a
                // 512-argument bit string for element 2.
                case "00005D2C00FF"://activeEnergyImportLastResetValue_C_1
                case "00005D2C01FF"://activeEnergyImportLastResetValue_C_2
                case "00005D2C03FF"://activeEnergyImportLastResetValue_C_4
                case "00005D2C08FF"://activeEnergyImportLastResetValue_C_9
                case "00005D2C09FF"://activeEnergyImportLastResetValue_C_10
                case "00005D2C0BFF"://activeEnergyImportLastResetValue_C_12
                case "00005D2C05FF"://activeEnergyImportLastResetValue_C_15
                    switch (pElement.Element)
                    {
                        case 1://logicalName_C_1
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://value_C_1.1
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
                    }
                    break;
                case "00005D2C1EFF":
                    switch (pElement.Element)
                    {
                        case 1://logicalName0_C_0
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://value0_C_0.4
                            // Element 2 is a structure holding an inner structure of integer8 at 1
                            // and enum at 2, then a date-time at 3, then an array of unsigned32
                            // values. The array is added last, so its entries continue the
                            // numbering after 3.
                            IEDLMSModelStructure lDLMSStructure00C_0_0 = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure lDLMSStructure00C_0_0_VALUE_025 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructure00C_0_0_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lDLMSStructure00C_0_0_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            lDLMSStructure00C_0_0.Items.Add(lDLMSStructure00C_0_0_VALUE_025);
                            lDLMSStructure00C_0_0.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            IEDLMSModelArray lDLMSArray00C_0_0 = EGCommsCommon.NewDLMSModelArray(0, 9, false);
                            // Nine entries get 4 + index: index 0 gives 4 and index 8 gives 12.
                            for (int lIndex00C_0_0 = 0; lIndex00C_0_0 < 9; lIndex00C_0_0++)
                            {
                                lDLMSArray00C_0_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + lIndex00C_0_0)));
                            }
                            lDLMSStructure00C_0_0.Items.Add(lDLMSArray00C_0_0);
                            return lDLMSStructure00C_0_0;
                    }
                    break;
                case "00005D2C1FFF":
                    switch (pElement.Element)
                    {
                        case 1://logicalName0_C_3
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://value0_C_3.4
                            IEDLMSModelStructure lDLMSStructure00C_0_3 = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure lDLMSStructure00C_0_3_VALUE_025 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructure00C_0_3_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lDLMSStructure00C_0_3_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            lDLMSStructure00C_0_3.Items.Add(lDLMSStructure00C_0_3_VALUE_025);
                            lDLMSStructure00C_0_3.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            // Same layout as above with six entries, numbered 4 through 9.
                            IEDLMSModelArray lDLMSArray00C_0_3 = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int lIndex00C_0_3 = 0; lIndex00C_0_3 < 6; lIndex00C_0_3++)
                            {
                                lDLMSArray00C_0_3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + lIndex00C_0_3)));
                            }
                            lDLMSStructure00C_0_3.Items.Add(lDLMSArray00C_0_3);
                            return lDLMSStructure00C_0_3;
                    }
                    break;
                case "00005D2C20FF":
                    switch (pElement.Element)
                    {
                        case 1://logicalName0_C_13
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://value0_C_13
                            IEDLMSModelStructure lDLMSStructure00C_0_13 = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure lDLMSStructure00C_0_13_VALUE_025 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructure00C_0_13_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lDLMSStructure00C_0_13_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            lDLMSStructure00C_0_13.Items.Add(lDLMSStructure00C_0_13_VALUE_025);
                            lDLMSStructure00C_0_13.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            // Same layout with fourteen entries, numbered 4 through 17.
                            IEDLMSModelArray lDLMSArray00C_0_13 = EGCommsCommon.NewDLMSModelArray(0, 14, false);
                            for (int lIndex00C_0_13 = 0; lIndex00C_0_13 < 14; lIndex00C_0_13++)
                            {
                                lDLMSArray00C_0_13.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(4 + lIndex00C_0_13)));
                            }
                            lDLMSStructure00C_0_13.Items.Add(lDLMSArray00C_0_13);
                            return lDLMSStructure00C_0_13;
                    }
                    break;
                case "00005D2C21FF":
                    switch (pElement.Element)
                    {
                        case 1://logicalName0_C_14
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://value0_C_14
                            IEDLMSModelStructure lDLMSStructure00C_0_14 = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure lDLMSStructure00C_0_14_VALUE_025 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructure00C_0_14_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lDLMSStructure00C_0_14_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            lDLMSStructure00C_0_14.Items.Add(lDLMSStructure00C_0_14_VALUE_025);
                            lDLMSStructure00C_0_14.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            // This model inserts an extra enum at 4 before the array, so the
                            // entries start at 5. Nine entries run from 5 to 13.
                            lDLMSStructure00C_0_14.Items.Add(EGCommsCommon.NewDLMSModelEnum(4));
                            IEDLMSModelArray lDLMSArray00C_0_14 = EGCommsCommon.NewDLMSModelArray(0, 9, false);
                            for (int lIndex00C_0_14 = 0; lIndex00C_0_14 < 9; lIndex00C_0_14++)
                            {
                                lDLMSArray00C_0_14.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(5 + lIndex00C_0_14)));
                            }
                            lDLMSStructure00C_0_14.Items.Add(lDLMSArray00C_0_14);
                            return lDLMSStructure00C_0_14;
                    }
                    break;
                case "00005D2C22FF":
                    switch (pElement.Element)
                    {
                        case 1://logicalName0_C_15
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://value0_C_15
                            IEDLMSModelStructure lDLMSStructure00C_0_15 = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure lDLMSStructure00C_0_15_VALUE_025 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructure00C_0_15_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lDLMSStructure00C_0_15_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            lDLMSStructure00C_0_15.Items.Add(lDLMSStructure00C_0_15_VALUE_025);
                            lDLMSStructure00C_0_15.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructure00C_0_15.Items.Add(EGCommsCommon.NewDLMSModelEnum(4));
                            // Same extra enum at 4; six entries numbered 5 through 10.
                            IEDLMSModelArray lDLMSArray00C_0_15 = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int lIndex00C_0_15 = 0; lIndex00C_0_15 < 6; lIndex00C_0_15++)
                            {
                                lDLMSArray00C_0_15.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(5 + lIndex00C_0_15)));
                            }
                            lDLMSStructure00C_0_15.Items.Add(lDLMSArray00C_0_15);
                            return lDLMSStructure00C_0_15;
                    }
                    break;
                case "00005D2C23FF":
                    switch (pElement.Element)
                    {
                        case 1://logicalName0_C_16
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://value0_C_16
                            IEDLMSModelStructure lDLMSStructure00C_0_16 = EGCommsCommon.NewDLMSModelStructure();
                            IEDLMSModelStructure lDLMSStructure00C_0_16_VALUE_025 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructure00C_0_16_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lDLMSStructure00C_0_16_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            lDLMSStructure00C_0_16.Items.Add(lDLMSStructure00C_0_16_VALUE_025);
                            lDLMSStructure00C_0_16.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            // Same extra enum at 4; fourteen entries numbered 5 through 18.
                            lDLMSStructure00C_0_16.Items.Add(EGCommsCommon.NewDLMSModelEnum(4));
                            IEDLMSModelArray lDLMSArray00C_0_16 = EGCommsCommon.NewDLMSModelArray(0, 14, false);
                            for (int lIndex00C_0_16 = 0; lIndex00C_0_16 < 14; lIndex00C_0_16++)
                            {
                                lDLMSArray00C_0_16.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(5 + lIndex00C_0_16)));
                            }
                            lDLMSStructure00C_0_16.Items.Add(lDLMSArray00C_0_16);
                            return lDLMSStructure00C_0_16;
                    }
                    break;
                case "00005D2C80FF"://activeEnergyImportLastResetValue_C_128
                    switch (pElement.Element)
                    {
                        case 3:
                            // Element 3 is an array of five four-field structures: unsigned16,
                            // octet string, integer8, unsigned16. Row i numbers them 4i to 4i+3,
                            // so row 0 uses 0 to 3 and row 4 uses 16 to 19.
                            IEDLMSModelArray lDLMSArray00C_128val3 = EGCommsCommon.NewDLMSModelArray(0, 5, false);
                            for (int lIndex00C_128val3 = 0; lIndex00C_128val3 < 5; lIndex00C_128val3++)
                            {
                                IEDLMSModelStructure lDLMSStructure00C_128val3 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure00C_128val3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex00C_128val3 * 4)));
                                lDLMSStructure00C_128val3.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex00C_128val3 * 4 + 1), 6));
                                lDLMSStructure00C_128val3.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(lIndex00C_128val3 * 4 + 2)));
                                lDLMSStructure00C_128val3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex00C_128val3 * 4 + 3)));
                                lDLMSArray00C_128val3.Items.Add(lDLMSStructure00C_128val3);
                            }
                            return lDLMSArray00C_128val3;
                        case 4:
                            // Element 4 is a single unsigned32 with 1 as its argument.
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1://logicalName_C_128.2
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://activeEnergyImportLastResetValue_C_128_1
                            // The loop adds twelve rows, each a date-time followed by eight
                            // unsigned32 values. Row i numbers its fields from 4i to 4i+8, so row
                            // 2 uses 8 to 16 and row 11 uses 44 to 52.
                            IEDLMSModelArray lDLMSArray00C_128 = EGCommsCommon.NewDLMSModelArray(0, 11, false);
                            for (int lIndex00C_128 = 0; lIndex00C_128 < 12; lIndex00C_128++)
                            {
                                IEDLMSModelStructure lDLMSStructure00C_128 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(lIndex00C_128 * 4)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 1)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 2)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 3)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 4)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 5)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 6)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 7)));
                                lDLMSStructure00C_128.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex00C_128 * 4 + 8)));
                                lDLMSArray00C_128.Items.Add(lDLMSStructure00C_128);
                            }
                            return lDLMSArray00C_128;
                    }
                    break;
                case "0000620100FF":
                case "0000620101FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            // Element 3 here adds twelve four-field rows numbered 4i to 4i+3. The
                            // last row, i = 11, uses 44 to 47.
                            IEDLMSModelArray lDLMSArray10C_00103 = EGCommsCommon.NewDLMSModelArray(0, 11, false);
                            for (int lIndex10C_00103 = 0; lIndex10C_00103 < 12; lIndex10C_00103++)
                            {
                                IEDLMSModelStructure lDLMSStructure10C_00103 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure10C_00103.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex10C_00103 * 4)));
                                lDLMSStructure10C_00103.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex10C_00103 * 4 + 1), 6));
                                lDLMSStructure10C_00103.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(lIndex10C_00103 * 4 + 2)));
                                lDLMSStructure10C_00103.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex10C_00103 * 4 + 3)));
                                lDLMSArray10C_00103.Items.Add(lDLMSStructure10C_00103);
                            }
                            return lDLMSArray10C_00103;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Twelve rows, as set by the loop bound. For the last row, i = 11, the
                            // five fields run from 55 to 59.
                            IEDLMSModelArray lDLMSArray10C_0 = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int lIndex10C_0 = 0; lIndex10C_0 < 12; lIndex10C_0++)
                            {
                                IEDLMSModelStructure lDLMSStructure10C_0 = EGCommsCommon.NewDLMSModelStructure();
                                // Each row here holds a date-time and four unsigned32 items, at
                                // indexes 5i to 5i+4.
                                lDLMSStructure10C_0.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(lIndex10C_0 * 5)));
                                lDLMSStructure10C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex10C_0 * 5 + 1)));
                                lDLMSStructure10C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex10C_0 * 5 + 2)));
                                lDLMSStructure10C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex10C_0 * 5 + 3)));
                                lDLMSStructure10C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex10C_0 * 5 + 4)));
                                lDLMSArray10C_0.Items.Add(lDLMSStructure10C_0);
                            }
                            return lDLMSArray10C_0;
                    }
                    break;
                case "0000620201FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            // Twelve four-field rows, the same shape as element 3 of the two
                            // billing instances above.
                            IEDLMSModelArray lDLMSArray20C_00101 = EGCommsCommon.NewDLMSModelArray(0, 11, false);
                            for (int lIndex20C_00101 = 0; lIndex20C_00101 < 12; lIndex20C_00101++)
                            {
                                IEDLMSModelStructure lDLMSStructure20C_00101 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure20C_00101.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex20C_00101 * 4)));
                                lDLMSStructure20C_00101.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex20C_00101 * 4 + 1), 6));
                                lDLMSStructure20C_00101.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(lIndex20C_00101 * 4 + 2)));
                                lDLMSStructure20C_00101.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex20C_00101 * 4 + 3)));
                                lDLMSArray20C_00101.Items.Add(lDLMSStructure20C_00101);
                            }
                            return lDLMSArray20C_00101;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1://logicalName_C_32.0.1.8.2
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://Value_32.0.1_Unit_Value_v0_P_0
                            // Twelve rows of a date-time and four unsigned32 values, numbered 4i
                            // to 4i+4. Row 11 uses 44 to 48.
                            IEDLMSModelArray lDLMSArray20C_0 = EGCommsCommon.NewDLMSModelArray(0, 11, false);
                            for (int lIndex20C_0 = 0; lIndex20C_0 < 12; lIndex20C_0++)
                            {
                                IEDLMSModelStructure lDLMSStructure20C_0 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure20C_0.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(lIndex20C_0 * 4)));
                                lDLMSStructure20C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_0 * 4 + 1)));
                                lDLMSStructure20C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_0 * 4 + 2)));
                                lDLMSStructure20C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_0 * 4 + 3)));
                                lDLMSStructure20C_0.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_0 * 4 + 4)));
                                lDLMSArray20C_0.Items.Add(lDLMSStructure20C_0);
                            }
                            return lDLMSArray20C_0;
                    }
                    break;
                case "0000620200FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            // Five four-field rows numbered 4i to 4i+3, ending at 16 to 19.
                            IEDLMSModelArray lDLMSArray20C_00102 = EGCommsCommon.NewDLMSModelArray(0, 5, false);
                            for (int lIndex20C_00102 = 0; lIndex20C_00102 < 5; lIndex20C_00102++)
                            {
                                IEDLMSModelStructure lDLMSStructure20C_00102 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure20C_00102.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex20C_00102 * 4)));
                                lDLMSStructure20C_00102.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex20C_00102 * 4 + 1), 6));
                                lDLMSStructure20C_00102.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(lIndex20C_00102 * 4 + 2)));
                                lDLMSStructure20C_00102.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex20C_00102 * 4 + 3)));
                                lDLMSArray20C_00102.Items.Add(lDLMSStructure20C_00102);
                            }
                            return lDLMSArray20C_00102;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 1://logicalName_C_32.0.2
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2://Value_32.0.2_Unit_Value_v0_P_0
                            // Twelve date-time-plus-four-values rows, the same numbering as
                            // element 2 of 0000620201FF.
                            IEDLMSModelArray lDLMSArray20C_1 = EGCommsCommon.NewDLMSModelArray(0, 11, false);
                            for (int lIndex20C_1 = 0; lIndex20C_1 < 12; lIndex20C_1++)
                            {
                                IEDLMSModelStructure lDLMSStructure20C_1 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure20C_1.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(lIndex20C_1 * 4)));
                                lDLMSStructure20C_1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_1 * 4 + 1)));
                                lDLMSStructure20C_1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_1 * 4 + 2)));
                                lDLMSStructure20C_1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_1 * 4 + 3)));
                                lDLMSStructure20C_1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(lIndex20C_1 * 4 + 4)));
                                lDLMSArray20C_1.Items.Add(lDLMSStructure20C_1);
                            }
                            return lDLMSArray20C_1;
                    }
                    break;
                case "00801E0000FF"://paymentRecovery__C_0
                    switch (pElement.Element)
                    {
                        case 2://paymentRecovery_v0_1
                            // The payment-recovery value is a structure of unsigned8 at 1,
                            // unsigned32 at 2, and an array of five four-field rows. Row i numbers
                            // date-time, integer32, enum and a 26-argument octet string from 4i+3
                            // to 4i+6. Row 0 uses 3 to 6 and row 4 uses 19 to 22, so no row reuses
                            // the 1 or 2 of the header.
                            IEDLMSModelStructure lDLMSStructurepaymentRecovery_v0_1 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructurepaymentRecovery_v0_1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                            lDLMSStructurepaymentRecovery_v0_1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
                            IEDLMSModelArray lDLMSArraypaymentRecovery_v0_1 = EGCommsCommon.NewDLMSModelArray(0, 5, false);
                            for (int lIndexpaymentRecovery_v0_1 = 0; lIndexpaymentRecovery_v0_1 < 5; lIndexpaymentRecovery_v0_1++)
                            {
                                IEDLMSModelStructure lDLMSStructurepaymentRecovery_v0_1_VALUE_025 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructurepaymentRecovery_v0_1_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(lIndexpaymentRecovery_v0_1 * 4 + 3)));
                                lDLMSStructurepaymentRecovery_v0_1_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelInteger32((uint)(lIndexpaymentRecovery_v0_1 * 4 + 4)));
                                lDLMSStructurepaymentRecovery_v0_1_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelEnum((uint)(lIndexpaymentRecovery_v0_1 * 4 + 5)));
                                lDLMSStructurepaymentRecovery_v0_1_VALUE_025.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndexpaymentRecovery_v0_1 * 4 + 6), 26));
                                lDLMSArraypaymentRecovery_v0_1.Items.Add(lDLMSStructurepaymentRecovery_v0_1_VALUE_025);
                            }
                            lDLMSStructurepaymentRecovery_v0_1.Items.Add(lDLMSArraypaymentRecovery_v0_1);
                            return lDLMSStructurepaymentRecovery_v0_1;
                    }
                    break;
                case "0080000109FF"://AM110R_LN_IPV6_METROLOGY
                    switch (pElement.Element)
                    {
                        case 2:
                            // The metrology value is a pair of octet strings, both with 34 as the
                            // second argument, numbered 1 and 2.
                            IEDLMSModelStructure lDLMSStructure92C_0 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructure92C_0.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 34));
                            lDLMSStructure92C_0.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 34));
                            return lDLMSStructure92C_0;
                    }
                    break;
                case "0080130000FF"://AM110R_LN_RF_CHANNEL_PARAMETERS
                    switch (pElement.Element)
                    {
                        case 2:
                            // The radio-channel value is a ten-field structure numbered 1 to 10 in
                            // the order added. The types are unsigned8, a 16-argument bit string,
                            // two integer32, an 8-argument bit string, a date-time, two integer32
                            // and two unsigned32.
                            IEDLMSModelStructure lDLMSStructureRFChannel = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(2, 16));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelInteger32(3));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelInteger32(4));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(5, 8));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelDateTime(6));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelInteger32(7));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelInteger32(8));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(9));
                            lDLMSStructureRFChannel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(10));
                            return lDLMSStructureRFChannel;
                    }
                    break;
                case "0080130203FF"://AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_3:
                case "0080130202FF"://AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_2:
                case "0080130201FF"://AM110R_LN_RF_MESH_CHANNEL_PARAMETERS_SUB_GHZ_1:
                    switch (pElement.Element)
                    {
                        case 2:
                            // All three mesh instances share this seven-field structure, numbered
                            // 1 to 7.
                            IEDLMSModelStructure lDLMSStructureRFMesh = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureRFMesh.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                            lDLMSStructureRFMesh.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
                            lDLMSStructureRFMesh.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            lDLMSStructureRFMesh.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(4));
                            lDLMSStructureRFMesh.Items.Add(EGCommsCommon.NewDLMSModelEnum(5));
                            lDLMSStructureRFMesh.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(6));
                            lDLMSStructureRFMesh.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(7));
                            return lDLMSStructureRFMesh;
                    }
                    break;
                case "00010E0001FF"://hdlcResultObject
                    switch (pElement.Element)
                    {
                        case 3:
                            // Element 3 is an array of eighteen rows. Each row holds an octet
                            // string at 2i+1, an unsigned8 at 2i+2, and an inner array.
                            IEDLMSModelArray lDLMSArrayhdlcResultObject2 = EGCommsCommon.NewDLMSModelArray(0, 18, false);
                            for (int lIndexhdlcResultObject2 = 0; lIndexhdlcResultObject2 < 18; lIndexhdlcResultObject2++)
                            {
                                IEDLMSModelStructure lDLMSStructurehdlcResultObject_VAL_010 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructurehdlcResultObject_VAL_010.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndexhdlcResultObject2 * 2 + 1), 1));
                                // The inner array is created with 0 and 1 but is given no items.
                                // It is appended after the unsigned8, so each row ends with that
                                // empty array.
                                IEDLMSModelArray lDLMSArrayhdlcResultObject2_2 = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                                lDLMSStructurehdlcResultObject_VAL_010.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(lIndexhdlcResultObject2 * 2 + 2)));
                                lDLMSStructurehdlcResultObject_VAL_010.Items.Add(lDLMSArrayhdlcResultObject2_2);
                                lDLMSArrayhdlcResultObject2.Items.Add(lDLMSStructurehdlcResultObject_VAL_010);
                            }
                            return lDLMSArrayhdlcResultObject2;
                        case 4:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 2);
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Element 2 is eighteen rows of unsigned16 and a 6-argument octet
                            // string, numbered 2i+1 and 2i+2. Row 0 uses 1 and 2 and row 17 uses
                            // 35 and 36.
                            IEDLMSModelArray lDLMSArrayhdlcResultObject = EGCommsCommon.NewDLMSModelArray(0, 18, false);
                            for (int lIndexhdlcResultObject = 0; lIndexhdlcResultObject < 18; lIndexhdlcResultObject++)
                            {
                                IEDLMSModelStructure lDLMSStructurehdlcResultObject_VAL_010 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructurehdlcResultObject_VAL_010.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndexhdlcResultObject * 2 + 1)));
                                lDLMSStructurehdlcResultObject_VAL_010.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndexhdlcResultObject * 2 + 2), 6));
                                lDLMSArrayhdlcResultObject.Items.Add(lDLMSStructurehdlcResultObject_VAL_010);
                            }
                            return lDLMSArrayhdlcResultObject;
                    }
                    break;
                case "0000636207FF"://AM110R_LN_FW_UPDATE_ACTIVATION_DATE
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // The loop bound, four, sets the row count here. Each row has four
                            // fields numbered 4i to 4i+3, so the last row uses 12 to 15.
                            IEDLMSModelArray lDLMSArray00E_0071 = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int lIndex00E_0071 = 0; lIndex00E_0071 < 4; lIndex00E_0071++)
                            {
                                IEDLMSModelStructure lDLMSStructure00E_0071 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure00E_0071.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex00E_0071 * 4)));
                                lDLMSStructure00E_0071.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex00E_0071 * 4 + 1), 6));
                                lDLMSStructure00E_0071.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(lIndex00E_0071 * 4 + 2)));
                                lDLMSStructure00E_0071.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex00E_0071 * 4 + 3)));
                                lDLMSArray00E_0071.Items.Add(lDLMSStructure00E_0071);
                            }
                            return lDLMSArray00E_0071;
                    }
                    break;
                case "0000636208FF"://AM110R_LN_FW_NEXT_UPDATE_ACTIVATION_INFO
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                            // The loop bound, two, sets the row count. The two rows use 0 to 3 and
                            // 4 to 7.
                            IEDLMSModelArray lDLMSArray00E_0081 = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int lIndex00E_0081 = 0; lIndex00E_0081 < 2; lIndex00E_0081++)
                            {
                                IEDLMSModelStructure lDLMSStructure00E_0081 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure00E_0081.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex00E_0081 * 4)));
                                lDLMSStructure00E_0081.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex00E_0081 * 4 + 1), 6));
                                lDLMSStructure00E_0081.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(lIndex00E_0081 * 4 + 2)));
                                lDLMSStructure00E_0081.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex00E_0081 * 4 + 3)));
                                lDLMSArray00E_0081.Items.Add(lDLMSStructure00E_0081);
                            }
                            return lDLMSArray00E_0081;
                    }
                    break;
                case "0080130300FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Eleven scalar fields numbered 1 to 11 in the order added, with no
                            // nested containers.
                            IEDLMSModelStructure lDLMSStructureRFMeshSubGHZ = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelInteger32(2));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelEnum(4));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelEnum(5));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(6));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelEnum(7));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(8));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(9));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(10));
                            lDLMSStructureRFMeshSubGHZ.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(11));
                            return lDLMSStructureRFMeshSubGHZ;
                    }
                    break;
                case "00000D0000FF":
                    switch (pElement.Element)
                    {
                        // Elements 1, 2 and 6 share the logical-name shape. The pairs 3 and 7, 4
                        // and 8, and 5 and 9 each share one model, and element 10 is a single
                        // date-time.
                        case 1:
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 3:
                        case 7:
                            // Six rows of octet string, date-time and octet string numbered 3i+1
                            // to 3i+3. Row 5 uses 16 to 18.
                            IEDLMSModelArray lDLMSArray0D_0011 = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int lIndex0D_0011 = 0; lIndex0D_0011 < 6; lIndex0D_0011++)
                            {
                                IEDLMSModelStructure lDLMSStructure0D_0011 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure0D_0011.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex0D_0011 * 3 + 1), 1));
                                lDLMSStructure0D_0011.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(lIndex0D_0011 * 3 + 2)));
                                lDLMSStructure0D_0011.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex0D_0011 * 3 + 3), 1));
                                lDLMSArray0D_0011.Items.Add(lDLMSStructure0D_0011);
                            }
                            return lDLMSArray0D_0011;
                        case 4:
                        case 8:
                            // Six rows. Each starts with an octet string at 8i+1, then the inner
                            // loop adds seven unsigned8 values from 8i+2 to 8i+8. Row 1 uses 9,
                            // then 10 through 16, so consecutive rows never share numbers.
                            IEDLMSModelArray lDLMSArray0D_0012Bytes = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            for (int lIndex0D_0012Bytes = 0; lIndex0D_0012Bytes < 6; lIndex0D_0012Bytes++)
                            {
                                IEDLMSModelStructure lDLMSStructure0D_0012Bytes = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure0D_0012Bytes.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex0D_0012Bytes * 8 + 1), 1));
                                for (uint lIndex000 = 0; lIndex000 < 7; lIndex000++)
                                {
                                    lDLMSStructure0D_0012Bytes.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)((lIndex0D_0012Bytes * 8 + 2) + lIndex000)));
                                }
                                lDLMSArray0D_0012Bytes.Items.Add(lDLMSStructure0D_0012Bytes);
                            }
                            return lDLMSArray0D_0012Bytes;
                        case 5:
                        case 9:
                            // Eighteen profiles, each with an unsigned8 header at 500p+1 and an
                            // inner array of forty-eight actions. Action a uses 500p+5a+2 to
                            // 500p+5a+4. Profile 1, action 2 gets 512, 513 and 514.
                            IEDLMSModelArray lDLMSArray0D_0013Profiles = EGCommsCommon.NewDLMSModelArray(0, 18, false);
                            for (int lIndex0D_0013Profiles = 0; lIndex0D_0013Profiles < 18; lIndex0D_0013Profiles++)
                            {
                                IEDLMSModelStructure lDLMSStructure0D_0013Profiles = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure0D_0013Profiles.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(lIndex0D_0013Profiles * 500 + 1)));
                                // Forty-eight actions span at most 5×47+4 = 239 above a profile's
                                // base. That stays below the step of 500, so profiles never
                                // overlap. The highest number used is 17×500+239 = 8739.
                                IEDLMSModelArray lDLMSArray0D_0013Actions = EGCommsCommon.NewDLMSModelArray(1, 48, false);
                                for (int lIndex0D_0013Actions = 0; lIndex0D_0013Actions < 48; lIndex0D_0013Actions++)
                                {
                                    IEDLMSModelStructure lDLMSStructure0D_0013Actions = EGCommsCommon.NewDLMSModelStructure();
                                    lDLMSStructure0D_0013Actions.Items.Add(EGCommsCommon.NewDLMSModelTime((uint)(lIndex0D_0013Profiles * 500 + lIndex0D_0013Actions * 5 + 2)));
                                    lDLMSStructure0D_0013Actions.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(lIndex0D_0013Profiles * 500 + lIndex0D_0013Actions * 5 + 3), 6));
                                    lDLMSStructure0D_0013Actions.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex0D_0013Profiles * 500 + lIndex0D_0013Actions * 5 + 4)));
                                    lDLMSArray0D_0013Actions.Items.Add(lDLMSStructure0D_0013Actions);
                                }
                                lDLMSStructure0D_0013Profiles.Items.Add(lDLMSArray0D_0013Actions);
                                lDLMSArray0D_0013Profiles.Items.Add(lDLMSStructure0D_0013Profiles);
                            }
                            return lDLMSArray0D_0013Profiles;
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;
                case "00000B0000FF"://AM110R_LN_SPECIAL_DAYS_SET
                case "00010B0000FF"://AM110R_LN_SPECIAL_DAYS_SET_2
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Fifty rows of unsigned16, date and unsigned8 numbered 3i+1 to 3i+3.
                            // Row 49 uses 148 to 150.
                            IEDLMSModelArray lDLMSArray000B_00 = EGCommsCommon.NewDLMSModelArray(0, 50, false);
                            for (int lIndex000B_00 = 0; lIndex000B_00 < 50; lIndex000B_00++)
                            {
                                IEDLMSModelStructure lDLMSStructure000B_00 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructure000B_00.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndex000B_00 * 3 + 1)));
                                lDLMSStructure000B_00.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(lIndex000B_00 * 3 + 2)));
                                lDLMSStructure000B_00.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(lIndex000B_00 * 3 + 3)));
                                lDLMSArray000B_00.Items.Add(lDLMSStructure000B_00);
                            }
                            return lDLMSArray000B_00;
                    }
                    break;
                case "00000D0100FF"://AM110R_LN_SPECIAL_DAYS_ACTIVATION
                    switch (pElement.Element)
                    {
                        // Elements here come in pairs sharing a model: 2 and 6 date-time, 3 and 7
                        // unsigned32, 4 and 8 a structure of integer8 and enum, 5 and 9 enum.
                        // Element 10 is a date-time. These match the ten elements that have access
                        // rules in GetAutoCOSEMAttributeAccessMode.
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                        case 3:
                        case 7:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 4:
                        case 8:
                            IEDLMSModelStructure lDLMSStructureStructure = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                            lDLMSStructureStructure.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            return lDLMSStructureStructure;
                        case 5:
                        case 9:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;
                case "000010000BFF":
                case "000010000CFF":
                case "000010000DFF":
                case "000010000EFF":
                case "000010000FFF":
                case "0000100010FF":
                case "0000100011FF":
                case "0000100012FF":
                case "00001000C0FF": ///VALUES
                case "000010010BFF":
                case "000010010CFF":
                case "000010010DFF":
                case "000010010EFF":
                case "000010010FFF":
                case "0000100110FF":
                case "0000100111FF":
                case "0000100112FF":
                case "00001001C0FF":
                    switch (pElement.Element)
                    {
                        case 3:
                            // Capture time is a three-field structure: unsigned16 at 1, a
                            // 6-argument octet string at 2, and integer8 at 3.
                            IEDLMSModelStructure lDLMSStructureCaptureTime = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureCaptureTime.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            lDLMSStructureCaptureTime.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 6));
                            lDLMSStructureCaptureTime.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3));
                            return lDLMSStructureCaptureTime;
                        case 4:
                            // Status is four rows. Each row holds a start structure and an end
                            // structure, each a date and an unsigned16. Row i numbers them 4i to
                            // 4i+3, so row 3 uses 12 to 15.
                            IEDLMSModelArray lDLMSArrayStatus = EGCommsCommon.NewDLMSModelArray(0, 4, false);
                            for (int lIndexStatus = 0; lIndexStatus < 4; lIndexStatus++)
                            {
                                IEDLMSModelStructure lDLMSStructureStatus = EGCommsCommon.NewDLMSModelStructure();
                                IEDLMSModelStructure lDLMSStructureStatusStart = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructureStatusStart.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(lIndexStatus * 4)));
                                lDLMSStructureStatusStart.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndexStatus * 4 + 1)));
                                lDLMSStructureStatus.Items.Add(lDLMSStructureStatusStart);
                                IEDLMSModelStructure lDLMSStructureStatusEnd = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructureStatusEnd.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(lIndexStatus * 4 + 2)));
                                lDLMSStructureStatusEnd.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(lIndexStatus * 4 + 3)));
                                lDLMSStructureStatus.Items.Add(lDLMSStructureStatusEnd);
                                lDLMSArrayStatus.Items.Add(lDLMSStructureStatus);
                            }
                            return lDLMSArrayStatus;
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                        case 2:
                            // Value is four unsigned32 entries numbered 0 to 3 straight from the
                            // loop variable. It is declared uint, so no cast is needed.
                            IEDLMSModelArray lDLMSArrayStructure0Bytes = EGCommsCommon.NewDLMSModelArray(0, 4, false);
                            for (uint lDLMSArrayStructure000 = 0; lDLMSArrayStructure000 < 4; lDLMSArrayStructure000++)
                            {
                                lDLMSArrayStructure0Bytes.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(lDLMSArrayStructure000));
                            }
                            return lDLMSArrayStructure0Bytes;
                    }
                    break;
                case "00003D8000FF"://AM110R_LN_PAYMENT_CONTROL
                    switch (pElement.Element)
                    {
                        // Only elements 2, 4 and 6 of the payment-control instance have models
                        // here. Elements 1, 3 and 5, which have access rules, take their models
                        // from the base.
                        case 2://C_0_1
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1);
                    }
                    break;
            }
            // Any instance or element not matched above, including ones this class gives access
            // rules for, gets its model from the base.
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Returns the argument shape for a COSEM method, keyed the same way as the attribute
        /// models. Unmatched pairs go to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                // Six instances share a single integer8 argument for method 1. Their other methods
                // fall through to the base.
                case "0000636200FF":
                case "0000636203FF":
                case "0000636205FF":
                case "008063621FFF":
                case "000063620BFF":
                case "00C0C1C1C2FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                case "0700630100FF":
                    switch (pElement.Element)
                    {
                        // Element -1, the index used for the BackfillProfiles method added in
                        // GetCOSEMObjects, takes an unsigned8 argument. Method 1 takes an
                        // integer8.
                        case -1:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;

            }

            // Reached for every instance and method not listed above.
            return base.GetDLMSMethodModel(pElement);
        }

        /// <summary>
        /// Returns the argument shape for a named procedure. Every case starts its structure with
        /// an octet string built with 1 and 12, then adds fields specific to that procedure. Every
        /// procedure number granted in GetCOSEMProcedureAccessMode has a case here, and anything
        /// else goes to the base.
        /// </summary>
        public override IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "GasMirrorQueue":
                    switch (pElement.Element)
                    {
                        case 1://Back_Up_Profile
                            // Back-up profile arguments: the leading octet string, two date-times,
                            // a 2-argument octet string and a 12-argument octet string.
                            IEDLMSModelStructure lDLMSStructureBackupProfile = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureBackupProfile.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureBackupProfile.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructureBackupProfile.Items.Add(EGCommsCommon.NewDLMSModelDateTime(4));
                            lDLMSStructureBackupProfile.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5, 2));
                            lDLMSStructureBackupProfile.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6, 12));
                            return lDLMSStructureBackupProfile;
                        case 27://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_OBJECTS
                            IEDLMSModelStructure lDLMSStructureIPv6InconsistenciesCounters = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureIPv6InconsistenciesCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            // The array of one hundred chapters is added to the structure first
                            // and filled afterwards. Chapter c, counted from 1, numbers its nine
                            // fields from 10c to 10c+8, so chapter 1 uses 10 to 18 and chapter 100
                            // uses 1000 to 1008.
                            IEDLMSModelArray lDLMSArrayLGN57 = EGCommsCommon.NewDLMSModelArray(0, 100, false);
                            lDLMSStructureIPv6InconsistenciesCounters.Items.Add(lDLMSArrayLGN57);
                            for (uint lGN57LChapter = 1; lGN57LChapter <= 100; lGN57LChapter++)
                            {
                                IEDLMSModelStructure lDLMSSructureLGN57LChapter = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSArrayLGN57.Items.Add(lDLMSSructureLGN57LChapter);
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(10 * lGN57LChapter));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelDateTime(10 * lGN57LChapter + 1));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(10 * lGN57LChapter + 2, 32));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelInteger32(10 * lGN57LChapter + 3));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(10 * lGN57LChapter + 4));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(10 * lGN57LChapter + 5));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(10 * lGN57LChapter + 6));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelInteger32(10 * lGN57LChapter + 7));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelInteger32(10 * lGN57LChapter + 8));
                            }
                            return lDLMSStructureIPv6InconsistenciesCounters;
                        case 10://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_PERIOD
                            IEDLMSModelStructure lDLMSStructureLGN57N = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureLGN57N.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            // One hundred rows of a 26-argument octet string and an integer32.
                            // Chapter c uses 3c and 3c+1, so the first row uses 3 and 4 and the
                            // last uses 300 and 301.
                            IEDLMSModelArray lDLMSArrayLGN57BigInner = EGCommsCommon.NewDLMSModelArray(0, 100, false);
                            lDLMSStructureLGN57N.Items.Add(lDLMSArrayLGN57BigInner);
                            for (uint lGN57LChapter = 1; lGN57LChapter <= 100; lGN57LChapter++)
                            {
                                IEDLMSModelStructure lDLMSSructureLGN57LChapter = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSArrayLGN57BigInner.Items.Add(lDLMSSructureLGN57LChapter);
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelOctetString(lGN57LChapter * 3, 26));
                                lDLMSSructureLGN57LChapter.Items.Add(EGCommsCommon.NewDLMSModelInteger32(lGN57LChapter * 3 + 1));
                            }
                            return lDLMSStructureLGN57N;
                        case 2://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_EVENT_ENTRIES
                            // A flat five-field structure numbered 1 to 5: two octet strings, a
                            // date-time, an enum and an integer32.
                            IEDLMSModelStructure lDLMSStructureLGN57 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureLGN57.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureLGN57.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureLGN57.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructureLGN57.Items.Add(EGCommsCommon.NewDLMSModelEnum(4));
                            lDLMSStructureLGN57.Items.Add(EGCommsCommon.NewDLMSModelInteger32(5));
                            return lDLMSStructureLGN57;
                        case 6://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_EVENT_FIELDS
                            // Six fields numbered 1 to 6: three octet strings, a date-time, a
                            // 16-argument bit string and an integer32.
                            IEDLMSModelStructure lDLMSStructureLGN576 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureLGN576.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureLGN576.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureLGN576.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 12));
                            lDLMSStructureLGN576.Items.Add(EGCommsCommon.NewDLMSModelDateTime(4));
                            lDLMSStructureLGN576.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(5, 16));
                            lDLMSStructureLGN576.Items.Add(EGCommsCommon.NewDLMSModelInteger32(6));
                            return lDLMSStructureLGN576;
                        case 8://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_PERIOD
                            // Five fields numbered 1 to 5: two octet strings, a date-time and two
                            // unsigned32 values.
                            IEDLMSModelStructure lDLMSStructureLGN578 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureLGN578.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureLGN578.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureLGN578.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructureLGN578.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(4));
                            lDLMSStructureLGN578.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(5));
                            return lDLMSStructureLGN578;
                        case 3://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_TIME
                        case 4://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_TIMESTAMP
                        case 5://LGN57-LG_OBJ_BACKUP_PROFILE_SET_CAPTURE_STATUS
                            // Procedures 3, 4 and 5 share one eleven-field structure numbered 1 to
                            // 11. A change here applies to all three.
                            IEDLMSModelStructure lDLMSStructureLGN577 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 12));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelInteger32(4));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(5));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(6));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelDateTime(7));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(8));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(9));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelInteger32(10));
                            lDLMSStructureLGN577.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(11));
                            return lDLMSStructureLGN577;
                        case 12://MBUSC1Error
                        case 13://MBUSC2Error
                            // Procedures 12 and 13 share one four-field structure numbered 1 to 4,
                            // ending with an 11-argument octet string.
                            IEDLMSModelStructure lDLMSStructureMBUSError = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureMBUSError.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureMBUSError.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            lDLMSStructureMBUSError.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));
                            lDLMSStructureMBUSError.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4, 11));
                            return lDLMSStructureMBUSError;
                        case 22://Queue_16
                            // Six fields numbered 1 to 6, with an 8-argument octet string in
                            // second place.
                            IEDLMSModelStructure lDLMSStructureSet16 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureSet16.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureSet16.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 8));
                            lDLMSStructureSet16.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructureSet16.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4));
                            lDLMSStructureSet16.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(5));
                            lDLMSStructureSet16.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(6));
                            return lDLMSStructureSet16;
                        case 23://AM110R_GASMIRROR_QUEUE_PROCEDURE_PUBLISH_IPV6_IC
                            IEDLMSModelStructure lDLMSStructureIPv6InconsistenciesCountersResult = EGCommsCommon.NewDLMSModelStructure();
                            // Three fields numbered 1 to 3: the leading octet string, a 4-argument
                            // octet string and a date-time.
                            lDLMSStructureIPv6InconsistenciesCountersResult.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureIPv6InconsistenciesCountersResult.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 4));
                            lDLMSStructureIPv6InconsistenciesCountersResult.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            return lDLMSStructureIPv6InconsistenciesCountersResult;
                        case 26://AM110R_GASMIRROR_QUEUE_SET_UPGRADE_TABLE
                            IEDLMSModelStructure lDLMSStructureUpgradeTable = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureUpgradeTable.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            // Forty upgrade rows, each with two date-times, an enum, an unsigned16
                            // and a 200-argument octet string, numbered 5r+2 to 5r+6. Row 0 uses 2
                            // to 6 and row 39 uses 197 to 201.
                            IEDLMSModelArray lDLMSArrayUpgradeTableBigInner = EGCommsCommon.NewDLMSModelArray(0, 40, false);
                            lDLMSStructureUpgradeTable.Items.Add(lDLMSArrayUpgradeTableBigInner);
                            for (uint lUpgradeTableBigLoop = 0; lUpgradeTableBigLoop < 40; lUpgradeTableBigLoop++)
                            {
                                IEDLMSModelStructure lDLMSStructureUpgradeTable_2 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSArrayUpgradeTableBigInner.Items.Add(lDLMSStructureUpgradeTable_2);
                                lDLMSStructureUpgradeTable_2.Items.Add(EGCommsCommon.NewDLMSModelDateTime(5 * lUpgradeTableBigLoop + 2));
                                lDLMSStructureUpgradeTable_2.Items.Add(EGCommsCommon.NewDLMSModelDateTime(5 * lUpgradeTableBigLoop + 3));
                                lDLMSStructureUpgradeTable_2.Items.Add(EGCommsCommon.NewDLMSModelEnum(5 * lUpgradeTableBigLoop + 4));
                                lDLMSStructureUpgradeTable_2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(5 * lUpgradeTableBigLoop + 5));
                                lDLMSStructureUpgradeTable_2.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5 * lUpgradeTableBigLoop + 6, 200));
                            }
                            return lDLMSStructureUpgradeTable;
                        case 14://AM110R_GASMIRROR_QUEUE_SET_EVENT_ENTRIES
                            IEDLMSModelStructure lDLMSStructureSetEventEntries = EGCommsCommon.NewDLMSModelStructure();
                            // Three fields numbered 1 to 3: the leading octet string, a date-time
                            // and an enum.
                            lDLMSStructureSetEventEntries.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureSetEventEntries.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                            lDLMSStructureSetEventEntries.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            return lDLMSStructureSetEventEntries;
                        case 16:
                            IEDLMSModelStructure lDLMSStructureSetLogicalDevices = EGCommsCommon.NewDLMSModelStructure();
                            // The leading octet string followed by four enums numbered 2 to 5.
                            lDLMSStructureSetLogicalDevices.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureSetLogicalDevices.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
                            lDLMSStructureSetLogicalDevices.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                            lDLMSStructureSetLogicalDevices.Items.Add(EGCommsCommon.NewDLMSModelEnum(4));
                            lDLMSStructureSetLogicalDevices.Items.Add(EGCommsCommon.NewDLMSModelEnum(5));
                            return lDLMSStructureSetLogicalDevices;
                        case 7:
                            IEDLMSModelStructure lDLMSStructureHardwareReport = EGCommsCommon.NewDLMSModelStructure();
                            // Four octet strings numbered 1 to 4, built with 12, 12, 2 and 24 as
                            // their second arguments.
                            lDLMSStructureHardwareReport.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureHardwareReport.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureHardwareReport.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 2));
                            lDLMSStructureHardwareReport.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4, 24));
                            return lDLMSStructureHardwareReport;
                        case 15:
                            IEDLMSModelStructure lDLMSStructureDMCounters = EGCommsCommon.NewDLMSModelStructure();
                            // Three fields: two octet strings and an unsigned32 at 3.
                            lDLMSStructureDMCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureDMCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureDMCounters.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
                            return lDLMSStructureDMCounters;
                        case 11://DataBlocksErrors
                            IEDLMSModelStructure lDLMSStructureDataBlockErrors = EGCommsCommon.NewDLMSModelStructure();
                            // Eight fields numbered 1 to 8: two octet strings followed by
                            // unsigned16 and unsigned8 counters.
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4));
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(5));
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(6));
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(7));
                            lDLMSStructureDataBlockErrors.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(8));
                            return lDLMSStructureDataBlockErrors;
                        case 24:
                            IEDLMSModelStructure lDLMSStructureIPv6ConfigurationErrorCounters = EGCommsCommon.NewDLMSModelStructure();
                            // Six fields numbered 1 to 6: two octet strings, two date-times, an
                            // enum and a 2-argument octet string.
                            lDLMSStructureIPv6ConfigurationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureIPv6ConfigurationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureIPv6ConfigurationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructureIPv6ConfigurationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelDateTime(4));
                            lDLMSStructureIPv6ConfigurationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelEnum(5));
                            lDLMSStructureIPv6ConfigurationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(6, 2));
                            return lDLMSStructureIPv6ConfigurationErrorCounters;
                        case 9://AM110R_GASMIRROR_QUEUE_SET_CALENDAR_NAME_ACTIVATE_ACTION
                            IEDLMSModelStructure lDLMSStructureCalendarNameact = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureCalendarNameact.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            // One hundred rows counted from 1. Row c numbers date-time,
                            // unsigned32, enum and unsigned32 from 5c to 5c+3, so the first row
                            // uses 5 to 8 and the last uses 500 to 503.
                            IEDLMSModelArray lDLMSArrayCalendarNameact = EGCommsCommon.NewDLMSModelArray(0, 100, false);
                            lDLMSStructureCalendarNameact.Items.Add(lDLMSArrayCalendarNameact);
                            for (uint lCalendarNameactLoop = 1; lCalendarNameactLoop <= 100; lCalendarNameactLoop++)
                            {
                                IEDLMSModelStructure lDLMSStructureCalendarNameact2 = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSArrayCalendarNameact.Items.Add(lDLMSStructureCalendarNameact2);
                                lDLMSStructureCalendarNameact2.Items.Add(EGCommsCommon.NewDLMSModelDateTime(5 * lCalendarNameactLoop));
                                lDLMSStructureCalendarNameact2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(5 * lCalendarNameactLoop + 1));
                                lDLMSStructureCalendarNameact2.Items.Add(EGCommsCommon.NewDLMSModelEnum(5 * lCalendarNameactLoop + 2));
                                lDLMSStructureCalendarNameact2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(5 * lCalendarNameactLoop + 3));
                            }
                            return lDLMSStructureCalendarNameact;
                        case 17:
                            // The largest argument: seven header fields numbered 1 to 7, then four
                            // arrays for days, weeks, seasons and special days. Each array uses
                            // its own numbering base, so the ranges stay apart.
                            IEDLMSModelStructure lDLMSStructureProcedure17 = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureProcedure17.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureProcedure17.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureProcedure17.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructureProcedure17.Items.Add(EGCommsCommon.NewDLMSModelOctetString(4, 16));
                            lDLMSStructureProcedure17.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(5));
                            lDLMSStructureProcedure17.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(6));
                            lDLMSStructureProcedure17.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(7));
                            IEDLMSModelArray lDLMSArrayProcedure17Days = EGCommsCommon.NewDLMSModelArray(0, 100, false);
                            lDLMSStructureProcedure17.Items.Add(lDLMSArrayProcedure17Days);
                            // Fourteen days, each with an unsigned32 header at 10+40d and sixteen
                            // switch rows. Day 13 gets 530.
                            for (uint lDayLoop = 0; lDayLoop < 14; lDayLoop++)
                            {
                                IEDLMSModelStructure lDLMSStructureProcedure17Day = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSArrayProcedure17Days.Items.Add(lDLMSStructureProcedure17Day);
                                lDLMSStructureProcedure17Day.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(10 + lDayLoop * 40));
                                IEDLMSModelArray lDLMSArrayProcedure17Switches = EGCommsCommon.NewDLMSModelArray(0, 16, false);
                                // Switch s of day d holds a time at 10+40d+2s+1 and a boolean at
                                // 10+40d+2s+2. The last switch of day 13 uses 561 and 562, still
                                // below the weeks' base of 600.
                                for (uint lSwitchLoop = 0; lSwitchLoop < 16; lSwitchLoop++)
                                {
                                    IEDLMSModelStructure lDLMSStructureProcedure17Switch = EGCommsCommon.NewDLMSModelStructure();
                                    lDLMSArrayProcedure17Switches.Items.Add(lDLMSStructureProcedure17Switch);
                                    lDLMSStructureProcedure17Switch.Items.Add(EGCommsCommon.NewDLMSModelTime(10 + lDayLoop * 40 + lSwitchLoop * 2 + 1));
                                    lDLMSStructureProcedure17Switch.Items.Add(EGCommsCommon.NewDLMSModelBoolean(10 + lDayLoop * 40 + lSwitchLoop * 2 + 2));
                                }
                                lDLMSStructureProcedure17Day.Items.Add(lDLMSArrayProcedure17Switches);
                            }
                            IEDLMSModelArray lDLMSArrayProcedure17Weeks = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            lDLMSStructureProcedure17.Items.Add(lDLMSArrayProcedure17Weeks);
                            // The loop runs 0 through 4 inclusive, so five weeks are added. Week w
                            // has an octet string at 600+10w, an integer8 at 600+10w+1, and seven
                            // unsigned8 day entries from 600+10w+2. Week 4 uses 640 to 648, below
                            // the seasons' base of 700.
                            for (int lWeekLoop = 0; lWeekLoop <= 4; lWeekLoop++)
                            {
                                IEDLMSModelStructure lDLMSStructureProcedure17Week = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructureProcedure17Week.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(600 + lWeekLoop * 10), 8));
                                lDLMSStructureProcedure17Week.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(600 + lWeekLoop * 10 + 1)));
                                for (uint lWeekDayLoop = 0; lWeekDayLoop < 7; lWeekDayLoop++)
                                {
                                    lDLMSStructureProcedure17Week.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(600 + lWeekLoop * 10 + 2) + lWeekDayLoop));
                                }
                                lDLMSArrayProcedure17Weeks.Items.Add(lDLMSStructureProcedure17Week);
                            }
                            IEDLMSModelArray lDLMSArrayProcedure17Seasons = EGCommsCommon.NewDLMSModelArray(0, 6, false);
                            lDLMSStructureProcedure17.Items.Add(lDLMSArrayProcedure17Seasons);
                            // Five seasons, counted 0 through 4, use 700+8s, 700+8s+1 and 700+8s+3
                            // for octet string, date-time and octet string. Season 4 uses 732, 733
                            // and 735.
                            for (int lSeasonLoop = 0; lSeasonLoop <= 4; lSeasonLoop++)
                            {
                                IEDLMSModelStructure lDLMSStructureProcedure17Season = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructureProcedure17Season.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(700 + lSeasonLoop * 8), 8));
                                lDLMSStructureProcedure17Season.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(700 + lSeasonLoop * 8 + 1)));
                                lDLMSStructureProcedure17Season.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(700 + lSeasonLoop * 8 + 3), 2));
                                lDLMSArrayProcedure17Seasons.Items.Add(lDLMSStructureProcedure17Season);
                            }
                            IEDLMSModelArray lDLMSArrayProcedure17SpecialDays = EGCommsCommon.NewDLMSModelArray(0, 32, false);
                            lDLMSStructureProcedure17.Items.Add(lDLMSArrayProcedure17SpecialDays);
                            // The loop runs 0 through 32 inclusive, so thirty-three special-day
                            // rows are added. Row k uses 750+3k+1 to 750+3k+3. Row 0 starts at
                            // 751, just past the seasons, and row 32 uses 847 to 849.
                            for (int lSpecialDayLoop = 0; lSpecialDayLoop <= 32; lSpecialDayLoop++)
                            {
                                IEDLMSModelStructure lDLMSStructureProcedure17SpecialDay = EGCommsCommon.NewDLMSModelStructure();
                                lDLMSStructureProcedure17SpecialDay.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(750 + lSpecialDayLoop * 3 + 1)));
                                lDLMSStructureProcedure17SpecialDay.Items.Add(EGCommsCommon.NewDLMSModelDate((uint)(750 + lSpecialDayLoop * 3 + 2)));
                                lDLMSStructureProcedure17SpecialDay.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(750 + lSpecialDayLoop * 3 + 3)));
                                lDLMSArrayProcedure17SpecialDays.Items.Add(lDLMSStructureProcedure17SpecialDay);
                            }
                            return lDLMSStructureProcedure17;
                        case 25:
                            IEDLMSModelStructure lDLMSStructureCommunicationErrorCounters = EGCommsCommon.NewDLMSModelStructure();
                            // Five fields numbered 1 to 5: two octet strings, two date-times and
                            // an integer32.
                            lDLMSStructureCommunicationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            lDLMSStructureCommunicationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 12));
                            lDLMSStructureCommunicationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelDateTime(3));
                            lDLMSStructureCommunicationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelDateTime(4));
                            lDLMSStructureCommunicationErrorCounters.Items.Add(EGCommsCommon.NewDLMSModelInteger32(5));
                            return lDLMSStructureCommunicationErrorCounters;
                        case 28:
                            // Procedure 28 takes only the leading octet string.
                            IEDLMSModelStructure lDLMSStructureGasMirrorQueueReadBuffer = EGCommsCommon.NewDLMSModelStructure();
                            lDLMSStructureGasMirrorQueueReadBuffer.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 12));
                            return lDLMSStructureGasMirrorQueueReadBuffer;
                    }
                    break;
            }
            // Procedure names other than GasMirrorQueue, and procedure numbers with no case above,
            // get their model from the base.
            return base.GetDLMSProcedureModel(pElement);
        }
    }
}
