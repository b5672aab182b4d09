using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFLAGDataList
	/// </summary>
	internal class ECFLAGDataReadList : ECList<IEFLAGDataRead>, IEFLAGDataReadList { }
}
