using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECDLMSMeterTypeList.
  /// </summary>
  internal class ECDLMSMeterTypeList : ECList<IEDLMSMeterType>, IEDLMSMeterTypeList
  {
    public ECDLMSMeterTypeList()
    {
    }
  }
}
