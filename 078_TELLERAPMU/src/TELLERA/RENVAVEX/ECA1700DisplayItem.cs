/*
 * Models one entry in an A1700 display sequence: a typed item with a top and bottom text line, an
 * optional historical-set number and an ordered list of elements that turn the item into meter
 * data. The persistence base class drives loading and saving through ReadDataRecord,
 * WriteDataRecord and the DoSub hooks. A UserMenu item also owns a child sequence, and those hooks
 * pass load, save, state and validation on to it. Several property getters both report a length or
 * set limit and enforce it on the stored values, so reading them can change the item and mark it
 * dirty. Parse, UpdateAddress and AsMeterData each walk the elements in the order AddElement added
 * them.
 */
#region Using directives

using System;
using System.Collections.Generic;
using TELLERA.Base;
using System.Windows.Forms;

#endregion

namespace TELLERA.RENVAVEX
{
 /// <summary>
 /// Persisted display item; the type decides its text limits, whether it carries a historical-set
 /// prefix and whether it owns a child menu sequence.
 /// </summary>
 internal class ECA1700DisplayItem : ECPersisted, IEA1700DisplayItem
 {
  #region Variables

  /// <summary>
  /// Sequence that holds this item; its ID and its group's page ID are written with every record,
  /// and its group supplies display names and the BestSet.
  /// </summary>
  private IEA1700DisplaySequence FSequence;
  private ENA1700DisplayItem FItemType;
  /// <summary>
  /// Child sequence of a UserMenu item. The constructor creates it only for UserMenu; the DoSub
  /// hooks and AsNode use it only while the type is UserMenu.
  /// </summary>
  private IEA1700DisplaySequence FLinkedSequence;
  private string FTopLine = "";
  private string FBottomLine = "";
  /// <summary>
  /// Zero means no historical prefix; values from 1 give a prefix such as "H1:".
  /// </summary>
  private byte FHistoricalSet;

  /// <summary>
  /// Elements in the order they were added; the meter-data, parse and address walks all follow this
  /// order.
  /// </summary>
  private List<IEA1700DisplayElementBase> FElements = new List<IEA1700DisplayElementBase>();
  /// <summary>
  /// Base character limit for a line; top and bottom limits are derived from it.
  /// </summary>
  private int MAX_LINE_SIZE = 16;

  /// <summary>
  /// Kept only as passed to the constructor, where it picks the default top-line text. It is not
  /// read from or written to the record.
  /// </summary>
  private ENA1700DefaultText FDefaultTextType;
  /// <summary>
  /// Stays -1 until it is set or read from a record.
  /// </summary>
  private int FDisplayOrder = -1;

  #endregion

  #region Constructors / Destructor


  /// <summary>
  /// The sequence must already have a Group, because both the UserMenu branch and MaxHistoricalSet
  /// go through pSequence.Group.
  /// </summary>
  public ECA1700DisplayItem(IEA1700DisplaySequence pSequence, ENA1700DisplayItem pType, ENA1700DefaultText pDefaultTextType)
  {
   FSequence = pSequence;
   FItemType = pType;
   FDefaultTextType = pDefaultTextType;
   if(pType == ENA1700DisplayItem.UserMenu)
   {
    FLinkedSequence = new ECA1700DisplaySequence(pSequence.Group, ENA1700DisplaySequenceType.UserMenu);
    // Setting the exit to the parent sequence lets the child menu return to the sequence that
    // holds this item.
    FLinkedSequence.ExitSequence = pSequence;
   }

   IEA1700DisplayDefaultText xDefaultText = EGTariff.Manager.A1700DefaultTexts.GetItem(pDefaultTextType);
   if(xDefaultText != null)
   {
    // The default text is stored as it is; the TopLineWithoutPrefix getter shortens it later to
    // the type's limit.
    FTopLine = xDefaultText.Text;
   }
   // MaxHistoricalSet also clamps HistoricalSet through the property setter, so a historical item
   // starts at set 1 instead of 0.
   if(MaxHistoricalSet > 0)
   {
    FHistoricalSet = 1;
   }
  }

