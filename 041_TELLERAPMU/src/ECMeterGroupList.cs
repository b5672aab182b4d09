/*
 * Typed list of IEMeterGroup items, with no members beyond its base list.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMeterGroupList : ECList<IEMeterGroup>, IEMeterGroupList
    {
        #region Construction
        #endregion //Construction
    }
}
