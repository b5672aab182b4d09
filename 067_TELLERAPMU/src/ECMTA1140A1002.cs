/*
 * Defines an ECMTA1140VFamily member whose sign-on has 002 as the middle string and whose enabled
 * register value is 49189. All other behaviour comes from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA1140A1002 : ECMTA1140VFamily
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA1140A1002; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "051",
            "002",
            "A1") };
        return result;
      }
    }

    public override ulong EnabledRegisters
    {
      get
      {
        return    49189;
      }
    }
    
      public override string Name
      {
          get { return ELMeterTypeCommon.MeterNameA1140A1002; }
      }
  }
}
