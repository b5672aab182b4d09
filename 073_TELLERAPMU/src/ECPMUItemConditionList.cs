/*
 * Typed list of item conditions with no members of its own.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	internal class ECPMUItemConditionList : ECList <IEPMUItemCondition>, IEPMUItemConditionList
	{
	}
}
