/*
 * An abstract DLMS device definition that changes a few answers its base class gives and leaves
 * the rest to that base class. Each override looks for a small set of instance IDs, elements or
 * client IDs. When it finds no match it returns the base class result, so only the listed cases
 * behave differently. The overrides share no state, so they can be called in any order.
 */
using System.Collections;
using System.Collections.Generic;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract class ECMDRenvezaBase : ECDLMSLNDeviceDefinition
    {
        #region GetCustomCOSEMAttributeAccessMode

        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement,
            ushort pLogicalDevice,
            byte pClientID)
        {
            // The six flags differ only in client ID, and logical devices 1 and 45 are treated
            // alike; for example, logical device 45 with client 32 sets only
            // logicalDevice1Client32.
            bool logicalDevice1Client0 = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 0;
            bool logicalDevice1Client16 = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 16;
            bool logicalDevice1Client32 = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 32;
            bool logicalDevice1Client48 = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 48;
            bool logicalDevice1Client64 = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 64;
            bool logicalDevice1Client96 = (pLogicalDevice == 1 || pLogicalDevice == 45) && pClientID == 96;

            switch (pElement.InstanceID)
            {
                case "0000010000FF": // read-only for all listed clients
                    {
                        switch (pElement.Element)
                        {
                            case -121:
                                // The non-short-circuit | evaluates every flag and is true if any
                                // one is. Any other client, device or element breaks out, so
                                // client 1 on device 1 reaches the base call.
                                if (logicalDevice1Client0 | logicalDevice1Client16 | logicalDevice1Client32 |
                                    logicalDevice1Client48 | logicalDevice1Client64 | logicalDevice1Client96)
                                {
                                    return ENAttributeAccessMode.ReadOnly;
                                }
                                break;
                        }
                        break;
                    }
            }

            // Any combination not matched above gets whatever access mode the base definition
            // decides.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        #endregion

        #region SupportedCommsMethods

        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            // A new list is built on every get, so a caller that changes the returned list does
            // not change later results.
            get { return new List<ENCommsMethod> { ENCommsMethod.DLMS }; }
        }
        #endregion

        #region GetFrameCounterReference

        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID,
            ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Only the client ID is used to choose here; logical device, authentication, COSEM
            // mode and connection type are passed on only in the default branch.
            switch (pClientID)
            {
                // Clients 1 and 0 get identical references built from "00002B0100FF" attribute 2,
                // while client 102 differs only in using "00002B0101FF".
                case 1:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 0:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                case 102:
                    return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0101FF", 2,
                        EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
                default:
                    return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }
        #endregion

        #region GetDLMSMethodModel

        /// <summary>
        /// The argument model is chosen by instance ID and then by method number in Element. An
        /// unmatched method number breaks out of the inner switch and falls through to the base
        /// call.
        /// </summary>
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                case "00000A0001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0000620100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                // These two instance IDs share one mapping in which methods 1 and 2 both take an
                // Integer8 model.
                case "000160030AFF":
                case "000260030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
                // These four instance IDs share one mapping: methods 1–2 give Unsigned8 and 3–5
                // give Integer8. So "0003180100FF" method 4 yields Integer8, and method 6 goes to
                // the base call.
                case "0001180100FF":
                case "0002180100FF":
                case "0003180100FF":
                case "0004180100FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        case 3:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 4:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                        case 5:
                            return EGCommsCommon.NewDLMSModelInteger8(1);
                    }
                    break;
            }

            // Reached for any instance ID not listed and for any unlisted method number of a
            // listed one.
            return base.GetDLMSMethodModel(pElement);
        }

        #endregion
    }
}
