/*
 * Defines an ECMTA112003Family member with the sign-on strings 050, 004 and 03 and the enabled
 * register value 49155. All other behaviour is inherited from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112003004 : ECMTA112003Family
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA112003004; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "050",
            "004",
            "03") };
        return result;
      }
    }

    public override ulong EnabledRegisters
    {
      get
      {
        return     49155;
      }
    }

    public override string Name
    {
        get { return ELMeterTypeCommon.MeterNameA112003004; }
    }  
  }
}
