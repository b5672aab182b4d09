using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Extends <see cref="ECPMUSet{T}"/> to provide specific methods for dealing
	/// with the unique requirements of a specialist <see cref="EIOperation"/>
	/// and <see cref="EIOperationData"/> pair.
	/// </summary>
	internal abstract class ECSetInstrumentationProfileBase : ECPMUSet<ECGroupInstrumentationProfile>
	{
		/// <summary>
		/// InitialiseDataItems adds exactly this many items, indices 0 to 506, so the group's
		/// profile data must hold at least this many entries.
		/// </summary>
		private const Int32 MAX_ITEMS = 507;

		/// <summary>
		/// Replaced on every parse; EarliestDate, LatestDate and the report's day range are all
		/// read from it.
		/// </summary>
		private List<ECInstrumentationProfileDay> FDays = new List<ECInstrumentationProfileDay>();
		/// <summary>
		/// One row per channel value per period. Its rows are read by column position elsewhere, so
		/// its column order is part of the contract.
		/// </summary>
		private readonly DataTable FInstrumentation = new DataTable();
		private readonly DataTable FEvents = new DataTable();
		/// <summary>
		/// Distinct phase/value/storage combinations in order of first appearance. A position in
		/// this list is the channel index taken by GetData, GetUnitForChannelIdx and the report
		/// columns.
		/// </summary>
		private readonly List<ECInstrumentationProfileChannelConfig> FChannels = 
			new List<ECInstrumentationProfileChannelConfig>();

		/// <summary>
		/// Initialises an instance of <see cref="ECSetInstrumentationProfileBase"/> 
		/// with a linked <see cref="ECGroupInstrumentationProfile"/>.
		/// </summary>
		/// <param name="pGroup">
		/// The <see cref="ECGroupInstrumentationProfile"/> that this object should
		/// link to.
		/// </param>
		protected ECSetInstrumentationProfileBase(ECGroupInstrumentationProfile
			pGroup) : base(pGroup)
		{
			// GetInfoText and PopulateReport read these by index (0 Date, 1 StartTime, 2 EndTime,
			// 3 Value, 4 Quadrant, 5 Flags, 6 to 8 configs), and the row arrays in
			// ParseInstrumentationProfileData follow this order. Inserting or reordering a column
			// breaks both.
			FInstrumentation.Columns.Add("Date", typeof(DateTime));
			FInstrumentation.Columns.Add("StartTime", typeof(TimeSpan));
			FInstrumentation.Columns.Add("EndTime", typeof(TimeSpan));
			FInstrumentation.Columns.Add("Value", typeof(Double));
			FInstrumentation.Columns.Add("Quadrant", typeof(Byte));
			FInstrumentation.Columns.Add("Flags", typeof(String));
			// The three configurations are kept as integers so the Select filters in GetData can
			// compare them with the channel's enum values cast to Int32.
			FInstrumentation.Columns.Add("PhaseConfig", typeof(Int32));
			FInstrumentation.Columns.Add("ValueConfig", typeof(Int32));
			FInstrumentation.Columns.Add("StorageConfig", typeof(Int32));

			// Eight value/quadrant/config triples, matching the eight slots filled per event in
			// ParseInstrumentationProfileData.
			FEvents.Columns.Add("Timestamp", typeof(DateTime));
			FEvents.Columns.Add("State", typeof(string));
			FEvents.Columns.Add("Value1", typeof(Double));
			FEvents.Columns.Add("Quadrant1", typeof(Byte));
			FEvents.Columns.Add("Config1", typeof(ENValueConfiguration));
			FEvents.Columns.Add("Value2", typeof(Double));
			FEvents.Columns.Add("Quadrant2", typeof(Byte));
			FEvents.Columns.Add("Config2", typeof(ENValueConfiguration));
			FEvents.Columns.Add("Value3", typeof(Double));
			FEvents.Columns.Add("Quadrant3", typeof(Byte));
			FEvents.Columns.Add("Config3", typeof(ENValueConfiguration));
			FEvents.Columns.Add("Value4", typeof(Double));
			FEvents.Columns.Add("Quadrant4", typeof(Byte));
			FEvents.Columns.Add("Config4", typeof(ENValueConfiguration));
			FEvents.Columns.Add("Value5", typeof(Double));
			FEvents.Columns.Add("Quadrant5", typeof(Byte));
			FEvents.Columns.Add("Config5", typeof(ENValueConfiguration));
			FEvents.Columns.Add("Value6", typeof(Double));
			FEvents.Columns.Add("Quadrant6", typeof(Byte));
			FEvents.Columns.Add("Config6", typeof(ENValueConfiguration));
			FEvents.Columns.Add("Value7", typeof(Double));
			FEvents.Columns.Add("Quadrant7", typeof(Byte));
			FEvents.Columns.Add("Config7", typeof(ENValueConfiguration));
			FEvents.Columns.Add("Value8", typeof(Double));
			FEvents.Columns.Add("Quadrant8", typeof(Byte));
			FEvents.Columns.Add("Config8", typeof(ENValueConfiguration));
		}

		///<summary>
		/// Returns a string representation of the given <see
		/// cref="ENStorageConfiguration"/>
		///</summary>
		///<param name="pStorage">
		/// The <see cref="ENStorageConfiguration"/> value to display.
		///</param>
		protected string StorageToString(ENStorageConfiguration pStorage)
		{
			switch (pStorage)
			{
				case ENStorageConfiguration.Average:
					return ELInstrumentationProfile.StorageAverage;

				case ENStorageConfiguration.Last:
					return ELInstrumentationProfile.StorageLast;

				case ENStorageConfiguration.Maximum:
					return ELInstrumentationProfile.StorageMaximum;

				case ENStorageConfiguration.Minimum:
					return ELInstrumentationProfile.StorageMinimum;

				default:
					return ELInstrumentationProfile.StorageUnknown;
			}
		}

		///<summary>
		/// Returns the short version string of the given <see
		/// cref="ENStorageConfiguration"/> value.
		///</summary>
		///<param name="pStorage">
		/// The <see cref="ENStorageConfiguration"/> value to display.
		///</param>
		protected string StorageToShortString(ENStorageConfiguration pStorage)
		{
			switch (pStorage)
			{
				case ENStorageConfiguration.Average:
					return ELInstrumentationProfile.StorageAverageShort;

				case ENStorageConfiguration.Last:
					return ELInstrumentationProfile.StorageLast;

				case ENStorageConfiguration.Maximum:
					return ELInstrumentationProfile.StorageMaximumShort;

				case ENStorageConfiguration.Minimum:
					return ELInstrumentationProfile.StorageMinimumShort;

				default:
					return ELInstrumentationProfile.StorageUnknown;
			}
		}

		///<summary>
		///	Returns the identifying string representation of the given <see
		///	cref="ENPhaseConfiguration"/> value.
		///</summary>
		///<param name="pPhase">
		///	The <see cref="ENPhaseConfiguration"/> value to display.
		///</param>
		protected string PhaseToString(ENPhaseConfiguration pPhase)
		{
			switch (pPhase)
			{
				case ENPhaseConfiguration.PhaseA:
					return ELInstrumentationProfile.PhaseA;

				case ENPhaseConfiguration.PhaseB:
					return ELInstrumentationProfile.PhaseB;

				case ENPhaseConfiguration.PhaseC:
					return ELInstrumentationProfile.PhaseC;

				case ENPhaseConfiguration.System:
					return ELInstrumentationProfile.PhaseSystem;

				default:
					return ELInstrumentationProfile.PhaseUnknown;
			}
		}

		///<summary>
		///	Returns the short version string of the given <see
		///	cref="ENPhaseConfiguration"/> value.
		///</summary>
		///<param name="pPhase">
		///	The <see cref="ENPhaseConfiguration"/> value to display.
		///</param>
		protected string PhaseToShortString(ENPhaseConfiguration pPhase)
		{
			switch (pPhase)
			{
				case ENPhaseConfiguration.PhaseA:
					return ELInstrumentationProfile.PhaseAShort;

				case ENPhaseConfiguration.PhaseB:
					return ELInstrumentationProfile.PhaseBShort;

				case ENPhaseConfiguration.PhaseC:
					return ELInstrumentationProfile.PhaseCShort;

				case ENPhaseConfiguration.System:
					return ELInstrumentationProfile.PhaseSystemShort;

				default:
					return ELInstrumentationProfile.PhaseUnknown;
			}
		}

		///<summary>
		/// Returns a string representation of the given <see
		/// cref="ENValueConfiguration"/> value.
		///</summary>
		///<param name="pValue">
		/// The <see cref="ENValueConfiguration"/> value to display.
		///</param>
		protected string ValueToString(ENValueConfiguration pValue)
		{
			switch (pValue)
			{
				case ENValueConfiguration.Off:
					return ELInstrumentationProfile.Off;

				case ENValueConfiguration.RMSCurrentSecondary:
					return ELInstrumentationProfile.RMS_current;

				case ENValueConfiguration.RMSVoltsSecondary:
					return ELInstrumentationProfile.RMS_volts;

				case ENValueConfiguration.PowerFactor:
					return ELInstrumentationProfile.Power_Factor;

				case ENValueConfiguration.ActivePowerSecondary:
					return ELInstrumentationProfile.Active_Power;

				case ENValueConfiguration.ReactivePowerSecondary:
					return ELInstrumentationProfile.Reactive_Power;

				case ENValueConfiguration.ApparentPowerSecondary:
					return ELInstrumentationProfile.Apparent_Power;

				case ENValueConfiguration.PhaseRotation:
					return ELInstrumentationProfile.Phase_Rotation;

				case ENValueConfiguration.Frequency:
					return ELInstrumentationProfile.Frequency;

				case ENValueConfiguration.PhaseAngleVtoI:
					return ELInstrumentationProfile.Phase_Angle_V_to_I;


				// The primary configs.
				case ENValueConfiguration.RMSCurrentPrimary:
					return ELInstrumentationProfile.RMS_current;

				case ENValueConfiguration.RMSVoltsPrimary:
					return ELInstrumentationProfile.RMS_volts;

				case ENValueConfiguration.ActivePowerPrimary:
					return ELInstrumentationProfile.Active_Power;

				case ENValueConfiguration.ReactivePowerPrimary:
					return ELInstrumentationProfile.Reactive_Power;

				case ENValueConfiguration.ApparentPowerPrimary:
					return ELInstrumentationProfile.Apparent_Power;

				default:
					return ELInstrumentationProfile.UnknownValue;
			}
		}

		///<summary>
		/// Returns the short string representation of the given <see
		/// cref="ENValueConfiguration"/> value.
		///</summary>
		///<param name="pValue">
		/// The <see cref="ENValueConfiguration"/> value to display.
		///</param>
		protected string ValueToShortString(ENValueConfiguration pValue)
		{
			switch (pValue)
			{
				case ENValueConfiguration.Off:
					return ELInstrumentationProfile.Off;

				case ENValueConfiguration.RMSCurrentSecondary:
					return ELInstrumentationProfile.RMS_current;

				case ENValueConfiguration.RMSVoltsSecondary:
					return ELInstrumentationProfile.RMS_volts;

				case ENValueConfiguration.PowerFactor:
					return ELInstrumentationProfile.Power_Factor_Short;

				case ENValueConfiguration.ActivePowerSecondary:
					return ELInstrumentationProfile.Active_Power_Short;

				case ENValueConfiguration.ReactivePowerSecondary:
					return ELInstrumentationProfile.Reactive_Power_Short;

				case ENValueConfiguration.ApparentPowerSecondary:
					return ELInstrumentationProfile.Apparent_Power_Short;

				case ENValueConfiguration.PhaseRotation:
					return ELInstrumentationProfile.Phase_Rotation_Short;

				case ENValueConfiguration.Frequency:
					return ELInstrumentationProfile.Frequency_Short;

				case ENValueConfiguration.PhaseAngleVtoI:
					return ELInstrumentationProfile.Phase_Angle_V_to_I_Short;


				// The primary configs.
				case ENValueConfiguration.RMSCurrentPrimary:
					return ELInstrumentationProfile.RMS_current;

				case ENValueConfiguration.RMSVoltsPrimary:
					return ELInstrumentationProfile.RMS_volts;

				case ENValueConfiguration.ActivePowerPrimary:
					return ELInstrumentationProfile.Active_Power_Short;

				case ENValueConfiguration.ReactivePowerPrimary:
					return ELInstrumentationProfile.Reactive_Power_Short;

				case ENValueConfiguration.ApparentPowerPrimary:
					return ELInstrumentationProfile.Apparent_Power_Short;

				default:
					return ELInstrumentationProfile.UnknownValue;
			}
		}

		///<summary>
		/// Returns the units symbol for the given <see
		/// cref="ENValueConfiguration"/> value.
		///</summary>
		///<param name="pValueConfig">
		/// The <see cref="ENValueConfiguration"/> value to display a unit symbol for.
		///</param>
		protected string ValueConfigToUnit(ENValueConfiguration pValueConfig)
		{
			// Off, PowerFactor, PhaseRotation and anything unmatched get an empty string.
			// PopulateReport leaves the unit cell blank in that case.
			switch (pValueConfig)
			{
				case ENValueConfiguration.RMSCurrentSecondary:
				case ENValueConfiguration.RMSCurrentPrimary:
					return ELInstrumentationProfile.UnitsAmps;

				case ENValueConfiguration.RMSVoltsSecondary:
				case ENValueConfiguration.RMSVoltsPrimary:
					return ELInstrumentationProfile.UnitsVolts;

				case ENValueConfiguration.ActivePowerSecondary:
				case ENValueConfiguration.ActivePowerPrimary:
					return ELInstrumentationProfile.UnitsWatts;

				case ENValueConfiguration.ReactivePowerSecondary:
				case ENValueConfiguration.ReactivePowerPrimary:
					return ELInstrumentationProfile.UnitsVAR;

				case ENValueConfiguration.ApparentPowerSecondary:
				case ENValueConfiguration.ApparentPowerPrimary:
					return ELInstrumentationProfile.UnitsVA;

				case ENValueConfiguration.Frequency:
					return ELInstrumentationProfile.UnitsHertz;

				case ENValueConfiguration.PhaseAngleVtoI:
					return ELInstrumentationProfile.UnitsAngle;

				default:
					return "";
			}
		}

		/// <summary>
		/// Overridden to populate the <see cref="ECPMUSet{T}.DataItems">DataItems
		/// collection</see> with the specific set of <see cref="IEPMUItem">items</see>
		/// that make up this set type, in the correct index order.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			// Position x in DataItems must equal index x in the group's profile data, so items are
			// added in ascending order.
			for (Int32 x = 0; x < MAX_ITEMS; x++)
			{
				DataItems.Add(Group.InstrumentationProfileData[x]
					.InstrumentationProfileDataItem);
			}
		}

		///<summary>
		/// Returns the data of the given channel from the given date range, excluding the end date.
		///</summary>
		public DataRow[] GetData(Int32 pChannelIdx, DateTime pStart, DateTime pEnd)
		{
			// Only the date parts count. The range is whole days with the end day excluded. For
			// example, a start of 3 Mar 14:00 and an end of 5 Mar 09:00 return rows dated 3 and 4
			// Mar. pChannelIdx must be a valid index into FChannels.
			return FInstrumentation.Select(string.Format("PhaseConfig = {0} AND ValueConfig = {1} AND StorageConfig = {2} AND Date >= {3} AND Date < {4}",
				(Int32)FChannels[pChannelIdx].PhaseConfiguration,
				(Int32)FChannels[pChannelIdx].ValueConfiguration,
				(Int32)FChannels[pChannelIdx].StorageConfiguration,
				pStart.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture),
				pEnd.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// Whole days with the end day excluded, as in GetData. Event rows carry only their day's
		/// date, so every event of a day falls in or out together.
		/// </summary>
		public DataRow[] GetEventData(DateTime pStart, DateTime pEnd)
		{
			return FEvents.Select(string.Format("Timestamp >= {0} AND Timestamp < {1}", pStart.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture), pEnd.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture)));
		}

		///<summary>
		/// Returns all data from the given date range, but includes the end date.
		///</summary>
		///<param name="pChannelIdx">
		/// The index of the channel configuration to return
		///</param>
		///<param name="pStart">
		/// The start DateTime of the range.
		///</param>
		///<param name="pEnd">
		/// The end DateTime of the range.
		///</param>
		///<returns>
		/// A copy of the requested rows.
		///</returns>
		public DataRow[] GetInclusiveData(Int32 pChannelIdx, DateTime pStart, DateTime pEnd)
		{

			// The end day is included so that GetInfoText can then trim by time of day within it.
			return FInstrumentation.Select(string.Format("PhaseConfig = {0} AND ValueConfig = {1} AND StorageConfig = {2} AND Date >= {3} AND Date <= {4}",
				(Int32)FChannels[pChannelIdx].PhaseConfiguration,
				(Int32)FChannels[pChannelIdx].ValueConfiguration,
				(Int32)FChannels[pChannelIdx].StorageConfiguration,
				pStart.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture),
				pEnd.Date.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture)));

		}

		/// <summary>
		/// Returns the values of the given channel within the given time range as text.
		/// </summary>
		/// <returns>A list of strings that make up the body of the comments section.</returns>
		public List<string> GetInfoText(Int32 pChannelIdx, DateTime pStart, DateTime pEnd, string pChannelName)
		{
			List<string> returnValue = new List<string>();

			foreach (DataRow row in this.GetInclusiveData(pChannelIdx, pStart, pEnd))
			{
				// Positional reads; these must track the column order set in the constructor.
				DateTime date = (DateTime)row[0];
				TimeSpan start = (TimeSpan)row[1];
				TimeSpan end = (TimeSpan)row[2];
				Byte quadrant = (Byte)row[4];
				DateTime time = date.Date.Add(start);

				// This does not take into consideration the possibility that the date of the string is tomorrow's later on in the day. All events at midnight are at the start of the day.
				if ((date.Date.Add(end) >= pStart) && (time <= pEnd))
				{
					// Quadrant 0 is shown without a quadrant tag.
					returnValue.Add((quadrant > 0) ? string.Format("{0}: {1} (Q{2}) {3}", time.ToString(), (double)row[3], (quadrant), pChannelName) : string.Format("{0}: {1} {2}", time.ToString(), (double)row[3], pChannelName));

					// A non-empty flags description goes on its own line directly after the value
					// it belongs to.
					if ((string)row[5] != "")
					{
						returnValue.Add((string)row[5]);
					}
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Returns the max value for the given dates and channel index.
		/// </summary>
		/// <param name="pChannelIdx"> The index to use. </param>
		/// <param name="pStart"> The start DateTime to use. </param>
		/// <param name="pEnd"> The end DateTime to use. </param>
		/// <returns> A Single indicating the maximum value. </returns>
		public float GetMaxValue(Int32 pChannelIdx, DateTime pStart, DateTime pEnd)
		{
			// Starting at 0 means an empty range, or one whose values are all negative, returns 0.
			// The double values are narrowed to float.
			float returnValue = 0;

			// Check each row to find the max value during these times.
			foreach (DataRow row in this.GetData(pChannelIdx, pStart, pEnd))
			{
				if ((double)row[3] > returnValue)
				{
					returnValue = Convert.ToSingle(row[3]);
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Returns the units symbol for the given value configuration.
		/// </summary>
		public string GetUnit(ENValueConfiguration pValueConfig)
		{
			return this.ValueConfigToUnit(pValueConfig);
		}

		/// <summary>
		/// Returns the appropriate units for a datapoint based on a channel number.
		/// </summary>
		/// <param name="pChannelIdx">
		/// The channel number to use.
		/// </param>
		public string GetUnitForChannelIdx(Int32 pChannelIdx)
		{
			return this.ValueConfigToUnit(FChannels[pChannelIdx].ValueConfiguration);
		}

		///<summary>
		/// Populates the DataTable with the properly formated text converted from the bytes
		/// stored as raw text.
		///</summary>
		public void ParseInstrumentationProfileData()
		{
			// Parse runs before anything is cleared, so if it throws, the tables and FDays keep
			// their previous contents.
			FDays = GetInstrumentationProfileParser().Parse(Group.InstrumentationProfileData.InstrumentationProfileData);

			// Clear any current data.
			FInstrumentation.Rows.Clear();
			FEvents.Rows.Clear();
			FChannels.Clear();

			// The first instrumentation event has nothing to compare its status against, so it is
			// marked indeterminate. old_flags carries across days, so changes are tracked over the
			// whole profile and not per day.
			bool inst_startup = true;
			UInt32 old_flags = 0;

			foreach (ECInstrumentationProfileDay day in FDays)
			{
				List<ECInstrumentationProfileEvent>.Enumerator enumerator;

				enumerator = day.Events.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ECInstrumentationProfilePeriodEvent periodEvent;
					ECInstrumentationProfileInstrumentationEvent instrumentationEvent;

					periodEvent = enumerator.Current as ECInstrumentationProfilePeriodEvent;

					if (periodEvent != null)
					{
						if (periodEvent.ChannelValues != null)
						{
							List<ECInstrumentationProfileChannelValue>.Enumerator values;

							values = periodEvent.ChannelValues.GetEnumerator();
							while (values.MoveNext())
							{
								ECInstrumentationProfileChannelValue ch;
								ch = values.Current;

								// A combination is added only on first sight, which fixes its
								// channel index for the rest of the data.
								if (!FChannels.Any(pConfig => (pConfig.PhaseConfiguration == ch.Channel.PhaseConfiguration
									&& pConfig.ValueConfiguration == ch.Channel.ValueConfiguration
									&& pConfig.StorageConfiguration == ch.Channel.StorageConfiguration)))
								{
									FChannels.Add(new ECInstrumentationProfileChannelConfig()
										{
											PhaseConfiguration = ch.Channel.PhaseConfiguration,
											ValueConfiguration = ch.Channel.ValueConfiguration,
											StorageConfiguration = ch.Channel.StorageConfiguration
										});
								}

								// Start and End are seconds from the start of the day. End can
								// reach 24 hours or more, which PopulateReport handles when
								// building rows.
								FInstrumentation.Rows.Add(new object[]
															{
																day.Date.Date,
																TimeSpan.FromSeconds(periodEvent.Start),
																TimeSpan.FromSeconds(periodEvent.End),
																ch.Value,
																ch.Quadrant,
																GetFlagsDescription(periodEvent.FlagIdentifiers),
																ch.Channel.PhaseConfiguration,
																ch.Channel.ValueConfiguration,
																ch.Channel.StorageConfiguration
															});
							}
						}

					}
					else if ((instrumentationEvent = enumerator.Current as ECInstrumentationProfileInstrumentationEvent) != null)
					{
						string eventState = "";

						if (inst_startup)
						{
							eventState = ELInstrumentationProfile.EventStateIndeterminate;

							inst_startup = false;
						}
						else
						{
							// Check which flags have changed: 5 channels x 3 phases x 2 (L/U) bits.
							for (byte channel = 0; channel < 5; channel++)
							{
								for (byte phase = 0; phase < 3; phase++)
								{
									for (byte bound = 0; bound < 2; bound++)
									{
										int flagNumber = channel * 6 + phase * 2 + bound;
										bool oldFlag = (old_flags & (1 << flagNumber)) > 0;
										bool newFlag = (instrumentationEvent.Status & (1 << flagNumber)) > 0;

										if (oldFlag != newFlag)
										{
											if (eventState != "")
												eventState += ";";

											eventState += string.Format(@"{0:d1} [{1}] {2}:", channel + 1, "ABC"[phase], "LU"[bound]);

											if (newFlag)
												eventState += ELInstrumentationProfile.EventStateSet;
											else
												eventState += ELInstrumentationProfile.EventStateReset;

										}
									}
								}
							}
						}


						// Only eight slots are available, so an event with more than eight channel
						// values would overflow these arrays. Unfilled slots stay 0 with the
						// enum's zero value.
						double[] values = new double[8];
						byte[] quadrants = new byte[8];
						ENValueConfiguration[] configs = new ENValueConfiguration[8];

						if (instrumentationEvent.ChannelValues != null)
						{
							byte q = 0;

							foreach (ECInstrumentationProfileChannelValue cv in instrumentationEvent.ChannelValues)
							{
								values[q] = cv.Value;
								quadrants[q] = cv.Quadrant;
								configs[q] = cv.Channel.ValueConfiguration;
								++q;
							}
						}

						// Updated only after the comparison, so the next event is compared against
						// this one.
						old_flags = instrumentationEvent.Status;

						// Each event is stamped with its day's Date; no time within the day is
						// recorded.
						FEvents.Rows.Add(new object[] { day.Date, eventState,
							values[0], quadrants[0], configs[0],
							values[1], quadrants[1], configs[1],
							values[2], quadrants[2], configs[2],
							values[3], quadrants[3], configs[3],
							values[4], quadrants[4], configs[4],
							values[5], quadrants[5], configs[5],
							values[6], quadrants[6], configs[6],
							values[7], quadrants[7], configs[7],
						});
					}


				}
			}
		}

		/// <summary>
		/// Populates the specified <see cref="IEReportSection"/>.
		/// </summary>
		/// <param name="pReport">
		/// The <see cref="IEReportSection"/> to populate.
		/// </param>
		public override void PopulateReport(IEReportSection pReport)
		{
			// Permission is checked before any data is written; without it, only the access-denied
			// text is added.
			if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileReport))
			{
				// If there is no channel list, then this probably has an error. Report this error and return.
				if (FChannels.Count == 0)
				{
					IEReportText txt = EGScheme.Factory.NewReportText(
						ELInstrumentationProfile.NoInstDataForReport);
					pReport.AddSubItem(txt);
					return;
				}

				// In order to use both the A1700 and AMI, there is a special condition, where
				// the flags will be a variable in the overlapping section.
				int numChannels = FChannels.Count;
				// Columns run start, end, one per channel, then flags. For example, 3 channels put
				// flags in column 5.
				int flagIdx = numChannels + 2;

				List<ESInstrumentationProfileReport> reports = new List<ESInstrumentationProfileReport>();

				// Every calendar day from first to last is visited, including the last. Days with
				// no rows produce no section.
				for (DateTime currentDate = EarliestDate; currentDate <= LatestDate; currentDate = currentDate.AddDays(1))
				{
					// One report line per distinct start time on the current day. The list is
					// rebuilt for each day.
					reports.Clear();

					foreach (DataRow dataRow in FInstrumentation.Select(string.Format("Date = {0}", currentDate.ToString("#yyyy/MM/dd#", CultureInfo.InvariantCulture))))
					{
						TimeSpan startTime = (TimeSpan)dataRow[1];

						// Stays -1 when the row's combination is not in FChannels, and such rows
						// are skipped.
						int channelIdx = -1;
						for (int q = 0; q < numChannels; ++q)
						{
							if (FChannels[q].PhaseConfiguration == (ENPhaseConfiguration)dataRow[6]
								&& FChannels[q].ValueConfiguration == (ENValueConfiguration)dataRow[7]
								&& FChannels[q].StorageConfiguration == (ENStorageConfiguration)dataRow[8])
							{
								channelIdx = q;
								break;
							}
						}

						if (channelIdx >= 0)
						{
							bool found = false;

							// find the report element to place the value into.

							foreach (ESInstrumentationProfileReport report in reports)
							{
								// Rows sharing a start time are merged into one line, with each
								// channel in its own column.
								if (report.StartTime == startTime)
								{
									report.SetValue(channelIdx, (double)dataRow[3], (byte)dataRow[4]);
									found = true;
									break;
								}
							}

							// A new report
							if (!found)
							{
								TimeSpan endTime;

								// Check if this is encroaching on the same day that the A1700 uses.
								if (((TimeSpan)dataRow[2]).Days > 0)
								{
									endTime = new TimeSpan(0, 0, 0);
								}
								else
								{
									endTime = (TimeSpan)dataRow[2];
								}

								// Flags are taken from the first row seen for this start time.
								// Rows from one period share one flags description, so later rows
								// add nothing.
								ESInstrumentationProfileReport newReport = new ESInstrumentationProfileReport(startTime, endTime, (string)dataRow[5], numChannels);
								newReport.SetValue(channelIdx, (double)dataRow[3], (byte)dataRow[4]);

								reports.Add(newReport);
							}
						}
					}

					if (reports.Count > 0)
					{
						IEReportSection section = EGScheme.Factory.NewReportSection(currentDate.Date.ToLongDateString());
						pReport.AddSubItem(section);

						IEReportTable table = EGScheme.Factory.NewReportTable(true, false);
						section.AddSubItem(table);

						table.AddColumn(ELInstrumentationProfile.StartTimeShortColumnHeader);
						table.AddColumn(ELInstrumentationProfile.EndTimeShortColumnHeader);

						// Add the headers.
						foreach (ECInstrumentationProfileChannelConfig channel in FChannels)
						{
							table.AddColumn(ChannelSourceToShortString(channel), ENReportTextJustification.Right);
						}

						table.AddColumn(ELInstrumentationProfile.FlagsColumnHeader);

						// create a unit header row if required
						IEReportRow row;

						// The first row holds units. It is blank under the time and flags columns
						// and under channels without a unit.
						row = table.AddRow();

						for (int ch = 0; ch < numChannels; ++ch)
						{
							string unit = ValueConfigToUnit(FChannels[ch].ValueConfiguration);
							if (unit != "")
							{
								// Offset by 2 for the start and end time columns.
								row[ch + 2].Value = "(" + unit + ")";
							}
						}

						foreach (ESInstrumentationProfileReport report in reports)
						{
							row = table.AddRow();

							// Start time.
							row[0].Value = string.Format("{0:D2}:{1:D2}", report.StartTime.Hours, report.StartTime.Minutes);
							// End time.
							row[1].Value = string.Format("{0:D2}:{1:D2}", report.EndTime.Hours, report.EndTime.Minutes);
							// Values.
							for (int q = 0; q < numChannels; ++q)
								row[q + 2].Value = report.GetValue(q);

							row[flagIdx].Value = report.Flags;
						}
					}
				}
			}
			else
			{
				pReport.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentationProfile.AccessDenied));
			}
		}

		public string[] ChannelSources
		{
			get
			{
				// Same order as FChannels, so an index here is a valid pChannelIdx.
				string[] returnValue = new string[FChannels.Count];

				for (int q = 0; q < FChannels.Count; q++)
				{
					returnValue[q] = ChannelSourceToString(FChannels[q]);
				}

				return returnValue;
			}
		}

		/// <summary>
		/// Returns the earliest date in the set.
		/// </summary>
		public DateTime EarliestDate
		{
			get
			{
				// DefaultTimestamp serves as the "none yet" marker; it is returned when there are
				// no days. The equality test lets the first day replace it whatever its value.
				DateTime earliest = EGScheme.DefaultTimestamp;

				foreach (ECInstrumentationProfileDay day in FDays)
				{
					DateTime dayDate = day.Date.Date;

					if (dayDate < earliest || earliest == EGScheme.DefaultTimestamp)
					{
						earliest = dayDate;
					}
				}

				return earliest;
			}
		}

		/// <summary>
		/// Gets the latest date in the set.
		/// </summary>
		public DateTime LatestDate
		{
			get
			{
				// Returns DefaultTimestamp when there are no days, or when no day is later than
				// it.
				DateTime latest = EGScheme.DefaultTimestamp;

				foreach (ECInstrumentationProfileDay day in FDays)
				{
					DateTime dayDate = day.Date.Date;

					if (dayDate > latest)
					{
						latest = dayDate;
					}
				}

				return latest;
			}
		}

		protected abstract string ChannelSourceToString(ECInstrumentationProfileChannelConfig pSource);
		protected abstract string ChannelSourceToShortString(ECInstrumentationProfileChannelConfig pSource);

		protected abstract string GetFlagsDescription(List<Int32> pFlagIdentifiers);

		protected abstract ECInstrumentationProfileParser GetInstrumentationProfileParser();
	}
}
