/*
 * Defines one member of ECMTA112002Family with its own meter type, name and sign-on. The enabled
 * register value is 49153, and all other behaviour is inherited from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112002001 : ECMTA112002Family
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA112002001; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "050",
            "001",
            "02") };
        return result;
      }
    }

    public override ulong EnabledRegisters
    {
      get
      {
       return     49153;
      }
    }
    
      public override string Name
      {
          get { return ELMeterTypeCommon.MeterNameA112002001; }
      }
  }
}