  /// <summary>
  /// Gets the top-line limit without the prefix: 16 by default, 0 for message, title, exit and test
  /// types, 10 for ActiveRates, minus the prefix length. Example: HistoricalSet 3 gives "H3:", so
  /// 16 - 3 = 13; HistoricalSet 12 gives "H12:", so 16 - 4 = 12.
  /// </summary>
  private int GetMaxTopLineSize()
  {
   int xResult = MAX_LINE_SIZE;
   switch(FItemType)
   {
    case ENA1700DisplayItem.ExitMenu:
    case ENA1700DisplayItem.BillingMessage:
    case ENA1700DisplayItem.OpticalPortEnableMessage:
    case ENA1700DisplayItem.MeterErrorMessage:
    case ENA1700DisplayItem.MeterWarningMessage:
    case ENA1700DisplayItem.FieldTestModeMessage:
    case ENA1700DisplayItem.InstEvent1Message:
    case ENA1700DisplayItem.InstEvent2Message:
    case ENA1700DisplayItem.InstEvent3Message:
    case ENA1700DisplayItem.InstEvent4Message:
    case ENA1700DisplayItem.InstEvent5Message:
    case ENA1700DisplayItem.ConsumerTitle:
    case ENA1700DisplayItem.UtilityTitle:
    case ENA1700DisplayItem.ExitConsumer:
    case ENA1700DisplayItem.DefaultConsumerTitle:
    case ENA1700DisplayItem.ExitUtility:
    case ENA1700DisplayItem.DefaultExitConsumer:
    case ENA1700DisplayItem.DefaultExitUtility:
    case ENA1700DisplayItem.DefaultUtilityTitle:
    case ENA1700DisplayItem.DefaultDisplayDayOfWeek:
    case ENA1700DisplayItem.TestDisplay:
    case ENA1700DisplayItem.AlternativeTestDisplay:
    case ENA1700DisplayItem.InputModuleInstall:
     xResult = 0;
     break;

    case ENA1700DisplayItem.ActiveRates16:
    case ENA1700DisplayItem.ActiveRates32:
     xResult = 10;
     break;
   }
   // HistPrefix reads HistoricalSet directly and does not clamp it the way MaxHistoricalSet does.
   xResult = xResult - this.HistPrefix.Length;
   return xResult;
  }
  #endregion

  #region Virtual functions

  protected override void DoSubGet()
  {
   if(FItemType == ENA1700DisplayItem.UserMenu)
   {
    // The child menu is loaded by the page ID and this item's ID, which are the keys DoSubSave
    // stores on it.
    FLinkedSequence.GetForParentItem(FSequence.Group.Page.ID, ID);
   }
  }

  protected override void DoSubSave()
  {
   if(FItemType == ENA1700DisplayItem.UserMenu)
   {
    // The child sequence records this item's current ID as its parent before saving, so a later
    // GetForParentItem can find it again.
    FLinkedSequence.ParentItemID = ID;
    FLinkedSequence.Save();
   }
  }

  protected override void DoSubState(IEState pState)
  {
   if(FItemType == ENA1700DisplayItem.UserMenu)
   {
    FLinkedSequence.SetState(pState);
   }
  }

  protected override void DoValidate()
  {
   if(FItemType == ENA1700DisplayItem.UserMenu)
   {
    FLinkedSequence.Validate();
   }
  }

  protected override IEDataTable GetDataTable()
  {
   return new EDA1700DisplayItem();
  }

  /// <summary>
  /// The item counts as dirty when its own fields or its linked sequence changed. Edits made only
  /// inside a child menu still make the parent item report unsaved changes.
  /// </summary>
  protected override bool GetIsDirty()
  {
   bool xResult = base.GetIsDirty();

   if(FLinkedSequence != null)
   {
    xResult = (xResult || FLinkedSequence.IsDirty);
   }

   return xResult;
  }

