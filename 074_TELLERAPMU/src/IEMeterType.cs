using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// Describes one meter type: how its data converts to and from values, which blocks and
	/// password levels apply per comms method, and which features it enables.
	/// </summary>
	public interface IEMeterType : TELLERA.Base.IEBase
	{
		object ConvertFromMeterData(ENMeterDataType pDataType, string pData);
		string ConvertToMeterData(object pValue, ENMeterDataType pDataType);
		/// <summary>
		/// Each overload finds the mapping for an item type, using zero to three indices or an
		/// index array to pick one instance of a repeated item.
		/// </summary>
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, List<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex, List<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, List<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, List<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int[] pIndices, List<ENCommsMethod> pMethods);
		/// <summary>
		/// Takes a single comms method, where the other overloads accept a list of methods.
		/// </summary>
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod);
		short GetDefault(string pCode);
		ulong GetFeatureMask(ENMaskedFeature pMask);
		/// <summary>
		/// Block sizes for reading the data code over the given comms method, matching the block
		/// sizes an IEBlockStructure is built from.
		/// </summary>
		int[] GetReadBlockStructure(string pCode, ENCommsMethod pMethod);
		/// <summary>
		/// The password level needed to read this code over this method; the write counterpart can
		/// differ.
		/// </summary>
		int GetReadPasswordLevel(string pCode, ENCommsMethod pMethod);
		int[] GetWriteBlockStructure(string pCode, ENCommsMethod pMethod);
		int GetWritePasswordLevel(string pCode, ENCommsMethod pMethod);

		ENMeterType MeterType { get; }
		void SetDataSetCompatibility(IEPMUSet pSet, ENSchemeType pSchemeType);

		/// <summary>
		/// Only sign-ons valid for the given scheme type are returned.
		/// </summary>
		IESignOn[] GetCompatibleSignOns(ENSchemeType pSchemeType);

		/// <summary>
		/// Returns the capacity of the meter for the specific load profiling connection
		/// type and installed module hardware.
		/// The wizards use this to auto set the LP connection type on the P2 page and disable
		/// and the element of the page.
		/// </summary>
		/// <param name="pIsDirectConnection">True if the meter is directly connected.</param>
		/// <param name="pHasCommsModule">True if the meter has a comms module (MODEM/RS232/RS485 C/EIA485 M).</param>
		/// <param name="pHasIOModule">True if the meter has an IO Unit installed.</param>
		/// <returns>The load proifling capacity of the meter type.</returns>
		ushort GetLoadProfilingCapacity(bool pIsDirectConnection, bool pHasCommsModule, bool pHasIOModule);

		ENCommsMethod[] SupportedCommsMethods { get; }
		/// <summary>
		/// A bit mask of the registers this meter type enables.
		/// </summary>
		ulong EnabledRegisters { get; }
		Dictionary<ENMaskedFeature, ulong> FeatureMasks { get; }

		string Name { get; }
		TELLERA.Base.IESelectionList ConnectionTypeSelections { get; }
		TELLERA.Base.IESelectionList ElementSelections { get; }
		TELLERA.Base.IESelectionList LoadProfilingSelections { get; }
		TELLERA.Base.IESelectionList RelaySelections { get; }
		TELLERA.Base.IESelectionList CommsModuleSelections { get; }
		TELLERA.Base.IESelectionList IOModuleSelections { get; }

		/// <summary>
		/// Zero means the received data is padded out to the expected length instead of being cut
		/// at a terminator.
		/// </summary>
		byte DisplayTerminator { get; } //This is the terminating character for the meter display.
		//Sometimes the data from a meter will have characters that should
		//be ignored at the end of a block because they are not displayed.
		//This can be 0 to signify that we should just pad to make up the difference in
		//the length of the data received compared with that expected.
		//This is the case on A1800 meters.
	}
}
