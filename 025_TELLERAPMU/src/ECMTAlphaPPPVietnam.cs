/*
 * Defines an Alpha PPP meter type on ECMTAlphaPPPBase with an ECMDAlphaPPPVietnam definition. It
 * changes the base only through three overrides. The display-group mask is set on top of the base
 * masks, the set types accepted by Read, Reading and Configuration schemes are widened, and one
 * sign-on entry is matched. Data mapping is left entirely to the base.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
  internal class ECMTAlphaPPPVietnam : ECMTAlphaPPPBase
  {
    public ECMTAlphaPPPVietnam()
      : base(new ECMDAlphaPPPVietnam())
    {
    }

    #region definition implementation

    #region Feature masks

    /// <summary>
    /// The base masks are set first, and then the display-group mask with eight groups is applied
    /// after them.
    /// </summary>
    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();
      SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>(new List<ENA1700DisplayGroup>
                                                                                       {
																													  ENA1700DisplayGroup.AllMeters,
																													  ENA1700DisplayGroup.NonMultiUtilityRegisters,
																													  ENA1700DisplayGroup.MultiUtilityRegisters,
																													  ENA1700DisplayGroup.InputModule,
																													  ENA1700DisplayGroup.InputModule32Rate,
																													  ENA1700DisplayGroup.NonAlphaPPP,
																													  ENA1700DisplayGroup.AlphaPPP,
																													  ENA1700DisplayGroup.Vietnam
                                                                                       }));
    }
    #endregion Feature masks

    #region Compatibility

    /// <summary>
    /// This returns only true or the base result, so it can add compatibilities but not remove
    /// them. Read and Reading also accept the daylight-savings and Vietnam load-profile sets, which
    /// Configuration does not.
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
            case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
            case ENPMUSetType.LoadProfileA1700Vietnam:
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

    /// <summary>
    /// Each access allocates a new single-entry array.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        return new []
        {
          EGMeterType.Factory.NewSignOn("010", "030", "*"),   
        };
      }
    }

    #endregion sign on details

    #endregion definition implementation
  }
}
