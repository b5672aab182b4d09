/*
 * Daily variant of the billing configuration. It supplies the daily TOU and block list types, the
 * daily item types for the capture period and for the class, OBIS code, attribute and index of
 * each capture object, and sizes of 91 TOU and 37 block definitions. From these values the base
 * class builds 91 × 4 + 37 × 4 = 512 capture object items plus the capture period item. The
 * constructor registers ECSetDailyBillingConfiguration as the group's set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Daily billing configuration.
  /// </summary>
  public class ECGroupDailyBillingConfiguration : ECGroupBillingConfigurationBase
  {
    /// <summary>
    /// The base creates TOU definitions with indexes 0 to 90, four items each.
    /// </summary>
    private const byte MAX_TOU_CAPTURE_OBJECTS = 91;

    /// <summary>
    /// The base creates block definitions with indexes 0 to 36, four items each.
    /// </summary>
    private const byte MAX_BLOCK_CAPTURE_OBJECTS = 37;

    public ECGroupDailyBillingConfiguration(IEDBConnection pDB, IETariffSSWGReadPage pPage)
      : base(pDB, pPage)
    {
      Sets.Add(new ECSetDailyBillingConfiguration(this));
    }

    protected override ENCaptureObjectListTypeSSWG TOUListType
    {
      // This value is also written as the record's ListType, which keeps the daily row apart from
      // the monthly row for the same page.
      get { return ENCaptureObjectListTypeSSWG.DailyBillingTOU; }
    }

    protected override ENCaptureObjectListTypeSSWG BlockListType
    {
      get { return ENCaptureObjectListTypeSSWG.DailyBillingBlock; }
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
      get { return ENPMUItemType.DailyBillingStorageTOUCapturePeriod; }
    }

    protected override ENPMUItemType TOUClassItemType
    {
      get { return ENPMUItemType.DailyBillingTOUCaptureObjectItemClass; }
    }

    protected override ENPMUItemType TOUOBISCodeItemType
    {
      get { return ENPMUItemType.DailyBillingTOUCaptureObjectItemObis; }
    }

    protected override ENPMUItemType TOUAttributeItemType
    {
      get { return ENPMUItemType.DailyBillingTOUCaptureObjectItemAttribute; }
    }

    protected override ENPMUItemType TOUDataIndexItemType
    {
      get { return ENPMUItemType.DailyBillingTOUCaptureObjectItemIndex; }
    }


    protected override ENPMUItemType BlockClassItemType
    {
      get { return ENPMUItemType.DailyBillingBlocksCaptureObjectItemClass; }
    }

    protected override ENPMUItemType BlockOBISCodeItemType
    {
      get { return ENPMUItemType.DailyBillingBlocksCaptureObjectItemObis; }
    }

    protected override ENPMUItemType BlockAttributeItemType
    {
      get { return ENPMUItemType.DailyBillingBlocksCaptureObjectItemAttribute; }
    }

    protected override ENPMUItemType BlockDataIndexItemType
    {
      get { return ENPMUItemType.DailyBillingBlocksCaptureObjectItemIndex; }
    }
  } //ECGroupDailyBillingConfiguration
}
