/*
 * Builds the historical security data set for a meter group and renders it into a report. For each
 * historical set it registers the event counters, the battery item, and the per-event timestamp
 * and source items. How many sets to register comes from the meter type's supported-sets feature
 * mask, while the report walks the count given by the group's NumberHistoricalSetsRead. Count and
 * battery accessors read the stored values of the group's items for a chosen set. The report needs
 * the historical-events view permission and ends each set with an overridable hook.
 */
using System;
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// The generic base supplies Group and DataItems. The PPP subclass derives from this class and
    /// replaces its item registration, several accessors and the report.
    /// </summary>
    internal class ECSetHistoricalSecurityA1700 : ECPMUSet<ECGroupHistoricalSecurityA1700>
    {
        #region Member(s)

        /// <summary>
        /// Divisor that turns the battery remaining value into whole days; protected so the PPP
        /// subclass can share it.
        /// </summary>
        protected const uint SECONDS_IN_DAY = 86400u;
        /// <summary>
        /// Fixed 365-day year; leap days play no part in the year figure.
        /// </summary>
        protected const uint DAYS_IN_YEAR = 365u;

        #endregion


        #region Constructor(s)

        public ECSetHistoricalSecurityA1700 (ECGroupHistoricalSecurityA1700 pGroup): base (pGroup)
        {
        }

        #endregion


        #region Methods

        /// <summary>
        /// Hook run at the end of each set's report, after the standard sections. It is empty here,
        /// so the base report adds nothing extra.
        /// </summary>
        protected virtual void DoPopulateReportSet (byte pHistSet, IEReportSection pSetsec)
        {
        }

        /// <summary>
        /// Identifies this set as the plain A1700 type; the PPP subclass returns its own type.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HistoricalSecurityA1700;
        }

        /// <summary>
        /// Registers the group's items in a fixed order. For each set it adds the four event
        /// counters and the battery item, then phase-failure timestamp/source pairs, reverse-run
        /// timestamps, power-fail timestamps and over-current timestamp/source pairs. With a 12-set
        /// mask and, say, 2 slots of each event kind, each set adds 5 + 4 + 2 + 2 + 4 = 17 items,
        /// 204 in all.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // A mask with no recognised set flag gives 0; one set is still registered so that set
            // 0's items exist.
            byte i = MaximumHistoricalSets;
            if (i == 0)
            {
                i = 1;
            }
            for (byte j = 0; j < i; j++)
            {
                DataItems.Add(Group.HistoricalEventSets[j].PhaseFailureEventCount);
                DataItems.Add(Group.HistoricalEventSets[j].ReverseRunEventCount);
                DataItems.Add(Group.HistoricalEventSets[j].PowerFailEventCount);
                DataItems.Add(Group.HistoricalEventSets[j].OverCurrentEventCount);
                DataItems.Add(Group.HistoricalEventSets[j].Battery1TimeRemaining);

                // Loop bounds come from the group, so every set registers the same number of event
                // slots.
                for (byte k = 0; k < Group.MaximumPhaseFailureEvents; k++)
                {
                    DataItems.Add(Group.GetPhaseFailureEvent(j, k).TimestampItem);
                    DataItems.Add(Group.GetPhaseFailureEvent(j, k).SourceItem);
                }
                for (byte k = 0; k < Group.MaximumReverseRunEvents; k++)
                {
                    DataItems.Add(Group.GetReverseRunEvent(j, k).TimestampItem);
                }
                for (byte k = 0; k < Group.MaximumPowerFailEvents; k++)
                {
                    DataItems.Add(Group.GetPowerFailEvent(j, k).TimestampItem);
                }
                for (byte k = 0; k < Group.MaximumOverCurrentEvents; k++)
                {
                    DataItems.Add(Group.GetOverCurrentEvent(j, k).TimestampItem);
                    DataItems.Add(Group.GetOverCurrentEvent(j, k).SourceItem);
                }
            }
        }

        #endregion


        #region Public Data Methods
        /// <summary>
        /// Returns the stored value of set pHistSet's counter item; the set index is passed to the
        /// group unchecked.
        /// </summary>
        public ushort GetPhaseFailureEventCount (byte pHistSet)
        {
            return Group.GetHistoricalEventSet (pHistSet).PhaseFailureEventCount.Value;
        }

        /// <summary>
        /// Virtual so the PPP subclass can read the same count from its PPP set record instead.
        /// </summary>
        public virtual ushort GetReverseRunEventCount (byte pHistSet)
        {
			return Group.GetHistoricalEventSet (pHistSet).ReverseRunEventCount.Value;
        }

        public virtual ushort GetPowerFailEventCount (byte pHistSet)
        {
			return Group.GetHistoricalEventSet (pHistSet).PowerFailEventCount.Value; 
        }

        public ushort GetOverCurrentEventCount (byte pHistSet)
        {
            return Group.GetHistoricalEventSet (pHistSet).OverCurrentEventCount.Value;
        }

        /// <summary>
        /// Turns the battery remaining value into whole days, then whole years, both truncated by
        /// integer division, and formats them with the localised description. For example,
        /// 63,072,000 gives 730 days and 2 years, and 100,000 gives 1 day and 0 years.
        /// </summary>
        public virtual string GetBattery1TimeRemainingDescription (byte pHistSet)
        {
            // tmpSeconds ends up holding whole days, not seconds.
            uint tmpSeconds = Group.GetHistoricalEventSet (pHistSet).Battery1TimeRemaining.Value / SECONDS_IN_DAY;
            uint tmpYears = Convert.ToUInt32(tmpSeconds / DAYS_IN_YEAR);

            return String.Format(ELHistoricalSecurity.BatteryLifeDescription, tmpSeconds, tmpYears);
        }

		#endregion


		#region Report

		/// <summary>
		/// Adds one section per set the group reports as read. Phase-failure and over-current
		/// subsections go under the set section, while power-failure and reverse-run sections are
		/// attached to pReport directly. When no sets were read, nothing is added.
		/// </summary>
		public override void PopulateReport (IEReportSection pReport)
        {
            // Without the historical-events permission, the whole report is a single access-denied
            // text item.
            if (EGPMUSecurity.CanView(ENSecurityItem.HistoricalEvents))
            {
                byte tmpSets = Group.NumberHistoricalSetsRead;
                if (tmpSets > 0)
                {
                    for (byte tmpCurSet = 0; tmpCurSet < tmpSets; tmpCurSet++)
                    {
                        // The heading gets a 1-based set number and the total, so the first of 12
                        // sets is formatted with 1 and 12.
                        IEReportSection tmpSetsec = EGScheme.Factory.NewReportSection(String.Format(ELHistoricalSecurity.HistoricalSetSection, tmpCurSet + 1, tmpSets));
                        pReport.AddSubItem(tmpSetsec);

                        IEReportSection tmpPhaseFailuresection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.PhaseFailureSection);
                        tmpSetsec.AddSubItem(tmpPhaseFailuresection);

                        IEReportSettingsTable tmpReportSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        tmpPhaseFailuresection.AddSubItem(tmpReportSettingsTable);

                        // The count row is always written, even when no event in this set has a
                        // timestamp.
                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[tmpCurSet].PhaseFailureEventCount.Value.ToString());

                        // The event table is added only when at least one event of this set
                        // carries a timestamp, so a set without stamped events shows only its
                        // count.
                        if (Group.PhaseFailureEvents.HasTimestamp(tmpCurSet))
                        {
                            IEReportTable tmpReportTable = EGScheme.Factory.NewReportTable(false, false);
                            tmpPhaseFailuresection.AddSubItem(tmpReportTable);

                            tmpReportTable.AddColumn(ELHistoricalSecurity.PhaseColumnHeader);
                            tmpReportTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
                            // The shared list is sorted before enumeration, so rows follow its
                            // sort order; only this set's timestamped entries are listed.
                            Group.PhaseFailureEvents.Sort();
                            foreach (IEHistPhaseFailureEvent tmpEvent in Group.PhaseFailureEvents)
                            {
                                if (tmpEvent.HasTimestamp && tmpEvent.HistoricalSetNumber == tmpCurSet)
                                {
                                    IEReportRow tmpRow = tmpReportTable.AddRow();

                                    tmpRow[0].Value = tmpEvent.SourceAsString;
                                    tmpRow[1].Value = tmpEvent.TimestampAsString;
                                }
                            }
                        }

                        // The power-fail section is attached to pReport, not tmpSetsec, so it sits
                        // at the top level after the set section.
                        IEReportSection tmpSection = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.PowerFailureSection);
                        pReport.AddSubItem(tmpSection);

                        tmpReportSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        tmpSection.AddSubItem(tmpReportSettingsTable);

                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[tmpCurSet].PowerFailEventCount.Value.ToString());

                        if (Group.PowerFailEvents.HasTimestamp(tmpCurSet))
                        {
                            IEReportTable tmpReportTable = EGScheme.Factory.NewReportTable(false, false);
                            tmpSection.AddSubItem(tmpReportTable);

                            tmpReportTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);

                            Group.PowerFailEvents.Sort();
                            // Rows are taken by slot index through GetPowerFailEvent for this set,
                            // skipping slots without a timestamp; row order follows the index.
                            for (byte tmpX = 0; tmpX < Group.MaximumPowerFailEvents; tmpX++)
                            {
                                if (Group.GetPowerFailEvent(tmpCurSet, tmpX).HasTimestamp)
                                {
                                    IEReportRow tmpRow = tmpReportTable.AddRow();

                                    tmpRow[0].Value = Group.GetPowerFailEvent(tmpCurSet, tmpX).TimestampAsString;
                                }
                            }
                        }

                        IEReportSection tmpReverseRunsec = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.ReverseRunSection);
                        pReport.AddSubItem(tmpReverseRunsec);

                        tmpReportSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        tmpReverseRunsec.AddSubItem(tmpReportSettingsTable);

                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[tmpCurSet].ReverseRunEventCount.Value.ToString());

                        if (Group.ReverseRunEvents.HasTimestamp(tmpCurSet))
                        {
                            IEReportTable tmpReportTable = EGScheme.Factory.NewReportTable(false, false);
                            tmpReverseRunsec.AddSubItem(tmpReportTable);

                            tmpReportTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
                            Group.ReverseRunEvents.Sort();
                            // Same indexed walk as power-fail, bounded by the reverse-run maximum.
                            for (byte tmpX = 0; tmpX < Group.MaximumReverseRunEvents; tmpX++)
                            {
                                if (Group.GetReverseRunEvent(tmpCurSet, tmpX).HasTimestamp)
                                {
                                    IEReportRow tmpRow = tmpReportTable.AddRow();

                                    tmpRow[0].Value = Group.GetReverseRunEvent(tmpCurSet, tmpX).TimestampAsString;
                                }
                            }
                        }

                        // The over-current section goes back under tmpSetsec, like phase failure.
                        IEReportSection tmpOverCurrentsec = EGScheme.Factory.NewReportSection(ELHistoricalSecurity.OverCurrentSection);
                        tmpSetsec.AddSubItem(tmpOverCurrentsec);

                        tmpReportSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        tmpOverCurrentsec.AddSubItem(tmpReportSettingsTable);

                        tmpReportSettingsTable.AddRow(ELHistoricalSecurity.EventCountLabel, Group.HistoricalEventSets[tmpCurSet].OverCurrentEventCount.Value.ToString());

                        if (Group.OverCurrentEvents.HasTimestamp(tmpCurSet))
                        {
                            IEReportTable tmpReportTable = EGScheme.Factory.NewReportTable(false, false);
                            tmpOverCurrentsec.AddSubItem(tmpReportTable);

                            tmpReportTable.AddColumn(ELHistoricalSecurity.PhaseColumnHeader);
                            tmpReportTable.AddColumn(ELHistoricalSecurity.TimestampColumnHeader);
                            Group.OverCurrentEvents.Sort();
                            // A row needs both a timestamp and a matching set number; its phase
                            // text comes from the event's SourceAsString mapping.
                            foreach (IEHistOverCurrentEvent tmpEvent in Group.OverCurrentEvents)
                            {
                                if (tmpEvent.HasTimestamp && tmpEvent.HistoricalSetNumber == tmpCurSet)
                                {
                                    IEReportRow tmpRow = tmpReportTable.AddRow();
                                    tmpRow[0].Value = tmpEvent.SourceAsString;
                                    tmpRow[1].Value = tmpEvent.TimestampAsString;
                                }
                            }
                        }

                        // Runs once per set after the standard sections, so any subclass additions
                        // land at the end of the set section.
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

        #region Properties

        /// <summary>
        /// Picks the largest set count whose flag is present in the meter type's feature mask, so a
        /// mask holding both the 12 and 36 flags yields 36.
        /// </summary>
        public byte MaximumHistoricalSets
        {
            get 
            {
                List<ENSupportedHistoricalSets> tmpList = EGMeterType.Manager.GetFlagsFromMask<ENSupportedHistoricalSets>(GetFeatureMask(ENMaskedFeature.SupportedHistoricalSets));
                if (tmpList.Contains(ENSupportedHistoricalSets.Sets36)) { return 36; }
                else if (tmpList.Contains(ENSupportedHistoricalSets.Sets24)) { return 24; }
                else if (tmpList.Contains(ENSupportedHistoricalSets.Sets18)) { return 18; }
                else if (tmpList.Contains(ENSupportedHistoricalSets.Sets15)) { return 15; }
                else if (tmpList.Contains(ENSupportedHistoricalSets.Sets12)) { return 12; }
                else if (tmpList.Contains(ENSupportedHistoricalSets.Sets3)) { return 3; }

                // No recognised flag gives 0, which InitialiseDataItems treats as one set.
                return 0;
            }
        }

        #endregion
    }
}
