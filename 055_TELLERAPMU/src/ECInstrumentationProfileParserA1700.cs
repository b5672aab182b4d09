/*
 * Turns a stream of hexadecimal characters into instrumentation profile days and events for one
 * meter variant. HandleNewDayEvent reads a day timestamp and then the configuration block.
 * HandleNewEvent peeks two characters to choose between an interval record, an input module block
 * and an 'E'-prefixed event marker. Most marker handlers read a marker plus a timestamp, add an
 * event, move the current start and end seconds-of-day, and then call HandleNewEvent again, so
 * back-to-back markers are consumed by recursion. The shared state is FActiveChannels and
 * FIntegrationPeriod, written by ExtractConfiguration, plus one-shot flags that marker handlers
 * set and the next period event clears.
 */
#region Using directives

using TELLERA.AppFwk;
using System;
using System.Xml;
using System.Collections.Generic;

#endregion

namespace TELLERA.PMU {
	/// <summary>
	/// Every ReadBytes and PeekBytes count here is in characters, two per byte. Channel extraction
	/// indexes FActiveChannels up to NUMBER_OF_CHANNELS, so ExtractConfiguration must have filled
	/// it first.
	/// </summary>
	class ECInstrumentationProfileParserA1700 : ECInstrumentationProfileParser {

		#region Fields

		// Lookup tables for Integration Period, Scale, and Exponential fields.
		protected readonly int[] FPeriodTable = { 1, 2, 3, 4, 5, 6, 10, 15, 20, 30, 60 };
		/// <summary>
		/// Indexed by an exponent digit character minus '0', so '0'..'9' give 0.000001..1000. For
		/// example, '3' selects 0.001.
		/// </summary>
		protected readonly double[] FExpTable = { 0.000001, 0.000010, 0.000100, 0.001000, 0.010000, 0.100000, 1.000000, 10.000000, 100.000000, 1000.000000 };
		/// <summary>
		/// Base for ToDateTime. Handlers use only the hour, minute and second of the result.
		/// </summary>
		private readonly DateTime FDateTime1970 = new DateTime(1970, 1, 1);
		/// <summary>
		/// Indexed by the integer value of a channel's ValueConfiguration. Entries 0 and 15 zero
		/// the value and all others keep it.
		/// </summary>
		private readonly double[] FScaleTable = { 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0 };
		// List of active channels at time of extraction.
		protected List<ECInstrumentationProfileChannelConfig> FActiveChannels;
		// Current Status Flags.
		protected int FStatusFlags;

		/// <summary>
		/// True from an 'E2' input module header until the block's last period has been emitted. It
		/// lets one block span several HandleNewEvent calls.
		/// </summary>
		private bool FIsInputModuleMode;
		/// <summary>
		/// One-based count of input module periods already emitted from the current block.
		/// </summary>
		private int FInputModulePeriod;
		/// <summary>
		/// Total number of periods in the current input module block.
		/// </summary>
		private int FInputModulePeriods;
		/// <summary>
		/// Block size decoded little-endian from the header.
		/// </summary>
		private int FInputModuleSize;
		/// <summary>
		/// Number of channels whose ValueConfiguration is not Invalid when the header is read.
		/// </summary>
		private int FInputModuleChannels;

		#endregion

		#region Constants

		private const int ACTIVE_CHANNEL_SIZE = 4; // 16 bits, 4 hexadecimal digits
		private const int NUMBER_OF_CHANNELS = 8; // 8 available channels
		private const int PERIOD_SIZE = 2; // 8 bits, 2 hexadecimal digits
		private const int STATUS_BYTE_SIZE = 2; // 8 bits, 2 hexadecimal digits
		private const int CHANNEL_DATA_SIZE = 8; // 4 bytes, 8 hexadecimal digits
		private const int INPUT_MODULE_SIZE_SIZE = 4; // 16 bits, 4 hexadecimal digits
		private const int STORAGE_MODE_SIZE = 2; // 8 bits, 2 hexadecimal digits
		private const int EVENT_QUALIFIER_SIZE = 8; // 4 bytes, 8 hexadecimal digits
		private const int INST_EVENT_INFO = 8; // 4 bytes, 8 hexadecimal digits

		#endregion

