/*
 * Exposes the condition list attached to an item, read-only.
 */
namespace TELLERA.PMU
{
	public interface IEPMUConditionalItemBase
	{
		IEPMUItemConditionList Conditions
		{
			get;
		}
	}
}
