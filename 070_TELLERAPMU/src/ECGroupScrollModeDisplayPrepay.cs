using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  ///   Displays scroll mode prepay display configuration.
  /// </summary>
  public class ECGroupScrollModeDisplayPrepay : ECPMUGroup {

    #region Private Fields

    /// <summary>
    /// Created in InitFields and registered as sub data so it loads with the page.
    /// </summary>
    private IECaptureObjectDefinitionList FItems;
    private IEPMUItem<string> FOBISCode;
    private readonly IETariffSSWGReadPage FPage;

    #endregion

    #region Construction

    /// <summary>
    ///   Initialise an instance of this class.
    /// </summary>
    /// <param name="pDB">The group``s database context.</param>
    /// <param name="pPage">The hosting page.</param>
    public ECGroupScrollModeDisplayPrepay(IEDBConnection pDB, IETariffSSWGReadPage pPage)
      : base(pDB, "ScrollModePrepayDisplay", pPage) {
      FPage = pPage;
      Sets.Add(new ECSetScrollModeDisplayPrepay(this));

    }

    #endregion

    #region ECPMUGroup Implementation

    /// <summary>
    ///   Loads all the sub data child groups.
    /// </summary>
    protected override void DoSubGet() {
      // Loads only the prepay scroll list for this page; the list type must match the one given to
      // each definition in InitialiseDataItems.
      FItems.GetForPageAndListType(Page.ID, ENCaptureObjectListTypeSSWG.DisplayScrollModePrepay);
    }

    /// <summary>
    ///   Initialises the child collections.
    /// </summary>
    protected override void InitFields() {
      base.InitFields();
      FItems = new ECCaptureObjectDefinitionList(DB);
      RegisterSubData(FItems);
    }

    /// <summary>
    ///   Initialses items for this instance.
    /// </summary>
    protected override void InitialiseDataItems() {
      FOBISCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.RalmevelScrollDisplayPrepayIgnoreOBISCodes, DEF_OBIS_CODE);
      DataItems.Add(FOBISCode);
      // Cleared first so a repeated initialisation does not append a second set of 40 slots.
      FItems.Clear();
      for (ushort i = 0; i < MAX_ITEMS; i++) {
        // Every slot is created up front with its index, so the list always holds MAX_ITEMS
        // entries whether used or not.
        IECaptureObjectDefinition lItem = new ECCaptureObjectDefinition(DB, this, ENCaptureObjectListTypeSSWG.DisplayScrollModePrepay, i,
          ENPMUItemType.SelectedDisplayItemClassPP, ENPMUItemType.SelectedDisplayItemObisPP, ENPMUItemType.SelectedDisplayItemAttributePP, ENPMUItemType.SelectedDisplayItemIndexPP);
        FItems.Add(lItem);
        DataItems.Add(lItem.ClassItem);
        DataItems.Add(lItem.OBISCodeItem);
        DataItems.Add(lItem.AttributeItem);
        DataItems.Add(lItem.DataIndexItem);
        //All items must be optional to allow users to remove items.
        lItem.ClassItem.IsOptional = true;
        lItem.OBISCodeItem.IsOptional = true;
        lItem.AttributeItem.IsOptional = true;
        lItem.DataIndexItem.IsOptional = true;
      }

    }

    #endregion

    #region Public Members

    /// <summary>
    ///   Returns a collection of the selected configuration items.
    /// </summary>
    public IECaptureObjectDefinitionList Items {
      get { return FItems; }
    }

    /// <summary>
    ///   Returns the OBIS codes for fixed generated data that must be ignored.
    /// </summary>
    public IEPMUItem<string> OBISCodeItem {
      get { return FOBISCode; }
    }

    /// <summary>
    ///   Returns the page that the group belongs too.
    /// </summary>
    public IETariffSSWGReadPage Page {
      get { return FPage; }
    }

    /// <summary>
    ///   Returns a collection of used items.
    /// </summary>
    public List<IECaptureObjectDefinition> UsedItems {
      // A slot counts as used only when its OBIS code differs from the empty default; an empty
      // list gives an empty result.
      get { return Items.Where(delegate(IECaptureObjectDefinition pItem) { return pItem.OBISCodeItem.Value != DEF_OBIS_CODE; }).ToList(); }
    }

    #endregion

    #region Constants

    /// <summary>
    /// Number of slots created in InitialiseDataItems.
    /// </summary>
    private const int MAX_ITEMS = 40; //an array that can hold up to 40 elements.

    #region Persistence Constants

    /// <summary>
    /// Empty OBIS code marks an unused slot in UsedItems.
    /// </summary>
    private const string DEF_OBIS_CODE = "";

    #endregion

    #endregion
  }

}
