/*
 * Defines the EVVANIX variant of the A1700 security set. It keeps what it inherits from the PPP
 * set and overrides only the two type identifiers, the list of registered data items and the
 * report layout. InitialiseDataItems walks the shared group in a fixed order and adds each event
 * count, accumulated time and per-slot event item to DataItems. PopulateReport reads the same
 * group objects back, along with flag members of this set, and appends report sections to the
 * caller's section. Each event category becomes a section with a settings table of totals, plus an
 * event table when at least one slot carries a timestamp; that collection is sorted in place
 * first. Without the SecurityData view right, the report gets only an access-denied text.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Security set for the EVVANIX variant of the A1700 meter. It inherits the PPP set's
    /// behaviour and replaces the data items and report layout. Every value it reads or prints
    /// comes from the shared ECGroupSecurityA1700 group.
    /// </summary>
    internal class ECSetSecurityA1700EVVANIX :
        ECSetSecurityA1700PPP
    {
        #region Constructor

        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="pGroup">The group.</param>
        public ECSetSecurityA1700EVVANIX(ECGroupSecurityA1700 pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Method - GetParentType
        /// <summary>
        /// Gets the parent type for this set.
        /// </summary>
        /// <returns></returns>
        protected override ENPMUSetType GetParentType()
        {
            // Returns the A1700 security type as the parent, not the PPP type, even though the
            // class derives from the PPP set. Code that groups sets by parent will place this
            // variant directly under the base A1700 set.
            return ENPMUSetType.SecurityA1700;
        }

        #endregion

        #region Method - GetSetType

        /// <summary>
        /// Gets the current type of set being used.
        /// </summary>
        /// <returns></returns>
        protected override ENPMUSetType GetSetType()
        {
            // Identifies this variant as EVVANIX. The framework can use this to tell it apart
            // from the PPP set it inherits from.
            return ENPMUSetType.SecurityA1700EVVANIX;
        }
        #endregion

        #region Method - InitialiseDataItems
        /// <summary>
        /// Instantiate data items to hold data.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // One Byte counter is reused by every loop in this method, and each loop resets it to
            // zero. Because a Byte wraps from 255 back to 0, each GetMax bound must stay at or
            // below 255 for its loop to finish.
            Byte vCount;

            //0x4900 programming events.
            for (vCount = 0; vCount < Group.GetMaxProgrammingEVVANIXEvents; vCount++)
            {
                // For each programming slot, three items are added in a fixed order: timestamp,
                // count, user. With a maximum of 2, DataItems would receive T0, C0, U0, T1, C1,
                // U1. Reordering these calls changes the position of every later item in
                // DataItems.
                DataItems.Add(Group.ProgrammingEVVANIXEvents[vCount].TimestampItem);

                // The count item sits between the slot's timestamp and user items. The report
                // later prints it through Count.ToString() in the middle column.
                DataItems.Add(Group.ProgrammingEVVANIXEvents[vCount].CountItem);

                // The user item completes the slot's triple, and it is read back as the User text
                // in the third report column.
                DataItems.Add(Group.ProgrammingEVVANIXEvents[vCount].UserItem);
            }


            //0x5000-0x5001 phase failure event.
            DataItems.Add(Group.PhaseFailPhaseAEventCount);
            // The three per-phase event counts are registered in A, B, C order, ahead of the
            // matching per-phase times. The report settings table lists them in the same order.
            DataItems.Add(Group.PhaseFailPhaseBEventCount);
            DataItems.Add(Group.PhaseFailPhaseCEventCount);
            // The per-phase failure times follow all three counts rather than being interleaved
            // with them. The report reads the same Group properties by name, so it does not depend
            // on this position.
            DataItems.Add(Group.PhaseFailurePhaseATime);
            DataItems.Add(Group.PhaseFailurePhaseBTime);
            DataItems.Add(Group.PhaseFailurePhaseCTime);

            // Each phase-failure slot contributes three items: start timestamp, end timestamp and
            // source. The source is what the report shows in its phase column.
            for (vCount = 0; vCount < Group.GetMaxPhaseFailurePPPEvents; vCount++)
            {
                DataItems.Add(Group.PhaseFailurePPPEvents[vCount].TimestampItem);

                DataItems.Add(Group.PhaseFailurePPPEvents[vCount].TimestampEndItem);

                DataItems.Add(Group.PhaseFailurePPPEvents[vCount].SourceItem);
            }

            //0x5100-0x5102 power fail events
            DataItems.Add(Group.PowerFailEventCount);
            // The power-fail total count and total time are registered before the per-slot items
            // of the same category.
            DataItems.Add(Group.PowerFailTime);

            // Power-fail slots carry only a start and an end timestamp, with no source item, so
            // each slot adds two entries. Its report table has two columns to match.
            for (vCount = 0; vCount < Group.GetMaxPowerFailPPPEvents; vCount++)
            {
                DataItems.Add(Group.PowerFailPPPEvents[vCount].TimestampItem);

                DataItems.Add(Group.PowerFailPPPEvents[vCount].TimestampEndItem);

            }

            // The power-down-incomplete count is registered from Group here. The report section
            // for this category passes PowerDownIncompleteEventCount, a member of this set, to
            // PopulateLogEvents instead.
            DataItems.Add(Group.PowerDownIncompleteEventCount);

            // Power-down-incomplete slots register only a timestamp each, so a maximum of 4 would
            // add exactly 4 items.
            for (vCount = 0; vCount < Group.GetMaxPowerDownIncompleteEvents; vCount++)
            {
                DataItems.Add(Group.PowerDownIncompleteEvents[vCount].TimestampItem);
            }

            //0x5200-0x5203 reverse run events
            DataItems.Add(Group.ReverseRunEventCount);
            // The overall reverse-run count and time come before the per-slot start and end items.
            // This mirrors the power-fail block above.
            DataItems.Add(Group.ReverseRunTime);

            // Two items are added per slot, start then end, bounded by the PPP-specific
            // reverse-run maximum.
            for (vCount = 0; vCount < Group.GetMaxReverseRunPPPEvents; vCount++)
            {
                DataItems.Add(Group.ReverseRunPPPEvents[vCount].TimestampItem);

                DataItems.Add(Group.ReverseRunPPPEvents[vCount].TimestampEndItem);
            }

            // These per-phase reverse-run counts and times belong to a separate block from the
            // overall reverse-run totals above. The report gives this block its own section.
            DataItems.Add(Group.RevRunPhaseAEventCount);
            DataItems.Add(Group.RevRunPhaseBEventCount);
            DataItems.Add(Group.RevRunPhaseCEventCount);
            DataItems.Add(Group.RevRunPhaseATime);
            DataItems.Add(Group.RevRunPhaseBTime);
            DataItems.Add(Group.RevRunPhaseCTime);

            // Per-phase reverse-run slots add start, end and source, three items each. The source
            // supplies the phase column of the second reverse-run report table.
            for (vCount = 0; vCount < Group.GetMaxPerPhaseReverseRunEvents; vCount++)
            {
                DataItems.Add(Group.PerPhaseReverseRunEvents[vCount].TimestampItem);

                DataItems.Add(Group.PerPhaseReverseRunEvents[vCount].TimestampEndItem);

                DataItems.Add(Group.PerPhaseReverseRunEvents[vCount].SourceItem);
            }

            //0x5300
            DataItems.Add(Group.TimeDateChangeEventCount);
            // The time/date change count and time are registered ahead of their per-slot start and
            // end timestamps.
            DataItems.Add(Group.TimeDateChangeTime);

            // Each time/date change slot adds a start and an end timestamp, bounded by its own
            // maximum.
            for (vCount = 0; vCount < Group.GetMaxTimeDateChangeEvents; vCount++)
            {
                DataItems.Add(Group.TimeDateChangeEvents[vCount].TimestampItem);

                DataItems.Add(Group.TimeDateChangeEvents[vCount].TimestampEndItem);
            }

            //0x5400
            DataItems.Add(Group.PasswordChangeEventCount);

            // Password-change slots register a timestamp only. The report hands this collection to
            // PopulateLogEvents rather than building a table here.
            for (vCount = 0; vCount < Group.GetMaxPasswordChangeEvents; vCount++)
            {
                DataItems.Add(Group.PasswordChangeEvents[vCount].TimestampItem);
            }

            //0x6100-0x6104
            DataItems.Add(Group.InstEvent1PhaseAEventCount);
            DataItems.Add(Group.InstEvent1PhaseBEventCount);
            DataItems.Add(Group.InstEvent1PhaseCEventCount);
            DataItems.Add(Group.InstEvent1PhaseATime);
            DataItems.Add(Group.InstEvent1PhaseBTime);
            DataItems.Add(Group.InstEvent1PhaseCTime);

            // All five instrumentation blocks share the single GetMaxInstrumentationEvents bound,
            // so each InstEventN collection is indexed up to that same maximum.
            for (vCount = 0; vCount < Group.GetMaxInstrumentationEvents; vCount++)
            {
                // Each instrumentation slot adds start, end and source. With a maximum of 3, block
                // 1 would add 6 totals and 9 slot items, 15 entries in all.
                DataItems.Add(Group.InstEvent1Events[vCount].TimestampItem);

                DataItems.Add(Group.InstEvent1Events[vCount].TimestampEndItem);

                DataItems.Add(Group.InstEvent1Events[vCount].SourceItem);
            }

            //0x6200-0x6204
            DataItems.Add(Group.InstEvent2PhaseAEventCount);
            DataItems.Add(Group.InstEvent2PhaseBEventCount);
            DataItems.Add(Group.InstEvent2PhaseCEventCount);
            DataItems.Add(Group.InstEvent2PhaseATime);
            DataItems.Add(Group.InstEvent2PhaseBTime);
            DataItems.Add(Group.InstEvent2PhaseCTime);

            // Block 2 uses the same shared maximum and the same three-item slot layout as block 1.
            for (vCount = 0; vCount < Group.GetMaxInstrumentationEvents; vCount++)
            {
                DataItems.Add(Group.InstEvent2Events[vCount].TimestampItem);

                DataItems.Add(Group.InstEvent2Events[vCount].TimestampEndItem);

                DataItems.Add(Group.InstEvent2Events[vCount].SourceItem);
            }
            //0x6300-0x6304
            DataItems.Add(Group.InstEvent3PhaseAEventCount);
            DataItems.Add(Group.InstEvent3PhaseBEventCount);
            DataItems.Add(Group.InstEvent3PhaseCEventCount);
            DataItems.Add(Group.InstEvent3PhaseATime);
            DataItems.Add(Group.InstEvent3PhaseBTime);
            DataItems.Add(Group.InstEvent3PhaseCTime);

            // Block 3 repeats the layout, indexed against InstEvent3Events.
            for (vCount = 0; vCount < Group.GetMaxInstrumentationEvents; vCount++)
            {
                DataItems.Add(Group.InstEvent3Events[vCount].TimestampItem);

                DataItems.Add(Group.InstEvent3Events[vCount].TimestampEndItem);

                DataItems.Add(Group.InstEvent3Events[vCount].SourceItem);
            }

            //0x6400-0x6404
            DataItems.Add(Group.InstEvent4PhaseAEventCount);
            DataItems.Add(Group.InstEvent4PhaseBEventCount);
            DataItems.Add(Group.InstEvent4PhaseCEventCount);
            DataItems.Add(Group.InstEvent4PhaseATime);
            DataItems.Add(Group.InstEvent4PhaseBTime);
            DataItems.Add(Group.InstEvent4PhaseCTime);

            // Block 4 repeats the layout, indexed against InstEvent4Events.
            for (vCount = 0; vCount < Group.GetMaxInstrumentationEvents; vCount++)
            {
                DataItems.Add(Group.InstEvent4Events[vCount].TimestampItem);

                DataItems.Add(Group.InstEvent4Events[vCount].TimestampEndItem);

                DataItems.Add(Group.InstEvent4Events[vCount].SourceItem);
            }
            //0x6500-0x6504
            DataItems.Add(Group.InstEvent5PhaseAEventCount);
            DataItems.Add(Group.InstEvent5PhaseBEventCount);
            DataItems.Add(Group.InstEvent5PhaseCEventCount);
            DataItems.Add(Group.InstEvent5PhaseATime);
            DataItems.Add(Group.InstEvent5PhaseBTime);
            DataItems.Add(Group.InstEvent5PhaseCTime);

            // Block 5 is the last instrumentation block. Like the others it relies on
            // InstEvent5Events holding at least GetMaxInstrumentationEvents entries.
            for (vCount = 0; vCount < Group.GetMaxInstrumentationEvents; vCount++)
            {
                DataItems.Add(Group.InstEvent5Events[vCount].TimestampItem);

                DataItems.Add(Group.InstEvent5Events[vCount].TimestampEndItem);

                DataItems.Add(Group.InstEvent5Events[vCount].SourceItem);
            }

            //0x8100-0x8101
            DataItems.Add(Group.VoltImbEventCount);
            DataItems.Add(Group.VoltImbTime);

            // Voltage imbalance slots add a start and an end timestamp, the same two-item layout
            // as the other PPP event collections.
            for (vCount = 0; vCount < Group.GetMaxVoltImbPPPEvents; vCount++)
            {
                DataItems.Add(Group.VoltImbPPPEvents[vCount].TimestampItem);
                DataItems.Add(Group.VoltImbPPPEvents[vCount].TimestampEndItem);
            }
            //0x8200-0x8205
            DataItems.Add(Group.CurrentSystemStatus);
            DataItems.Add(Group.CurrentInstrumentationStatus);
            DataItems.Add(Group.HistoricalSystemStatus);
            DataItems.Add(Group.HistoricalInstrumentationStatus);

            //0x8300-0x8303

            DataItems.Add(Group.OptBoardBattFailEventCount);

            // Option board battery failure slots register a timestamp only, after their count.
            for (vCount = 0; vCount < Group.GetMaxOptBoardBattFailEvents; vCount++)
            {
                DataItems.Add(Group.OptBoardBattFailEvents[vCount].TimestampItem);
            }

            // The transient reset count is registered before its slots, like every other count in
            // this method.
            DataItems.Add(Group.TransientResetEventCount);

            // Transient reset slots are bounded by the PPP maximum, not by a EVVANIX-specific
            // one.
            for (vCount = 0; vCount < Group.GetMaxTransientResetPPPEvents; vCount++)
            {
                // Only the timestamp of each transient reset slot is registered.
                DataItems.Add(Group.TransientResetEvents[vCount].TimestampItem);
            }

            //0x8400-0x8403
            DataItems.Add(Group.ASICEventCount);

            // ASIC event slots close the list with one timestamp item each. This makes the ASIC
            // items the last entries DataItems receives from this method.
            for (vCount = 0; vCount < Group.GetMaxASICEvents; vCount++)
            {
                DataItems.Add(Group.ASICEvents[vCount].TimestampItem);
            }
        }
        #endregion

        #region Method - PopulateReport
        /// <summary>
        /// Populate the passed report section.
        /// </summary>
        /// <param name="pReport">The report section.</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // The whole report body depends on the SecurityData view right. When that right is
            // missing, no group collection is sorted and only the access-denied text is added.
            if (EGPMUSecurity.CanView(ENSecurityItem.SecurityData))
            {
                // A single table variable is reassigned for each event table below. Each new table
                // is attached to its section as soon as it is created, so reusing the variable
                // does not detach earlier tables.
                IEReportTable vTable;

                // Each section is added to pReport right after it is created and before it is
                // filled, so the order of these AddSubItem calls sets the order of sections in the
                // report.
                IEReportSection vEVVANIX = EGScheme.Factory.NewReportSection(ELSecurity.ProgrammingEventLabel);
                pReport.AddSubItem(vEVVANIX);

                // The settings table is added to the programming section ahead of the optional
                // event table, so it appears first within the section.
                IEReportSettingsTable vSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vEVVANIX.AddSubItem(vSettings);

                //Populate 0x4900 programming events.
                if (Group.ProgrammingEVVANIXEvents.HasTimestamp)
                {

                    // This table is built only when the collection reports a timestamp, so an
                    // empty collection leaves the section with just its settings table.
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vEVVANIX.AddSubItem(vTable);
                    // The three columns are added in the order the row cells are filled below:
                    // index 0 timestamp, 1 count, 2 user. Adding or moving a column means shifting
                    // those indexes.
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.CountColumnHeader);
                    vTable.AddColumn(ELSecurity.UserColumnHeader);
                    // Sort changes the group's collection in place. Any later reader of
                    // ProgrammingEVVANIXEvents sees the sorted order.
                    Group.ProgrammingEVVANIXEvents.Sort();
                    // The loop visits slots in the order Sort left them, and that order becomes
                    // the row order of the table.
                    foreach (IEProgrammingEVVANIXEvent vEvent in Group.ProgrammingEVVANIXEvents)
                    {
                        // Slots without a timestamp are skipped, so the row count can be lower
                        // than the slot count. With 5 slots and 2 stamped, the table gets 2 rows.
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            // Cells are filled by index, and each index must have a column added
                            // above, or the row has no matching header.
                            vRow[0].Value = vEvent.TimestampAsString;
                            // The count is converted with ToString() here, while the user value is
                            // assigned as it comes from the event.
                            vRow[1].Value = vEvent.Count.ToString();
                            vRow[2].Value = vEvent.User;
                        }
                    }
                }

                // The phase failure section follows the programming section and gets its own
                // settings table for the per-phase totals.
                IEReportSection vPhaseFailSection = EGScheme.Factory.NewReportSection(ELSecurity.PhaseFailureSection);
                pReport.AddSubItem(vPhaseFailSection);
                IEReportSettingsTable vPhaseFailSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vPhaseFailSection.AddSubItem(vPhaseFailSettings);

                //Populate 0x5000.
                vPhaseFailSettings.AddRow(ELSecurity.PhaseAEventCountLabel, Group.PhaseFailPhaseAEventCount.Value.ToString());
                // Each settings row pairs a label with the ToString() text of the item's Value.
                // The rows follow the order counts A, B, C, then times A, B, C.
                vPhaseFailSettings.AddRow(ELSecurity.PhaseBEventCountLabel, Group.PhaseFailPhaseBEventCount.Value.ToString());
                vPhaseFailSettings.AddRow(ELSecurity.PhaseCEventCountLabel, Group.PhaseFailPhaseCEventCount.Value.ToString());
                vPhaseFailSettings.AddRow(ELSecurity.PhaseATimeLabel, Group.PhaseFailurePhaseATime.Value.ToString());
                vPhaseFailSettings.AddRow(ELSecurity.PhaseBTimeLabel, Group.PhaseFailurePhaseBTime.Value.ToString());
                // This row holds the last per-phase time, and the event table, if present, is
                // added after the settings table.
                vPhaseFailSettings.AddRow(ELSecurity.PhaseCTimeLabel, Group.PhaseFailurePhaseCTime.Value.ToString());

                // The phase-failure table is added only when the collection reports a timestamp,
                // and only then is the collection sorted.
                if (Group.PhaseFailurePPPEvents.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vPhaseFailSection.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    vTable.AddColumn(ELSecurity.PhaseColumnHeader);
                    // Sorting here reorders the group's collection in place, the same as for the
                    // programming events. Later reads of PhaseFailurePPPEvents see the sorted
                    // order.
                    Group.PhaseFailurePPPEvents.Sort();
                    // The loop builds one row per stamped slot: start, end and source.
                    foreach (IEPhaseFailurePPPEvent vEvent in Group.PhaseFailurePPPEvents)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                            // The source text goes under the phase column header.
                            vRow[2].Value = vEvent.SourceAsString;
                        }
                    }
                }

                //Populate 0x5001
                IEReportSection vPowerFailSection = EGScheme.Factory.NewReportSection(ELSecurity.PowerFailureSection);
                // The power failure section holds a settings table with one count and one time
                // row, then an optional two-column table.
                pReport.AddSubItem(vPowerFailSection);

                IEReportSettingsTable vPowerFailSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vPowerFailSection.AddSubItem(vPowerFailSettings);

                // The generic EventCountLabel and EventTimeLabel are used here because this
                // category has a single total rather than per-phase totals.
                vPowerFailSettings.AddRow(ELSecurity.EventCountLabel, Group.PowerFailEventCount.Value.ToString());
                vPowerFailSettings.AddRow(ELSecurity.EventTimeLabel, Group.PowerFailTime.Value.ToString());

                // The table is built and the collection sorted only when at least one power-fail
                // slot has a timestamp.
                if (Group.PowerFailPPPEvents.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vPowerFailSection.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    // This sort also reorders the group collection in place before the rows are
                    // read.
                    Group.PowerFailPPPEvents.Sort();
                    foreach (IEPowerFailPPPEvent vEvent in Group.PowerFailPPPEvents)
                    {
                        // Each stamped slot gives a row with start and end text. Unstamped slots
                        // add nothing.
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;

                        }
                    }
                }


                // Power-down-incomplete events are handed to the inherited PopulateLogEvents
                // together with pReport, the section label and PowerDownIncompleteEventCount. That
                // section's placement and content are decided there.
                PopulateLogEvents(pReport, Group.PowerDownIncompleteEvents, ELSecurity.PowerDownIncompleteSection, PowerDownIncompleteEventCount);

                //Populate 0x5002.
                IEReportSection vReverseRunSection = EGScheme.Factory.NewReportSection(ELSecurity.ReverseRunSection);
                // The overall reverse-run section comes after the power-down-incomplete output
                // because of the call order here.
                pReport.AddSubItem(vReverseRunSection);

                IEReportSettingsTable vReverseRunSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vReverseRunSection.AddSubItem(vReverseRunSettings);

                // As with power failure, a single count and a single time are shown for the
                // overall reverse-run totals.
                vReverseRunSettings.AddRow(ELSecurity.EventCountLabel, Group.ReverseRunEventCount.Value.ToString());
                vReverseRunSettings.AddRow(ELSecurity.EventTimeLabel, Group.ReverseRunTime.Value.ToString());

                // The overall reverse-run table has two columns, start and end, and is built only
                // when a stamped slot exists.
                if (Group.ReverseRunPPPEvents.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vReverseRunSection.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    // The reverse-run collection is sorted in place before its rows are written.
                    Group.ReverseRunPPPEvents.Sort();
                    foreach (IEReverseRunPPPEvent vEvent in Group.ReverseRunPPPEvents)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                        }
                    }
                }

                //Populate 0x5003.
                IEReportSection vPPRReverseRunSection = EGScheme.Factory.NewReportSection(ELSecurity.ReverseRunSection);
                // This per-phase section uses the same ReverseRunSection label as the overall
                // section above, so the report shows two sections under one heading. They differ
                // only in their content.
                pReport.AddSubItem(vPPRReverseRunSection);

                IEReportSettingsTable vPPRReverseRunSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vPPRReverseRunSection.AddSubItem(vPPRReverseRunSettings);

                // The per-phase reverse-run totals are printed in the same six-row order as the
                // phase failure totals.
                vPPRReverseRunSettings.AddRow(ELSecurity.PhaseAEventCountLabel, Group.RevRunPhaseAEventCount.Value.ToString());
                vPPRReverseRunSettings.AddRow(ELSecurity.PhaseBEventCountLabel, Group.RevRunPhaseBEventCount.Value.ToString());
                vPPRReverseRunSettings.AddRow(ELSecurity.PhaseCEventCountLabel, Group.RevRunPhaseCEventCount.Value.ToString());
                vPPRReverseRunSettings.AddRow(ELSecurity.PhaseATimeLabel, Group.RevRunPhaseATime.Value.ToString());
                vPPRReverseRunSettings.AddRow(ELSecurity.PhaseBTimeLabel, Group.RevRunPhaseBTime.Value.ToString());
                vPPRReverseRunSettings.AddRow(ELSecurity.PhaseCTimeLabel, Group.RevRunPhaseCTime.Value.ToString());

                // The per-phase table adds a third, phase column, filled from each event's source.
                if (Group.PerPhaseReverseRunEvents.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vPPRReverseRunSection.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    vTable.AddColumn(ELSecurity.PhaseColumnHeader);
                    // The per-phase collection is also reordered in place before iteration.
                    Group.PerPhaseReverseRunEvents.Sort();
                    foreach (IEPerPhaseReverseRunEvent vEvent in Group.PerPhaseReverseRunEvents)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            // Start, end and phase cells go to indexes 0, 1 and 2, matching the
                            // three columns above.
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                            vRow[2].Value = vEvent.SourceAsString;
                        }
                    }
                }
                //Populate 0x5004.

                IEReportSection vTimeDateChangeSection = EGScheme.Factory.NewReportSection(ELSecurity.TimeDateChangeSection);
                // The time/date change section uses the single-count layout: count, time, then an
                // optional start/end table.
                pReport.AddSubItem(vTimeDateChangeSection);

                IEReportSettingsTable vTimeDateChangeSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vTimeDateChangeSection.AddSubItem(vTimeDateChangeSettings);

                // Count and time come from the two group items registered for this category in
                // InitialiseDataItems.
                vTimeDateChangeSettings.AddRow(ELSecurity.EventCountLabel, Group.TimeDateChangeEventCount.Value.ToString());
                vTimeDateChangeSettings.AddRow(ELSecurity.EventTimeLabel, Group.TimeDateChangeTime.Value.ToString());

                // The table is built and the collection sorted only when a stamped time/date
                // change slot exists.
                if (Group.TimeDateChangeEvents.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vTimeDateChangeSection.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    // This in-place sort affects TimeDateChangeEvents for any later reader as
                    // well.
                    Group.TimeDateChangeEvents.Sort();
                    foreach (IETimeDateChangeEvent vEvent in Group.TimeDateChangeEvents)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            // One row per stamped slot, holding start and end text only.
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                        }
                    }
                }

                //Populate 0x5005.
                PopulateLogEvents(pReport, Group.PasswordChangeEvents, ELSecurity.PasswordChangeSection, PasswordChangeEventCount);

                //Populate 0x6100.

                IEReportSection vInstrumentation1Section = EGScheme.Factory.NewReportSection(String.Format(ELSecurity.InstrumentationSection, 1));
                // The section label is formatted with the block number, 1 here, filling the
                // label's format placeholder. Blocks 2 to 5 pass 2 to 5 and read the InstEvent
                // collections with the matching number.
                pReport.AddSubItem(vInstrumentation1Section);
                IEReportSettingsTable vInstrumentation1Settings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vInstrumentation1Section.AddSubItem(vInstrumentation1Settings);

                // The six per-phase totals for block 1 use the same labels and order as the phase
                // failure section.
                vInstrumentation1Settings.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent1PhaseAEventCount.Value.ToString());
                vInstrumentation1Settings.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent1PhaseBEventCount.Value.ToString());
                vInstrumentation1Settings.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent1PhaseCEventCount.Value.ToString());
                vInstrumentation1Settings.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent1PhaseATime.Value.ToString());
                vInstrumentation1Settings.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent1PhaseBTime.Value.ToString());
                vInstrumentation1Settings.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent1PhaseCTime.Value.ToString());

                // Each instrumentation table has three columns: start, end and phase.
                if (Group.InstEvent1Events.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vInstrumentation1Section.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    vTable.AddColumn(ELSecurity.PhaseColumnHeader);
                    // Sorting InstEvent1Events in place happens only inside this timestamp check.
                    Group.InstEvent1Events.Sort();
                    foreach (IEInstrumentationEvent vEvent in Group.InstEvent1Events)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            // A row is added only for stamped events, with start, end and source
                            // text.
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                            vRow[2].Value = vEvent.SourceAsString;
                        }
                    }
                }

                //Populate 0x6200.
                IEReportSection vInstrumentation2Section = EGScheme.Factory.NewReportSection(String.Format(ELSecurity.InstrumentationSection, 2));
                // Block 2 follows the same section, settings and table pattern as block 1, with
                // index 2 in the label.
                pReport.AddSubItem(vInstrumentation2Section);
                IEReportSettingsTable vInstrumentation2Settings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vInstrumentation2Section.AddSubItem(vInstrumentation2Settings);

                // Block 2 totals come from the InstEvent2 group items.
                vInstrumentation2Settings.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent2PhaseAEventCount.Value.ToString());
                vInstrumentation2Settings.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent2PhaseBEventCount.Value.ToString());
                vInstrumentation2Settings.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent2PhaseCEventCount.Value.ToString());
                vInstrumentation2Settings.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent2PhaseATime.Value.ToString());
                vInstrumentation2Settings.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent2PhaseBTime.Value.ToString());
                vInstrumentation2Settings.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent2PhaseCTime.Value.ToString());

                // The block 2 table is built only when InstEvent2Events has a timestamp.
                if (Group.InstEvent2Events.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vInstrumentation2Section.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    vTable.AddColumn(ELSecurity.PhaseColumnHeader);
                    // InstEvent2Events is sorted in place before its rows are written.
                    Group.InstEvent2Events.Sort();
                    foreach (IEInstrumentationEvent vEvent in Group.InstEvent2Events)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                            vRow[2].Value = vEvent.SourceAsString;
                        }
                    }
                }

                //Populate 0x6300.
                IEReportSection vInstrumentation3Section = EGScheme.Factory.NewReportSection(String.Format(ELSecurity.InstrumentationSection, 3));
                // Block 3 repeats the pattern, with index 3 in the label.
                pReport.AddSubItem(vInstrumentation3Section);
                IEReportSettingsTable vInstrumentation3Settings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vInstrumentation3Section.AddSubItem(vInstrumentation3Settings);

                vInstrumentation3Settings.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent3PhaseAEventCount.Value.ToString());
                vInstrumentation3Settings.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent3PhaseBEventCount.Value.ToString());
                vInstrumentation3Settings.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent3PhaseCEventCount.Value.ToString());
                vInstrumentation3Settings.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent3PhaseATime.Value.ToString());
                vInstrumentation3Settings.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent3PhaseBTime.Value.ToString());
                vInstrumentation3Settings.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent3PhaseCTime.Value.ToString());

                // The block 3 table is built only when a stamped slot exists.
                if (Group.InstEvent3Events.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vInstrumentation3Section.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    vTable.AddColumn(ELSecurity.PhaseColumnHeader);
                    Group.InstEvent3Events.Sort();
                    foreach (IEInstrumentationEvent vEvent in Group.InstEvent3Events)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                            vRow[2].Value = vEvent.SourceAsString;
                        }
                    }
                }

                //Populate 0x6400.
                IEReportSection vInstrumentation4Section = EGScheme.Factory.NewReportSection(String.Format(ELSecurity.InstrumentationSection, 4));
                // Block 4 repeats the pattern, with index 4 in the label.
                pReport.AddSubItem(vInstrumentation4Section);
                IEReportSettingsTable vInstrumentation4Settings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vInstrumentation4Section.AddSubItem(vInstrumentation4Settings);

                vInstrumentation4Settings.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent4PhaseAEventCount.Value.ToString());
                vInstrumentation4Settings.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent4PhaseBEventCount.Value.ToString());
                vInstrumentation4Settings.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent4PhaseCEventCount.Value.ToString());
                vInstrumentation4Settings.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent4PhaseATime.Value.ToString());
                vInstrumentation4Settings.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent4PhaseBTime.Value.ToString());
                vInstrumentation4Settings.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent4PhaseCTime.Value.ToString());

                // The block 4 table is built only when a stamped slot exists.
                if (Group.InstEvent4Events.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vInstrumentation4Section.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    vTable.AddColumn(ELSecurity.PhaseColumnHeader);
                    Group.InstEvent4Events.Sort();
                    foreach (IEInstrumentationEvent vEvent in Group.InstEvent4Events)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                            vRow[2].Value = vEvent.SourceAsString;
                        }
                    }
                }

                //Populate 0x6500.
                IEReportSection vInstrumentation5Section = EGScheme.Factory.NewReportSection(String.Format(ELSecurity.InstrumentationSection, 5));
                // Block 5 is the last instrumentation section and uses index 5 in the label.
                pReport.AddSubItem(vInstrumentation5Section);
                IEReportSettingsTable vInstrumentation5Settings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vInstrumentation5Section.AddSubItem(vInstrumentation5Settings);

                vInstrumentation5Settings.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent5PhaseAEventCount.Value.ToString());
                vInstrumentation5Settings.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent5PhaseBEventCount.Value.ToString());
                vInstrumentation5Settings.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent5PhaseCEventCount.Value.ToString());
                vInstrumentation5Settings.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent5PhaseATime.Value.ToString());
                vInstrumentation5Settings.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent5PhaseBTime.Value.ToString());
                vInstrumentation5Settings.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent5PhaseCTime.Value.ToString());

                // The block 5 table is built only when a stamped slot exists.
                if (Group.InstEvent5Events.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vInstrumentation5Section.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    vTable.AddColumn(ELSecurity.PhaseColumnHeader);
                    Group.InstEvent5Events.Sort();
                    foreach (IEInstrumentationEvent vEvent in Group.InstEvent5Events)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                            vRow[2].Value = vEvent.SourceAsString;
                        }
                    }
                }

                //Populate 0x8100
                IEReportSection vVoltageImbalanceSection = EGScheme.Factory.NewReportSection(ELSecurity.VoltageImbalanceSection);
                // The voltage imbalance section follows the instrumentation blocks and uses the
                // single-count layout with a start/end table.
                pReport.AddSubItem(vVoltageImbalanceSection);

                IEReportSettingsTable vVoltageImbalanceSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vVoltageImbalanceSection.AddSubItem(vVoltageImbalanceSettings);

                vVoltageImbalanceSettings.AddRow(ELSecurity.EventCountLabel, Group.VoltImbEventCount.Value.ToString());
                vVoltageImbalanceSettings.AddRow(ELSecurity.EventTimeLabel, Group.VoltImbTime.Value.ToString());

                // The table is built and VoltImbPPPEvents sorted in place only when a stamped slot
                // exists.
                if (Group.VoltImbPPPEvents.HasTimestamp)
                {
                    vTable = EGScheme.Factory.NewReportTable(false, false);
                    vVoltageImbalanceSection.AddSubItem(vTable);
                    vTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    vTable.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    Group.VoltImbPPPEvents.Sort();
                    foreach (IEVoltImbPPPEvent vEvent in Group.VoltImbPPPEvents)
                    {
                        if (vEvent.HasTimestamp)
                        {
                            IEReportRow vRow = vTable.AddRow();
                            // Each stamped slot gives a row with start and end text.
                            vRow[0].Value = vEvent.TimestampAsString;
                            vRow[1].Value = vEvent.TimestampEndAsString;
                        }
                    }
                }

                //Populate 0x8300.
                PopulateLogEvents(pReport, Group.OptBoardBattFailEvents, ELSecurity.OptBoardBattFailSection, OptBoardBattFailEventCount);

                //Populate 0x8301
                PopulateLogEvents(pReport, Group.TransientResetEvents, ELSecurity.TransientResetSection, TransientResetEventCount);

                //Populate 0x8400.
                PopulateLogEvents(pReport, Group.ASICEvents, ELSecurity.ASICEventSection, ASICEventCount);

                //Populate Logs
                DoPopulateLogs(pReport);

                //Populate 0x8200
                IEReportSection vCurrentSystemStatus = EGScheme.Factory.NewReportSection(ELSecurity.CurrentSystemStatusSection);
                // The status sections are added after DoPopulateLogs runs, so they come after the
                // log output in the report.
                pReport.AddSubItem(vCurrentSystemStatus);

                IEReportSettingsTable vCurSysStat = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vCurrentSystemStatus.AddSubItem(vCurSysStat);

                // Flags are read from members of this set rather than from Group, and each one is
                // turned into text by EGFwk.ToText. Fifteen rows are added here, from voltage
                // imbalance through input module battery expired.
                vCurSysStat.AddRow(ELSecurity.VoltageImbalanceLabel, EGFwk.ToText(CurrentSystemStatusVoltageImbalance));
                vCurSysStat.AddRow(ELSecurity.PhaseAFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseAFail));
                vCurSysStat.AddRow(ELSecurity.PhaseBFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseBFail));
                vCurSysStat.AddRow(ELSecurity.PhaseCFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseCFail));
                vCurSysStat.AddRow(ELSecurity.PhaseAReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseAReverseRun));
                vCurSysStat.AddRow(ELSecurity.PhaseBReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseBReverseRun));
                vCurSysStat.AddRow(ELSecurity.PhaseCReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseCReverseRun));
                vCurSysStat.AddRow(ELSecurity.ReverseRunEventLabel, EGFwk.ToText(CurrentSystemStatusReverseRun));
                vCurSysStat.AddRow(ELSecurity.RealTimeClockDeviceFailLabel, EGFwk.ToText(CurrentSystemStatusRealTimeClockDeviceFail));
                vCurSysStat.AddRow(ELSecurity.RealTimeClockFailedToIncrementLabel, EGFwk.ToText(CurrentSystemStatusRealTimeClockFailedToIncrement));
                vCurSysStat.AddRow(ELSecurity.ASICDeviceFailLabel, EGFwk.ToText(CurrentSystemStatusASICDeviceFail));
                vCurSysStat.AddRow(ELSecurity.BatteryElapsedLabel, EGFwk.ToText(CurrentSystemStatusBatteryElapsed));
                vCurSysStat.AddRow(ELSecurity.InputModuleEEOIIOutsideWindowLabel, EGFwk.ToText(CurrentSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow));
                vCurSysStat.AddRow(ELSecurity.InputModuleEEOIIMissedLabel, EGFwk.ToText(CurrentSystemStatusInputModuleExternalEndOfIntegrationInputMissed));
                vCurSysStat.AddRow(ELSecurity.InputModuleBatteryExpiredLabel, EGFwk.ToText(CurrentSystemStatusInputModuleBatteryExpired));

                // AddCurrentExtendedSystemStatus receives the same settings table, so any rows it
                // adds follow the fifteen rows above.
                AddCurrentExtendedSystemStatus(vCurSysStat);

                //Populate 0x8201
                IEReportSection vCurrentInstrumentationStatus = EGScheme.Factory.NewReportSection(ELSecurity.CurrentInstrumentationStatusSection);
                pReport.AddSubItem(vCurrentInstrumentationStatus);

                IEReportSettingsTable vCurInstStat = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vCurrentInstrumentationStatus.AddSubItem(vCurInstStat);

                // Each instrumentation event number gets six rows: upper and lower limit flags for
                // phases A, B and C. The number fills the label template, so events 1 to 5 give 30
                // rows in all.
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 1), EGFwk.ToText(CurrentInstrumentationStatusEvent1PhaseASystemUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 1), EGFwk.ToText(CurrentInstrumentationStatusEvent1PhaseASystemLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 1), EGFwk.ToText(CurrentInstrumentationStatusEvent1PhaseBUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 1), EGFwk.ToText(CurrentInstrumentationStatusEvent1PhaseBLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 1), EGFwk.ToText(CurrentInstrumentationStatusEvent1PhaseCUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 1), EGFwk.ToText(CurrentInstrumentationStatusEvent1PhaseCLowerLimitBroken));

                // Event 2 rows use the same six label templates, formatted with 2, and the Event2
                // flag members.
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 2), EGFwk.ToText(CurrentInstrumentationStatusEvent2PhaseASystemUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 2), EGFwk.ToText(CurrentInstrumentationStatusEvent2PhaseASystemLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 2), EGFwk.ToText(CurrentInstrumentationStatusEvent2PhaseBUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 2), EGFwk.ToText(CurrentInstrumentationStatusEvent2PhaseBLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 2), EGFwk.ToText(CurrentInstrumentationStatusEvent2PhaseCUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 2), EGFwk.ToText(CurrentInstrumentationStatusEvent2PhaseCLowerLimitBroken));

                // Event 3 rows use the label templates with 3.
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 3), EGFwk.ToText(CurrentInstrumentationStatusEvent3PhaseASystemUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 3), EGFwk.ToText(CurrentInstrumentationStatusEvent3PhaseASystemLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 3), EGFwk.ToText(CurrentInstrumentationStatusEvent3PhaseBUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 3), EGFwk.ToText(CurrentInstrumentationStatusEvent3PhaseBLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 3), EGFwk.ToText(CurrentInstrumentationStatusEvent3PhaseCUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 3), EGFwk.ToText(CurrentInstrumentationStatusEvent3PhaseCLowerLimitBroken));

                // Event 4 rows use the label templates with 4.
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 4), EGFwk.ToText(CurrentInstrumentationStatusEvent4PhaseASystemUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 4), EGFwk.ToText(CurrentInstrumentationStatusEvent4PhaseASystemLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 4), EGFwk.ToText(CurrentInstrumentationStatusEvent4PhaseBUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 4), EGFwk.ToText(CurrentInstrumentationStatusEvent4PhaseBLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 4), EGFwk.ToText(CurrentInstrumentationStatusEvent4PhaseCUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 4), EGFwk.ToText(CurrentInstrumentationStatusEvent4PhaseCLowerLimitBroken));

                // Event 5 rows close this table and use the label templates with 5.
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 5), EGFwk.ToText(CurrentInstrumentationStatusEvent5PhaseASystemUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 5), EGFwk.ToText(CurrentInstrumentationStatusEvent5PhaseASystemLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 5), EGFwk.ToText(CurrentInstrumentationStatusEvent5PhaseBUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 5), EGFwk.ToText(CurrentInstrumentationStatusEvent5PhaseBLowerLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 5), EGFwk.ToText(CurrentInstrumentationStatusEvent5PhaseCUpperLimitBroken));
                vCurInstStat.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 5), EGFwk.ToText(CurrentInstrumentationStatusEvent5PhaseCLowerLimitBroken));

                //Populate 0x8202
                IEReportSection vHistorical0x8202 = EGScheme.Factory.NewReportSection(ELSecurity.HistoricalSystemStatusSection);
                // The historical system status section lists 28 flag rows in a fixed order, each
                // converted by EGFwk.ToText.
                pReport.AddSubItem(vHistorical0x8202);

                IEReportSettingsTable vHistoricalSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vHistorical0x8202.AddSubItem(vHistoricalSettings);

                // The historical rows include items the current-status table lacks, such as
                // transient reset, time adjustment, password change and billing reset. Both tables
                // share the labels they have in common.
                vHistoricalSettings.AddRow(ELSecurity.MeterTransientResetLabel, EGFwk.ToText(HistoricalSystemStatusMeterTransientReset));
                vHistoricalSettings.AddRow(ELSecurity.TimeAdjustmentEventLabel, EGFwk.ToText(HistoricalSystemStatusTimeAdjustmentEvent));
                vHistoricalSettings.AddRow(ELSecurity.MeterCommunicationEventLabel, EGFwk.ToText(HistoricalSystemStatusMeterCommunicationEvent));
                vHistoricalSettings.AddRow(ELSecurity.PasswordChangedLabel, EGFwk.ToText(HistoricalSystemStatusPasswordChanged));
                vHistoricalSettings.AddRow(ELSecurity.VoltageImbalanceLabel, EGFwk.ToText(HistoricalSystemStatusVoltageImbalance));
                vHistoricalSettings.AddRow(ELSecurity.PhaseAFailLabel, EGFwk.ToText(HistoricalSystemStatusPhaseAFail));
                vHistoricalSettings.AddRow(ELSecurity.PhaseBFailLabel, EGFwk.ToText(HistoricalSystemStatusPhaseBFail));
                vHistoricalSettings.AddRow(ELSecurity.PhaseCFailLabel, EGFwk.ToText(HistoricalSystemStatusPhaseCFail));
                vHistoricalSettings.AddRow(ELSecurity.PhaseAReverseRunLabel, EGFwk.ToText(HistoricalSystemStatusPhaseAReverseRun));
                vHistoricalSettings.AddRow(ELSecurity.PhaseBReverseRunLabel, EGFwk.ToText(HistoricalSystemStatusPhaseBReverseRun));
                vHistoricalSettings.AddRow(ELSecurity.PhaseCReverseRunLabel, EGFwk.ToText(HistoricalSystemStatusPhaseCReverseRun));
                vHistoricalSettings.AddRow(ELSecurity.ReverseRunEventLabel, EGFwk.ToText(HistoricalSystemStatusReverseRun));
                // The hot-swap rows for modules A and B appear only in the historical table.
                vHistoricalSettings.AddRow(ELSecurity.ModuleAHotSwapDetectedLabel, EGFwk.ToText(HistoricalSystemStatusModuleAHotSwapDetected));
                vHistoricalSettings.AddRow(ELSecurity.ModuleBHotSwapDetectedLabel, EGFwk.ToText(HistoricalSystemStatusModuleBHotSwapDetected));
                vHistoricalSettings.AddRow(ELSecurity.RealTimeClockDeviceFailLabel, EGFwk.ToText(HistoricalSystemStatusRealTimeClockDeviceFail));
                vHistoricalSettings.AddRow(ELSecurity.RealTimeClockFailedToIncrementLabel, EGFwk.ToText(HistoricalSystemStatusRealTimeClockFailedToIncrement));
                vHistoricalSettings.AddRow(ELSecurity.ASICDeviceFailLabel, EGFwk.ToText(HistoricalSystemStatusASICDeviceFail));
                vHistoricalSettings.AddRow(ELSecurity.ASICINTBEventLabel, EGFwk.ToText(HistoricalSystemStatusASICIntBEvent));
                vHistoricalSettings.AddRow(ELSecurity.BatteryElapsedLabel, EGFwk.ToText(HistoricalSystemStatusBatteryElapsed));
                vHistoricalSettings.AddRow(ELSecurity.PowerUpBatteryFailLabel, EGFwk.ToText(HistoricalSystemStatusPowerUpBatteryFail));
                vHistoricalSettings.AddRow(ELSecurity.BillingResetLabel, EGFwk.ToText(HistoricalSystemStatusBillingReset));
                vHistoricalSettings.AddRow(ELSecurity.LastPowerdownIncompleteLabel, EGFwk.ToText(HistoricalSystemStatusLastPowerdownIncomplete));
                vHistoricalSettings.AddRow(ELSecurity.PowerDownDetectedLabel, EGFwk.ToText(HistoricalSystemStatusPowerDownDetected));
                vHistoricalSettings.AddRow(ELSecurity.InputModuleEEOIIOutsideWindowLabel, EGFwk.ToText(HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow));
                vHistoricalSettings.AddRow(ELSecurity.InputModuleEEOIIMissedLabel, EGFwk.ToText(HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputMissed));
                vHistoricalSettings.AddRow(ELSecurity.InputModuleBatteryExpiredLabel, EGFwk.ToText(HistoricalSystemStatusInputModuleBatteryExpired));
                // The two register backup rows are the last entries of the historical system
                // table.
                vHistoricalSettings.AddRow(ELSecurity.RegisterBackUpUsedLabel, EGFwk.ToText(HistoricalSystemStatusRegisterBackUpUsed));
                vHistoricalSettings.AddRow(ELSecurity.RegisterBackUpSetCorruptLabel, EGFwk.ToText(HistoricalSystemStatusRegisterBackUpSetCorrupt));

                //Populate 0x8203
                IEReportSection vHistorical0x8203 = EGScheme.Factory.NewReportSection(ELSecurity.HistoricalInstrumentationStatusSection);
                pReport.AddSubItem(vHistorical0x8203);

                IEReportSettingsTable vInstrumentationStatusSettings = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vHistorical0x8203.AddSubItem(vInstrumentationStatusSettings);

                // The historical instrumentation table mirrors the current one: six rows for each
                // event 1 to 5, 30 rows in all, read from the Historical flag members.
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 1), EGFwk.ToText(HistoricalInstrumentationStatusEvent1PhaseASystemUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 1), EGFwk.ToText(HistoricalInstrumentationStatusEvent1PhaseASystemLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 1), EGFwk.ToText(HistoricalInstrumentationStatusEvent1PhaseBUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 1), EGFwk.ToText(HistoricalInstrumentationStatusEvent1PhaseBLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 1), EGFwk.ToText(HistoricalInstrumentationStatusEvent1PhaseCUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 1), EGFwk.ToText(HistoricalInstrumentationStatusEvent1PhaseCLowerLimitBroken));

                // Event 2 historical rows, with the templates formatted with 2.
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 2), EGFwk.ToText(HistoricalInstrumentationStatusEvent2PhaseASystemUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 2), EGFwk.ToText(HistoricalInstrumentationStatusEvent2PhaseASystemLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 2), EGFwk.ToText(HistoricalInstrumentationStatusEvent2PhaseBUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 2), EGFwk.ToText(HistoricalInstrumentationStatusEvent2PhaseBLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 2), EGFwk.ToText(HistoricalInstrumentationStatusEvent2PhaseCUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 2), EGFwk.ToText(HistoricalInstrumentationStatusEvent2PhaseCLowerLimitBroken));

                // Event 3 historical rows.
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 3), EGFwk.ToText(HistoricalInstrumentationStatusEvent3PhaseASystemUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 3), EGFwk.ToText(HistoricalInstrumentationStatusEvent3PhaseASystemLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 3), EGFwk.ToText(HistoricalInstrumentationStatusEvent3PhaseBUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 3), EGFwk.ToText(HistoricalInstrumentationStatusEvent3PhaseBLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 3), EGFwk.ToText(HistoricalInstrumentationStatusEvent3PhaseCUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 3), EGFwk.ToText(HistoricalInstrumentationStatusEvent3PhaseCLowerLimitBroken));

                // Event 4 historical rows.
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 4), EGFwk.ToText(HistoricalInstrumentationStatusEvent4PhaseASystemUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 4), EGFwk.ToText(HistoricalInstrumentationStatusEvent4PhaseASystemLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 4), EGFwk.ToText(HistoricalInstrumentationStatusEvent4PhaseBUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 4), EGFwk.ToText(HistoricalInstrumentationStatusEvent4PhaseBLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 4), EGFwk.ToText(HistoricalInstrumentationStatusEvent4PhaseCUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 4), EGFwk.ToText(HistoricalInstrumentationStatusEvent4PhaseCLowerLimitBroken));

                // Event 5 historical rows, which end the report body.
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 5), EGFwk.ToText(HistoricalInstrumentationStatusEvent5PhaseASystemUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 5), EGFwk.ToText(HistoricalInstrumentationStatusEvent5PhaseASystemLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 5), EGFwk.ToText(HistoricalInstrumentationStatusEvent5PhaseBUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 5), EGFwk.ToText(HistoricalInstrumentationStatusEvent5PhaseBLowerLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 5), EGFwk.ToText(HistoricalInstrumentationStatusEvent5PhaseCUpperLimitBroken));
                vInstrumentationStatusSettings.AddRow(String.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 5), EGFwk.ToText(HistoricalInstrumentationStatusEvent5PhaseCLowerLimitBroken));
            }
            else
            {
                // Only this access-denied text is added. No sections are built and no group
                // collection is sorted or read.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSecurity.AccessDenied));
            }

        }
        #endregion
    }
}
