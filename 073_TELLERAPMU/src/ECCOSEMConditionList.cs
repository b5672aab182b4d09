/*
 * Typed list of conditions with no behaviour of its own.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMConditionList : ECList<IECOSEMCondition>, IECOSEMConditionList
	{}
}
