/*
 * Abstract page group that holds an A1700 meter display definition. It owns the default, consumer
 * and utility display sequences, the user message texts, a meter-error sequence and scheme data
 * items for offsets, flags, identifier, checksum, last address, time formatting and raw display
 * data. Loading, saving, state changes and validation pass to the messages and the three main
 * sequences. In Master transfer mode, the shared default texts held by EGTariff.Manager are saved
 * and given state as well. A few settings are kept in the group's own data record, and reading
 * that record rebuilds the meter-error sequence.
 */
using System;
using TELLERA.Base;


namespace TELLERA.PMU
{
	public abstract partial class ECGroupA1700DisplayBase : ECPMUGroup
	{
		/// <summary>
		/// Upper bound for FLastAddress, enforced in DoValidate: a last address of 8255 passes,
		/// while 8256 or more throws the display-too-large exception.
		/// </summary>
		private const Int32 MAX_DEFINITION_SIZE = 8256;

		private const UInt16 DEF_DISPLAY_CHECKSUM = 0;

		private const UInt16 DEF_OFFSET = 0;

		private const String DEF_IDENTIFIER = "";

		private const UInt16 DEF_FLAGS = 0;
		/// <summary>
		/// Bit masks within the display flags value: consumer is bit 0 (value 1) and utility is bit
		/// 1 (value 2), so both set gives 3.
		/// </summary>
		private const UInt16 CONSUMER_ENABLED_FLAG = 1 << 0;
		private const UInt16 UTILITY_ENABLED_FLAG = 1 << 1;

		private const String DEF_DISPLAY_DATA = "";

		private const Byte DEF_TIME_CONTROL = 0;

		private const Byte DEF_TIME_NOT_USED = 0;

		private const String DEF_TIME_AM_MESSAGE = "";

		private const String DEF_TIME_PM_MESSAGE = "";

		private const String DEF_TIME_SEPARATOR = "";

		/// <summary>
		/// Only FDefault, FConsumer and FUtility are loaded, saved, validated and pruned here. They
		/// are used without null checks, so they must be assigned before DoSubGet, DoSubSave,
		/// DoSubState, DoValidate or DoBestSetDetermined runs.
		/// </summary>
		private IEA1700DisplaySequence FDefault = null;
		private IEA1700DisplaySequence FConsumer = null;
		private IEA1700DisplaySequence FUtility = null;
		private IEA1700DisplaySequence FBillingMessage = null;
		private IEA1700DisplaySequence FOpticalPortEnable = null;
		private IEA1700DisplaySequence FMeterError = null;
		private IEA1700DisplaySequence FMeterWarning = null;
		private IEA1700DisplaySequence FFieldTestMode = null;
		private IEA1700DisplaySequence FInstEvent1 = null;
		private IEA1700DisplaySequence FInstEvent2 = null;
		private IEA1700DisplaySequence FInstEvent3 = null;
		private IEA1700DisplaySequence FInstEvent4 = null;
		private IEA1700DisplaySequence FInstEvent5 = null;

		/// <summary>
		/// Created with the group and filled for the current page in DoSubGet.
		/// </summary>
		private IEA1700UserMessageTextList FUserMessages = new ECA1700UserMessageTextList();
		/// <summary>
		/// These three settings only take effect when SetMeterErrorMessage runs. DoReadDataRecord
		/// overwrites the ELTariff defaults and then rebuilds.
		/// </summary>
		private Boolean FUseFixedErrorMessage = false;
		private String FMeterErrorTopLine = ELTariff.DefaultA1700MeterErrorTopLine;
		private String FMeterErrorBottomLine = ELTariff.DefaultA1700MeterErrorBottomLine;
		/// <summary>
		/// Kept only in the group's data record under "FormatCMDLikeDemand" and exposed through the
		/// FormatCMDLikeDemand property.
		/// </summary>
		private Boolean FFormatCMDLikeDemand = false;

