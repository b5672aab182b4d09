/*
 * Typed list of display helper items that adds no members.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECA1120DisplayHelperItemList : ECList<IEA1120DisplayHelperItem>, IEA1120DisplayHelperItemList
    {
    }
}
