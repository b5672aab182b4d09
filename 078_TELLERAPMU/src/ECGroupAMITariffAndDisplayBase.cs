/*
 * Holds an AMI tariff-and-display group's TOU sources, maximum-demand sources and display
 * sequence, and lets callers edit that sequence per display channel. The stored form is a flat
 * table of up to 256 sequence items, each with a channel bit mask, ended by an fmtEND terminator.
 * Editing works on one helper list per channel, which DoSubGet builds from the table and
 * UpdateSequenceItems writes back after each add, move, paste, remove or mode change.
 * InitialiseDataItems has to run before DoSubGet, because it creates the helper lists that
 * DoSubGet clears. The OBIS display mode is stored in an extra column of the group's data table.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.Peripheral;

namespace TELLERA.PMU
{
   /// <summary>
   /// The type of an AMI tariff and display group.
   /// </summary>
   public abstract class ECGroupAMITariffAndDisplayBase : ECGroupAMITariffBase
   {
      private const int MAX_SEASONS = 12;
      private const int MAX_TOU_SOURCES = 16;
      private const int MAX_MD_SOURCES = 2;
      /// <summary>
      /// Size of the sequence table; DoSubGet scans at most this many entries for the terminator.
      /// </summary>
      private const int MAX_DISPLAY_FORMAT = 256;
      /// <summary>
      /// CheckDisplayItemsFit keeps the helper total at most one below this, leaving a slot for the
      /// terminator.
      /// </summary>
      private const int MAX_DISPLAY_SEQUENCE_ITEMS = 256;
      /// <summary>
      /// Channel i corresponds to bit (1 &lt;&lt; i) of a sequence item's Channels mask.
      /// </summary>
      private const byte MAX_CHANNELS = 3;

      bool FInOBISMode;
      /// <summary>
      /// Index of the fmtEND terminator in FDisplaySequenceItems; UpdateSequenceItems uses its
      /// previous value to know how far to blank old entries.
      /// </summary>
      int FLastItemIdx;
      IETOUSourceList FTOUSources = EGTariff.Factory.NewTOUSourceList();
      IEMDSourceList FMDSources = EGTariff.Factory.NewMDSourceList();
      IEAMIDisplaySequenceItemList FDisplaySequenceItems = new ECAMIDisplaySequenceItemList();
      IEAMIDisplayDefaultTextList FDisplayDefaultTexts = new ECAMIDisplayDefaultTextList();
      /// <summary>
      /// One editable list per channel; the slots stay null until InitialiseDataItems fills them.
      /// </summary>
      IEAMIDisplayHelperItemList[] FHelperLists = new ECAMIDisplayHelperItemList[MAX_CHANNELS];
      #region Activation Methods

      public ECGroupAMITariffAndDisplayBase(IEPage pPage, ENPMUGroupType pGroupType) : base(pPage, pGroupType) { }

      protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
      {
         base.DoBestSetDetermined(pMeterTypes);
         if (base.BestSet is IESetAMITariffAndDisplayBase)
         {
            // Default texts are loaded only when the chosen set is an AMI tariff-and-display set;
            // AddDisplayItem and InitAfterCopyReading look texts up in them.
            FDisplayDefaultTexts.GetAll(true);
         }
      }

      protected override void DoSubGet()
      {
         base.DoSubGet();
         FTOUSources.GetForPage(Page.ID);
         FMDSources.GetForPage(Page.ID);
         FDisplaySequenceItems.GetForPage(Page.ID);
         // Stays -1 unless a terminator is found, in which case the exception below is thrown.
         FLastItemIdx = -1;
         for (byte i = 0; i < MAX_CHANNELS; i++)
         {
            FHelperLists[i].Clear();
         }
         for (int idx = 0; idx < MAX_DISPLAY_FORMAT; idx++)
         {
            if (FDisplaySequenceItems[idx].Format == ENAMIDisplayFormats.fmtEND) 
            {
               FLastItemIdx = idx;
               break; //leave
            }
            for (byte ch = 0; ch < MAX_CHANNELS; ch++)
            {
               // Channels 0x05 puts the item on channels 0 and 2; the terminator's 0x7F never
               // reaches this test because the loop stops on it first.
               if ((FDisplaySequenceItems[idx].Channels & (0x01 << ch)) > 0)
               {
                  // Each channel gets its own helper object, so one shared sequence item becomes
                  // separate entries that can be edited independently.
                  FHelperLists[ch].Add(new ECAMIDisplayHelperItem(this,
                     FDisplaySequenceItems[idx].DisplayID,
                     FDisplaySequenceItems[idx].Format,
                     FDisplaySequenceItems[idx].EnglishText,
                     FDisplaySequenceItems[idx].OBISText));
               }
            }
         }
         if (FLastItemIdx < 0) throw EGGlobal.Factory.NewException(ELTariff.EndOfDisplaySequenceMarkerMissing);
      }

      protected override void DoSubSave()
      {
         base.DoSubSave();
         FTOUSources.Save();
         FMDSources.Save();
         FDisplaySequenceItems.Save();
         // Default texts are saved only when the scheme's transfer mode is None; DoSubState uses
         // the same condition.
         if (Page.Scheme.TransferMode == ENTransferMode.None)
         {
            FDisplayDefaultTexts.Save();
         }
      }

      protected override void DoSubState(IEState pState)
      {
         base.DoSubState(pState);
         FTOUSources.SetState(pState);
         FMDSources.SetState(pState);
         FDisplaySequenceItems.SetState(pState);
         if (Page.Scheme != null && Page.Scheme.TransferMode == ENTransferMode.None)
         {
            // Default texts get a new state built from pState's dirty, deleted, removal and
            // post-save flags, with false as the first argument.
            FDisplayDefaultTexts.SetState(EGStorage.Factory.NewState(false, pState.IsDirty, pState.IsDeleted, pState.RemoveDeletionsFromList, pState.IsPostSave));
         }
      }

      protected override void DoValidate()
      {
         base.DoValidate();
         FTOUSources.Validate();
         FMDSources.Validate();
         FDisplaySequenceItems.Validate();
         FDisplayDefaultTexts.Validate();
      }

      #endregion

      #region     Overriden Methods

      protected override bool GetIsDirty()
      {
         // The group counts as dirty when it or any of its four lists is.
         return base.GetIsDirty() || FTOUSources.IsDirty || FMDSources.IsDirty || FDisplaySequenceItems.IsDirty || FDisplayDefaultTexts.IsDirty;
      }

      protected override IDGroupBase GetGroupDataTable()
      {
         return new EDGroupAMITariff();
      }

      /// <summary>
      /// DataItems ends up ordered as the 16 TOU source items, the 2 MD source items, whatever the
      /// base adds, then the 256 sequence definitions.
      /// </summary>
      protected override void InitialiseDataItems()
      {
         FTOUSources.Clear();
         for (int i = 0; i < MAX_TOU_SOURCES; i++)
         {
            IETOUSource xItem = EGTariff.Factory.NewTOUSource(this, i, ENPMUItemType.TAMITOUSource);
            FTOUSources.Add(xItem);
            DataItems.Add(xItem.TOUSourceItem);
         }

         FMDSources.Clear();
         for (int i = 0; i < MAX_MD_SOURCES; i++)
         {
            IEMDSource xItem = EGTariff.Factory.NewMDSource(this, i, ENPMUItemType.TAMIMaxDemand);
            FMDSources.Add(xItem);
            DataItems.Add(xItem.MDSourceItem);
         }

         base.InitialiseDataItems();
         FDisplaySequenceItems.Clear();
         for (int i = 0; i < MAX_DISPLAY_FORMAT; i++)
         {
            IEAMIDisplaySequenceItem xItem = new ECAMIDisplaySequenceItem(this, i);
            FDisplaySequenceItems.Add(xItem);
            DataItems.Add(xItem.DefinitionItem);
         }
         // some defaults:
         FDisplaySequenceItems[0].Channels = 0x7F;
         FDisplaySequenceItems[0].Format = ENAMIDisplayFormats.fmtEND;
         for (byte ch = 0; ch < MAX_CHANNELS; ch++)
         {
            FHelperLists[ch] = new ECAMIDisplayHelperItemList();
         }
      }

      protected override void DoReadDataRecord(IEDataRecord pRecord)
      {
         base.DoReadDataRecord(pRecord);
         // false is passed to GetBoolByName as the default value.
         FInOBISMode = pRecord.GetBoolByName("InOBISMode", false);
      }

      protected override void DoWriteDataRecord(IEDataRecord pRecord)
      {
         base.DoWriteDataRecord(pRecord);
         pRecord.SetValue("InOBISMode", FInOBISMode);
      }
      #endregion
      #region     Public Members

      /// <summary>
      /// Throws when pNewItems more helper items would not fit.
      /// </summary>
      private void CheckDisplayItemsFit(int pNewItems)
      {
         // The total is an upper bound on table use, since matching items on different channels
         // can share one entry; 100 + 100 + 55 existing items plus 1 new gives 256 > 255, so it
         // throws.
         int xNumItems = pNewItems;
         for (int ch = 0; ch < MAX_CHANNELS; ch++)
         {
            xNumItems += FHelperLists[ch].Count;
         }
         if (xNumItems > (MAX_DISPLAY_SEQUENCE_ITEMS-1)) 
            throw EGGlobal.Factory.NewException(ELTariff.MaximumDisplayItemsLimitReached);
      }

      public IEAMIDisplayHelperItem AddDisplayItem(byte pChannel, ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat)
      {
         CheckDisplayItemsFit(1);
         string xEnglish = "";
         string xOBIS = "";
         // A missing default text leaves both texts empty rather than failing.
         IEAMIDisplayDefaultText xDefaultText = FDisplayDefaultTexts.GetItem(pDisplayID, pFormat);
         if (xDefaultText != null)
         {
            xEnglish = xDefaultText.EnglishText;
            xOBIS = xDefaultText.OBISText;
         }
         IEAMIDisplayHelperItem xItem = new ECAMIDisplayHelperItem(this, pDisplayID, pFormat, xEnglish, xOBIS);
         FHelperLists[pChannel].Add(xItem);
         UpdateSequenceItems();
         return xItem;
      }
      
      public void InitAfterCopyReading()
      {
         // Replaces every helper's English and OBIS texts with the stored defaults for its ID and
         // format, or with empty strings, then rebuilds the table.
         for (int ch = 0; ch < MAX_CHANNELS; ch++)
         {
            foreach (IEAMIDisplayHelperItem xDisplayHelper in FHelperLists[ch])
            {
               string xEnglish = "";
               string xOBIS = "";
               IEAMIDisplayDefaultText xDefaultText = FDisplayDefaultTexts.GetItem(xDisplayHelper.DisplayID, xDisplayHelper.Format);
               if (xDefaultText != null)
               {
                  xEnglish = xDefaultText.EnglishText;
                  xOBIS = xDefaultText.OBISText;
               }
               xDisplayHelper.EnglishText = xEnglish;
               xDisplayHelper.OBISText = xOBIS;
            }
         }
         UpdateSequenceItems();
      }

      public bool IsValidForChannel(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat, byte pChannel)
      {
         // Every combination is allowed except UI message 1 on any channel other than 2.
         bool xResult = true;
         // additional, specific checks go here
         if(pDisplayID == ENAMIDisplayDefaults.DISPLAYID_UI_MESSAGE_1 &&
            pChannel != 2/*UIMESSAGE*/) xResult = false;
         return xResult;
      }

      public void MoveDisplayItem(byte pChannel, bool pMoveDown, IEAMIDisplayHelperItem pItem)
      {
         // Swaps the item with the next or previous entry in its channel list, then rebuilds the
         // table so the stored order follows.
         int i = FHelperLists[pChannel].IndexOf(pItem);
         if (pMoveDown)
            FHelperLists[pChannel].Swap(i, i + 1);
         else
            FHelperLists[pChannel].Swap(i, i - 1);
         UpdateSequenceItems();
      }

      public List<IEAMIDisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEAMIDisplayHelperItem> pClipboard)
      {
         List<IEAMIDisplayHelperItem> xResult = new List<IEAMIDisplayHelperItem>();
         foreach (IEAMIDisplayHelperItem xHelper in pClipboard)
         {
            // Items not allowed on the target channel are dropped and the rest are copied, so
            // clipboard objects are never placed in a list.
            if (IsValidForChannel(xHelper.DisplayID, xHelper.Format, pChannel))
               xResult.Add(new ECAMIDisplayHelperItem(this, xHelper.DisplayID, xHelper.Format, xHelper.EnglishText, xHelper.OBISText));
         }
         // The capacity check uses the filtered count and runs before anything is added, so on
         // overflow nothing from the clipboard is added.
         CheckDisplayItemsFit(xResult.Count);
         FHelperLists[pChannel].Add(xResult);
         UpdateSequenceItems();
         return xResult;
      }

      public void RemoveDisplayItem(byte pChannel, IEAMIDisplayHelperItem pItem)
      {
         FHelperLists[pChannel].Remove(pItem);
         UpdateSequenceItems();
      }

      public void UpdateSequenceItems()
      {
         // Rebuilds the table from the helper lists, channel by channel; FLastItemIdx restarts at
         // 0 and finishes on the new terminator.
         int xOldLastItemIdx = FLastItemIdx;
         FLastItemIdx = 0;
         for (byte ch = 0; ch < MAX_CHANNELS; ch++)
         {
            int xLastFoundIdx = -1;
            foreach (IEAMIDisplayHelperItem xHelperItem in FHelperLists[ch])
            {
               bool xAlreadyExists = false;
               // The search covers only the entries after the last match or addition, up to the
               // current end, so each channel keeps its order and channel 0 items are always new;
               // channel 0 [A, B] and channel 1 [B, A] give [A, B, A], with B gaining bit 1 and
               // channel 1's A appended at index 2.
               for (int xFind = xLastFoundIdx + 1; xFind < FLastItemIdx; xFind++)
               {
                  // Entries merge only when ID, format, English and OBIS text all match.
                  if ((FDisplaySequenceItems[xFind].DisplayID == xHelperItem.DisplayID) &&
                     (FDisplaySequenceItems[xFind].Format == xHelperItem.Format) &&
                     (FDisplaySequenceItems[xFind].EnglishText == xHelperItem.EnglishText) &&
                     (FDisplaySequenceItems[xFind].OBISText == xHelperItem.OBISText))
                  {
                     xAlreadyExists = true;
                     FDisplaySequenceItems[xFind].Channels = (byte)(FDisplaySequenceItems[xFind].Channels | (0x01 << ch));
                     xLastFoundIdx = xFind;
                     break;
                  }
               }
               if (!xAlreadyExists) // must add a new item
               {
                  // New entries start with only this channel's bit; later channels may OR in
                  // theirs.
                  FDisplaySequenceItems[FLastItemIdx].Channels = (byte)(0x01 << ch);
                  FDisplaySequenceItems[FLastItemIdx].DisplayID = xHelperItem.DisplayID;
                  FDisplaySequenceItems[FLastItemIdx].Format = xHelperItem.Format;
                  FDisplaySequenceItems[FLastItemIdx].EnglishText = xHelperItem.EnglishText;
                  FDisplaySequenceItems[FLastItemIdx].OBISText = xHelperItem.OBISText;
                  
                  // Units and chevrons are derived by the item from its new ID and format, whereas
                  // the terminator below sets them directly.
                  FDisplaySequenceItems[FLastItemIdx].UpdateUnits();
                  FDisplaySequenceItems[FLastItemIdx].UpdateChevrons();                  

                  // Postfix increment: the new entry's index becomes the search start for the next
                  // helper, then the end moves on by one.
                  xLastFoundIdx = FLastItemIdx++;
               }
            }
         }
         // must add terminator:
         FDisplaySequenceItems[FLastItemIdx].Channels = 0x7F;
         // The terminator takes all channel bits and no ID, units, chevrons or texts, and DoSubGet
         // stops on it when reading back.
         FDisplaySequenceItems[FLastItemIdx].DisplayID = ENAMIDisplayDefaults.DISPLAYID_UNDEFINED;
         FDisplaySequenceItems[FLastItemIdx].Format = ENAMIDisplayFormats.fmtEND;
         FDisplaySequenceItems[FLastItemIdx].Units = ENAMIDisplayUnits.NO_UNIT;
         FDisplaySequenceItems[FLastItemIdx].ChevronTOU = false;
         FDisplaySequenceItems[FLastItemIdx].ChevronCUM = false;
         FDisplaySequenceItems[FLastItemIdx].ChevronMAX = false;
         FDisplaySequenceItems[FLastItemIdx].ChevronDEM = false;
         FDisplaySequenceItems[FLastItemIdx].EnglishText = "";
         FDisplaySequenceItems[FLastItemIdx].OBISText = "";
         // must remove the rest:
         for (int xClean = FLastItemIdx + 1; xClean <= xOldLastItemIdx; xClean++)
         {
            // Only entries up to the previous terminator are blanked, with Channels 0 and
            // fmtCUMULATIVE rather than fmtEND.
            FDisplaySequenceItems[xClean].Channels = 0;
            FDisplaySequenceItems[xClean].DisplayID = ENAMIDisplayDefaults.DISPLAYID_UNDEFINED;
            FDisplaySequenceItems[xClean].Format = ENAMIDisplayFormats.fmtCUMULATIVE;
            FDisplaySequenceItems[xClean].Units = ENAMIDisplayUnits.NO_UNIT;
            FDisplaySequenceItems[xClean].ChevronTOU = false;
            FDisplaySequenceItems[xClean].ChevronCUM = false;
            FDisplaySequenceItems[xClean].ChevronMAX = false;
            FDisplaySequenceItems[xClean].ChevronDEM = false;
            FDisplaySequenceItems[xClean].EnglishText = "";
            FDisplaySequenceItems[xClean].OBISText = "";
         }
      }
      #endregion
      
      #region     Protected Members
      
      /// <summary>
      /// Number of seasons allowed for this group type.
      /// </summary>
      protected override byte MaxSeasons { get { return MAX_SEASONS; } }
      #endregion

      public IETOUSourceList TOUSources { get { return FTOUSources; } }

      public IEMDSourceList MDSources { get { return FMDSources; } }

      /// <summary>
      /// Returns the live array; AddDisplayItem, MoveDisplayItem, PasteDisplayItems and
      /// RemoveDisplayItem also rebuild the sequence table.
      /// </summary>
      public IEAMIDisplayHelperItemList[] HelperLists { get { return FHelperLists; } }

      public IEAMIDisplaySequenceItemList DisplaySequenceItems { get { return FDisplaySequenceItems; } }

      public IEAMIDisplayDefaultTextList DisplayDefaultTexts { get { return FDisplayDefaultTexts; } }

      public bool InOBISMode
      {
         get { return FInOBISMode; }
         set
         {
            // Setting the same value does nothing; a change rewrites each helper's IndexText from
            // its OBIS or English text, rebuilds the table and marks the group dirty.
            if (FInOBISMode != value)
            {
               for (byte ch = 0; ch < MAX_CHANNELS; ch++)
               {
                  foreach (IEAMIDisplayHelperItem xDisplayHelper in FHelperLists[ch])
                  {
                     if (value)
                        xDisplayHelper.IndexText = xDisplayHelper.OBISText;
                     else
                        xDisplayHelper.IndexText = xDisplayHelper.EnglishText;
                  }
               }
               FInOBISMode = value;
               UpdateSequenceItems();
               SetDirty();
            }
         }
      }
   }

   class EDGroupAMITariff : EDGroupTariffBase
   {
      public EDGroupAMITariff() : base("AMITariff", "g")
      {
         // Adds the boolean InOBISMode column that DoReadDataRecord and DoWriteDataRecord use.
         Columns.Add(EGStorage.Factory.NewDataColumn("InOBISMode", "g", ENDataType.Boolean, false));
      }
   }

   /// <summary>
   /// Pairs a display ID and format with a readable name for use as a selection entry.
   /// </summary>
   public struct ESAMIDisplay
   {
      private ENAMIDisplayDefaults FDisplayID;
      private ENAMIDisplayFormats FFormat;
      private string FDescription;

      public ESAMIDisplay(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat)
      {
         FDisplayID = pDisplayID;
         FFormat = pFormat;
         try
         {
            // An identifier the manager rejects does not stop construction; the exception's
            // message becomes the description.
            FDescription = EGTariff.Manager.GetAMIDisplayName(pDisplayID, pFormat);
         }
         catch (EXInvalidAMIDisplayIdentifier x)
         {
            FDescription = x.Message;
         }
      }

      /// <summary>
      /// The selection shows the description and carries a boxed copy of this struct.
      /// </summary>
      public IESelection AsSelection { get { return EGGlobal.Factory.NewSelection(FDescription, this); } }

      public ENAMIDisplayDefaults DisplayID { get { return FDisplayID; } }

      public ENAMIDisplayFormats Format { get { return FFormat; } }
   }
}
