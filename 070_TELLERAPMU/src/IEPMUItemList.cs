/*
 * Framework list of data items with list-level SetState and IsDirty.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUItemList : AppFwk.IEList<IEPMUItem>, System.Collections.Generic.IList<IEPMUItem>, System.Collections.Generic.ICollection<IEPMUItem>, System.Collections.Generic.IEnumerable<IEPMUItem>, System.Collections.IEnumerable, AppFwk.IEList
	{
		void SetState(IEState pState);
		bool IsDirty
		{
			get;
		}
	}
}
