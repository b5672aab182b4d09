/*
 * Typed list of IEPMUMapping items, with no members beyond its base list.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECDataMappingList : ECList<IEPMUMapping>, IEPMUMappingList
    {
    }
}
