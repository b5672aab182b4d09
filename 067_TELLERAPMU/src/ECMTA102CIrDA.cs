/*
 * Describes one meter type derived from ECMTA10XCIrDA. The only real change is a wider set of set
 * types accepted for clock setting; the data mapping, sign-ons and everything else come from the
 * parent.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA102CIrDA : ECMTA10XCIrDA
  {
    /// <summary>
    /// Adds nothing to the parent's mapping and only forwards the call.
    /// </summary>
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)    
    {
      return base.DoGetDataMapping(pItemType, pIndices, pMethod);
    } 
    
    /// <summary>
    /// Accepts ten set types for ClockSet only. Every other scheme, and any ClockSet set type not
    /// listed, gets the base answer, because this override never returns false itself.
    /// </summary>
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      switch (pSchemeType)
      {
        case ENSchemeType.ClockSet:
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061227: 
            case ENPMUSetType.PST061228: 
            case ENPMUSetType.PST061229: 
            case ENPMUSetType.PST061230: 
            case ENPMUSetType.PST061231: 
            case ENPMUSetType.PST070102: 
            case ENPMUSetType.PST070103: 
            case ENPMUSetType.PST070104: 
            case ENPMUSetType.PST070105: 
            case ENPMUSetType.PST070108: 
                                            return true;                      
          }
          break;
        }
      	  
      }            
      return base.IsCompatible(pSetType, pSchemeType);
    }

    public override ENMeterType GetMeterType() { return ENMeterType.MTA102CIrDA; }

    public override string Name
    {
      get { return ELMeterTypeCommon.MeterNameA102CIrDA; }
    }   
  }
}
