/*
 * Typed list of data items with no behaviour of its own.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMDataList : ECList<IECOSEMData>, IECOSEMDataList
	{
	}
}
