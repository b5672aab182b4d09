/*
 * Combines the capabilities of several meter types into what all of them share. The register mask
 * and each feature mask are the bitwise AND of every type's mask. Supported comms methods are
 * those that every type supports. On an empty list, every bit and every method counts as shared.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMeterTypeList : ECList<IEMeterType>, IEMeterTypeList
    {
        #region IEMeterTypeList Members

        public UInt64 EnabledRegisters
        {
            get
            {
                // Starts with all 64 bits set so that ANDing leaves only bits enabled in every
                // type. For example, 0b1011 AND 0b0110 gives 0b0010. An empty list returns all
                // bits set.
                UInt64 result = 0xFFFFFFFFFFFFFFFF;
                foreach (IEMeterType vType in this)
                    result &= vType.EnabledRegisters;
                return result;
            }
        }

        public Dictionary<ENMaskedFeature, UInt64> FeatureMasks
        {
            get
            {
                Dictionary<ENMaskedFeature, UInt64> result = new Dictionary<ENMaskedFeature, UInt64>();
                UInt64 vResultMask;

                foreach (ENMaskedFeature vFeat in Enum.GetValues(typeof(ENMaskedFeature)))
                {
                    // The mask is reset to all ones for each feature, so each feature's result
                    // depends only on that feature's masks.
                    vResultMask = 0xFFFFFFFFFFFFFFFF;
                    foreach (IEMeterType vType in this)
                        vResultMask &= vType.GetFeatureMask(vFeat);
                    result.Add(vFeat, vResultMask);
                }
                return result;
            }
        }

        public List<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                List<ENCommsMethod> result = new List<ENCommsMethod>();
                Boolean vAllMeterTypesSupport;
                Boolean vTypeSupportsMethod;
                foreach (ENCommsMethod vMethod in Enum.GetValues(typeof(ENCommsMethod)))
                {
                    // A method is kept only if every type lists it. The inner break stops at the
                    // first type that lacks it. The result follows the order in which
                    // Enum.GetValues returns the methods, and an empty list yields every method.
                    vAllMeterTypesSupport = true;
                    foreach (IEMeterType vType in this)
                    {
                        vTypeSupportsMethod = false;
                        foreach (ENCommsMethod vSupportedMethod in vType.SupportedCommsMethods)
                            if (vSupportedMethod == vMethod)
                            {
                                vTypeSupportsMethod = true;
                                break;
                            }
                        if (!vTypeSupportsMethod)
                        {
                            vAllMeterTypesSupport = false;
                            break;
                        }
                    }
                    if (vAllMeterTypesSupport)
                        result.Add(vMethod);
                }
                return result;
            }
        }

        #endregion
    }
}
