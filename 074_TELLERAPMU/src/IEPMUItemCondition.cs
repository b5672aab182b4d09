/*
 * Declares a condition that links a PMU item to a comparison operator.
 */
namespace TELLERA.PMU
{
	public interface IEPMUItemCondition : TELLERA.Base.IEBase
	{
		IEPMUItem DataItem { get; }
		void SetState(TELLERA.Base.IEState pState);

		bool IsDirty { get; }
		ENConditionOperator Operator { get; }
	}
}
