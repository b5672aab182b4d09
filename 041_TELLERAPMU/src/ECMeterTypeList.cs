/*
 * A list of meter types that answers questions about the whole selection. It filters out the DLMS
 * and FLAG members, and it intersects registers, feature masks and comms methods across all
 * members, so a bit or method survives only if every member has it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	class ECMeterTypeList : ECList<IEMeterType>, IEMeterTypeList
        {
            #region IEMeterTypeList implementation

            /// <summary>
            /// Builds a new list on each read, holding the members that implement IEDLMSMeterType
            /// in list order.
            /// </summary>
            public IEDLMSMeterTypeList DLMS
            {
                get
                {
                    IEDLMSMeterTypeList result = EGMeterType.Factory.NewDLMSMeterTypeList();
                    
                    foreach(IEMeterType item in this)
                    {
                        if (item is IEDLMSMeterType)
                        {
                            result.Add(item as IEDLMSMeterType);
                        }
                    }
                    
                    return result;
                }
            }

            /// <summary>
            /// AND-fold that starts from all bits set. Example: masks 0b1101 and 0b0111 give
            /// 0b0101. An empty list returns UInt64.MaxValue.
            /// </summary>
            public UInt64 EnabledRegisters
            {
                get
                {
                    return this.Aggregate<IEMeterType, UInt64>(System.UInt64.MaxValue, (pCurrent, pItem) =>
                                                                                            {
                                                                                                return pCurrent & pItem.EnabledRegisters;
                                                                                            });
                }
            }

            public Dictionary<ENMaskedFeature, ulong> FeatureMasks
            {
                get
                {
                    Dictionary<ENMaskedFeature, UInt64> result = new Dictionary<ENMaskedFeature, ulong>();
                    
                    foreach (ENMaskedFeature feature in Enum.GetValues(typeof(ENMaskedFeature)))
                    {
                        // Same fold, once per feature. A member with no mask for the feature
                        // returns 0 from GetFeatureMask and clears the feature entirely. Every
                        // ENMaskedFeature gets an entry, and each is MaxValue for an empty list.
                        UInt64 mask = this.Aggregate(System.UInt64.MaxValue, (pCurrent, pItem) =>
                                                                                    {
                                                                                        return pCurrent & pItem.GetFeatureMask(feature);
                                                                                    });
                        
                        result.Add(feature, mask);
                    }
                    
                    return result;
                }
            }

            /// <summary>
            /// Builds a new list of the members that implement IEFLAGMeterType, in list order.
            /// </summary>
            public IEFLAGMeterTypeList FLAG
            {
                get
                {
                    IEFLAGMeterTypeList result = EGMeterType.Factory.NewFLAGMeterTypeList();
                    
                    foreach(IEMeterType item in this)
                    {
                        if (item is IEFLAGMeterType)
                        {
                            result.Add(item as IEFLAGMeterType);
                        }
                    }
                    
                    return result;
                }
            }

            public IList<ENCommsMethod> SupportedCommsMethods
            {
                get
                {
                    // Keeps a method only if every member's definition lists it, and results
                    // follow enum order. On an empty list All is true, so every ENCommsMethod is
                    // returned.
                    return Enum.GetValues(typeof(ENCommsMethod)).Cast<ENCommsMethod>().
                                                                        Where(pMethod => this.All(pMeterType => pMeterType.Definition.SupportedCommsMethods.Any(pItem => pItem == pMethod))).
                                                                        ToList();
                }
            }

            #endregion
        }
}
