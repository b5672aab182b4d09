using System.Collections.Generic;
using PMUCommon;
using CommsCommon;
using PMUPlugInCommon;

namespace TELLERA.PMU
{
  /// <summary>
  /// A variant with its own display groups and supported sets. All data mappings come from the base
  /// type.
  /// </summary>
  internal class ECMTAlphaPPPVietnam : ECMTAlphaPPPBase
  {
    public ECMTAlphaPPPVietnam()
      : base(new ECMDAlphaPPPVietnam())
    {
    }

    #region definition implementation

    #region Feature masks

    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();
      // Breaker status is shown and power quality is left out, unlike the relay variant. The base
      // mask is replaced, not extended.
      SetFeatureMask(ENMaskedFeature.Display, EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>(new List<ENA1700DisplayGroup>
                                                                                       {
																													  ENA1700DisplayGroup.Phase_Info,
																													  ENA1700DisplayGroup.Sys_Mon,
																													  ENA1700DisplayGroup.Bus_B_Q,
																													  ENA1700DisplayGroup.One_Line_Diagram,
																													  ENA1700DisplayGroup.Phase_Rotation,
																													  ENA1700DisplayGroup.Relay_Status,
																													  ENA1700DisplayGroup.Misc,
																													  ENA1700DisplayGroup.Breaker_Status
                                                                                       }));
    }
    #endregion Feature masks

    #region Compatibility

    /// <summary>
    /// The display setup block and load grid balance sets are accepted for live and historical
    /// schemes. Profile allows measurements only.
    /// </summary>
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      switch (pSchemeType)
      {
        case ENSchemeType.Live:
        case ENSchemeType.Historical:
          switch (pSetType)
          {
            case ENPMUSetType.PS_MEASUREMENTS:
            case ENPMUSetType.PS_DISPLAY_SETUP_BLOCK:
            case ENPMUSetType.LOAD_GRID_BALANCE_REALTIME:
              return true;
          }
          break;

        case ENSchemeType.Profile:
          switch (pSetType)
          {
            case ENPMUSetType.PS_MEASUREMENTS:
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
          EGMeterType.Factory.NewSignOn("010", "030", "*"),   
        };
      }
    }

    #endregion sign on details

    #endregion definition implementation
  }
}
