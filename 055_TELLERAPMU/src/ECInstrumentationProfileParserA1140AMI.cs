using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	///<summary>
	/// A parser to handle conversion of the DLP70127 profile into usable data by 
	/// the client code for Instrumentation Profiles.
	///</summary>
	internal class ECInstrumentationProfileParserA1140AMI : ECInstrumentationProfileParserA1700
	{
		///<summary>
		/// A simple constructor.
		///</summary>
		public ECInstrumentationProfileParserA1140AMI()
			: base()
		{
		}

		/// <summary>
		/// Indexed by the integer value of ENValueConfiguration, so entries must stay in enum
		/// order. The 4-bit value field gives at most 16 indices, which this table covers. For
		/// example, RMS current secondary at index 1 scales by 0.1.
		/// </summary>
		private readonly double[] FScaleTable = new double[]
			{
				0,		//Invalid
				0.1,	// RMS Current Secondary
				0.1,	// RMS Volts Secondary
				0.001,	// Power factor
				1,		// Active power
				1,		// Reactive power
				 1,		// Apparent Power (secondary) (was 0.1 for 1700)
				 1,		// Phase Rotation
				0.1,	// Frequency
				0.1,		// Phase angle V to I
				0.1,	// RMS Current Primary
				0.1,	// RMS Volts Primary
				 1,		// Active power (primary) (was 100 for 1700)
				 1,		// Reactive power (primary) (was 100 for 1700)
				 1,		// Apparent Power (primary) (was 10 for 1700)
				0 //wh energy Secondary. - 170-3x will not calculate energy values, reseting counter will break data collection since A1700 is set at 1Min
			};

		/// <summary>
		/// Sizes are counts of hex text characters, not binary bytes.
		/// </summary>
		private const Int32 ACTIVE_CHANNEL_SIZE = 4;
		private const Int32 PERIOD_SIZE = 2;
		private const Int32 NUMBER_OF_CHANNELS = 8;
		private const Int32 STATUS_BYTE_SIZE = 2;
		private const Int32 CHANNEL_DATA_SIZE = 8;
		private const Int32 STORAGE_SIZE = 2;
		private const Int32 EVENT_HANDLER_SIZE = 8;

		///<summary>
		/// Extracts the profile configuration from the raw bytes.
		///</summary>
		///<returns>True if the processing of the data was successful.</returns>
		protected override bool ExtractConfiguration()
		{
			bool returnValue = false;

			FActiveChannels = new List<ECInstrumentationProfileChannelConfig>();

			// Initialise.
			FIntegrationPeriod = 0;
			FDLSIndicator = false;
			FStorageMode = 0;

			char[] buffer;

			// Four hex characters per channel, 32 characters for all eight.
			if (this.ReadBytes(4 * NUMBER_OF_CHANNELS, out buffer) != -1)
			{
				// Process the channels.
				for (Int32 q = 0; q < NUMBER_OF_CHANNELS; q++)
				{
					UInt16 channelConfig = Convert.ToUInt16(new string(buffer, q * ACTIVE_CHANNEL_SIZE, ACTIVE_CHANNEL_SIZE), 16);

					// Bits 0–3 hold the value, bits 4–6 the phase and bits 8–9 the storage. For
					// example, 0x0231 gives phase 3, storage 2 and value 1.
					Int32 phase = (channelConfig & 0x0070) >> 4;
					Int32 storageConfig = (channelConfig & 0x0300) >> 8;
					Int32 valueConfig = channelConfig & 0x00F;

					bool isActive = false;
					// Each field must be a defined enum member; the loop leaves the flag true only
					// on an exact match.
					foreach (ENPhaseConfiguration config in Enum.GetValues(typeof(ENPhaseConfiguration)))
					{
						isActive = (int)config == phase;
						if (isActive)
						{
							break; // foreach
						}
					}

					bool isStorage = false;
					foreach (ENStorageConfiguration config in Enum.GetValues(typeof(ENStorageConfiguration)))
					{
						isStorage = (int)config == storageConfig;
						if (isStorage)
						{
							break; // foreach
						}
					}

					bool isValue = false;
					foreach (ENValueConfiguration config in Enum.GetValues(typeof(ENValueConfiguration)))
					{
						isValue = (int)config == valueConfig;
						if (isValue)
						{
							break; // foreach
						}
					}

					ECInstrumentationProfileChannelConfig newChannel = new ECInstrumentationProfileChannelConfig();
					// An unrecognised channel still takes its slot, because ExtractChannelValues
					// indexes this list by position. Invalid is not Off, so data is still read for
					// the slot.
					if (isActive && isStorage && isValue)
					{
						newChannel.PhaseConfiguration = (ENPhaseConfiguration)phase;
						newChannel.StorageConfiguration = (ENStorageConfiguration)storageConfig;
						newChannel.ValueConfiguration = (ENValueConfiguration)valueConfig;
					}
					else
					{
						newChannel.PhaseConfiguration = ENPhaseConfiguration.System;
						newChannel.StorageConfiguration = ENStorageConfiguration.Average;
						newChannel.ValueConfiguration = ENValueConfiguration.Invalid;
					}

					FActiveChannels.Add(newChannel);
				}


				// Extract the period.
				if (this.ReadBytes(PERIOD_SIZE * 1, out buffer) != -1)
				{
					Int32 periodData = Convert.ToInt32(new string(buffer), 16);

					// The low nibble selects an entry of FPeriodTable, and the result is that
					// entry times 60. Bit 7 sets the DLS indicator. For example, "8A" selects
					// entry 10 with DLS on.
					FIntegrationPeriod = periodData & 0x0F;
					FIntegrationPeriod = FPeriodTable[FIntegrationPeriod] * 60;

					FDLSIndicator = (periodData & 0x0080) != 0;

					// True if either the period or the storage mode was read.
					returnValue = true;
				}

				// Extract the storage mode.
				if (this.ReadBytes(STORAGE_SIZE * 1, out buffer) != -1)
				{
					Int32 storageData = Convert.ToInt32(new string(buffer), 16);

					FStorageMode = (byte)(storageData & 0xFF);

					returnValue = true;
				}

				// Read past the event handler.
				this.ReadBytes(EVENT_HANDLER_SIZE * 1, out buffer);
			}

			return returnValue;
		}

		///<summary>
		/// Extracts the channel values from the raw bytes, and returns a list of those values.
		///</summary>
		///<returns>
		/// A <see cref="List{T}">List</see> of <see cref="ECInstrumentationProfileChannelValue">
		/// </see>, or null if the status could not be read or the record is empty.
		///</returns>
		protected override List<ECInstrumentationProfileChannelValue> ExtractChannelValues()
		{
			List<ECInstrumentationProfileChannelValue> returnValue = null;

			// Reset first so that a failed or empty read leaves the status at 0.
			FStatusFlags = 0;

			char[] buffer;

			if (this.ReadBytes(STATUS_BYTE_SIZE, out buffer) != -1)
			{
				// A leading 'F' in the status marks an empty record, which returns null.
				if (buffer[0] != 'F')
				{
					FStatusFlags = Convert.ToInt32(new string(buffer), 16);

					returnValue = new List<ECInstrumentationProfileChannelValue>();

					bool hasFoundFFFF = false;

					// Off channels consume no characters. After the first invalid value, the
					// remaining channels are not read at all.
					for (Int32 q = 0; (q < NUMBER_OF_CHANNELS) && (hasFoundFFFF == false); q++)
					{
						if (FActiveChannels[q].ValueConfiguration != ENValueConfiguration.Off)
						{
							// Eight characters: a sign nibble, an exponent digit, then six decimal
							// digits. An F anywhere after the sign marks the value invalid.
							if (ReadBytes(CHANNEL_DATA_SIZE, out buffer) != -1
								&& !new string(buffer).Substring(1, CHANNEL_DATA_SIZE - 1).Contains("F"))
							{
								if (FActiveChannels[q].ValueConfiguration != ENValueConfiguration.PowerFactor
									|| !new string(buffer).Substring(3, 5).Contains("32767"))
								{
									// A sign nibble of 9 or more means negative; 8 and below mean
									// positive.
									Int32 sign = Convert.ToInt32(new string(buffer).Substring(0, 1), 16) > 8 ? -1 : 1;

									Int32 exponent = buffer[1] - '0';

									// Value is scale × 10^exponent × digits × sign. For example,
									// "02001234" on RMS current secondary gives 0.1 × 100 × 1234 =
									// 12340.
									ECInstrumentationProfileChannelValue channelValue = new ECInstrumentationProfileChannelValue()
									{
										Value = FScaleTable[(Int32)FActiveChannels[q].ValueConfiguration] * Math.Pow(10, exponent) * Convert.ToInt32(new string(buffer).Substring(2, 6), 10) * sign,
										Channel = FActiveChannels[q]
									};
									returnValue.Add(channelValue);
								}
							}
							else
							{
								// All channels after this one will have invalid data.
								hasFoundFFFF = true;
							}
						}
					}
				}
			}

			return returnValue;
		}
	}
}
