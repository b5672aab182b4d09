/*
 * A typed list of display helper items that adds nothing beyond ECList.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECAMIDisplayHelperItemList : ECList<IEAMIDisplayHelperItem>, IEAMIDisplayHelperItemList
    {
    }
}
