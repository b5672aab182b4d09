/*
 * Monthly variant of the billing configuration. It supplies the monthly TOU and block list types,
 * the monthly capture period item type and the monthly item types for each capture object field.
 * Its sizes are the same as the daily variant's, 91 TOU and 37 block definitions, giving 512
 * capture object items plus the capture period item. Both variants share the BillingConfiguration
 * table, and the TOU list type written as ListType is what separates a page's monthly row from its
 * daily row. The constructor registers ECSetMonthlyBillingConfiguration.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Monthly billing configuration.
  /// </summary>
  public class ECGroupMonthlyBillingConfiguration : ECGroupBillingConfigurationBase
  {
    /// <summary>
    /// TOU definitions are created with indexes 0 to 90, the same count as the daily configuration.
    /// </summary>
    private const byte MAX_TOU_CAPTURE_OBJECTS = 91;

    /// <summary>
    /// Block definitions are created with indexes 0 to 36.
    /// </summary>
    private const byte MAX_BLOCK_CAPTURE_OBJECTS = 37;

    public ECGroupMonthlyBillingConfiguration(IEDBConnection pDB, IETariffSSWGReadPage pPage)
      : base(pDB, pPage)
    {
      Sets.Add(new ECSetMonthlyBillingConfiguration(this));
    }

    protected override ENCaptureObjectListTypeSSWG TOUListType
    {
      // Written as the record's ListType and used to filter in GetForPage, so it must differ from
      // the daily TOU type.
      get { return ENCaptureObjectListTypeSSWG.MonthlyBillingTOU; }
    }

    protected override ENCaptureObjectListTypeSSWG BlockListType
    {
      get { return ENCaptureObjectListTypeSSWG.MonthlyBillingBlock; }
    }



    protected override int MaxTOUCaptureObjects
    {
      get { return MAX_TOU_CAPTURE_OBJECTS; }
    }

    protected override int MaxBlockCaptureObjects
    {
      get { return MAX_BLOCK_CAPTURE_OBJECTS; }
    }

    protected override ENPMUItemType CapturePeriodItemType
    {
      get { return ENPMUItemType.MonthlyBillingStorageTOUCapturePeriod; }
    }

    protected override ENPMUItemType TOUClassItemType
    {
      get { return ENPMUItemType.MonthlyBillingTOUCaptureObjectItemClass; }
    }

    protected override ENPMUItemType TOUOBISCodeItemType
    {
      get { return ENPMUItemType.MonthlyBillingTOUCaptureObjectItemObis; }
    }

    protected override ENPMUItemType TOUAttributeItemType
    {
      get { return ENPMUItemType.MonthlyBillingTOUCaptureObjectItemAttribute; }
    }

    protected override ENPMUItemType TOUDataIndexItemType
    {
      get { return ENPMUItemType.MonthlyBillingTOUCaptureObjectItemIndex; }
    }


    protected override ENPMUItemType BlockClassItemType
    {
      get { return ENPMUItemType.MonthlyBillingBlocksCaptureObjectItemClass; }
    }

    protected override ENPMUItemType BlockOBISCodeItemType
    {
      get { return ENPMUItemType.MonthlyBillingBlocksCaptureObjectItemObis; }
    }

    protected override ENPMUItemType BlockAttributeItemType
    {
      get { return ENPMUItemType.MonthlyBillingBlocksCaptureObjectItemAttribute; }
    }

    protected override ENPMUItemType BlockDataIndexItemType
    {
      get { return ENPMUItemType.MonthlyBillingBlocksCaptureObjectItemIndex; }
    }
  } //ECGroupMonthlyBillingConfiguration
}
