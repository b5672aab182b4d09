/*
 * Menu-mode group holding an OBIS code item and a fixed list of 512 selected restriction items for
 * a page. InitFields creates and registers the list, InitialiseDataItems clears it and refills it
 * with 512 optional id items, and DoSubGet reloads it by the page's ID. The group's own table
 * declares no columns of its own.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Menu mode group.
  /// </summary>
  public class ECGroupMenuMode : ECPMUGroup
  {
    private IESelectedRestrictionItemList FItems;

    private IEPMUItem<string> FOBISCode;

    private readonly IETariffSSWGReadPage FPage;

    /// <summary>
    /// Fixed number of restriction slots, indexed 0 to 511; all are created even if the page uses
    /// fewer.
    /// </summary>
    private const int MAX_ITEMS = 512;

    private const string DEF_OBIS_CODE = "";

    public ECGroupMenuMode(IEDBConnection pDB, IETariffSSWGReadPage pPage)
      : base(pDB, EDGroupMenuMode.TABLE_NAME, pPage)
    {
      FPage = pPage;
      Sets.Add(new ECSetMenuMode(this));
    }

    protected override void DoSubGet()
    {
      FItems.GetForPage(Page.ID);
    }

    protected override void InitFields()
    {
      base.InitFields();
      FItems = new ECSelectedRestrictionItemList(DB);
      RegisterSubData(FItems);
    }

    protected override void InitialiseDataItems()
    {
      FOBISCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.MenuModeOBISCode, DEF_OBIS_CODE);
      DataItems.Add(FOBISCode);
      // Cleared first so a repeated initialisation does not add a second block of 512 items.
      FItems.Clear();
      for (int I = 0; I < MAX_ITEMS; I++)
      {
        // Each item gets its slot index I, and only its id item is added to DataItems and marked
        // optional.
        IESelectedRestrictionItem LItem = new ECSelectedRestrictionItem(DB, this, I);
        FItems.Add(LItem);
        DataItems.Add(LItem.IdItem);
        LItem.IdItem.IsOptional = true;
      }
    }

    public IESelectedRestrictionItemList Items
    {
      get { return FItems; }
    }

    public IEPMUItem<string> OBISCode
    {
      get { return FOBISCode; }
    }
    public IETariffSSWGReadPage Page
    {
      get { return FPage; }
    }
  } //ECGroupMenuMode
}