  /// <summary>
  /// A missing column falls back to the default shown. A missing ID becomes -1, a missing type
  /// becomes the enum's 0 value and DisplayOrder becomes -1. The sequence and page are not read
  /// here; they come from the constructor.
  /// </summary>
  protected override void ReadDataRecord(IEDataRecord pRecord)
  {
   ID = pRecord.GetIntByName("DisplayItemID", -1);
   FItemType = (ENA1700DisplayItem) pRecord.GetIntByName("ItemType", 0);
   FTopLine = pRecord.GetStringByName("TopLine", "");
   FBottomLine = pRecord.GetStringByName("BottomLine", "");
   FHistoricalSet = pRecord.GetByteByName("HistoricalSet", 0);

   FDisplayOrder = pRecord.GetIntByName("DisplayOrder", -1);
  }

  protected override void WriteDataRecord(IEDataRecord pRecord)
  {
   pRecord.SetValue("DisplayItemID", ID);
   pRecord.SetValue("DisplaySequenceID", FSequence.ID);
   // The page ID is taken from the owning sequence's group and not from a field of this item.
   pRecord.SetValue("PageID", FSequence.Group.Page.ID);
   pRecord.SetValue("ItemType", (int) FItemType);
   pRecord.SetValue("TopLine", FTopLine);
   pRecord.SetValue("BottomLine", FBottomLine);
   pRecord.SetValue("HistoricalSet", FHistoricalSet);

   pRecord.SetValue("DisplayOrder", FDisplayOrder);
  }

  #endregion

  #region Properties

  /// <summary>
  /// Builds the tree label. For UserMenu it is the group's name for the type, then the trimmed top
  /// line in quotes, or the name again if the top line is blank, then the bottom line in quotes if
  /// it is not blank. Example: name N, top " MAIN ", bottom "SUB" gives N "MAIN" "SUB". Other types
  /// get the historical prefix and the group's name for the type.
  /// </summary>
  public string DisplayName
  {
   get
   {
    string xResult = "";
    if(FItemType == ENA1700DisplayItem.UserMenu)
    {
     xResult = FSequence.Group.GetDisplayName(ENA1700DisplayItem.UserMenu) + " \"";
     if(FTopLine.Trim() == "") xResult += FSequence.Group.GetDisplayName(ENA1700DisplayItem.UserMenu);
     else xResult += FTopLine.Trim();
     xResult += "\"";
     if(FBottomLine.Trim() != "") xResult = xResult + " \"" + FBottomLine.Trim() + "\"";
    }
    else
    {
     xResult = HistPrefix + FSequence.Group.GetDisplayName(FItemType);
    }
    return xResult;
   }
  }

  public byte HistoricalSet
  {
   get { return FHistoricalSet; }
   // Changes mark the item dirty only when the value differs; the value is not range-checked here,
   // since MaxHistoricalSet does the clamping.
   set
   {
    if(FHistoricalSet != value)
    {
     FHistoricalSet = value;
     SetDirty();
    }
   }
  }

  public string HistPrefix
  {
   get
   {
    if(HistoricalSet > 0)
    {
     return string.Format("H{0}:", HistoricalSet);
    }
    else
    {
     return "";
    }
   }
  }

  /// <summary>
  /// Reading this property also enforces the limit on the stored top line; reading
  /// TopLineWithoutPrefix in the check already shortens FTopLine to the same size.
  /// </summary>
  public int MaxTopLineSize
  {
   get
   {
    int xResult = this.GetMaxTopLineSize();

    if(this.TopLineWithoutPrefix.Length > xResult)
    {
     this.TopLineWithoutPrefix = this.TopLineWithoutPrefix.Substring(0, xResult);
    }

    return xResult;
   }
  }

