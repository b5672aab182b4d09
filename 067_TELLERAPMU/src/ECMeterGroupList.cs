/*
 * Typed list of meter groups, with all list behaviour inherited from ECList.
 */
#region Using Directives


using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMeterGroupList : ECList<IEMeterGroup>, IEMeterGroupList
    {
    }
}
