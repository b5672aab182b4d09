
/*
 * Specialises ECMTAlphaVision for devices described by ECMDAlphaVisionCTVTBug, keeping the
 * parent's masks, compatibility and relay-source table. It replaces the parent's sign-on list with
 * two entries. For Flag communications only, it maps the six nominal CT and VT items to registers
 * 642 to 647. Every other request goes to ECMTAlphaVision.DoGetDataMapping, so the Flag
 * VOpticalEnable rule there still applies.
 */
namespace TELLERA.PMU
{
  internal class ECMTAlphaVisionCTVTBug : ECMTAlphaVision
  {
    public ECMTAlphaVisionCTVTBug() : base(new ECMDAlphaVisionCTVTBug()) { }

    #region sign on details

    /// <summary>
    /// This replaces the parent list rather than extending it, so the parent's two sign-on entries
    /// are not offered by this type.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        return new[]
          {
            EGMeterType.Factory.NewSignOn("010", "001", "01"),
            EGMeterType.Factory.NewSignOn("010", "001", "02")
          };
      }
    }

    #endregion sign on details

    #region data mapping data

    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      if (pMethod == ENCommsMethod.Flag)
      {
        switch (pItemType)
        {

          #region Setup Control

          // All six items pass the same arguments apart from the register identifier, and none of
          // them reads pIndices.
          case ENPMUItemType.VNominalCT1:
            return EGMeterType.Factory.NewDataMapping("642", 0, 1, ENMeterDataType.String, pMethod);

          case ENPMUItemType.VNominalCT2:
            return EGMeterType.Factory.NewDataMapping("643", 0, 1, ENMeterDataType.String, pMethod);

          case ENPMUItemType.VNominalCT3:
            return EGMeterType.Factory.NewDataMapping("644", 0, 1, ENMeterDataType.String, pMethod);

          case ENPMUItemType.VNominalVT1:
            return EGMeterType.Factory.NewDataMapping("645", 0, 1, ENMeterDataType.String, pMethod);

          case ENPMUItemType.VNominalVT2:
            return EGMeterType.Factory.NewDataMapping("646", 0, 1, ENMeterDataType.String, pMethod);

          case ENPMUItemType.VNominalVT3:
            return EGMeterType.Factory.NewDataMapping("647", 0, 1, ENMeterDataType.String, pMethod);

          #endregion Setup Control
        }
      }
      return base.DoGetDataMapping(pItemType,pIndices, pMethod);

    }

    #endregion data mapping data
  }
}