		/// <summary>
		/// Each offset item is created in InitialiseDataItems with a default of 0, and its type is
		/// passed through TranslateDataItem first.
		/// </summary>
		private IEPMUItem<UInt16> FDefaultOffset;
		private IEPMUItem<UInt16> FConsumerOffset;
		private IEPMUItem<UInt16> FUtilityOffset;
		private IEPMUItem<UInt16> FBillingMessageOffset;
		private IEPMUItem<UInt16> FOpticalPortEnableOffset;
		private IEPMUItem<UInt16> FMeterErrorOffset;
		private IEPMUItem<UInt16> FBatteryElapsedOffset;
		private IEPMUItem<UInt16> FReverseRunOffset;
		private IEPMUItem<UInt16> FPhaseFailureOffset;
		private IEPMUItem<UInt16> FOvercurrentOffset;
		private IEPMUItem<UInt16> FVoltImbalanceOffset;
		private IEPMUItem<UInt16> FWarningsPage7Offset;
		private IEPMUItem<UInt16> FFieldTestModeOffset;
		private IEPMUItem<UInt16> FInstEvent1Offset;
		private IEPMUItem<UInt16> FInstEvent2Offset;
		private IEPMUItem<UInt16> FInstEvent3Offset;
		private IEPMUItem<UInt16> FInstEvent4Offset;
		private IEPMUItem<UInt16> FInstEvent5Offset;
		private IEPMUItem<UInt16> FWarningsPage14Offset;
		private IEPMUItem<UInt16> FWarningsPage15Offset;
		private IEPMUItem<UInt16> FWarningsPage16Offset;
		private IEPMUItem<String> FDisplayIdentifier;
		private IEPMUItem<UInt16> FDisplayFlags;

		/// <summary>
		/// Compared against MAX_DEFINITION_SIZE in DoValidate.
		/// </summary>
		private IEPMUItem<UInt16> FLastAddress;
		/// <summary>
		/// Held both as a data item and in the group's data record as "DisplayCRC";
		/// DoReadDataRecord loads the record value into the item.
		/// </summary>
		private IEPMUItem<UInt16> FDisplayChecksum;

		/// <summary>
		/// Four-slot arrays filled in the InitialiseDataItems loop, where the slot index is passed
		/// to the factory along with the item type.
		/// </summary>
		private IEPMUItem<Byte>[] FTimeControl = new IEPMUItem<Byte>[4];
		private IEPMUItem<Byte>[] FTimeNotUsed = new IEPMUItem<Byte>[4];
		private IEPMUItem<String>[] FTimeAMMessage = new IEPMUItem<String>[4];
		private IEPMUItem<String>[] FTimePMMessage = new IEPMUItem<String>[4];
		private IEPMUItem<String>[] FTimeSeparator = new IEPMUItem<String>[4];

		private IEPMUItem<String> FDisplayData;

		#region Constructors

		public ECGroupA1700DisplayBase(IEPage pPage, ENPMUGroupType pGroupType)
			: base(pPage, pGroupType)
		{
			// MakeNew runs first, and the meter data is then refreshed only when the group is not
			// being built from a read.
			MakeNew();
			if ( ! base.IsInReading )
			{
				UpdateMeterData();
			}
		}

		#endregion Constructors

