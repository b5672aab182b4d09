/*
 * Defines an ECMTA112004Family member with its own meter type, name, sign-on and enabled register
 * value 49277. It also accepts one extra set type for three schemes.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA112004003 : ECMTA112004Family
  {
    /// <summary>
    /// Returns true for PST061226 under MeterReading, PrePayment or AAAppSetup. Because it never
    /// returns false itself, every other case falls through to the family's check.
    /// </summary>
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      switch (pSchemeType)
      {
        case ENSchemeType.MeterReading:
        case ENSchemeType.PrePayment:
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061226: return true;
          }
          break;
        }
        case ENSchemeType.AAAppSetup:
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061226: return true;
          }
          break;
        }
      }
      return base.IsCompatible(pSetType, pSchemeType);
    }

    public override ENMeterType GetMeterType() { return ENMeterType.MTA112004003; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "050",
            "003",
            "04") };
        return result;
      }
    }

    public override ulong EnabledRegisters
    {
      get
      {
        return     49277;
      }
    }

      public override string Name
      {
          get { return ELMeterTypeCommon.MeterNameA112004003; }
      }
  }
}
