/*
 * Typed list of IEMeterFamily items, with no members beyond its base list.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMeterFamilyList : ECList<IEMeterFamily>, IEMeterFamilyList
    {
        #region Construction
        #endregion //Construction
    }
}