  /// <summary>
  /// Bottom-line limit: 15 for SubMenu, 16 for FreeTextMessage, 0 for every other type. The getter
  /// shortens BottomLine to that length through its setter, so reading it for any other type
  /// empties the bottom line and marks the item dirty if the line had text.
  /// </summary>
  public int MaxBottomLineSize
  {
   get
   {
    int xResult = 0;
    switch(this.FItemType)
    {
     case ENA1700DisplayItem.SubMenu:
      xResult = MAX_LINE_SIZE - 1;
      break;

     case ENA1700DisplayItem.FreeTextMessage:
      xResult = MAX_LINE_SIZE;
      break;
    }

    if(this.BottomLine.Length > xResult)
    {
     this.BottomLine = this.BottomLine.Substring(0, xResult);
    }

    return xResult;
   }
  }

  /// <summary>
  /// Getter returns the prefixed raw field when the type supports historical sets, and the
  /// shortened text without a prefix otherwise. Calling MaxHistoricalSet here may first clamp
  /// HistoricalSet.
  /// </summary>
  public string TopLine
  {
   get
   {
    string xResult = TopLineWithoutPrefix;
    if(this.MaxHistoricalSet > 0)
    {
     xResult = this.HistPrefix + this.FTopLine;
    }

    return xResult;
   }
   set
   {
    string xTarget = value;
    // For historical types, everything up to and including the first ':' is dropped, so "H2:ABC"
    // stores "ABC". The number in the typed prefix is ignored and HistoricalSet stays as it was. A
    // colon in plain text is stripped the same way, so "A:B" stores "B".
    if(this.MaxHistoricalSet > 0)
    {
     int xPos = xTarget.IndexOf(':');
     if(xPos >= 0)
     {
      xTarget = xTarget.Substring(xPos + 1);
     }
    }

    // Goes through TopLineWithoutPrefix so the value is shortened and the dirty check applies.
    this.TopLineWithoutPrefix = xTarget;
   }
  }

  /// <summary>
  /// Holds the top line without the historical prefix, limited to GetMaxTopLineSize. The getter
  /// shortens FTopLine in place without calling SetDirty.
  /// </summary>
  public string TopLineWithoutPrefix
  {
   get
   {
    int xMaxTopLineWithoutPrefixSize = GetMaxTopLineSize();
    if(FTopLine.Length > xMaxTopLineWithoutPrefixSize)
    {
     FTopLine = FTopLine.Substring(0, xMaxTopLineWithoutPrefixSize);
    }
    return FTopLine;
   }
   set
   {
    string xValue = value;

    int xMaxTopLineWithoutPrefixSize = GetMaxTopLineSize();

    // Example: with HistoricalSet 1 the limit is 13, so a 16-character value keeps only its first
    // 13 characters.
    if(xValue.Length > xMaxTopLineWithoutPrefixSize)
    {
     xValue = xValue.Substring(0, xMaxTopLineWithoutPrefixSize);
    }

    // Compared after shortening, so assigning a longer text whose first characters match the
    // stored line does not mark the item dirty.
    if(FTopLine != xValue)
    {
     FTopLine = xValue;
     SetDirty();
    }
   }
  }

  public string BottomLine
  {
   get { return FBottomLine; }
   // No length limit here; MaxBottomLineSize applies the limit when it is read.
   set
   {
    if(FBottomLine != value)
    {
     FBottomLine = value;
     SetDirty();
    }
   }
  }

  public IEA1700DisplaySequence Sequence
  {
   get { return FSequence; }
  }

  public ENA1700DisplayItem ItemType
  {
   get { return FItemType; }
  }

  public IEA1700DisplaySequence LinkedSequence
  {
   get { return FLinkedSequence; }
   // Replacing the child sequence marks the item dirty; the new sequence's ExitSequence is not set
   // here.
   set
   {
    if(FLinkedSequence != value)
    {
     FLinkedSequence = value;
     SetDirty();
    }
   }
  }

