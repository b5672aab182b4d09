/*
 * Typed list of IEMeterGroupSet items, with no members beyond its base list.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMeterGroupSetList : ECList<IEMeterGroupSet>, IEMeterGroupSetList
    {
        #region Construction
        #endregion //Construction
    }
}
