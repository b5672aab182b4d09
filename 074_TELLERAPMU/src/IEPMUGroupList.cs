/*
 * Declares the persisted list of PMU groups for a page. Compatibility with meter types is settled
 * at this level. For the chosen comms methods, the list also gathers the meter data to read,
 * affect or assert, along with the minimum read and write password levels. Handlers for group
 * inclusion changes are registered and deregistered through this list, so each handler registered
 * here needs a matching deregistration.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	public interface IEPMUGroupList : TELLERA.Base.IEPersistedList<IEPMUGroup>
	{
		void DeregisterFromGroupInclusionChangeNotification(EHInclusionChanged pHandler);
		void DeleteIncompatibleGroups();
		void DetermineCompatibility(IEMeterTypeList pMeterTypes);

		IEMeterDataSetList GetAffectedMeterData(IEMeterTypeList pMeterTypes, System.Collections.Generic.List<ENCommsMethod> pMethods);
		IEMeterDataSetList GetAssertedMeterData(IEMeterTypeList pMeterTypes, List<ENCommsMethod> pMethods);
		void GetForPage(int pPageID);
		IEMeterDataSetList GetBlocksToRead(IEMeterTypeList pMeterTypes, System.Collections.Generic.List<ENCommsMethod> pMethods);
		int GetMinimumReadPasswordLevel(IEMeterTypeList pMeterTypes, List<ENCommsMethod> pMethods);
		int GetMinimumWritePasswordLevel(IEMeterTypeList pMeterTypes, List<ENCommsMethod> pMethods);

		// Create a list of the global data items and load their correct values based 
		// on the meter data read for a particular meter type.
		void LoadFromResults(IEMeterType pMeterType, IEResultFile pResults, ENCommsMethod pMethod);

		void RegisterForGroupInclusionChangeNotification(EHInclusionChanged pHandler);

		void SchemeChanged(IESchemeBase pScheme);

		bool HasCompleteGroup { get; }
		bool HasVisibleGroup { get; }
		bool IsIncluded { get; set; }
}
}
