/*
 * Typed list of read results with no behaviour of its own.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMDataReadList : ECList<IECOSEMDataRead>, IECOSEMDataReadList
	{}
}
