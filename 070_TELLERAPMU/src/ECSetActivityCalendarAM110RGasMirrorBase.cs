using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  ///   Implements an AM110R activity calendar set supporting Gas commodity DLMS tariffs using the default UI.
  /// </summary>
  /// <typeparam name="ETGroupType">The type implementing the activity calendar group.</typeparam>
  public abstract class ECSetActivityCalendarAM110RGasMirrorBase<ETGroupType>
    : ECSetActivityCalendarSSWGBase<ETGroupType> where ETGroupType : ECGroupActivityCalendarSSWGBase
  {

    #region Construction

    /// <summary>
    ///   Initialise an instance of this type.
    /// </summary>
    /// <param name="pGroup">The instance's host group.</param>
    protected ECSetActivityCalendarAM110RGasMirrorBase(ETGroupType pGroup) : base(pGroup) { }

    #endregion

    #region ECSetActivityCalendarBase Implementation

    /// <summary>
    /// Returns 0 when neither decoding succeeds, which GetActionRate also returns for unknown
    /// sources.
    /// </summary>
    private ushort ExtractRate(IEDLMSModelItem pParameter)
    {

      try
      {
        //Try decoding the structure and rate directly from the passed value
        return Convert.ToUInt16(pParameter.ExtractValue(0));
      }
      catch
      {
        // Fallback for parameters held as ASCII text: the text is hex-encoded and parsed as base
        // 16.
        try
        {
          //Try decoding the parameter as an ASCII string converted to hexadecimal.
          return Convert.ToUInt16(
            EGCommsCommon.ASCIIToHexString((string)pParameter.ExtractValue(0), false, false)
            , 16);
        }
        catch { return 0; }
      }
    }

    /// <summary>
    ///   Creates am enery register activation mask for an AS300P/S303 script action to be included
    ///   in the action constructor.
    /// </summary>
    /// <param name="pRate">The rate that to create the mask for.</param>
    /// <returns>The desired mask.</returns>
    protected override string GetEnergyRegisterActivationMask(ushort pRate)
    {
      // The rate is formatted as two decimal digits and hex-encoded as ASCII, so rate 3 becomes
      // the text "03" before encoding.
      return EGCommsCommon.ASCIIToHexString(string.Format("{0:00}", pRate), false, false);
    }

    /// <summary>
    ///   Overrides the default implementation to account for the maximum demand activation action if required.
    /// </summary>
    /// <param name="pScriptAction">The action to determine the maximum number of rates for.</param>
    /// <param name="pTariffOperatingMode">The tariff operating mode (TOU or block).</param>
    /// <returns>The number of rates.</returns>
    protected override int GetMaxRates(ENScriptActions pScriptAction, ENTariffOperatingMode pTariffOperatingMode)
    {
      // Only import active actions carry rates on this calendar; every other action gets none.
      if (pScriptAction == ENScriptActions.ImportActive)
      {
        return GetMaxImportRates(pTariffOperatingMode);
      }
      else
      {
        return 0;
      }
    }

    /// <summary>
    ///   Returns the enum value for mirrored AM110R activation actions for an AS300P/S303.
    /// </summary>
    /// <param name="pSource">The source PMU item type, can be <see cref="ENPMUItemType.MaximumDemandActivationMask"/> for ActiveImportMaximumDemandActivation,
    ///  otherwise import active is used.</param>
    /// <returns>The desired mirrored AM110R action script enum value.</returns>
    public override ENScriptActions GetActionForSource(ENPMUItemType pSource)
    {
      // Any source other than the maximum demand mask maps to import active.
      return pSource == ENPMUItemType.MaximumDemandActivationMask ?
        ENScriptActions.AM110RGasMirrorMaximumDemandActivation : ENScriptActions.ImportActive;
    }

    /// <summary>
    ///   Retrieves the rate from the passed added action object.
    /// </summary>
    /// <param name="pAction">The action to retrieve the rate from.</param>
    /// <returns>The rate.</returns>
    public override ushort GetActionRate(IEScriptAction pAction)
    {

      // Activation mask sources decode their rate from the parameter; relay disconnect and connect
      // map to fixed rates 1 and 2.
      switch (pAction.Source)
      {
        case ENPMUItemType.MaximumDemandActivationMask:
        case ENPMUItemType.BlockRegisterActivationActiveMask:
        case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
        case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
        case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
        case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
        case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
        case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
        case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
          return ExtractRate(pAction.Parameter);
        case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
          return 1;
        case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
          return 2;
        default: return 0;
      }

    }

    /// <summary>
    ///   Determines if the passed script action is supported to be added.
    /// </summary>
    /// <param name="pScriptAction">The action to check.</param>
    /// <returns></returns>
    public override bool IsActionSupported(ENScriptActions pScriptAction)
    {
      // Import active is the only action that can be added.
      switch (pScriptAction)
      {
        case ENScriptActions.ImportActive:
          return true;
        default:
          return false;
      }
    }

    #endregion

    /// <summary>
    ///   Returns the initial scripts, none by default.
    /// </summary>
    protected override Dictionary<ushort, List<ECScriptActionUIHelper>> InitialScripts
    {
      get
      {
        // A new dictionary is returned on each read, so callers cannot alter shared state.
        return new Dictionary<ushort, List<ECScriptActionUIHelper>>();
      }
    }

    /// <summary>
    ///   States if the maximum demand active rate is tied to the state of the level 2 activation mask.
    /// </summary>
    protected override bool IsMDActivationTiedToImportActive
    {
      get { return true; }
    }

    /// <summary>
    ///   Returns the maximum import rates for non-token TOU.
    /// </summary>
    protected override int MaxTOUOnlyImportRates
    {
      get { return MAX_RATES_ACTIVE_TOU; }
    }

    /// <summary>
    ///   Returns the maximum import rates for non-token block.
    /// </summary>
    protected override int MaxTOUBlockImportRates
    {
      get { return MAX_RATES_ACTIVE_BLOCK; }
    }

    /// <summary>
    ///   Returns the value to use for maximum export rates.
    /// </summary>
    protected override int MaxExportRates
    {
      get { return MAX_EXPORT_RATES; }
    }

    /// <summary>
    ///   Returns the value to use for maximum reactive rates.
    /// </summary>
    protected override int MaxReactiveRates
    {
      get { return MAX_REACTIVE_RATES; }
    }

    /// <summary>
    ///   Returns the value to use for maximum apparent rates.
    /// </summary>
    protected override int MaxApparentRates
    {
      get { return MAX_APPARENT_RATES; }
    }

    /// <summary>
    ///   Returns the value to use for the number of maximum demand arrays.
    /// </summary>
    protected override int MaxMDRates
    {
      get { return MAX_MD_RATES; }
    }

    public override ENCommodityType CommodityType
    {
      get { return ENCommodityType.Gas; }
    }

    /// <summary>
    ///   Implements the max number of day profiles for the activity calendar.
    /// </summary>
    public override int MaxDayProfiles
    {
      get { return MAX_DAY_PROFILES; }
    }

    /// <summary>
    ///   Implements the maximum number of scripts that the activity calendar supports.
    /// </summary>
    public override int MaxScripts
    {
      get { return MAX_SCRIPTS; }
    }

    /// <summary>
    ///   Implements the maximum number of script actions supported by any script.
    /// </summary>
    public override int MaxScriptActions
    {
      get { return MAX_SCRIPT_ACTIONS; }
    }

    /// <summary>
    ///   Implements the maximum number of season profiles the activity calendar supports.
    /// </summary>
    public override int MaxSeasonProfiles
    {
      get { return MAX_SEASON_PROFILES; }
    }

    /// <summary>
    ///   Implements the maximum number of special days that the activity calendar supports.
    /// </summary>
    public override int MaxSpecialDays
    {
      get { return MAX_SPECIAL_DAYS; }
    }

    /// <summary>
    ///   Implements the maxmimum number of switching points per day that the activity calendar suppports.
    /// </summary>
    public override int MaxSwitchingPointsPerDay
    {
      get { return MAX_SWITCHING_POINTS_PER_DAY; }
    }

    /// <summary>
    ///   Implements the maxmimum number of week profiles that the activity calendar suppports.
    /// </summary>
    public override int MaxWeekProfiles
    {
      get { return MAX_WEEK_PROFILES; }
    }

    #region Constants
    #region Persistence Constants

    private const int MAX_RATES_ACTIVE_TOU = 4;
    private const int MAX_RATES_ACTIVE_BLOCK = 4;
    private const int MAX_EXPORT_RATES = 0;
    private const int MAX_REACTIVE_RATES = 0;
    private const int MAX_APPARENT_RATES = 0;
    private const int MAX_MD_RATES = 0;
    private const int MAX_SEASON_PROFILES = 4;
    private const int MAX_WEEK_PROFILES = 4;
    private const int MAX_DAY_PROFILES = 4;
    private const int MAX_SWITCHING_POINTS_PER_DAY = 4;
    /// <summary>
    /// 7 times 7 gives 49 scripts.
    /// </summary>
    private const int MAX_SCRIPTS = 7*7;
    private const int MAX_SCRIPT_ACTIONS = 8;
    /// <summary>
    /// 7 times 7 plus 1 gives 50 special days.
    /// </summary>
    private const int MAX_SPECIAL_DAYS = 7 * 7 + 1;

    #endregion
    #endregion
  }


}
