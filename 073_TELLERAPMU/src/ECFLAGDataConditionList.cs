using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFLAGDataConditionList
	/// </summary>
	internal class ECFLAGDataConditionList : ECList<IEFLAGDataCondition>, IEFLAGDataConditionList { }
}
