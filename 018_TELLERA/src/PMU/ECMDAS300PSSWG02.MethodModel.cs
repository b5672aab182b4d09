/*
 * Chooses the DLMS data model for a method element on this device, picked by the element's
 * instance ID and element number, and names the frame counter object to read for each client ID.
 * GetDLMSMethodModel matches the instance string first, then the element number within that group;
 * a match returns a model built by EGCommsCommon, and anything unmatched at either level goes to
 * the base class. GetFrameCounterReference works the same way, keyed on the client byte.
 * SupportedCommsMethods reports DLMS as the only channel, and none of these members reads or
 * writes instance fields, so they can be called in any order.
 */
using System.Collections.Generic;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG02 : ECMDAS300PBase
    {
        /// <summary>
        /// Resolution takes two levels: the instance string selects a group, and the integer
        /// Element selects the model inside it. Only an exact pair returns here; a null InstanceID
        /// also matches no case and reaches the base call, while a null pElement throws on the
        /// first property read.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {

            // C# string switches compare ordinally and case-sensitively, so an ID written with
            // lower-case hex digits, such as "0000600709ff", matches none of these labels and is
            // resolved by the base class.
            switch (pElement.InstanceID)
            {
                // Nine instance IDs share a single element table, so adding an ID to this label
                // list is enough to give it the same model for element 1.
                case "0000600709FF":
                case "010020200000":
                case "010020200001":
                case "010020240000":
                case "010020240001":
                case "01000B2400FF":
                case "01000E2400FF":
                case "01000E2000FF":
                case "01000D2000FF":
                    {
                        // Inner switches have no default. An unlisted element number, such as 2
                        // here, leaves the inner switch, hits the break below and is resolved by
                        // the base call at the end.
                        switch (pElement.Element)
                        {
                            case 1://method_invocation
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        // This break exits the outer switch rather than returning, which is what
                        // routes unmatched element numbers to base.GetDLMSMethodModel.
                        break;
                    }

                // This group defines only the negative element number and nothing positive, so
                // element 1 for this ID is resolved by the base class.
                case "00000C006FFF":
                    {
                        switch (pElement.Element)
                        {
                            // A negative Element is a valid key alongside the positive ones, so
                            // the type of Element must stay signed for these labels to compile.
                            case -1://select_allowed_values
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // This group has five positive elements plus -1. The four groups below repeat the
                // same five-entry table without the -1 entry, so a change to one table does not
                // carry over to the others.
                case "0000130204FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://profile_generic_selector
                                {
                                    // Element 1 is the only entry in these five profile-style
                                    // tables that returns an array model, built with the arguments
                                    // (0, 0, false). Its siblings return Integer8 or Integer32
                                    // models.
                                    return EGCommsCommon.NewDLMSModelArray(0, 0, false);//"Value";
                                }
                            case 2://sm_id
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 3://cent_time_con
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 4://cent_range
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 5://mem_space
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case -1://select_allowed_values
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // Same table as the group above without element -1, so asking this ID for -1 falls
                // through to the base class.
                case "0000130203FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://profile_generic_selector
                                {
                                    return EGCommsCommon.NewDLMSModelArray(0, 0, false);//"Value";
                                }
                            case 2://sm_id
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 3://cent_time_con
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 4://cent_range
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 5://mem_space
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                        }
                        break;
                    }

                // Same five-entry table as the groups above, again with no -1 entry.
                case "0000130202FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://profile_generic_selector
                                {
                                    return EGCommsCommon.NewDLMSModelArray(0, 0, false);//"Value";
                                }
                            case 2://sm_id
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 3://cent_time_con
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 4://cent_range
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 5://mem_space
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                        }
                        break;
                    }

                // Last of the repeated five-entry tables. Its models are identical to those of the
                // three groups before it.
                case "0000130201FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://profile_generic_selector
                                {
                                    return EGCommsCommon.NewDLMSModelArray(0, 0, false);//"Value";
                                }
                            case 2://sm_id
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 3://cent_time_con
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            case 4://cent_range
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 5://mem_space
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                        }
                        break;
                    }

                // Elements 1 and 2 return Integer32 models and element 3 returns Integer8. The
                // next ID's table adds element 10.
                case "0000130A00FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://dipTimeThreshold
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 2://swellTimeTre
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 3://r_v
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // Extends the table above with element 10. A request for element 4 through 9 finds
                // no label and goes to the base class.
                case "0000130A01FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://dipTimeTre
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 2://swellTimeTre
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                            case 3://r_v
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                            // The jump from 3 to 10 is deliberate in the labels: elements 4 to 9
                            // are not mapped for this ID.
                            case 10://currentHalfCycleDistortionTre
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                        }
                        break;
                    }

                // Both IDs map only element 1, to an Integer8 model.
                case "0000630100FF":
                case "0000630101FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://enableLimiter 
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // Seven instance IDs share a two-element table, and elements 1 and 2 give the same
                // model.
                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0000410000FF":
                case "0000410101FF":
                case "0000410102FF":
                    {
                        switch (pElement.Element)
                        {
                            // Stacked case labels without a body in between fall through to one
                            // block, so elements 1 and 2 return identical Integer8 models.
                            case 1://Limiter_enabled
                            case 2://Thr_enabled
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // Nine IDs share this table. It is one of only two groups that return an unsigned
                // 16-bit model instead of an integer one.
                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "00000AC064FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://ValueThrLimiter
                            case 2://ValueThrThr
                                {
                                    // Both elements return the Unsigned16 model built with
                                    // argument 1.
                                    return EGCommsCommon.NewDLMSModelUnsigned16(1);//"Value";
                                }
                        }
                        break;
                    }

                // Same shape as the earlier limiter group: elements 1 and 2 both map to Integer8.
                case "00005D2C0EFF":
                case "00003F0301FF":
                case "00003F0302FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://FitWinLimiter_enabled
                            case 2://FitWinThr_enabled
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // A single ID whose two elements both return Unsigned16, matching the
                // threshold-value group above.
                case "00000A0067FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://ValueFitWin_Low
                            case 2://ValueFitWin_High
                                {
                                    return EGCommsCommon.NewDLMSModelUnsigned16(1);//"Value";
                                }
                        }
                        break;
                    }

                // Three IDs map only element 1, to Integer8.
                case "0000616100FF":
                case "0000616200FF":
                case "0000616201FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://enableForceRestore
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // Both element numbers carry the same comment and return the same Integer8 model.
                case "000160030AFF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://applyProfile
                            case 2://applyProfile
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // Two IDs map only element 1, to Integer8.
                case "0080370000FF":
                case "0080370001FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://loadProfile
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // This group and the next two each hold the same single element-1 Integer8 entry,
                // listed as separate cases rather than as stacked labels.
                case "0000C1C1C8FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://Enable_Reset
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                case "0000C1C1C9FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://Enable_Reset
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                case "0000C1C1CAFF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://Enable_Reset
                                {
                                    return EGCommsCommon.NewDLMSModelInteger8(1);//"Value";
                                }
                        }
                        break;
                    }

                // The only group that returns an octet-string model.
                case "00001E0000FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://job_name
                                {
                                    // The octet-string model is built with the arguments (1, 20),
                                    // unlike the single-argument numeric models elsewhere in this
                                    // method.
                                    return EGCommsCommon.NewDLMSModelOctetString(1, 20);//"Value";
                                }
                        }
                        break;
                    }

                // This ID is distinct from "0000130A00FF" above, and its elements 1 and 2 both map
                // to Integer32 here.
                case "0001130A00FF":
                    {
                        switch (pElement.Element)
                        {
                            case 1://dipTimeThreshold1
                            case 2://swellTimeThreshold1
                                {
                                    return EGCommsCommon.NewDLMSModelInteger32(1);//"Value";
                                }
                        }
                        break;
                    }

            }
            // Reached for any unmatched instance ID, and also for a matched ID whose element
            // number has no label. The base class therefore decides every pair not listed above.
            return base.GetDLMSMethodModel(pElement);
        }

        /// <summary>
        /// Restricts this device to DLMS communication only.
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                // A new single-entry list is built on every get, so a caller that adds to or
                // removes from the result changes nothing for later readers.
                return new List<ENCommsMethod>()
                {
                    ENCommsMethod.DLMS
                };
            }
        }

        /// <summary>
        /// Picks the frame counter object from the client ID alone. The logical device,
        /// authentication, COSEM mode and connection type are ignored for the six listed clients
        /// and passed on only to the base class.
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Each case builds a reference from the same constant arguments; only the instance
            // string changes. For example, client 0x30 gets "00002B0103FF", and client 0x25
            // matches no case and is handled by the base class.
            switch (pClientID)
            {
                case 0x20:
                {
                    // The shared arguments here are true, false, 0x0001, 2, an Unsigned32 model
                    // built with 1, and 1. Changing one of them for one client but not the others
                    // makes that client's reference differ from the rest.
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x0001, "00002B0102FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                }
                case 0x30:
                {
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x0001, "00002B0103FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                }
                case 0x40:
                {
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x0001, "00002B0104FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                }
                case 0x50:
                {
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x0001, "00002B0105FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                }
                case 0x60:
                {
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x0001, "00002B0106FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                }
                // Client 0x00 is listed explicitly, so it does not reach the default branch even
                // though it is zero.
                case 0x00:
                {
                    return EGCommsCommon.NewFrameCounterReference(true, false, 0x0001, "00002B01FFFF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                }
                // Every other client byte is resolved by the base class with all five original
                // parameters unchanged.
                default:
                {
                    return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
                }
            }
        }
    }
}
