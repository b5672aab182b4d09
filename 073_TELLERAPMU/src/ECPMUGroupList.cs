/*
 * Persisted list of PMU groups that passes each operation on to every group and combines their
 * states into inclusion, completeness and the data items to load. DetermineCompatibility asks each
 * group for its best set. BestSet then drives visibility, completeness and
 * DeleteIncompatibleGroups.
 */
using System.Linq;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	internal class ECPMUGroupList : ECPersistedList <IEPMUGroup>, IEPMUGroupList
	{

		public ECPMUGroupList(IEDBConnection pDB)
			: base(pDB, null)
		{}

		/// <summary>
		/// Only groups already in the list when this is called get the handler.
		/// DeregisterFromGroupInclusionChangeNotification removes it the same way.
		/// </summary>
		public void RegisterForGroupInclusionChangeNotification(EHInclusionChanged pHandler)
		{
			foreach (IEPMUGroup lGroup in this)
			{ lGroup.InclusionChanged += pHandler; }
		}

		public void DeregisterFromGroupInclusionChangeNotification(EHInclusionChanged pHandler)
		{
			foreach (IEPMUGroup lGroup in this)
			{ lGroup.InclusionChanged -= pHandler; }
		}


		/// <summary>
		/// Builds one entry per meter type per group that is not NotCompatible. Two meter types and
		/// three groups, one of them incompatible, give four entries.
		/// </summary>
		public IEMeterDataItemsList GetDataItemsToLoad(IEMeterTypeList pMeterTypes)
		{
			IEMeterDataItemsList lMeterItemsList = EGScheme.Factory.NewMeterDataItemsList(true);

			foreach(IEMeterType lMeterType in pMeterTypes)
			{
				foreach (IEPMUGroup lGroup in this)
				{
					if (lGroup.ReadState !=  ENGroupReadState.NotCompatible)
					{ lMeterItemsList.Add(EGScheme.Factory.NewMeterDataItems(lMeterType, lGroup.GetDataItemsToLoad(), lGroup.GetAssertItemsToLoad())); }
				}
			}
			return lMeterItemsList;
		}


		public bool HasVisibleGroup
		{ get { return this.Any(pGroup => pGroup.BestSet != null); } }

		/// <summary>
		/// True only when some group has a BestSet and every such group has complete data. Groups
		/// with no BestSet are skipped, and an empty list gives false. The setter sets IsIncluded
		/// on every group, as the IsIncluded setter does.
		/// </summary>
		public bool IsComplete
		{
			get
			{
				bool lIsComplete = true;
				bool lFoundIncludedSet = false;
				foreach (IEPMUGroup lGroup in this)
				{
					if (lGroup.BestSet != null)
					{
						lFoundIncludedSet = true;
						if (!lGroup.BestSet.HasCompleteData)
						{
							lIsComplete = false;
							break;
						}
					}
				}
				return lFoundIncludedSet && lIsComplete;
			}
			set
			{
				foreach (IEPMUGroup lGroup in this) { lGroup.IsIncluded = value; }
			}
		}


		public bool IsIncluded
		{
			get { return this.Any(pGroup => pGroup.IsIncluded); }
			set { foreach (IEPMUGroup lGroup in this) { lGroup.IsIncluded = value; } }
		}


		public void SchemeChanged(IESchemeBase pScheme)
		{
			foreach (IEPMUGroup lGroup in this) { lGroup.SchemeChanged(pScheme); }
		}


		public void GetForPage(int pPageID)
		{
			foreach (IEPMUGroup lGroup in this) { lGroup.GetForPage(pPageID); }
		}

		public bool HasCompleteGroup
		{ get { return this.Any(pGroup => pGroup.ReadState == ENGroupReadState.Complete); } }

		public void DetermineCompatibility(IEMeterTypeList pMeterTypes)
		{
			foreach (IEPMUGroup lGroup in this)
			{ lGroup.DetermineBestSet(pMeterTypes); }
		}


		/// <summary>
		/// Only marks groups with a null BestSet as deleted. They stay in the list.
		/// </summary>
		public void DeleteIncompatibleGroups()
		{
			foreach (IEPMUGroup lGroup in this)
			{
				if (lGroup.BestSet == null) { lGroup.SetDeleted(); }
			}
		}

	}

}
