/*
 * Defines an ECMTA112003Family member whose sign-on has 002 as the middle string and whose enabled
 * register value is 49189. Mapping and compatibility come from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112003002 : ECMTA112003Family
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA112003002; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "050",
            "002",
            "03") };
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
          get { return ELMeterTypeCommon.MeterNameA112003002; }
      }
  }
}
