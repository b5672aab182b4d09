/*
 * Persisted list of page groups. It covers list-wide inclusion, compatibility checks and deletion
 * of incompatible groups, forwarding of scheme changes, and gathering of data items to load across
 * meter types into an IEMeterDataItemsList.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUGroupList : AppFwk.IEPersistedList<IEPMUGroup>, AppFwk.IEViewList<IEPMUGroup>, AppFwk.IEList<IEPMUGroup>, System.Collections.Generic.IList<IEPMUGroup>, System.Collections.Generic.ICollection<IEPMUGroup>, System.Collections.Generic.IEnumerable<IEPMUGroup>, System.Collections.IEnumerable, AppFwk.IEList, AppFwk.IEViewList, AppFwk.IEPersistedList
	{
        void DeleteIncompatibleGroups();
        void DetermineCompatibility(IEMeterTypeList pMeterTypes);
		/// <summary>
		/// Handlers are added and removed through paired register and deregister calls, using the
		/// same EHInclusionChanged type as IEPMUGroup.InclusionChanged.
		/// </summary>
		void DeregisterFromGroupInclusionChangeNotification(EHInclusionChanged pHandler);
		IEMeterDataItemsList GetDataItemsToLoad(IEMeterTypeList pMeterTypes);
		void GetForPage(int pPageID);
		bool HasCompleteGroup
		{
			get;
		}
		bool HasVisibleGroup
		{
			get;
		}
        bool IsIncluded
        {
            get;
            set;
        }
        void RegisterForGroupInclusionChangeNotification(EHInclusionChanged pHandler);
		void SchemeChanged(IESchemeBase pScheme);
	}
}
