/*
 * Describes one meter type derived from ECMTA10XCFlag and changes only what differs from that
 * parent. The data mapping, the compatibility check and the two sign-on lists each handle a few
 * specific cases. Every other request goes to the base class, so the parent's behaviour stays in
 * force for anything not listed here.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTA100CFlag : ECMTA10XCFlag
  {
    /// <summary>
    /// Only DL_AC1140 is customised. For it, two item types return null instead of the base
    /// mapping, and the fault code gets its own mapping on code 708.
    /// </summary>
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    { 
      switch (pMethod)
      {
        case ENCommsMethod.DL_AC1140:
        {
          switch (pItemType)
          {
            case ENPMUItemType.DTGoldingCurrentDetection : return null;
            case ENPMUItemType.DTLifeParameter : return null;            
            case ENPMUItemType.DTFaultCode : return EGScheme.Factory.NewDataMapping("708",1,1,3,2,pMethod);     
          }
          break;
        }
      }
      // Reached for every other method, and for any DL_AC1140 item without a case above.
      return base.DoGetDataMapping(pItemType, pIndices, pMethod) ;
    }

    /// <summary>
    /// Never returns false itself. It only adds set types as compatible for the listed schemes, so
    /// any pairing the base accepts stays accepted.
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
            case ENPMUSetType.PST061015 : 
            case ENPMUSetType.PST061225 : return true;
                                          
          }
          break;
        }
        case ENSchemeType.AAAppSetup: 
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061015 : 
            case ENPMUSetType.PST061225 : 
                                          return true;
          }
          break;
        }
        case ENSchemeType.ClockSet:
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061129: 
            case ENPMUSetType.PST061130: 
            case ENPMUSetType.PST061201: 
            case ENPMUSetType.PST061202: 
            case ENPMUSetType.PST061204:   
            case ENPMUSetType.PST061205: 
            case ENPMUSetType.PST061207: return true;
          }
          break;
        }
      }            
      return base.IsCompatible(pSetType, pSchemeType);
    }

    public override ENMeterType GetMeterType() { return ENMeterType.MTA100CFlag; }

    /// <summary>
    /// Holds one sign-on, built as a new array on each read; it is also the first entry of the
    /// config list below.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "030",
            "001",
            "*") };
        return result;
      }
    }    

    /// <summary>
    /// Holds two sign-ons that differ only in their first string, and builds a new array on every
    /// read.
    /// </summary>
    protected override IESignOn[] CompatibleConfigSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[2]
          {
          EGMeterType.Factory.NewSignOn(
            "030",
            "001",
            "*"),
            
          EGMeterType.Factory.NewSignOn(
            "031",
            "001",
            "*")
          };
        return result;
      }
    }    

    public override string Name
    {
      get { return ELMeterTypeCommon.MeterNameA100CFlag; }
    }

  }
}
