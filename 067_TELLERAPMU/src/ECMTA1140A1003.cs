/*
 * Defines an ECMTA1140VFamily member with its own meter type, name, sign-on and enabled register
 * value 49277. It also widens compatibility for one set type.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA1140A1003 : ECMTA1140VFamily
  {
    /// <summary>
    /// Accepts PST061226 for MeterReading, PrePayment and AAAppSetup. It never returns false
    /// itself, so any pairing not listed here still gets the family's answer.
    /// </summary>
    protected override bool IsCompatible(ENPMUSetType pSetType,ENSchemeType pSchemeType)
    {
      switch (pSchemeType)
      {
        case ENSchemeType.MeterReading: 
        case ENSchemeType.PrePayment:
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061226  : return true;
          }
          break;
        }
        case ENSchemeType.AAAppSetup: 
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061226  : return true;
          }
          break;
        }
      }
      return base.IsCompatible(pSetType,pSchemeType);
    }


    public override ENMeterType GetMeterType() { return ENMeterType.MTA1140A1003; }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "051",
            "003",
            "A1") };
        return result;
      }
    }

    public override ulong EnabledRegisters
    {
      get
      {
        return  49277;
      }
    }
    
      public override string Name
      {
          get { return ELMeterTypeCommon.MeterNameA1140A1003; }
      }
  }
}
