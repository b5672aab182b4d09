/*
 * Describes a variant of ECMTVietnamVision that reads the phase voltage and current magnitudes
 * from different codes. Only those six items under DL_AC1140 are remapped. Compatibility, settings
 * and every other mapping are inherited unchanged from the parent.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTVietnamVisionCTVTBug : ECMTVietnamVision
  {
    /// <summary>
    /// Maps phase A, B and C voltage to codes 642, 643 and 644, and phase A, B and C current to
    /// 645, 646 and 647. Each is one value at offset 0, typed mdtUDecimal. Other items and methods
    /// go to ECMTVietnamVision.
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

    public override ENMeterType GetMeterType() { return ENMeterType.MTVietnamVisionCTVTBug; }

    /// <summary>
    /// Lists two sign-ons that share 010 and 002 and differ only in their third string, 01 or 02. A
    /// new array is built on each read.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[2]
          {
            EGMeterType.Factory.NewSignOn(
            "010",
            "002",
            "01"),
          EGMeterType.Factory.NewSignOn(
            "010",
            "002",
            "02")
          };
        return result;
      }
    }        

    public override string Name
    {
      get { return ELMeterTypeCommon.MeterNameVietnamVisionCTVTBug; }
    }
  }
}