		/// <summary>
		/// Emits one input module period. ExtractInputModuleChannelValues always returns a list,
		/// which may be short if the stream ends, so an event is always added.
		/// </summary>
		private void HandleInputModulePeriodEvent(List<ECInstrumentationProfileEvent> pList) {
			List<ECInstrumentationProfileChannelValue> lValues;
			if ((lValues = ExtractInputModuleChannelValues()) != null) {
				ECInstrumentationProfileInputModulePeriodEvent lEvent = new ECInstrumentationProfileInputModulePeriodEvent();
				foreach (ECInstrumentationProfileChannelValue lValue in lValues) {
					lEvent.AddChannelValue(lValue);
				}

				// Once the start reaches a full day (86400 s), it wraps to midnight and the end
				// moves to the first boundary. For example, a period of 900 gives an end of 900.
				if (FCurrentStartTime >= 24 * 3600) {
					FCurrentStartTime = 0;
					FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;
				}

				lEvent.Start = FCurrentStartTime;
				lEvent.End = FCurrentEndTime;

				// For example, start 0 and end 900 with a 900 s period leaves a remainder of 0, so
				// the event is not flagged partial.
				if (((FCurrentEndTime - FCurrentStartTime) % FIntegrationPeriod) != 0) {
					lEvent.AddFlagIdentifier(ECInstrumentationProfilePeriodEvent.PARTIAL_PERIOD_FLAG);
				}

				// The flags are one-shot: they mark only the first period after a daylight-saving
				// or time-change marker.
				if (FDLSEvent) {
					lEvent.AddFlagIdentifier(ECInstrumentationProfilePeriodEvent.DLS_EVENT_FLAG);
					FDLSEvent = false;
				}

				if (FTimeChangeEvent) {
					lEvent.AddFlagIdentifier(ECInstrumentationProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG);
					FTimeChangeEvent = false;
				}

				pList.Add(lEvent);
			}
		}

		/// <summary>
		/// Adds a flag identifier to the event for each bit set in the status flags.
		/// </summary>
		/// <param name="pEvent">Event receiving the flag identifiers.</param>
		/// <param name="pFlags">Status flags.</param>
		private void GetFlagIdentifiers(ECInstrumentationProfilePeriodEvent pEvent, int pFlags) {
			// Only the low eight bits are examined, and bit i adds identifier i. For example,
			// flags 0x05 add identifiers 0 and 2.
			for (int i = 0; i < 8; i++) {
				if (((1 << i) & pFlags) != 0) {
					pEvent.AddFlagIdentifier(i);
				}
			}
		}

		/// <summary>
		/// Each value is seven decimal digits followed by one exponent digit. If a read fails, the
		/// loop stops and the values gathered so far are returned.
		/// </summary>
		private List<ECInstrumentationProfileChannelValue> ExtractInputModuleChannelValues() {
			List<ECInstrumentationProfileChannelValue> lValues = new List<ECInstrumentationProfileChannelValue>();
			char[] lBuffer;

			// Extract a Channel Value for each active Channel.
			for (int i = 0; i < NUMBER_OF_CHANNELS; i++) {
				// Only retrieve data for enabled channels.
				if (FActiveChannels[i].ValueConfiguration != ENValueConfiguration.Invalid) {
					if (ReadBytes(CHANNEL_DATA_SIZE, out lBuffer) == -1) {
						break;
					}

					ECInstrumentationProfileChannelValue lValue = new ECInstrumentationProfileChannelValue();
					// An exponent character outside '0'..'9' gives an index outside FExpTable and
					// throws.
					int lExpIndex = lBuffer[7] - 48;
					// For example, "00012343" gives 1234 × FExpTable[3] = 1.234.
					lValue.Value = FExpTable[lExpIndex] * Convert.ToInt32(new string(lBuffer).Substring(0, 7), 10);
					lValue.Channel = FActiveChannels[i];

					lValues.Add(lValue);
				}
			}

			return lValues;
		}

		/// <summary>
		/// Called from within GetInstrumentationProfileDebugInfo to allow derived classes to add their own specific debug info.
		/// </summary>
		/// <param name="pNode">Node of XmlDocument.</param>
		protected override void AddDebugData(XmlNode pNode) {
			// FActiveChannels is null until ExtractConfiguration first runs.
			AddDebugData(pNode, "Active Channels", FActiveChannels);
			AddDebugData(pNode, "Status Flags", FStatusFlags);
			AddDebugData(pNode, "Is Input Module Mode?", FIsInputModuleMode);
			AddDebugData(pNode, "Input Module Period", FInputModulePeriod);
			AddDebugData(pNode, "Input Module Periods", FInputModulePeriods);
			AddDebugData(pNode, "Input Module Size", FInputModuleSize);
			AddDebugData(pNode, "Input Module Channels", FInputModuleChannels);
		}

