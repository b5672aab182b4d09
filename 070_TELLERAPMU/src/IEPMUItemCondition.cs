/*
 * Condition that applies an operator to one data item, with its own dirty flag and state.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUItemCondition : AppFwk.IEBase
	{
		IEPMUItem DataItem
		{
			get;
		}
		void SetState(IEState pState);
		bool IsDirty
		{
			get;
		}
		ENConditionOperator Operator
		{
			get;
		}
	}
}
