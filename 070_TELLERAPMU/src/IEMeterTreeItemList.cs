/*
 * Persisted, viewable list of meter tree items that adds a fetch scoped to a parent item, a ReSort
 * call and its own Add for IEMeterTreeItem.
 */
namespace TELLERA.PMU
{
	public interface IEMeterTreeItemList : AppFwk.IEPersistedList<IEMeterTreeItem>, AppFwk.IEViewList<IEMeterTreeItem>, AppFwk.IEList<IEMeterTreeItem>, System.Collections.Generic.IList<IEMeterTreeItem>, System.Collections.Generic.ICollection<IEMeterTreeItem>, System.Collections.Generic.IEnumerable<IEMeterTreeItem>, System.Collections.IEnumerable, AppFwk.IEList, AppFwk.IEViewList, AppFwk.IEPersistedList
	{
		void Add(IEMeterTreeItem pItem);
		void GetForTreeItem(IEMeterTreeItem pParent);
		void ReSort();
	}
}
