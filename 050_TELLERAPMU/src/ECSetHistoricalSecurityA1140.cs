using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Historical Security Data
	/// </summary>
	//----------------------------------------------------------------------
	internal class ECSetHistoricalSecurityA1140 : ECPMUSet<ECGroupHistoricalSecurityA1140>
	{
		/// <summary>
		/// Number of seconds in one day
		/// </summary>
		private const uint SECONDS_IN_DAY = 24 * 60 * 60;

		/// <summary>
		/// The number of days in a year (ignoring leap years)
		/// </summary>
		private const uint DAYS_IN_YEAR = 365;

		/// <summary>
		/// Creates a new ECSetHistoricalSecurityA1140.
		/// </summary>
		/// <param name="pGroup">Group to which this sts belongs</param>
		//----------------------------------------------------------------------
		public ECSetHistoricalSecurityA1140(ECGroupHistoricalSecurityA1140 pGroup)
		  : base(pGroup)
		{
		}

		/// <summary>
		/// Does any meter-specific processing of populating the report.
		/// Default implementation does nothing.
		/// </summary>
		/// <remarks>
		/// This method is called for each historical set, and is designed
		/// to be overridden by a subclass to allow any meter-specific processing
		/// to be added to the end of each historical set section in the report.
		/// </remarks>
		/// <param name="pHistSet">The historical set number</param>
		/// <param name="pSetsec">The section for the historical set in the report</param>
		//----------------------------------------------------------------------
		protected virtual void DoPopulateReportSet(byte pHistSet, IEReportSection pSetsec)
		{
		}

		/// <summary>
		/// Returns the type of this set.
		/// </summary>
		/// <returns>The type of this set</returns>
		//----------------------------------------------------------------------
		protected override ENPMUSetType GetSetType()
		{
			// This identifies the set as historical security data to the base ECPMUSet.
			return ENPMUSetType.HistoricalSecurityA1140;
		}

		/// <summary>
		/// To be overridden by all subclasses to add each of its items
		/// to the DataItems list.
		/// </summary>
		//----------------------------------------------------------------------
		protected override void InitialiseDataItems()
		{
			//--Initialise all items according to their variableID

			//--Header Information
			byte histSetCount = MaximumHistoricalSets; // The maximum number of historical sets supported by the meter
			// A meter with no supported historical sets still goes through the loop once, so set
			// 0's items are registered and the data item list is never empty.
			if (histSetCount == 0)
			{
				// One free loop even if no historical sets available
				histSetCount = 1;
			}

			// Each set adds its 19 summary items first, then its event slots in a fixed category
			// order. Programming and CT ratio slots add 3 items each, phase failure and billing
			// slots add 2, and every other slot adds 1.
			for (byte b = 0; b < histSetCount; b++)
			{
				DataItems.Add(Group.HistoricalEventSets[b].ProgrammingEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].TerminalCoverEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].MainCoverEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].PhaseFailureEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].ReverseRunEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].PowerFailEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].TransientResetEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].InternalBatteryFailureEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].ExternalBatteryFailureEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].BillingEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].CTRatioProgrammingEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].MeterErrorEventCount);
				DataItems.Add(Group.HistoricalEventSets[b].Battery1Capacity);
				DataItems.Add(Group.HistoricalEventSets[b].Battery1TimeRemaining);
				DataItems.Add(Group.HistoricalEventSets[b].Battery1PowerDownTime);
				DataItems.Add(Group.HistoricalEventSets[b].InServiceTime);
				DataItems.Add(Group.HistoricalEventSets[b].PowerDownTime);
				DataItems.Add(Group.HistoricalEventSets[b].ExternalBatteryInstallTime);
				DataItems.Add(Group.HistoricalEventSets[b].TimeSinceLastPowerUp);

				// Every slot up to the group maximum is registered whether or not it holds an
				// event. Empty slots are filtered out later by HasTimestamp when the report is
				// built.
				for (byte j = 0; j < Group.MaximumProgrammingEvents; j++)
				{
					DataItems.Add(Group.GetProgrammingEvent(b, j).TimestampItem);
					DataItems.Add(Group.GetProgrammingEvent(b, j).SourceItem);
					DataItems.Add(Group.GetProgrammingEvent(b, j).UserItem);
				}

				for (byte j = 0; j < Group.MaximumTerminalCoverEvents; j++)
				{
					DataItems.Add(Group.GetTerminalCoverEvent(b, j).TimestampItem);
				}

				for (byte j = 0; j < Group.MaximumMainCoverEvents; j++)
				{
					DataItems.Add(Group.GetMainCoverEvent(b, j).TimestampItem);
				}

				for (byte j = 0; j < Group.MaximumPhaseFailureEvents; j++)
				{
					DataItems.Add(Group.GetPhaseFailureEvent(b, j).TimestampItem);
					DataItems.Add(Group.GetPhaseFailureEvent(b, j).SourceItem);
				}

				for (byte j = 0; j < Group.MaximumReverseRunEvents; j++)
				{
					DataItems.Add(Group.GetReverseRunEvent(b, j).TimestampItem);
				}

				for (byte j = 0; j < Group.MaximumPowerFailEvents; j++)
				{
					DataItems.Add(Group.GetPowerFailEvent(b, j).TimestampItem);
				}

				for (byte j = 0; j < Group.MaximumTransientResetEvents; j++)
				{
					DataItems.Add(Group.GetTransientResetEvent(b, j).TimestampItem);
				}

				for (byte j = 0; j < Group.MaximumInternalBatteryFailureEvents; j++)
				{
					DataItems.Add(Group.GetInternalBatteryFailureEvent(b, j).TimestampItem);
				}

				for (byte j = 0; j < Group.MaximumExternalBatteryFailureEvents; j++)
				{
					DataItems.Add(Group.GetExternalBatteryFailureEvent(b, j).TimestampItem);
				}

				for (byte j = 0; j < Group.MaximumBillingEvents; j++)
				{
					DataItems.Add(Group.GetBillingEvent(b, j).TimestampItem);
					DataItems.Add(Group.GetBillingEvent(b, j).SourceItem);
				}

				for (byte j = 0; j < Group.MaximumCTRatioProgrammingEvents; j++)
				{
					DataItems.Add(Group.GetCTRatioProgrammingEvent(b, j).TimestampItem);
					DataItems.Add(Group.GetCTRatioProgrammingEvent(b, j).SourceItem);
					DataItems.Add(Group.GetCTRatioProgrammingEvent(b, j).UserItem);
				}

				for (byte j = 0; j < Group.MaximumMeterErrorEvents; j++)
				{
					DataItems.Add(Group.GetMeterErrorEvent(b, j).TimestampItem);
				}
			}
		}

		/// <summary>
		/// Returns the Programming Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetProgrammingEventCount(byte pHistSet)
		{
			// Returns the raw count from the meter with no scaling. The same pattern is followed
			// by all the count getters below.
			return Group.GetHistoricalEventSet(pHistSet).ProgrammingEventCount.Value;
		}

		/// <summary>
		/// Returns the Terminal Cover Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetTerminalCoverEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).TerminalCoverEventCount.Value;
		}

		/// <summary>
		/// Returns the Main Cover Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetMainCoverEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).MainCoverEventCount.Value;
		}

		/// <summary>
		/// Returns the Phase Failure Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetPhaseFailureEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).PhaseFailureEventCount.Value;
		}

		/// <summary>
		/// Returns the Reverse Run Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetReverseRunEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).ReverseRunEventCount.Value;
		}

		/// <summary>
		/// Returns the Power Fail Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetPowerFailEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).PowerFailEventCount.Value;
		}

		/// <summary>
		/// Returns the Transient Reset Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetTransientResetEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).TransientResetEventCount.Value;
		}

		/// <summary>
		/// Returns the Internal Battery Failure Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetInternalBatteryFailureEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).InternalBatteryFailureEventCount.Value;
		}

		/// <summary>
		/// Returns the External Battery Failure Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetExternalBatteryFailureEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).ExternalBatteryFailureEventCount.Value;
		}

		/// <summary>
		/// Returns the Billing Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetBillingEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).BillingEventCount.Value;
		}

		/// <summary>
		/// Returns the CT Ratio Programming Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetCTRatioProgrammingEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).CTRatioProgrammingEventCount.Value;
		}

		/// <summary>
		/// Returns the Meter Error Event Count at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt16 GetMeterErrorEventCount(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).MeterErrorEventCount.Value;
		}

		/// <summary>
		/// Returns the Battery 1 Capacity in Days at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public string GetBattery1CapacityDescription(byte pHistSet)
		{
			// The stored value is in seconds; whole days are kept and the remainder dropped. For
			// example, 86,400,000 s gives 1000 days, and 100,000 s gives 1 day.
			UInt32 days = Group.GetHistoricalEventSet(pHistSet).Battery1Capacity.Value / SECONDS_IN_DAY;
			// Both operands are uint, so the division truncates before Convert.ToUInt32 runs. For
			// example, 1000 days gives 2 years, not 2.74; any value under 365 days shows 0 years.
			UInt32 years = Convert.ToUInt32(days / DAYS_IN_YEAR);
			return string.Format(ELHistoricalSecurity.BatteryLifeDescription, days, years);
		}

		/// <summary>
		/// Returns the Battery 1 Power Down Time in Days at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public string GetBattery1PowerDownTimeDescription(byte pHistSet)
		{
			// The same seconds-to-days and days-to-years truncation is applied as for the battery
			// capacity.
			UInt32 days = Group.GetHistoricalEventSet(pHistSet).Battery1PowerDownTime.Value / SECONDS_IN_DAY;
			UInt32 years = Convert.ToUInt32(days / DAYS_IN_YEAR);
			return string.Format(ELHistoricalSecurity.BatteryLifeDescription, days, years);
		}

		/// <summary>
		/// Returns the Battery 1 Time Remaining in Days at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public string GetBattery1TimeRemainingDescription(byte pHistSet)
		{
			// The same truncating conversion is applied, so a remaining time under one day shows
			// as 0 days.
			UInt32 days = Group.GetHistoricalEventSet(pHistSet).Battery1TimeRemaining.Value / SECONDS_IN_DAY;
			UInt32 years = Convert.ToUInt32(days / DAYS_IN_YEAR);
			return string.Format(ELHistoricalSecurity.BatteryLifeDescription, days, years);
		}

		/// <summary>
		/// Returns the In Service Time at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt32 GetInServiceTime(byte pHistSet)
		{
			// Unlike the battery descriptions, this time is returned as the raw value with no
			// conversion to days.
			return Group.GetHistoricalEventSet(pHistSet).InServiceTime.Value;
		}

		/// <summary>
		/// Returns the Power Down Time at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt32 GetPowerDownTime(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).PowerDownTime.Value;
		}

		/// <summary>
		/// Returns the External Battery Install Time at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public DateTime GetExternalBatteryInstallTime(byte pHistSet)
		{
			// Returned as a DateTime exactly as the group item holds it.
			return Group.GetHistoricalEventSet(pHistSet).ExternalBatteryInstallTime.Value;
		}

		/// <summary>
		/// Returns the Time Since Last Power Up at specified position of the
		/// IEHistoricalEventSetA1140 list.
		/// </summary>
		//----------------------------------------------------------------------
		public UInt32 GetTimeSinceLastPowerUp(byte pHistSet)
		{
			return Group.GetHistoricalEventSet(pHistSet).TimeSinceLastPowerUp.Value;
		}

		/// <summary>
		/// Fills the report with items in the order they should appear.
		/// </summary>
		//----------------------------------------------------------------------
		public override void PopulateReport(IEReportSection pReport)
		{
			// Without view rights, only the access-denied text is added. With view rights but no
			// sets read, nothing at all is added to the report.
			if (EGPMUSecurity.CanView(ENSecurityItem.HistoricalEvents))
			{
				// The report covers only the sets actually read from the meter, not
				// MaximumHistoricalSets.
				byte histSetCount = Group.NumberHistoricalSetsRead;
				if (histSetCount > 0)
				{
					for (byte b = 0; b < histSetCount; b++)
					{
						// The set number is shown 1-based next to the total. For example, the
						// third of 12 sets is formatted with 3 and 12.
						IEReportSection histSetSection = EGScheme.Factory.NewReportSection(string.Format(ELHistoricalSecurity.HistoricalSetSection, b + 1, histSetCount));
						pReport.AddSubItem(histSetSection);

						//	**************************** Programming Events Report ********************************************************
						IEReportSection programmingSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.ProgrammingSection);
						histSetSection.AddSubItem(programmingSection);

						IEReportSettingsTable programmingCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						programmingSection.AddSubItem(programmingCountTable);

						//	Programming Event Count (B)
						programmingCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].ProgrammingEventCount.Value.ToString());

						// The count row above is always shown, even when it is 0. The event table
						// is created only when this set has at least one timestamped event.
						if (Group.ProgrammingEvents.HasTimestamp(b))
						{
							IEReportTable progEventsTable = EGScheme.Factory.NewReportTable(false, false);
							programmingSection.AddSubItem(progEventsTable);

							progEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
							progEventsTable.AddColumn(ELHistoricalSecurity.UserColumnHeader);
							progEventsTable.AddColumn(ELHistoricalSecurity.SourceColumnHeader);

							//Sort the programming events
							Group.ProgrammingEvents.Sort();

							// This indexed read runs after the Sort call, so the rows come out in
							// the collection's sorted order. The Sort is repeated for every set
							// because it sits inside the per-set loop.
							for (byte j = 0; j < Group.MaximumProgrammingEvents; j++)
							{
								if (Group.GetProgrammingEvent(b, j).HasTimestamp)
								{
									IEReportRow row = progEventsTable.AddRow();

									// Values are written in the same order as the columns added
									// above: timestamp, user, source.
									row[0].Value = Group.GetProgrammingEvent(b, j).TimestampAsString;
									row[1].Value = Group.GetProgrammingEvent(b, j).User;
									row[2].Value = Group.GetProgrammingEvent(b, j).SourceAsString;
								}
							}
						}

						//	**************************** CT Ratio Programming Events Report **********************************************
						IEReportSection ctProgEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.CTRatioProgrammingSection);
						histSetSection.AddSubItem(ctProgEventsSection);

						IEReportSettingsTable ctProgCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						ctProgEventsSection.AddSubItem(ctProgCountTable);

						//	CT Ratio Programming Event Count (B)
						ctProgCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].CTRatioProgrammingEventCount.Value.ToString());

						if (Group.CTRatioProgrammingEvents.HasTimestamp(b))
						{
							IEReportTable ctProgEventsTable = EGScheme.Factory.NewReportTable(false, false);
							ctProgEventsSection.AddSubItem(ctProgEventsTable);

							ctProgEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
							ctProgEventsTable.AddColumn(ELHistoricalSecurity.UserColumnHeader);
							ctProgEventsTable.AddColumn(ELHistoricalSecurity.SourceColumnHeader);

							//Sort the ct programming events
							Group.CTRatioProgrammingEvents.Sort();

							// This walks the whole collection, covering all sets, and keeps only
							// the events whose HistoricalSetNumber matches this set. Other
							// categories select by set and slot index through Group instead.
							foreach (IEHistCTRatioProgrammingEvent ctProgEvent in Group.CTRatioProgrammingEvents)
							{
								// Slots without a timestamp are skipped, so empty slots never
								// produce blank rows.
								if (ctProgEvent.HasTimestamp && ctProgEvent.HistoricalSetNumber == b)
								{
									IEReportRow row = ctProgEventsTable.AddRow();

									row[0].Value = ctProgEvent.TimestampAsString;
									row[1].Value = ctProgEvent.User;
									row[2].Value = ctProgEvent.SourceAsString;
								}
							}
						}

						//	**************************** Phase Failure Report ********************************************************
						IEReportSection phaseSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.PhaseFailureSection);
						histSetSection.AddSubItem(phaseSection);

						IEReportSettingsTable phaseCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						phaseSection.AddSubItem(phaseCountTable);

						//	Phase Failure Event Count (B)
						phaseCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].PhaseFailureEventCount.Value.ToString());

						if (Group.PhaseFailureEvents.HasTimestamp(b))
						{
							IEReportTable phaseEventsTable = EGScheme.Factory.NewReportTable(false, false);
							phaseSection.AddSubItem(phaseEventsTable);

							phaseEventsTable.AddColumn(ELHistoricalSecurity.PhaseColumnHeader);
							phaseEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the phase failure events
							Group.PhaseFailureEvents.Sort();

							// This uses the same whole-collection filter on HistoricalSetNumber as
							// the CT ratio events.
							foreach (IEHistPhaseFailureEvent phEvent in Group.PhaseFailureEvents)
							{
								if (phEvent.HasTimestamp && phEvent.HistoricalSetNumber == b)
								{
									IEReportRow row = phaseEventsTable.AddRow();

									// The Phase column comes first, so the source text goes in
									// cell 0 and the timestamp in cell 1.
									row[0].Value = phEvent.SourceAsString;
									row[1].Value = phEvent.TimestampAsString;
								}
							}
						}

						//	**************************** Power Fail Report ***********************************************************
						IEReportSection powerFailEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.PowerFailureSection);
						histSetSection.AddSubItem(powerFailEventsSection);

						IEReportSettingsTable powerFailCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						powerFailEventsSection.AddSubItem(powerFailCountTable);

						//	Power Fail Event Count (B)
						powerFailCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].PowerFailEventCount.Value.ToString());

						if (Group.PowerFailEvents.HasTimestamp(b))
						{
							IEReportTable powerFailEventsTable = EGScheme.Factory.NewReportTable(false, false);
							powerFailEventsSection.AddSubItem(powerFailEventsTable);

							powerFailEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the power fail events
							Group.PowerFailEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumPowerFailEvents; j++)
							{
								// Only slots with a timestamp get a row. The slot index j runs to
								// the maximum, not to the event count.
								if (Group.GetPowerFailEvent(b, j).HasTimestamp)
								{
									IEReportRow row = powerFailEventsTable.AddRow();
									row[0].Value = Group.GetPowerFailEvent(b, j).TimestampAsString;
								}
							}
						}

						//	**************************** Reverse Run Report ********************************************************
						IEReportSection reverseRunEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.ReverseRunSection);
						histSetSection.AddSubItem(reverseRunEventsSection);

						IEReportSettingsTable reverseRunCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						reverseRunEventsSection.AddSubItem(reverseRunCountTable);

						//	Reverse Run Event Count (B)
						reverseRunCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].ReverseRunEventCount.Value.ToString());

						if (Group.ReverseRunEvents.HasTimestamp(b))
						{
							IEReportTable reverseRunEventsTable = EGScheme.Factory.NewReportTable(false, false);
							reverseRunEventsSection.AddSubItem(reverseRunEventsTable);

							reverseRunEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the reverse run events
							Group.ReverseRunEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumReverseRunEvents; j++)
							{
								if (Group.GetReverseRunEvent(b, j).HasTimestamp)
								{
									IEReportRow row = reverseRunEventsTable.AddRow();
									row[0].Value = Group.GetReverseRunEvent(b, j).TimestampAsString;
								}
							}
						}

						//	**************************** Terminal Cover Report ********************************************************
						IEReportSection terminalCoverEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.TerminalCoverSection);
						histSetSection.AddSubItem(terminalCoverEventsSection);

						IEReportSettingsTable terminalCoverCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						terminalCoverEventsSection.AddSubItem(terminalCoverCountTable);

						//	Terminal Cover Event Count (B)
						terminalCoverCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].TerminalCoverEventCount.Value.ToString());

						if (Group.TerminalCoverEvents.HasTimestamp(b))
						{
							IEReportTable terminalCoverEventsTable = EGScheme.Factory.NewReportTable(false, false);
							terminalCoverEventsSection.AddSubItem(terminalCoverEventsTable);

							terminalCoverEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the terminal cover events
							Group.TerminalCoverEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumTerminalCoverEvents; j++)
							{
								if (Group.GetTerminalCoverEvent(b, j).HasTimestamp)
								{
									IEReportRow row = terminalCoverEventsTable.AddRow();
									row[0].Value = Group.GetTerminalCoverEvent(b, j).TimestampAsString;
								}
							}
						}

						//	**************************** Main Cover Report ********************************************************
						IEReportSection mainCoverEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.MainCoverSection);
						histSetSection.AddSubItem(mainCoverEventsSection);

						IEReportSettingsTable mainCoverCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						mainCoverEventsSection.AddSubItem(mainCoverCountTable);

						//	Main Cover Event Count (B)
						mainCoverCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].MainCoverEventCount.Value.ToString());

						if (Group.MainCoverEvents.HasTimestamp(b))
						{
							IEReportTable mainCoverEventsTable = EGScheme.Factory.NewReportTable(false, false);
							mainCoverEventsSection.AddSubItem(mainCoverEventsTable);

							mainCoverEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the main cover events
							Group.MainCoverEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumMainCoverEvents; j++)
							{
								if (Group.GetMainCoverEvent(b, j).HasTimestamp)
								{
									IEReportRow row = mainCoverEventsTable.AddRow();
									row[0].Value = Group.GetMainCoverEvent(b, j).TimestampAsString;
								}
							}
						}

						//	**************************** Transient Reset Report ********************************************************
						IEReportSection transientResetSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.TransientResetSection);
						histSetSection.AddSubItem(transientResetSection);

						IEReportSettingsTable transientResetCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						transientResetSection.AddSubItem(transientResetCountTable);

						//	Transient Reset Count (H)
						transientResetCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].TransientResetEventCount.Value.ToString());

						if (Group.TransientResetEvents.HasTimestamp(b))
						{
							IEReportTable transientResetEventsTable = EGScheme.Factory.NewReportTable(false, false);
							transientResetSection.AddSubItem(transientResetEventsTable);

							transientResetEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the transient reset events
							Group.TransientResetEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumTransientResetEvents; j++)
							{
								if (Group.GetTransientResetEvent(b, j).HasTimestamp)
								{
									IEReportRow row = transientResetEventsTable.AddRow();
									row[0].Value = Group.GetTransientResetEvent(b, j).TimestampAsString;
								}
							}
						}

						//	**************************** Internal Battery Failure Report ********************************************************
						IEReportSection iBatFailEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.InternalBatteryFailureSection);
						histSetSection.AddSubItem(iBatFailEventsSection);

						IEReportSettingsTable iBatFailCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						iBatFailEventsSection.AddSubItem(iBatFailCountTable);

						//	Internal Battery Failure Count (H)
						iBatFailCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].InternalBatteryFailureEventCount.Value.ToString());

						if (Group.InternalBatteryFailureEvents.HasTimestamp(b))
						{
							IEReportTable iBatFailEventsTable = EGScheme.Factory.NewReportTable(false, false);
							iBatFailEventsSection.AddSubItem(iBatFailEventsTable);

							iBatFailEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the internal battery failure events
							Group.InternalBatteryFailureEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumInternalBatteryFailureEvents; j++)
							{
								if (Group.GetInternalBatteryFailureEvent(b, j).HasTimestamp)
								{
									IEReportRow row = iBatFailEventsTable.AddRow();
									row[0].Value = Group.GetInternalBatteryFailureEvent(b, j).TimestampAsString;
								}
							}
						}

						//	**************************** External Battery Failure Report ********************************************************
						IEReportSection eBatFailEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.ExternalBatteryFailureSection);
						histSetSection.AddSubItem(eBatFailEventsSection);

						IEReportSettingsTable eBatFailCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						eBatFailEventsSection.AddSubItem(eBatFailCountTable);

						//	External Battery Failure Count (H)
						eBatFailCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].ExternalBatteryFailureEventCount.Value.ToString());

						if (Group.ExternalBatteryFailureEvents.HasTimestamp(b))
						{
							IEReportTable eBatFailEventsTable = EGScheme.Factory.NewReportTable(false, false);
							eBatFailEventsSection.AddSubItem(eBatFailEventsTable);

							eBatFailEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the external battery failure events
							Group.ExternalBatteryFailureEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumExternalBatteryFailureEvents; j++)
							{
								if (Group.GetExternalBatteryFailureEvent(b, j).HasTimestamp)
								{
									IEReportRow row = eBatFailEventsTable.AddRow();
									row[0].Value = Group.GetExternalBatteryFailureEvent(b, j).TimestampAsString;
								}
							}
						}

						//	**************************** Billing Events Report ********************************************************
						IEReportSection billingEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.BillingSection);
						histSetSection.AddSubItem(billingEventsSection);

						IEReportSettingsTable billingCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						billingEventsSection.AddSubItem(billingCountTable);

						//	Billing Event Count (H)
						billingCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].BillingEventCount.Value.ToString());

						if (Group.BillingEvents.HasTimestamp(b))
						{
							IEReportTable billingEventsTable = EGScheme.Factory.NewReportTable(false, false);
							billingEventsSection.AddSubItem(billingEventsTable);

							billingEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
							billingEventsTable.AddColumn(ELHistoricalSecurity.SourceColumnHeader);

							//Sort the billing events
							Group.BillingEvents.Sort();

							//Populate the report
							foreach (IEHistBillingEvent billingEvent in Group.BillingEvents)
							{
								// The billing event source sits in the second column, after the
								// timestamp.
								if (billingEvent.HasTimestamp && billingEvent.HistoricalSetNumber == b)
								{
									IEReportRow row = billingEventsTable.AddRow();
									row[0].Value = billingEvent.TimestampAsString;
									row[1].Value = billingEvent.SourceAsString;
								}
							}
						}

						//	**************************** Meter Errors Report ********************************************************
						IEReportSection meterErrorEventsSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.MeterErrorSection);
						histSetSection.AddSubItem(meterErrorEventsSection);

						IEReportSettingsTable meterErrorCountTable = EGScheme.Factory.NewReportSettingsTable("", "");
						meterErrorEventsSection.AddSubItem(meterErrorCountTable);

						//	Meter Error Count (H)
						meterErrorCountTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[b].MeterErrorEventCount.Value.ToString());

						if (Group.MeterErrorEvents.HasTimestamp(b))
						{
							IEReportTable meterErrorEventsTable = EGScheme.Factory.NewReportTable(false, false);
							meterErrorEventsSection.AddSubItem(meterErrorEventsTable);

							meterErrorEventsTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

							//Sort the meter error events
							Group.MeterErrorEvents.Sort();

							//Populate the report
							for (byte j = 0; j < Group.MaximumMeterErrorEvents; j++)
							{
								if (Group.GetMeterErrorEvent(b, j).HasTimestamp)
								{
									IEReportRow row = meterErrorEventsTable.AddRow();
									row[0].Value = Group.GetMeterErrorEvent(b, j).TimestampAsString;
								}
							}
						}

						// This is called after all the standard sections, so anything a subclass
						// adds appears at the end of each set's section.
						DoPopulateReportSet(b, histSetSection);
					}
					// The method returns once every read set has been written. The only remaining
					// path is the view-rights branch below.
					return;
				}
			}
			else
			{
				// The denied message replaces the whole report content for this set type.
				pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHistoricalSecurity.AccessDenied));
			}
		}

		/// <summary>
		///  The maximum number of Historical Event Sets which the meter can support
		/// </summary>
		//----------------------------------------------------------------------
		public byte MaximumHistoricalSets
		{
			get
			{
				byte MaximumHistSets;
				List<ENSupportedHistoricalSets> HistSetsSupported;

				// The checks run from largest to smallest, so the highest flag present wins. A
				// mask that carries both Hist12Sets and Hist36Sets yields 36.
				HistSetsSupported = EGMeterType.Manager.GetFlagsFromMask<ENSupportedHistoricalSets>(GetFeatureMask(ENMaskedFeature.SupportedHistoricalSets));
				if (HistSetsSupported.Contains(ENSupportedHistoricalSets.Sets36))
				{
					MaximumHistSets = 36;
				}
				else if (HistSetsSupported.Contains(ENSupportedHistoricalSets.Sets24))
				{
					MaximumHistSets = 24;
				}
				else if (HistSetsSupported.Contains(ENSupportedHistoricalSets.Sets18))
				{
					MaximumHistSets = 18;
				}
				else if (HistSetsSupported.Contains(ENSupportedHistoricalSets.Sets15))
				{
					MaximumHistSets = 15;
				}
				else if (HistSetsSupported.Contains(ENSupportedHistoricalSets.Sets12))
				{
					MaximumHistSets = 12;
				}
				else if (HistSetsSupported.Contains(ENSupportedHistoricalSets.Sets3))
				{
					MaximumHistSets = 3;
				}
				else
				{
					// A mask without any known flag yields 0. InitialiseDataItems raises this to
					// 1, while PopulateReport goes by NumberHistoricalSetsRead instead.
					MaximumHistSets = 0;
				}
				return MaximumHistSets;
			}
		}
	}
}
