/*
 * Defines one member of ECMTA112003Family by setting its meter type, name, a single sign-on ending
 * in 03 and the enabled register value 49153. Everything else comes from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112003001 : ECMTA112003Family
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA112003001; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "050",
            "001",
            "03") };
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
          get { return ELMeterTypeCommon.MeterNameA112003001; }
      }
  }
}