		/// <summary>
		/// This function handles the new day event and returns the object, if necessary.
		/// </summary>
		/// <returns>The new day, or null if its timestamp or configuration could not be read.</returns>
		protected override ECInstrumentationProfileDay HandleNewDayEvent() {
			// Returns null if the timestamp or the configuration cannot be read. The date is
			// parsed before the configuration, so a configuration failure still consumes the
			// timestamp characters.
			ECInstrumentationProfileDay lDay = null;
			char[] lTimestamp;

			// If there aren't enough bytes to get the Timestamp, configuration, etc... then don't continue.
			if (ReadBytes(CHANNEL_DATA_SIZE, out lTimestamp) != -1) {
				DateTime lDate = ToDateTime(new string(lTimestamp));

				if (ExtractConfiguration()) {
					lDay = new ECInstrumentationProfileDay();
					lDay.Date = lDate;
					ECInstrumentationProfileConfiguration lConfiguration = new ECInstrumentationProfileConfiguration();
					lConfiguration.Active = FActiveChannels;
					// FIntegrationPeriod is held in seconds, while the configuration stores
					// minutes.
					lConfiguration.Period = FIntegrationPeriod / 60;
					lConfiguration.IsDLS = FDLSIndicator;
					lConfiguration.StorageMode = FStorageMode;
					lDay.Config = lConfiguration;

					// Resetting both times makes the first period of the day start at midnight
					// until a marker moves them.
					FCurrentStartTime = 0;
					FCurrentEndTime = 0;
				}
			}

			return lDay;
		}

		protected override void HandleNewEvent(List<ECInstrumentationProfileEvent> pList) {
			char[] lSEs;

			// Inside an input module block, each call emits one period. After the last one, the
			// mode ends, the two-character footer is read, and control falls through to the
			// ordinary dispatch below in the same call.
			if (FIsInputModuleMode) {

				if (FInputModulePeriod < FInputModulePeriods) {
					FInputModulePeriod++;
					HandleInputModulePeriodEvent(pList);
					return;
				}
				else {
					FIsInputModuleMode = false;
					char[] lInputModuleFooter;
					ReadBytes(2, out lInputModuleFooter);
				}
			}
			else {
				char[] lInputModuleHeader;

				if (PeekBytes(2, out lInputModuleHeader) != -1) {

					// An 'E2' header starts an input module block. The marker is consumed, then
					// the four-character size.
					if (lInputModuleHeader[0] == 'E' && lInputModuleHeader[1] == '2') {
						FIsInputModuleMode = true;
						ReadBytes(2, out lInputModuleHeader);
						ReadBytes(INPUT_MODULE_SIZE_SIZE, out lInputModuleHeader);

						string lTemp = new string(lInputModuleHeader);
						// The size is little-endian. For example, "6400" gives 0x64 + 256 × 0x00 =
						// 100.
						FInputModuleSize = Convert.ToInt32(lTemp.Substring(0, 2), 16) + 256 * Convert.ToInt32(lTemp.Substring(2, 2), 16);
						FInputModuleChannels = 0;

						for (int i = 0; i < NUMBER_OF_CHANNELS; i++) {
							// Only retrieve data for enabled channels.
							if (FActiveChannels[i].ValueConfiguration != ENValueConfiguration.Invalid) {
								FInputModuleChannels++;
							}
						}

						// Each period holds four bytes per active channel after a four-byte
						// overhead. For example, size 100 with 4 active channels gives (100 - 4) /
						// 4 / 4 = 6 periods.
						FInputModulePeriods = (FInputModuleSize - 4) / 4 / FInputModuleChannels;
						// The first period is emitted in this same call, so the counter starts at
						// 1.
						FInputModulePeriod = 1;

						HandleInputModulePeriodEvent(pList);
						return;
					}
				}
			}

			// Any record not starting with 'E' is an interval record. An 'E4' marker is left in
			// place and nothing is consumed here.
			if (PeekBytes(2, out lSEs) != -1) {
				if (lSEs[0] != 'E') {
					HandlePeriodEvent(pList);
				}
				else {
					if (lSEs[1] != '4') {
						HandleEventMarker(pList);
					}
				}
			}
		}

