/*
 * Maintains a group's meter display setup across three channels, along with its customer-defined
 * register sources, tariff CRC and sourced register texts. For each channel an editable helper
 * list holds the working order, and UpdateSequenceItems copies it into a fixed 40-slot sequence
 * list, which is what DoSubSave persists. Every add, remove, move and paste ends by re-running
 * that copy. The copy also pushes texts into matching historical and daily sourced register
 * entries and recalculates the set's tariff CRC. Loading fills the sequence lists and rebuilds the
 * helpers from them, while save and state calls fan out to each channel list and, in normal
 * transfer mode only, to the shared default texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
	/// <summary>
	/// Subclasses supply the scheme item types through the abstract properties at the end, so one
	/// base can serve several register layouts.
	/// </summary>
	public abstract class ECGroupA1120TariffAndDisplayBase : ECGroupTariffAndSourceBase
    {
        #region Fields

        /// <summary>
        /// Both customer-defined sources default to DEF_CD_SOURCE (0) when a new group is built or
        /// a record lacks the column.
        /// </summary>
        private IEPMUItem<ushort> FCustomerDefinedRegister1Source;
        private IEPMUItem<ushort> FCustomerDefinedRegister2Source;
        /// <summary>
        /// One entry per value of ENA1120MiscellaneousDisplay, created in InitialiseDataItems and
        /// never reordered by this class.
        /// </summary>
        private IEA1120DisplaySequenceItemList FMiscDisplaySequence;
        /// <summary>
        /// Entries line up by position with FSourcedRegisters, so entry i always carries the
        /// display ID FSourcedRegisters[i].
        /// </summary>
        private IEA1120DisplaySequenceItemList FSourcedRegisterSequence;
        /// <summary>
        /// Entries line up by position with FDailySourcedRegisters, in the same way as the
        /// historical sequence.
        /// </summary>
        private IEA1120DisplaySequenceItemList FDailySourcedRegisterSequence;
        /// <summary>
        /// Persisted through the record mapping rather than as a scheme data item, so its setter
        /// must call SetDirty itself.
        /// </summary>
        private bool FFormatCMDLikeDemand = false;
        /// <summary>
        /// Starts true and is changed only through TariffCRCIsUnique; it is neither read from nor
        /// written to the record here.
        /// </summary>
        private bool FTariffCRCIsUnique = true;
        private IEPMUItem<ushort> FTariffCRC;
        /// <summary>
        /// The Cast and ToArray produce an array of three null slots typed as the interface.
        /// InitialiseDataItems fills each slot, so no channel list can be used before that runs.
        /// </summary>
        private readonly IEA1120DisplayHelperItemList[] FHelperLists = new ECA1120DisplayHelperItemList[MAX_CHANNELS].Cast<IEA1120DisplayHelperItemList>().ToArray();
        /// <summary>
        /// Each channel's slot is filled in InitialiseDataItems with exactly
        /// MAX_DISPLAY_SEQUENCE_ITEMS entries, which UpdateSequenceItems indexes directly.
        /// </summary>
        private readonly IEA1120DisplaySequenceItemList[] FDisplaySequenceItemLists = new ECA1120DisplaySequenceItemList[MAX_CHANNELS].Cast<IEA1120DisplaySequenceItemList>().ToArray();
        /// <summary>
        /// Each byte is the width of one index field. MaxIndexCharacters and MaxIndexTextSize are
        /// derived from this array, so changing it changes both.
        /// </summary>
        private readonly byte[] FIndexDisplayFieldDefinition =
        {
            1,
            1,
            1,
            1,
            1
        };
        /// <summary>
        /// The order matters: the position in this array is the position in
        /// FSourcedRegisterSequence. UpdateSequenceItems and DefaultTextChanged both search by
        /// display ID and then use that index. It holds 26 IDs: 16 TOU, 4 maximum demand, 4
        /// cumulative maximum demand and 2 cumulative CD.
        /// </summary>
        private readonly ENA1120DisplayDefaults[] FSourcedRegisters = new ENA1120DisplayDefaults[]
        { 
           ENA1120DisplayDefaults.HistoricalTOU1, 
           ENA1120DisplayDefaults.HistoricalTOU2, 
           ENA1120DisplayDefaults.HistoricalTOU3, 
           ENA1120DisplayDefaults.HistoricalTOU4, 
           ENA1120DisplayDefaults.HistoricalTOU5,
           ENA1120DisplayDefaults.HistoricalTOU6, 
           ENA1120DisplayDefaults.HistoricalTOU7, 
           ENA1120DisplayDefaults.HistoricalTOU8, 
           ENA1120DisplayDefaults.HistoricalTOU9, 
           ENA1120DisplayDefaults.HistoricalTOU10, 
           ENA1120DisplayDefaults.HistoricalTOU11, 
           ENA1120DisplayDefaults.HistoricalTOU12, 
           ENA1120DisplayDefaults.HistoricalTOU13, 
           ENA1120DisplayDefaults.HistoricalTOU14, 
           ENA1120DisplayDefaults.HistoricalTOU15, 
           ENA1120DisplayDefaults.HistoricalTOU16,
           ENA1120DisplayDefaults.HistoricalMaximumDemand1Value,
           ENA1120DisplayDefaults.HistoricalMaximumDemand2Value,
           ENA1120DisplayDefaults.HistoricalMaximumDemand3Value,
           ENA1120DisplayDefaults.HistoricalMaximumDemand4Value,
           ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1,
           ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2,
           ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3,
           ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4,
           ENA1120DisplayDefaults.HistoricalCumulativeCD1,
           ENA1120DisplayDefaults.HistoricalCumulativeCD2
        };
        /// <summary>
        /// This is the daily counterpart of FSourcedRegisters, with the same 26-entry order, and it
        /// is tied by position to FDailySourcedRegisterSequence.
        /// </summary>
        private readonly ENA1120DisplayDefaults[] FDailySourcedRegisters = new ENA1120DisplayDefaults[]
        { 
           ENA1120DisplayDefaults.DailyTOU1, 
           ENA1120DisplayDefaults.DailyTOU2, 
           ENA1120DisplayDefaults.DailyTOU3, 
           ENA1120DisplayDefaults.DailyTOU4, 
           ENA1120DisplayDefaults.DailyTOU5,
           ENA1120DisplayDefaults.DailyTOU6, 
           ENA1120DisplayDefaults.DailyTOU7, 
           ENA1120DisplayDefaults.DailyTOU8, 
           ENA1120DisplayDefaults.DailyTOU9, 
           ENA1120DisplayDefaults.DailyTOU10, 
           ENA1120DisplayDefaults.DailyTOU11, 
           ENA1120DisplayDefaults.DailyTOU12, 
           ENA1120DisplayDefaults.DailyTOU13, 
           ENA1120DisplayDefaults.DailyTOU14, 
           ENA1120DisplayDefaults.DailyTOU15, 
           ENA1120DisplayDefaults.DailyTOU16,
           ENA1120DisplayDefaults.DailyMaximumDemand1Value,
           ENA1120DisplayDefaults.DailyMaximumDemand2Value,
           ENA1120DisplayDefaults.DailyMaximumDemand3Value,
           ENA1120DisplayDefaults.DailyMaximumDemand4Value,
           ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1,
           ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2,
           ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3,
           ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4,
           ENA1120DisplayDefaults.DailyCumulativeCD1,
           ENA1120DisplayDefaults.DailyCumulativeCD2
        };
        private IEPMUItem<byte> FProcWriteDummyDisplayItem;
        private IEPMUItem<byte> FProcWriteDummyDisplayIDItem;
        private IEPMUAssertItem<bool> FPerPhaseRegistersItem;

        #endregion

        #region Constants

        /// <summary>
        /// Sequence lists, helper lists and every per-channel loop use channel indexes 0 to 2.
        /// </summary>
        private const byte MAX_CHANNELS = 3;
        /// <summary>
        /// This caps both the helper list per channel and the fixed slots per sequence list. A full
        /// list of 40 has no room for a terminator.
        /// </summary>
        private const byte MAX_DISPLAY_SEQUENCE_ITEMS = 40;
        private const ushort DEF_CD_SOURCE = 0;
        private const ushort DEF_TARIFF_CRC = 0;
        private const byte DEF_PROC_DUMMY_DISPLAY = 1;
        /// <summary>
        /// This is the default for the dummy display ID item, and it is marked optional together
        /// with the dummy display item.
        /// </summary>
        private const byte DEF_PROC_DUMMY_DISPLAY_ID = 255;
        private const int MAX_NO_EXCLUSION_DATES = 32;
        /// <summary>
        /// The visible TOU and MD limits (8 and 4) are exposed separately from the in-meter totals
        /// (16 and 4) below.
        /// </summary>
        private const int MAX_NO_TOU_SOURCES = 8;
        private const int MAX_NO_MD_SOURCES = 4;
        private const int MAX_NO_TOUS_IN_METER = 16;
        private const int MAX_NO_MDS_IN_METER = 4;

        #endregion

        #region Constructors

        protected ECGroupA1120TariffAndDisplayBase(TELLERA.AppFwk.IEDBConnection pDB, string pTableName, IEPage pPage)
            : base(pDB, pTableName, pPage)
        {
            // This runs on every construction, after the base constructor, on the shared tariff
            // manager's A1120 default texts for this database.
            EGTariff.Manager.ResetA1120DefaultTexts(pDB);
        }

        #endregion

        #region Methods

        protected override void InitFields()
        {
            base.InitFields();
            // These lists must exist before InitialiseDataItems runs, because it adds items to
            // them without creating them.
            FMiscDisplaySequence = new ECA1120DisplaySequenceItemList(DB);
            FSourcedRegisterSequence = new ECA1120DisplaySequenceItemList(DB);
            FDailySourcedRegisterSequence = new ECA1120DisplaySequenceItemList(DB);
        }

        /// <summary>
        /// Helper method called to initialise all the MPMUItem sub-classes for this grouptype.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
			// Each factory item is added to DataItems straight away so the base group includes it
			// in its item handling.
			FCustomerDefinedRegister1Source = EGScheme.Factory.NewDataItem(CustomerRegister1ConfigurationItemType, DEF_CD_SOURCE);
            DataItems.Add(FCustomerDefinedRegister1Source);
			FCustomerDefinedRegister2Source = EGScheme.Factory.NewDataItem(CustomerRegister2ConfigurationItemType, DEF_CD_SOURCE);
            DataItems.Add(FCustomerDefinedRegister2Source);
			FTariffCRC = EGScheme.Factory.NewDataItem(TariffCRCItemType, DEF_TARIFF_CRC);
            DataItems.Add(FTariffCRC);
            //Create Sourced Registers
            for (byte vIndex = 0; vIndex < FSourcedRegisters.Length; vIndex ++)
            {
                // The constructor gets the loop position as the item's index, and the display ID
                // is assigned only afterwards from the matching FSourcedRegisters entry.
                IEA1120DisplaySequenceItem vItem = new ECA1120DisplaySequenceItem(DB, this, vIndex, SourcedRegisterDisplayDefinitionItemType);
                FSourcedRegisterSequence.Add(vItem);
                DataItems.Add(vItem.DisplayDefinitionItem);
                vItem.DisplayID = FSourcedRegisters[vIndex];
            }
            // This must come after the loop, because it looks up default texts by each item's
            // DisplayID, which the loop has just set.
            InitialiseSourcedRegistersFromDefaults();

            for (byte vIndex = 0; vIndex < FDailySourcedRegisters.Length; vIndex ++)
            {
                IEA1120DisplaySequenceItem vItem = new ECA1120DisplaySequenceItem(DB, this, vIndex, DailySourcedRegisterDisplayDefinitionItemType);
                FDailySourcedRegisterSequence.Add(vItem);
                DataItems.Add(vItem.DisplayDefinitionItem);
                vItem.DisplayID = FDailySourcedRegisters[vIndex];
            }
            InitialiseDailySourcedRegistersFromDefaults();
            //Create dummy display data items
            FProcWriteDummyDisplayItem = EGScheme.Factory.NewDataItem(ProcWriteDummyDisplayItemType, DEF_PROC_DUMMY_DISPLAY);
            DataItems.Add(FProcWriteDummyDisplayItem);
            FProcWriteDummyDisplayIDItem = EGScheme.Factory.NewDataItem(ProcWriteDummyDisplayIDItemType, DEF_PROC_DUMMY_DISPLAY_ID);
            DataItems.Add(FProcWriteDummyDisplayIDItem);
            // Both dummy display items are flagged optional right after they are created and
            // added.
            FProcWriteDummyDisplayItem.IsOptional = true;
            FProcWriteDummyDisplayIDItem.IsOptional = true;
            //Create Display sequence items
            for (byte vChannel = 0; vChannel < MAX_CHANNELS; vChannel++)
            {
                // This builds 3 channels of 40 items, each contributing a definition item and an
                // ID item, so 240 data items in total.
                FDisplaySequenceItemLists[vChannel] = new ECA1120DisplaySequenceItemList(DB);
                //Create 40 sequenceitems per channel
                for (byte vIndex = 0; vIndex < MAX_DISPLAY_SEQUENCE_ITEMS; vIndex++)
                {
                    IEA1120DisplaySequenceItem vItem = new ECA1120DisplaySequenceItem(DB, this, vChannel, vIndex, DisplayIDItemType, DisplayDefinitionItemType);
                    FDisplaySequenceItemLists[vChannel].Add(vItem);
                    DataItems.Add(vItem.DisplayDefinitionItem);
                    DataItems.Add(vItem.DisplayIDItem);
                }
                // The helper list starts empty. The UpdateSequenceItems call that follows
                // therefore writes a terminator into slot 0 and clears slots 1 to 39. At this
                // point BestSet does not match the CRC type check, unless it is already set.
                FHelperLists[vChannel] = new ECA1120DisplayHelperItemList();
                UpdateSequenceItems(vChannel);
            }
            //Misc display items
            foreach(ENA1120MiscellaneousDisplay vMiscItem in Enum.GetValues(typeof(ENA1120MiscellaneousDisplay)))
            {
                // The misc item is built from the enum value alone, with no channel or index.
                IEA1120DisplaySequenceItem vItem = new ECA1120DisplaySequenceItem(DB, this, vMiscItem);
                FMiscDisplaySequence.Add(vItem);
                DataItems.Add(vItem.DisplayDefinitionItem);
            }

        }

        protected override void InitialiseAssertItems()
        {
            // Registers this group's one assert item for the A1200 daily phase option, with value
            // true and the PerPhaseRegistersNotEnabled message.
            FPerPhaseRegistersItem = EGScheme.Factory.NewAssertDataItem<bool>(ENPMUItemType.A1200_Daily_Options_Phase, true, ELTariff.PerPhaseRegistersNotEnabled);
            AssertItems.Add(FPerPhaseRegistersItem);
        }

        protected override bool GetIsDirty()
        {
            // A change to the shared default texts makes every group dirty, not only the one that
            // edited them.
            bool vIsDirty = base.GetIsDirty() || EGTariff.Manager.IsA1120DefaultTextsDirty;
            for (byte vChannel = 0; vChannel < MAX_CHANNELS; vChannel++)
                vIsDirty |= FDisplaySequenceItemLists[vChannel].IsDirty;
            return vIsDirty;
        }

        protected override void DoSubGet()
        {
            base.DoSubGet();
            for (byte vChannel = 0;vChannel<MAX_CHANNELS;vChannel++)
            {
                // The sequence list is loaded first because BuildA1120DisplayHelperList builds the
                // helper list from it. Swapping these two lines would build helpers from stale
                // slots.
                FDisplaySequenceItemLists[vChannel].GetForChannel(Page.ID, vChannel);
                EGTariff.Manager.BuildA1120DisplayHelperList(this, FHelperLists[vChannel], FDisplaySequenceItemLists[vChannel]);
            }
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            base.DoReadDataRecord(pRecord);
            // Missing columns fall back to the defaults passed here: 0 for the sources and the
            // CRC, and false for FormatCMDLikeDemand.
            FCustomerDefinedRegister1Source.Load(Mapping.GetValue(pRecord, "CustomerDefinedRegister1Source", DEF_CD_SOURCE));
            FCustomerDefinedRegister2Source.Load(Mapping.GetValue(pRecord, "CustomerDefinedRegister2Source", DEF_CD_SOURCE));
            FFormatCMDLikeDemand = Mapping.GetValue<bool>(pRecord, "FormatCMDLikeDemand", false);
            FTariffCRC.Load(Mapping.GetValue(pRecord, "TariffCRC", DEF_TARIFF_CRC));
        }

        protected override void DoSubSave()
        {
            base.DoSubSave();
            for (byte vChannel = 0;vChannel<MAX_CHANNELS;vChannel++)
                FDisplaySequenceItemLists[vChannel].Save();
            // Default texts are shared, so they are saved only in normal transfer mode; other
            // modes save just this group's channel lists.
            if (Page.Scheme.TransferMode == ENTransferMode.Normal)
                EGTariff.Manager.SaveA1120DefaultText();
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            base.DoWriteDataRecord(pRecord);
            // InOBISMode is always written as false, whatever was read.
            Mapping.SetValue(pRecord, "InOBISMode", false);
            Mapping.SetValue(pRecord, "CustomerDefinedRegister1Source", FCustomerDefinedRegister1Source.Value);
            Mapping.SetValue(pRecord, "CustomerDefinedRegister2Source", FCustomerDefinedRegister2Source.Value);
            Mapping.SetValue(pRecord, "FormatCMDLikeDemand", FFormatCMDLikeDemand);
            Mapping.SetValue(pRecord, "TariffCRC", FTariffCRC.Value);
        }

        protected override void DoSubState(IEState pState)
        {
            base.DoSubState(pState);
            for (byte vChannel = 0;vChannel<MAX_CHANNELS;vChannel++)
                FDisplaySequenceItemLists[vChannel].SetState(pState);
            // The default texts get a new state object copied from pState's dirty, deleted,
            // removal and post-save flags, with the first argument fixed to false, and only when a
            // scheme exists in normal transfer mode.
            if ((Page.Scheme != null) && (Page.Scheme.TransferMode == ENTransferMode.Normal))
                EGTariff.Manager.SetA1120DefaultTextsState(EGFwk.Factory.NewState(false, pState.IsDirty, pState.IsDeleted, pState.RemoveDeletionsFromList, pState.IsPostSave));
        }

        /// <summary>
        /// Swaps pItem with its neighbour in the helper list and then re-lays out the channel. No
        /// check is made that pItem is in the list or that a neighbour exists in that direction, so
        /// callers must only move items that have one.
        /// </summary>
        public void MoveDisplayItem(byte pChannel, bool pMoveDown, IEA1120DisplayHelperItem pItem)
        {
            int vIndex = FHelperLists[pChannel].IndexOf(pItem);
            if (pMoveDown)
                FHelperLists[pChannel].Swap(vIndex, vIndex + 1);
            else
                FHelperLists[pChannel].Swap(vIndex, vIndex - 1);
            UpdateSequenceItems(pChannel);
        }

        /// <summary>
        /// Copies the channel's helper list into the fixed 40 slots in order, then terminates and
        /// clears the rest. Example: with 3 helpers, slots 0 to 2 get their IDs and texts, slot 3
        /// becomes DisplayTerminator, and slots 4 to 39 are cleared. The helper list must hold at
        /// most 40 entries, which AddDisplayItem and PasteDisplayItems enforce.
        /// </summary>
        public void UpdateSequenceItems(byte pChannel)
        {
            byte vCounter = 0;
            foreach (var vItem in FHelperLists[pChannel])
            {
                FDisplaySequenceItemLists[pChannel][vCounter].DisplayID = vItem.DisplayID;
                FDisplaySequenceItemLists[pChannel][vCounter].OBISText = vItem.OBISText;
                FDisplaySequenceItemLists[pChannel][vCounter].EnglishText = vItem.EnglishText;
                // Format and units are refreshed after the ID and texts are set, since they are
                // updated from the slot's current values.
                FDisplaySequenceItemLists[pChannel][vCounter].UpdateFormat();
                FDisplaySequenceItemLists[pChannel][vCounter].UpdateUnits();
                vCounter++;
                // A helper whose ID is also a sourced register passes its edited texts on to that
                // register. If the same ID appears in several channels, the channel updated most
                // recently decides the register's text.
                for (byte vIndex = 0; vIndex < FSourcedRegisters.Length; vIndex++)
                {
                    if (FSourcedRegisters[vIndex] == vItem.DisplayID)
                    {
                        FSourcedRegisterSequence[vIndex].OBISText = vItem.OBISText;
                        FSourcedRegisterSequence[vIndex].EnglishText = vItem.EnglishText;
                        FSourcedRegisterSequence[vIndex].UpdateFormat();
                        FSourcedRegisterSequence[vIndex].UpdateUnits();
                    }
                }
                for (byte vIndex = 0; vIndex < FDailySourcedRegisters.Length; vIndex++)
                {
                    if (FDailySourcedRegisters[vIndex] == vItem.DisplayID)
                    {
                        FDailySourcedRegisterSequence[vIndex].OBISText = vItem.OBISText;
                        FDailySourcedRegisterSequence[vIndex].EnglishText = vItem.EnglishText;
                        FDailySourcedRegisterSequence[vIndex].UpdateFormat();
                        FDailySourcedRegisterSequence[vIndex].UpdateUnits();
                    }
                }
            }
            //If there is room left in the display list, end it with a terminator
            if (vCounter < MAX_DISPLAY_SEQUENCE_ITEMS)
            {
                FDisplaySequenceItemLists[pChannel][vCounter].Clear();
                FDisplaySequenceItemLists[pChannel][vCounter].DisplayID = ENA1120DisplayDefaults.DisplayTerminator;
                vCounter++;
            }
            for (; vCounter < MAX_DISPLAY_SEQUENCE_ITEMS; vCounter++)
                FDisplaySequenceItemLists[pChannel][vCounter].Clear();

            // The CRC is recalculated after every re-layout, since the slot contents feed it.
            if (BestSet is IESetPolyphaseTariffBase)
                (BestSet as IESetPolyphaseTariffBase).CalculateTariffCRC();
        }

        /// <summary>
        /// Use the default texts to initialise the return registers when we have a new set
        /// </summary>
        public void InitialiseSourcedRegistersFromDefaults()
        {
            // A display ID with no default text gets empty OBIS and English text rather than
            // keeping old values.
            foreach(var vItem in FSourcedRegisterSequence)
            {
                var vDefaultText = EGTariff.Manager.GetA1120DefaultText(vItem.DisplayID);
                if (vDefaultText != null)
                {
                    vItem.OBISText = vDefaultText.OBISText;
                    vItem.EnglishText = vDefaultText.EnglishText;
                }
                else
                {
                    vItem.OBISText = "";
                    vItem.EnglishText = "";
                }
                vItem.UpdateFormat();
                vItem.UpdateUnits();
            }
        }

        /// <summary>
        /// Use the default texts to initialise the daily return registers when we have a new set
        /// </summary>
        public void InitialiseDailySourcedRegistersFromDefaults()
        {
            // Same rules as the historical version, applied to the daily sourced register
            // sequence.
            foreach (var vItem in FDailySourcedRegisterSequence)
            {
                var vDefaultText = EGTariff.Manager.GetA1120DefaultText(vItem.DisplayID);
                if (vDefaultText != null)
                {
                    vItem.OBISText = vDefaultText.OBISText;
                    vItem.EnglishText = vDefaultText.EnglishText;
                }
                else
                {
                    vItem.OBISText = "";
                    vItem.EnglishText = "";
                }
                vItem.UpdateFormat();
                vItem.UpdateUnits();
            }
        }

        /// <summary>
        /// When the default display strings are changed, this is called so we can copy the changes into the correct
        /// sources if required.
        /// </summary>
        public void DefaultTextChanged(IEA1120DisplayDefaultText pDefaultText)
        {
            // The CRC is recalculated only if the changed default text matched at least one
            // sourced or daily register, so unrelated text edits do not trigger it.
            bool vRecalculateCRC = false;
            // Only sourced registers are updated here. Channel display slots keep their own texts
            // until they are edited again.
            for (byte vIndex = 0; vIndex < FSourcedRegisters.Length; vIndex++)
            {
                if (FSourcedRegisters[vIndex] == pDefaultText.DisplayID)
                {
                    FSourcedRegisterSequence[vIndex].OBISText = pDefaultText.OBISText;
                    FSourcedRegisterSequence[vIndex].EnglishText = pDefaultText.EnglishText;
                    FSourcedRegisterSequence[vIndex].UpdateFormat();
                    FSourcedRegisterSequence[vIndex].UpdateUnits();
                    vRecalculateCRC = true;
                }
            }
            for (byte vIndex = 0; vIndex < FDailySourcedRegisters.Length; vIndex++)
            {
                if (FDailySourcedRegisters[vIndex] == pDefaultText.DisplayID)
                {
                    FDailySourcedRegisterSequence[vIndex].OBISText = pDefaultText.OBISText;
                    FDailySourcedRegisterSequence[vIndex].EnglishText = pDefaultText.EnglishText;
                    FDailySourcedRegisterSequence[vIndex].UpdateFormat();
                    FDailySourcedRegisterSequence[vIndex].UpdateUnits();
                    vRecalculateCRC = true;
                }
            }

            if ((BestSet is IESetPolyphaseTariffBase) && vRecalculateCRC)
                    (BestSet as IESetPolyphaseTariffBase).CalculateTariffCRC();
        }

        /// <summary>
        /// Remove all display items that are not valid for the best set
        /// </summary>
        protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
        {
            // The best set must already be assigned by the base call before it is cast and pruned
            // below.
            base.DoBestSetDetermined(pMeterTypes);
            if (BestSet is IESetA1120TariffAndDisplayBase)
            {
                IESetA1120TariffAndDisplayBase vBestSet = BestSet as IESetA1120TariffAndDisplayBase;
                // The holdoff is raised for the bulk changes below, which each end in a CRC call,
                // and lowered before one explicit CalculateTariffCRC at the end.
                vBestSet.ChecksumHoldoff = true;
                //CD Sources
                vBestSet.SetCustomerDefined1Sources(vBestSet.CustomerDefined1Source1, vBestSet.CustomerDefined1Source2);
                vBestSet.SetCustomerDefined2Sources(vBestSet.CustomerDefined2Source1, vBestSet.CustomerDefined2Source2);
                for (byte vChannelIndex = 0; vChannelIndex < MAX_CHANNELS; vChannelIndex++)
                {
                    bool vChanged = false;
                    // Iterating backwards keeps the indexes still to be visited valid after
                    // RemoveAt. For example, removing index 5 of 8 leaves 0 to 4 unchanged for the
                    // next steps.
                    for (int vIndex = FHelperLists[vChannelIndex].Count - 1; vIndex >= 0; vIndex--)
                    {
                        if (!vBestSet.IsDisplayIDValid(FHelperLists[vChannelIndex][vIndex].DisplayID))
                        {
                            FHelperLists[vChannelIndex].RemoveAt(vIndex);
                            vChanged = true;
                        }
                    }
                    // The re-layout runs only for channels that lost an item, so untouched
                    // channels keep their slots.
                    if (vChanged)
                        UpdateSequenceItems(vChannelIndex);
                }
                vBestSet.ChecksumHoldoff = false;
                vBestSet.CalculateTariffCRC();
            }
        }

        /// <summary>
        /// UserInterfaceMessage1 is allowed only on channel index 2, the third channel; every other
        /// ID is allowed on any channel. Among the methods here, only PasteDisplayItems consults
        /// this.
        /// </summary>
        public bool IsValidForChannel(ENA1120DisplayDefaults pDisplayID, byte pChannel)
        {
            if (pDisplayID == ENA1120DisplayDefaults.UserInterfaceMessage1)
                return pChannel == 2;
            else
                return true;
        }

        /// <summary>
        /// Add a new helper item to the specified channel using the default texts
        /// </summary>
        public IEA1120DisplayHelperItem AddDisplayItem(byte pChannel, ENA1120DisplayDefaults pDisplayID)
        {
            // Throws once 40 helpers exist, so UpdateSequenceItems never has to fill more than its
            // 40 slots.
            if (FHelperLists[pChannel].Count >= MAX_DISPLAY_SEQUENCE_ITEMS)
                throw EGFwk.Factory.NewException(ELTariff.MaximumDisplayItemsLimitReached);
            string vEnglishText = "";
            string vOBISText = "";
            var vDefaultText = EGTariff.Manager.GetA1120DefaultText(pDisplayID);
            // Without a default text, the new helper starts with empty English and OBIS text.
            if (vDefaultText != null)
            {
                vEnglishText = vDefaultText.EnglishText;
                vOBISText = vDefaultText.OBISText;
            }
            IEA1120DisplayHelperItem vItem = new ECA1120DisplayHelperItem(
                this, pDisplayID,
                vEnglishText,
                vOBISText);
            FHelperLists[pChannel].Add(vItem);
            UpdateSequenceItems(pChannel);
            return vItem;
        }

        public void RemoveDisplayItem(byte pChannel, IEA1120DisplayHelperItem pItem)
        {
            // The freed position is filled during re-layout: later items shift up one slot and the
            // terminator moves up with them.
            FHelperLists[pChannel].Remove(pItem);
            UpdateSequenceItems(pChannel);
        }

        /// <summary>
        /// Clipboard entries are copied into new helper items owned by this group, so the originals
        /// are never shared between channels or groups. Entries that are invalid for the channel,
        /// or that would exceed 40, are skipped without error. Example: with 38 existing helpers
        /// and 5 valid clipboard items, only the first 2 are added. Only the added items are
        /// returned.
        /// </summary>
        public List<IEA1120DisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEA1120DisplayHelperItem> pClipboard)
        {
            List<IEA1120DisplayHelperItem> vAdded = new List<IEA1120DisplayHelperItem>();
            foreach(var vItem in pClipboard)
            {
                if (IsValidForChannel(vItem.DisplayID, pChannel) && 
                    FHelperLists[pChannel].Count + vAdded.Count < MAX_DISPLAY_SEQUENCE_ITEMS)
                {
                    vAdded.Add(new ECA1120DisplayHelperItem(
                        this,
                        vItem.DisplayID,
                        vItem.EnglishText,
                        vItem.OBISText));
                }
            }
            // All copies are appended in one call, and the channel is re-laid out once afterwards.
            FHelperLists[pChannel].Add(vAdded);
            UpdateSequenceItems(pChannel);
            return vAdded;
        }

        public IEPMUItem<ushort> CustomerDefinedRegister1Source
        {
            get { return FCustomerDefinedRegister1Source; }
        }

        public IEPMUItem<ushort> CustomerDefinedRegister2Source
        {
            get { return FCustomerDefinedRegister2Source; }
        }

        /// <summary>
        /// Returns the live array, so changes that callers make to a channel's list reach
        /// UpdateSequenceItems.
        /// </summary>
        public IEA1120DisplayHelperItemList[] HelperLists
        {
            get { return FHelperLists; }
        }

        public IEA1120DisplaySequenceItemList[] DisplaySequenceItemLists
        {
            get { return FDisplaySequenceItemLists; }
        }

        public byte[] IndexFieldDefinition
        {
            get { return FIndexDisplayFieldDefinition; }
        }

        public byte MaxIndexCharacters
        {
            // Sums the field widths. With five widths of 1 the result is 5. The byte casts make
            // the total wrap past 255.
            get { return (byte)FIndexDisplayFieldDefinition.Aggregate((byte)0, (pCurrent, pFieldSize) => (byte)(pCurrent + pFieldSize)); }
        }
        public byte MaxIndexTextSize
        {
            // Adds one separator between each pair of fields: with five fields of width 1 this is
            // 5 + 5 - 1 = 9.
            get { return (byte)(FIndexDisplayFieldDefinition.Aggregate((byte)0, (pCurrent, pFieldSize) => (byte)(pCurrent + pFieldSize)) + FIndexDisplayFieldDefinition.Length - 1); }
        }

        public byte MaximumChannels
        {
            get { return MAX_CHANNELS; }
        }

        public IEA1120DisplaySequenceItemList MiscDisplaySequence
        {
            get { return FMiscDisplaySequence; }
        }

        public IEA1120DisplaySequenceItemList SourcedRegisterSequence
        {
            get { return FSourcedRegisterSequence; }
        }

        public IEA1120DisplaySequenceItemList DailySourcedRegisterSequence
        {
            get { return FDailySourcedRegisterSequence; }
        }

        public int MaximumExclusionDates
        {
            get { return MAX_NO_EXCLUSION_DATES; }
        }

        public int MaximumVisibleTOUSources
        {
            get { return MAX_NO_TOU_SOURCES; }
        }

        public int MaximumVisibleMDSources
        {
            get { return MAX_NO_MD_SOURCES; }
        }

        public int MaximumTOUSources
        {
            get { return MAX_NO_TOUS_IN_METER; }
        }

        public int MaximumMDSources
        {
            get { return MAX_NO_MDS_IN_METER; }
        }

        public bool FormatCMDLikeDemand
        {
            get { return FFormatCMDLikeDemand; }
            // Changing this marks the group dirty, because the value is written by
            // DoWriteDataRecord.
            set { FFormatCMDLikeDemand = value; SetDirty();}
        }

        public bool TariffCRCIsUnique
        {
            get { return FTariffCRCIsUnique; }
            // Unlike FormatCMDLikeDemand, setting this does not mark the group dirty.
            set { FTariffCRCIsUnique = value; }
        }

        public IEPMUItem<ushort> TariffCRCItem
        {
            get { return FTariffCRC; }
        }

        public IEPMUItem<byte> ProcWriteDummyDisplayItem
        {
            get { return FProcWriteDummyDisplayItem; }
        }

        public IEPMUItem<byte> ProcWriteDummyDisplayIDItem
        {
            get { return FProcWriteDummyDisplayIDItem; }
        }

        public IEPMUAssertItem<bool> PerPhaseRegistersItem
        {
            get { return FPerPhaseRegistersItem; }
        }

        /// <summary>
        /// Each subclass supplies these item types. They decide which scheme items the factory
        /// creates in InitialiseDataItems, so they must be valid before that call runs.
        /// </summary>
        protected abstract ENPMUItemType CustomerRegister1ConfigurationItemType { get; }
        protected abstract ENPMUItemType CustomerRegister2ConfigurationItemType { get; }
        protected abstract ENPMUItemType TariffCRCItemType { get; }
        protected abstract ENPMUItemType SourcedRegisterDisplayDefinitionItemType { get; }
        protected abstract ENPMUItemType DailySourcedRegisterDisplayDefinitionItemType { get; }
        protected abstract ENPMUItemType ProcWriteDummyDisplayItemType { get; }
        protected abstract ENPMUItemType ProcWriteDummyDisplayIDItemType { get; }
        protected abstract ENPMUItemType DisplayIDItemType { get; }
        protected abstract ENPMUItemType DisplayDefinitionItemType { get; }


        #endregion
    }
}
