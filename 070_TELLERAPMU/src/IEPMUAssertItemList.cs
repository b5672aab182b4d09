/*
 * Assert item list with a list-level SetState.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUAssertItemList : TELLERA.AppFwk.IEList<IEPMUAssertItem>, System.Collections.Generic.IList<IEPMUAssertItem>, System.Collections.Generic.ICollection<IEPMUAssertItem>, System.Collections.Generic.IEnumerable<IEPMUAssertItem>, System.Collections.IEnumerable, TELLERA.AppFwk.IEList
	{
		/// <summary>
		/// Declared with new, so it hides any IsDirty from the inherited list contracts.
		/// </summary>
		new bool IsDirty
		{
			get;
		}
		void SetState(IEState pState);
	}
}
