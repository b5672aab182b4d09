/*
 * A plain list of display helper items with no members of its own.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECAMIDisplayHelperItemList : ECList<IEAMIDisplayHelperItem>, IEAMIDisplayHelperItemList
    {
    }
}
