/*
 * Base for FLAG meter types that choose sign-ons by scheme. GetCompatibleSignOns returns
 * CompatibleConfigSignOns for the Configuration scheme and CompatibleSignOns for any other scheme.
 * Each subclass must supply CompatibleSignOns, and the configuration list is the same list unless
 * a subclass overrides it.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECFLAGMeterType.
  /// </summary>
  public abstract class ECFLAGMeterType : ECMeterType, IEFLAGMeterType
  {
    protected abstract IESignOn[] CompatibleSignOns
    {
      get;
    }

    public IESignOn[] GetCompatibleSignOns(ENSchemeType pSchemeType)
    {
      if (pSchemeType == ENSchemeType.Configuration)
        return CompatibleConfigSignOns;
      else
        return CompatibleSignOns;
    }
    protected virtual IESignOn[] CompatibleConfigSignOns
    {
      get
      {
        return CompatibleSignOns;
      }
    }

    #region constructors
    protected ECFLAGMeterType(IEFLAGDeviceDefinition pDefinition)
      : base(pDefinition)
    {
    }
    #endregion
    #region properties
    public IEFLAGDeviceDefinition Definition
    {
      get
      {
        return base.Definition as IEFLAGDeviceDefinition;
      }
    }
    #endregion
  }
}
