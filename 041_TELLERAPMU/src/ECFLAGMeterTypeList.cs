using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECFLAGMeterTypeList.
  /// </summary>
  internal class ECFLAGMeterTypeList : ECList<IEFLAGMeterType>, IEFLAGMeterTypeList
  {
    public ECFLAGMeterTypeList()
    {
    }
  }
}
