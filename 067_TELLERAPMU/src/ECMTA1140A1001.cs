/*
 * Defines one member of ECMTA1140VFamily by setting its meter type, name, a single sign-on of 051,
 * 001 and A1, and the enabled register value 49153. The rest is inherited.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA1140A1001 : ECMTA1140VFamily
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA1140A1001; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "051",
            "001",
            "A1") };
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
          get { return ELMeterTypeCommon.MeterNameA1140A1001; }
      }
  }
}
