/*
 * Defines an ECMTA1140VFamily member with the sign-on strings 051, 004 and A1 and the enabled
 * register value 49155. Mapping and compatibility are inherited from the family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA1140A1004 : ECMTA1140VFamily
  {
    public override ENMeterType GetMeterType() { return ENMeterType.MTA1140A1004; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "051",
            "004",
            "A1") };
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
      get { return ELMeterTypeCommon.MeterNameA1140A1004; }
    }    
  }
}