  /// <summary>
  /// Returns how many historical sets this type may use; this is 0 when the group has no BestSet or
  /// the type is not a historical one. For historical types it reads MaximumHistoricalSets from the
  /// BestSet if the BestSet is an ECSetA1700DisplayBase.
  /// </summary>
  public byte MaxHistoricalSet
  {
   get
   {
    byte xResult = 0;
    // With no BestSet the method returns 0 and leaves HistoricalSet unchanged, which is unlike the
    // clamping below.
    if(this.Sequence.Group.BestSet != null)
    {
     switch(this.FItemType)
     {
      case ENA1700DisplayItem.HistoricalCumulativeImportWh:
      case ENA1700DisplayItem.HistoricalCumulativeExportWh:
      case ENA1700DisplayItem.HistoricalCumulativeQ1varh:
      case ENA1700DisplayItem.HistoricalCumulativeQ2varh:
      case ENA1700DisplayItem.HistoricalCumulativeQ3varh:
      case ENA1700DisplayItem.HistoricalCumulativeQ4varh:
      case ENA1700DisplayItem.HistoricalCumulativeTotalVAh:
      case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1:
      case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2:
      case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3:
      case ENA1700DisplayItem.HistoricalTOU1:
      case ENA1700DisplayItem.HistoricalTOU2:
      case ENA1700DisplayItem.HistoricalTOU3:
      case ENA1700DisplayItem.HistoricalTOU4:
      case ENA1700DisplayItem.HistoricalTOU5:
      case ENA1700DisplayItem.HistoricalTOU6:
      case ENA1700DisplayItem.HistoricalTOU7:
      case ENA1700DisplayItem.HistoricalTOU8:
      case ENA1700DisplayItem.HistoricalTOU9:
      case ENA1700DisplayItem.HistoricalTOU10:
      case ENA1700DisplayItem.HistoricalTOU11:
      case ENA1700DisplayItem.HistoricalTOU12:
      case ENA1700DisplayItem.HistoricalTOU13:
      case ENA1700DisplayItem.HistoricalTOU14:
      case ENA1700DisplayItem.HistoricalTOU15:
      case ENA1700DisplayItem.HistoricalTOU16:
      case ENA1700DisplayItem.HistoricalTOU1MU:
      case ENA1700DisplayItem.HistoricalTOU2MU:
      case ENA1700DisplayItem.HistoricalTOU3MU:
      case ENA1700DisplayItem.HistoricalTOU4MU:
      case ENA1700DisplayItem.HistoricalTOU5MU:
      case ENA1700DisplayItem.HistoricalTOU6MU:
      case ENA1700DisplayItem.HistoricalTOU7MU:
      case ENA1700DisplayItem.HistoricalTOU8MU:
      case ENA1700DisplayItem.HistoricalTOU9MU:
      case ENA1700DisplayItem.HistoricalTOU10MU:
      case ENA1700DisplayItem.HistoricalTOU11MU:
      case ENA1700DisplayItem.HistoricalTOU12MU:
      case ENA1700DisplayItem.HistoricalTOU13MU:
      case ENA1700DisplayItem.HistoricalTOU14MU:
      case ENA1700DisplayItem.HistoricalTOU15MU:
      case ENA1700DisplayItem.HistoricalTOU16MU:
      case ENA1700DisplayItem.HistoricalTOU17MU:
      case ENA1700DisplayItem.HistoricalTOU18MU:
      case ENA1700DisplayItem.HistoricalTOU19MU:
      case ENA1700DisplayItem.HistoricalTOU20MU:
      case ENA1700DisplayItem.HistoricalTOU21MU:
      case ENA1700DisplayItem.HistoricalTOU22MU:
      case ENA1700DisplayItem.HistoricalTOU23MU:
      case ENA1700DisplayItem.HistoricalTOU24MU:
      case ENA1700DisplayItem.HistoricalTOU25MU:
      case ENA1700DisplayItem.HistoricalTOU26MU:
      case ENA1700DisplayItem.HistoricalTOU27MU:
      case ENA1700DisplayItem.HistoricalTOU28MU:
      case ENA1700DisplayItem.HistoricalTOU29MU:
      case ENA1700DisplayItem.HistoricalTOU30MU:
      case ENA1700DisplayItem.HistoricalTOU31MU:
      case ENA1700DisplayItem.HistoricalTOU32MU:
      case ENA1700DisplayItem.HistoricalCumulativeExternalInput1:
      case ENA1700DisplayItem.HistoricalCumulativeExternalInput2:
      case ENA1700DisplayItem.HistoricalCumulativeExternalInput3:
      case ENA1700DisplayItem.HistoricalCumulativeExternalInput4:

      case ENA1700DisplayItem.HistoricalMaxDemand1Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level1:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level1MU:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level2:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level2MU:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level3:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level3MU:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level1TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level2TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand1Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand2Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand3Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand4Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand5Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand6Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand7Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalMaxDemand8Level3TimeAndDate:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MU:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MU:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MU:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MU:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MU:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MU:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MU:
      case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MU:
      case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MU:
      case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MU:
      case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MU:
      case ENA1700DisplayItem.HistoricalCoincidentDemand1Level1:
      case ENA1700DisplayItem.HistoricalCoincidentDemand2Level1:
      case ENA1700DisplayItem.HistoricalCoincidentDemand3Level1:
      case ENA1700DisplayItem.HistoricalCoincidentDemand4Level1:
      case ENA1700DisplayItem.HistoricalCoincidentDemand5Level1:
      case ENA1700DisplayItem.HistoricalCoincidentDemand1Level2:
      case ENA1700DisplayItem.HistoricalCoincidentDemand2Level2:
      case ENA1700DisplayItem.HistoricalCoincidentDemand3Level2:
      case ENA1700DisplayItem.HistoricalCoincidentDemand4Level2:
      case ENA1700DisplayItem.HistoricalCoincidentDemand5Level2:
      case ENA1700DisplayItem.HistoricalCoincidentDemand1Level3:
      case ENA1700DisplayItem.HistoricalCoincidentDemand2Level3:
      case ENA1700DisplayItem.HistoricalCoincidentDemand3Level3:
      case ENA1700DisplayItem.HistoricalCoincidentDemand4Level3:
      case ENA1700DisplayItem.HistoricalCoincidentDemand5Level3:
      case ENA1700DisplayItem.HistoricalBillingResetCount:
      case ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate:
      case ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate:
      case ENA1700DisplayItem.HistoricalBillingResetTimeAndDate:
      case ENA1700DisplayItem.HistoricalBillingTriggerSource:
      case ENA1700DisplayItem.HistoricalPhaseFailureState1:
      case ENA1700DisplayItem.HistoricalPhaseFailureState2:
      case ENA1700DisplayItem.HistoricalPhaseFailureState3:
      case ENA1700DisplayItem.HistoricalPhaseFailureState4:
      case ENA1700DisplayItem.HistoricalPhaseFailureState5:
      case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp1:
      case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp2:
      case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp3:
      case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4:
      case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5:
      case ENA1700DisplayItem.HistoricalPhaseFailureCount:
      case ENA1700DisplayItem.HistoricalPowerDownTimestamp1:
      case ENA1700DisplayItem.HistoricalPowerDownTimestamp2:
      case ENA1700DisplayItem.HistoricalPowerDownTimestamp3:
      case ENA1700DisplayItem.HistoricalPowerDownTimestamp4:
      case ENA1700DisplayItem.HistoricalPowerDownTimestamp5:
      case ENA1700DisplayItem.HistoricalPowerDownCount:
      case ENA1700DisplayItem.HistoricalReverseRunTimestamp1:
      case ENA1700DisplayItem.HistoricalReverseRunTimestamp2:
      case ENA1700DisplayItem.HistoricalReverseRunTimestamp3:
      case ENA1700DisplayItem.HistoricalReverseRunTimestamp4:
      case ENA1700DisplayItem.HistoricalReverseRunTimestamp5:
      case ENA1700DisplayItem.HistoricalReverseRunCount:
      case ENA1700DisplayItem.HistoricalOverCurrentPhase1:
      case ENA1700DisplayItem.HistoricalOverCurrentPhase2:
      case ENA1700DisplayItem.HistoricalOverCurrentPhase3:
      case ENA1700DisplayItem.HistoricalOverCurrentTimestamp1:
      case ENA1700DisplayItem.HistoricalOverCurrentTimestamp2:
      case ENA1700DisplayItem.HistoricalOverCurrentTimestamp3:
      case ENA1700DisplayItem.HistoricalOverCurrentCount:
      case ENA1700DisplayItem.HistoricalRemainingBatterySupportTime:
       if(this.Sequence.Group.BestSet is ECSetA1700DisplayBase)
       {
        xResult = ((ECSetA1700DisplayBase) this.Sequence.Group.BestSet).MaximumHistoricalSets;
       }
       break;
     }

     // A getter with side effects: HistoricalSet is clamped into 1..max for historical types and
     // reset to 0 for others, each change going through the setter and marking the item dirty.
     // Example: max 4 and HistoricalSet 7 give 4; a non-historical type with HistoricalSet 2 gives
     // 0.
     if(xResult > 0)
     {
      if(HistoricalSet < 1) HistoricalSet = 1;
      if(HistoricalSet > xResult) HistoricalSet = xResult;
     }
     else
     {
      if(HistoricalSet > 0) HistoricalSet = 0;
     }
    }
    return xResult;
   }
  }

