/*
 * Holds a tariff page's AMI display setup: 16 TOU sources, 2 MD sources, a fixed 256-entry display
 * sequence, and one helper list per channel that the public edit methods change. DoSubGet reads
 * the stored sequence into the helper lists. Every edit (add, paste, move, remove, OBIS toggle,
 * text refresh) then goes through UpdateSequenceItems, which rebuilds the sequence from the helper
 * lists as shared entries with a channel bitmask, closed by an end marker. The default display
 * texts supply English and OBIS text for new items and are saved, validated and dirty-checked by
 * hand, not as registered sub data. EDGroupAMITariff defines the table's extra columns, and
 * ESAMIDisplay pairs a display ID and format with a readable description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// Defines the AMITariff table with the InOBISMode and TariffCRC columns that the group classes
   /// below read and write on each record.
   /// </summary>
   internal class EDGroupAMITariff : EDGroupTariffBase
   {
      #region Constants

      internal const string TABLE_NAME = "AMITariff";

      internal const string IN_OBIS_MODE = "InOBISMode";
      internal const string TARIFF_CRC = "TariffCRC";

      #endregion Constants

      #region Constructors

      public EDGroupAMITariff() :
         base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
         {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, IN_OBIS_MODE, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TARIFF_CRC, ENDBDataType.UInt, false, false)
         })
      { }

      #endregion Constructors

      #region Auxiliary Functions

      protected override void CreateIndices(IEDBConnection pDB)
      {
         pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
      }

      #endregion Auxiliary Functions
   }

   /// <summary>
   /// Immutable pairing of a display ID and format with the description used when it is offered as
   /// a selection.
   /// </summary>
   public struct ESAMIDisplay
   {
      #region Private Fields

      private readonly ENAMIDisplayDefaults FDisplayID;
      private readonly ENAMIDisplayFormats FFormat;
      private readonly string FDescription;

      #endregion Private Fields

      #region Constructors

      public ESAMIDisplay(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat)
      {
         FDisplayID = pDisplayID;
         FFormat = pFormat;

         // An unknown combination does not fail construction: the exception message becomes the
         // description, so the pair still gets a label.
         try
         {
            FDescription = EGTariff.Name(pDisplayID, pFormat);
         }
         catch (EXInvalidAMIDisplayIdentifier e)
         {
            FDescription = e.Message;
         }
      }

      #endregion Constructors

      #region Properties - General

      public IESelection<ESAMIDisplay> AsSelection
      {
         // Builds a new selection on each call, labelled with the description and carrying a copy
         // of this struct value.
         get { return EGFwk.Factory.NewSelection(FDescription, this); }
      }

      #endregion Properties - General

      #region Properties - Members

      public ENAMIDisplayDefaults DisplayID
      {
         get { return FDisplayID; }
      }

      public ENAMIDisplayFormats Format
      {
         get { return FFormat; }
      }

      #endregion Properties - Members
   }

   public abstract class ECGroupAMITariffAndDisplayBase : ECGroupAMITariffBase
   {
      #region Constants

      private const int MAX_SEASONS = 12;

      /// <summary>
      /// Fixed list sizes used by InitialiseDataItems; the display sequence holds at most 255 items
      /// plus its end marker.
      /// </summary>
      private const int MAX_TOU_SOURCES = 16;
      private const int MAX_MD_SOURCES = 2;
      private const int MAX_DISPLAY_SEQUENCE_ITEMS = 256;
      /// <summary>
      /// Channels 0 to 2, each with one helper list and one bit in a sequence entry's Channels
      /// mask.
      /// </summary>
      private const byte MAX_CHANNELS = 3;

      #endregion Constants

      #region Private Fields

      private IETOUSourceList FTOUSources;
      private IEMDSourceList FMDSources;

      private bool FInOBISMode;

      /// <summary>
      /// Channel 1's list holds only the items not also on channel 0, because UpdateSequenceItems
      /// always puts all of channel 0's items first on channel 1.
      /// </summary>
      private readonly ECAMIDisplayHelperItemList[] FHelperLists = new ECAMIDisplayHelperItemList[MAX_CHANNELS];

      /// <summary>
      /// Each entry carries a Channels bitmask naming the channels that show it; the first
      /// FORMAT_END entry ends the sequence.
      /// </summary>
      private IEAMIDisplaySequenceItemList FDisplaySequenceItems;
      /// <summary>
      /// Index of that end marker; -1 while DoSubGet has found none.
      /// </summary>
      private int FLastItemIdx;

      /// <summary>
      /// Not registered as sub data, so its save, state, validation and dirty check are handled by
      /// hand in the overrides below.
      /// </summary>
      private IEAMIDisplayDefaultTextList FDisplayDefaultTexts;

      #endregion Private Fields

      #region Inherited

      protected ECGroupAMITariffAndDisplayBase(IEDBConnection pDB, IEPage pPage) : base(pDB, "AMITariff", pPage) { }

      protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
      {
         base.DoBestSetDetermined(pMeterTypes);

         // Default texts are loaded only once the best set is known to support AMI displays.
         if (BestSet is IESetAMITariffAndDisplayBase)
            FDisplayDefaultTexts.GetAll(true);
      }

      protected override void DoSubGet()
      {
         base.DoSubGet();

         FTOUSources.GetForPage(Page.ID);
         FMDSources.GetForPage(Page.ID);

         FDisplaySequenceItems.GetForPage(Page.ID);

         // Rebuilds the helper lists from the stored sequence: each entry before the end marker is
         // added, in sequence order, to every channel whose bit it has set.
         FLastItemIdx = -1;
         for (byte channel = 0; channel < MAX_CHANNELS; channel++)
            FHelperLists[channel].Clear();
         for (int idx = 0; idx < MAX_DISPLAY_SEQUENCE_ITEMS; idx++)
            if (FDisplaySequenceItems[idx].Format == ENAMIDisplayFormats.FORMAT_END)
            {
               FLastItemIdx = idx;
               break;
            }
            else
            {
               for (byte channel = 0; channel < MAX_CHANNELS; channel++)
                  if (channel == 1)
                  {
                     // Channel 1 skips entries also on channel 0, since those already sit in list
                     // 0 and are merged back by UpdateSequenceItems. Example: Channels 3 goes to
                     // list 0 only, Channels 2 to list 1 only, Channels 5 to lists 0 and 2.
                     if ((FDisplaySequenceItems[idx].Channels & (1 << channel)) > 0 &&
                         (FDisplaySequenceItems[idx].Channels & 1) == 0)
                        FHelperLists[channel].Add(new ECAMIDisplayHelperItem(this,
                                                                         FDisplaySequenceItems[idx].DisplayID,
                                                                         FDisplaySequenceItems[idx].Format,
                                                                         FDisplaySequenceItems[idx].EnglishText,
                                                                         FDisplaySequenceItems[idx].OBISText));
                  }
                  else
                  {
                     if ((FDisplaySequenceItems[idx].Channels & (1 << channel)) > 0)
                        FHelperLists[channel].Add(new ECAMIDisplayHelperItem(this,
                                                                             FDisplaySequenceItems[idx].DisplayID,
                                                                             FDisplaySequenceItems[idx].Format,
                                                                             FDisplaySequenceItems[idx].EnglishText,
                                                                             FDisplaySequenceItems[idx].OBISText));
                  }
            }
         // A sequence with no FORMAT_END within all 256 entries cannot be read, so loading fails
         // here after the lists were refilled.
         if (FLastItemIdx < 0) throw EGFwk.Factory.NewException(ELTariff.EndOfDisplaySequenceMarkerMissing);
      }

      protected override void DoSubSave()
      {
         base.DoSubSave();

         // Default texts are written only in Normal transfer mode.
         if (Page.Scheme.TransferMode == ENTransferMode.Normal)
            FDisplayDefaultTexts.Save();
      }

      protected override void DoSubState(IEState pState)
      {
         base.DoSubState(pState);

         // The forwarded state has its first flag forced to false. The dirty, deleted,
         // deletion-removal and post-save flags are passed on unchanged.
         if (Page.Scheme != null &&
             Page.Scheme.TransferMode == ENTransferMode.Normal)
            FDisplayDefaultTexts.SetState(EGFwk.Factory.NewState(false,
                                                                 pState.IsDirty,
                                                                 pState.IsDeleted,
                                                                 pState.RemoveDeletionsFromList,
                                                                 pState.IsPostSave));
      }

      protected override void DoValidate()
      {
         base.DoValidate();

         FDisplayDefaultTexts.Validate();
      }

      protected override bool GetIsDirty()
      {
         return base.GetIsDirty() || FDisplayDefaultTexts.IsDirty;
      }

      protected override void InitFields()
      {
         base.InitFields();

         // The lists are created here but filled in InitialiseDataItems; registering them makes
         // them part of the base class's sub data.
         FTOUSources = EGTariff.Factory.NewTOUSourceList(DB);
         RegisterSubData(FTOUSources);

         FMDSources = EGTariff.Factory.NewMDSourceList(DB);
         RegisterSubData(FMDSources);

         FDisplaySequenceItems = new ECAMIDisplaySequenceItemList(DB);
         RegisterSubData(FDisplaySequenceItems);

         FDisplayDefaultTexts = new ECAMIDisplayDefaultTextList(DB);
      }

      protected override void InitialiseDataItems()
      {
         FTOUSources.Clear();
         // TOU and MD source items enter DataItems before the base class adds its own items, and
         // the display sequence items after them.
         for (int idx = 0; idx < MAX_TOU_SOURCES; idx++)
         {
            IETOUSource item = EGTariff.Factory.NewTOUSource(DB, this, idx, ENPMUItemType.TOUSource);
            FTOUSources.Add(item);
            DataItems.Add(item.TOUSourceItem);
         }
         FMDSources.Clear();
         for (int idx = 0; idx < MAX_MD_SOURCES; idx++)
         {
            IEMDSource item = EGTariff.Factory.NewMDSource(DB, this, idx, ENPMUItemType.MDSource);
            FMDSources.Add(item);
            DataItems.Add(item.MDSourceItem);
         }

         base.InitialiseDataItems();

         FDisplaySequenceItems.Clear();
         for (int idx = 0; idx < MAX_DISPLAY_SEQUENCE_ITEMS; idx++)
         {
            IEAMIDisplaySequenceItem sequenceItem = new ECAMIDisplaySequenceItem(DB, this, idx);
            FDisplaySequenceItems.Add(sequenceItem);
            DataItems.Add(sequenceItem.DefinitionItem);
         }
         // A fresh sequence is empty: entry 0 is the end marker, and Channels 127 sets the seven
         // low bits, covering all three channels.
         FDisplaySequenceItems[0].Channels = 127;
         FDisplaySequenceItems[0].Format = ENAMIDisplayFormats.FORMAT_END;
         // Helper lists are created only here, so this must run before DoSubGet, which clears and
         // refills them.
         for (byte channel = 0; channel < MAX_CHANNELS; channel++)
            FHelperLists[channel] = new ECAMIDisplayHelperItemList();
      }

      protected override void DoReadDataRecord(IEDBResult pRecord)
      {
         base.DoReadDataRecord(pRecord);

         // Sets the field directly rather than through InOBISMode. Loading therefore neither
         // retexts helper items, rebuilds the sequence nor marks the page dirty. A missing value
         // reads as false.
         FInOBISMode = Mapping.GetValue<bool>(pRecord, EDGroupAMITariff.IN_OBIS_MODE, false);
      }

      protected override void DoWriteDataRecord(IEDBResult pRecord)
      {
         base.DoWriteDataRecord(pRecord);
         Mapping.SetValue(pRecord, EDGroupAMITariff.IN_OBIS_MODE, FInOBISMode);
      }

      #endregion Inherited

      #region AMI DisplayList functions

      /// <summary>
      /// Throws when pNewItems more helper items would not fit. Counts helper items across all
      /// channels, one slot per item. 255 items plus the end marker fill the 256 entries.
      /// </summary>
      private void CheckDisplayItemsFit(int pNewItems)
      {
         // Counting helper items is enough because each helper item takes at most one sequence
         // entry: channel 1's copies of channel 0 items merge into existing entries.
         int noItems = pNewItems;
         for (byte channel = 0; channel < MAX_CHANNELS; channel++)
            noItems += FHelperLists[channel].Count;
         // Example: with 100, 50 and 105 items on the channels, adding 1 gives 256, which is over
         // 255, so the call throws.
         if (noItems > MAX_DISPLAY_SEQUENCE_ITEMS - 1)
            throw EGFwk.Factory.NewException(ELTariff.MaximumDisplayItemsLimitReached);
      }

      /// <summary>
      /// Checks capacity before anything changes. Then appends an item carrying the default texts
      /// for the ID and format (empty strings when none exist) to the channel's list, and rebuilds
      /// the sequence.
      /// </summary>
      public IEAMIDisplayHelperItem AddDisplayItem(byte pChannel,
                                                   ENAMIDisplayDefaults pDisplayID,
                                                   ENAMIDisplayFormats pFormat)
      {
         CheckDisplayItemsFit(1);

         string eText = "";
         string oText = "";
         IEAMIDisplayDefaultText defaultText = FDisplayDefaultTexts.GetItem(pDisplayID, pFormat);
         if (defaultText != null)
         {
            eText = defaultText.EnglishText;
            oText = defaultText.OBISText;
         }
         IEAMIDisplayHelperItem item = new ECAMIDisplayHelperItem(this, pDisplayID, pFormat, eText, oText);
         FHelperLists[pChannel].Add(item);

         UpdateSequenceItems();

         return item;
      }

      /// <summary>
      /// Returns a new list holding the first pMaxNoTOUSources of this page's own TOU source
      /// objects, so changes through either list reach the same sources.
      /// </summary>
      public IETOUSourceList GetTOUSources(int pMaxNoTOUSources)
      {
         IETOUSourceList touSources = EGTariff.Factory.NewTOUSourceList(DB);
         for (int idx = 0; idx < pMaxNoTOUSources; idx++)
            touSources.Add(TOUSources[idx]);
         return touSources;
      }

      public IEMDSourceList GetMDSources(int pMaxNoMDSources)
      {
         IEMDSourceList mdSources = EGTariff.Factory.NewMDSourceList(DB);
         for (int idx = 0; idx < pMaxNoMDSources; idx++)
            mdSources.Add(MDSources[idx]);
         return mdSources;
      }

      /// <summary>
      /// Replaces every helper item's English and OBIS text with the current default text for its
      /// ID and format, blanking both when none exists, then rebuilds the sequence.
      /// </summary>
      public void InitAfterCopyReading()
      {
         for (byte channel = 0; channel < MAX_CHANNELS; channel++)
            foreach (IEAMIDisplayHelperItem item in FHelperLists[channel])
            {
               string eText = "";
               string oText = "";
               IEAMIDisplayDefaultText defaultText = FDisplayDefaultTexts.GetItem(item.DisplayID, item.Format);
               if (defaultText != null)
               {
                  eText = defaultText.EnglishText;
                  oText = defaultText.OBISText;
               }
               item.EnglishText = eText;
               item.OBISText = oText;
            }

         UpdateSequenceItems();
      }

      public bool IsValidForChannel(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat, byte pChannel)
      {
         // Only the first UI message display is restricted, to channel 2; every other ID is
         // allowed on any channel, whatever the format.
         if (pDisplayID == ENAMIDisplayDefaults.DISPLAYID_UI_MESSAGE_1)
            return pChannel == 2;

         return true;
      }

      public void MoveDisplayItem(byte pChannel, bool pMoveDown, IEAMIDisplayHelperItem pItem)
      {
         // Swaps the item with its neighbour below or above within this channel's list only;
         // shared entries for other channels are recomputed by the rebuild.
         int itemIndex = FHelperLists[pChannel].IndexOf(pItem);
         if (pMoveDown)
            FHelperLists[pChannel].Swap(itemIndex, itemIndex + 1);
         else
            FHelperLists[pChannel].Swap(itemIndex, itemIndex - 1);

         UpdateSequenceItems();
      }

      public List<IEAMIDisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEAMIDisplayHelperItem> pClipboard)
      {
         // Items not allowed on the target channel are dropped. Each kept item is copied into a
         // new helper item, so the clipboard's items stay separate from the page's.
         List<IEAMIDisplayHelperItem> pastedItems = new List<IEAMIDisplayHelperItem>(
                                                       pClipboard.Where(item => IsValidForChannel(item.DisplayID, item.Format, pChannel))
                                                                 .Select(item => new ECAMIDisplayHelperItem(this,
                                                                                                            item.DisplayID,
                                                                                                            item.Format,
                                                                                                            item.EnglishText,
                                                                                                            item.OBISText))
                                                                 .Cast<IEAMIDisplayHelperItem>());

         // Checked before adding, so a paste that would overflow leaves the channel unchanged.
         CheckDisplayItemsFit(pastedItems.Count);

         FHelperLists[pChannel].Add(pastedItems);

         UpdateSequenceItems();
         return pastedItems;
      }

      public void RemoveDisplayItem(byte pChannel, IEAMIDisplayHelperItem pItem)
      {
         FHelperLists[pChannel].Remove(pItem);

         UpdateSequenceItems();
      }

      /// <summary>
      /// Rebuilds the sequence in place from the helper lists, reusing entries from index 0.
      /// Channel 0's items are written in order. Channel 1 walks channel 0's items followed by its
      /// own, so channel 0's entries also gain bit 1. Channel 2 shares an entry only if it lies
      /// after the last one it matched; otherwise it appends.
      /// </summary>
      public void UpdateSequenceItems()
      {
         // store and reset data
         int oldLastIdx = FLastItemIdx;
         // oldLastIdx keeps how far the previous sequence reached, so any leftover entries beyond
         // the new end can be blanked afterwards.
         FLastItemIdx = 0;

         for (byte channel = 0; channel < MAX_CHANNELS; channel++)
         {
            IEAMIDisplayHelperItemList list = FHelperLists[channel];
            if (channel == 1)
            {
               // Channel 1 is written as channel 0's items followed by its own.
               list = new ECAMIDisplayHelperItemList();
               foreach (IEAMIDisplayHelperItem helperItem in FHelperLists[0])
                  list.Add(helperItem);
               foreach (IEAMIDisplayHelperItem helperItem in FHelperLists[1])
                  list.Add(helperItem);
            }

            // Example: lists [A,B], [C], [B,C,A] give A bits 3, B bits 7, C bits 6, then a second
            // A with bits 4, and the end marker at index 4; the final A is not shared because it
            // lies before channel 2's last match.
            int previousIdx = -1;
            foreach (IEAMIDisplayHelperItem helperItem in list)
            {
               // check if display item is already in existing sequence
               bool foundItem = false;
               // Only entries after this channel's last match and before the next free slot are
               // searched, which keeps each channel's order. All four fields must be equal for an
               // entry to be shared.
               for (int idx = previousIdx + 1; idx < FLastItemIdx; idx++)
                  if (FDisplaySequenceItems[idx].DisplayID == helperItem.DisplayID &&
                      FDisplaySequenceItems[idx].Format == helperItem.Format &&
                      FDisplaySequenceItems[idx].EnglishText == helperItem.EnglishText &&
                      FDisplaySequenceItems[idx].OBISText == helperItem.OBISText)
                  {
                     foundItem = true;
                     FDisplaySequenceItems[idx].Channels |= (byte)(1 << channel);
                     previousIdx = idx;
                     break;
                  }
               if (!foundItem)
               {
                  // A new entry overwrites whatever the slot held, including its old Channels
                  // mask, instead of OR-ing into it.
                  FDisplaySequenceItems[FLastItemIdx].Channels = (byte)(1 << channel);
                  FDisplaySequenceItems[FLastItemIdx].DisplayID = helperItem.DisplayID;
                  FDisplaySequenceItems[FLastItemIdx].Format = helperItem.Format;
                  FDisplaySequenceItems[FLastItemIdx].EnglishText = helperItem.EnglishText;
                  FDisplaySequenceItems[FLastItemIdx].OBISText = helperItem.OBISText;
                  FDisplaySequenceItems[FLastItemIdx].UpdateUnits();
                  FDisplaySequenceItems[FLastItemIdx].UpdateChevrons();
                  previousIdx = FLastItemIdx;
                  FLastItemIdx++;
               }
            }
         }

         // write end marker and clear out the rest
         FDisplaySequenceItems[FLastItemIdx].Channels = 127;
         // The end marker is written like the initial one from InitialiseDataItems, with channel
         // bits 127 and empty texts.
         FDisplaySequenceItems[FLastItemIdx].DisplayID = ENAMIDisplayDefaults.DISPLAYID_UNDEFINED;
         FDisplaySequenceItems[FLastItemIdx].Format = ENAMIDisplayFormats.FORMAT_END;
         FDisplaySequenceItems[FLastItemIdx].Units = ENAMIDisplayUnits.NO_UNIT;
         FDisplaySequenceItems[FLastItemIdx].ChevronTOU = false;
         FDisplaySequenceItems[FLastItemIdx].ChevronCum = false;
         FDisplaySequenceItems[FLastItemIdx].ChevronMax = false;
         FDisplaySequenceItems[FLastItemIdx].ChevronDem = false;
         FDisplaySequenceItems[FLastItemIdx].EnglishText = "";
         FDisplaySequenceItems[FLastItemIdx].OBISText = "";
         // Entries between the new end marker and the old one are blanked with Channels 0. When
         // the sequence grew or stayed the same length, this loop does not run.
         for (int idx = FLastItemIdx + 1; idx <= oldLastIdx; idx++)
         {
            FDisplaySequenceItems[idx].Channels = 0;
            FDisplaySequenceItems[idx].DisplayID = ENAMIDisplayDefaults.DISPLAYID_UNDEFINED;
            FDisplaySequenceItems[idx].Format = ENAMIDisplayFormats.FORMAT_CUMULATIVE;
            FDisplaySequenceItems[idx].Units = ENAMIDisplayUnits.NO_UNIT;
            FDisplaySequenceItems[idx].ChevronTOU = false;
            FDisplaySequenceItems[idx].ChevronCum = false;
            FDisplaySequenceItems[idx].ChevronMax = false;
            FDisplaySequenceItems[idx].ChevronDem = false;
            FDisplaySequenceItems[idx].EnglishText = "";
            FDisplaySequenceItems[idx].OBISText = "";
         }
      }

      #endregion AMI DisplayList functions

      #region PMUItem Types

      /// <summary>
      /// Supplies this group's item types for the changeover, switching and exclusion items that
      /// the tariff base class creates.
      /// </summary>
      protected override ENPMUItemType ChangeoverDateDateItemType
      {
         get { return ENPMUItemType.ChangeoverDateDate; }
      }

      protected override ENPMUItemType ChangeoverDateBillingResetItemType
      {
         get { return ENPMUItemType.ChangeoverDateBillingReset; }
      }

      protected override ENPMUItemType ChangeoverDateUnusedItemType
      {
         get { return ENPMUItemType.ChangeoverDateUnused; }
      }

      protected override ENPMUItemType ChangeoverDateSeasonItemType
      {
         get { return ENPMUItemType.ChangeoverDateSeason; }
      }

      protected override ENPMUItemType SwitchingTimeItemType
      {
         get { return ENPMUItemType.SwitchingTime; }
      }

      protected override ENPMUItemType ExclusionDateDateItemType
      {
         get { return ENPMUItemType.ExclusionDateDate; }
      }

      protected override ENPMUItemType ExclusionDateDaysItemType
      {
         get { return ENPMUItemType.ExclusionDateDays; }
      }

      protected override ENPMUItemType ExclusionDateSeasonItemType
      {
         get { return ENPMUItemType.ExclusionDateSeason; }
      }

      #endregion PMUItem Types

      #region Abstract Members

      protected override ENPMUItemType TariffCRCItemType
      {
         get { return ENPMUItemType.TariffCRC; }
      }

      #endregion Abstract Members

      #region Limits

      protected override byte MaxSeasons
      {
         get { return MAX_SEASONS; }
      }

      #endregion Limits

      #region Properties

      public IETOUSourceList TOUSources
      {
         get { return FTOUSources; }
      }

      public IEMDSourceList MDSources
      {
         get { return FMDSources; }
      }

      public IEAMIDisplayHelperItemList[] HelperLists
      {
         // Returns a new array on each call, but its elements are the same list objects that the
         // edit methods change.
         get { return FHelperLists.Cast<IEAMIDisplayHelperItemList>().ToArray(); }
      }

      public IEAMIDisplaySequenceItemList DisplaySequenceItems
      {
         get { return FDisplaySequenceItems; }
      }

      public IEAMIDisplayDefaultTextList DisplayDefaultTexts
      {
         get { return FDisplayDefaultTexts; }
      }

      #endregion Properties

      #region Properties - OBIS

      /// <summary>
      /// Switching mode sets every helper item's IndexText to its OBIS or English text, rebuilds
      /// the sequence and marks the page dirty; assigning the current value does nothing.
      /// </summary>
      public bool InOBISMode
      {
         get { return FInOBISMode; }
         set
         {
            if (FInOBISMode != value)
            {
               for (byte channel = 0; channel < MAX_CHANNELS; channel++)
                  foreach (IEAMIDisplayHelperItem item in FHelperLists[channel])
                     item.IndexText = value ? item.OBISText : item.EnglishText;

               FInOBISMode = value;

               UpdateSequenceItems();
               SetDirty();
            }
         }
      }

      #endregion - Properties - OBIS
   }
}
