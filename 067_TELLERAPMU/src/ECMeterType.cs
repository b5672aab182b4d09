/*
 * Abstract base for meter-type descriptions. Subclasses supply the abstract names and lists and
 * override the protected Do* hooks. The public Get* wrappers call those hooks and turn their
 * sentinel results (null arrays, -2 levels) into exceptions. A data mapping is looked up by trying
 * each comms method in list order, and the first non-null mapping wins. Feature masks live in a
 * dictionary that is built lazily on first access through FeatureMasks.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    abstract class ECMeterType: ECBase, IEMeterType, IEBase
{
	/// <summary>
	/// Stays null until the FeatureMasks getter first runs. Read and write it through FeatureMasks
	/// so that InitialiseFeatureMasks has seeded it first.
	/// </summary>
	private Dictionary<ENMaskedFeature,ulong> FFeatureMasks;
	public abstract ENMeterType GetMeterType();
	protected abstract IESignOn[] CompatibleSignOns{get;}
	public abstract IESelectionList ElementSelections{get;}
	public abstract IESelectionList LoadProfilingSelections{get;}
	public abstract String Name{get;}
	public abstract IESelectionList RelaySelections{get;}
	public abstract ENCommsMethod[] SupportedCommsMethods{get;}
			
		/// <summary>
		/// Negative indices are rejected before any hook runs, so {2,-1} throws with -1 in the
		/// message. Methods are tried in order, and null is returned if none matches or the list is
		/// empty. An IndexOutOfRangeException from a hook is reported as too few indices, for
		/// example when a hook reads pIndices[1] but only one index was given.
		/// </summary>
		private IEPMUMapping InitGetDataMapping(ENPMUItemType pItemType, int[] pIndices, List<ENCommsMethod> pMethods)
{
	foreach(int i in pIndices)
		if (i < 0)
			throw new System.Exception(String.Format(ELMeterTypeCommon.InvalidSetNumberError, i, pItemType, MeterType));
	try
	{
		IEPMUMapping result = null;
		foreach(ENCommsMethod im in pMethods)
		{
			result = DoGetDataMapping(pItemType, pIndices, im);
			if (result != null)
				break;
		}
		return result;
	}
	catch(IndexOutOfRangeException)
	{
		throw new System.Exception(String.Format(ELMeterTypeCommon.InsufficientIndices, pItemType, MeterType));
	}
	}
	/// <summary>
	/// Each Do* hook returns a sentinel by default: null for block structures and -2 for password
	/// levels. Overrides must return these sentinels for unknown codes so that the public wrappers
	/// throw.
	/// </summary>
	protected virtual IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
{
	return null;
	}
	protected virtual int[] DoGetReadBlockStructure(String pCode, ENCommsMethod pMethod)
{
	return null;
	}
	protected virtual int DoGetReadPasswordLevel(String pCode, ENCommsMethod pMethod)
{
	return -2;
	}
	protected virtual int[] DoGetWriteBlockStructure(String pCode, ENCommsMethod pMethod)
{
	return null;
	}
	protected virtual int DoGetWritePasswordLevel(String pCode, ENCommsMethod pMethod)
{
	return -2;
	}
	/// <summary>
	/// The None entry takes the value of EnabledRegisters at the time of this call. An override
	/// that does not call base or assign FFeatureMasks leaves FeatureMasks returning null.
	/// </summary>
	protected virtual void InitialiseFeatureMasks()
{
	FFeatureMasks = new Dictionary<ENMaskedFeature,ulong>();
	FFeatureMasks.Add(ENMaskedFeature.None, EnabledRegisters);
	}
	/// <summary>
	/// Export schemes accept only Export sets, and Programming, Reading and Testing schemes accept
	/// only Meter sets. Any other scheme or set combination yields false.
	/// </summary>
	protected virtual bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
{
	switch(pSchemeType)
	{
		case ENSchemeType.Export:
			switch(pSetType)
			{
				case ENPMUSetType.Export:
					return true;
				}
			break;
		case ENSchemeType.Programming:
		case ENSchemeType.Reading:
		case ENSchemeType.Testing:
			switch(pSetType)
			{
				case ENPMUSetType.Meter:
					return true;
				}
			break;
		}
	return false;
	}
	/// <summary>
	/// Enum values without a case map to the Unknown description instead of throwing.
	/// </summary>
	protected String CommsModuleToString(ENCommsModule pModule)
{
	switch(pModule)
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
	protected String ConnectionTypeToString(ENMeterConnectionType pConnectionType)
{
	switch(pConnectionType)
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
	switch(pModule)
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
	/// Replaces an existing mask or adds a new one. It goes through FeatureMasks, so the None entry
	/// is seeded before this one is stored.
	/// </summary>
	protected void SetFeatureMask(ENMaskedFeature pFeature, ulong pMask)
{
	if (FeatureMasks.ContainsKey(pFeature))
		FeatureMasks[pFeature] = pMask;
	else
		FeatureMasks.Add(pFeature, pMask);
	}
	/// <summary>
	/// Both conversions throw unless a subclass overrides them.
	/// </summary>
	public virtual Object ConvertFromMeterData(ENMeterDataType pDataType, String pData)
{
	throw EGGlobal.Factory.NewException(String.Format(ELMeterTypeCommon.ConvertFromMeterDataError, pDataType, Name));
	}
	public virtual String ConvertToMeterData(Object pValue, ENMeterDataType pDataType)
{
	throw EGGlobal.Factory.NewException(String.Format(ELMeterTypeCommon.ConvertToMeterDataError, pDataType, Name));
	}
	/// <summary>
	/// The overloads below pack their indices into an array. This zero-index form passes an empty
	/// array, so a hook that expects indices gets the "insufficient indices" error.
	/// </summary>
	public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, List<ENCommsMethod> pMethods)
{
	return InitGetDataMapping(pItemType, new int[] {}, pMethods);
	}
	public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex, List<ENCommsMethod> pMethods)
{
	return InitGetDataMapping(pItemType, new int[] {pIndex}, pMethods);
	}
	public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, List<ENCommsMethod> pMethods)
{
	return InitGetDataMapping(pItemType, new int[] {pIndex1, pIndex2}, pMethods);
	}
	public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, List<ENCommsMethod> pMethods)
{
	return InitGetDataMapping(pItemType, new int[] {pIndex1, pIndex2, pIndex3}, pMethods);
	}
	public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int[] pIndices, List<ENCommsMethod> pMethods)
{
	return InitGetDataMapping(pItemType, pIndices, pMethods);
	}
	/// <summary>
	/// Programming uses CompatibleConfigSignOns, which returns CompatibleSignOns unless a subclass
	/// overrides it. All other schemes use CompatibleSignOns.
	/// </summary>
	public IESignOn[] GetCompatibleSignOns(ENSchemeType pSchemeType)
{
	switch(pSchemeType)
	{
		case ENSchemeType.Programming:
			return CompatibleConfigSignOns;
		}
	return CompatibleSignOns;
	}
	/// <summary>
	/// Wraps a single method in a one-element list, so at most one hook call is made.
	/// </summary>
	public IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
{
	List<ENCommsMethod> methods = new List<ENCommsMethod>();
	methods.Add(pMethod);
	return InitGetDataMapping(pItemType, pIndices, methods);
	}
	/// <summary>
	/// Returns -1 for every code unless a subclass overrides it.
	/// </summary>
	public virtual short GetDefault(string pCode)
{
	return -1;
	}
	/// <summary>
	/// A missing mask reads as 0, meaning no bits are set.
	/// </summary>
	public ulong GetFeatureMask(ENMaskedFeature pMask)
{
	if (FeatureMasks.ContainsKey(pMask))
		return FeatureMasks[pMask];
	return 0;
	}
	/// <summary>
	/// Throws with the code, the meter type and the method when the hook returns null.
	/// </summary>
	public int[] GetReadBlockStructure(String pCode, ENCommsMethod pMethod)
{
	int[] result = DoGetReadBlockStructure(pCode, pMethod);
	if (result == null)
		throw new System.Exception(String.Format(ELMeterTypeCommon.IdentNotRecognisedError, pCode, MeterType, pMethod));
	return result;
	}
	/// <summary>
	/// Only -2 is treated as unrecognised, so -1 or any other value is returned unchanged.
	/// </summary>
	public int GetReadPasswordLevel(String pCode, ENCommsMethod pMethod)
{
	int result = DoGetReadPasswordLevel(pCode, pMethod);
	if (result == -2)
		throw new System.Exception(String.Format(ELMeterTypeCommon.IdentNotRecognisedError, pCode, MeterType, pMethod));
	return result;
	}
	public int[] GetWriteBlockStructure(String pCode, ENCommsMethod pMethod)
{
	int[] result = DoGetWriteBlockStructure(pCode, pMethod);
	if (result == null)
		throw new System.Exception(String.Format(ELMeterTypeCommon.IdentNotRecognisedError, pCode, MeterType, pMethod));
	return result;
	}
	public int GetWritePasswordLevel(String pCode, ENCommsMethod pMethod)
{
	int result = DoGetWritePasswordLevel(pCode, pMethod);
	if (result == -2)
		throw new System.Exception(String.Format(ELMeterTypeCommon.IdentNotRecognisedError, pCode, MeterType, pMethod));
	return result;
	}
	/// <summary>
	/// Registers this type with the set only when IsCompatible allows it. Otherwise the call does
	/// nothing.
	/// </summary>
	public void SetDataSetCompatibility(IEPMUSet pSet, ENSchemeType pSchemeType)
{
	if (IsCompatible(pSet.Type, pSchemeType))
		pSet.RegisterMeterType(this, pSchemeType);
	}
	/// <summary>
	/// Reports a capacity of 0 for every configuration unless a subclass overrides it.
	/// </summary>
	public virtual ushort GetLoadProfilingCapacity(bool pIsDirectConnection, bool pHasCommsModule, bool pHasIOModule)
{
	return 0;
	}
	protected virtual IESignOn[] CompatibleConfigSignOns{get{return CompatibleSignOns;}}
	/// <summary>
	/// Each read builds a new list. The base list offers only None, with an empty second argument
	/// and the enum cast to int as the value.
	/// </summary>
	public virtual IESelectionList CommsModuleSelections
{
	get
{
	IESelectionList result = EGGlobal.Factory.NewSelectionList();
	result.Add(EGGlobal.Factory.NewSelection(CommsModuleToString(ENCommsModule.None), "", (int) ENCommsModule.None));
	return result;
	}
	}
	/// <summary>
	/// Lists Direct first and then CT.
	/// </summary>
	public virtual IESelectionList ConnectionTypeSelections
{
	get
{
	IESelectionList result = EGGlobal.Factory.NewSelectionList();
	result.Add(EGGlobal.Factory.NewSelection(ConnectionTypeToString(ENMeterConnectionType.Direct), "", (int) ENMeterConnectionType.Direct));
	result.Add(EGGlobal.Factory.NewSelection(ConnectionTypeToString(ENMeterConnectionType.CT), "", (int) ENMeterConnectionType.CT));
	return result;
	}
	}
	public virtual byte DisplayTerminator{get{return 0xFF;}}
	/// <summary>
	/// With this default of 0, the None feature mask is 0.
	/// </summary>
	public virtual ulong EnabledRegisters{get{return 0;}}
	public Dictionary<ENMaskedFeature,ulong> FeatureMasks
	{
		get
		{
			if (FFeatureMasks == null)
				InitialiseFeatureMasks();
			return FFeatureMasks;
		}
	}

	public virtual IESelectionList IOModuleSelections
{
	get
{
	IESelectionList result = EGGlobal.Factory.NewSelectionList();
	result.Add(EGGlobal.Factory.NewSelection(IOModuleToString(ENIOModule.None), "", (int) ENIOModule.None));
	return result;
	}
	}
	/// <summary>
	/// Calls GetMeterType on every read. The error messages above use it to name the type.
	/// </summary>
	public ENMeterType MeterType{get{return GetMeterType();}}
	/// <summary>
	/// Does no setup; the feature masks are built later, on first access.
	/// </summary>
	protected ECMeterType()
	{
	}
}

}
