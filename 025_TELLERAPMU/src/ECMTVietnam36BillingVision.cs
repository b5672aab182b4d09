
/*
 * Adds a concrete meter type on ECMTVietnam36RateBase that supplies an ECMDVietnam36BillingVision
 * definition and matches one sign-on entry. For Flag communications it replaces the optical-enable
 * mapping, as ECMTAlphaVision does, and leaves every other mapping to the base.
 */
namespace TELLERA.PMU
{
  /// <summary>
  /// Meter device type ECMTVietnam36BillingVision.
  /// </summary>

  internal class ECMTVietnam36BillingVision : ECMTVietnam36RateBase
  {
    public ECMTVietnam36BillingVision() : base(new ECMDVietnam36BillingVision()) {}

    #region sign on details

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        return new[]
          {
            EGMeterType.Factory.NewSignOn("010", "015", "*")
          };
      }
    }

    #endregion sign on details

    #region data mapping data

    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      // Any other method or item type falls through to the ECMTVietnam36RateBase mapping.
      if((pMethod == ENCommsMethod.Flag) && pItemType == ENPMUItemType.VOpticalEnable)
      {
        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
      }
      return base.DoGetDataMapping(pItemType, pIndices, pMethod);
    }
  #endregion data mapping data
  }
}
