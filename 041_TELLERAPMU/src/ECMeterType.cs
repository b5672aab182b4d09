/*
 * Abstract base for a meter type built on a device definition. It resolves data mappings, keeps
 * per-feature bit masks, decides which data sets it can join, and supplies the selection lists for
 * comms, I/O and connection options. Every public GetDataMapping overload packs its indices into
 * an array and hands them to InitGetDataMapping. That method validates the indices, then asks the
 * virtual DoGetDataMapping for each comms method in turn until one returns a mapping. Feature
 * masks are created lazily by the virtual InitialiseFeatureMasks on the first read of
 * FeatureMasks, and both SetFeatureMask and GetFeatureMask go through that property.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
	public abstract class ECMeterType : ECBase, IEMeterType
        {
	    #region Private fields
	    	
            /// <summary>
            /// Set once in the constructor; it feeds Definition, MeterType and the names used in
            /// error messages.
            /// </summary>
            private readonly IEDeviceDefinition FDefinition;
            /// <summary>
            /// Stays null until FeatureMasks is first read; each feature maps to a 64-bit mask.
            /// </summary>
            private Dictionary<ENMaskedFeature,ulong> FFeatureMasks;
	    	
            #endregion
	    
            protected ECMeterType(IEDeviceDefinition pDefinition)
                : base()
            {
                FDefinition = pDefinition;
            }
	    
	    #region Private methods
            
	    /// <summary>
	    /// Rejects any negative index before any lookup, then tries the methods in the caller's
	    /// order and returns the first non-null mapping. With no methods, or none that map the
	    /// item, the result is null.
	    /// </summary>
	    private IEPMUMapping InitGetDataMapping(ENPMUItemType pItemType, int[] pIndices, IEnumerable<ENCommsMethod> pMethods)
            {
                foreach (int index in pIndices)
                {
                    // Example: indices {2, -1} fail here on the -1 before any override runs.
                    if (index < 0)
                    {
                        throw new Exception(String.Format(ELMeterTypeCommon.InvalidSetNumberError,
                                                                        index,
                                                                        pItemType.ToString(),
                                                                        MeterType.ToString()));
                    }
                }
                
                // The try covers only the override calls. An IndexOutOfRangeException from an
                // override that reads more indices than were passed is reported as too few indices
                // for this item and meter type.
                try
                {
                    IEPMUMapping result = null;
                    
                    foreach(ENCommsMethod method in pMethods)
                    {
                        result = DoGetDataMapping(pItemType, pIndices, method);
                        // An earlier method wins even when later methods could also map the item.
                        if (result != null) break;
                    }
                    
                    return result;
                }
                catch (IndexOutOfRangeException)
                {
                    throw new Exception(String.Format(ELMeterTypeCommon.InsufficientIndices,
                                                                        pItemType.ToString(),
                                                                        MeterType.ToString()));
                }
            }
	    
	    #endregion

            /// <summary>
            /// Reads FFeatureMasks directly, so it records whatever exists now and does not trigger
            /// the lazy initialisation.
            /// </summary>
            protected override void AddDebugData(XmlNode pNode)
            {
                AddDebugData(pNode, "Definition", FDefinition);
                AddDebugData(pNode, "Feature Masks", FFeatureMasks);
            }
            
            /// <summary>
            /// The default maps nothing, so lookups return null for every item unless a derived
            /// type overrides this.
            /// </summary>
            protected virtual IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
            {
                return null;
            }
            
            /// <summary>
            /// Replaces the whole dictionary, seeded with the value EnabledRegisters has at that
            /// moment; an override that skips the base loses that entry unless it adds one itself.
            /// It runs from FeatureMasks on first access, not during construction.
            /// </summary>
            protected virtual void InitialiseFeatureMasks()
            {
                FFeatureMasks = new Dictionary<ENMaskedFeature, ulong>
                {
                        {ENMaskedFeature.EnabledRegisters, EnabledRegisters},
                };
            }
            
            /// <summary>
            /// AMI scheme types accept only AMIRegister sets, ComplianceProfile accepts only
            /// ComplianceProfile sets, and every other scheme type returns false. Example:
            /// AMIHalfhourly with an AMIRegister set gives true; AMIHalfhourly with a
            /// ComplianceProfile set breaks out of the switch and gives false.
            /// </summary>
            protected virtual Boolean IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
            {
                switch (pSchemeType)
                {
                    case ENSchemeType.AMIHalfhourly:
                    case ENSchemeType.AMIQuarterhourly:
                    case ENSchemeType.AMIRegister:
                    case ENSchemeType.AMIStandardProfile:
                        if (pSetType == ENPMUSetType.AMIRegister)
                        {
                            return true;
                        }
                        
                        break;
                        
                    case ENSchemeType.ComplianceProfile:
                        if (pSetType == ENPMUSetType.ComplianceProfile)
                        {
                            return true;
                        }
                        
                        break;
                }
                
                return false;
            }
	    
            /// <summary>
            /// Turns the enum into display text for the selection lists; any value not listed falls
            /// back to the unknown description.
            /// </summary>
            protected String CommsModuleToString(ENCommsModule pModule)
            {
                switch (pModule)
                {
                    case ENCommsModule.None:
                        return ELMeterTypeCommon.CommsModuleNoneDescription;
                    case ENCommsModule.RS232:
                        return ELMeterTypeCommon.CommsModuleRS232Description;
                    case ENCommsModule.InternalModem:
                        return ELMeterTypeCommon.CommsModuleInternalModemDescription;
                    case ENCommsModule.RS485:
                        return ELMeterTypeCommon.CommsModuleRS485Description;
                    default:
                        return ELMeterTypeCommon.CommsModuleUnknownDescription;
                }
            }
	    
            /// <summary>
            /// Same pattern as CommsModuleToString: CT and Direct have their own text and anything
            /// else reads as unknown.
            /// </summary>
            protected String ConnectionTypeToString(ENMeterConnectionType pConnectionType)
            {
                switch (pConnectionType)
                {
                    case ENMeterConnectionType.CT:
                        return ELMeterTypeCommon.ConnectionTypeCTDescription;
                    case ENMeterConnectionType.Direct:
                        return ELMeterTypeCommon.ConnectionTypeDirectDescription;
                    default:
                        return ELMeterTypeCommon.ConnectionTypeUnknownDescription;
                }
            }
	    
            protected String IOModuleToString(ENIOModule pModule)
            {
                switch (pModule)
                {
                    case ENIOModule.None:
                        return ELMeterTypeCommon.IOModuleNoneDescription;
                    case ENIOModule.Inputs:
                        return ELMeterTypeCommon.IOModuleInputsDescription;
                    case ENIOModule.Relays:
                        return ELMeterTypeCommon.IOModuleRelaysDescription;
                    default:
                        return ELMeterTypeCommon.IOModuleUnknownDescription;
                }
            }
	    
            /// <summary>
            /// Works through the FeatureMasks property so the default masks exist first; a later
            /// lazy initialisation therefore cannot overwrite a mask set here. An existing entry is
            /// replaced.
            /// </summary>
            protected void SetFeatureMask(ENMaskedFeature pFeature, ulong pMask)
            {
                if (FeatureMasks.ContainsKey(pFeature))
                {
                    FeatureMasks[pFeature] = pMask;
                }
                else
                {
                    FeatureMasks.Add(pFeature, pMask);
                }
            }
	    
	    
            /// <summary>
            /// The base refuses every conversion, throwing with the data type and definition name,
            /// so only overriding types can decode meter data.
            /// </summary>
            public virtual Object ConvertFromMeterData(ENMeterDataType pDataType, String pData)
            {
                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.ConvertFromMeterDataError,
                                                                                        pDataType.ToString(),
                                                                                        Definition.Name));
            }
            
            /// <summary>
            /// Mirror of ConvertFromMeterData for writing values back in meter form.
            /// </summary>
            public virtual String ConvertToMeterData(Object pValue, ENMeterDataType pDataType)
            {
                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.ConvertToMeterDataError,
                                                                                        pDataType.ToString(),
                                                                                        Definition.Name));
            }

            /// <summary>
            /// Passes an empty index array; an override that reads an index then ends up in the
            /// insufficient-indices exception.
            /// </summary>
            public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, IList<ENCommsMethod> pMethods)
            {
                return InitGetDataMapping(pItemType, new int[0], pMethods);
            }
            
            public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex, IList<ENCommsMethod> pMethods)
            {
                return InitGetDataMapping(pItemType, new int[] { pIndex }, pMethods);
            }
            
            public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, IList<ENCommsMethod> pMethods)
            {
                 return InitGetDataMapping(pItemType, new int[] { pIndex1, pIndex2 }, pMethods);
            }
            
             public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, IList<ENCommsMethod> pMethods)
            {
                 return InitGetDataMapping(pItemType, new int[] { pIndex1, pIndex2, pIndex3 }, pMethods);
            }
            
            public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, IList<ENCommsMethod> pMethods)
            {
                return InitGetDataMapping(pItemType, pIndices, pMethods);
            }
            
             /// <summary>
             /// Wraps the single method in a one-element list so that it follows the same lookup
             /// path.
             /// </summary>
             public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
             {
                 List<ENCommsMethod> methodList = new List<ENCommsMethod>{ pMethod };
                 return InitGetDataMapping(pItemType, pIndices, methodList);
             }
	    
            /// <summary>
            /// A feature with no entry yields 0, so it reads as no bits enabled. Reading
            /// FeatureMasks here also triggers the lazy initialisation.
            /// </summary>
            public ulong GetFeatureMask(ENMaskedFeature pMask)
            {
                if (FeatureMasks.ContainsKey(pMask))
                {
                    return FeatureMasks[pMask];
                }
                else
                {
                    return System.UInt64.MinValue;
                }
            }
            
            /// <summary>
            /// Registers this meter type with the set for the given scheme only when IsCompatible
            /// agrees; otherwise the set is left unchanged.
            /// </summary>
            public void SetDataSetCompatibility(IEPMUSet pSet, ENSchemeType pSchemeType)
            {
                if (IsCompatible(pSet.Type, pSchemeType))
                {
                    pSet.RegisterMeterType(this, pSchemeType);
                }
            }
	    
	    #region Virtual methods
            
            /// <summary>
            /// Base capacity is 0 whatever the connection and module options.
            /// </summary>
            public virtual UInt16 GetLoadProfilingCapacity(Boolean pIsDirectConnection, Boolean pHasCommsModule, Boolean pHasIOModule)
            {
                return 0;
            }
	    
	    #endregion

	    #region IEMeterType implementation

            /// <summary>
            /// Builds a new one-element list on each read, so additions to one result do not show
            /// up in the next.
            /// </summary>
            public IEMeterTypeList AsList 
            { 
                get 
                { 
                    IEMeterTypeList result = EGMeterType.Factory.NewMeterTypeList();
                    result.Add(this);
                    return result;
                }
            }

            /// <summary>
            /// By default only the no-module choice is offered.
            /// </summary>
            public virtual List<IESelection<ENCommsModule>> CommsModuleSelections
            {
                get
                {
                    return new List<IESelection<ENCommsModule>>
                    {
                            EGFwk.Factory.NewSelection<ENCommsModule>(CommsModuleToString(ENCommsModule.None), ENCommsModule.None),
                    };
                }
            }
	    
            /// <summary>
            /// Direct is listed before CT.
            /// </summary>
            public virtual List<IESelection<ENMeterConnectionType>> ConnectionTypeSelections
            {
                get
                {
                    return new List<IESelection<ENMeterConnectionType>>
                    {
                            EGFwk.Factory.NewSelection<ENMeterConnectionType>(ConnectionTypeToString(ENMeterConnectionType.Direct), ENMeterConnectionType.Direct),
                            EGFwk.Factory.NewSelection<ENMeterConnectionType>(ConnectionTypeToString(ENMeterConnectionType.CT), ENMeterConnectionType.CT),
                    };
                }
            }
	    
            public IEDeviceDefinition Definition
            {
                get
                {
                    return FDefinition;
                }
            }
            
            /// <summary>
            /// The default of 0 means no registers are enabled. It becomes the EnabledRegisters
            /// mask when the masks are initialised.
            /// </summary>
            public virtual UInt64 EnabledRegisters 
            {
                get { return System.UInt64.MinValue; }
            }

            /// <summary>
            /// Creates the masks on first access through the virtual initialiser; later reads
            /// return the same dictionary.
            /// </summary>
            public Dictionary<ENMaskedFeature,ulong> FeatureMasks
            {
                get
                {
                    if (FFeatureMasks == null)
                    {
                        InitialiseFeatureMasks();
                    }
                    
                    return FFeatureMasks;
                }
            }
            
            public virtual List<IESelection<ENIOModule>> IOModuleSelections
            {
                get
                {
                    return new List<IESelection<ENIOModule>>
                    {
                            EGFwk.Factory.NewSelection<ENIOModule>(IOModuleToString(ENIOModule.None), ENIOModule.None),
                    };
                }
            }
            
            public abstract List<IESelection<Int32>> ElementSelections { get; }
            
            /// <summary>
            /// Derived from the definition on every read; the mapping errors use it for their
            /// messages.
            /// </summary>
            public ENMeterType MeterType
            {
                get 
                { 
                    return Definition.GetMeterType();
                }
            }
            
            public abstract List<IESelection<Boolean>> LoadProfilingSelections { get; }

            public abstract List<IESelection<Int32>> RelaySelections { get; }

	    #endregion
        }
}
