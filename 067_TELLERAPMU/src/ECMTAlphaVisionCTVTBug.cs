/*
 * Describes a variant of ECMTAlphaVision that reads the phase voltage and current magnitudes from
 * different codes. Only those six items under DL_AC1140 are remapped. Every other mapping,
 * compatibility and setting is inherited unchanged from the parent.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTAlphaVisionCTVTBug : ECMTAlphaVision
  {
    /// <summary>
    /// Maps phase A, B and C voltage to codes 642, 643 and 644, and phase A, B and C current to
    /// 645, 646 and 647. Each is one value at offset 0, typed mdtUDecimal. Any other item or method
    /// goes to ECMTAlphaVision.
    /// </summary>
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      switch (pMethod)
      {
        case ENCommsMethod.DL_AC1140:
        {
          switch (pItemType)
          {
            case ENPMUItemType.DTeDataPhsAVoltageMagnitude   : return EGScheme.Factory.NewDataMapping("642",0,1,ENMeterDataType.mdtUDecimal,pMethod);
            case ENPMUItemType.DTeDataPhsBVoltageMagnitude   : return EGScheme.Factory.NewDataMapping("643",0,1,ENMeterDataType.mdtUDecimal,pMethod);
            case ENPMUItemType.DTeDataPhsCVoltageMagnitude   : return EGScheme.Factory.NewDataMapping("644",0,1,ENMeterDataType.mdtUDecimal,pMethod);
            case ENPMUItemType.DTeDataPhsACurrentMagnitude : return EGScheme.Factory.NewDataMapping("645",0,1,ENMeterDataType.mdtUDecimal,pMethod);
            case ENPMUItemType.DTeDataPhsBCurrentMagnitude : return EGScheme.Factory.NewDataMapping("646",0,1,ENMeterDataType.mdtUDecimal,pMethod);
            case ENPMUItemType.DTeDataPhsCCurrentMagnitude : return EGScheme.Factory.NewDataMapping("647",0,1,ENMeterDataType.mdtUDecimal,pMethod);
          }
          break;
        }
      }
      return base.DoGetDataMapping(pItemType,pIndices,pMethod); 
    }

    public override ENMeterType GetMeterType() { return ENMeterType.MTAlphaVisionCTVTBug; }

    /// <summary>
    /// Lists two sign-ons that differ only in their third string, 01 and 02, and builds a new array
    /// on each read.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[2]
          {
            EGMeterType.Factory.NewSignOn(
            "010",
            "001",
            "01"),
          EGMeterType.Factory.NewSignOn(
            "010",
            "001",
            "02")
          };
        return result;
      }
    }        

    public override string Name
    {
      get { return ELMeterTypeCommon.MeterNamePPMAlphaVisionCTVTBug; }
    }
  }
}
