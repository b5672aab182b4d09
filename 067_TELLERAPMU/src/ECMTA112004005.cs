/*
 * Defines an ECMTA112004Family member with the sign-on strings 050, 005 and 04 and the enabled
 * register value 49215. Mapping and compatibility are inherited unchanged from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112004005 : ECMTA112004Family
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA112004005; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
        {
          IESignOn[] result = new IESignOn[1]
            { EGMeterType.Factory.NewSignOn(
              "050",
              "005",
              "04") };
          return result;
        }
    }

    public override ulong EnabledRegisters
    {
      get
      {
       return     49215;
      }
    }

      public override string Name
      {
          get { return ELMeterTypeCommon.MeterNameA112004005; }
      }
  }
}
