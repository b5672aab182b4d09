/*
 * Defines another ECMTA112002Family member. Its sign-on has 002 as the second string and its
 * enabled register value is 49189; mapping and compatibility come from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112002002 : ECMTA112002Family
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA112002002; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "050",
            "002",
            "02") };
        return result;
      }
    }

    public override ulong EnabledRegisters
    {
      get
      {
       return     49189;
      }
    }
    
      public override string Name
      {
          get { return ELMeterTypeCommon.MeterNameA112002002; }
      }
  }
}
