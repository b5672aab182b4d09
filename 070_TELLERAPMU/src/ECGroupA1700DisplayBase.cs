/*
 * Builds and parses one A1700 meter display definition as a PMU group. It holds a set of display
 * sequences and a user message list, lays them out as one hex string of meter data, and keeps
 * their offsets, flags, last address and a checksum as separate data items. MakeNew builds fresh
 * sequences. UpdateMeterData gives every sequence an address in a fixed order, records the offsets
 * and serialises the data. FinaliseReading goes the other way: it cuts the read data at the last
 * address and parses each sequence at its stored offset. Database loads and saves go through
 * DoSubGet, DoSubSave and the data-record pair, and the property setters rebuild the meter-error
 * sequence and regenerate meter data unless a read is in progress.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract PMU group for one meter display definition. Concrete subclasses supply only the
    /// ENPMUItemType keys and the DisplayType name, so the same layout and parsing logic serves
    /// each subclass.
    /// </summary>
    public abstract class ECGroupA1700DisplayBase : ECPMUGroup
    {
        #region Constants
        /// <summary>
        /// Upper bound on the definition in bytes. DoValidate rejects a last address of 8256 or
        /// more, and UpdateMeterData pads the hex string to 0x4080 (16512) characters, which is two
        /// hex characters for each of these 8256 bytes.
        /// </summary>
        private const int MAX_DEFINITION_SIZE = 8256;

        /// <summary>
        /// Starting values handed to the data-item factory for the offset, identifier, flags,
        /// checksum and display data items before UpdateMeterData writes real values.
        /// </summary>
        private const ushort DEF_DISPLAY_CHECKSUM = 0x0000;
        private const ushort DEF_OFFSET = 0x0000;
        private const string DEF_IDENTIFIER = "";
        private const ushort DEF_FLAGS = 0x0000;
        /// <summary>
        /// Bits of the flags item. UpdateMeterData sets 0x0001 when the consumer sequence has live
        /// items and 0x0002 when the utility sequence does, so both together give 0x0003 and
        /// neither gives 0.
        /// </summary>
        private const ushort CONSUMER_ENABLED_FLAG = 0x0001;
        private const ushort UTILITY_ENABLED_FLAG = 0x0002;
        private const string DEF_DISPLAY_DATA = "";

        /// <summary>
        /// Factory defaults for the four time-format slots; InitialiseDataItems assigns its own
        /// starting values over these straight after creating each item.
        /// </summary>
        private const byte DEF_TIME_CONTROL = 0x00;
        private const byte DEF_TIME_NOT_USED = 0x00;
        private const string DEF_TIME_AM_MESSAGE = "";
        private const string DEF_TIME_PM_MESSAGE = "";
        private const string DEF_TIME_SEPARATOR = "";
        #endregion

        #region Fields
        /// <summary>
        /// User message texts. InitFields creates the list, MakeNew refills it, and UpdateMeterData
        /// places its resources after all display sequences in the meter data.
        /// </summary>
        private IEA1700UserMessageTextList FUserMessages;

        /// <summary>
        /// The three editable sequences are loaded from and saved to the database per page, and
        /// only they are pruned when the best set is chosen.
        /// </summary>
        private IEA1700DisplaySequence FDefault;
        private IEA1700DisplaySequence FConsumer;
        private IEA1700DisplaySequence FUtility;
        /// <summary>
        /// Message sequences that MakeNew seeds with one item each. They take part in address
        /// layout and serialisation, but DoSubGet and DoSubSave do not load or save them.
        /// </summary>
        private IEA1700DisplaySequence FBillingMessage;
        private IEA1700DisplaySequence FOpticalPortEnable;
        private IEA1700DisplaySequence FMeterError;
        private IEA1700DisplaySequence FMeterWarning;
        private IEA1700DisplaySequence FFieldTestMode;
        private IEA1700DisplaySequence FInstEvent1;
        private IEA1700DisplaySequence FInstEvent2;
        private IEA1700DisplaySequence FInstEvent3;
        private IEA1700DisplaySequence FInstEvent4;
        private IEA1700DisplaySequence FInstEvent5;

        /// <summary>
        /// Text of the fixed meter-error message, put into the error item only when
        /// FUseFixedErrorMessage is true. It is stored in the data record and recovered from parsed
        /// meter data.
        /// </summary>
        private string FMeterErrorTopLine = ELTariff.DefaultA1700MeterErrorTopLine;
        private string FMeterErrorBottomLine = ELTariff.DefaultA1700MeterErrorBottomLine;
        private bool FUseFixedErrorMessage;
        /// <summary>
        /// Persisted through the data record; changing it through its property triggers
        /// UpdateMeterData.
        /// </summary>
        private bool FFormatCMDLikeDemand;

        /// <summary>
        /// Meter data items holding each sequence's start address. UpdateMeterData writes them, and
        /// FinaliseReading reads them back to find each sequence inside the display data.
        /// </summary>
        private IEPMUItem<ushort> FDefaultOffset;
        private IEPMUItem<ushort> FConsumerOffset;
        private IEPMUItem<ushort> FUtilityOffset;
        private IEPMUItem<ushort> FBillingMessageOffset;
        private IEPMUItem<ushort> FOpticalPortEnableOffset;
        private IEPMUItem<ushort> FMeterErrorOffset;
        /// <summary>
        /// All five of these warning offsets receive the meter-warning sequence's offset in
        /// UpdateMeterData; the warning page 7, 14, 15 and 16 offsets are written as 0.
        /// </summary>
        private IEPMUItem<ushort> FBatteryElapsedOffset;
        private IEPMUItem<ushort> FReverseRunOffset;
        private IEPMUItem<ushort> FPhaseFailureOffset;
        private IEPMUItem<ushort> FOvercurrentOffset;
        private IEPMUItem<ushort> FVoltImbalanceOffset;
        private IEPMUItem<ushort> FWarningsPage7Offset;
        private IEPMUItem<ushort> FFieldTestModeOffset;
        private IEPMUItem<ushort> FInstEvent1Offset;
        private IEPMUItem<ushort> FInstEvent2Offset;
        private IEPMUItem<ushort> FInstEvent3Offset;
        private IEPMUItem<ushort> FInstEvent4Offset;
        private IEPMUItem<ushort> FInstEvent5Offset;
        private IEPMUItem<ushort> FWarningsPage14Offset;
        private IEPMUItem<ushort> FWarningsPage15Offset;
        private IEPMUItem<ushort> FWarningsPage16Offset;
        /// <summary>
        /// FLastAddress holds the last used byte index. It drives both the size check in DoValidate
        /// and how much of FDisplayData FinaliseReading parses.
        /// </summary>
        private IEPMUItem<string> FDisplayIdentifier;
        private IEPMUItem<ushort> FDisplayFlags;
        private IEPMUItem<ushort> FLastAddress;
        private IEPMUItem<ushort> FDisplayChecksum;
        private IEPMUItem<string> FDisplayData;

        /// <summary>
        /// Four indexed slots each. The readonly only fixes the array reference;
        /// InitialiseDataItems fills the elements.
        /// </summary>
        private readonly IEPMUItem<byte>[] FTimeControl = new IEPMUItem<byte>[4];
        private readonly IEPMUItem<byte>[] FTimeNotUsed = new IEPMUItem<byte>[4];
        private readonly IEPMUItem<string>[] FTimeAMMessage = new IEPMUItem<string>[4];
        private readonly IEPMUItem<string>[] FTimePMMessage = new IEPMUItem<string>[4];
        private readonly IEPMUItem<string>[] FTimeSeparator = new IEPMUItem<string>[4];
        #endregion

        /// <summary>
        /// Calls MakeNew, then UpdateMeterData when not reading, so a new group starts with
        /// consistent offsets, flags, checksum and data. MakeNew dereferences FUserMessages, which
        /// only InitFields assigns, so InitFields has to have run before this body.
        /// </summary>
        protected ECGroupA1700DisplayBase(IEDBConnection pDB, string pTableName, IEPage pPage)
            : base(pDB, pTableName, pPage)
        {
            MakeNew();
            if (!IsInReading)
            {
                UpdateMeterData();
            }
        }

        #region Private Methods
        /// <summary>
        /// Replaces FMeterError with a new sequence holding one item. When FUseFixedErrorMessage is
        /// set, that item is a fixed-text item carrying the current top and bottom lines; otherwise
        /// it is the standard meter-error item. Because it always rebuilds, callers must set the
        /// flag and the lines first, and any items parsed into FMeterError earlier are dropped.
        /// </summary>
        private void SetMeterErrorMessage()
        {
            FMeterError = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.MeterErrorMessage);
            if (FUseFixedErrorMessage)
            {
                IEA1700DisplayItem d = EGTariff.Manager.GetA1700DisplayItem(DB, FMeterError, ENA1700DisplayItem.FixedMeterErrorMessage);
                d.TopLine = FMeterErrorTopLine;
                d.BottomLine = FMeterErrorBottomLine;
                FMeterError.Items.Add(d);
            }
            else
            {
                FMeterError.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FMeterError, ENA1700DisplayItem.MeterErrorMessage));
            }
        }
        #endregion

        #region Protected Overrides
        /// <summary>
        /// Acts only when the chosen set is an A1700 display set. It resets the set's display
        /// groups, removes items the set treats as invalid from the three editable sequences, and
        /// regenerates meter data unless reading, because removed items change the addresses, data
        /// and checksum.
        /// </summary>
        protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
        {
            if (BestSet is ECSetA1700DisplayBase)
            {
                (BestSet as ECSetA1700DisplayBase).ResetDisplayGroups();
                FDefault.RemoveInvalidItems(BestSet as ECSetA1700DisplayBase);
                FConsumer.RemoveInvalidItems(BestSet as ECSetA1700DisplayBase);
                FUtility.RemoveInvalidItems(BestSet as ECSetA1700DisplayBase);
                if (!IsInReading)
                {
                    UpdateMeterData();
                }
            }
        }

        /// <summary>
        /// Loads the user messages and the three editable sequences for this page's ID. The message
        /// sequences keep whatever MakeNew or FinaliseReading gave them.
        /// </summary>
        protected override void DoSubGet()
        {
            FUserMessages.GetForPage(Page.ID);
            FDefault.GetForType(Page.ID, ENA1700DisplaySequenceType.Default);
            FConsumer.GetForType(Page.ID, ENA1700DisplaySequenceType.Consumer);
            FUtility.GetForType(Page.ID, ENA1700DisplaySequenceType.Utility);
        }

        /// <summary>
        /// Saves the same four child lists that DoSubGet loads.
        /// </summary>
        protected override void DoSubSave()
        {
            FUserMessages.Save();
            FDefault.Save(false);
            FConsumer.Save(false);
            FUtility.Save(false);

            // The shared default texts are saved only in Normal transfer mode; other modes leave
            // them unsaved here.
            if (Page.Scheme.TransferMode == ENTransferMode.Normal)
            {
                EGTariff.Manager.SaveA1700DefaultText();
            }
        }

        /// <summary>
        /// Propagates state to the four children after the base class has handled it.
        /// </summary>
        protected override void DoSubState(IEState pState)
        {
            base.DoSubState(pState);
            FUserMessages.SetState(pState);
            FDefault.SetState(pState);
            FConsumer.SetState(pState);
            FUtility.SetState(pState);
            // The shared default texts get a new state that copies the dirty, deleted, removal and
            // post-save values, with false as the first argument. This happens only when a scheme
            // exists and its mode is Normal, matching the save condition.
            if ((Page.Scheme != null) && (Page.Scheme.TransferMode == ENTransferMode.Normal))
            {
                EGTariff.Manager.
                    SetA1700DefaultTextsState(EGFwk.Factory.NewState(
                        false, pState.IsDirty, pState.IsDeleted, pState.RemoveDeletionsFromList, pState.IsPostSave));
            }
        }

        /// <summary>
        /// Dirty if the group itself, any of the four child lists, or the manager's shared default
        /// texts are dirty, so edits to the shared texts also make this group need saving.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return (base.GetIsDirty() ||
                    FUserMessages.IsDirty ||
                    FDefault.IsDirty ||
                    FConsumer.IsDirty ||
                    FUtility.IsDirty ||
                    EGTariff.Manager.IsA1700DefaultTextsDirty);
        }

        /// <summary>
        /// The size check runs before any child validation. Because FLastAddress is the last used
        /// byte index, 8255 (8256 bytes) passes and 8256 throws, with DisplayType named in the
        /// message.
        /// </summary>
        protected override void DoValidate()
        {
            if (FLastAddress.Value >= MAX_DEFINITION_SIZE)
            {
                throw EGFwk.Factory.NewException(string.Format(ELTariff.A1700DisplayTooLarge, DisplayType));
            }
            FUserMessages.Validate();
            FDefault.Validate();
            FConsumer.Validate();
            FUtility.Validate();
        }

        /// <summary>
        /// Creates the user message list after the base initialisation; MakeNew and the constructor
        /// depend on it being set.
        /// </summary>
        protected override void InitFields()
        {
            base.InitFields();
            FUserMessages = new ECA1700UserMessageTextList(DB);
        }

        /// <summary>
        /// Creates every meter data item from the subclass-supplied item types and registers each
        /// one in DataItems. Each offset starts at DEF_OFFSET until UpdateMeterData fills it.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FDefaultOffset = EGScheme.Factory.NewDataItem(DefaultOffsetItemType, DEF_OFFSET);
            DataItems.Add(FDefaultOffset);

            FConsumerOffset = EGScheme.Factory.NewDataItem(ConsumerOffsetItemType, DEF_OFFSET);
            DataItems.Add(FConsumerOffset);
            
            FUtilityOffset = EGScheme.Factory.NewDataItem(UtilityOffsetItemType, DEF_OFFSET);
            DataItems.Add(FUtilityOffset);

            FBillingMessageOffset = EGScheme.Factory.NewDataItem(BillingMessageOffsetItemType, DEF_OFFSET);
            DataItems.Add(FBillingMessageOffset);

            FOpticalPortEnableOffset = EGScheme.Factory.NewDataItem(OpticalPortEnableOffsetItemType, DEF_OFFSET);
            DataItems.Add(FOpticalPortEnableOffset);

            FMeterErrorOffset = EGScheme.Factory.NewDataItem(MeterErrorOffsetItemType, DEF_OFFSET);
            DataItems.Add(FMeterErrorOffset);

            FBatteryElapsedOffset = EGScheme.Factory.NewDataItem(BatteryElapsedOffsetItemType, DEF_OFFSET);
            DataItems.Add(FBatteryElapsedOffset);

            FReverseRunOffset = EGScheme.Factory.NewDataItem(ReverseRunOffsetItemType, DEF_OFFSET);
            DataItems.Add(FReverseRunOffset);

            FPhaseFailureOffset = EGScheme.Factory.NewDataItem(PhaseFailureOffsetItemType, DEF_OFFSET);
            DataItems.Add(FPhaseFailureOffset);

            FOvercurrentOffset = EGScheme.Factory.NewDataItem(OvercurrentOffsetItemType, DEF_OFFSET);
            DataItems.Add(FOvercurrentOffset);

            FVoltImbalanceOffset = EGScheme.Factory.NewDataItem(VoltImbalanceOffsetItemType, DEF_OFFSET);
            DataItems.Add(FVoltImbalanceOffset);

            FWarningsPage7Offset = EGScheme.Factory.NewDataItem(WarningsPage7OffsetItemType, DEF_OFFSET);
            DataItems.Add(FWarningsPage7Offset);

            FFieldTestModeOffset = EGScheme.Factory.NewDataItem(FieldTestModeOffsetItemType, DEF_OFFSET);
            DataItems.Add(FFieldTestModeOffset);

            FInstEvent1Offset = EGScheme.Factory.NewDataItem(InstEvent1OffsetItemType, DEF_OFFSET);
            DataItems.Add(FInstEvent1Offset);

            FInstEvent2Offset = EGScheme.Factory.NewDataItem(InstEvent2OffsetItemType, DEF_OFFSET);
            DataItems.Add(FInstEvent2Offset);

            FInstEvent3Offset = EGScheme.Factory.NewDataItem(InstEvent3OffsetItemType, DEF_OFFSET);
            DataItems.Add(FInstEvent3Offset);

            FInstEvent4Offset = EGScheme.Factory.NewDataItem(InstEvent4OffsetItemType, DEF_OFFSET);
            DataItems.Add(FInstEvent4Offset);

            FInstEvent5Offset = EGScheme.Factory.NewDataItem(InstEvent5OffsetItemType, DEF_OFFSET);
            DataItems.Add(FInstEvent5Offset);

            FWarningsPage14Offset = EGScheme.Factory.NewDataItem(WarningsPage14OffsetItemType, DEF_OFFSET);
            DataItems.Add(FWarningsPage14Offset);

            FWarningsPage15Offset = EGScheme.Factory.NewDataItem(WarningsPage15OffsetItemType, DEF_OFFSET);
            DataItems.Add(FWarningsPage15Offset);

            FWarningsPage16Offset = EGScheme.Factory.NewDataItem(WarningsPage16OffsetItemType, DEF_OFFSET);
            DataItems.Add(FWarningsPage16Offset);

            FDisplayIdentifier = EGScheme.Factory.NewDataItem(DisplayIdentifierItemType, DEF_IDENTIFIER);
            DataItems.Add(FDisplayIdentifier);

            FDisplayFlags = EGScheme.Factory.NewDataItem(DisplaySequenceFlagsItemType, DEF_FLAGS);
            DataItems.Add(FDisplayFlags);

            FLastAddress = EGScheme.Factory.NewDataItem(LastDisplayAddressItemType, DEF_OFFSET);
            DataItems.Add(FLastAddress);

            FDisplayChecksum = EGScheme.Factory.NewDataItem(DisplayChecksumItemType, DEF_DISPLAY_CHECKSUM);
            DataItems.Add(FDisplayChecksum);

            FDisplayData = EGScheme.Factory.NewDataItem(A1700DisplayDataItemType, DEF_DISPLAY_DATA);
            DataItems.Add(FDisplayData);

            // Four indexed copies of each time-format item are created. The values set after
            // creation replace the factory defaults: time control is 0x07 for slot 0 and 0x03 for
            // slots 1 to 3, the AM and PM texts are empty, and the separator is ':'. All of them
            // are marked optional.
            for (int i = 0; i < 4; i++)
            {
                FTimeControl[i] = EGScheme.Factory.NewDataItem(TimeControlItemType, i, DEF_TIME_CONTROL);
                DataItems.Add(FTimeControl[i]);
                FTimeControl[i].Value = (byte)(i == 0 ? 0x07 : 0x03);
                FTimeControl[i].IsOptional = true;

                FTimeNotUsed[i] = EGScheme.Factory.NewDataItem(TimeNotUsedItemType, i, DEF_TIME_NOT_USED);
                DataItems.Add(FTimeNotUsed[i]);
                FTimeNotUsed[i].Value = 0x00;
                FTimeNotUsed[i].IsOptional = true;

                FTimeAMMessage[i] = EGScheme.Factory.NewDataItem(TimeAMMessageItemType, i, DEF_TIME_AM_MESSAGE);
                DataItems.Add(FTimeAMMessage[i]);
                FTimeAMMessage[i].Value = "";
                FTimeAMMessage[i].IsOptional = true;

                FTimePMMessage[i] = EGScheme.Factory.NewDataItem(TimePMMessageItemType, i, DEF_TIME_PM_MESSAGE);
                DataItems.Add(FTimePMMessage[i]);
                FTimePMMessage[i].Value = "";
                FTimePMMessage[i].IsOptional = true;

                FTimeSeparator[i] = EGScheme.Factory.NewDataItem(TimeSeparatorItemType, i, DEF_TIME_SEPARATOR);
                DataItems.Add(FTimeSeparator[i]);
                FTimeSeparator[i].Value = ":";
                FTimeSeparator[i].IsOptional = true;
            }
        }

        /// <summary>
        /// Reads the stored settings, using the given default for each missing column. The column
        /// names must match DoWriteDataRecord.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FFormatCMDLikeDemand = Mapping.GetValue<bool>(pRecord, "FormatCMDLikeDemand", false);
            FDisplayChecksum.Load(Mapping.GetValue<ushort>(pRecord, "DisplayCRC", DEF_DISPLAY_CHECKSUM));
            FUseFixedErrorMessage = Mapping.GetValue<bool>(pRecord, "UseFixedErrorMessage", false);
            FMeterErrorTopLine = Mapping.GetValue<string>(pRecord, "ErrorMessageTopLine", ELTariff.DefaultA1700MeterErrorTopLine);
            FMeterErrorBottomLine = Mapping.GetValue<string>(pRecord, "ErrorMessageBottomLine", ELTariff.DefaultA1700MeterErrorBottomLine);
            // FMeterError is rebuilt only after the flag and both lines are read, so the new item
            // carries the loaded text.
            SetMeterErrorMessage();
        }

        /// <summary>
        /// Writes the same five columns that DoReadDataRecord reads back.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "FormatCMDLikeDemand", FFormatCMDLikeDemand);
            Mapping.SetValue(pRecord, "DisplayCRC", FDisplayChecksum.Value);
            Mapping.SetValue(pRecord, "UseFixedErrorMessage", FUseFixedErrorMessage);
            Mapping.SetValue(pRecord, "ErrorMessageTopLine", FMeterErrorTopLine);
            Mapping.SetValue(pRecord, "ErrorMessageBottomLine", FMeterErrorBottomLine);
        }
        #endregion

        /// <summary>
        /// Searches only the Default, Consumer and Utility sequences, in that order, and returns
        /// the first non-null match. It returns null when none of them claims the offset; the
        /// message sequences are never searched.
        /// </summary>
        public IEA1700DisplaySequence GetSequenceFromOffset(ushort pOffset)
        {
            IEA1700DisplaySequence rval = FDefault.GetSequenceFromOffset(pOffset) ?? FConsumer.GetSequenceFromOffset(pOffset);
            if (rval == null)
            {
                rval = FUtility.GetSequenceFromOffset(pOffset);
            }
            return rval;
        }

        #region Public Overrides
        /// <summary>
        /// Runs after the base class finishes reading, and does the parsing only when the group is
        /// included.
        /// </summary>
        public override void FinaliseReading()
        {
            base.FinaliseReading();
            if (IsIncluded)
            {
                EGTariff.Manager.InitialiseA1700Resources();
                // Each byte is two hex characters, so last address 9 keeps 20 characters (10
                // bytes). Substring throws ArgumentOutOfRangeException if FDisplayData is shorter
                // than that.
                int displayDataLen = (FLastAddress.Value + 1) * 2;
                string displayData = FDisplayData.Value.Substring(0, displayDataLen);

                // Each sequence parses the same cut string starting at its own offset item's
                // value.
                FDefault.Parse(displayData, FDefaultOffset.Value);
                FConsumer.Parse(displayData, FConsumerOffset.Value);
                FUtility.Parse(displayData, FUtilityOffset.Value);

                FBillingMessage.Parse(displayData, FBillingMessageOffset.Value);
                FOpticalPortEnable.Parse(displayData, FOpticalPortEnableOffset.Value);
                FMeterError.Parse(displayData, FMeterErrorOffset.Value);

                // Derives the error-message mode from what was parsed. A first item of the
                // standard meter-error type clears the fixed flag; any other first item sets the
                // flag and copies its two lines. An empty sequence leaves the flag and the lines
                // as they were.
                if ((FMeterError.Items.Count > 0) && (FMeterError.Items[0].ItemType == ENA1700DisplayItem.MeterErrorMessage))
                {
                    FUseFixedErrorMessage = false;
                }
                else if (FMeterError.Items.Count > 0)
                {   // probably a new fixed text message
                    FUseFixedErrorMessage = true;
                    FMeterErrorTopLine = FMeterError.Items[0].TopLine;
                    FMeterErrorBottomLine = FMeterError.Items[0].BottomLine;
                }

                FFieldTestMode.Parse(displayData, FFieldTestModeOffset.Value);
                FInstEvent1.Parse(displayData, FInstEvent1Offset.Value);
                FInstEvent2.Parse(displayData, FInstEvent2Offset.Value);
                FInstEvent3.Parse(displayData, FInstEvent3Offset.Value);
                FInstEvent4.Parse(displayData, FInstEvent4Offset.Value);
                FInstEvent5.Parse(displayData, FInstEvent5Offset.Value);
            }
        }

        /// <summary>
        /// Resets to a fresh definition. The shared default texts are reset, the three editable
        /// sequences start empty, each message sequence gets its single standard item, the error
        /// mode returns to the standard item with default lines, and the user messages are rebuilt.
        /// It does not regenerate meter data; the constructor follows it with UpdateMeterData when
        /// not reading.
        /// </summary>
        public void MakeNew()
        {
            FFormatCMDLikeDemand = false;

            EGTariff.Manager.ResetA1700DefaultTexts(DB);

            FDefault = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.Default);

            FConsumer = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.Consumer);

            FUtility = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.Utility);

            FBillingMessage = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.BillingMessage);
            FBillingMessage.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FBillingMessage, ENA1700DisplayItem.BillingMessage));

            FOpticalPortEnable = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.OpticalPortEnableMessage);
            FOpticalPortEnable.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FOpticalPortEnable, ENA1700DisplayItem.OpticalPortEnableMessage));

            // The flag and lines are reset before SetMeterErrorMessage because it builds the error
            // item from them.
            FUseFixedErrorMessage = false;
            FMeterErrorTopLine = ELTariff.DefaultA1700MeterErrorTopLine;
            FMeterErrorBottomLine = ELTariff.DefaultA1700MeterErrorBottomLine;
            SetMeterErrorMessage();

            FMeterWarning = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.MeterWarningMessage);
            FMeterWarning.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FMeterWarning, ENA1700DisplayItem.MeterWarningMessage));

            FFieldTestMode = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.FieldTestModeMessage);
            FFieldTestMode.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FFieldTestMode, ENA1700DisplayItem.FieldTestModeMessage));

            FInstEvent1 = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.InstEvent1Message);
            FInstEvent1.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FInstEvent1, ENA1700DisplayItem.InstEvent1Message));

            FInstEvent2 = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.InstEvent2Message);
            FInstEvent2.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FInstEvent2, ENA1700DisplayItem.InstEvent2Message));

            FInstEvent3 = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.InstEvent3Message);
            FInstEvent3.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FInstEvent3, ENA1700DisplayItem.InstEvent3Message));

            FInstEvent4 = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.InstEvent4Message);
            FInstEvent4.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FInstEvent4, ENA1700DisplayItem.InstEvent4Message));

            FInstEvent5 = new ECA1700DisplaySequence(DB, this, ENA1700DisplaySequenceType.InstEvent5Message);
            FInstEvent5.Items.Add(EGTariff.Manager.GetA1700DisplayItem(DB, FInstEvent5, ENA1700DisplayItem.InstEvent5Message));

            // Clearing first keeps repeated calls from adding duplicates. 83 entries follow, each
            // bound to this group.
            FUserMessages.Clear();
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.ConsTitle));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.ExitConsumer));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.UtilTitle));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.ExitUtil));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.ExitMenu));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Minutes));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Days));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.DefBil));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillRequested));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillBtnDisabled));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillTimedLock));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillStarted));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillComplete));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillAborted));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.DefOptEnable));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.OptoEnabled));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.OptoCompleted));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.MeterError));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.DefRevRun));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.DefOvrCurrent));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.DefPhaseFail));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.DefBattWarn));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.PhaseA));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.PhaseB));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.PhaseC));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Active));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Inactive));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Wh));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.varh));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.VAh));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.W));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.var));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.VA));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Volts));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Amps));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Hz));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Wiring3P4W));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Wiring3P3W));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Wiring2Pof3P4W));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Wiring1P3W));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Wiring2P3W));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.Wiring1P2W));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillNoSource));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillAuto));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillSeasonChange));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillTariffChange));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillRS232));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillOptical));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillButton));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillExternal));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BillMultiple));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.GMT));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.BST));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.None));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.D));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.H));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.M));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.S));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueHoldToToggle));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueUnknown));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueNotPresent));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModuePresent));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueNotConfigured));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueConfigured));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueDetecting));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueDisabled));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueInitialWindow));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueUnlocked));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueLocked));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InputModueRemoveNow));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.DefVoltImbalance));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.SystemReverseRun));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.FieldTestMode));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.FieldTestActive));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InstEvt1));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InstEvt2));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InstEvt3));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InstEvt4));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.InstEvt5));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.CTVTInhBottom));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.CTVTInhNotPermit));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.CTVTInhPermit));
            FUserMessages.Add(new ECA1700UserMessageText(DB, this, ENA1700UserMessage.CTVTInhNoRule));
        }

        /// <summary>
        /// Regenerates the whole meter image. Sequences are collected in a fixed order and given
        /// addresses in that order, the user messages are placed after them, and then offsets,
        /// flags, last address, hex data and checksum are written.
        /// </summary>
        public void UpdateMeterData()
        {
            EGTariff.Manager.InitialiseA1700Resources();

            // Each sequence appends its entries to this list. The order of these calls is the
            // layout order, and both the address pass and the data pass walk this one list, so
            // each sequence's bytes land at the offset it was given.
            List<IEA1700DisplaySequence> sequences = new List<IEA1700DisplaySequence>();
            FDefault.AddToSequenceList(sequences);
            FConsumer.AddToSequenceList(sequences);
            FUtility.AddToSequenceList(sequences);

            FBillingMessage.AddToSequenceList(sequences);
            FOpticalPortEnable.AddToSequenceList(sequences);
            FMeterError.AddToSequenceList(sequences);
            FMeterWarning.AddToSequenceList(sequences);
            FFieldTestMode.AddToSequenceList(sequences);
            FInstEvent1.AddToSequenceList(sequences);
            FInstEvent2.AddToSequenceList(sequences);
            FInstEvent3.AddToSequenceList(sequences);
            FInstEvent4.AddToSequenceList(sequences);
            FInstEvent5.AddToSequenceList(sequences);

            // Folds from address 0: each UpdateAddress takes the current address and returns the
            // one the next sequence starts at. For example, sequences of 40 and 12 bytes give 0,
            // then 40, then 52. The user message resources then continue from the final value.
            ushort address = sequences.Aggregate((ushort)0, (pCurrent, pSeq) => pSeq.UpdateAddress(pCurrent));
            address = EGTariff.Manager.UpdateResourceAddress(address, FUserMessages);

            FDefaultOffset.Value = FDefault.Offset;
            FConsumerOffset.Value = FConsumer.Offset;
            FUtilityOffset.Value = FUtility.Offset;
            FBillingMessageOffset.Value = FBillingMessage.Offset;
            FOpticalPortEnableOffset.Value = FOpticalPortEnable.Offset;

            // Every warning offset item points to the single meter-warning sequence.
            FMeterErrorOffset.Value = FMeterError.Offset;
            FBatteryElapsedOffset.Value = FMeterWarning.Offset;
            FReverseRunOffset.Value = FMeterWarning.Offset;
            FPhaseFailureOffset.Value = FMeterWarning.Offset;
            FOvercurrentOffset.Value = FMeterWarning.Offset;
            FVoltImbalanceOffset.Value = FMeterWarning.Offset;
            FWarningsPage7Offset.Value = 0;

            FFieldTestModeOffset.Value = FFieldTestMode.Offset;
            FInstEvent1Offset.Value = FInstEvent1.Offset;
            FInstEvent2Offset.Value = FInstEvent2.Offset;
            FInstEvent3Offset.Value = FInstEvent3.Offset;
            FInstEvent4Offset.Value = FInstEvent4.Offset;
            FInstEvent5Offset.Value = FInstEvent5.Offset;
            FWarningsPage14Offset.Value = 0;
            FWarningsPage15Offset.Value = 0;
            FWarningsPage16Offset.Value = 0;

            // The identifier is always written as the empty default.
            FDisplayIdentifier.Value = DEF_IDENTIFIER;

            // Uses LiveCount, so a consumer or utility sequence whose items are all non-live
            // leaves its bit clear. For example, 3 live consumer items and no live utility items
            // give 0x0001.
            ushort flags = 0;
            if (FConsumer.Items.LiveCount > 0)
            {
                flags |= CONSUMER_ENABLED_FLAG;
            }
            if (FUtility.Items.LiveCount > 0)
            {
                flags |= UTILITY_ENABLED_FLAG;
            }
            FDisplayFlags.Value = flags;

            // address is the next free byte, so the last used byte is one less: 100 bytes laid out
            // stores 99. If nothing was laid out, 0 - 1 cast to ushort in the default unchecked
            // context gives 65535, which DoValidate rejects.
            FLastAddress.Value = (ushort)(address - 1);

            // Concatenates each sequence's hex text in the same order as the address pass, then
            // appends the resources for the user messages.
            string displayData = sequences.Aggregate(string.Empty, (pCurrent, pSeq) => pCurrent + pSeq.AsMeterData);
            displayData += EGTariff.Manager.ResourcesAsMeterData(FUserMessages);

            // The stored value is padded with '0' characters to 0x4080 (16512) characters. A
            // longer string is kept whole, since PadRight never truncates.
            FDisplayData.Value = displayData.PadRight(0x4080, '0');

            // The checksum is the sum of all data bytes, read two hex characters at a time over
            // the unpadded string and wrapping modulo 65536 in the ushort; the padding would only
            // add zeros. For example, "0A1F" gives 0x0A + 0x1F = 0x29. The loop bound skips a
            // trailing odd character, and a non-hex pair makes byte.Parse throw FormatException.
            int loop = 0;
            ushort csum = 0;
            while (loop < (displayData.Length - 1))
            {
                csum += byte.Parse(displayData.Substring(loop, 2), NumberStyles.HexNumber);
                loop += 2;
            }
            FDisplayChecksum.Value = csum;
        }
        #endregion

        #region Public Properties
        public IEA1700DisplaySequence Consumer
        {
            get { return FConsumer; }
        }

        #region A1700 Setting 
        public IEA1700DisplaySequence Default
        {
            get { return FDefault; }
        }

        /// <summary>
        /// The setter acts only on a real change: it regenerates meter data when not reading and
        /// marks the group dirty in either case.
        /// </summary>
        public bool FormatCMDLikeDemand
        {
            get { return FFormatCMDLikeDemand; }
            set
            {
                if (FFormatCMDLikeDemand != value)
                {
                    FFormatCMDLikeDemand = value;
                    if (!IsInReading)
                    {
                        UpdateMeterData();
                    }
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Changing a line rebuilds FMeterError before regenerating. The new text reaches the meter
        /// data only while UseFixedErrorMessage is true; otherwise the rebuilt item is the standard
        /// one and the text is just stored.
        /// </summary>
        public string MeterErrorBottomLine
        {
            get { return FMeterErrorBottomLine; }
            set
            {
                if (FMeterErrorBottomLine != value)
                {
                    FMeterErrorBottomLine = value;
                    SetMeterErrorMessage();
                    if (!IsInReading)
                    {
                        UpdateMeterData();
                    }
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as MeterErrorBottomLine: store the value, rebuild FMeterError,
        /// regenerate unless reading, and mark dirty.
        /// </summary>
        public string MeterErrorTopLine
        {
            get { return FMeterErrorTopLine; }
            set
            {
                if (FMeterErrorTopLine != value)
                {
                    FMeterErrorTopLine = value;
                    SetMeterErrorMessage();
                    if (!IsInReading)
                    {
                        UpdateMeterData();
                    }
                    SetDirty();
                }
            }
        }

        #region Information Type Fields
        /// <summary>
        /// These accessors return the live data items, so a value set through one is overwritten by
        /// the next UpdateMeterData.
        /// </summary>
        public IEPMUItem<ushort> DefaultOffsetItem
        {
            get { return FDefaultOffset; }
        }

        public IEPMUItem<ushort> ConsumerOffsetItem
        {
            get { return FConsumerOffset; }
        }

        public IEPMUItem<ushort> UtilityOffsetItem
        {
            get { return FUtilityOffset; }
        }

        public IEPMUItem<ushort> BillingMessageOffsetItem
        {
            get { return FBillingMessageOffset; }
        }

        public IEPMUItem<ushort> OpticalPortEnableOffsetItem
        {
            get { return FOpticalPortEnableOffset; }
        }

        public IEPMUItem<ushort> MeterErrorOffsetItem
        {
            get { return FMeterErrorOffset; }
        }

        public IEPMUItem<ushort> BatteryElapsedOffsetItem
        {
            get { return FBatteryElapsedOffset; }
        }

        public IEPMUItem<ushort> ReverseRunOffsetItem
        {
            get { return FReverseRunOffset; }
        }

        public IEPMUItem<ushort> PhaseFailureOffsetItem
        {
            get { return FPhaseFailureOffset; }
        }

        public IEPMUItem<ushort> OvercurrentOffsetItem
        {
            get { return FOvercurrentOffset; }
        }

        public IEPMUItem<ushort> VoltImbalanceOffsetItem
        {
            get { return FVoltImbalanceOffset; }
        }

        public IEPMUItem<ushort> WarningsPage7OffsetItem
        {
            get { return FWarningsPage7Offset; }
        }

        public IEPMUItem<ushort> FieldTestModeOffsetItem
        {
            get { return FFieldTestModeOffset; }
        }

        public IEPMUItem<ushort> InstEvent1OffsetItem
        {
            get { return FInstEvent1Offset; }
        }

        public IEPMUItem<ushort> InstEvent2OffsetItem
        {
            get { return FInstEvent2Offset; }
        }

        public IEPMUItem<ushort> InstEvent3OffsetItem
        {
            get { return FInstEvent3Offset; }
        }

        public IEPMUItem<ushort> InstEvent4OffsetItem
        {
            get { return FInstEvent4Offset; }
        }

        public IEPMUItem<ushort> InstEvent5OffsetItem
        {
            get { return FInstEvent5Offset; }
        }

        public IEPMUItem<ushort> WarningsPage14OffsetItem
        {
            get { return FWarningsPage14Offset; }
        }

        public IEPMUItem<ushort> WarningsPage15OffsetItem
        {
            get { return FWarningsPage15Offset; }
        }

        public IEPMUItem<ushort> WarningsPage16OffsetItem
        {
            get { return FWarningsPage16Offset; }
        }

        public IEPMUItem<string> DisplayIdentifierItem
        {
            get { return FDisplayIdentifier; }
        }

        public IEPMUItem<ushort> DisplayFlagsItem
        {
            get { return FDisplayFlags; }
        }

        public IEPMUItem<ushort> LastAddressItem
        {
            get { return FLastAddress; }
        }

        public IEPMUItem<ushort> DisplayChecksumItem
        {
            get { return FDisplayChecksum; }
        }

        public IEPMUItem<string> DisplayDataItem
        {
            get { return FDisplayData; }
        }

        /// <summary>
        /// These return the arrays themselves, so callers can read or replace slots 0 to 3
        /// directly.
        /// </summary>
        public IEPMUItem<byte>[] TimeControl
        {
            get { return FTimeControl; }
        }

        public IEPMUItem<byte>[] TimeNotUsed
        {
            get { return FTimeNotUsed; }
        }

        public IEPMUItem<string>[] TimeAMMessage
        {
            get { return FTimeAMMessage; }
        }

        public IEPMUItem<string>[] TimePMMessage
        {
            get { return FTimePMMessage; }
        }

        public IEPMUItem<string>[] TimeSeparator
        {
            get { return FTimeSeparator; }
        }
        #endregion

        /// <summary>
        /// Switching mode rebuilds FMeterError as either the fixed-text item with the current lines
        /// or the standard item, then regenerates meter data unless reading and marks the group
        /// dirty.
        /// </summary>
        public bool UseFixedErrorMessage
        {
            get { return FUseFixedErrorMessage; }
            set
            {
                if (FUseFixedErrorMessage != value)
                {
                    FUseFixedErrorMessage = value;
                    SetMeterErrorMessage();
                    if (!IsInReading)
                    {
                        UpdateMeterData();
                    }
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// The live list. UpdateMeterData passes it to the manager both to place the resources and
        /// to serialise them.
        /// </summary>
        public IEA1700UserMessageTextList UserMessages
        {
            get { return FUserMessages; }
        }

        public IEA1700DisplaySequence Utility
        {
            get { return FUtility; }
        }
        #endregion

        #region Abstract Attributes
        /// <summary>
        /// Item type keys that each subclass supplies. InitialiseDataItems passes each one to
        /// EGScheme.Factory.NewDataItem to create the matching data item.
        /// </summary>
        protected abstract ENPMUItemType DefaultOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType ConsumerOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType UtilityOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType BillingMessageOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType OpticalPortEnableOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType MeterErrorOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType BatteryElapsedOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType ReverseRunOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType PhaseFailureOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType OvercurrentOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType VoltImbalanceOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType WarningsPage7OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType FieldTestModeOffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType InstEvent1OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType InstEvent2OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType InstEvent3OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType InstEvent4OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType InstEvent5OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType WarningsPage14OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType WarningsPage15OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType WarningsPage16OffsetItemType
        {
            get;
        }

        protected abstract ENPMUItemType DisplayIdentifierItemType
        {
            get;
        }

        protected abstract ENPMUItemType DisplaySequenceFlagsItemType
        {
            get;
        }

        protected abstract ENPMUItemType LastDisplayAddressItemType
        {
            get;
        }

        protected abstract ENPMUItemType DisplayChecksumItemType
        {
            get;
        }

        protected abstract ENPMUItemType A1700DisplayDataItemType
        {
            get;
        }

        /// <summary>
        /// The time-format types are used together with an index from 0 to 3, one per slot.
        /// </summary>
        protected abstract ENPMUItemType TimeControlItemType
        {
            get;
        }

        protected abstract ENPMUItemType TimeNotUsedItemType
        {
            get;
        }

        protected abstract ENPMUItemType TimeAMMessageItemType
        {
            get;
        }

        protected abstract ENPMUItemType TimePMMessageItemType
        {
            get;
        }

        protected abstract ENPMUItemType TimeSeparatorItemType
        {
            get;
        }

        /// <summary>
        /// Name placed in the too-large error that DoValidate throws.
        /// </summary>
        public abstract string DisplayType
        {
            get;
        }
        #endregion
        #endregion
    }
}
