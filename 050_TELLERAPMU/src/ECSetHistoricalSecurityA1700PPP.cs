/*
 * Adapts the historical security set to PPP meters, whose PPP set records hold per-phase
 * phase-failure counts and times, a reverse-run count and time, and start/end timestamps per
 * event. It registers items from the group's PPP set records and PPP event accessors instead of
 * the base ones. It also redirects the overridable count and battery accessors to the PPP record.
 * Its report follows the base layout but shows per-phase rows and end timestamps, has no
 * over-current section, and still ends each set with the base hook.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Reuses the base constants, MaximumHistoricalSets and the DoPopulateReportSet hook. The
    /// non-virtual base accessors for phase-failure and over-current counts still read the base set
    /// records.
    /// </summary>
    internal class ECSetHistoricalSecurityA1700PPP : ECSetHistoricalSecurityA1700
    {
        #region Constructor(s)

        public ECSetHistoricalSecurityA1700PPP (ECGroupHistoricalSecurityA1700 pGroup): base (pGroup)
        {
        }

        #endregion


        #region Methods

        /// <summary>
        /// Distinguishes the PPP set from the plain A1700 type.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HistoricalSecurityA1700PPP;
        }

        
        /// <summary>
        /// Replaces the base registration without calling it, so the base set records' items are
        /// not registered for this type. Per set it adds ten record items, then start, end and
        /// source for each phase-failure slot, start and end for each reverse-run slot, and a
        /// timestamp for each power-fail slot.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Same fallback as the base: a mask without a recognised set flag still registers one
            // set.
            byte i = MaximumHistoricalSets;
            if (i == 0)
            {
                i = 1;
            }
            for (byte j = 0; j < i; j++)
            {
                // The first six items are the per-phase counts, then the per-phase times, each in
                // A, B, C order.
                DataItems.Add(Group.HistoricalEventPPPSets[j].PhaseFailurePhaseAEventCount);
                DataItems.Add(Group.HistoricalEventPPPSets[j].PhaseFailurePhaseBEventCount);
                DataItems.Add(Group.HistoricalEventPPPSets[j].PhaseFailurePhaseCEventCount);
                DataItems.Add(Group.HistoricalEventPPPSets[j].PhaseFailurePhaseATime);
                DataItems.Add(Group.HistoricalEventPPPSets[j].PhaseFailurePhaseBTime);
                DataItems.Add(Group.HistoricalEventPPPSets[j].PhaseFailurePhaseCTime);

                DataItems.Add(Group.HistoricalEventPPPSets[j].ReverseRunEventCount);
                DataItems.Add(Group.HistoricalEventPPPSets[j].ReverseRunTime);

                DataItems.Add(Group.HistoricalEventPPPSets[j].PowerFailEventCount);
                DataItems.Add(Group.HistoricalEventPPPSets[j].Battery1TimeRemaining);

                for (byte k = 0; k < Group.MaximumPhaseFailurePPPEvents; k++)
                {
                    DataItems.Add(Group.GetPhaseFailurePPPEvent(j, k).TimestampItem);
                    DataItems.Add(Group.GetPhaseFailurePPPEvent(j, k).TimestampEndItem);
                    DataItems.Add(Group.GetPhaseFailurePPPEvent(j, k).SourceItem);
                }
                for (byte k = 0; k < Group.MaximumReverseRunPPPEvents; k++)
                {
                    DataItems.Add(Group.GetReverseRunPPPEvent(j, k).TimestampItem);
                    DataItems.Add(Group.GetReverseRunPPPEvent(j, k).TimestampEndItem);
                }

                // Power-fail items come from GetPowerFailEvent, the accessor the base uses, but
                // are bounded by the PPP maximum.
                for (byte k = 0; k < Group.MaximumPowerFailPPPEvents; k++)
                {
                    DataItems.Add(Group.GetPowerFailEvent(j, k).TimestampItem);
                }
            }
        }

        #endregion


        #region Public Data Methods

        /// <summary>
        /// Same days-then-years truncation as the base, read from the PPP set record; for example,
        /// 31,536,000 gives 365 days and 1 year.
        /// </summary>
        public override string GetBattery1TimeRemainingDescription (byte pHistSet)
        {
            uint tmpSeconds = Group.GetHistoricalEventPPPSet (pHistSet).Battery1TimeRemaining.Value / SECONDS_IN_DAY;
            uint tmpYears = Convert.ToUInt32(tmpSeconds / DAYS_IN_YEAR);

            return String.Format(ELHistoricalSecurity.BatteryLifeDescription, tmpSeconds, tmpYears);
        }
        /// <summary>
        /// Per-phase counts return the stored value from the chosen PPP set; the set index is not
        /// checked here.
        /// </summary>
        public ushort GetPhaseFailurePhaseAEventCount (byte pHistSet)
        {
            return Group.GetHistoricalEventPPPSet (pHistSet).PhaseFailurePhaseAEventCount.Value;
        }

        public ushort GetPhaseFailurePhaseBEventCount (byte pHistSet)
        {
            return Group.GetHistoricalEventPPPSet (pHistSet).PhaseFailurePhaseBEventCount.Value;
        }

        public ushort GetPhaseFailurePhaseCEventCount (byte pHistSet)
        {
            return Group.GetHistoricalEventPPPSet (pHistSet).PhaseFailurePhaseCEventCount.Value;
        }

        /// <summary>
        /// Per-phase times are returned raw as uint, with no unit conversion.
        /// </summary>
        public uint GetPhaseFailurePhaseATime (byte pHistSet)
        {
            return Group.GetHistoricalEventPPPSet (pHistSet).PhaseFailurePhaseATime.Value;
        }

        public uint GetPhaseFailurePhaseBTime (byte pHistSet)
        {
            return Group.GetHistoricalEventPPPSet (pHistSet).PhaseFailurePhaseBTime.Value;
        }

        public uint GetPhaseFailurePhaseCTime (byte pHistSet)
        {
            return Group.GetHistoricalEventPPPSet (pHistSet).PhaseFailurePhaseCTime.Value;
        }

        /// <summary>
        /// Overrides the base so callers of the base accessor get the PPP record's count for this
        /// meter type.
        /// </summary>
        public override ushort GetPowerFailEventCount (byte pHistSet)
        {
			return Group.GetHistoricalEventPPPSet (pHistSet).PowerFailEventCount.Value; 
        }

        public override ushort GetReverseRunEventCount (byte pHistSet)
        {
			return Group.GetHistoricalEventPPPSet (pHistSet).ReverseRunEventCount.Value;
        }

        /// <summary>
        /// The reverse-run time is returned raw, like the per-phase times.
        /// </summary>
        public uint GetReverseRunTime (byte pHistSet)
        {
            return Group.GetHistoricalEventPPPSet (pHistSet).ReverseRunTime.Value;
        }

        #endregion


        #region Report

        /// <summary>
        /// Follows the base structure for the sets the group reports as read. The set section holds
        /// the phase-failure subsection, and the power-failure and reverse-run sections are
        /// attached to pReport. There is no over-current section, and without the view permission
        /// only the access-denied text is added.
        /// </summary>
        public override void PopulateReport (IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.HistoricalEvents))
            {
                byte tmpSets = Group.NumberHistoricalSetsRead;
                if (tmpSets > 0)
                {
                    for (byte tmpCurSet = 0; tmpCurSet < tmpSets; tmpCurSet++)
                    {
                        IEReportSection tmpSetsec = EGScheme.Factory.NewReportSection(String.Format(ELHistoricalSecurity.HistoricalSetSection, tmpCurSet + 1, tmpSets));
                        pReport.AddSubItem(tmpSetsec);

                        // Phase Failure Section.
                        IEReportSection tmpPhaseFailuresection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.PhaseFailureSection);
                        tmpSetsec.AddSubItem(tmpPhaseFailuresection);

                        IEReportSettingsTable tmpReportSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        tmpPhaseFailuresection.AddSubItem(tmpReportSettingsTable);

                        // Six settings rows, the counts and then the times per phase, are always
                        // written, whatever the event table below shows.
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.PhaseAEventCountLabel, Group.HistoricalEventPPPSets[tmpCurSet].PhaseFailurePhaseAEventCount.Value.ToString());
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.PhaseBEventCountLabel, Group.HistoricalEventPPPSets[tmpCurSet].PhaseFailurePhaseBEventCount.Value.ToString());
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.PhaseCEventCountLabel, Group.HistoricalEventPPPSets[tmpCurSet].PhaseFailurePhaseCEventCount.Value.ToString());
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.PhaseATimeLabel, Group.HistoricalEventPPPSets[tmpCurSet].PhaseFailurePhaseATime.Value.ToString());
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.PhaseBTimeLabel, Group.HistoricalEventPPPSets[tmpCurSet].PhaseFailurePhaseBTime.Value.ToString());
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.PhaseCTimeLabel, Group.HistoricalEventPPPSets[tmpCurSet].PhaseFailurePhaseCTime.Value.ToString());

                        // The table with phase, start and end columns appears only when this set
                        // has a timestamped PPP phase-failure event.
                        if (Group.PhaseFailurePPPEvents.HasTimestamp(tmpCurSet))
                        {
                            IEReportTable tmpReportTable = EGScheme.Factory.NewReportTable(false, false);
                            tmpPhaseFailuresection.AddSubItem(tmpReportTable);

                            tmpReportTable.AddColumn(ELHistoricalSecurity.PhaseColumnHeader);
                            tmpReportTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
                            tmpReportTable.AddColumn(ELHistoricalSecurity.EndTimestampColumnHeader);
                            Group.PhaseFailurePPPEvents.Sort();
                            foreach (IEHistPhaseFailurePPPEvent tmpEvent in Group.PhaseFailurePPPEvents)
                            {
                                // Events without a timestamp, or of another set, are left out of the table.
                                if (tmpEvent.HasTimestamp && tmpEvent.HistoricalSetNumber == tmpCurSet)
                                {
                                    IEReportRow tmpRow = tmpReportTable.AddRow();

                                    tmpRow[0].Value = tmpEvent.SourceAsString;
                                    tmpRow[1].Value = tmpEvent.TimestampAsString;
                                    // The end timestamp text comes from the event's end item,
                                    // which InitialiseDataItems registers.
                                    tmpRow[2].Value = tmpEvent.TimestampEndAsString;
                                }
                            }
                        }

                        // Power Fail Section.
                        IEReportSection tmpSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.PowerFailureSection);
                        // As in the base, this section goes to pReport rather than the set
                        // section.
                        pReport.AddSubItem(tmpSection);

                        tmpReportSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        tmpSection.AddSubItem(tmpReportSettingsTable);

                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventPPPSets[tmpCurSet].PowerFailEventCount.Value.ToString());

                        if (Group.PowerFailEvents.HasTimestamp(tmpCurSet))
                        {
                            IEReportTable tmpReportTable = EGScheme.Factory.NewReportTable(false, false);
                            tmpSection.AddSubItem(tmpReportTable);

                            tmpReportTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

                            Group.PowerFailEvents.Sort();
                            // Walks by slot up to the PPP power-fail maximum, skipping slots
                            // without a timestamp.
                            for (byte tmpX = 0; tmpX < Group.MaximumPowerFailPPPEvents; tmpX++)
                            {
                                if (Group.GetPowerFailEvent(tmpCurSet, tmpX).HasTimestamp)
                                {
                                    IEReportRow tmpRow = tmpReportTable.AddRow();

                                    tmpRow[0].Value = Group.GetPowerFailEvent(tmpCurSet, tmpX).TimestampAsString;
                                }
                            }
                        }

                        // Reverse Run Section.
                        IEReportSection tmpReverseRunsec = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.ReverseRunSection);
                        pReport.AddSubItem(tmpReverseRunsec);

                        tmpReportSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        tmpReverseRunsec.AddSubItem(tmpReportSettingsTable);

                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventPPPSets[tmpCurSet].ReverseRunEventCount.Value.ToString());
                        // The raw reverse-run time is shown under the timestamp header label.
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.TimestampColumnHeader, Group.HistoricalEventPPPSets[tmpCurSet].ReverseRunTime.Value.ToString());

                        // The start/end table is built only when a reverse-run PPP event in this
                        // set has a timestamp.
                        if (Group.ReverseRunPPPEvents.HasTimestamp(tmpCurSet))
                        {
                            IEReportTable tmpReportTable = EGScheme.Factory.NewReportTable(false, false);
                            tmpReverseRunsec.AddSubItem(tmpReportTable);

                            tmpReportTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
                            tmpReportTable.AddColumn(ELHistoricalSecurity.EndTimestampColumnHeader);

                            Group.ReverseRunPPPEvents.Sort();
                            for (byte tmpX = 0; tmpX < Group.MaximumReverseRunPPPEvents; tmpX++)
                            {
                                if (Group.GetReverseRunPPPEvent(tmpCurSet, tmpX).HasTimestamp)
                                {
                                    IEReportRow tmpRow = tmpReportTable.AddRow();

                                    tmpRow[0].Value = Group.GetReverseRunPPPEvent(tmpCurSet, tmpX).TimestampAsString;
                                    // Each row shows the start and end text of the same slot.
                                    tmpRow[1].Value = Group.GetReverseRunPPPEvent(tmpCurSet, tmpX).TimestampEndAsString;
                                }
                            }
                        }

                        // The base hook runs last for each set; it is empty unless a further
                        // subclass overrides it.
                        DoPopulateReportSet(tmpCurSet, tmpSetsec);
                    }
                }
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHistoricalSecurity.AccessDenied));
            }
        }

		#endregion
	}
}
