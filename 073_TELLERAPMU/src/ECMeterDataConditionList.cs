/*
 * A typed list of meter data conditions that adds nothing to ECList.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECMeterDataConditionList : ECList<IEMeterDataCondition>, IEMeterDataConditionList
    {
    }
}
