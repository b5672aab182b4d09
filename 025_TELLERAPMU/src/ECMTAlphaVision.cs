using PMUCommon;
using CommsCommon;
using PMUPlugInCommon;
using System.Collections.Generic;

namespace TELLERA.PMU
{
  /// <summary>
  /// The protected constructor lets subclasses supply their own definition while keeping these
  /// masks, compatibility rules and mappings.
  /// </summary>
  internal class ECMTAlphaVision : ECMTAlpha
  {
    protected ECMTAlphaVision(IEFLAGDeviceDefinition pDefinition) : base(pDefinition) { }
    public ECMTAlphaVision() : base(new ECMDAlphaVision()) { }

    #region definition implementation

    #region Feature masks

    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();
      // Only three display groups are offered, and sub-intervals are limited to one or three.
      SetFeatureMask(ENMaskedFeature.Display, EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>(new List<ENA1700DisplayGroup>
	                                                                                     {
																											 ENA1700DisplayGroup.Phase_Info,
																											 ENA1700DisplayGroup.Alarms_Setup,
		                                                                                     ENA1700DisplayGroup.Energy_Info
	                                                                                     }));

      SetFeatureMask(ENMaskedFeature.SubIntervals, EGMeterType.Manager.BuildMask<ENMaximumSubIntervals>(new List<ENMaximumSubIntervals>
	                                                                                     {
		                                                                                    ENMaximumSubIntervals.One,
		                                                                                    ENMaximumSubIntervals.Three
	                                                                                     }));
    }

    #endregion Feature masks

    #region Compatibility

    /// <summary>
    /// Vision measurements are accepted for live, historical and setup schemes. Everything else
    /// goes to the base type.
    /// </summary>
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      switch (pSchemeType)
      {
        case ENSchemeType.Live:
        case ENSchemeType.Historical:
          switch (pSetType)
          {
            case ENPMUSetType.PS_VISION_MEASUREMENTS:
              return true;
          }
          break;

        case ENSchemeType.Setup:
          switch (pSetType)
          {
            case ENPMUSetType.PS_VISION_MEASUREMENTS:
              return true;
          }
          break;
      }

      return base.IsCompatible(pSetType, pSchemeType);
    }

    #endregion Compatibility

    #region sign on details

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        return new []
          {
            EGMeterType.Factory.NewSignOn("010", "001", "03"), //   - Level 3
            EGMeterType.Factory.NewSignOn("010", "007", "*"),   //Level 7

          };
      }
    }

    #endregion sign on details

    /// <summary>
    /// Relay sources are translated with the PreInputModuleSourceValues table.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<ENRelaySource, byte> RelaySourceMapping { get { return PreInputModuleSourceValues; } }

    #region data mapping data

    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      // Over FLAG, optical enable maps to an empty None mapping, so the register that the base
      // type may define is not used for this variant.
      if((pMethod == ENCommsMethod.FLAG) && pItemType == ENPMUItemType.VOpticalEnable )
      {
        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
      }
      return base.DoGetDataMapping(pItemType, pIndices, pMethod);
    }

    #endregion data mapping data

    #endregion definition implementation
  }
}
