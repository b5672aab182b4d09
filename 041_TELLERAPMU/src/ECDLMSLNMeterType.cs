/*
 * Narrows a DLMS meter type to logical-name definitions. The constructor accepts only that kind,
 * and Definition returns the stored definition with that type through an as-cast.
 */
namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECDLMSLNMeterType.
  /// </summary>
  public abstract class ECDLMSLNMeterType : ECDLMSMeterType, IEDLMSLNMeterType
  {
    #region constructors
    protected ECDLMSLNMeterType(IEDLMSLNDeviceDefinition pDefinition)
      : base(pDefinition)
    {
    }
    #endregion
    #region properties
    public IEDLMSLNDeviceDefinition Definition
    {
      get
      {
        return base.Definition as IEDLMSLNDeviceDefinition;
      }
    }
    #endregion    
  }
}
