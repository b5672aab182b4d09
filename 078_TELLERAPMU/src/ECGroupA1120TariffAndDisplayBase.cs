/*
 * Keeps, for each display channel, an editable list of display helper items and copies it into 40
 * stored display sequence slots. The used slots are followed by a terminator and the rest are
 * cleared. Two further fixed lists hold the texts of the history and daily sourced registers, and
 * a third holds one entry per miscellaneous display. The sourced register texts are refreshed
 * whenever a matching display ID is placed on a channel or a default text changes. The add, move,
 * paste and remove methods each change the helper list first and then call UpdateSequenceItems,
 * which rewrites that channel's slots and asks a polyphase tariff best set to recalculate its
 * tariff CRC. InitialiseDataItems must run before any of this, since it creates the channel lists
 * and registers every slot's data items, while the load, save, state and dirty overrides add the
 * channel lists and, in CMS transfer mode, the shared default texts to the base group's handling.
 */
using System;
using System.Collections.Generic;

using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// Processing group to support the management of tariff and display elements within the A1120 product specification.
	/// </summary>
	public abstract class ECGroupA1120TariffAndDisplayBase : ECGroupTariffAndSourceBase
	{
		/// <summary>
		/// Number of display channels; it sizes the helper and sequence arrays and bounds every
		/// per-channel loop, so any channel argument passed to the public methods must lie in 0 to
		/// 2.
		/// </summary>
		const byte MAX_CHANNELS = 3;
		/// <summary>
		/// Fixed number of stored slots per channel and the cap on helper items per channel;
		/// AddDisplayItem throws at this count, PasteDisplayItems stops accepting items at it, and
		/// UpdateSequenceItems indexes slots 0 to 39 directly.
		/// </summary>
		const byte MAX_DISPLAY_SEQUENCE_ITEMS = 40;

		/// <summary>
		/// Default for both customer defined register source items, used when they are created and
		/// again as the fallback value when a data record is read.
		/// </summary>
		const ushort DEF_CD_SOURCE = 0;

		/// <summary>
		/// Both source items are created with DEF_CD_SOURCE, registered in DataItems and read and
		/// written by name in the data record methods below.
		/// </summary>
		private IEPMUItem<ushort> FCustomerDefinedRegister1Source;
		private IEPMUItem<ushort> FCustomerDefinedRegister2Source;
		/// <summary>
		/// Plain field rather than a data item: it is only read from and written to the data
		/// record, and its property setter has to mark the group dirty itself.
		/// </summary>
		private bool FFormatCMDLikeDemand;
		/// <summary>
		/// Created with DEF_TARIFF_CRC and registered like the other items; it is exposed through
		/// TariffCRCItem and stored under the TariffCRC record field.
		/// </summary>
		private IEPMUItem<ushort> FTariffCRC;
		/// <summary>
		/// Both items are created with the defaults below and flagged optional; this class only
		/// creates, registers and exposes them.
		/// </summary>
		private IEPMUItem<byte> FProcWriteDummyDisplayItem;
		private IEPMUItem<byte> FProcWriteDummyDisplayIDItem;

		/// <summary>
		/// Default for the tariff CRC item, also passed as the fallback when the record's TariffCRC
		/// field is read.
		/// </summary>
		const ushort DEF_TARIFF_CRC = 0;
		const byte DEF_PROC_DUMMY_DISPLAY = 1;
		const byte DEF_PROC_DUMMY_DISPLAY_ID = 255;

		/// <summary>
		/// Only exposed through MaximumExclusionDates; no member of this class enforces it.
		/// </summary>
		const int MAX_NO_EXCLUSION_DATES = 32;
		const int MAX_NO_TOU_SOURCES = 8;
		const int MAX_NO_MD_SOURCES = 4;

		/// <summary>
		/// Meter-wide source counts derived from the visible counts: 8 TOU sources times 2 gives
		/// 16, and 4 MD sources times 1 gives 4.
		/// </summary>
		const int MAX_NO_TOUS_IN_METER = MAX_NO_TOU_SOURCES * 2;
		const int MAX_NO_MDS_IN_METER = MAX_NO_MD_SOURCES * 1;

		/// <summary>
		/// Created with three null entries that InitialiseDataItems fills with new lists. Because
		/// of array covariance, only ECA1120DisplayHelperItemList instances can be stored here;
		/// storing any other implementation of the interface throws ArrayTypeMismatchException.
		/// </summary>
		private IEA1120DisplayHelperItemList[] FHelperLists = new ECA1120DisplayHelperItemList[MAX_CHANNELS];

		/// <summary>
		/// Also starts as three nulls and is filled in InitialiseDataItems; each list then holds
		/// exactly MAX_DISPLAY_SEQUENCE_ITEMS slots, which UpdateSequenceItems reaches by position.
		/// </summary>
		private IEA1120DisplaySequenceItemList[] FDisplaySequenceItemLists = new ECA1120DisplaySequenceItemList[MAX_CHANNELS];
		/// <summary>
		/// Receives one item per ENA1120MiscellaneousDisplay value in InitialiseDataItems; none of
		/// the editing methods here change it afterwards.
		/// </summary>
		private IEA1120DisplaySequenceItemList FMiscDisplaySequence = new ECA1120DisplaySequenceItemList();
		/// <summary>
		/// Slot i of this list and of the daily list below corresponds to entry i of
		/// SOURCED_REGISTERS and DAILY_SOURCED_REGISTERS respectively. DefaultTextChanged and
		/// UpdateSequenceItems rely on that position match to find the slot they update.
		/// </summary>
		private IEA1120DisplaySequenceItemList FSourcedRegisterSequence = new ECA1120DisplaySequenceItemList();
		private IEA1120DisplaySequenceItemList FDailySourcedRegisterSequence = new ECA1120DisplaySequenceItemList();

		/// <summary>
		/// Not persisted or dirty-tracked by this class; it is only stored and returned by
		/// TariffCRCIsUnique.
		/// </summary>
		private bool FTariffCRCIsUnique = true;

		/// <summary>
		/// Five index fields of one character each. MaxIndexCharacters sums them to 5, and
		/// MaxIndexTextSize adds four separators to reach 9.
		/// </summary>
		private readonly byte[] INDEX_DISPLAY_FIELD_DEFINITION = new byte[] { 1, 1, 1, 1, 1 };

		/// <summary>
		/// The order fixes each register's slot in FSourcedRegisterSequence: 16 TOU entries at
		/// 0–15, four MD values at 16–19, four cumulative MDs at 20–23 and two cumulative CD
		/// entries at 24–25, 26 in all. Reordering this array moves registers to different stored
		/// slots.
		/// </summary>
		private readonly ENA1120DisplayDefaults[] SOURCED_REGISTERS = new ENA1120DisplayDefaults[]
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
		/// Same 26-entry layout as SOURCED_REGISTERS but with the daily IDs; it gives each
		/// register's slot position in FDailySourcedRegisterSequence.
		/// </summary>
		private readonly ENA1120DisplayDefaults[] DAILY_SOURCED_REGISTERS = new ENA1120DisplayDefaults[]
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

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pPage">Page to which this tariff object is attached and used by the METERSCHEME model database.</param>
		/// <param name="pGroupType">Enumeration of the processing group used to identify this tariff object within the database.</param>
		public ECGroupA1120TariffAndDisplayBase(IEPage pPage, ENPMUGroupType pGroupType)
			: base(pPage, pGroupType)
		{
			// Resets the default texts held by EGTariff.Manager each time a group is constructed.
			// This runs after the base constructor has returned, so anything the base constructor
			// does still sees the texts as they were before this reset.
			EGTariff.Manager.ResetA1120DefaultTexts();
		}

		/// <summary>
		/// Determines if general tariff and source rules need to be modified for a particular device profile.
		/// </summary>
		/// <param name="pMeterTypes">Available set of device profile types.</param>
		protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
		{
			// Base processing runs first, so BestSet has already been chosen before it is tested
			// below.
			base.DoBestSetDetermined(pMeterTypes);

			// A best set of any other type, or a null BestSet, leaves the display lists and the
			// checksum untouched.
			if (this.BestSet is IESetA1120TariffAndDisplayBase)
			{
				IESetA1120TariffAndDisplayBase set = this.BestSet as IESetA1120TariffAndDisplayBase;
				// Holdoff is raised around the source re-application and the pruning below, and
				// lowered just before the one explicit CalculateTariffCRC call at the end.
				set.ChecksumHoldoff = true;

				// Passes the set's current customer defined sources back into its own setters,
				// re-applying the values it already holds.
				set.SetCustomerDefined1Sources(set.CustomerDefined1Source1, set.CustomerDefined1Source2);
				set.SetCustomerDefined2Sources(set.CustomerDefined2Source1, set.CustomerDefined2Source2);

				// Each of the three channels is pruned separately against the same set.
				for (byte channel = 0; channel < MAX_CHANNELS; ++channel)
				{
					bool triggerUpdate = false;
					// Walks backwards so that RemoveAt does not shift items still to be visited; a
					// forward walk would skip the item that follows each removal.
					for (int index = this.HelperLists[channel].Count - 1; index >= 0; --index)
					{
						// An item is removed when the best set reports its display ID as invalid;
						// valid items keep their relative order.
						if (!set.IsDisplayIDValid(this.HelperLists[channel][index].DisplayID))
						{
							this.HelperLists[channel].RemoveAt(index);
							triggerUpdate = true;
						}
					}
					// Slots are rewritten only for channels that lost at least one item. For
					// example, removing one of five items on channel 1 leaves four filled slots,
					// the terminator in slot 4 and slots 5–39 cleared.
					if (triggerUpdate) UpdateSequenceItems(channel);
				}
				set.ChecksumHoldoff = false;
				// Runs once after holdoff is lowered, covering the changes made on all three
				// channels.
				set.CalculateTariffCRC();
			}
		}

		/// <summary>
		/// Data known only to the derived device type that needs to be loaded after all other known values have been established.
		/// </summary>
		protected override void DoSubGet()
		{
			base.DoSubGet();

			// Loads all three channels in order 0, 1, 2 after the base values are in place.
			for (byte channel = 0; channel < MAX_CHANNELS; ++channel)
			{
				// The sequence list has to be loaded first, because the next line builds the
				// channel's helper list from its contents.
				this.DisplaySequenceItemLists[channel].GetForChannel(Page.ID, channel);
				// Rebuilds the editable helper list for this channel from the stored slots through
				// the tariff manager.
				EGTariff.Manager.BuildA11XXDisplayHelperList(this, this.HelperLists[channel], this.DisplaySequenceItemLists[channel]);
			}
		}

		/// <summary>
		/// Data known only to the derived device type that needs to be persisted after all other known values have been established.
		/// </summary>
		protected override void DoSubSave()
		{
			// Base values are saved before the three channel lists.
			base.DoSubSave();

			for (byte channel = 0; channel < MAX_CHANNELS; ++channel)
			{
				// Each channel list saves its own slots; the sourced and miscellaneous lists are
				// not saved by this loop.
				this.DisplaySequenceItemLists[channel].Save();
			}

			// The shared default texts are saved only in CMS transfer mode; Page.Scheme is read
			// here without a null test, so it must be set whenever this runs.
			if (Page.Scheme.TransferMode == ENTransferMode.CMS)
			{
				EGTariff.Manager.SaveA1120DefaultText();
			}
		}

		/// <summary>
		/// Data known only to the derived device type that needs to change items within the tariff state.
		/// </summary>
		/// <param name="pState">State to activate.</param>
		protected override void DoSubState(IEState pState)
		{
			base.DoSubState(pState);
			// Every channel list receives the same state object that the base class was given.
			for (byte channel = 0; channel < MAX_CHANNELS; ++channel)
			{
				this.DisplaySequenceItemLists[channel].SetState(pState);
			}
			// The null test on Scheme comes before TransferMode is read, so a page without a
			// scheme skips the default-text state change.
			if ((Page.Scheme != null) && (Page.Scheme.TransferMode == ENTransferMode.CMS))
			{
				// Builds a fresh state object for the default texts: false for the first factory
				// argument, with the dirty, deleted, remove-deletions and post-save flags copied
				// from pState.
				EGTariff.Manager.SetA1120DefaultTextsState(EGStorage.Factory.NewState(false, pState.IsDirty, pState.IsDeleted, pState.RemoveDeletionsFromList, pState.IsPostSave));
			}
		}

		/// <summary>
		/// Indicates if any data that applies only to the derived type is "dirty" and needs to be saved.
		/// </summary>
		/// <returns>Indicates if derived data is "dirty".</returns>
		protected override bool GetIsDirty()
		{
			// The default-text dirty flag counts in every transfer mode, even though those texts
			// are saved only in CMS mode.
			bool result = base.GetIsDirty() || EGTariff.Manager.IsA1120DefaultTextsDirty;
			for (byte channel = 0; channel < MAX_CHANNELS; ++channel)
			{
				// The |= keeps any earlier true, so a single dirty channel is enough to make the
				// whole group report dirty.
				result |= this.DisplaySequenceItemLists[channel].IsDirty;
			}
			return result;
		}

		/// <summary>
		/// Polymorphic configuration of the data items that are contained with the group.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			// Base items are registered first, so this group's items follow them in DataItems.
			base.InitialiseDataItems();

			// Each item is created with its default and added to DataItems, which puts it under
			// the group's shared load, save and state handling.
			FCustomerDefinedRegister1Source = EGScheme.Factory.NewDataItem<ushort>(TranslateDataItem(ENPMUItemType.CustomerDefinedRegister1Source), DEF_CD_SOURCE);
			DataItems.Add(FCustomerDefinedRegister1Source);

			FCustomerDefinedRegister2Source = EGScheme.Factory.NewDataItem<ushort>(TranslateDataItem(ENPMUItemType.CustomerDefinedRegister2Source), DEF_CD_SOURCE);
			DataItems.Add(FCustomerDefinedRegister2Source);

			FTariffCRC = EGScheme.Factory.NewDataItem<ushort>(TranslateDataItem(ENPMUItemType.TariffCRC), DEF_TARIFF_CRC);
			DataItems.Add(FTariffCRC);

			// Creates 26 items, indices 0 to 25. Only their DisplayDefinitionItem is registered;
			// unlike channel slots, they have no separate DisplayID data item.
			for (byte index = 0; index < SOURCED_REGISTERS.Length; ++index)
			{
				// The loop index doubles as the item's position, which has to match the entry's
				// position in SOURCED_REGISTERS.
				IEA1120DisplaySequenceItem item = new ECA1120DisplaySequenceItem(this, index, TranslateDataItem(ENPMUItemType.HistoryRegisterSources));
				this.FSourcedRegisterSequence.Add(item);

				DataItems.Add(item.DisplayDefinitionItem);
				// DisplayID is set after registration. InitialiseSourcedRegistersFromDefaults then
				// looks up default texts by this ID, which is why that call must follow the loop.
				item.DisplayID = SOURCED_REGISTERS[index];
			}
			InitialiseSourcedRegistersFromDefaults();

			for (byte index = 0; index < DAILY_SOURCED_REGISTERS.Length; ++index)
			{
				// Daily counterpart of the loop above, using the daily register sources type and
				// the daily ID table.
				IEA1120DisplaySequenceItem item = new ECA1120DisplaySequenceItem(this, index, TranslateDataItem(ENPMUItemType.DailyRegisterSources));
				this.FDailySourcedRegisterSequence.Add(item);

				DataItems.Add(item.DisplayDefinitionItem);
				item.DisplayID = DAILY_SOURCED_REGISTERS[index];
			}
			// Fills the daily slots' texts only after every daily DisplayID has been assigned.
			InitialiseDailySourcedRegistersFromDefaults();

			FProcWriteDummyDisplayItem = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.ProcWriteDummyDisplay), DEF_PROC_DUMMY_DISPLAY);
			DataItems.Add(FProcWriteDummyDisplayItem);

			FProcWriteDummyDisplayIDItem = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.ProcWriteDummyDisplayID), DEF_PROC_DUMMY_DISPLAY_ID);
			DataItems.Add(FProcWriteDummyDisplayIDItem);

			// Both items are flagged optional after creation and keep their defaults until
			// something is loaded into them.
			FProcWriteDummyDisplayItem.IsOptional = true;
			FProcWriteDummyDisplayIDItem.IsOptional = true;

			// Each channel gets 40 slots that each register a definition item and an ID item: 80
			// data items per channel and 240 for the three channels.
			for (byte channel = 0; channel < MAX_CHANNELS; ++channel)
			{
				// Replaces the null array entry; every other member that indexes a channel depends
				// on this having run.
				FDisplaySequenceItemLists[channel] = new ECA1120DisplaySequenceItemList();
				for (byte index = 0; index < MAX_DISPLAY_SEQUENCE_ITEMS; ++index)
				{
					// Slot items carry both their channel and their position, so identical
					// positions on different channels stay distinct.
					IEA1120DisplaySequenceItem item = new ECA1120DisplaySequenceItem(this, channel, index, TranslateDataItem(ENPMUItemType.DisplayDefinition), TranslateDataItem(ENPMUItemType.DisplayID));

					FDisplaySequenceItemLists[channel].Add(item);

					DataItems.Add(item.DisplayDefinitionItem);
					DataItems.Add(item.DisplayIDItem);
				}
				// The helper list starts empty, so UpdateSequenceItems writes the terminator into
				// slot 0 and clears slots 1–39. If BestSet is still null here, the is test is
				// false and the CRC step is skipped.
				FHelperLists[channel] = new ECA1120DisplayHelperItemList();
				UpdateSequenceItems(channel);
			}

			// Creates one miscellaneous item per enumeration value, in the order Enum.GetValues
			// returns them, which follows the underlying values.
			foreach (ENA1120MiscellaneousDisplay misc in Enum.GetValues(typeof(ENA1120MiscellaneousDisplay)))
			{
				// Unlike the sourced and channel items, these items are built from the enumeration
				// value alone, and only their definition item is registered.
				IEA1120DisplaySequenceItem item = new ECA1120DisplaySequenceItem(this, misc);

				this.FMiscDisplaySequence.Add(item);

				DataItems.Add(item.DisplayDefinitionItem);
			}
		}

		/// <summary>
		/// Reads the derived data content of the supplied data record.
		/// </summary>
		/// <param name="pRecord">Provides access to the named data elements within the data record.</param>
		protected override void DoReadDataRecord(IEDataRecord pRecord)
		{
			base.DoReadDataRecord(pRecord);

			// Each read passes the construction default as the fallback value for the named field.
			FCustomerDefinedRegister1Source.Load(pRecord.GetUInt16ByName("CustomerDefinedRegister1Source", DEF_CD_SOURCE));
			FCustomerDefinedRegister2Source.Load(pRecord.GetUInt16ByName("CustomerDefinedRegister2Source", DEF_CD_SOURCE));
			// Assigned straight to the field, bypassing the property setter, so loading does not
			// mark the group dirty.
			FFormatCMDLikeDemand = pRecord.GetBoolByName("FormatCMDLikeDemand", false);
			FTariffCRC.Load(pRecord.GetUInt16ByName("TariffCRC", DEF_TARIFF_CRC));
		}

		/// <summary>
		/// Write the derived data content of the supplied data record.
		/// </summary>
		/// <param name="pRecord">Provides access to the named data elements within the data record.</param>
		protected override void DoWriteDataRecord(IEDataRecord pRecord)
		{
			base.DoWriteDataRecord(pRecord);

			// InOBISMode is always written as false; this class keeps no field for it.
			pRecord.SetValue("InOBISMode", false);
			pRecord.SetValue("CustomerDefinedRegister1Source", FCustomerDefinedRegister1Source.Value);
			pRecord.SetValue("CustomerDefinedRegister2Source", FCustomerDefinedRegister2Source.Value);
			pRecord.SetValue("FormatCMDLikeDemand", FFormatCMDLikeDemand);
			pRecord.SetValue("TariffCRC", FTariffCRC.Value);
		}

		/// <summary>
		/// Adds a new entry to the normal display sequence.
		/// </summary>
		/// <param name="pDisplayID">Display identification that will be used to derived the user interface text.</param>
		/// <param name="pChannel">Channel of the display to which the new item will be appended.</param>
		/// <returns>The new display helper item.</returns>
		public IEA1120DisplayHelperItem AddDisplayItem(byte pChannel, ENA1120DisplayDefaults pDisplayID)
		{
			// Rejects a 41st item, because the channel has only 40 slots and UpdateSequenceItems
			// indexes them directly.
			if (this.HelperLists[pChannel].Count >= MAX_DISPLAY_SEQUENCE_ITEMS)
			{
				throw EGGlobal.Factory.NewException(ELTariff.MaximumDisplayItemsLimitReached);
			}

			// Both texts stay empty when the manager has no default text for the ID.
			String englishText = "";
			String obisText = "";

			// The texts are copied into the new helper item, so a later change to the default text
			// does not reach this item through DefaultTextChanged.
			IEA1120DisplayDefaultText defaultText = EGTariff.Manager.GetA1120DefaultText(pDisplayID);
			if (defaultText != null)
			{
				englishText = defaultText.EnglishText;
				obisText = defaultText.OBISText;
			}

			// The new helper item is appended at the end of the channel, and the returned
			// reference is the same object that is stored in the list.
			IEA1120DisplayHelperItem result = new ECA1120DisplayHelperItem(this, pDisplayID, englishText, obisText);
			this.HelperLists[pChannel].Add(result);
			// Rewrites every slot of the channel, not just the new one. With seven items before
			// the call, the new item fills slot 7 and the terminator moves to slot 8.
			UpdateSequenceItems(pChannel);
			return result;
		}

		/// <summary>
		/// Cross checks Cumulative Demand source and Wh/var/VA selections in light of the last default text change.
		/// </summary>
		/// <param name="pDefaultText">Last default text changed.</param>
		public void DefaultTextChanged(IEA1120DisplayDefaultText pDefaultText)
		{
			// Only the two sourced register lists are updated here; channel slots and helper items
			// keep their existing texts.
			bool changeMade = false;

			// Each ID appears once in each table, so at most one slot per list can match. A
			// historical ID can match only in this loop, and a daily ID only in the next.
			for (byte index = 0; index < SOURCED_REGISTERS.Length; ++index)
			{
				if (SOURCED_REGISTERS[index] == pDefaultText.DisplayID)
				{
					// Texts are written before UpdateFormat and UpdateUnits are called, so those
					// calls act on the new texts.
					FSourcedRegisterSequence[index].OBISText = pDefaultText.OBISText;
					FSourcedRegisterSequence[index].EnglishText = pDefaultText.EnglishText;
					FSourcedRegisterSequence[index].UpdateFormat();
					FSourcedRegisterSequence[index].UpdateUnits();
					changeMade = true;
				}
			}

			// Same update for the daily slots, using DAILY_SOURCED_REGISTERS positions.
			for (byte index = 0; index < DAILY_SOURCED_REGISTERS.Length; ++index)
			{
				if (DAILY_SOURCED_REGISTERS[index] == pDefaultText.DisplayID)
				{
					FDailySourcedRegisterSequence[index].OBISText = pDefaultText.OBISText;
					FDailySourcedRegisterSequence[index].EnglishText = pDefaultText.EnglishText;
					FDailySourcedRegisterSequence[index].UpdateFormat();
					FDailySourcedRegisterSequence[index].UpdateUnits();
					changeMade = true;
				}
			}

			// The CRC step needs both a change to a slot and a polyphase tariff best set; with a
			// null BestSet the is test is false.
			if (this.BestSet is IESetPolyphaseTariffBase)
			{
				if (changeMade) (this.BestSet as IESetPolyphaseTariffBase).CalculateTariffCRC();
			}
		}

		/// <summary>
		/// Get the user friendly display name for a particular display type.
		/// </summary>
		/// <param name="pDisplayID">Display identification for the input to identify the output.</param>
		/// <returns>The name to be used for the display to the user.</returns>
		public string GetDisplayName(ENA1120DisplayDefaults pDisplayID)
		{
			// Each known ID maps to a localised name, either directly or through a format string;
			// any ID without a case falls through to the UnknownDisplay text after the switch.
			switch (pDisplayID)
			{
				//Normal Displays.
				case ENA1120DisplayDefaults.SegmentTest: return ELTariff.DisplayNameSegmentTest;
				case ENA1120DisplayDefaults.CumulativeImportWh: return ELTariff.DisplayNameCumulativeImportWh;
				case ENA1120DisplayDefaults.CumulativeExportWh: return ELTariff.DisplayNameCumulativeExportWh;
				case ENA1120DisplayDefaults.CumulativeQ1varh: return ELTariff.DisplayNameCumulativeQ1varh;
				case ENA1120DisplayDefaults.CumulativeQ2varh: return ELTariff.DisplayNameCumulativeQ2varh;
				case ENA1120DisplayDefaults.CumulativeQ3varh: return ELTariff.DisplayNameCumulativeQ3varh;
				case ENA1120DisplayDefaults.CumulativeQ4varh: return ELTariff.DisplayNameCumulativeQ4varh;
				case ENA1120DisplayDefaults.CumulativeVAh1: return ELTariff.DisplayNameCumulativeVAh1;
				case ENA1120DisplayDefaults.CumulativeVAh2: return ELTariff.DisplayNameCumulativeVAh2;
				case ENA1120DisplayDefaults.CumulativeCD1: return ELTariff.DisplayNameCumulativeCD1;
				case ENA1120DisplayDefaults.CumulativeCD2: return ELTariff.DisplayNameCumulativeCD2;
				case ENA1120DisplayDefaults.RisingDemandImportW: return ELTariff.DisplayNameRisingDemandImportW;
				case ENA1120DisplayDefaults.RisingDemandExportW: return ELTariff.DisplayNameRisingDemandExportW;
				case ENA1120DisplayDefaults.RisingDemandQ1var: return ELTariff.DisplayNameRisingDemandQ1var;
				case ENA1120DisplayDefaults.RisingDemandQ2var: return ELTariff.DisplayNameRisingDemandQ2var;
				case ENA1120DisplayDefaults.RisingDemandQ3var: return ELTariff.DisplayNameRisingDemandQ3var;
				case ENA1120DisplayDefaults.RisingDemandQ4var: return ELTariff.DisplayNameRisingDemandQ4var;
				case ENA1120DisplayDefaults.RisingDemandVA1: return ELTariff.DisplayNameRisingDemandVA1;
				case ENA1120DisplayDefaults.RisingDemandVA2: return ELTariff.DisplayNameRisingDemandVA2;
				case ENA1120DisplayDefaults.RisingDemandCD1: return ELTariff.DisplayNameRisingDemandCD1;
				case ENA1120DisplayDefaults.RisingDemandCD2: return ELTariff.DisplayNameRisingDemandCD2;
				// Numbered MD entries share one format string per kind and pass the demand number
				// as the format argument; MaximumDemand3Value, for example, formats
				// DisplayNameMaximumDemandValue with 3.
				case ENA1120DisplayDefaults.CumulativeMaximumDemand1: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 1);
				case ENA1120DisplayDefaults.MaximumDemand1Value: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 1);
				case ENA1120DisplayDefaults.MaximumDemand1Time: return string.Format(ELTariff.DisplayNameMaximumDemandTime, 1);
				case ENA1120DisplayDefaults.MaximumDemand1Date: return string.Format(ELTariff.DisplayNameMaximumDemandDate, 1);
				case ENA1120DisplayDefaults.CumulativeMaximumDemand2: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 2);
				case ENA1120DisplayDefaults.MaximumDemand2Value: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 2);
				case ENA1120DisplayDefaults.MaximumDemand2Time: return string.Format(ELTariff.DisplayNameMaximumDemandTime, 2);
				case ENA1120DisplayDefaults.MaximumDemand2Date: return string.Format(ELTariff.DisplayNameMaximumDemandDate, 2);
				case ENA1120DisplayDefaults.CumulativeMaximumDemand3: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 3);
				case ENA1120DisplayDefaults.MaximumDemand3Value: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 3);
				case ENA1120DisplayDefaults.MaximumDemand3Time: return string.Format(ELTariff.DisplayNameMaximumDemandTime, 3);
				case ENA1120DisplayDefaults.MaximumDemand3Date: return string.Format(ELTariff.DisplayNameMaximumDemandDate, 3);
				case ENA1120DisplayDefaults.CumulativeMaximumDemand4: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 4);
				case ENA1120DisplayDefaults.MaximumDemand4Value: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 4);
				case ENA1120DisplayDefaults.MaximumDemand4Time: return string.Format(ELTariff.DisplayNameMaximumDemandTime, 4);
				case ENA1120DisplayDefaults.MaximumDemand4Date: return string.Format(ELTariff.DisplayNameMaximumDemandDate, 4);
				// TOU names pass only numbers 1 to 8; TOU IDs outside these cases reach the
				// UnknownDisplay fallback.
				case ENA1120DisplayDefaults.TOU1: return string.Format(ELTariff.DisplayNameTOU, 1);
				case ENA1120DisplayDefaults.TOU2: return string.Format(ELTariff.DisplayNameTOU, 2);
				case ENA1120DisplayDefaults.TOU3: return string.Format(ELTariff.DisplayNameTOU, 3);
				case ENA1120DisplayDefaults.TOU4: return string.Format(ELTariff.DisplayNameTOU, 4);
				case ENA1120DisplayDefaults.TOU5: return string.Format(ELTariff.DisplayNameTOU, 5);
				case ENA1120DisplayDefaults.TOU6: return string.Format(ELTariff.DisplayNameTOU, 6);
				case ENA1120DisplayDefaults.TOU7: return string.Format(ELTariff.DisplayNameTOU, 7);
				case ENA1120DisplayDefaults.TOU8: return string.Format(ELTariff.DisplayNameTOU, 8);
				case ENA1120DisplayDefaults.ReverseRunEventCount: return ELTariff.DisplayNameReverseRunEventCount;
				case ENA1120DisplayDefaults.ReverseRunTime: return ELTariff.DisplayNameReverseRunTime;
				case ENA1120DisplayDefaults.ReverseRunDate: return ELTariff.DisplayNameReverseRunDate;
				case ENA1120DisplayDefaults.PhaseFailureEventCount: return ELTariff.DisplayNamePhaseFailureEventCount;
				case ENA1120DisplayDefaults.PhaseFailureTime: return ELTariff.DisplayNamePhaseFailureTime;
				case ENA1120DisplayDefaults.PhaseFailureDate: return ELTariff.DisplayNamePhaseFailureDate;
				case ENA1120DisplayDefaults.PowerFailEventCount: return ELTariff.DisplayNamePowerFailEventCount;
				case ENA1120DisplayDefaults.PowerFailTime: return ELTariff.DisplayNamePowerFailTime;
				case ENA1120DisplayDefaults.PowerFailDate: return ELTariff.DisplayNamePowerFailDate;
				case ENA1120DisplayDefaults.ProgrammingEventCount: return ELTariff.DisplayNameProgrammingEventCount;
				case ENA1120DisplayDefaults.ProgrammingTime: return ELTariff.DisplayNameProgrammingTime;
				case ENA1120DisplayDefaults.ProgrammingDate: return ELTariff.DisplayNameProgrammingDate;
				case ENA1120DisplayDefaults.CTRatioProgrammingEventCount: return ELTariff.DisplayNameCTRatioProgrammingEventCount;
				case ENA1120DisplayDefaults.CTRatioProgrammingTime: return ELTariff.DisplayNameCTRatioProgrammingTime;
				case ENA1120DisplayDefaults.CTRatioProgrammingDate: return ELTariff.DisplayNameCTRatioProgrammingDate;
				case ENA1120DisplayDefaults.MainCoverEventCount: return ELTariff.DisplayNameMainCoverEventCount;
				case ENA1120DisplayDefaults.MainCoverTime: return ELTariff.DisplayNameMainCoverTime;
				case ENA1120DisplayDefaults.MainCoverDate: return ELTariff.DisplayNameMainCoverDate;
				case ENA1120DisplayDefaults.TerminalCoverEventCount: return ELTariff.DisplayNameTerminalCoverEventCount;
				case ENA1120DisplayDefaults.TerminalCoverTime: return ELTariff.DisplayNameTerminalCoverTime;
				case ENA1120DisplayDefaults.TerminalCoverDate: return ELTariff.DisplayNameTerminalCoverDate;
				case ENA1120DisplayDefaults.BillingEventCount: return ELTariff.DisplayNameBillingEventCount;
				case ENA1120DisplayDefaults.BillingTime: return ELTariff.DisplayNameBillingTime;
				case ENA1120DisplayDefaults.BillingDate: return ELTariff.DisplayNameBillingDate;
				case ENA1120DisplayDefaults.InServiceHours: return ELTariff.DisplayNameInServiceHours;
				case ENA1120DisplayDefaults.EstimatedBatteryLife: return ELTariff.DisplayNameEstimatedBatteryLife;
				case ENA1120DisplayDefaults.CurrentTime: return ELTariff.DisplayNameCurrentTime;
				case ENA1120DisplayDefaults.CurrentDate: return ELTariff.DisplayNameCurrentDate;
				case ENA1120DisplayDefaults.CTRatio: return ELTariff.DisplayNameCTRatio;
				case ENA1120DisplayDefaults.ActiveTariffChecksum: return ELTariff.DisplayNameActiveTariffChecksum;
				case ENA1120DisplayDefaults.DeferredTariffChecksum: return ELTariff.DisplayNameDeferredTariffChecksum;

				//Historical Displays.
				case ENA1120DisplayDefaults.HistoricalCumulativeImportWh: return ELTariff.DisplayNameHistoricalCumulativeImportWh;
				case ENA1120DisplayDefaults.HistoricalCumulativeExportWh: return ELTariff.DisplayNameHistoricalCumulativeExportWh;
				case ENA1120DisplayDefaults.HistoricalCumulativeQ1varh: return ELTariff.DisplayNameHistoricalCumulativeQ1varh;
				case ENA1120DisplayDefaults.HistoricalCumulativeQ2varh: return ELTariff.DisplayNameHistoricalCumulativeQ2varh;
				case ENA1120DisplayDefaults.HistoricalCumulativeQ3varh: return ELTariff.DisplayNameHistoricalCumulativeQ3varh;
				case ENA1120DisplayDefaults.HistoricalCumulativeQ4varh: return ELTariff.DisplayNameHistoricalCumulativeQ4varh;
				case ENA1120DisplayDefaults.HistoricalCumulativeVAh1: return ELTariff.DisplayNameHistoricalCumulativeVAh1;
				case ENA1120DisplayDefaults.HistoricalCumulativeVAh2: return ELTariff.DisplayNameHistoricalCumulativeVAh2;
				case ENA1120DisplayDefaults.HistoricalCumulativeCD1: return ELTariff.DisplayNameHistoricalCumulativeCD1;
				case ENA1120DisplayDefaults.HistoricalCumulativeCD2: return ELTariff.DisplayNameHistoricalCumulativeCD2;
				// Historical TOU names follow the same pattern, formatted with 1 to 8;
				// HistoricalTOU9 to HistoricalTOU16 from SOURCED_REGISTERS have no case here and
				// use the fallback text.
				case ENA1120DisplayDefaults.HistoricalTOU1: return string.Format(ELTariff.DisplayNameHistoricalTOU, 1);
				case ENA1120DisplayDefaults.HistoricalTOU2: return string.Format(ELTariff.DisplayNameHistoricalTOU, 2);
				case ENA1120DisplayDefaults.HistoricalTOU3: return string.Format(ELTariff.DisplayNameHistoricalTOU, 3);
				case ENA1120DisplayDefaults.HistoricalTOU4: return string.Format(ELTariff.DisplayNameHistoricalTOU, 4);
				case ENA1120DisplayDefaults.HistoricalTOU5: return string.Format(ELTariff.DisplayNameHistoricalTOU, 5);
				case ENA1120DisplayDefaults.HistoricalTOU6: return string.Format(ELTariff.DisplayNameHistoricalTOU, 6);
				case ENA1120DisplayDefaults.HistoricalTOU7: return string.Format(ELTariff.DisplayNameHistoricalTOU, 7);
				case ENA1120DisplayDefaults.HistoricalTOU8: return string.Format(ELTariff.DisplayNameHistoricalTOU, 8);
				case ENA1120DisplayDefaults.HistoricalReverseRunEventCount: return ELTariff.DisplayNameHistoricalReverseRunEventCount;
				case ENA1120DisplayDefaults.HistoricalPhaseFailureEventCount: return ELTariff.DisplayNameHistoricalPhaseFailureEventCount;
				case ENA1120DisplayDefaults.HistoricalPowerFailEventCount: return ELTariff.DisplayNameHistoricalPowerFailEventCount;
				case ENA1120DisplayDefaults.HistoricalProgrammingEventCount: return ELTariff.DisplayNameHistoricalProgrammingEventCount;
				case ENA1120DisplayDefaults.HistoricalCTRatioProgrammingEventCount: return ELTariff.DisplayNameHistoricalCTRatioProgrammingEventCount;
				case ENA1120DisplayDefaults.HistoricalMainCoverEventCount: return ELTariff.DisplayNameHistoricalMainCoverEventCount;
				case ENA1120DisplayDefaults.HistoricalTerminalCoverEventCount: return ELTariff.DisplayNameHistoricalTerminalCoverEventCount;
				case ENA1120DisplayDefaults.HistoricalBillingEventCount: return ELTariff.DisplayNameHistoricalBillingEventCount;
				case ENA1120DisplayDefaults.HistoricalInServiceHours: return ELTariff.DisplayNameHistoricalInServiceHours;
				case ENA1120DisplayDefaults.HistoricalEstimatedBatteryLife: return ELTariff.DisplayNameHistoricalEstimatedBatteryLife;

				//Miscellaneous Displays.
				case ENA1120DisplayDefaults.VRMSPhaseA: return ELTariff.DisplayNameVRMSPhaseA;
				case ENA1120DisplayDefaults.VRMSPhaseB: return ELTariff.DisplayNameVRMSPhaseB;
				case ENA1120DisplayDefaults.VRMSPhaseC: return ELTariff.DisplayNameVRMSPhaseC;
				case ENA1120DisplayDefaults.IRMSPhaseA: return ELTariff.DisplayNameIRMSPhaseA;
				case ENA1120DisplayDefaults.IRMSPhaseB: return ELTariff.DisplayNameIRMSPhaseB;
				case ENA1120DisplayDefaults.IRMSPhaseC: return ELTariff.DisplayNameIRMSPhaseC;
				case ENA1120DisplayDefaults.WattsPhaseA: return ELTariff.DisplayNameWattsPhaseA;
				case ENA1120DisplayDefaults.WattsPhaseB: return ELTariff.DisplayNameWattsPhaseB;
				case ENA1120DisplayDefaults.WattsPhaseC: return ELTariff.DisplayNameWattsPhaseC;
				case ENA1120DisplayDefaults.WattsSystem: return ELTariff.DisplayNameWattsSystem;
				case ENA1120DisplayDefaults.PhaseAnglePhaseA: return ELTariff.DisplayNamePhaseAnglePhaseA;
				case ENA1120DisplayDefaults.PhaseAnglePhaseB: return ELTariff.DisplayNamePhaseAnglePhaseB;
				case ENA1120DisplayDefaults.PhaseAnglePhaseC: return ELTariff.DisplayNamePhaseAnglePhaseC;
				case ENA1120DisplayDefaults.PhaseRotation: return ELTariff.DisplayNamePhaseRotation;
				case ENA1120DisplayDefaults.PowerFactorPhaseA: return ELTariff.DisplayNamePowerFactorPhaseA;
				case ENA1120DisplayDefaults.PowerFactorPhaseB: return ELTariff.DisplayNamePowerFactorPhaseB;
				case ENA1120DisplayDefaults.PowerFactorPhaseC: return ELTariff.DisplayNamePowerFactorPhaseC;
				case ENA1120DisplayDefaults.PowerFactorSystem: return ELTariff.DisplayNamePowerFactorSystem;
				case ENA1120DisplayDefaults.Frequency: return ELTariff.DisplayNameFrequency;
				case ENA1120DisplayDefaults.GSMSignalStrength: return ELTariff.DisplayNameGSMSignalStrength;
				case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 1);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand1Value: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 1);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand1Time: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 1);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand1Date: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 1);
				case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 2);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand2Value: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 2);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand2Time: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 2);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand2Date: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 2);
				case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 3);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand3Value: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 3);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand3Time: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 3);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand3Date: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 3);
				case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 4);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand4Value: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 4);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand4Time: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTime, 4);
				case ENA1120DisplayDefaults.HistoricalMaximumDemand4Date: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandDate, 4);
				// External registers pass two arguments, the set number and then the register
				// number, so ExternalRegisterSet2Register4 passes 2 and 4.
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register1: return string.Format(ELTariff.DisplayNameExternalRegister, 1, 1);
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register2: return string.Format(ELTariff.DisplayNameExternalRegister, 1, 2);
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register3: return string.Format(ELTariff.DisplayNameExternalRegister, 1, 3);
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register4: return string.Format(ELTariff.DisplayNameExternalRegister, 1, 4);
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register1: return string.Format(ELTariff.DisplayNameExternalRegister, 2, 1);
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register2: return string.Format(ELTariff.DisplayNameExternalRegister, 2, 2);
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register3: return string.Format(ELTariff.DisplayNameExternalRegister, 2, 3);
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register4: return string.Format(ELTariff.DisplayNameExternalRegister, 2, 4);
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register1: return string.Format(ELTariff.DisplayNameExternalRegister, 3, 1);
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register2: return string.Format(ELTariff.DisplayNameExternalRegister, 3, 2);
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register3: return string.Format(ELTariff.DisplayNameExternalRegister, 3, 3);
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register4: return string.Format(ELTariff.DisplayNameExternalRegister, 3, 4);
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount: return ELTariff.DisplayNameInternalBatteryLifeExceededWarningEventCount;
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime: return ELTariff.DisplayNameInternalBatteryLifeExceededWarningEventTime;
				case ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate: return ELTariff.DisplayNameInternalBatteryLifeExceededWarningEventDate;
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount: return ELTariff.DisplayNameInvalidPasswordAccessAttemptEventCount;
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime: return ELTariff.DisplayNameInvalidPasswordAccessAttemptEventTime;
				case ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate: return ELTariff.DisplayNameInvalidPasswordAccessAttemptEventDate;
				case ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount: return ELTariff.DisplayNameHistoricalInternalBatteryLifeExceededWarningEventCount;
				case ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount: return ELTariff.DisplayNameHistoricalInvalidPasswordAccessAttemptEventCount;

				//Daily TOU Displays.
				case ENA1120DisplayDefaults.DailyCumulativeImportWh: return ELTariff.DisplayNameDailyCumulativeImportWh;
				case ENA1120DisplayDefaults.DailyCumulativeExportWh: return ELTariff.DisplayNameDailyCumulativeExportWh;
				case ENA1120DisplayDefaults.DailyCumulativeQ1varh: return ELTariff.DisplayNameDailyCumulativeQ1varh;
				case ENA1120DisplayDefaults.DailyCumulativeQ2varh: return ELTariff.DisplayNameDailyCumulativeQ2varh;
				case ENA1120DisplayDefaults.DailyCumulativeQ3varh: return ELTariff.DisplayNameDailyCumulativeQ3varh;
				case ENA1120DisplayDefaults.DailyCumulativeQ4varh: return ELTariff.DisplayNameDailyCumulativeQ4varh;
				case ENA1120DisplayDefaults.DailyCumulativeVAh1: return ELTariff.DisplayNameDailyCumulativeVAh1;
				case ENA1120DisplayDefaults.DailyCumulativeVAh2: return ELTariff.DisplayNameDailyCumulativeVAh2;
				case ENA1120DisplayDefaults.DailyCumulativeCD1: return ELTariff.DisplayNameDailyCumulativeCD1;
				case ENA1120DisplayDefaults.DailyCumulativeCD2: return ELTariff.DisplayNameDailyCumulativeCD2;
				// Daily TOU cases stop at 8, so DailyTOU9 to DailyTOU16 from
				// DAILY_SOURCED_REGISTERS also use the fallback text.
				case ENA1120DisplayDefaults.DailyTOU1: return string.Format(ELTariff.DisplayNameDailyTOU, 1);
				case ENA1120DisplayDefaults.DailyTOU2: return string.Format(ELTariff.DisplayNameDailyTOU, 2);
				case ENA1120DisplayDefaults.DailyTOU3: return string.Format(ELTariff.DisplayNameDailyTOU, 3);
				case ENA1120DisplayDefaults.DailyTOU4: return string.Format(ELTariff.DisplayNameDailyTOU, 4);
				case ENA1120DisplayDefaults.DailyTOU5: return string.Format(ELTariff.DisplayNameDailyTOU, 5);
				case ENA1120DisplayDefaults.DailyTOU6: return string.Format(ELTariff.DisplayNameDailyTOU, 6);
				case ENA1120DisplayDefaults.DailyTOU7: return string.Format(ELTariff.DisplayNameDailyTOU, 7);
				case ENA1120DisplayDefaults.DailyTOU8: return string.Format(ELTariff.DisplayNameDailyTOU, 8);
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1: return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 1);
				case ENA1120DisplayDefaults.DailyMaximumDemand1Value: return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 1);
				case ENA1120DisplayDefaults.DailyMaximumDemand1Time: return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 1);
				case ENA1120DisplayDefaults.DailyMaximumDemand1Date: return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 1);
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2: return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 2);
				case ENA1120DisplayDefaults.DailyMaximumDemand2Value: return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 2);
				case ENA1120DisplayDefaults.DailyMaximumDemand2Time: return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 2);
				case ENA1120DisplayDefaults.DailyMaximumDemand2Date: return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 2);
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3: return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 3);
				case ENA1120DisplayDefaults.DailyMaximumDemand3Value: return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 3);
				case ENA1120DisplayDefaults.DailyMaximumDemand3Time: return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 3);
				case ENA1120DisplayDefaults.DailyMaximumDemand3Date: return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 3);
				case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4: return string.Format(ELTariff.DisplayNameDailyCumulativeMaximumDemand, 4);
				case ENA1120DisplayDefaults.DailyMaximumDemand4Value: return string.Format(ELTariff.DisplayNameDailyMaximumDemandValue, 4);
				case ENA1120DisplayDefaults.DailyMaximumDemand4Time: return string.Format(ELTariff.DisplayNameDailyMaximumDemandTime, 4);
				case ENA1120DisplayDefaults.DailyMaximumDemand4Date: return string.Format(ELTariff.DisplayNameDailyMaximumDemandDate, 4);
				case ENA1120DisplayDefaults.WANSignalStrength: return ELTariff.DisplayNameWANSignalStrength;
				case ENA1120DisplayDefaults.HANSignalStrength: return ELTariff.DisplayNameHANSignalStrength;

				//Messaging related Displays.
				case ENA1120DisplayDefaults.UserInterfaceMessage1: return ELTariff.DisplayNameModemReinitialisation;
				case ENA1120DisplayDefaults.UserInterfaceMessage2: return string.Format(ELTariff.DisplayNameUserInterfaceMessage, 2);
				case ENA1120DisplayDefaults.UserInterfaceMessage3: return string.Format(ELTariff.DisplayNameUserInterfaceMessage, 3);
				case ENA1120DisplayDefaults.UserInterfaceMessage4: return string.Format(ELTariff.DisplayNameUserInterfaceMessage, 4);
			}
			// Reached for any ID without a case, including DisplayTerminator. ToString supplies
			// the member name, or the bare number for a value that is not defined in the
			// enumeration.
			return String.Format(ELTariff.UnknownDisplay, pDisplayID.ToString());
		}

		/// <summary>
		/// Initialise the daily sourced registers to their default values.
		/// </summary>
		public void InitialiseDailySourcedRegistersFromDefaults()
		{
			// Every daily slot is refreshed, taking the matching default text or, when the manager
			// has none, empty strings.
			foreach (IEA1120DisplaySequenceItem i in this.DailySourcedRegisterSequence)
			{
				IEA1120DisplayDefaultText displayText = EGTariff.Manager.GetA1120DefaultText(i.DisplayID);

				if (displayText != null)
				{
					i.OBISText = displayText.OBISText;
					i.EnglishText = displayText.EnglishText;
				}
				else
				{
					i.OBISText = "";
					i.EnglishText = "";
				}

				// Format and units are refreshed in both branches, including when the texts were
				// just cleared.
				i.UpdateFormat();
				i.UpdateUnits();
			}
		}

		/// <summary>
		/// Initialise the sourced registers to their default values.
		/// </summary>
		public void InitialiseSourcedRegistersFromDefaults()
		{
			// Same refresh as the daily version, applied to the 26 history slots. It is public, so
			// it can be run again after UpdateSequenceItems or DefaultTextChanged has written
			// other texts into these slots.
			foreach (IEA1120DisplaySequenceItem i in this.SourcedRegisterSequence)
			{
				IEA1120DisplayDefaultText displayText = EGTariff.Manager.GetA1120DefaultText(i.DisplayID);

				if (displayText != null)
				{
					i.OBISText = displayText.OBISText;
					i.EnglishText = displayText.EnglishText;
				}
				else
				{
					i.OBISText = "";
					i.EnglishText = "";
				}

				i.UpdateFormat();
				i.UpdateUnits();
			}
		}

		/// <summary>
		/// Specifies if a particular display is valid for a channel.
		/// </summary>
		/// <param name="pDisplayID">Display identification to test.</param>
		/// <param name="pChannel">Channel to test.</param>
		/// <returns>Indicates if the particular display is valid for the channel.</returns>
		public bool IsValidForChannel(ENA1120DisplayDefaults pDisplayID, byte pChannel)
		{
			// There is one rule: UserInterfaceMessage1 is accepted only on channel 2. TOU1 on
			// channel 0 returns true, while UserInterfaceMessage1 on channel 0 returns false.
			// Among the methods here, only PasteDisplayItems consults this check.
			bool result = true;

			if (pDisplayID == ENA1120DisplayDefaults.UserInterfaceMessage1 && pChannel != 2)
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Moves a display item within the normal display sequence up or down one slot.
		/// </summary>
		/// <param name="pChannel">Channel of the display in which to make the change.</param>
		/// <param name="pMoveDown">Indicates if the item should be moved up or down.</param>
		/// <param name="pItem">The item to move.</param>
		public void MoveDisplayItem(byte pChannel, bool pMoveDown, IEA1120DisplayHelperItem pItem)
		{
			// The neighbour index is not range-checked here, so the item must be in the list, must
			// not be first when moving up, and must not be last when moving down.
			int index = this.HelperLists[pChannel].IndexOf(pItem);
			if (pMoveDown) this.HelperLists[pChannel].Swap(index, index + 1);
			else this.HelperLists[pChannel].Swap(index, index - 1);
			// A move changes only the order, yet the whole channel is rewritten so the stored
			// slots follow the new order.
			UpdateSequenceItems(pChannel);
		}

		/// <summary>
		/// Pastes the item list into the helper list, do not paste more than max items.
		/// </summary>
		/// <param name="pChannel">Channel of the display in which to make the change.</param>
		/// <param name="pClipboard">Display list to paste.</param>
		/// <returns>Indicates the items pasted.</returns>
		public List<IEA1120DisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEA1120DisplayHelperItem> pClipboard)
		{
			// Collects copies rather than the clipboard items themselves, so the pasted entries
			// are separate objects held by this group.
			List<IEA1120DisplayHelperItem> result = new List<IEA1120DisplayHelperItem>();
			foreach (IEA1120DisplayHelperItem item in pClipboard)
			{
				// Existing count plus accepted items is compared with 40: with 38 items present,
				// five valid clipboard entries admit only the first two. IDs that are invalid for
				// the channel are skipped and use no capacity.
				if (IsValidForChannel(item.DisplayID, pChannel) && (this.HelperLists[pChannel].Count + result.Count) < MAX_DISPLAY_SEQUENCE_ITEMS)
				{
					result.Add(new ECA1120DisplayHelperItem(this, item.DisplayID, item.EnglishText, item.OBISText));
				}
			}
			// All accepted items are appended in one call and the slots are rewritten once; an
			// empty result still triggers the rewrite and the CRC request.
			this.HelperLists[pChannel].Add(result);
			UpdateSequenceItems(pChannel);
			// Returns only the accepted copies, which may be fewer than the clipboard held.
			return result;
		}

		/// <summary>
		/// Removes a display item from the normal display sequence.
		/// </summary>
		/// <param name="pChannel">Channel of the display from which to remove the item.</param>
		/// <param name="pItem">The item to remove.</param>
		public void RemoveDisplayItem(byte pChannel, IEA1120DisplayHelperItem pItem)
		{
			// After removal, the rewrite shifts later items up one slot and moves the terminator
			// up with them.
			this.HelperLists[pChannel].Remove(pItem);
			UpdateSequenceItems(pChannel);
		}

		/// <summary>
		/// Udpate the offsets, descriptors and unit descriptors of each display item.
		/// </summary>
		/// <param name="pChannel">Channel of the display for which to update the item offsets.</param>
		public void UpdateSequenceItems(byte pChannel)
		{
			// Slot counter: helper items fill slots from 0 onward in list order.
			byte index = 0;

			foreach (IEA1120DisplayHelperItem i in this.HelperLists[pChannel])
			{
				// Display ID and both texts are copied from the helper item before UpdateFormat
				// and UpdateUnits are called, so those calls see the new values.
				FDisplaySequenceItemLists[pChannel][index].DisplayID = i.DisplayID;
				FDisplaySequenceItemLists[pChannel][index].OBISText = i.OBISText;
				FDisplaySequenceItemLists[pChannel][index].EnglishText = i.EnglishText;

				FDisplaySequenceItemLists[pChannel][index].UpdateFormat();
				FDisplaySequenceItemLists[pChannel][index].UpdateUnits();

				// Incremented before the sourced-register checks, which do not use it.
				++index;

				// A channel item whose ID is also a sourced register pushes its texts into that
				// sourced slot, replacing the default texts placed there during initialisation.
				for (byte sourceIndex = 0; sourceIndex < SOURCED_REGISTERS.Length; ++sourceIndex)
				{
					if (SOURCED_REGISTERS[sourceIndex] == i.DisplayID)
					{
						FSourcedRegisterSequence[sourceIndex].OBISText = i.OBISText;
						FSourcedRegisterSequence[sourceIndex].EnglishText = i.EnglishText;
						FSourcedRegisterSequence[sourceIndex].UpdateFormat();
						FSourcedRegisterSequence[sourceIndex].UpdateUnits();
					}
				}

				// Same propagation into the daily sourced slots for daily IDs.
				for (byte sourceIndex = 0; sourceIndex < DAILY_SOURCED_REGISTERS.Length; ++sourceIndex)
				{
					if (DAILY_SOURCED_REGISTERS[sourceIndex] == i.DisplayID)
					{
						FDailySourcedRegisterSequence[sourceIndex].OBISText = i.OBISText;
						FDailySourcedRegisterSequence[sourceIndex].EnglishText = i.EnglishText;
						FDailySourcedRegisterSequence[sourceIndex].UpdateFormat();
						FDailySourcedRegisterSequence[sourceIndex].UpdateUnits();
					}
				}
			}

			// With fewer than 40 items, the next slot is cleared and marked with
			// DisplayTerminator: three items fill slots 0–2 and slot 3 gets the terminator. With
			// all 40 slots used, no terminator is written.
			if (index < MAX_DISPLAY_SEQUENCE_ITEMS)
			{
				FDisplaySequenceItemLists[pChannel][index].Clear();
				FDisplaySequenceItemLists[pChannel][index].DisplayID = ENA1120DisplayDefaults.DisplayTerminator;
				++index;
			}

			// Slots after the terminator are cleared, so items that have left the helper list
			// since the last rewrite do not remain in the stored slots.
			while (index < MAX_DISPLAY_SEQUENCE_ITEMS)
			{
				FDisplaySequenceItemLists[pChannel][index].Clear();
				++index;
			}

			// CRC recalculation is requested after every rewrite, but only when the best set is a
			// polyphase tariff set.
			if (this.BestSet is IESetPolyphaseTariffBase) (this.BestSet as IESetPolyphaseTariffBase).CalculateTariffCRC();
		}


		/// <summary>
		/// Supplies the item for the first customer defined source register.
		/// </summary>
		public IEPMUItem<ushort> CustomerDefinedRegister1Source
		{
			get { return FCustomerDefinedRegister1Source; }
		}

		/// <summary>
		/// Supplies the item for the second customer defined source register.
		/// </summary>
		public IEPMUItem<ushort> CustomerDefinedRegister2Source
		{
			get { return FCustomerDefinedRegister2Source; }
		}

		/// <summary>
		/// Supplies the display lists for each channel.
		/// </summary>
		public IEA1120DisplaySequenceItemList[] DisplaySequenceItemLists
		{
			// Exposes the live array itself; its entries are null until InitialiseDataItems has
			// run.
			get { return FDisplaySequenceItemLists; }
		}

		/// <summary>
		/// Gets and sets the P3050 after format CMD like a demand, 0 = false, 1 = true.
		/// </summary>
		public bool FormatCMDLikeDemand
		{
			get { return FFormatCMDLikeDemand; }
			set
			{
				// Marks the group dirty on every assignment, even when the value is unchanged.
				FFormatCMDLikeDemand = value;
				SetDirty();
			}
		}

		/// <summary>
		/// Supplies the display help lists fpor each channel.
		/// </summary>
		public IEA1120DisplayHelperItemList[] HelperLists
		{
			// Live array: editing a helper list directly does not rewrite the stored slots, so
			// such edits need a following UpdateSequenceItems call.
			get { return FHelperLists; }
		}

		/// <summary>
		/// Indicates the required field lengths for the P0011 index display.
		/// </summary>
		public byte[] IndexFieldDefinition
		{
			// Returns the readonly field's array itself, so changing an entry also changes
			// MaxIndexCharacters and MaxIndexTextSize.
			get { return INDEX_DISPLAY_FIELD_DEFINITION; }
		}

		/// <summary>
		/// Indicates the maximum number of channels valid for the device.
		/// </summary>
		public byte MaximumChannels
		{
			get { return MAX_CHANNELS; }
		}

		/// <summary>
		/// Indicates the maximum number of exclusion dates allowed.
		/// </summary>
		public int MaximumExclusionDates
		{
			get { return MAX_NO_EXCLUSION_DATES; }
		}

		/// <summary>
		/// Indicates the maximum number of MD sources allowed by the device.
		/// </summary>
		public int MaximumMDSources
		{
			// Returns the meter-wide count, 4 * 1 = 4, rather than the visible count.
			get { return MAX_NO_MDS_IN_METER; }
		}

		/// <summary>
		/// Indicates the maximum number of TOU sources allowed on the device.
		/// </summary>
		public int MaximumTOUSources
		{
			// Meter-wide TOU count: 8 * 2 = 16, twice the visible count of 8.
			get { return MAX_NO_TOUS_IN_METER; }
		}

		/// <summary>
		/// Indicates the maximum number of visible MD sources allowed by the device.
		/// </summary>
		public int MaximumVisibleMDSources
		{
			get { return MAX_NO_MD_SOURCES; }
		}

		/// <summary>
		/// Indicates the maximum number of visible TOU sources allowed on the device.
		/// </summary>
		public int MaximumVisibleTOUSources
		{
			get { return MAX_NO_TOU_SOURCES; }
		}

		/// <summary>
		/// The maximum number of characters in the index display on the P0011 display channel.
		/// </summary>
		public byte MaxIndexCharacters
		{
			get
			{
				// Sums the field widths, so five fields of 1 give 5. In the default unchecked
				// context, a byte sum past 255 wraps around instead of throwing.
				byte result = 0;

				foreach (byte field in INDEX_DISPLAY_FIELD_DEFINITION)
					result +=field;

				return result;
			}
		}

		/// <summary>
		/// The maximum number of characters, inclusive of character separators, on the P0011 display channel.
		/// </summary>
		public byte MaxIndexTextSize
		{
			get
			{
				byte result = 0;

				foreach (byte field in INDEX_DISPLAY_FIELD_DEFINITION)
					result += field;

				// Adds one separator between each pair of fields: 5 characters plus 5 - 1
				// separators gives 9.
				return (byte)(result + INDEX_DISPLAY_FIELD_DEFINITION.Length - 1);
			}
		}

		/// <summary>
		/// The data record containing the names and identifications of miscellaneous (stand alone) register displays that are not part of the normal display list.
		/// </summary>
		public IEA1120DisplaySequenceItemList MiscDisplaySequence
		{
			// Live list whose items were created once in InitialiseDataItems; its definition items
			// are part of DataItems.
			get { return FMiscDisplaySequence; }
		}

		/// <summary>
		/// Supplies the item for the proc write dummy display.
		/// </summary>
		public IEPMUItem<byte> ProcWriteDummyDisplayItem
		{
			get { return FProcWriteDummyDisplayItem; }
		}

		/// <summary>
		/// Supplies the item for the proc write dummy display identification.
		/// </summary>
		public IEPMUItem<byte> ProcWriteDummyDisplayIDItem
		{
			get { return FProcWriteDummyDisplayIDItem; }
		}

		/// <summary>
		/// The data record containing the names and identifications of sourced history registers that are not a part of the normal display list.
		/// </summary>
		public IEA1120DisplaySequenceItemList SourcedRegisterSequence
		{
			// Slot order matches SOURCED_REGISTERS, so slot 16 holds the text for
			// HistoricalMaximumDemand1Value.
			get { return FSourcedRegisterSequence; }
		}

		/// <summary>
		/// The data record containing the names and identifications of sourced daily registers that are not a part of the normal display list.
		/// </summary>
		public IEA1120DisplaySequenceItemList DailySourcedRegisterSequence
		{
			// Slot order matches DAILY_SOURCED_REGISTERS, so slot 0 holds the text for DailyTOU1.
			get { return FDailySourcedRegisterSequence; }
		}

		/// <summary>
		/// Gets and sets whether the tariff CRC is uniquely identified for the meter.
		/// </summary>
		public bool TariffCRCIsUnique
		{
			get { return FTariffCRCIsUnique; }
			// Plain setter: it does not mark the group dirty, and the value is not written to the
			// data record.
			set { FTariffCRCIsUnique = value; }
		}

		/// <summary>
		/// Supplies the item for the tariff checksum.
		/// </summary>
		public IEPMUItem<ushort> TariffCRCItem
		{
			get { return FTariffCRC; }
		}
	}
}
