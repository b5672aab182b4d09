/*
 * Narrows a DLMS meter type to short-name definitions. The constructor accepts only that kind, and
 * Definition returns the stored definition with that type through an as-cast.
 */
namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECDLMSSNMeterType.
  /// </summary>
  public abstract class ECDLMSSNMeterType : ECDLMSMeterType, IEDLMSSNMeterType
  {
    #region constructors
    protected ECDLMSSNMeterType(IEDLMSSNDeviceDefinition pDefinition)
      : base(pDefinition)
    {
    }
    #endregion
    #region properties
    public IEDLMSSNDeviceDefinition Definition
    {
      get
      {
        return base.Definition as IEDLMSSNDeviceDefinition;
      }
    }
    #endregion
  }
}
