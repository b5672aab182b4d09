/*
 * Keeps one billing configuration record per page. The record holds a capture period item and two
 * lists of capture object definitions, one for TOU and one for blocks. Subclasses supply the list
 * types, the item types and the maximum list sizes through the abstract members. InitFields
 * creates the two lists and registers them, and InitialiseDataItems clears and refills them,
 * adding each definition's four items to DataItems. DoSubGet reloads both lists by page ID and
 * list type, while GetForPage and DoWriteDataRecord key the record on page ID plus the TOU list
 * type byte. The lists must already exist from InitFields before InitialiseDataItems or DoSubGet
 * touch them.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Base class for Billing configurations.
  /// </summary>
  public abstract class ECGroupBillingConfigurationBase : ECPMUGroup
  {
    /// <summary>
    /// TOU capture object definitions: created in InitFields, filled with MaxTOUCaptureObjects
    /// entries in InitialiseDataItems, and reloaded for the page in DoSubGet.
    /// </summary>
    private IECaptureObjectDefinitionList FTOUCaptureObjects;

    /// <summary>
    /// Block capture object definitions, handled the same way as the TOU list but using the block
    /// list type and block item types.
    /// </summary>
    private IECaptureObjectDefinitionList FBlockCaptureObjects;

    /// <summary>
    /// Capture period item, created in InitialiseDataItems with the item type from
    /// CapturePeriodItemType and a default of DEF_CAPTURE_PERIOD.
    /// </summary>
    private IEPMUItem<UInt32> FCapturePeriodItem;

    /// <summary>
    /// Page given to the constructor; its ID is the key that DoSubGet uses to load both definition
    /// lists.
    /// </summary>
    private readonly IETariffSSWGReadPage FPage;

    private const UInt32 DEF_CAPTURE_PERIOD = 0;

    /// <summary>
    /// CATURE OBJECT LIST TYPE.
    /// </summary>     
    protected abstract ENCaptureObjectListTypeSSWG TOUListType { get; }

    /// <summary>
    /// Only the TOU list type goes into the record's ListType column, so the block list type is
    /// used only for loading the block definitions and for building them.
    /// </summary>
    protected abstract ENCaptureObjectListTypeSSWG BlockListType { get; }

    
    /// <summary>
    /// CAPTURE PERIOD.
    /// </summary> 
    protected abstract ENPMUItemType CapturePeriodItemType { get; }

    /// <summary>
    /// CLASS ITEM.
    /// </summary>     
    protected abstract ENPMUItemType TOUClassItemType { get; }

    /// <summary>
    /// OBIS CODE ITEM.
    /// </summary>     
    protected abstract ENPMUItemType TOUOBISCodeItemType { get; }

    /// <summary>
    /// ATTRIBUTE ITEM..
    /// </summary>     
    protected abstract ENPMUItemType TOUAttributeItemType { get; }

    /// <summary>
    /// INDEX ITEM.
    /// </summary>     
    protected abstract ENPMUItemType TOUDataIndexItemType { get; }

    
    /// <summary>
    /// CLASS ITEM.
    /// </summary>        
    protected abstract ENPMUItemType BlockClassItemType { get; }

    /// <summary>
    /// OBIS CODE ITEM.
    /// </summary>     
    protected abstract ENPMUItemType BlockOBISCodeItemType { get; }

    /// <summary>
    /// ATTRIBUTE ITEM..
    /// </summary>     
    protected abstract ENPMUItemType BlockAttributeItemType { get; }

    /// <summary>
    /// INDEX ITEM.
    /// </summary>     
    protected abstract ENPMUItemType BlockDataIndexItemType { get; }


    /// <summary>
    /// MAX TOU CAPTURE OBJECTS METER ITEM.
    /// </summary>     
    protected abstract int MaxTOUCaptureObjects { get; }

    /// <summary>
    /// Loop bound for creating block definitions; zero or a negative value leaves the block list
    /// empty.
    /// </summary>
    protected abstract int MaxBlockCaptureObjects { get; }

    /// <summary>
    /// Every subclass stores its record in the single EDGroupBillingConfiguration table, so rows
    /// for one page are told apart only by the ListType column.
    /// </summary>
    protected ECGroupBillingConfigurationBase(IEDBConnection pDB, IETariffSSWGReadPage pPage)
      : base(pDB, EDGroupBillingConfiguration.TABLE_NAME, pPage)
    {
      FPage = pPage;
    }

    /// <summary>
    /// Gets the capture objects of the page for each list type.
    /// </summary>
    protected override void DoSubGet()
    {
      // Both lists read from the same page ID but with different list types, so a page's TOU and
      // block definitions load into separate lists.
      FTOUCaptureObjects.GetForPageAndListType(Page.ID, TOUListType);
      FBlockCaptureObjects.GetForPageAndListType(Page.ID, BlockListType);
    }

    /// <summary>
    /// The base class initialises first, then both lists are created on DB and registered through
    /// RegisterSubData before any data items are built from them.
    /// </summary>
    protected override void InitFields()
    {
      base.InitFields();
      FTOUCaptureObjects = new ECCaptureObjectDefinitionList(DB);
      RegisterSubData(FTOUCaptureObjects);
      FBlockCaptureObjects = new ECCaptureObjectDefinitionList(DB);
      RegisterSubData(FBlockCaptureObjects);
    }

    protected override void InitialiseDataItems()
    {
      // The capture period item is added to DataItems ahead of the capture object items.
      FCapturePeriodItem = EGScheme.Factory.NewDataItem<UInt32>(CapturePeriodItemType, DEF_CAPTURE_PERIOD);
      DataItems.Add(FCapturePeriodItem);
      // The list is cleared first so that a repeated initialisation replaces the definitions
      // instead of adding a second set after the first.
      FTOUCaptureObjects.Clear();
      for (ushort I = 0; I < MaxTOUCaptureObjects; I++)
      {
        // Each definition takes the list type and its zero-based index I, so a subclass with 91
        // TOU objects produces indexes 0 to 90.
        ECCaptureObjectDefinition LItem = new ECCaptureObjectDefinition(DB, this, TOUListType, I,
          TOUClassItemType, TOUOBISCodeItemType, TOUAttributeItemType, TOUDataIndexItemType);
        FTOUCaptureObjects.Add(LItem);
        DataItems.Add(LItem.ClassItem);
        DataItems.Add(LItem.OBISCodeItem);
        DataItems.Add(LItem.AttributeItem);
        DataItems.Add(LItem.DataIndexItem);
        // All four fields of every definition are optional and have priority 180, so unused slots
        // up to the maximum may stay empty.
        LItem.ClassItem.IsOptional = true;
        LItem.OBISCodeItem.IsOptional = true;
        LItem.AttributeItem.IsOptional = true;
        LItem.DataIndexItem.IsOptional = true;
        LItem.ClassItem.Priority = 180;
        LItem.OBISCodeItem.Priority = 180;
        LItem.AttributeItem.Priority = 180;
        LItem.DataIndexItem.Priority = 180;
      }

      // Same steps as the TOU loop, using the block list type, block item types and
      // MaxBlockCaptureObjects.
      FBlockCaptureObjects.Clear();
      for (ushort I = 0; I < MaxBlockCaptureObjects; I++)
      {
        ECCaptureObjectDefinition LItem = new ECCaptureObjectDefinition(DB, this, BlockListType, I,
          BlockClassItemType, BlockOBISCodeItemType, BlockAttributeItemType, BlockDataIndexItemType);
        FBlockCaptureObjects.Add(LItem);
        DataItems.Add(LItem.ClassItem);
        DataItems.Add(LItem.OBISCodeItem);
        DataItems.Add(LItem.AttributeItem);
        DataItems.Add(LItem.DataIndexItem);
        LItem.ClassItem.IsOptional = true;
        LItem.OBISCodeItem.IsOptional = true;
        LItem.AttributeItem.IsOptional = true;
        LItem.DataIndexItem.IsOptional = true;
        LItem.ClassItem.Priority = 180;
        LItem.OBISCodeItem.Priority = 180;
        LItem.AttributeItem.Priority = 180;
        LItem.DataIndexItem.Priority = 180;
      }
    }

    /// <summary>
    /// Only the TOU list type byte is written, for example the byte of DailyBillingTOU for the
    /// daily subclass, which GetForPage later filters on.
    /// </summary>
    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDGroupBillingConfiguration.LIST_TYPE, 
        (byte)TOUListType);
    }

    /// <summary>
    /// Gets information from the database.
    /// </summary>
    /// <param name="pPageID">Page ID identifiying the page that the group is related to.</param>
    public override void GetForPage(int pPageID)
    {

      // Filters on both PageID and the TOU list type byte, so a page's daily and monthly rows stay
      // apart. With no match nothing is loaded, and with several matches only the first is used.
      List<IEDBResult> LResults = Mapping.GetDataWithFilter(DB, new string[] { "PageID", EDGroupBillingConfiguration.LIST_TYPE }, 
        new object[] { pPageID, (byte)TOUListType });
      if (LResults.Count > 0)
        SetDBData(LResults[0], true);
    }


    public IECaptureObjectDefinitionList TOUCaptureObjects
    {
      get { return FTOUCaptureObjects; }
    }

    public IECaptureObjectDefinitionList BlockCaptureObjects
    {
      get { return FBlockCaptureObjects; }
    }



    /// <summary>
    /// GROUP EXCLUSIVE CAPTURE PERIOD.
    /// </summary>
    public IEPMUItem<UInt32> CapturePeriodItem
    {
      get { return FCapturePeriodItem; }
    }
    public IETariffSSWGReadPage Page
    {
      get { return FPage; }
    }
  } //ECGroupBillingConfigurationBase
}
