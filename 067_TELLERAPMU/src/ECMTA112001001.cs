/*
 * Defines one member of ECMTA1120Family by setting its meter type, name, single sign-on and the
 * enabled register value 49153. Mapping and compatibility come unchanged from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112001001 : ECMTA1120Family
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA112001001; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "050",
            "001",
            "01") };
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
          get { return ELMeterTypeCommon.MeterNameA112001001; }
      }
  }
}
