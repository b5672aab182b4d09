/*
 * Builds and serialises an A1700 meter display configuration. MakeNew resets every display
 * sequence and the user-message list to defaults. UpdateMeterData lays those sequences and
 * messages out at consecutive addresses and copies each sequence's offset into its offset item. It
 * also sets display flags and the last used address, and builds a padded hex data string with an
 * additive byte checksum. The formatting and meter-error setters act only on a real change: they
 * store the value, refresh the error message where it depends on it, recompute the data unless a
 * reading is in progress, and mark the group dirty.
 */
using System.Collections.Generic;
namespace TELLERA.PMU {
	public abstract partial class ECGroupA1700DisplayBase : ECPMUGroup {
		/// <summary>
		/// Rebuilds the whole display setup from defaults. The Default, Consumer and Utility
		/// sequences start empty, while each message sequence gets exactly one item from the tariff
		/// manager. UpdateMeterData reads the sequences created here, so this should run before it.
		/// </summary>
		public void MakeNew() {
			FFormatCMDLikeDemand = false;
			// The manager's default texts are reset before any sequence asks the same manager for
			// display items below.
			EGTariff.Manager.ResetA1700DefaultTexts();
			FDefault = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.Default);
			FConsumer = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.Consumer);
			FUtility = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.Utility);
			FBillingMessage = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.BillingMessage);
			FBillingMessage.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FBillingMessage, ENA1700DisplayItem.BillingMessages));
			FOpticalPortEnable = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.OpticalPortEnableMessage);
			FOpticalPortEnable.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FOpticalPortEnable, ENA1700DisplayItem.OpticalPortMessages));
			// The fixed-message flag and both error lines are reset before SetMeterErrorMessage
			// runs, so it works from the defaults. FMeterError is not assigned directly in this
			// method, yet UpdateMeterData later reads it.
			FUseFixedErrorMessage = false;
			FMeterErrorTopLine = ELTariff.DefaultA1700MeterErrorTopLine;
			FMeterErrorBottomLine = ELTariff.DefaultA1700MeterErrorBottomLine;
			SetMeterErrorMessage();
			FMeterWarning = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.MeterWarningMessage);
			FMeterWarning.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FMeterWarning, ENA1700DisplayItem.MeterWarningMessages));
			FFieldTestMode = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.FieldTestModeMessage);
			FFieldTestMode.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FFieldTestMode, ENA1700DisplayItem.FieldTestModeMessages));
			FInstEvent1 = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.InstEvent1Message);
			FInstEvent1.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FInstEvent1, ENA1700DisplayItem.InstEvent1Messages));
			FInstEvent2 = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.InstEvent2Message);
			FInstEvent2.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FInstEvent2, ENA1700DisplayItem.InstEvent2Messages));
			FInstEvent3 = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.InstEvent3Message);
			FInstEvent3.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FInstEvent3, ENA1700DisplayItem.InstEvent3Messages));
			FInstEvent4 = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.InstEvent4Message);
			FInstEvent4.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FInstEvent4, ENA1700DisplayItem.InstEvent4Messages));
			FInstEvent5 = new ECA1700DisplaySequence(this, ENA1700DisplaySequenceType.InstEvent5Message);
			FInstEvent5.Items.Add(EGTariff.Manager.GetA1700DisplayItem(FInstEvent5, ENA1700DisplayItem.InstEvent5Messages));
			// Clearing first means repeated calls rebuild the list rather than appending a second
			// copy of every entry. The order of the additions below is the order in which the list
			// is later handed to the tariff manager.
			FUserMessages.Clear();
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.ConsTitle));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.ExitConsumer));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.UtilTitle));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.ExitUtil));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.ExitMenu));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Minutes));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Days));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.DefBil));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.BillRequested));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.BillBtnDisabled));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.BillTimedLock));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.BillStarted));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.BillComplete));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.BillAborted));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.DefOptEnable));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.OptoEnabled));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.OptoCompleted));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.MeterError));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.DefRevRun));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.DefOvrCurrent));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.DefPhaseFail));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.DefBattWarn));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Phase_A));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Phase_B));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Phase_C));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Active));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Inactive));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Wh));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.varh));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.VAh));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.W));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.var));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.VA));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Volts));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Amps));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Hz));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Wiring3P4W));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Wiring3P3W));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Wiring2Pof3P4W));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Wiring1P3W));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Wiring2P3W));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.Wiring1P2W));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_nosrc));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_auto));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_seasonchange));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_tariffchange));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_rs232));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_optical));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_button));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_external));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.bill_multiple));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.GMT));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.BST));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.None));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.D));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.H));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.M));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.S));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_HoldToToggle));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_Unknown));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_NotPresent));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_Present));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_NotConfigured));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_Configured));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_Detecting));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_Disabled));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_InitialWindow));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_Unlocked));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_Locked));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.IM_RemoveNow));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.DefVoltImbalance));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.SystemReverseRun));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.FieldTestMode));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.FieldTestActive));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.InstEvt1));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.InstEvt2));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.InstEvt3));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.InstEvt4));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.InstEvt5));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.CTVTInhBottom));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.CTVTInhNotPermit));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.CTVTInhPermit));
			FUserMessages.Add(new ECA1700UserMessageText(this, ENA1700UserMessage.CTVTInhNoRule));
		}
		/// <summary>
		/// Recomputes the serialised display image. The sequences are gathered in a fixed order and
		/// given consecutive addresses, with the user messages placed after them. Each offset item
		/// is then filled, along with the flags, the last address, the hex data string and its
		/// checksum.
		/// </summary>
		public void UpdateMeterData() {
			// Resources are initialised before any address is assigned or any resource is
			// serialised further down.
			EGTariff.Manager.InitialiseA1700Resources();
			// This one list drives both address assignment and data concatenation, so both follow
			// the same order: Default, Consumer, Utility, the message sequences, then the five
			// instrument events.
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
			// Each UpdateAddress call takes the next free address and returns the following free
			// one. For example, if Default returns 10, Consumer starts at 10.
			ushort address = 0;
			foreach (IEA1700DisplaySequence sequence in sequences) {
				address = sequence.UpdateAddress(address);
			}
			// The user messages continue from the address after the last sequence, and the
			// returned value is the next free address after everything.
			address = EGTariff.Manager.UpdateResourceAddress(address, FUserMessages);
			FDefaultOffset.Value = FDefault.Offset;
			FConsumerOffset.Value = FConsumer.Offset;
			FUtilityOffset.Value = FUtility.Offset;
			FBillingMessageOffset.Value = FBillingMessage.Offset;
			FOpticalPortEnableOffset.Value = FOpticalPortEnable.Offset;
			FMeterErrorOffset.Value = FMeterError.Offset;
			// The battery, reverse-run, phase-failure, overcurrent and voltage-imbalance offsets
			// all point at the single meter warning sequence.
			FBatteryElapsedOffset.Value = FMeterWarning.Offset;
			FReverseRunOffset.Value = FMeterWarning.Offset;
			FPhaseFailureOffset.Value = FMeterWarning.Offset;
			FOvercurrentOffset.Value = FMeterWarning.Offset;
			FVoltImbalanceOffset.Value = FMeterWarning.Offset;
			// Warning pages 7, 14, 15 and 16 get no sequence here and are always written as zero.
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
			FDisplayIdentifier.Value = "";
			// Bit 0 records that the Consumer sequence has live items, and bit 1 does the same for
			// Utility. For example, 3 live consumer items and 0 utility items give flags = 1;
			// items in both give 3.
			ushort flags = 0;
			if (FConsumer.Items.LiveCount > 0)
				flags |= 1;
			if (FUtility.Items.LiveCount > 0)
				flags |= 2;
			FDisplayFlags.Value = flags;
			// The next free address minus one gives the last address actually used. For example, a
			// next free address of 120 stores 119.
			FLastAddress.Value = (ushort)(address - 1);
			// The string is the concatenated hex meter data of every sequence, followed by the
			// resources for the user messages.
			string displayString = "";
			foreach (IEA1700DisplaySequence sequence in sequences) {
				displayString += sequence.AsMeterData;
			}
			displayString += EGTariff.Manager.ResourcesAsMeterData(FUserMessages);
			// The stored value is padded with '0' to 16512 characters, which is 8256 two-character
			// bytes. A longer string is left unchanged, since PadRight only extends. The checksum
			// below uses the unpadded string, and the '0' padding would add zero anyway.
			FDisplayData.Value = displayString.PadRight(8256 * 2, '0');
			int index = 0;
			ushort checksum = 0;
			// Every two-character hex pair is added as one byte into a ushort, which wraps modulo
			// 65536. For "0AFF" the sum is 10 + 255 = 265. The Length - 1 bound ignores a trailing
			// odd character, and a non-hex pair makes byte.Parse throw a FormatException.
			while (index < (displayString.Length - 1)) {
				checksum += byte.Parse(displayString.Substring(index, 2), System.Globalization.NumberStyles.HexNumber);
				index += 2;
			}
			FDisplayChecksum.Value = checksum;
		}
		/// <summary>
		/// The live item count of this sequence sets bit 0 of the display flags in UpdateMeterData.
		/// </summary>
		public IEA1700DisplaySequence Consumer {
			get {
				return FConsumer;
			}
		}
		public IEA1700DisplaySequence Default {
			get {
				return FDefault;
			}
		}
		/// <summary>
		/// The setter does nothing when the value is unchanged. Otherwise it stores the value and
		/// rebuilds the meter data, skipping the rebuild while IsInReading is set. The group is
		/// marked dirty in both cases.
		/// </summary>
		public bool FormatCMDLikeDemand {
			get {
				return FFormatCMDLikeDemand;
			}
			set {
				if (FFormatCMDLikeDemand != value) {
					FFormatCMDLikeDemand = value;
					if (!IsInReading) {
						UpdateMeterData();
					}
					SetDirty();
				}
			}
		}
		/// <summary>
		/// SetMeterErrorMessage runs before UpdateMeterData so that the rebuilt data includes the
		/// new bottom line. The rebuild is skipped during a reading, but the dirty mark is not.
		/// </summary>
		public string MeterErrorBottomLine {
			get {
				return FMeterErrorBottomLine;
			}
			set {
				if (FMeterErrorBottomLine != value) {
					FMeterErrorBottomLine = value;
					SetMeterErrorMessage();
					if (!IsInReading) {
						UpdateMeterData();
					}
					SetDirty();
				}
			}
		}
		/// <summary>
		/// Follows the same order as MeterErrorBottomLine: refresh the error message, rebuild
		/// unless reading, then mark dirty. Nothing happens if the text is unchanged.
		/// </summary>
		public string MeterErrorTopLine {
			get {
				return FMeterErrorTopLine;
			}
			set {
				if (FMeterErrorTopLine != value) {
					FMeterErrorTopLine = value;
					SetMeterErrorMessage();
					if (!IsInReading) {
						UpdateMeterData();
					}
					SetDirty();
				}
			}
		}
		/// <summary>
		/// The offset items hold values written by UpdateMeterData, so they reflect the layout only
		/// as of the last rebuild.
		/// </summary>
		public IEPMUItem<ushort> DefaultOffsetItem {
			get {
				return FDefaultOffset;
			}
		}
		public IEPMUItem<ushort> ConsumerOffsetItem {
			get {
				return FConsumerOffset;
			}
		}
		public IEPMUItem<ushort> UtilityOffsetItem {
			get {
				return FUtilityOffset;
			}
		}
		public IEPMUItem<ushort> BillingMessageOffsetItem {
			get {
				return FBillingMessageOffset;
			}
		}
		public IEPMUItem<ushort> OpticalPortEnableOffsetItem {
			get {
				return FOpticalPortEnableOffset;
			}
		}
		public IEPMUItem<ushort> MeterErrorOffsetItem {
			get {
				return FMeterErrorOffset;
			}
		}
		/// <summary>
		/// After a rebuild this offset equals the meter warning sequence's offset, as do the
		/// reverse-run, phase-failure, overcurrent and voltage-imbalance offsets.
		/// </summary>
		public IEPMUItem<ushort> BatteryElapsedOffsetItem {
			get {
				return FBatteryElapsedOffset;
			}
		}
		public IEPMUItem<ushort> ReverseRunOffsetItem {
			get {
				return FReverseRunOffset;
			}
		}
		public IEPMUItem<ushort> PhaseFailureOffsetItem {
			get {
				return FPhaseFailureOffset;
			}
		}
		public IEPMUItem<ushort> OvercurrentOffsetItem {
			get {
				return FOvercurrentOffset;
			}
		}
		public IEPMUItem<ushort> VoltImbalanceOffsetItem {
			get {
				return FVoltImbalanceOffset;
			}
		}
		/// <summary>
		/// UpdateMeterData always sets this item to 0.
		/// </summary>
		public IEPMUItem<ushort> WarningsPage7OffsetItem {
			get {
				return FWarningsPage7Offset;
			}
		}
		public IEPMUItem<ushort> FieldTestModeOffsetItem {
			get {
				return FFieldTestModeOffset;
			}
		}
		public IEPMUItem<ushort> InstEvent1OffsetItem {
			get {
				return FInstEvent1Offset;
			}
		}
		public IEPMUItem<ushort> InstEvent2OffsetItem {
			get {
				return FInstEvent2Offset;
			}
		}
		public IEPMUItem<ushort> InstEvent3OffsetItem {
			get {
				return FInstEvent3Offset;
			}
		}
		public IEPMUItem<ushort> InstEvent4OffsetItem {
			get {
				return FInstEvent4Offset;
			}
		}
		public IEPMUItem<ushort> InstEvent5OffsetItem {
			get {
				return FInstEvent5Offset;
			}
		}
		/// <summary>
		/// This item, along with pages 15 and 16, is set to 0 on every rebuild.
		/// </summary>
		public IEPMUItem<ushort> WarningsPage14OffsetItem {
			get {
				return FWarningsPage14Offset;
			}
		}
		public IEPMUItem<ushort> WarningsPage15OffsetItem {
			get {
				return FWarningsPage15Offset;
			}
		}
		public IEPMUItem<ushort> WarningsPage16OffsetItem {
			get {
				return FWarningsPage16Offset;
			}
		}
		/// <summary>
		/// UpdateMeterData sets this item to an empty string.
		/// </summary>
		public IEPMUItem<string> DisplayIdentifierItem {
			get {
				return FDisplayIdentifier;
			}
		}
		/// <summary>
		/// Holds the consumer and utility bits computed in UpdateMeterData.
		/// </summary>
		public IEPMUItem<ushort> DisplayFlagsItem {
			get {
				return FDisplayFlags;
			}
		}
		/// <summary>
		/// Holds the next free address minus one, as computed in UpdateMeterData.
		/// </summary>
		public IEPMUItem<ushort> LastAddressItem {
			get {
				return FLastAddress;
			}
		}
		/// <summary>
		/// Holds the wrapping byte sum of the unpadded hex data string.
		/// </summary>
		public IEPMUItem<ushort> DisplayChecksumItem {
			get {
				return FDisplayChecksum;
			}
		}
		/// <summary>
		/// Holds the hex data string padded with '0' to 16512 characters.
		/// </summary>
		public IEPMUItem<string> DisplayDataItem {
			get {
				return FDisplayData;
			}
		}
		/// <summary>
		/// Returns the array itself, so callers share its elements with this group. The same
		/// applies to the other time arrays below.
		/// </summary>
		public IEPMUItem<byte>[] TimeControl {
			get {
				return FTimeControl;
			}
		}
		public IEPMUItem<byte>[] TimeNotUsed {
			get {
				return FTimeNotUsed;
			}
		}
		public IEPMUItem<string>[] TimeAMMessage {
			get {
				return FTimeAMMessage;
			}
		}
		public IEPMUItem<string>[] TimePMMessage {
			get {
				return FTimePMMessage;
			}
		}
		public IEPMUItem<string>[] TimeSeparator {
			get {
				return FTimeSeparator;
			}
		}
		/// <summary>
		/// A change refreshes the meter error message first, then rebuilds unless a reading is in
		/// progress, then marks the group dirty.
		/// </summary>
		public bool UseFixedErrorMessage {
			get {
				return FUseFixedErrorMessage;
			}
			set {
				if (FUseFixedErrorMessage != value) {
					FUseFixedErrorMessage = value;
					SetMeterErrorMessage();
					if (!IsInReading) {
						UpdateMeterData();
					}
					SetDirty();
				}
			}
		}
		/// <summary>
		/// MakeNew clears and refills this list, and UpdateMeterData places its resources after all
		/// the display sequences.
		/// </summary>
		public IEA1700UserMessageTextList UserMessages {
			get {
				return FUserMessages;
			}
		}
		/// <summary>
		/// The live item count of this sequence sets bit 1 of the display flags in UpdateMeterData.
		/// </summary>
		public IEA1700DisplaySequence Utility {
			get {
				return FUtility;
			}
		}
	}
}