		/// <summary>
		/// Chooses a handler by the marker's second character. 'E4', 'E2' and unlisted second
		/// characters consume nothing.
		/// </summary>
		protected virtual void HandleEventMarker(List<ECInstrumentationProfileEvent> pList) {
			char[] lNextTwoChars;

			if ((PeekBytes(2, out lNextTwoChars) != -1) && lNextTwoChars[0] == 'E') {
				if (lNextTwoChars[1] == '5') {
					HandlePowerUp(pList);
				}
				else if (lNextTwoChars[1] == '6') {
					HandlePowerDown(pList);
				}
				else if (lNextTwoChars[1] == 'A') {
					HandleTimeChange(pList);
				}
				else if (lNextTwoChars[1] == 'B') {
					HandleInstrumentationProfileCleared(pList);
				}
				else if (lNextTwoChars[1] == '8') {
					HandleConfigurationChange(pList);
				}
				else if (lNextTwoChars[1] == '9') {
					HandleForcedEndOfDemand(pList);
				}
				else if (lNextTwoChars[1] == '4') {
					// Do nothing.
				}
				else if (lNextTwoChars[1] == 'D') {
					HandleDaylightSavings(pList);
				}
				else if (lNextTwoChars[1] == '2') {
					// Do nothing.
				}
				else if (lNextTwoChars[1] == 'F') {
					HandleInstEvent(pList);
				}
			}
		}