		/// <summary>
		/// Replaces FMeterError with a new sequence holding exactly one item. With the fixed
		/// message, a UnitStatus item is used with its top and bottom lines set from the stored
		/// strings; otherwise a MeterError item is used. Changing UseFixedErrorMessage or the lines
		/// afterwards has no effect until this runs again.
		/// </summary>
		private void SetMeterErrorMessage()
		{
			FMeterError = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.MeterErrorMessage);
			if ( FUseFixedErrorMessage )
			{
				IEA1700DisplayItem lItem = EGTariff.Manager.GetA1700DisplayItem(FMeterError, ENA1700DisplayItem.UnitStatus);
				lItem.TopLine = FMeterErrorTopLine;
				lItem.BottomLine = FMeterErrorBottomLine;
				FMeterError.Items.Add(lItem);
			}
			else
			{
				FMeterError.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FMeterError, ENA1700DisplayItem.MeterError));
			}
		}

		#region ECPMUGroup Overrides

		protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
		{
			// Nothing happens unless the chosen best set is an ECSetA1700DisplayBase. The set's
			// display groups are reset before the three sequences drop the items that set does not
			// support.
			if ( base.BestSet is ECSetA1700DisplayBase )
			{
				(base.BestSet as ECSetA1700DisplayBase).ResetDisplayGroups();

				FDefault.RemoveInvalidItems(base.BestSet as ECSetA1700DisplayBase);
				FConsumer.RemoveInvalidItems(base.BestSet as ECSetA1700DisplayBase);
				FUtility.RemoveInvalidItems(base.BestSet as ECSetA1700DisplayBase);
			}
		}

		/// <summary>
		/// Loads the user messages and then the three sequences by page ID, each sequence asking
		/// for its own sequence type.
		/// </summary>
		protected override void DoSubGet()
		{
			FUserMessages.GetForPage(Page.ID);

			FDefault.GetForType(Page.ID, ENA1700DisplaySequenceType.Default);
			FConsumer.GetForType(Page.ID, ENA1700DisplaySequenceType.Consumer);
			FUtility.GetForType(Page.ID, ENA1700DisplaySequenceType.Utility);

			// Meter data is refreshed after the load, except while reading.
			if ( ! base.IsInReading )
			{
				UpdateMeterData();
			}
		}

		/// <summary>
		/// Saves messages and sequences, but not the data items or record fields handled elsewhere
		/// by the base group.
		/// </summary>
		protected override void DoSubSave()
		{
			FUserMessages.Save();
			FDefault.Save();
			FConsumer.Save();
			FUtility.Save();

			// Only Master transfer mode saves the shared default texts. Unlike DoSubState, this
			// step reads Page.Scheme without a null check.
			if ( Page.Scheme.TransferMode == ENTransferMode.Master )
			{
				EGTariff.Manager.SaveA1700DefaultText();
			}
		}

		protected override void DoSubState(IEState pState)
		{
			FUserMessages.SetState(pState);
			FDefault.SetState(pState);
			FConsumer.SetState(pState);
			FUtility.SetState(pState);

			if ( (Page.Scheme != null) && (Page.Scheme.TransferMode == ENTransferMode.Master ))
			{
				// The default-text state copies the dirty, deleted, remove-deletions and post-save
				// flags from pState, but always passes false as the first argument.
				EGTariff.Manager.SetA1700DefaultTextsState(EGStorage.Factory.NewState(false, pState.IsDirty, pState.IsDeleted, pState.RemoveDeletionsFromList, pState.IsPostSave));
			}
		}

		protected override Boolean GetIsDirty()
		{
			// The group counts as dirty when the manager's shared default texts are dirty,
			// whatever the transfer mode.
			return base.GetIsDirty() || FUserMessages.IsDirty || FDefault.IsDirty || FConsumer.IsDirty || FUtility.IsDirty ||
				EGTariff.Manager.IsA1700DefaultTextsDirty;
		}

		protected override void DoValidate()
		{
			// The size check comes first, so an oversized definition throws before any message or
			// sequence validation runs.
			if ( FLastAddress.Value >= MAX_DEFINITION_SIZE )
			{
				throw EGGlobal.Factory.NewException(String.Format(ELTariff.A1700DisplayTooLarge, DisplayType));
			}

			FUserMessages.Validate();

			FDefault.Validate();
			FConsumer.Validate();
			FUtility.Validate();
		}

		/// <summary>
		/// Builds every data item and adds it to DataItems. Every item type goes through
		/// TranslateDataItem, so subclasses can remap them without changing this method.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			FDefaultOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayDefaultOffset), DEF_OFFSET);
			DataItems.Add(FDefaultOffset);

			FConsumerOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayConsumerOffset), DEF_OFFSET);
			DataItems.Add(FConsumerOffset);

			FUtilityOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayUtilityOffset), DEF_OFFSET);
			DataItems.Add(FUtilityOffset);

			FBillingMessageOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayBillingMessageOffset), DEF_OFFSET);
			DataItems.Add(FBillingMessageOffset);

			FOpticalPortEnableOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayOpticalPortEnableOffset), DEF_OFFSET);
			DataItems.Add(FOpticalPortEnableOffset);

			FMeterErrorOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayMeterErrorOffset), DEF_OFFSET);
			DataItems.Add(FMeterErrorOffset);

			FBatteryElapsedOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayBatteryElapsedOffset), DEF_OFFSET);
			DataItems.Add(FBatteryElapsedOffset);

			FReverseRunOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayReverseRunOffset), DEF_OFFSET);
			DataItems.Add(FReverseRunOffset);

			FPhaseFailureOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayPhaseFailureOffset), DEF_OFFSET);
			DataItems.Add(FPhaseFailureOffset);

			FOvercurrentOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayOvercurrentOffset), DEF_OFFSET);
			DataItems.Add(FOvercurrentOffset);

			FVoltImbalanceOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayVoltImbalanceOffset), DEF_OFFSET);
			DataItems.Add(FVoltImbalanceOffset);

			FWarningsPage7Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayWarningsPage7Offset), DEF_OFFSET);
			DataItems.Add(FWarningsPage7Offset);

			FFieldTestModeOffset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayFieldTestModeOffset), DEF_OFFSET);
			DataItems.Add(FFieldTestModeOffset);

			FInstEvent1Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayInstEvent1Offset), DEF_OFFSET);
			DataItems.Add(FInstEvent1Offset);

			FInstEvent2Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayInstEvent2Offset), DEF_OFFSET);
			DataItems.Add(FInstEvent2Offset);

			FInstEvent3Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayInstEvent3Offset), DEF_OFFSET);
			DataItems.Add(FInstEvent3Offset);

			FInstEvent4Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayInstEvent4Offset), DEF_OFFSET);
			DataItems.Add(FInstEvent4Offset);

			FInstEvent5Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayInstEvent5Offset), DEF_OFFSET);
			DataItems.Add(FInstEvent5Offset);

			FWarningsPage14Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayWarningsPage14Offset), DEF_OFFSET);
			DataItems.Add(FWarningsPage14Offset);

			FWarningsPage15Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayWarningsPage15Offset), DEF_OFFSET);
			DataItems.Add(FWarningsPage15Offset);

			FWarningsPage16Offset = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayWarningsPage16Offset), DEF_OFFSET);
			DataItems.Add(FWarningsPage16Offset);

			FDisplayIdentifier = EGScheme.Factory.NewDataItem<String>(TranslateDataItem(ENPMUItemType.A1700DisplayDisplayIdentifier), DEF_IDENTIFIER);
			DataItems.Add(FDisplayIdentifier);

			FDisplayFlags = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayDisplayFlags), DEF_FLAGS);
			DataItems.Add(FDisplayFlags);

			FLastAddress = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayLastAddress), DEF_OFFSET);
			DataItems.Add(FLastAddress);

			FDisplayChecksum = EGScheme.Factory.NewDataItem<UInt16>(TranslateDataItem(ENPMUItemType.A1700DisplayDisplayChecksum), DEF_DISPLAY_CHECKSUM);
			DataItems.Add(FDisplayChecksum);

			FDisplayData = EGScheme.Factory.NewDataItem<String>(TranslateDataItem(ENPMUItemType.A1700DisplayDisplayData), DEF_DISPLAY_DATA);
			DataItems.Add(FDisplayData);

			// Each of the four slots gets one item for each of the five time settings. All of them
			// are marked optional, and their values are set after creation, so they can differ
			// from the DEF_ constants passed to the factory.
			for ( Int32 i = 0; i < 4; i++ )
			{
				FTimeControl[i] = EGScheme.Factory.NewDataItem<Byte>(TranslateDataItem(ENPMUItemType.A1700DisplayTimeControl), i, DEF_TIME_CONTROL);
				DataItems.Add(FTimeControl[i]);
				// Slot 0 starts at 7 and slots 1 to 3 start at 3, not at the factory default of 0.
				FTimeControl[i].Value = Convert.ToByte( ( i == 0 ) ? 7 : 3 );
				FTimeControl[i].IsOptional = true;

				FTimeNotUsed[i] = EGScheme.Factory.NewDataItem<Byte>(TranslateDataItem(ENPMUItemType.A1700DisplayTimeNotUsed), i, DEF_TIME_NOT_USED);
				DataItems.Add(FTimeNotUsed[i]);
				FTimeNotUsed[i].Value = 0;
				FTimeNotUsed[i].IsOptional = true;

				FTimeAMMessage[i] = EGScheme.Factory.NewDataItem<String>(TranslateDataItem(ENPMUItemType.A1700DisplayTimeAMMessage), i, DEF_TIME_AM_MESSAGE);
				DataItems.Add(FTimeAMMessage[i]);
				FTimeAMMessage[i].Value = DEF_TIME_AM_MESSAGE;
				FTimeAMMessage[i].IsOptional = true;

				FTimePMMessage[i] = EGScheme.Factory.NewDataItem<String>(TranslateDataItem(ENPMUItemType.A1700DisplayTimePMMessage), i, DEF_TIME_PM_MESSAGE);
				DataItems.Add(FTimePMMessage[i]);
				FTimePMMessage[i].Value = DEF_TIME_PM_MESSAGE;
				FTimePMMessage[i].IsOptional = true;

				FTimeSeparator[i] = EGScheme.Factory.NewDataItem<String>(TranslateDataItem(ENPMUItemType.A1700DisplayTimeSeparator), i, DEF_TIME_SEPARATOR);
				DataItems.Add(FTimeSeparator[i]);
				// The separator starts as ":" even though the factory default passed is the empty
				// string.
				FTimeSeparator[i].Value = ":";
				FTimeSeparator[i].IsOptional = true;
			}
		}


		/// <summary>
		/// A missing field falls back to the given default, for example false for both flags and
		/// ELTariff's default error lines. SetMeterErrorMessage runs last, so the meter-error
		/// sequence matches the settings just loaded.
		/// </summary>
		protected override void DoReadDataRecord(IEDataRecord pRecord)
		{
			FFormatCMDLikeDemand = pRecord.GetBoolByName("FormatCMDLikeDemand", false);
			// Load is used here instead of assigning Value, so the record's checksum goes into the
			// item through that call.
			FDisplayChecksum.Load(pRecord.GetUInt16ByName("DisplayCRC", DEF_DISPLAY_CHECKSUM));
			FUseFixedErrorMessage = pRecord.GetBoolByName("UseFixedErrorMessage", false);
			FMeterErrorTopLine = pRecord.GetStringByName("ErrorMessageTopLine", ELTariff.DefaultA1700MeterErrorTopLine);
			FMeterErrorBottomLine = pRecord.GetStringByName("ErrorMessageBottomLine", ELTariff.DefaultA1700MeterErrorBottomLine);
			SetMeterErrorMessage();
		}

		/// <summary>
		/// The field names must match those read in DoReadDataRecord, or saved values fall back to
		/// defaults on the next read.
		/// </summary>
		protected override void DoWriteDataRecord(IEDataRecord pRecord)
		{
			pRecord.SetValue("FormatCMDLikeDemand", FFormatCMDLikeDemand);
			pRecord.SetValue("DisplayCRC", FDisplayChecksum.Value);
			pRecord.SetValue("UseFixedErrorMessage", FUseFixedErrorMessage);
			pRecord.SetValue("ErrorMessageTopLine", FMeterErrorTopLine);
			pRecord.SetValue("ErrorMessageBottomLine", FMeterErrorBottomLine);
		}

		#endregion ECPMUGroup Overrides

		#region Properties

		/// <summary>
		/// Supplied by each subclass and placed into the display-too-large message.
		/// </summary>
		public abstract String DisplayType
		{
			get;
		}

		public IEA1700DisplaySequence Consumer
		{
			get
			{
				return FConsumer;
			}
		}

		public IEA1700DisplaySequence Default
		{
			get
			{
				return FDefault;
			}
		}

		public Boolean FormatCMDLikeDemand
		{
			get
			{
				return FFormatCMDLikeDemand;
			}
			set
			{
				FFormatCMDLikeDemand = value;
			}
		}

		/// <summary>
		/// Setting this does not rebuild FMeterError; SetMeterErrorMessage must run for the change
		/// to show.
		/// </summary>
		public Boolean UseFixedErrorMessage
		{
			set
			{
				FUseFixedErrorMessage = value;
			}
			get
			{
				return FUseFixedErrorMessage;
			}
		}

		public IEA1700DisplaySequence Utility
		{
			get
			{
				return FUtility;
			}
		}

		/// <summary>
		/// Returns the item type unchanged; subclasses can override it to map each type that
		/// InitialiseDataItems requests.
		/// </summary>
		protected virtual ENPMUItemType TranslateDataItem(ENPMUItemType pItemType)
		{
			return pItemType;
		}

		#endregion Properties

	}
}
