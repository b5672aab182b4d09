/*
 * Defines the Vision variant of the Alpha meter type and serves as a parent for more specific
 * Vision types. The public constructor supplies an ECMDAlphaVision definition, while the protected
 * one lets a subclass such as ECMTAlphaVisionCTVTBug pass its own definition. On top of ECMTAlpha,
 * it sets display-group and sub-interval masks and accepts InstrumentationVision in reading and
 * configuration schemes. It also matches two sign-ons, swaps the relay-source table and replaces
 * the optical-enable mapping for Flag communications.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
  internal class ECMTAlphaVision : ECMTAlpha
  {
    /// <summary>
    /// This constructor is protected so a derived type can supply another device definition while
    /// keeping every override in this class.
    /// </summary>
    protected ECMTAlphaVision(IEFLAGDeviceDefinition pDefinition) : base(pDefinition) { }
    public ECMTAlphaVision() : base(new ECMDAlphaVision()) { }

    #region definition implementation

    #region Feature masks

    /// <summary>
    /// The base masks are set first, then three display groups and two sub-interval options are
    /// applied after them.
    /// </summary>
    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();
      SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>(new List<ENA1700DisplayGroup>
	                                                                                     {
																											 ENA1700DisplayGroup.AllMeters,
																											 ENA1700DisplayGroup.NonMultiUtilityRegisters,
		                                                                                     ENA1700DisplayGroup.MultiUtilityRegisters
	                                                                                     }));

      SetFeatureMask(ENMaskedFeature.MaximumSubIntervals, EGMeterType.Manager.BuildMask<ENMaximumSubIntervals>(new List<ENMaximumSubIntervals>
	                                                                                     {
		                                                                                    ENMaximumSubIntervals.SubInterval1,
		                                                                                    ENMaximumSubIntervals.SubInterval3
	                                                                                     }));
    }

    #endregion Feature masks

    #region Compatibility

    /// <summary>
    /// InstrumentationVision becomes compatible under Read, Reading and Configuration. Every other
    /// pair is answered by ECMTAlpha.
    /// </summary>
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      switch (pSchemeType)
      {
        case ENSchemeType.Read:
        case ENSchemeType.Reading:
          switch (pSetType)
          {
            case ENPMUSetType.InstrumentationVision:
              return true;
          }
          break;

        case ENSchemeType.Configuration:
          switch (pSetType)
          {
            case ENPMUSetType.InstrumentationVision:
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
    /// This returns the inherited PreInputModuleSourceValues table instead of the base choice. The
    /// table applies to this type and to any subclass that does not override the property again.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<ENRelaySource, byte> RelaySourceMapping { get { return PreInputModuleSourceValues; } }

    #region data mapping data

    /// <summary>
    /// For Flag requests, VOpticalEnable gets a None-typed mapping with zero sizes instead of the
    /// base mapping. Every other combination goes to ECMTAlpha, including VOpticalEnable over other
    /// methods.
    /// </summary>
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      if((pMethod == ENCommsMethod.Flag) && pItemType == ENPMUItemType.VOpticalEnable )
      {
        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
      }
      return base.DoGetDataMapping(pItemType, pIndices, pMethod);
    }

    #endregion data mapping data

    #endregion definition implementation
  }
}
