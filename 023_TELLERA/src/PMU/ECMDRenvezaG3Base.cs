/*
 * Tells a DLMS/COSEM client stack which objects a client can see for this device family, what it
 * may do with them and what shape their data has. Each override answers one question from the
 * ECDLMSLNDeviceDefinition base for a given logical device and client ID, and hands anything it
 * does not recognise back to the base implementation. The access-mode overrides derive two roles
 * from logical device 1 with client 0 or client 12, then grant read, write or method rights per
 * object code and element number. GetCOSEMObjects assembles grouped object lists whose class
 * numbers agree with GetDLMSClass, while GetDLMSAttributeModel and GetDLMSProcedureModel return
 * the typed templates for each attribute or procedure. The class declares no fields, so every
 * answer depends only on the arguments and constants.
 */
using System;
using System.Collections.Generic;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract, so concrete device definitions derive from it and inherit these answers. Each
    /// lookup override follows one pattern: switch on the object code string, then on the element
    /// number, return early on a match, and otherwise fall through to the same-named base method.
    /// Adding an object usually means touching several switches together: access mode, class
    /// number, attribute model and the object list.
    /// </summary>
    public abstract class ECMDRenvezaG3Base : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Returns Access for two object codes only. For 00000C0003FF, methods 2 and 3 are open to
        /// the consumer role alone. For 000060030AFF, methods 2 and 3 are open to both roles. Any
        /// other method number, object, client or logical device is decided by the base. The
        /// override never returns a denial itself; it only returns Access or defers.
        /// </summary>
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Role flags: both require logical device 1, so a request on any other logical device
            // matches no case here even with client 0 or 12. Example: device 1 with client 12
            // gives consumer true and manufacturer false; device 2 with client 12 gives both
            // false, so the base decides.
            bool manufacturer = pLogicalDevice == 1 && (pClientID == 0);
            bool consumer = pLogicalDevice == 1 && (pClientID == 12);
            // InstanceID is compared by exact ordinal string equality. A code must be spelled as
            // the same 12 uppercase hex characters as the case labels; a lowercase or dotted
            // spelling matches nothing and goes to the base.
            switch (pElement.InstanceID)
            {
                case "00000C0003FF":
                    switch (pElement.Element)
                    {
                        // A default label written first does not change matching. A C# switch
                        // picks the label equal to the value wherever it stands, so methods 2 and
                        // 3 still reach their case below.
                        default:
                            break;
                        // Methods 2 and 3 of this object are consumer-only. A manufacturer request
                        // breaks out and is left to the base, even though the same client may
                        // invoke methods 2 and 3 of 000060030AFF.
                        case 2:
                        case 3:
                            if (consumer)
                                return ENMethodAccessMode.Access;
                            break;
                    }
                    break;
                // Methods 2 and 3 are open to either role. The two case bodies are identical, so a
                // change to one should be mirrored in the other. Method 1 or any higher number
                // goes to the base.
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 2:
                            if (manufacturer || consumer)
                                return ENMethodAccessMode.Access;
                            break;
                        case 3:
                            if (manufacturer || consumer)
                                return ENMethodAccessMode.Access;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            // Reached whenever no case returned, including every break taken after a failed role
            // check.
            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Maps object code, attribute number and role to ReadOnly or ReadAndWrite. Each inner case
        /// tests a role flag and returns at once when it holds. When the flag is false, or the
        /// attribute number has no case, control breaks out and the base decides. Most grants go to
        /// the consumer role alone; some also admit the manufacturer, and 00802B0000FF admits only
        /// the manufacturer. Example: device 1, client 12, code 0000010000FF, attribute 5 returns
        /// ReadAndWrite; the same request from client 0 goes to the base.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Same role test as in GetAutoCOSEMMethodAccessMode, GetCustomCOSEMAttributeAccessMode
            // and GetCOSEMProcedureAccessMode, and the same client IDs that GetAssociationName
            // switches on as 0x00 and 0x0C. If a client ID changes, all four copies and that
            // switch need the same edit.
            bool manufacturer = pLogicalDevice == 1 && (pClientID == 0);
            bool consumer = pLogicalDevice == 1 && (pClientID == 12);
            switch (pElement.InstanceID)
            {
                // Attributes 1 and 2 are read-only and attribute 3 is writable, all for the
                // consumer only. The manufacturer, which may invoke this object's methods 2 and 3,
                // gets no attribute grant here and falls to the base. GetDLMSAttributeModel gives
                // the three attributes a 6-byte octet string, a boolean and an enum.
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 1 is read-only and attribute 2 writable for the consumer; any other
                // attribute number goes to the base. The writable attribute 2 is the two-row
                // script-style table built for this code in GetDLMSAttributeModel.
                case "00000C0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Same consumer rule as above: attribute 1 read-only, attribute 2 writable. This
                // code is class 21 in GetDLMSClass, and its attribute 2 model is a one-entry array
                // of unsigned16.
                case "01000C2303FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Same rule again. The model for attribute 2 is a one-entry array like
                // 01000C2303FF, but its entry is unsigned8 rather than unsigned16, so the two need
                // separate model cases.
                case "0100000C01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Same consumer rule. Here attribute 2 is modelled as a plain unsigned16, not an
                // array, and the code is class 1 rather than 21.
                case "0100000C02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // No default label here. Attribute numbers other than 1 and 2 leave the inner
                // switch with the same result as a default break: the base decides.
                case "0000600F01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                case "0000600F02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
                // The 0100603D01FF and 0100603D02FF codes share this rule, but their attribute 2
                // models differ: unsigned16 here and unsigned8 for 0100603D01FF.
                case "0100603D02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // The four 010009050xFF codes, here and in the three cases below, carry identical
                // consumer rules. GetDLMSAttributeModel and GetDLMSClass list them together, so a
                // change to one is usually needed for all four.
                case "0100090502FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100603D01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100090504FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100090501FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100090503FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 2 and 5 are writable by either role, while 1, 3, 4, 6 and 7 are
                // read-only for the consumer alone. A manufacturer may therefore write 2 and 5,
                // but its reads of the other attributes fall to the base.
                case "00002C0000FF": // Security_setup_ded_ciphering_dis
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 5:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Compared with 00002C0000FF, attribute 2 moves into the read-only group, only
                // attribute 5 stays writable, and the manufacturer receives nothing. The two codes
                // still share one model case, so attribute shapes are the same even though rights
                // differ.
                case "00802C0000FF": // Security_setup_ded_ciphering_enc
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 5:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // The three image-identifier codes here and in the next two cases share identical
                // rules, attributes 1 to 3 read-only for the consumer, written as separate cases
                // rather than stacked labels.
                case "01011F0700FF": // Image_transfer_image_identifier_CT
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101200700FF": // Image_transfer_image_identifier_MIU
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "01011D0700FF": // Image_transfer_image_identifier_tBN
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Association objects 0100000200FF and 00002A0000FF both grant read-only
                // attributes 1 and 2 to the consumer. Their models differ: a five-row object list
                // for this code and a 16-byte octet string for 00002A0000FF.
                case "0100000200FF": // Association_LN_BL
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002A0000FF": // Association_LN_other
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both supervision codes make attribute 2 writable. In GetDLMSAttributeModel this
                // one is an enum and 0100603F0CFF a boolean, so written values must fit different
                // types.
                case "0100603F0BFF": // Supervision_monitor_supervision_monitor_technical_alarm
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100603F0CFF": // Supervision_monitor_supervision_monitor_automatic_selection
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 to 3 are read-only for the consumer; 4 and above go to the base.
                // Neither this code nor 0100620101FF below has a case in GetDLMSAttributeModel, so
                // their attribute shapes come entirely from the base.
                case "0100620102FF": // Extended_register_current_average_demand_<Total>
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100620101FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 1 is read-only and attribute 4 writable; attributes 2 and 3 have no
                // case and go to the base. Attribute 4 is the one GetDLMSAttributeModel models as
                // a one-row array of time and date for this code.
                case "00030F0000FF": // Register_combined_active_power_<Total>
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Twenty register codes from here to 0102010804FF share one rule: attributes 1 to
                // 3 read-only, consumer only. They also share one model case and one class number
                // (3), so adding or removing a register means editing this switch, GetDLMSClass,
                // GetDLMSAttributeModel and the energy-register group in GetCOSEMObjects together.
                case "0101020800FF": // Register_active_power_q1_<Total>
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101050800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101060800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101070800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101080800FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010801FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010802FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010803FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010804FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010805FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010806FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010807FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010808FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010809FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "010101080AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // The 0102010801FF to 0102010804FF block uses the same rule as the 01010108xxFF
                // block above; only the code strings differ.
                case "0102010801FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0102010802FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0102010803FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0102010804FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Same pattern as 00030F0000FF: attribute 1 read-only, attribute 4 writable,
                // attributes 2 and 3 left to the base.
                case "00020F0000FF": // Register_combined_active_power_<Positive>
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "00010F0000FF": // Register_combined_active_power_<Negative>
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 4:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 1 is read-only; 2, 5, 6 and 8 are writable for the consumer.
                // Attributes 3, 4, 7 and 9 go to the base. The extra element -120 of this code is
                // granted in GetCustomCOSEMAttributeAccessMode instead.
                case "0000010000FF": // Clock_time
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 5:
                        case 6:
                        case 8:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Stacked labels make the three voltage codes share one body. Only attribute 2 is
                // granted, read-only, so even attribute 1 goes to the base for these three.
                case "0101200500FF": // Register_L1_average_RMS_voltage
                case "0101340500FF": // Register_L2_average_RMS_voltage
                case "0101480500FF": // Register_L3_average_RMS_voltage
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 2 and 5 are read-only, the same two attributes GetDLMSAttributeModel
                // describes for this code, an unsigned8 and a date-time.
                case "01000C2600FF": // Data_device_mode
                    switch (pElement.Element)
                    {
                        case 2:
                        case 5:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 2, the 150-row table in the model, is writable by the consumer;
                // attribute 1 is read-only.
                case "0100630A01FF": // Event_log_standard_event_log
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Only attribute 2 is granted, and it is writable. Unlike most objects here,
                // attribute 1 gets no read-only grant and goes to the base. This applies to all
                // three stacked codes.
                case "01000C2B00FF": // Data_limiters_for_setpoint_balcon
                case "01000C2C00FF": // Data_limiters_for_setpoint_cooking
                case "01000C2D00FF": // Data_limiters_for_setpoint_defrosting
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Same single writable attribute 2 as the limiter codes above. Its model is a
                // one-entry array of unsigned16, shared with the three injection setpoint codes
                // below.
                case "01000C2302FF": // Data_functioning_cmd_on_TSD
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "01000C2701FF": // Data_injection_setpoint_balcon
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "01000C1F01FF": // Data_injection_setpoint_bilcon
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "01000C2301FF": // Data_injection_setpoint_tsd
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 and 2 are read-only for the consumer; the model gives attribute 2
                // as unsigned8.
                case "0000600900FF": // Disconnect_control
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 and 3 are read-only and 2 is writable. In the model, attribute 2 is
                // a one-entry unsigned8 array and attribute 3 a three-field structure.
                case "0000100001FF": // Data_rlys_state_detail
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // This code and the next two share the same consumer rule. Only attribute 2 has a
                // model case for them: a structure of two visible strings.
                case "0007600D01FF": // Register_measured_l1_below_the_threshold_s1
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0008600D01FF": // register_measured_l2_below_the_threshold_s1
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0009600D01FF": // Register_measured_l3_below_the_threshold_s1
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 2, modelled as ten one-byte octet strings, is writable by the
                // consumer; attribute 1 is read-only.
                case "0000600100FF": // Available_switches
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // These two codes let the manufacturer write attribute 2 while attribute 1 stays a
                // consumer-only read, so a manufacturer can write a value it is not granted to
                // read back through attribute 1.
                case "0100603C04FF": // time_switch_reserve1
                case "00007F0005FF": // Modem_control_reserve2
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Six display codes share one rule: attributes 1 and 2 read-only for the consumer.
                // Each maps to class 1 in GetDLMSClass.
                case "0001600B00FF": // Define_display_info_IDIS_1_SELT
                case "0002600B00FF": // Define_display_info_IDIS_1_HOUV
                case "0003600B00FF": // Define_display_info_IDIS_2_SELT
                case "0004600B00FF": // Define_display_info_IDIS_2_HOUV
                case "0005600B00FF": // Define_display_info_IDIS_1_SELECT
                case "0006600B00FF": // Define_display_info_IDIS_2_SELECT
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Seven codes share read-only attributes 1 to 3 for both roles. All seven are
                // created in the event-handling group of GetCOSEMObjects, where six of them also
                // get selective access on their second attribute.
                case "0000636201FF": // ELECT_IDx
                case "0000636202FF": // ELECT_EBy
                case "0000636203FF": // ELECT_EVy
                case "0000636204FF": // ELECT_DPx
                case "0000636205FF": // ELECT_DPI
                case "0000636206FF": // ELECT_INFO
                case "0100636206FF": // ELECT_INFO_ENTET
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 and 2 are read-only for both roles. For the same code,
                // GetAutoCOSEMMethodAccessMode opens methods 2 and 3 to the consumer only.
                case "00000C0003FF": // special_ratemaking_schedule_table
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both load-profile channels: attributes 1 and 2 read-only, 3 and 4 writable,
                // consumer only. Attribute 3 is the one-row capture structure in the model and
                // attribute 4 an unsigned32.
                case "0101630100FF": // Register_load_profile_channel_1
                case "0102630100FF": // Register_load_profile_channel_2
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                        case 4:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both codes carry the consumer pattern; attribute 2 is the 44-entry enum array in
                // GetDLMSAttributeModel.
                case "0000150003FF": // Manufacturer_specific_parameters
                case "0000150030FF": // Manufacturer_specific_parameters
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Six codes stacked on one body: attribute 1 read-only and attribute 2 writable.
                // Attribute 2 is modelled as a structure of two 16-character visible strings.
                case "0006600D01FF": // Int_3p_D  trihoraire
                case "0002600D01FF": // Int_3p_HPH  trihoraire
                case "0001600D01FF": // Int_3p_HCH  trihoraire
                case "0004600D01FF": // Int_3p_HCD  trihoraire
                case "0005600D01FF": // Int_3p_HPD  trihoraire
                case "0003600D01FF": // Int_3p_HPM  trihoraire
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Only attribute 2 is granted, writable; attribute 1 goes to the base. The model
                // gives attribute 2 as unsigned16, while the two codes in the next case use
                // unsigned32.
                case "0000616100FF": // ELECT_CNT
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Two stacked codes with the same single writable attribute 2, modelled as
                // unsigned32.
                case "0000616200FF": // ELECT_ROUGE
                case "000061620AFF": // ELECT_ECL
                    switch (pElement.Element)
                    {
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 1 is read-only and 2 writable for the consumer; the model gives
                // attribute 2 as a 6-byte octet string.
                case "00012A0000FF": // Association_LN_ls_private
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both attribute branches return ReadOnly for either role, so attributes 1 and 2
                // behave alike; the split into two cases does not change the result.
                case "00007F000BFF": // Kp
                case "00007F000AFF": // Ki
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 and 2 are read-only for the consumer; the model gives attribute 2
                // as unsigned32.
                case "0100604001FF": // Demand_register_min_P_cons
                case "0100604002FF": // Demand_register_min_cos_phi_cons
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Six codes grant both roles: attribute 1 read-only and attribute 2 writable.
                // Attribute 2 is the structure with an eleven-row time table in
                // GetDLMSAttributeModel.
                case "0100603C01FF": // time_switch_delta_UR
                case "0100603C02FF": // time_switch_delta_ID
                case "0100603C03FF": // time_switch_delta_pulse
                case "00007F0002FF": // Modem_control_delta_audits
                case "00007F0003FF": // Modem_control_delta_google
                case "00007F0004FF": // Modem_control_delta_cons1
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Four codes with the consumer pattern; attribute 2 is the thirty-row table in the
                // model.
                case "00010B0000FF": // limiter_primary
                case "00020B0000FF": // limiter_secondary
                case "00007F0001FF": // Modem_control_uni_upsignal
                case "00007F0006FF": // Modem_control_POSE_charging
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 to 5 are read-only for both roles; 6 to 10 are writable by the
                // consumer only, so manufacturer requests for those fall to the base. The model
                // pairs 2 with 6, 3 with 7, 4 with 8 and 5 with 9, so each writable attribute has
                // the same shape as a read-only one.
                case "00010D0000FF": // monitor_primary
                case "00020D0000FF": // monitor_secondary
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        // Attribute 10 has its own case but the same outcome as 6 to 9; in the
                        // model it is a single date-time.
                        case 10:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 3 is the only writable one; 1, 2, 4 and 5 are read-only. The model has
                // no case for attribute 4, so its shape comes from the base.
                case "0000170000FF": // ELECTION_UX_EXT_sp_1
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 and 2 are read-only for the consumer; attribute 2 is modelled as a
                // structure of two unsigned32.
                case "00032B0000FF": // Security_setup_fw_update
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // The only object granted to the manufacturer alone: attributes 1 and 2 read-only
                // for client 0, while a consumer request falls to the base.
                case "00802B0000FF": // Security_setup_fw_update
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both branches give ReadOnly, so attributes 1 to 5 are all read-only for the
                // consumer. The model defines only attributes 1 to 3 for this code.
                case "00012B0000FF": // Security_setup_device_authentication
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both roles may read and write attributes 1 and 2, including attribute 1.
                case "00022B0000FF": // Security_setup_device_authentication_2
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both branches are ReadOnly; attribute 2 is an 8-byte octet string in the model.
                case "0000190200FF": // Register_block_pm_x
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 2, an 8-byte octet string in the model, is writable by the consumer.
                case "0000604200FF": // Data_relay_config_balcon
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Both roles: attributes 1 and 3 read-only and 2 writable. Attributes 4 to 15,
                // which GetDLMSAttributeModel describes for this code, get no grant here and go to
                // the base.
                case "00001A0000FF": // magnetics_var_state
                    switch (pElement.Element)
                    {
                        case 1:
                        case 3:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer || manufacturer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Consumer pattern; attribute 2 is an enum in the model.
                case "00005E2100FF": // MSQ_DATA
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000170100FF": // ELECTION_UX_EXT_sp_2
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 and 2 are read-only; attribute 2 is a three-field structure in the
                // model.
                case "00001A0100FF": // MSQ_VAR
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attribute 1 is read-only and 2 to 5 writable, each modelled as an unsigned16.
                case "00001A0200FF": // VARMS_SEG
                    switch (pElement.Element)
                    {
                        case 1:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (consumer)
                                return ENAttributeAccessMode.ReadAndWrite;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 to 8, all the attributes the model defines for this code, are
                // read-only for the consumer.
                case "00001A0300FF": // MODBUS_COM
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
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
                // Attributes 1 to 3 are read-only for the consumer, matching the three model cases
                // for this code.
                case "00001A0500FF": // NIVEAU_BRANCH_GEN_par_index
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            // Any unmatched code, attribute number or role reaches this call, so the base's own
            // rules apply to everything not listed above.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Picks an association label from client ID, authentication and COSEM mode. pLogicalDevice
        /// and pConnectionType are not inspected here and only reach the base. Each client case
        /// tests specific pairs and breaks on no match, so unlisted combinations fall to the base.
        /// Example: client 0x0C with HighLevelSecuritySHA256 and LogicalNameCipher gives
        /// AssociationNameReadWriteLocal, while the same client with HighLevelSecuritySHA256 and
        /// LogicalNameNoCipher matches none of its three tests and goes to the base.
        /// </summary>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            switch (pClientID)
            {
                // 0x0C is 12, the client ID the access methods call consumer. It accepts no
                // authentication in either cipher mode, or SHA-256 high-level security only when
                // ciphered.
                case 0x0C:
                    if (pAuthentication == ENDLMSAuthentication.None && pCOSEMMode == CosemMode.LogicalNameNoCipher)
                        return ERMDRalmevelBase.AssociationNameManagement;
                    if (pAuthentication == ENDLMSAuthentication.None && pCOSEMMode == CosemMode.LogicalNameCipher)
                        return ERMDRalmevelBase.AssociationNameManagementEncrypted;
                    if (pAuthentication == ENDLMSAuthentication.HighLevelSecuritySHA256 && pCOSEMMode == CosemMode.LogicalNameCipher)
                        return ERMDRalmevelBase.AssociationNameReadWriteLocal;
                    break;
                // Client 0, the manufacturer in the access methods, is accepted only with SHA-256
                // high-level security; the cipher mode chooses between the two labels.
                case 0x00:
                    if (pAuthentication == ENDLMSAuthentication.HighLevelSecuritySHA256 && pCOSEMMode == CosemMode.LogicalNameNoCipher)
                        return ERMDRalmevelBase.AssociationNameManufacturer;
                    if (pAuthentication == ENDLMSAuthentication.HighLevelSecuritySHA256 && pCOSEMMode == CosemMode.LogicalNameCipher)
                        return ERMDRalmevelBase.AssociationNameManufacturingTCPIP;
                    break;
                // Client 0x10 (16) is matched only with no authentication and no ciphering.
                case 0x10:
                    if (pAuthentication == ENDLMSAuthentication.None && pCOSEMMode == CosemMode.LogicalNameNoCipher)
                        return ERMDRalmevelBase.AssociationNamePublic;
                    break;
                // Clients 0x02 and 0x08 each accept one combination, SHA-256 with ciphering, and
                // differ only in the label returned.
                case 0x02:
                    if (pAuthentication == ENDLMSAuthentication.HighLevelSecuritySHA256 && pCOSEMMode == CosemMode.LogicalNameCipher)
                        return ERMDRalmevelBase.AssociationNameLANReadWrite;
                    break;
                case 0x08:
                    if (pAuthentication == ENDLMSAuthentication.HighLevelSecuritySHA256 && pCOSEMMode == CosemMode.LogicalNameCipher)
                        return ERMDRalmevelBase.AssociationNameLANBroadcast;
                    break;
            }
            return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }


        /// <summary>
        /// Starts from the base list and appends one group per category in a fixed order. Each
        /// group is filled by CreateCOSEMObject calls and added only if it ends up holding at least
        /// one item, so empty groups are never appended. In every call here, the first number after
        /// the code string equals the class GetDLMSClass returns for that code, so the two must
        /// change together. pLogicalDevice and pClientID are passed to each call unchanged.
        /// </summary>
        public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            // The groups below are added to the list the base returned, after whatever items the
            // base put there.
            IList<IEDLMSCOSEMItem> result = base.GetCOSEMObjects(pLogicalDevice, pClientID);
            // Keeps the object just created for objects whose attributes are adjusted after
            // creation, as in the event-handling group.
            IEDLMSCOSEMObject lCOSEMObject;

            // Reused for every group. Each NewDLMSCOSEMGroup call assigns a new group, so items
            // never carry over from one category to the next.
            IEDLMSCOSEMGroup lGroup;
            // Holds both security setup codes, whose access rules differ: only 00002C0000FF lets
            // the manufacturer write attributes 2 and 5.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupFirmwareUpdate);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 2, 0, pLogicalDevice, pClientID); // Security_setup_ded_ciphering
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00802C0000FF, "00802C0000FF", 18, 0, 2, 0, pLogicalDevice, pClientID); // Security_setup_ded_ciphering
            // Same emptiness guard after every group: a group left with no items after its
            // CreateCOSEMObject calls is not added.
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            lGroup =EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupCommunication);
            // Only 00802B0000FF, the one object whose attribute grants go to the manufacturer
            // alone.
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00802B0000FF, "00802B0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Security_setup_fw_update
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Fifteen objects, with classes 70, 21, 10 and 1 as listed in GetDLMSClass.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupDisconnector);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject000060030AFF, "000060030AFF", 70, 0, 3, 0, pLogicalDevice, pClientID); // Disconnecter mono
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2303FF, "01000C2303FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2302FF, "01000C2302FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2C00FF, "01000C2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Data_limiters_for_setpoint_cooking
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100000C01FF, "0100000C01FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100000C02FF, "0100000C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00000C0001FF, "00000C0001FF", 10, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100603D02FF, "0100603D02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100603D01FF, "0100603D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100090502FF, "0100090502FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100090501FF, "0100090501FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100090504FF, "0100090504FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100090503FF, "0100090503FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000600F01FF, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000600F02FF, "0000600F02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Five billing objects: three of class 22 and two of class 7.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupBilling);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00030F0000FF, "00030F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID); // Register_combined_active_power_<Total>
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00020F0000FF, "00020F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID); // Register_combined_active_power_<Positive>
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00010F0000FF, "00010F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID); // Register_combined_active_power_<Negative>
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100620102FF, "0100620102FF", 7, 0, 4, 0, pLogicalDevice, pClientID); // Extended_register_current_average_demand_<Total>
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100620101FF, "0100620101FF", 7, 0, 4, 0, pLogicalDevice, pClientID);
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // The twenty class-3 registers that share one access rule and one model case; the
            // blank line splits the 0101... block from the 0102... block.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupEnergyRegisters);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101020800FF, "0101020800FF", 3, 0, 3, 0, pLogicalDevice, pClientID); // Register_active_power_q1_<Total>
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010800FF, "0101010800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101050800FF, "0101050800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101060800FF, "0101060800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101070800FF, "0101070800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101080800FF, "0101080800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010801FF, "0101010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010802FF, "0101010802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010803FF, "0101010803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010804FF, "0101010804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010805FF, "0101010805FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010806FF, "0101010806FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010807FF, "0101010807FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010808FF, "0101010808FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101010809FF, "0101010809FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject010101080AFF, "010101080AFF", 3, 0, 3, 0, pLogicalDevice, pClientID);

            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0102010801FF, "0102010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0102010802FF, "0102010802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0102010803FF, "0102010803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0102010804FF, "0102010804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Three codes whose only attribute grant is a writable attribute 2 for the consumer.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupErrorAndAlarmHandling);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject000061620AFF, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID); // ELECT_ECL
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject000061610AFF, "0000616100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000616200FF, "0000616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupEventHandling);
            // Each event-handling object is created and then given one selective access entry on
            // its second attribute, built with the same four arguments to
            // GetDefaultCOSEMSelectiveAccessDescription every time.
            lCOSEMObject = CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000636203FF, "0000636203FF", 7, 1, 3, 1, pLogicalDevice, pClientID); // ELECT_EVy
            // The Count > 1 test keeps the index in range: if CreateCOSEMObject returned an object
            // with fewer than two attributes, indexing Attributes[1] would throw, so the entry is
            // skipped instead.
            if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            lCOSEMObject = CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000636204FF, "0000636204FF", 7, 1, 3, 1, pLogicalDevice, pClientID); // ELECT_DPx
            if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            lCOSEMObject = CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000636202FF, "0000636202FF", 7, 1, 3, 1, pLogicalDevice, pClientID); // ELECT_EBy
            if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            lCOSEMObject = CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000636201FF, "0000636201FF", 7, 1, 3, 1, pLogicalDevice, pClientID); // ELECT_IDx
            if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            lCOSEMObject = CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000636205FF, "0000636205FF", 7, 1, 3, 1, pLogicalDevice, pClientID); // ELECT_DPI
            if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            // No selective access is attached to this object, and the variable is reassigned on
            // the next line.
            lCOSEMObject = CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100636206FF, "0100636206FF", 7, 1, 5, 1, pLogicalDevice, pClientID); // ELECT_INFO_ENTET
            lCOSEMObject = CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000636206FF, "0000636206FF", 7, 1, 3, 1, pLogicalDevice, pClientID); // ELECT_INFO
            if (lCOSEMObject.Attributes.Count > 1) lCOSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Eleven class-1 objects, all created with the same numeric arguments.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupManufacturerSpecific);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000150003FF, "0000150003FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Manufacturer_specific_parameters
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000150030FF, "0000150030FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Manufacturer_specific_parameters
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0006600D01FF, "0006600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Int_3p_D  trihoraire
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0002600D01FF, "0002600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Int_3p_HPH  trihoraire
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0001600D01FF, "0001600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Int_3p_HCH  trihoraire
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0004600D01FF, "0004600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Int_3p_HCD  trihoraire
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0005600D01FF, "0005600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Int_3p_HPD  trihoraire
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0003600D01FF, "0003600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Int_3p_HPM  trihoraire
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0007600D01FF, "0007600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Register_measured_l1_below_the_threshold_s1
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0008600D01FF, "0008600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // register_measured_l2_below_the_threshold_s1
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0009600D01FF, "0009600D01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Register_measured_l3_below_the_threshold_s1
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupTimeSwitch);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100603C04FF, "0100603C04FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // time_switch_reserve1
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Four objects, of classes 1, 3, 21 and 1.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupSocket);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0001260000FF, "00012A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000600900FF, "0000600900FF", 3, 0, 2, 0, pLogicalDevice, pClientID); // Disconnect_control
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000100001FF, "0000100001FF", 21, 0, 2, 0, pLogicalDevice, pClientID); // Data_rlys_state_detail
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Available_switches
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupClock);
            // The one class-8 object. The 9 here stands where most calls pass 2, 3 or 4.
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Twelve objects, mixing classes 3, 4, 7, 1 and 21.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupPowerQuality);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101200500FF, "0101200500FF", 3, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101340500FF, "0101340500FF", 3, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101480500FF, "0101480500FF", 3, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2600FF, "01000C2600FF", 4, 0, 5, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100630A01FF, "0100630A01FF", 7, 0, 3, 0, pLogicalDevice, pClientID); // Event_log_standard_event_log
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2B00FF, "01000C2B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Data_limiters_for_setpoint_balcon
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2C00FF, "01000C2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Data_limiters_for_setpoint_cooking
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2302FF, "01000C2302FF", 21, 0, 2, 0, pLogicalDevice, pClientID);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2D00FF, "01000C2D00FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Data_limiters_for_setpoint_defrosting
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2701FF, "01000C2701FF", 21, 0, 2, 0, pLogicalDevice, pClientID); // Data_injection_setpoint_balcon
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C1F01FF, "01000C1F01FF", 21, 0, 2, 0, pLogicalDevice, pClientID); // Data_injection_setpoint_bilcon
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject01000C2301FF, "01000C2301FF", 21, 0, 2, 0, pLogicalDevice, pClientID); // Data_injection_setpoint_tsd
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Thirteen objects, ending with the class-10 object 00000C0004FF, whose attribute 2 is
            // the twenty-row table in GetDLMSAttributeModel.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupTariffs);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00010D0000FF, "00010D0000FF", 20, 0, 10, 0, pLogicalDevice, pClientID); // monitor_primary
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00010B0000FF, "00010B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID); // limiter_primary
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00020D0000FF, "00020D0000FF", 20, 0, 10, 0, pLogicalDevice, pClientID); // monitor_secondary
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00020B0000FF, "00020B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID); // limiter_secondary
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00007F0001FF, "00007F0001FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Modem_control_uni_upsignal
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00007F0006FF, "00007F0006FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Modem_control_POSE_charging
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100603C01FF, "0100603C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // time_switch_delta_UR
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100603C02FF, "0100603C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // time_switch_delta_ID
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0100603C03FF, "0100603C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // time_switch_delta_pulse
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00007F0002FF, "00007F0002FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Modem_control_delta_audits
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00007F0003FF, "00007F0003FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Modem_control_delta_google
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00007F0004FF, "00007F0004FF", 1, 0, 2, 0, pLogicalDevice, pClientID); // Modem_control_delta_cons1
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00000C0004FF, "00000C0004FF", 10, 0, 2, 2, pLogicalDevice, pClientID); // tariffication_script_table
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // Both load-profile channels, class 7.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupLoadProfiles);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0102630100FF, "0102630100FF", 7, 1, 4, 1, pLogicalDevice, pClientID); // Register_load_profile_channel_2
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject0101630100FF, "0101630100FF", 7, 1, 4, 1, pLogicalDevice, pClientID); // Register_load_profile_channel_1
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // A new group is built under the same COSEMGroupCommunication constant used earlier,
            // so the result can hold two separate groups with that constant rather than one merged
            // group.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupCommunication);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00002B0000FF, "00012B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID); // security_setup_device_authentication
            if (lGroup.Items.Count > 0) result.Add(lGroup);

            // The class-10 object whose methods 2 and 3 are opened to the consumer in
            // GetAutoCOSEMMethodAccessMode.
            lGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDRalmevelBase.COSEMGroupSpecialRatemakingSchedule);
            CreateCOSEMObject(lGroup, ERMDRalmevelBase.COSEMObject00000C0003FF, "00000C0003FF", 10, 0, 2, 2, pLogicalDevice, pClientID); // special_ratemaking_schedule_table
            if (lGroup.Items.Count > 0) result.Add(lGroup);
            // Returns the base list with the new groups appended.
            return result;
        }
        /// <summary>
        /// Returns the class number for a 12-character code string; stacked labels share one
        /// return. Every code string passed to CreateCOSEMObject in GetCOSEMObjects has an entry
        /// here with the same class number. A code not listed, or a null string, matches no label
        /// and reaches the base through default.
        /// </summary>
        public override UInt16 GetDLMSClass(string pOBISCode)
        {
            switch (pOBISCode)
            {
                // 00000C0004FF, 00000C0001FF and 00000C0003FF each return 10; they are listed far
                // apart, so a class change needs all three entries checked.
                case "00000C0004FF":
                    return 10;
                case "0000010000FF":
                    return 8;
                case "00002A0000FF":
                    return 1;
                case "0100000200FF":
                    return 1;
                case "000061620AFF":
                    return 1;
                case "0000616100FF":
                    return 1;
                case "0000616200FF":
                    return 1;
                case "00012A0000FF":
                    return 1;
                case "0000600900FF":
                    return 3;
                case "0000100001FF":
                    return 21;
                case "0007600D01FF":
                    return 1;
                case "0008600D01FF":
                    return 1;
                case "0009600D01FF":
                    return 1;
                case "0000600100FF":
                    return 1;
                case "0100603C04FF":
                case "00007F0005FF":
                    return 1;
                case "0000636205FF":
                case "0000636201FF":
                case "0000636202FF":
                case "0000636204FF":
                case "0000636203FF":
                case "0000636206FF":
                case "0100636206FF":
                    // All seven event-handling codes share 7, the class passed for them in
                    // GetCOSEMObjects.
                    return 7;
                case "0005600B00FF":
                case "0001600B00FF":
                case "0002600B00FF":
                case "0004600B00FF":
                case "0003600B00FF":
                case "0006600B00FF":
                    return 1;
                case "00002C0000FF":
                case "00802C0000FF":
                    return 18;
                case "0000150003FF":
                case "0000150030FF":
                case "0006600D01FF":
                case "0002600D01FF":
                case "0001600D01FF":
                case "0004600D01FF":
                case "0005600D01FF":
                case "0003600D01FF":
                    return 1;
                case "000060030AFF":
                    return 70;
                case "00000C0001FF":
                    return 10;
                case "0100000C01FF":
                case "01000C2303FF":
                case "0100090502FF":
                case "0100090501FF":
                case "0100090504FF":
                case "0100090503FF":
                    return 21;
                case "0100000C02FF":
                case "0100603D02FF":
                case "0100603D01FF":
                case "0000600F01FF":
                case "0000600F02FF":
                    return 1;
                case "0100620102FF":
                case "0100620101FF":
                    return 7;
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
                    // The twenty energy registers share 3, the same as the voltage and
                    // image-identifier codes further down.
                    return 3;
                case "00030F0000FF":
                case "00020F0000FF":
                case "00010F0000FF":
                    return 22;
                case "0101200500FF":
                case "0101340500FF":
                case "0101480500FF":
                    return 3;
                case "01000C2600FF":
                    return 4;
                case "0100630A01FF":
                    return 7;
                case "01000C2B00FF":
                case "01000C2C00FF":
                case "01000C2D00FF":
                    return 1;
                case "01000C2302FF":
                case "01000C2701FF":
                case "01000C1F01FF":
                case "01000C2301FF":
                    return 21;
                case "0100603F0BFF":
                case "0100603F0CFF":
                    return 1;
                case "0000604200FF":
                    return 1;
                case "00000C0003FF":
                    return 10;
                case "00005E2100FF":
                    return 1;
                case "0000170000FF":
                    // 0000170000FF returns 24 while 0000170100FF returns 1, although their access
                    // rules sit side by side.
                    return 24;
                case "0000170100FF":
                    return 1;
                case "00022B0000FF":
                    return 64;
                case "00032B0000FF":
                    return 1;
                case "00802B0000FF":
                    return 1;
                case "00001A0100FF":
                    return 51;
                case "00001A0500FF":
                    return 55;
                case "00001A0300FF":
                    return 53;
                case "00001A0000FF":
                    return 50;
                case "00012B0000FF":
                    return 64;
                case "00001A0200FF":
                    return 52;
                case "0000190200FF":
                    return 43;
                case "01011D0700FF":
                case "01011F0700FF":
                case "0101200700FF":
                    return 3;
                case "0101630100FF":
                case "0102630100FF":
                    return 7;
                case "0100604001FF":
                case "0100604002FF":
                case "00007F000AFF":
                case "00007F000BFF":
                    return 1;
                case "0100603C01FF":
                case "0100603C02FF":
                case "0100603C03FF":
                case "00007F0002FF":
                case "00007F0003FF":
                case "00007F0004FF":
                    return 1;
                case "00010B0000FF":
                case "00020B0000FF":
                    return 11;
                case "00007F0001FF":
                case "00007F0006FF":
                    return 1;
                case "00010D0000FF":
                case "00020D0000FF":
                    return 20;
                // Unlisted codes, and a null pOBISCode, are answered by the base.
                default:
                    return base.GetDLMSClass(pOBISCode);
            }
        }
        /// <summary>
        /// Grants rights for elements outside the automatic table. The only case is element -120 of
        /// 0000010000FF, read-only for the consumer. GetAutoCOSEMAttributeAccessMode has no -120
        /// case for this code, so this is the only grant for that element. GetDLMSAttributeModel
        /// models the same element as a date-time.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Same role test as the other access methods, written here in the opposite order.
            bool consumer = pLogicalDevice == 1 && (pClientID == 12);
            bool manufacturer = pLogicalDevice == 1 && (pClientID == 0);
            switch (pElement.InstanceID)
            {
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        case -120:
                            if (consumer)
                                return ENAttributeAccessMode.ReadOnly;
                            break;
                    }
                    break;
            }
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Grants procedure rights by name. The only entry is "Scheduler", whose elements 1 to 4, 8
        /// and 9 are open to both roles; other elements, names or clients go to the base.
        /// </summary>
        public override ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            bool consumer = pLogicalDevice == 1 && (pClientID == 12);
            bool manufacturer = pLogicalDevice == 1 && (pClientID == 0);
            switch (pElement.InstanceID)
            {
                // "Scheduler" is a name, not a 12-character code, so it cannot collide with the
                // hex cases. The six element numbers accepted here are the same numbers given to
                // the six header fields in GetDLMSProcedureModel.
                case "Scheduler":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 8:
                        case 9:
                            if (consumer || manufacturer)
                                return ENProcedureAccessMode.Access;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            return base.GetCOSEMProcedureAccessMode(pElement, pLogicalDevice, pClientID);
        }
        /// <summary>
        /// Returns a template tree of typed model items for one attribute of one object: scalar
        /// items for single values, structures for fixed records, and arrays filled with one
        /// template per entry for tables. In every array built here, the second argument to
        /// NewDLMSModelArray equals the number of templates added. Loops derive each leaf's first
        /// argument from the row index so rows get distinct numbers. Unmatched codes or attribute
        /// numbers return the base model.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "00000C0004FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // A 6-byte octet string, the same length as the 12-hex-character
                            // codes. This item recurs as attribute 1 of most objects below.
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // Twenty rows of ten fields. Field k of row i is numbered i*10+k for k
                            // from 1 to 10, so row 0 uses 1 to 10, row 19 uses 191 to 200, and no
                            // two rows overlap.
                            IEDLMSModelArray command_table = EGCommsCommon.NewDLMSModelArray(0, 20, false);
                            // i is UInt32, so i*10+k passes to the factories without a cast,
                            // unlike the int loops below that cast to UInt32.
                            for (UInt32 i = 0; i < 20; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 1)); // script_identifier
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBoolean(i * 10 + 2)); // execution_weekday
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 10 + 3, 6)); // execution_specific_day
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 4)); // execution_specific_day_ed
                                struc.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 10 + 5)); // execution_time
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 6)); // execution_rank_ed
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10 + 7, 7)); // execution_days
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10 + 8, 9)); // execution_months
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10 + 9)); // from_date
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10 + 10)); // until_date

                                command_table.Items.Add(struc);
                            }
                            return command_table;
                    }
                    break;
                // Same model as 00000C0004FF, line for line. A change to one table's layout needs
                // the same change here.
                case "00000C0003FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            IEDLMSModelArray command_table = EGCommsCommon.NewDLMSModelArray(0, 20, false);
                            for (UInt32 i = 0; i < 20; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 1)); // script_identifier
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBoolean(i * 10 + 2)); // execution_weekday
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 10 + 3, 6)); // execution_specific_day
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 4)); // execution_specific_day_ed
                                struc.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 10 + 5)); // execution_time
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 6)); // execution_rank_ed
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10 + 7, 7)); // execution_days
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10 + 8, 9)); // execution_months
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10 + 9)); // from_date
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10 + 10)); // until_date

                                command_table.Items.Add(struc);
                            }
                            return command_table;
                    }
                    break;
                case "000060030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            // Three scalar attributes; access to 1 and 2 is read-only and 3
                            // writable for the consumer, as set in
                            // GetAutoCOSEMAttributeAccessMode.
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // output_state
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1u); // control_status
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1u); // control_mode
                    }
                    break;
                case "00000C0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // Exactly two rows (both array arguments are 2). The loop runs i = 0
                            // and 1, giving fields 1 to 10 and 11 to 20.
                            IEDLMSModelArray table = EGCommsCommon.NewDLMSModelArray(2, 2, false);
                            // i is int, so each expression is cast to UInt32; with i only 0 or 1
                            // the values stay between 1 and 20.
                            for (int i = 0; i <= 1; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 10 + 1))); // script_identifier
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBoolean((UInt32)(i * 10 + 2))); // execution_weekday
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 10 + 3), 6)); // execution_specific_day
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 10 + 4))); // execution_specific_day_ed
                                struc.Items.Add(EGCommsCommon.NewDLMSModelTime((UInt32)(i * 10 + 5))); // execution_time
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 10 + 6))); // execution_rank_ed
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((UInt32)(i * 10 + 7), 7)); // execution_days
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((UInt32)(i * 10 + 8), 9)); // execution_months
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate((UInt32)(i * 10 + 9))); // from_date
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate((UInt32)(i * 10 + 10))); // until_date

                                table.Items.Add(struc);
                            }
                            return table;
                    }
                    break;
                case "01000C2303FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // A one-entry array of unsigned16, the same shape used for the four
                            // 010009050xFF codes and the setpoint codes.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(1, 1, false);
                            result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            return result;
                    }
                    break;
                case "0100000C01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(1, 1, false);
                            // Unsigned8 here, where the otherwise similar 01000C2303FF uses
                            // unsigned16.
                            result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1));
                            return result;
                    }
                    break;
                case "0100000C02FF":
                // 0100000C02FF and 0100603D02FF share a plain unsigned16, while 0100603D01FF below
                // uses unsigned8.
                case "0100603D02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1); // value
                    }
                    break;
                case "0100090502FF":
                case "0100090504FF":
                case "0100090501FF":
                case "0100090503FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(1, 1, false);
                            result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            return result;
                    }
                    break;
                case "0100603D01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1); // value
                    }
                    break;
                case "0000600F01FF":
                case "0000600F02FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // Both 0000600F codes model attribute 2 as unsigned32.
                            return EGCommsCommon.NewDLMSModelUnsigned32(1); // value
                    }
                    break;
                case "00002C0000FF":
                // Both security setup codes share these seven shapes, although their access rights
                // differ.
                case "00802C0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // Logical_name
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1); // Security_Policy
                        case 3:
                            // Passed a length of 0, while the logical names use 6.
                            return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1u, 0); // Security_Suite
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1); // Client System Title 
                        case 5:
                            return EGCommsCommon.NewDLMSModelBoolean(1); // KGBC 
                        case 6:
                            return EGCommsCommon.NewDLMSModelEnum(1); // Server_system_title 
                        case 7:
                            // One row (array arguments 0 and 1) holding three fields numbered 1 to
                            // 3.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1)); // Client System Title
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 0));
                            result.Items.Add(struc);
                            return result;
                    }
                    break;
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
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1); // value
                        case 3:
                            // Attribute 3 is a two-field structure numbered 1 and 2.
                            IEDLMSModelStructure cs = EGCommsCommon.NewDLMSModelStructure();
                            cs.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1)); // scaler
                            cs.Items.Add(EGCommsCommon.NewDLMSModelEnum(2)); // unit
                            return cs;
                    }
                    break;
                case "00030F0000FF":
                case "00020F0000FF":
                case "00010F0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 4:
                            // A loop of one pass: with i fixed at 0, the row holds two fields
                            // numbered 1 and 2.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelTime(1)); // Start time
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate(2)); // Current day of Tempo version
                                result.Items.Add(struc);
                            }
                            return result;
                    }
                    break;
                case "0000010000FF":
                    switch (pElement.Element)
                    {
                        // Element -120 is the one granted by GetCustomCOSEMAttributeAccessMode; it
                        // shares the plain date-time shape of attributes 5 and 6.
                        case -120:
                            return EGCommsCommon.NewDLMSModelDateTime(1u);
                        case 2:
                            // Only attribute 2 uses the current-date-time model; 5, 6 and -120 use
                            // plain date-time.
                            return EGCommsCommon.NewDLMSModelCurrentDateTime(1u);
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1u);
                        case 6:
                            return EGCommsCommon.NewDLMSModelDateTime(1u);
                        case 8:
                            return EGCommsCommon.NewDLMSModelBoolean(1u);
                    }
                    break;
                case "0101200500FF":
                case "0101340500FF":
                case "0101480500FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // Only attribute 2 is modelled, matching the single grant the three
                            // voltage codes get in GetAutoCOSEMAttributeAccessMode.
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u); // Value
                    }
                    break;
                case "01000C2600FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1); // value
                        case 5:
                            return EGCommsCommon.NewDLMSModelDateTime(1u);
                    }
                    break;
                case "0100630A01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // 150 rows of five numbered leaves: a date-time at i*5+1, an unsigned8
                            // at i*5+2, and three unsigned32 at i*5+3+j. Row 0 covers 1 to 5 and
                            // row 149 covers 746 to 750.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, 150, false);
                            for (int i = 0; i < 150; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDateTime((UInt32)(i * 5 + 1)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 5 + 2)));
                                // Each row's inner array holds three unsigned32 templates, and its
                                // second argument is 3 to match.
                                IEDLMSModelArray array_data = EGCommsCommon.NewDLMSModelArray(1, 3, false);
                                for (int j = 0; j < 3; j++)
                                {
                                    // j runs 0 to 2, so the three values take i*5+3, i*5+4 and
                                    // i*5+5, the last two numbers of the row's block of five.
                                    array_data.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((UInt32)(i * 5 + 3 + j)));
                                }
                                struc.Items.Add(array_data);
                                result.Items.Add(struc);
                            }
                            return result;
                    }
                    break;
                case "01000C2B00FF":
                case "01000C2C00FF":
                case "01000C2D00FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1); // value
                    }
                    break;
                case "01000C2302FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            // The same one-entry unsigned16 array as the three injection setpoint
                            // codes in the next case.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(1, 1, false);
                            result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            return result;
                    }
                    break;
                case "01000C2701FF":
                case "01000C1F01FF":
                case "01000C2301FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(1, 1, false);
                            result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1));
                            return result;
                    }
                    break;
                case "0100000200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // Five rows numbered i*5+1 to i*5+5, so row 4 uses 21 to 25. The array
                            // arguments are 1 and 5, unlike the 0 first argument of most tables
                            // here.
                            IEDLMSModelArray object_list = EGCommsCommon.NewDLMSModelArray(1, 5, false);
                            for (int i = 0; i < 5; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 5 + 1), 6));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelEnum((UInt32)(i * 5 + 2)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 5 + 3)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 5 + 4)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((UInt32)(i * 5 + 5)));
                                object_list.Items.Add(struc);
                            }
                            return object_list;
                    }
                    break;
                case "00002A0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // Attribute 2 of this association object is a single 16-byte octet
                            // string, not a table like 0100000200FF.
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 16);
                    }
                    break;
                case "0100603F0BFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1u);
                    }
                    break;
                case "0100603F0CFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelBoolean(1u);
                    }
                    break;
                case "01011D0700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    }
                    break;
                case "01011F0700FF":
                case "0101200700FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    }
                    break;
                case "00007F000BFF":
                case "00007F000AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    }
                    break;
                case "0101630100FF":
                case "0102630100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                        case 3:
                            // One row whose first field is numbered 0 (i*4), unlike the other
                            // templates, which start at 1; its four fields are 0 to 3.
                            IEDLMSModelArray capture_objects = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 4)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 4 + 1), 6));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelInteger8((UInt32)(i * 4 + 2)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 4 + 3)));
                                capture_objects.Items.Add(struc);
                            }
                            return capture_objects;
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    }
                    break;
                case "0100604001FF":
                case "0100604002FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1u);
                    }
                    break;
                case "0100603C01FF":
                case "0100603C02FF":
                case "0100603C03FF":
                case "00007F0002FF":
                case "00007F0003FF":
                case "00007F0004FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // A structure of one unsigned16 numbered 1 followed by an array of
                            // eleven (time, unsigned16) rows numbered i*11+2 and i*11+3. Row 0 is
                            // 2 and 3, row 10 is 112 and 113; the step of 11 leaves gaps between
                            // rows.
                            IEDLMSModelStructure profile = EGCommsCommon.NewDLMSModelStructure();
                            profile.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1u));
                            IEDLMSModelArray switch_times = EGCommsCommon.NewDLMSModelArray(1, 11, false);
                            for (int i = 0; i < 11; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelTime((UInt32)(i * 11 + 2)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 11 + 3)));
                                switch_times.Items.Add(struc);
                            }
                            profile.Items.Add(switch_times);
                            return profile;
                    }
                    break;
                case "00010B0000FF":
                case "00020B0000FF":
                case "00007F0001FF":
                case "00007F0006FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // Thirty rows of three fields numbered i*3+1 to i*3+3; the last row, i
                            // = 29, uses 88 to 90.
                            IEDLMSModelArray entries = EGCommsCommon.NewDLMSModelArray(0, 30, false);
                            for (int i = 0; i < 30; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 3 + 1)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate((UInt32)(i * 3 + 2)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 3 + 3)));
                                entries.Items.Add(struc);
                            }
                            return entries;
                    }
                    break;
                case "00010D0000FF":
                case "00020D0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        // Attributes 2 and 6 share a 21-byte octet string. Pairs 3/7, 4/8 and 5/9
                        // likewise share layouts, and 10 is a single date-time.
                        case 2:
                        case 6:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 21);
                        case 3:
                        case 7:
                            // Twelve rows numbered i*3+1 to i*3+3, covering 1 to 36 without gaps.
                            IEDLMSModelArray seasons = EGCommsCommon.NewDLMSModelArray(0, 12, false);
                            for (int i = 0; i < 12; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 3 + 1), 1));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDateTime((UInt32)(i * 3 + 2)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 3 + 3), 1));
                                seasons.Items.Add(struc);
                            }
                            return seasons;
                        case 4:
                        case 8:
                            // Eight rows of one 1-byte octet string plus seven unsigned8. Row i
                            // uses i*8+1, then i*8+2 to i*8+8, so row 1 is 9 followed by 10 to 16,
                            // and the rows tile 1 to 64 with no gap.
                            IEDLMSModelArray weeks = EGCommsCommon.NewDLMSModelArray(0, 8, false);
                            for (int i = 0; i < 8; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 8 + 1), 1));
                                for (UInt32 j = 0; j < 7; j++)
                                {
                                    // The cast applies to i*8+2 first; j, already UInt32, is added
                                    // after it.
                                    struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 8 + 2) + j));
                                }
                                weeks.Items.Add(struc);
                            }
                            return weeks;
                        case 5:
                        case 9:
                            // Ten day rows numbered in blocks of 1000. The day's unsigned8 is
                            // i*1000+1, and action j's three fields are i*1000+j*11+5 to +7.
                            // Example: day 2, action 3 gives 2001 for the day and 2038, 2039 and
                            // 2040 for the action. The largest value, day 9 action 10, is 9117.
                            IEDLMSModelArray days = EGCommsCommon.NewDLMSModelArray(0, 10, false);
                            for (int i = 0; i < 10; i++)
                            {
                                IEDLMSModelStructure day = EGCommsCommon.NewDLMSModelStructure();
                                day.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 1000 + 1)));
                                IEDLMSModelArray actions = EGCommsCommon.NewDLMSModelArray(1, 11, false);
                                for (int j = 0; j < 11; j++)
                                {
                                    IEDLMSModelStructure action = EGCommsCommon.NewDLMSModelStructure();
                                    action.Items.Add(EGCommsCommon.NewDLMSModelTime((UInt32)(i * 1000 + j * 11 + 5)));
                                    action.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 1000 + j * 11 + 6), 6));
                                    action.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 1000 + j * 11 + 7)));
                                    actions.Items.Add(action);
                                }
                                day.Items.Add(actions);
                                days.Items.Add(day);
                            }
                            return days;
                        case 10:
                            return EGCommsCommon.NewDLMSModelDateTime(1u);
                    }
                    break;
                case "0000150003FF":
                case "0000150030FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // 44 enum entries numbered i*2+1, the odd numbers 1 to 87; even
                            // numbers are not used.
                            UInt32 MaxQuantity = 44;
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, MaxQuantity, false);
                            for (UInt32 i = 0; i < MaxQuantity; i++)
                            {
                                result.Items.Add(EGCommsCommon.NewDLMSModelEnum(i * 2 + 1));
                            }
                            return result;
                    }
                    break;
                case "0006600D01FF":
                case "0002600D01FF":
                case "0001600D01FF":
                case "0004600D01FF":
                case "0005600D01FF":
                case "0003600D01FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // A structure of two 16-character visible strings. The 0007 to 0009
                            // codes below use the same two fields with length 0.
                            IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1u, 16)); // emergency_supplier_name
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2u, 16)); // version
                            return result;
                    }
                    break;
                case "0000616100FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u); // Value
                    }
                    break;
                case "0000616200FF":
                case "000061620AFF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1u); // Value
                    }
                    break;
                case "00012A0000FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6);
                    }
                    break;
                case "0000600900FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1u);
                    }
                    break;
                case "0000100001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // A single unsigned8 entry, added by a one-pass loop.
                            IEDLMSModelArray state_table = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                state_table.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(1)); // value
                            }
                            return state_table;
                        case 3:
                            // Three fields numbered 1 to 3: an unsigned16, a 6-byte octet string
                            // and an integer8.
                            IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(1)); // scaler
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 6)); // unit
                            struc.Items.Add(EGCommsCommon.NewDLMSModelInteger8(3));
                            return struc;
                    }
                    break;
                case "0007600D01FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1u, 0)); // emergency_supplier_name
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2u, 0)); // version
                            return result;
                    }
                    break;
                case "0008600D01FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1u, 0)); // emergency_supplier_name
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2u, 0)); // version
                            return result;
                    }
                    break;
                case "0009600D01FF":
                    switch (pElement.Element)
                    {
                        case 2:
                            IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(1u, 0)); // emergency_supplier_name
                            result.Items.Add(EGCommsCommon.NewDLMSModelVisibleString(2u, 0)); // version
                            return result;
                    }
                    break;
                case "0000600100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // Logical_Name
                        case 2:
                            // Ten one-byte octet strings numbered 1 to 10.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, 10, false);
                            for (int i = 0; i < 10; i++)
                            {
                                result.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i + 1), 1)); // value
                            }
                            return result;
                    }
                    break;
                case "0100603C04FF":
                case "00007F0005FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1u); // value
                    }
                    break;
                case "0000170000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            // Attribute 2 uses the same 6-byte octet string and item number as
                            // attribute 1. Attribute 4 has no case and comes from the base.
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // Value
                        case 3:
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                result.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 1));
                            }
                            return result;
                        case 5:
                            return EGCommsCommon.NewDLMSModelEnum(1u);
                    }
                    break;
                case "00032B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // Logical name
                        case 2:
                            // Two unsigned32 fields numbered 1 and 2.
                            IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                            result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1)); //P1
                            result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2)); //P9
                            return result;
                    }
                    break;
                case "00802B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // Logical_name
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                    }
                    break;
                case "00012B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // Logical_name
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;
                case "00022B0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // Logical_name
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;
                case "0000190200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 8);
                    }
                    break;
                case "0000604200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 8);
                    }
                    break;
                // Fifteen attributes, each with its own case. Only 1, 2 and 3 have grants in
                // GetAutoCOSEMAttributeAccessMode, so the rest rely on the base for access.
                case "00001A0000FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 4:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 6:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 7:
                            IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
                            return struc;
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 9:
                            // Five unsigned16 entries numbered 1 to 5.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, 5, false);
                            for (UInt32 i = 0; i < 5; i++)
                            {
                                result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i + 1));
                            }
                            return result;
                        case 10:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                        case 11:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 12:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 13:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                        case 14:
                            return EGCommsCommon.NewDLMSModelBoolean(1);
                        case 15:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;
                case "00005E2100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST of table scenario
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;
                case "0000170100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                    break;
                case "00001A0100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1u, 6)); // Date
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(3));
                            return struc;
                    }
                    break;
                case "00001A0200FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                // Case labels are not in numeric order. 2 and 4 share the five-row table at the
                // end, 3 is a five-counter structure, and 5 to 8 are single unsigned32 values.
                case "00001A0300FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 3:
                            IEDLMSModelStructure counters = EGCommsCommon.NewDLMSModelStructure();
                            counters.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                            counters.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));
                            counters.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(3));
                            counters.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(4));
                            counters.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(5));
                            return counters;
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        case 2:
                        case 4:
                            // Five rows of (unsigned16, unsigned32) numbered i*2+1 and i*2+2, so 1
                            // to 10. The while loop increments i by hand with the same effect as
                            // the for loops elsewhere.
                            UInt32 qty = 5;
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, qty, false);
                            UInt32 i = 0;
                            while (i < qty)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 2 + 1));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(i * 2 + 2));
                                result.Items.Add(struc);
                                i += 1;
                            }
                            return result;
                    }
                    break;
                case "00001A0500FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelOctetString(1u, 6); // ST
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                            // One row of two unsigned8 fields numbered 1 and 2.
                            IEDLMSModelArray result = EGCommsCommon.NewDLMSModelArray(0, 1, false);
                            for (int i = 0; i < 1; i++)
                            {
                                IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 1)));
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 2)));
                                result.Items.Add(struc);
                            }
                            return result;
                    }
                    break;
            }
            return base.GetDLMSAttributeModel(pElement);
        }
        /// <summary>
        /// Returns the argument template for a procedure by name. Only element 1 of "Scheduler" is
        /// built here; the other Scheduler elements that GetCOSEMProcedureAccessMode opens (2 to 4,
        /// 8 and 9) go to the base, like any other name.
        /// </summary>
        public override IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "Scheduler":
                    switch (pElement.Element)
                    {
                        case 1:
                            // One flat structure, not an array: six header fields numbered 1 to 4,
                            // 8 and 9, then twenty groups of ten fields. i runs 1 to 20 and fields
                            // are i*10+0 to i*10+9, so group 1 is 10 to 19 and group 20 is 200 to
                            // 209. Starting at 1 keeps the groups clear of the header numbers, and
                            // the structure holds 6 + 200 = 206 items.
                            IEDLMSModelStructure struc = EGCommsCommon.NewDLMSModelStructure();
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1u, 12)); // Date début
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2u, 12)); // Date fin                            
                            struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3u, 12)); // Pliage
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(4u)); // Taille table
                            // Header numbers jump from 4 to 8; 5 to 7 are not used.
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(8u)); // Date Current
                            struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(9u)); // Tarif Current
                            // The groups follow the same ten-field order as the script table rows
                            // in GetDLMSAttributeModel, but are numbered from i*10+0 instead of
                            // i*10+1 and added to one structure rather than separate row
                            // structures.
                            for (UInt32 i = 1; i <= 20; i++)
                            {
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 0)); // id_script 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBoolean(i * 10 + 1)); // execution_weekday 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelOctetString(i * 10 + 2, 6)); // execution_specific_day 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 3)); // execution_specific_day_ed 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelTime(i * 10 + 4)); // execution_time 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i * 10 + 5)); // execution_rank_ed 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10 + 6, 7)); // execution_days 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(i * 10 + 7, 9)); // execution_months 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10 + 8)); // from_date 
                                struc.Items.Add(EGCommsCommon.NewDLMSModelDate(i * 10 + 9)); // until_date                                 
                            }
                            return struc;
                    }
                    break;
            }
            return base.GetDLMSProcedureModel(pElement);
        }

        /// <summary>
        /// Reports DLMS as the only method. A new single-entry list is built on each read, so a
        /// caller that modifies the returned list does not change what later reads return.
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                return new List<ENCommsMethod>() { ENCommsMethod.DLMS };
            }
        }
    }
}
