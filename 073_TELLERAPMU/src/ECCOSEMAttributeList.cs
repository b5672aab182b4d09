/*
 * Typed list of COSEM attributes with no behaviour of its own.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMAttributeList : ECList<IECOSEMAttribute>, IECOSEMAttributeList
	{}
}
