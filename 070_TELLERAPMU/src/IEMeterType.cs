/*
 * Contract for one meter type: converts values to and from meter data strings and resolves data
 * mappings for an item type. It also reports feature masks, enabled registers, load-profiling
 * capacity and UI selection lists. AsList gives the type as a list, and Definition exposes its
 * device definition.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterType : AppFwk.IEBase
	{
		object ConvertFromMeterData(ENMeterDataType pDataType, string pData);
		string ConvertToMeterData(object pValue, ENMeterDataType pDataType);
		/// <summary>
		/// GetDataMapping overloads take zero to three indices or an index array, plus either a
		/// list of comms methods or a single method.
		/// </summary>
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, IList<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex, IList<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, IList<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, IList<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int[] pIndices, IList<ENCommsMethod> pMethods);
		IEPMUMapping GetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod);

        /// <summary>
        /// Returns a ulong bitmask for one feature; FeatureMasks holds such masks keyed by feature.
        /// </summary>
        ulong GetFeatureMask(ENMaskedFeature pMask);

		ENMeterType MeterType
		{
			get;
		}
		void SetDataSetCompatibility(IEPMUSet pSet, ENSchemeType pSchemeType);
		/// <summary>
		/// Capacity is looked up from three booleans: direct connection, comms module fitted and IO
		/// module fitted.
		/// </summary>
		ushort GetLoadProfilingCapacity(bool pIsDirectConnection, bool pHasCommsModule, bool pHasIOModule);
        IEMeterTypeList AsList { get; }
        ulong EnabledRegisters { get; }
        Dictionary<ENMaskedFeature, ulong> FeatureMasks { get; }
        List<IESelection<ENMeterConnectionType>> ConnectionTypeSelections
        {
            get;
        }
        List<IESelection<Int32>> ElementSelections
        {
            get;
        }
        List<IESelection<bool>> LoadProfilingSelections
        {
            get;
        }
        List<IESelection<Int32>> RelaySelections
        {
            get;
        }
        List<IESelection<ENCommsModule>> CommsModuleSelections
        {
            get;
        }
        List<IESelection<ENIOModule>> IOModuleSelections
        {
            get;
        }
        IEDeviceDefinition Definition
        {
            get;
        }
    }
}