  public int DisplayOrder
  {
   // Ordering value stored with the record; -1 means no order has been assigned or read.
   get { return FDisplayOrder; }
   set
   {
    if(FDisplayOrder != value)
    {
     FDisplayOrder = value;
     SetDirty();
    }
   }
  }

  #endregion

  #region IEA1700DisplayItem Members

  /// <summary>
  /// Builds a new TreeNode on every read and tags it with this item. For UserMenu it adds the child
  /// sequence's nodes as its children.
  /// </summary>
  public TreeNode AsNode
  {
   get
   {
    TreeNode xResult = new TreeNode(this.DisplayName);
    xResult.Tag = this;
    if(this.FItemType == ENA1700DisplayItem.UserMenu)
    {
     xResult.Nodes.AddRange(this.FLinkedSequence.Nodes);
    }
    return xResult;
   }
  }

  /// <summary>
  /// Joins each element's meter-data text in list order. An item with no elements gives an empty
  /// string.
  /// </summary>
  public string AsMeterData(IEA1700UserMessageTextList pUserMessages)
  {
   string xResult = "";

   foreach(IEA1700DisplayElementBase xElement in this.FElements)
   {
    xResult += xElement.AsMeterData(this, pUserMessages);
   }

   return xResult;
  }

  /// <summary>
  /// Passes the offset from element to element: each element parses pData from the offset it
  /// receives and returns where the next one starts. The result is the offset after the last
  /// element, or pOffset unchanged if there are no elements.
  /// </summary>
  public ushort Parse(string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
  {
   ushort xResult = pOffset;

   foreach(IEA1700DisplayElementBase xElement in this.FElements)
   {
    xResult = xElement.Parse(this, pData, xResult, pMessages);
   }

   return xResult;
  }

  /// <summary>
  /// Gives addresses in list order by passing the running offset through each element. The returned
  /// offset is where the next item's addresses begin.
  /// </summary>
  public ushort UpdateAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages)
  {
   ushort xResult = pOffset;

   foreach(IEA1700DisplayElementBase xElement in this.FElements)
   {
    xResult = xElement.UpdateAddress(xResult, this, pUserMessages);
   }

   return xResult;
  }

  /// <summary>
  /// Appends without checking for duplicates; where an element is added fixes its place in the
  /// parse, address and meter-data order. Elements are not part of this item's record.
  /// </summary>
  public void AddElement(IEA1700DisplayElementBase pElement)
  {
   this.FElements.Add(pElement);
  }
  #endregion
 }
}