		/// <summary>
		/// Moves the period window to the power-up time. For example, at 10:07:30 with a 900 s
		/// period, the start is 36450, and 36450 / 900 = 40, so the end is 41 × 900 = 36900.
		/// FIntegrationPeriod must be nonzero here.
		/// </summary>
		protected virtual void HandlePowerUp(List<ECInstrumentationProfileEvent> pList) {
			char[] lBytes;
			if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lBytes) != -1) {
				ECInstrumentationProfilePowerUpEvent lEvent = new ECInstrumentationProfilePowerUpEvent();
				DateTime lTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				lEvent.Hour = lTimestamp.Hour;
				lEvent.Minute = lTimestamp.Minute;
				lEvent.Second = lTimestamp.Second;

				FCurrentStartTime = lTimestamp.Hour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;
				FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

				pList.Add(lEvent);
				HandleNewEvent(pList);
			}
		}

		/// <summary>
		/// Consumes a chain of power-down records, each followed by another marker that is recorded
		/// as a power-up whatever its second character. The loop repeats while the next record is
		/// 'E6'.
		/// </summary>
		protected virtual void HandlePowerDown(List<ECInstrumentationProfileEvent> pList) {
			char[] lSeBytes;
			bool lDone = false;
			DateTime lTimestamp = DateTime.Now;
			do {
				if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lSeBytes) != -1) {
					ECInstrumentationProfilePowerDownEvent lEvent = new ECInstrumentationProfilePowerDownEvent();
					lTimestamp = ToDateTime(new string(lSeBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));
					lEvent.Hour = lTimestamp.Hour;
					lEvent.Minute = lTimestamp.Minute;
					lEvent.Second = lTimestamp.Second;

					pList.Add(lEvent);
				}

				if (PeekBytes(1, out lSeBytes) == -1) {
					break;
				}

				// Here an interval record follows the power-down directly. The open period is
				// closed at the power-down time, and the method returns without recursing.
				if (lSeBytes[0] != 'E') {
					FCurrentEndTime = lTimestamp.Hour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;
					HandlePeriodEvent(pList);
					lDone = true;
					break;
				}

				char[] lBytes;
				if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lBytes) == -1) {
					break;
				}

				// Unlike HandlePowerUp, this power-up does not move FCurrentStartTime or
				// FCurrentEndTime.
				ECInstrumentationProfilePowerUpEvent lPowerUpEvent = new ECInstrumentationProfilePowerUpEvent();
				DateTime lPowerUpTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				lPowerUpEvent.Hour = lPowerUpTimestamp.Hour;
				lPowerUpEvent.Minute = lPowerUpTimestamp.Minute;
				lPowerUpEvent.Second = lPowerUpTimestamp.Second;

				pList.Add(lPowerUpEvent);

				// Marks the next period event as partial, because the outage cut into it.
				FNextIsPartial = true;
			}
			while (((PeekBytes(2, out lSeBytes)) != -1) && (lSeBytes[0] == 'E') && (lSeBytes[1] == '6'));

			if (!lDone) {
				HandleNewEvent(pList);
			}
		}

		protected virtual void HandleTimeChange(List<ECInstrumentationProfileEvent> pList) {
			char[] lBytes;
			if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lBytes) != -1) {
				ECInstrumentationProfileTimeChangeEvent lEvent = new ECInstrumentationProfileTimeChangeEvent();
				DateTime lTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				lEvent.Hour = lTimestamp.Hour;
				lEvent.Minute = lTimestamp.Minute;
				lEvent.Second = lTimestamp.Second;

				FCurrentStartTime = lTimestamp.Hour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;
				FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

				pList.Add(lEvent);

				// Flags the next period or input module period with the time-change identifier.
				FTimeChangeEvent = true;
				HandleNewEvent(pList);
			}
		}

		protected virtual void HandleConfigurationChange(List<ECInstrumentationProfileEvent> pList) {
			char[] lBytes;
			if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lBytes) != -1) {
				DateTime lTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				// The start is updated before the configuration is read, so it changes even if
				// ExtractConfiguration fails.
				FCurrentStartTime = lTimestamp.Hour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;

				// If the configuration cannot be read, no event is added and parsing does not
				// continue from here. The end is computed with the integration period of the new
				// configuration.
				if (ExtractConfiguration()) {
					FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;
					ECInstrumentationProfileConfigurationChangeEvent lEvent = new ECInstrumentationProfileConfigurationChangeEvent();
					lEvent.Hour = lTimestamp.Hour;
					lEvent.Minute = lTimestamp.Minute;
					lEvent.Second = lTimestamp.Second;

					ECInstrumentationProfileConfiguration lConfiguration = new ECInstrumentationProfileConfiguration();
					lConfiguration.Active = FActiveChannels;
					lConfiguration.Period = FIntegrationPeriod / 60;
					lConfiguration.IsDLS = FDLSIndicator;
					lConfiguration.StorageMode = FStorageMode;
					lEvent.Config = lConfiguration;

					pList.Add(lEvent);
					HandleNewEvent(pList);
				}
			}
		}

		/// <summary>
		/// Same pattern as HandlePowerUp: the window is moved to the marker time, the event is
		/// added, and parsing continues.
		/// </summary>
		protected virtual void HandleInstrumentationProfileCleared(List<ECInstrumentationProfileEvent> pList) {
			char[] lBytes;
			if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lBytes) != -1) {
				ECInstrumentationProfileClearedEvent lEvent = new ECInstrumentationProfileClearedEvent();
				DateTime lTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				lEvent.Hour = lTimestamp.Hour;
				lEvent.Minute = lTimestamp.Minute;
				lEvent.Second = lTimestamp.Second;

				FCurrentStartTime = lTimestamp.Hour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;
				FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

				pList.Add(lEvent);

				HandleNewEvent(pList);
			}
		}

		/// <summary>
		/// Moves the window to the forced end time, so the next period starts there.
		/// </summary>
		protected virtual void HandleForcedEndOfDemand(List<ECInstrumentationProfileEvent> pList) {
			char[] lBytes;
			if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lBytes) != -1) {
				ECInstrumentationProfileForcedEndOfDemandEvent lEvent = new ECInstrumentationProfileForcedEndOfDemandEvent();
				DateTime lTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				lEvent.Hour = lTimestamp.Hour;
				lEvent.Minute = lTimestamp.Minute;
				lEvent.Second = lTimestamp.Second;

				FCurrentStartTime = lTimestamp.Hour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;
				FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

				pList.Add(lEvent);

				HandleNewEvent(pList);
			}
		}

		/// <summary>
		/// Sets both one-shot flags, so the next period carries daylight-saving and time-change
		/// identifiers.
		/// </summary>
		protected virtual void HandleDaylightSavings(List<ECInstrumentationProfileEvent> pList) {
			char[] lBytes;
			if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lBytes) != -1) {
				ECInstrumentationProfileDaylightSavingsEvent lEvent = new ECInstrumentationProfileDaylightSavingsEvent();
				DateTime lTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				lEvent.Hour = lTimestamp.Hour;
				lEvent.Minute = lTimestamp.Minute;
				lEvent.Second = lTimestamp.Second;

				FCurrentStartTime = lTimestamp.Hour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;
				FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

				pList.Add(lEvent);

				FDLSEvent = true;
				FTimeChangeEvent = true;
				HandleNewEvent(pList);
			}
		}

		/// <summary>
		/// This marker carries eight extra status characters after the timestamp, which are
		/// byte-swapped and read as hexadecimal. It is followed by one set of channel values.
		/// </summary>
		protected virtual void HandleInstEvent(List<ECInstrumentationProfileEvent> pList) {
			char[] lBytes;
			if (ReadBytes(MARKER_SIZE + CHANNEL_DATA_SIZE + INST_EVENT_INFO, out lBytes) != -1) {
				ECInstrumentationProfileInstrumentationEvent lEvent = new ECInstrumentationProfileInstrumentationEvent();
				DateTime lTimestamp = ToDateTime(new string(lBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));

				lEvent.Hour = lTimestamp.Hour;
				lEvent.Minute = lTimestamp.Minute;
				lEvent.Second = lTimestamp.Second;
				lEvent.Status = Convert.ToUInt32(EGFwk.SwapByteOrder(new string(lBytes).Substring(MARKER_SIZE + CHANNEL_DATA_SIZE)), 16);

				List<ECInstrumentationProfileChannelValue> lValues;
				// ExtractChannelValues consumes the status characters even when it returns null,
				// leaving the event without values.
				if ((lValues = ExtractChannelValues()) != null) {
					foreach (ECInstrumentationProfileChannelValue lValue in lValues) {
						lEvent.AddChannelValue(lValue);
					}
				}

				pList.Add(lEvent);
				HandleNewEvent(pList);
			}
		}

		/// <summary>
		/// The period uses the current start and end. Its end may be replaced by the time of a
		/// following event marker.
		/// </summary>
		protected virtual void HandlePeriodEvent(List<ECInstrumentationProfileEvent> pList) {
			List<ECInstrumentationProfileChannelValue> lValues;
			if ((lValues = ExtractChannelValues()) != null) {
			
				ECInstrumentationProfilePeriodEvent lEvent = new ECInstrumentationProfilePeriodEvent();
				lEvent.Start = FCurrentStartTime;
				lEvent.End = FCurrentEndTime;

				if (FNextIsPartial) {
					FNextIsPartial = false;
					lEvent.AddFlagIdentifier(ECInstrumentationProfilePeriodEvent.PARTIAL_PERIOD_FLAG);
				}

				// FStatusFlags was set by ExtractChannelValues for this same record.
				GetFlagIdentifiers(lEvent, FStatusFlags);

				foreach (ECInstrumentationProfileChannelValue lValue in lValues) {
					lEvent.AddChannelValue(lValue);
				}

				// Got to get Status Event.
				char[] lSEBytes;
				// A following marker other than power-up, power-down or 'E2' ends this period at
				// its timestamp. The peek does not consume it.
				if ((PeekBytes(MARKER_SIZE + CHANNEL_DATA_SIZE, out lSEBytes) != -1) && (lSEBytes[0] == 'E') && (lSEBytes[1] != '5') && (lSEBytes[1] != '6') && (lSEBytes[1] != '2')) {
					// Get the timestamp to update our current end time.
					bool lNextIsSpecialEvent = false;
					// For 'E4', the code looks at the marker at character offset 54. If that
					// marker is 'E5' or 'EA', FCurrentEndTime is still updated, but this event
					// keeps its earlier end.
					if (lSEBytes[1] == '4') {
						if (PeekBytes(54 + MARKER_SIZE, out lSEBytes) != -1) {
							if (lSEBytes[54] == 'E') {
								if (lSEBytes[55] == '5' || lSEBytes[55] == 'A') {
									lNextIsSpecialEvent = true;
								}
							}
						}
					}

					DateTime lTimestamp = ToDateTime(new string(lSEBytes).Substring(MARKER_SIZE, CHANNEL_DATA_SIZE));
					int lHour = lTimestamp.Hour;
					// Midnight is counted as 24:00, which is 86400 s, so a period ending at day
					// end does not get an end of 0.
					if ((lHour == 0) && (lTimestamp.Minute == 0) && (lTimestamp.Second == 0)) {
						lHour = 24;
					}

					FCurrentEndTime = lHour * 3600 + lTimestamp.Minute * 60 + lTimestamp.Second;

					if (!lNextIsSpecialEvent) {
						lEvent.End = FCurrentEndTime;
					}
				}

				// For example, start 36450 and end 36900 with a 900 s period leaves a remainder of
				// 450, so the period is flagged partial.
				if (((lEvent.End - lEvent.Start) % FIntegrationPeriod) != 0) {
					lEvent.AddFlagIdentifier(ECInstrumentationProfilePeriodEvent.PARTIAL_PERIOD_FLAG);
				}

				if (FDLSEvent) {
					lEvent.AddFlagIdentifier(ECInstrumentationProfilePeriodEvent.DLS_EVENT_FLAG);
					FDLSEvent = false;
				}

				if (FTimeChangeEvent) {
					lEvent.AddFlagIdentifier(ECInstrumentationProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG);
					FTimeChangeEvent = false;
				}

				pList.Add(lEvent);
			}
		}

		/// <summary>
		/// This function extracts a day's configuration information from the instrumentation profile stream and stores it in the parser's fields.
		/// </summary>
		/// <returns>True if the period or storage information could be read, false otherwise.</returns>
		protected virtual bool ExtractConfiguration() {
			// All outputs are reset first. On a failed read, the channel list is empty or partly
			// filled, and the period and storage mode are 0.
			bool lSuccess = false;
			FActiveChannels = new List<ECInstrumentationProfileChannelConfig>();
			FIntegrationPeriod = 0;
			FDLSIndicator = false;
			FStorageMode = 0;

			char[] lBytes;
			if (ReadBytes(NUMBER_OF_CHANNELS * ACTIVE_CHANNEL_SIZE, out lBytes) != -1) {
				for (int i = 0; i < NUMBER_OF_CHANNELS; i++) {
					// Each channel word holds the value configuration in bits 0–3, the phase in
					// bits 4–6 and the storage in bits 8–9. For example, 0x0312 gives value 2,
					// phase 1 and storage 3.
					UInt16 lActive = Convert.ToUInt16(new string(lBytes, i * ACTIVE_CHANNEL_SIZE, ACTIVE_CHANNEL_SIZE), 16);
					int lActivePhaseConfig = (lActive & 0x0070) >> 4;
					int lActiveStorageConfig = (lActive & 0x0300) >> 8;
					int lActiveValueConfig = (lActive & 0x000F);

					bool lIsValidPhaseConfig = false;
					foreach (ENPhaseConfiguration lPhaseConfig in Enum.GetValues(typeof(ENPhaseConfiguration))) {
						lIsValidPhaseConfig = ((int)lPhaseConfig == lActivePhaseConfig);
						if (lIsValidPhaseConfig) {
							break;
						}
					}

					bool lIsValidStorageConfig = false;
					foreach (ENStorageConfiguration lStorageConfig in Enum.GetValues(typeof(ENStorageConfiguration))) {
						lIsValidStorageConfig = ((int)lStorageConfig == lActiveStorageConfig);
						if (lIsValidStorageConfig) {
							break;
						}
					}

					bool lIsValidValueConfig = false;
					foreach (ENValueConfiguration lValueConfig in Enum.GetValues(typeof(ENValueConfiguration))) {
						lIsValidValueConfig = ((int)lValueConfig == lActiveValueConfig);
						if (lIsValidValueConfig) {
							break;
						}
					}

					ECInstrumentationProfileChannelConfig lChannelConfig = new ECInstrumentationProfileChannelConfig();

					// Any field outside its enum disables the channel by marking it Invalid with
					// default phase and storage.
					if (lIsValidPhaseConfig & lIsValidStorageConfig & lIsValidValueConfig) {
						lChannelConfig.PhaseConfiguration = (ENPhaseConfiguration)lActivePhaseConfig;
						lChannelConfig.StorageConfiguration = (ENStorageConfiguration)lActiveStorageConfig;
						lChannelConfig.ValueConfiguration = (ENValueConfiguration)lActiveValueConfig;
					}
					else {
						lChannelConfig.PhaseConfiguration = ENPhaseConfiguration.System;
						lChannelConfig.StorageConfiguration = ENStorageConfiguration.Average;
						lChannelConfig.ValueConfiguration = ENValueConfiguration.Invalid;
					}

					FActiveChannels.Add(lChannelConfig);
				}

				// Get period information.
				if (ReadBytes(PERIOD_SIZE, out lBytes) != -1) {
					int lPeriod = Convert.ToInt32(new string(lBytes), 16);
					// The low seven bits are read as two decimal digits. For example, 0x15 is
					// formatted as "15" and gives 15 minutes, which is 900 s. A digit above 9
					// throws FormatException. Bit 7 is the daylight-saving indicator.
					FIntegrationPeriod = Convert.ToInt32(String.Format("{0:X2}", (lPeriod & 0x7F)), 10) * 60;
					FDLSIndicator = ((lPeriod & 0x0080) != 0);
					// Success needs only the period or the storage mode to be read.
					lSuccess = true;
				}

				// Get storage information.
				if (ReadBytes(STORAGE_MODE_SIZE, out lBytes) != -1) {
					int lStorage = Convert.ToInt32(new string(lBytes), 16);
					FStorageMode = (byte)(lStorage & 0x00FF);
					lSuccess = true;
				}

				// Extract Event Qualifier.
				ReadBytes(EVENT_QUALIFIER_SIZE, out lBytes);
			}

			return lSuccess;
		}

		/// <summary>
		/// This function extracts the next set of channel values present in the Instrumentation Profile stream.
		/// </summary>
		/// <returns>The channel values read, or null if no status byte could be read or an event marker is found.</returns>
		protected virtual List<ECInstrumentationProfileChannelValue> ExtractChannelValues() {
			// Returns null if the status characters cannot be read or start with 'F'. The status
			// characters are consumed in both cases.
			List<ECInstrumentationProfileChannelValue> lValues = null;
			FStatusFlags = 0;
			char[] lBytes;
			if ((ReadBytes(STATUS_BYTE_SIZE, out lBytes) != -1) && lBytes[0] != 'F') {
				FStatusFlags = Convert.ToInt32(new string(lBytes), 16);

				lValues = new List<ECInstrumentationProfileChannelValue>();
				bool lPartial = false;

				// Extract a Channel Value for each active Channel.
				for (int i = 0; (i < NUMBER_OF_CHANNELS) && !lPartial; i++) {
					// Only retrieve data for enabled channels.
					if (FActiveChannels[i].ValueConfiguration != ENValueConfiguration.Invalid) {
						// A failed read, or an 'F' among characters 1–7, stops extraction. The
						// list gathered so far is returned.
						if (ReadBytes(CHANNEL_DATA_SIZE, out lBytes) != -1 && !(new string(lBytes)).Substring(1, 7).Contains("F")) {
							ECInstrumentationProfileChannelValue lValue = new ECInstrumentationProfileChannelValue();
							// A first hex digit above 8 makes the value negative, and its low
							// three bits give the quadrant.
							int lQuadrantEffect = (Convert.ToInt32(new string(lBytes).Substring(0, 1), 16) > 8) ? -1 : 1;
							lValue.Quadrant = (byte)(Convert.ToByte(new string(lBytes).Substring(0, 1), 16) & 0x0007);
							int lExpIndex = lBytes[1] - 48;
							// For example, "23001234" gives quadrant 2, exponent 0.001 and
							// mantissa 1234, so the value is 1.234 times the channel's scale.
							lValue.Value = FScaleTable[(int)FActiveChannels[i].ValueConfiguration] * FExpTable[lExpIndex] * Convert.ToInt32(new string(lBytes).Substring(2, 6), 10) * lQuadrantEffect;
							lValue.Channel = FActiveChannels[i];
							lValues.Add(lValue);
						}
						else {
							lPartial = true;
						}
					}
				}
			}

			return lValues;
		}

		/// <summary>
		/// Converts a byte-swapped hexadecimal count of seconds since 1970 to a DateTime.
		/// </summary>
		/// <param name="pTimestamp">String containing timestamp data.</param>
		/// <returns>DateTime representation of the timestamp.</returns>
		protected DateTime ToDateTime(string pTimestamp) {
			// The timestamp is a count of seconds added to 1970-01-01. Callers use only its time
			// of day, except HandleNewDayEvent, which keeps the date.
			return FDateTime1970.AddSeconds(Convert.ToUInt32(EGFwk.SwapByteOrder(pTimestamp), 16));
		}
	}
}
