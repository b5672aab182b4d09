/*
 * Builds one A1700 security data set as a variant of the PPP set. It names its own set type and
 * its parent type, registers which of the group's data items it covers, and writes the security
 * report from those same group values. InitialiseDataItems appends counters, cumulative times and
 * per-slot event items in a fixed order. PopulateReport reads the group's members directly rather
 * than walking that list, so the two orders differ: the four status items sit mid-list but are
 * printed last. The whole report sits behind one view-permission check. Event kinds whose slots
 * carry only a start timestamp go through the inherited PopulateLogEvents helper, while kinds with
 * an end timestamp, and sometimes a phase source, get their counter and timestamp tables built
 * inline here.
 */
using System;


using System.Windows.Forms;

using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    //******************************************************************************
    //
    class ECSetSecurityA1700China : ECSetSecurityA1700PPP
    {
        //******************************************************************************
        // Constructor for this class.
        //
        public ECSetSecurityA1700China(ECGroupSecurityA1700 pGroup) : base (pGroup)
        {
        }

        //******************************************************************************
        //
        protected override ENPMUSetType GetParentType()
        {
            // The parent type given here is the PPP set type, the same variant this class derives
            // from, while GetSetType below returns the China type. The two overrides are
            // independent, so changing one leaves the other as it is.
            return ENPMUSetType.SecurityA1700PPP;
        }

        //******************************************************************************
        //
        protected override ENPMUSetType GetSetType()
        {
            // Returns the China variant's own set type, which is distinct from the parent type
            // returned above. The class holds no fields, so these two overrides, the item list and
            // the report layout are all that set it apart from its base.
            return ENPMUSetType.SecurityA1700China;
        }

        //******************************************************************************
        //
        protected override void InitialiseDataItems()
        {
            // Items are appended in a fixed order. For each event kind the count comes first, then
            // any cumulative times, then the items of every slot in that kind's event list.
            // Programming leads, with one start timestamp per slot, because programming events
            // contribute no end or source item.
            DataItems.Add(Group.ProgrammingEventCount);
            // The loop runs to the group's stated maximum slot count, not to the number of
            // recorded events, so every slot's item is registered even when it holds no event. For
            // example, a maximum of 10 adds 10 timestamp items however many programming events
            // have occurred.
            for (byte i = 0; i < Group.GetMaxProgrammingPPPEvents; i++)
                DataItems.Add(Group.ProgrammingA1700Events[i].TimestampItem);
            // Phase failure registers six items before its slots: a count for each of phases A, B
            // and C, then a time for each phase in the same phase order.
            DataItems.Add(Group.PhaseFailPhaseAEventCount);
            DataItems.Add(Group.PhaseFailPhaseBEventCount);
            DataItems.Add(Group.PhaseFailPhaseCEventCount);
            DataItems.Add(Group.PhaseFailurePhaseATime);
            DataItems.Add(Group.PhaseFailurePhaseBTime);
            DataItems.Add(Group.PhaseFailurePhaseCTime);
            // Each phase failure slot contributes three items in the order start, end, source. A
            // maximum of N slots therefore adds 3 × N items after the six per-phase values.
            for (byte i = 0; i < Group.GetMaxPhaseFailurePPPEvents; i++)
            {
                DataItems.Add(Group.PhaseFailurePPPEvents[i].TimestampItem);
                DataItems.Add(Group.PhaseFailurePPPEvents[i].TimestampEndItem);
                DataItems.Add(Group.PhaseFailurePPPEvents[i].SourceItem);
            }
            // Power failure keeps a single count and a single time rather than per-phase values.
            // Each slot then adds its start and end items but no source item.
            DataItems.Add(Group.PowerFailEventCount);
            DataItems.Add(Group.PowerFailTime);
            for (byte i = 0; i < Group.GetMaxPowerFailPPPEvents; i++)
            {
                DataItems.Add(Group.PowerFailPPPEvents[i].TimestampItem);
                DataItems.Add(Group.PowerFailPPPEvents[i].TimestampEndItem);
            }
            // Incomplete power-downs add a count and one start timestamp per slot, with no
            // cumulative time and no end item, the same shape as programming.
            DataItems.Add(Group.PowerDownIncompleteEventCount);
            for (byte i = 0; i < Group.GetMaxPowerDownIncompleteEvents; i++)
                DataItems.Add(Group.PowerDownIncompleteEvents[i].TimestampItem);
            // Overall reverse run registers one count and one time, then a start and an end item
            // for each slot, with no per-phase split.
            DataItems.Add(Group.ReverseRunEventCount);
            DataItems.Add(Group.ReverseRunTime);
            for (byte i = 0; i < Group.GetMaxReverseRunPPPEvents; i++)
            {
                DataItems.Add(Group.ReverseRunPPPEvents[i].TimestampItem);
                DataItems.Add(Group.ReverseRunPPPEvents[i].TimestampEndItem);
            }
            // Per-phase reverse run follows the phase failure layout: three per-phase counts,
            // three per-phase times, then start, end and source for each slot.
            DataItems.Add(Group.RevRunPhaseAEventCount);
            DataItems.Add(Group.RevRunPhaseBEventCount);
            DataItems.Add(Group.RevRunPhaseCEventCount);
            DataItems.Add(Group.RevRunPhaseATime);
            DataItems.Add(Group.RevRunPhaseBTime);
            DataItems.Add(Group.RevRunPhaseCTime);
            for (byte i = 0; i < Group.GetMaxPerPhaseReverseRunEvents; i++)
            {
                DataItems.Add(Group.PerPhaseReverseRunEvents[i].TimestampItem);
                DataItems.Add(Group.PerPhaseReverseRunEvents[i].TimestampEndItem);
                DataItems.Add(Group.PerPhaseReverseRunEvents[i].SourceItem);
            }
            // Time/date changes register a count and a time, followed by a start and an end item
            // for each slot.
            DataItems.Add(Group.TimeDateChangeEventCount);
            DataItems.Add(Group.TimeDateChangeTime);
            for (byte i = 0; i < Group.GetMaxTimeDateChangeEvents; i++)
            {
                DataItems.Add(Group.TimeDateChangeEvents[i].TimestampItem);
                DataItems.Add(Group.TimeDateChangeEvents[i].TimestampEndItem);
            }
            // Password changes, like programming, register only a count and one start timestamp
            // per slot.
            DataItems.Add(Group.PasswordChangeEventCount);
            for (byte i = 0; i < Group.GetMaxPasswordChangeEvents; i++)
                DataItems.Add(Group.PasswordChangeEvents[i].TimestampItem);
            // The five instrumentation events follow, each with the same shape: three per-phase
            // counts, three per-phase times, then start, end and source per slot. All five use
            // GetMaxInstrumentationEvents as their slot limit, so each adds 6 + 3 × that maximum
            // items.
            DataItems.Add(Group.InstEvent1PhaseAEventCount);
            DataItems.Add(Group.InstEvent1PhaseBEventCount);
            DataItems.Add(Group.InstEvent1PhaseCEventCount);
            DataItems.Add(Group.InstEvent1PhaseATime);
            DataItems.Add(Group.InstEvent1PhaseBTime);
            DataItems.Add(Group.InstEvent1PhaseCTime);
            // Slots of instrumentation event 1. The same loop repeats below for events 2 to 5,
            // each reading its own event list.
            for (byte i = 0; i < Group.GetMaxInstrumentationEvents; i++)
            {
                DataItems.Add(Group.InstEvent1Events[i].TimestampItem);
                DataItems.Add(Group.InstEvent1Events[i].TimestampEndItem);
                DataItems.Add(Group.InstEvent1Events[i].SourceItem);
            }
            // Instrumentation event 2, laid out exactly like event 1 but reading the InstEvent2
            // members.
            DataItems.Add(Group.InstEvent2PhaseAEventCount);
            DataItems.Add(Group.InstEvent2PhaseBEventCount);
            DataItems.Add(Group.InstEvent2PhaseCEventCount);
            DataItems.Add(Group.InstEvent2PhaseATime);
            DataItems.Add(Group.InstEvent2PhaseBTime);
            DataItems.Add(Group.InstEvent2PhaseCTime);
            for (byte i = 0; i < Group.GetMaxInstrumentationEvents; i++)
            {
                DataItems.Add(Group.InstEvent2Events[i].TimestampItem);
                DataItems.Add(Group.InstEvent2Events[i].TimestampEndItem);
                DataItems.Add(Group.InstEvent2Events[i].SourceItem);
            }
            // Instrumentation event 3, with the same six per-phase values followed by its slots.
            DataItems.Add(Group.InstEvent3PhaseAEventCount);
            DataItems.Add(Group.InstEvent3PhaseBEventCount);
            DataItems.Add(Group.InstEvent3PhaseCEventCount);
            DataItems.Add(Group.InstEvent3PhaseATime);
            DataItems.Add(Group.InstEvent3PhaseBTime);
            DataItems.Add(Group.InstEvent3PhaseCTime);
            for (byte i = 0; i < Group.GetMaxInstrumentationEvents; i++)
            {
                DataItems.Add(Group.InstEvent3Events[i].TimestampItem);
                DataItems.Add(Group.InstEvent3Events[i].TimestampEndItem);
                DataItems.Add(Group.InstEvent3Events[i].SourceItem);
            }
            // Instrumentation event 4, with the same layout again.
            DataItems.Add(Group.InstEvent4PhaseAEventCount);
            DataItems.Add(Group.InstEvent4PhaseBEventCount);
            DataItems.Add(Group.InstEvent4PhaseCEventCount);
            DataItems.Add(Group.InstEvent4PhaseATime);
            DataItems.Add(Group.InstEvent4PhaseBTime);
            DataItems.Add(Group.InstEvent4PhaseCTime);
            for (byte i = 0; i < Group.GetMaxInstrumentationEvents; i++)
            {
                DataItems.Add(Group.InstEvent4Events[i].TimestampItem);
                DataItems.Add(Group.InstEvent4Events[i].TimestampEndItem);
                DataItems.Add(Group.InstEvent4Events[i].SourceItem);
            }
            // Instrumentation event 5, the last of the five identical blocks.
            DataItems.Add(Group.InstEvent5PhaseAEventCount);
            DataItems.Add(Group.InstEvent5PhaseBEventCount);
            DataItems.Add(Group.InstEvent5PhaseCEventCount);
            DataItems.Add(Group.InstEvent5PhaseATime);
            DataItems.Add(Group.InstEvent5PhaseBTime);
            DataItems.Add(Group.InstEvent5PhaseCTime);
            for (byte i = 0; i < Group.GetMaxInstrumentationEvents; i++)
            {
                DataItems.Add(Group.InstEvent5Events[i].TimestampItem);
                DataItems.Add(Group.InstEvent5Events[i].TimestampEndItem);
                DataItems.Add(Group.InstEvent5Events[i].SourceItem);
            }
            // Voltage imbalance registers one count and one time, then a start and an end item per
            // slot, with no source item.
            DataItems.Add(Group.VoltImbEventCount);
            DataItems.Add(Group.VoltImbTime);
            for (byte i = 0; i < Group.GetMaxVoltImbPPPEvents; i++)
            {
                DataItems.Add(Group.VoltImbPPPEvents[i].TimestampItem);
                DataItems.Add(Group.VoltImbPPPEvents[i].TimestampEndItem);
            }
            // The four status items sit here, between voltage imbalance and transient resets,
            // although PopulateReport prints their sections last. The report builds its status
            // rows from separate inherited members rather than from this list, so reordering these
            // lines does not reorder the report.
            DataItems.Add(Group.CurrentSystemStatus);
            DataItems.Add(Group.CurrentInstrumentationStatus);
            DataItems.Add(Group.HistoricalSystemStatus);
            DataItems.Add(Group.HistoricalInstrumentationStatus);
            // Transient resets and ASIC events close the list. Each adds a count and one start
            // timestamp per slot.
            DataItems.Add(Group.TransientResetEventCount);
            for (byte i = 0; i < Group.GetMaxTransientResetPPPEvents; i++)
                DataItems.Add(Group.TransientResetEvents[i].TimestampItem);
            DataItems.Add(Group.ASICEventCount);
            for (byte i = 0; i < Group.GetMaxASICEvents; i++)
                DataItems.Add(Group.ASICEvents[i].TimestampItem);
        }

        //******************************************************************************
        // This is where we populate the report as part of the group. This one is quite
        // interesting.
        public override void PopulateReport(IEReportSection pReport)
        {
            // Every section below depends on this single check. When viewing security data is not
            // allowed, none of the group's values are read and the report gets only the
            // access-denied text from the else branch. When it is allowed, sections are added in
            // this order: programming, phase failure, power failure, incomplete power-down, the
            // two reverse run sections, time/date change, password change, five instrumentation
            // events, voltage imbalance, transient reset, ASIC, the inherited logs, and finally
            // the four status sections.
            if (EGPMUSecurity.CanView(ENSecurityItem.SecurityData))
            {
                //
                // Programming.
                //
                PopulateLogEvents(pReport, Group.ProgrammingA1700Events, ELSecurity.ProgrammingSection,
                    ProgrammingEventCount);

                //
                // Phase failure events.
                //
                IEReportSection lPhaseFailureSection = EGScheme.Factory.NewReportSection(
                    ELSecurity.PhaseFailureSection);
                // The section is attached to the report first and filled afterwards. Its sub-items
                // are added in call order: the counter table, then the timestamp table when there
                // is one.
                pReport.AddSubItem(lPhaseFailureSection);
                // This settings table holds label and value pairs. It gets the three per-phase
                // counts followed by the three per-phase times, each written out through ToString
                // on the item's Value.
                IEReportSettingsTable lPhaseFailCounters = EGScheme.Factory.NewReportSettingsTable("", "");
                lPhaseFailureSection.AddSubItem(lPhaseFailCounters);
                lPhaseFailCounters.AddRow(ELSecurity.PhaseAEventCountLabel, Group.PhaseFailPhaseAEventCount.Value.ToString());
                lPhaseFailCounters.AddRow(ELSecurity.PhaseBEventCountLabel, Group.PhaseFailPhaseBEventCount.Value.ToString());
                lPhaseFailCounters.AddRow(ELSecurity.PhaseCEventCountLabel, Group.PhaseFailPhaseCEventCount.Value.ToString());
                lPhaseFailCounters.AddRow(ELSecurity.PhaseATimeLabel, Group.PhaseFailurePhaseATime.Value.ToString());
                lPhaseFailCounters.AddRow(ELSecurity.PhaseBTimeLabel, Group.PhaseFailurePhaseBTime.Value.ToString());
                lPhaseFailCounters.AddRow(ELSecurity.PhaseCTimeLabel, Group.PhaseFailurePhaseCTime.Value.ToString());

                // If we have timestamps, plot them.
                if (Group.PhaseFailurePPPEvents.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lPhaseFailureSection.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    // Columns are added in the order start, end, phase. That order fixes the cell
                    // indices 0, 1 and 2 that each row fills below.
                    lTbl.AddColumn(ELSecurity.PhaseColumnHeader);

                    // Sort is called on the group's own collection just before it is iterated, and
                    // nothing is done with any result, so the row order is whatever order the
                    // collection has after this call.
                    Group.PhaseFailurePPPEvents.Sort();
                    foreach (IEPhaseFailurePPPEvent lPPPEvent in Group.PhaseFailurePPPEvents)
                    {
                        // Each slot is checked again, so slots with no timestamp add no row. For
                        // example, a collection with ten slots of which three are stamped gives a
                        // three-row table.
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            // Cells are filled by column index: start time, end time, then the
                            // event's source as text under the phase header.
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                            lRow[2].Value = lPPPEvent.SourceAsString;
                        }
                    }
                }

                //
                // Power failures.
                //
                IEReportSection lPowerFailureSection = EGScheme.Factory.NewReportSection(
                    ELSecurity.PowerFailureSection);
                pReport.AddSubItem(lPowerFailureSection);
                IEReportSettingsTable lPowerFailCounters = EGScheme.Factory.NewReportSettingsTable("", "");
                lPowerFailureSection.AddSubItem(lPowerFailCounters);
                // Power failure has no per-phase split, so its counter table has only two rows,
                // using the shared event-count and event-time labels.
                lPowerFailCounters.AddRow(ELSecurity.EventCountLabel, Group.PowerFailEventCount.Value.ToString());
                lPowerFailCounters.AddRow(ELSecurity.EventTimeLabel, Group.PowerFailTime.Value.ToString());

                // If we have timestamps, plot them.
                if (Group.PowerFailPPPEvents.HasTimestamp)
                {
                    // This table has only start and end columns, so each row fills indices 0 and 1
                    // and there is no source cell.
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lPowerFailureSection.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    // The same sort-then-filter pattern as phase failure: the collection is sorted
                    // in place and unstamped slots are skipped.
                    Group.PowerFailPPPEvents.Sort();
                    foreach (IEPowerFailPPPEvent lPPPEvent in Group.PowerFailPPPEvents)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                        }
                    }
                }

                // Incomplete power failure.
                PopulateLogEvents(pReport, Group.PowerDownIncompleteEvents, ELSecurity.PowerDownIncompleteSection,
                    PowerDownIncompleteEventCount);

                //
                // Reverse run.
                //
                IEReportSection lReverseRunSection = EGScheme.Factory.NewReportSection(
                    ELSecurity.ReverseRunSection);
                // The overall reverse run section has a single count and time, followed by a start
                // and end table if any slot is stamped.
                pReport.AddSubItem(lReverseRunSection);
                IEReportSettingsTable lRevRunCounters = EGScheme.Factory.NewReportSettingsTable("", "");
                lReverseRunSection.AddSubItem(lRevRunCounters);
                lRevRunCounters.AddRow(ELSecurity.EventCountLabel, Group.ReverseRunEventCount.Value.ToString());
                lRevRunCounters.AddRow(ELSecurity.EventTimeLabel, Group.ReverseRunTime.Value.ToString());

                // As with the other kinds, the table is built only when the collection reports a
                // timestamp.
                if (Group.ReverseRunPPPEvents.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lReverseRunSection.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    Group.ReverseRunPPPEvents.Sort();
                    foreach (IEReverseRunPPPEvent lPPPEvent in Group.ReverseRunPPPEvents)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                        }
                    }
                }

                // Per phase reverse run.
                IEReportSection lPerPhReverseRunSection = EGScheme.Factory.NewReportSection(
                    ELSecurity.ReverseRunSection);
                // This second section is created with the same ReverseRunSection title as the one
                // above. It holds the per-phase counters and a table with a phase column, so the
                // two sections differ in content, not in heading.
                pReport.AddSubItem(lPerPhReverseRunSection);
                IEReportSettingsTable lPerPhRevRunCounters = EGScheme.Factory.NewReportSettingsTable("", "");
                lPerPhReverseRunSection.AddSubItem(lPerPhRevRunCounters);
                // Per-phase counts for A, B and C come first, then the three per-phase times, in
                // the same order used for phase failure.
                lPerPhRevRunCounters.AddRow(ELSecurity.PhaseAEventCountLabel, Group.RevRunPhaseAEventCount.Value.ToString());
                lPerPhRevRunCounters.AddRow(ELSecurity.PhaseBEventCountLabel, Group.RevRunPhaseBEventCount.Value.ToString());
                lPerPhRevRunCounters.AddRow(ELSecurity.PhaseCEventCountLabel, Group.RevRunPhaseCEventCount.Value.ToString());
                lPerPhRevRunCounters.AddRow(ELSecurity.PhaseATimeLabel, Group.RevRunPhaseATime.Value.ToString());
                lPerPhRevRunCounters.AddRow(ELSecurity.PhaseBTimeLabel, Group.RevRunPhaseBTime.Value.ToString());
                lPerPhRevRunCounters.AddRow(ELSecurity.PhaseCTimeLabel, Group.RevRunPhaseCTime.Value.ToString());

                // If we have timestamps, plot them.
                if (Group.PerPhaseReverseRunEvents.HasTimestamp)
                {
                    // The per-phase table adds a third, phase column, so rows fill indices 0, 1
                    // and 2 as in phase failure.
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lPerPhReverseRunSection.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    lTbl.AddColumn(ELSecurity.PhaseColumnHeader);

                    Group.PerPhaseReverseRunEvents.Sort();
                    foreach (IEPerPhaseReverseRunEvent lPPPEvent in Group.PerPhaseReverseRunEvents)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                            lRow[2].Value = lPPPEvent.SourceAsString;
                        }
                    }
                }

                //
                // Time/date change.
                //
                IEReportSection lTimeDateChangeSection = EGScheme.Factory.NewReportSection(
                    ELSecurity.TimeDateChangeSection);
                // Time/date change follows the single-count layout: count and time rows, then a
                // start and end table built only when stamped events exist.
                pReport.AddSubItem(lTimeDateChangeSection);
                IEReportSettingsTable lTimeDateChangeCounters = EGScheme.Factory.NewReportSettingsTable("", "");
                lTimeDateChangeSection.AddSubItem(lTimeDateChangeCounters);
                lTimeDateChangeCounters.AddRow(ELSecurity.EventCountLabel, Group.TimeDateChangeEventCount.Value.ToString());
                lTimeDateChangeCounters.AddRow(ELSecurity.EventTimeLabel, Group.TimeDateChangeTime.Value.ToString());

                // If we have timestamps, plot them.
                if (Group.TimeDateChangeEvents.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lTimeDateChangeSection.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    Group.TimeDateChangeEvents.Sort();
                    foreach (IETimeDateChangeEvent lPPPEvent in Group.TimeDateChangeEvents)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                        }
                    }
                }

                // Password changes.
                PopulateLogEvents(pReport, Group.PasswordChangeEvents, ELSecurity.PasswordChangeSection,
                    PasswordChangeEventCount);

                //
                // Sustained instrumentation.
                //
                IEReportSection lInst1Section = EGScheme.Factory.NewReportSection(string.Format(
                    ELSecurity.InstrumentationSection, 1));
                // The section title comes from formatting InstrumentationSection with the event
                // number, here 1. Events 2 to 5 repeat this block with their own number and their
                // own group members.
                pReport.AddSubItem(lInst1Section);
                {
                    // The braces scope this lTbl to the counter table, so the timestamp table
                    // below can reuse the same variable name.
                    IEReportSettingsTable lTbl = EGScheme.Factory.NewReportSettingsTable("", "");
                    lInst1Section.AddSubItem(lTbl);
                    lTbl.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent1PhaseAEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent1PhaseBEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent1PhaseCEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent1PhaseATime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent1PhaseBTime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent1PhaseCTime.Value.ToString());
                }

                // The stamped-events table for instrumentation event 1 has a phase column, like
                // phase failure, and skips unstamped slots in the same way.
                if (Group.InstEvent1Events.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lInst1Section.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    lTbl.AddColumn(ELSecurity.PhaseColumnHeader);

                    Group.InstEvent1Events.Sort();
                    foreach (IEInstrumentationEvent lPPPEvent in Group.InstEvent1Events)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                            lRow[2].Value = lPPPEvent.SourceAsString;
                        }
                    }
                }

                // Instrumentation event 2 is identical in shape to event 1 but reads the
                // InstEvent2 members and formats its title with 2.
                IEReportSection lInst2Section = EGScheme.Factory.NewReportSection(string.Format(
                    ELSecurity.InstrumentationSection, 2));
                pReport.AddSubItem(lInst2Section);
                {
                    IEReportSettingsTable lTbl = EGScheme.Factory.NewReportSettingsTable("", "");
                    lInst2Section.AddSubItem(lTbl);
                    lTbl.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent2PhaseAEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent2PhaseBEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent2PhaseCEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent2PhaseATime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent2PhaseBTime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent2PhaseCTime.Value.ToString());
                }

                if (Group.InstEvent2Events.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lInst2Section.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    lTbl.AddColumn(ELSecurity.PhaseColumnHeader);

                    Group.InstEvent2Events.Sort();
                    foreach (IEInstrumentationEvent lPPPEvent in Group.InstEvent2Events)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                            lRow[2].Value = lPPPEvent.SourceAsString;
                        }
                    }
                }

                // Instrumentation event 3, formatted with 3 and reading the InstEvent3 members.
                IEReportSection lInst3Section = EGScheme.Factory.NewReportSection(string.Format(
                    ELSecurity.InstrumentationSection, 3));
                pReport.AddSubItem(lInst3Section);
                {
                    IEReportSettingsTable lTbl = EGScheme.Factory.NewReportSettingsTable("", "");
                    lInst3Section.AddSubItem(lTbl);
                    lTbl.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent3PhaseAEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent3PhaseBEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent3PhaseCEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent3PhaseATime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent3PhaseBTime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent3PhaseCTime.Value.ToString());
                }

                if (Group.InstEvent3Events.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lInst3Section.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    lTbl.AddColumn(ELSecurity.PhaseColumnHeader);

                    Group.InstEvent3Events.Sort();
                    foreach (IEInstrumentationEvent lPPPEvent in Group.InstEvent3Events)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                            lRow[2].Value = lPPPEvent.SourceAsString;
                        }
                    }
                }

                // Instrumentation event 4, formatted with 4 and reading the InstEvent4 members.
                IEReportSection lInst4Section = EGScheme.Factory.NewReportSection(string.Format(
                    ELSecurity.InstrumentationSection, 4));
                pReport.AddSubItem(lInst4Section);
                {
                    IEReportSettingsTable lTbl = EGScheme.Factory.NewReportSettingsTable("", "");
                    lInst4Section.AddSubItem(lTbl);
                    lTbl.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent4PhaseAEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent4PhaseBEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent4PhaseCEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent4PhaseATime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent4PhaseBTime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent4PhaseCTime.Value.ToString());
                }

                if (Group.InstEvent4Events.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lInst4Section.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    lTbl.AddColumn(ELSecurity.PhaseColumnHeader);

                    Group.InstEvent4Events.Sort();
                    foreach (IEInstrumentationEvent lPPPEvent in Group.InstEvent4Events)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                            lRow[2].Value = lPPPEvent.SourceAsString;
                        }
                    }
                }

                // Instrumentation event 5, the last of the five blocks, formatted with 5.
                IEReportSection lInst5Section = EGScheme.Factory.NewReportSection(string.Format(
                    ELSecurity.InstrumentationSection, 5));
                pReport.AddSubItem(lInst5Section);
                {
                    IEReportSettingsTable lTbl = EGScheme.Factory.NewReportSettingsTable("", "");
                    lInst5Section.AddSubItem(lTbl);
                    lTbl.AddRow(ELSecurity.PhaseAEventCountLabel, Group.InstEvent5PhaseAEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBEventCountLabel, Group.InstEvent5PhaseBEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCEventCountLabel, Group.InstEvent5PhaseCEventCount.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseATimeLabel, Group.InstEvent5PhaseATime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseBTimeLabel, Group.InstEvent5PhaseBTime.Value.ToString());
                    lTbl.AddRow(ELSecurity.PhaseCTimeLabel, Group.InstEvent5PhaseCTime.Value.ToString());
                }

                if (Group.InstEvent5Events.HasTimestamp)
                {
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lInst5Section.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);
                    lTbl.AddColumn(ELSecurity.PhaseColumnHeader);

                    Group.InstEvent5Events.Sort();
                    foreach (IEInstrumentationEvent lPPPEvent in Group.InstEvent5Events)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                            lRow[2].Value = lPPPEvent.SourceAsString;
                        }
                    }
                }

                //
                // Voltage imbalance
                //
                IEReportSection lVoltImbSection = EGScheme.Factory.NewReportSection(
                    ELSecurity.VoltageImbalanceSection);
                // Voltage imbalance returns to the single count and time layout, followed by a
                // start and end table.
                pReport.AddSubItem(lVoltImbSection);
                IEReportSettingsTable lVoltImbCounters = EGScheme.Factory.NewReportSettingsTable("", "");
                lVoltImbSection.AddSubItem(lVoltImbCounters);
                lVoltImbCounters.AddRow(ELSecurity.EventCountLabel, Group.VoltImbEventCount.Value.ToString());
                lVoltImbCounters.AddRow(ELSecurity.EventTimeLabel, Group.VoltImbTime.Value.ToString());

                // If we have timestamps, plot them.
                if (Group.VoltImbPPPEvents.HasTimestamp)
                {
                    // Two columns only, so each row below fills start and end at indices 0 and 1.
                    IEReportTable lTbl = EGScheme.Factory.NewReportTable(false, false);
                    lVoltImbSection.AddSubItem(lTbl);
                    lTbl.AddColumn(ELSecurity.TimestampColumnHeader);
                    lTbl.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    Group.VoltImbPPPEvents.Sort();
                    foreach (IEVoltImbPPPEvent lPPPEvent in Group.VoltImbPPPEvents)
                    {
                        if (lPPPEvent.HasTimestamp)
                        {
                            IEReportRow lRow = lTbl.AddRow();
                            lRow[0].Value = lPPPEvent.TimestampAsString;
                            lRow[1].Value = lPPPEvent.TimestampEndAsString;
                        }
                    }
                }

                //
                // Transient resets.
                //
                PopulateLogEvents(pReport, Group.TransientResetEvents, ELSecurity.TransientResetSection, TransientResetEventCount);

                //
                // ASIC
                //
                PopulateLogEvents(pReport, Group.ASICEvents, ELSecurity.ASICEventSection, ASICEventCount);

                //
                // Other logs at the bottom.
                //
                DoPopulateLogs(pReport);

                //
                // System status: Current
                //
                IEReportSection lCurSysStatusSection = EGScheme.Factory.NewReportSection(ELSecurity.CurrentSystemStatusSection);
                // The status sections are added after the inherited DoPopulateLogs call, so they
                // follow every event log in the report.
                pReport.AddSubItem(lCurSysStatusSection);
                IEReportSettingsTable lCurSysStatusTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lCurSysStatusSection.AddSubItem( lCurSysStatusTable);
                // Each row pairs a label with an inherited status member rendered through ToText.
                // Fifteen fixed rows are added here, and this call order is their order in the
                // table.
                lCurSysStatusTable.AddRow(ELSecurity.VoltageImbalanceLabel, CurrentSystemStatusVoltageImbalance.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.PhaseAFailLabel, CurrentSystemStatusPhaseAFail.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.PhaseBFailLabel, CurrentSystemStatusPhaseBFail.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.PhaseCFailLabel, CurrentSystemStatusPhaseCFail.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.PhaseAReverseRunLabel, CurrentSystemStatusPhaseAReverseRun.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.PhaseBReverseRunLabel, CurrentSystemStatusPhaseBReverseRun.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.PhaseCReverseRunLabel, CurrentSystemStatusPhaseCReverseRun.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.ReverseRunEventLabel, CurrentSystemStatusReverseRun.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.RealTimeClockDeviceFailLabel, CurrentSystemStatusRealTimeClockDeviceFail.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.RealTimeClockFailedToIncrementLabel, CurrentSystemStatusRealTimeClockFailedToIncrement.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.ASICDeviceFailLabel, CurrentSystemStatusASICDeviceFail.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.BatteryElapsedLabel, CurrentSystemStatusBatteryElapsed.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.OptionBoardDeviceFailLabel, CurrentSystemStatusOptionBoardDeviceFail.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.OptionBoardTransientResetLabel, CurrentSystemStatusOptionBoardTransientReset.ToText());
                lCurSysStatusTable.AddRow(ELSecurity.OptionBoardBatteryFailLabel, CurrentSystemStatusOptionBoardBatteryFail.ToText());
                // Rows from AddCurrentExtendedSystemStatus go into the same table, after the
                // fifteen fixed rows.
                AddCurrentExtendedSystemStatus(lCurSysStatusTable);

                //
                // Instrumentation status: Current
                //
                IEReportSection lCurInstStatusSection = EGScheme.Factory.NewReportSection(ELSecurity.CurrentInstrumentationStatusSection);
                pReport.AddSubItem(lCurInstStatusSection);
                IEReportSettingsTable lCurInstStatusTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lCurInstStatusSection.AddSubItem(lCurInstStatusTable);
                // Thirty rows follow: for each instrumentation event 1 to 5, upper and lower limit
                // flags for phases A, B and C, with the event number formatted into each label.
                // For example, event 3's phase B lower row formats
                // EventXPhaseBLowerLimitBrokenLabel with 3. The number passed to the label and the
                // member read must match, or the row will show one event's label next to another
                // event's value.
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 1), CurrentInstrumentationStatusEvent1PhaseASystemUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 1), CurrentInstrumentationStatusEvent1PhaseASystemLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 1), CurrentInstrumentationStatusEvent1PhaseBUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 1), CurrentInstrumentationStatusEvent1PhaseBLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 1), CurrentInstrumentationStatusEvent1PhaseCUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 1), CurrentInstrumentationStatusEvent1PhaseCLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 2), CurrentInstrumentationStatusEvent2PhaseASystemUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 2), CurrentInstrumentationStatusEvent2PhaseASystemLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 2), CurrentInstrumentationStatusEvent2PhaseBUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 2), CurrentInstrumentationStatusEvent2PhaseBLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 2), CurrentInstrumentationStatusEvent2PhaseCUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 2), CurrentInstrumentationStatusEvent2PhaseCLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 3), CurrentInstrumentationStatusEvent3PhaseASystemUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 3), CurrentInstrumentationStatusEvent3PhaseASystemLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 3), CurrentInstrumentationStatusEvent3PhaseBUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 3), CurrentInstrumentationStatusEvent3PhaseBLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 3), CurrentInstrumentationStatusEvent3PhaseCUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 3), CurrentInstrumentationStatusEvent3PhaseCLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 4), CurrentInstrumentationStatusEvent4PhaseASystemUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 4), CurrentInstrumentationStatusEvent4PhaseASystemLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 4), CurrentInstrumentationStatusEvent4PhaseBUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 4), CurrentInstrumentationStatusEvent4PhaseBLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 4), CurrentInstrumentationStatusEvent4PhaseCUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 4), CurrentInstrumentationStatusEvent4PhaseCLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 5), CurrentInstrumentationStatusEvent5PhaseASystemUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 5), CurrentInstrumentationStatusEvent5PhaseASystemLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 5), CurrentInstrumentationStatusEvent5PhaseBUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 5), CurrentInstrumentationStatusEvent5PhaseBLowerLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 5), CurrentInstrumentationStatusEvent5PhaseCUpperLimitBroken.ToText());
                lCurInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 5), CurrentInstrumentationStatusEvent5PhaseCLowerLimitBroken.ToText());

                //
                // System status: Historical
                //
                IEReportSection lHistSysStatusSection = EGScheme.Factory.NewReportSection(ELSecurity.HistoricalSystemStatusSection);
                // The historical system status table has twenty-eight fixed rows. Some flags
                // appear here but not in the current table, such as meter transient reset, time
                // adjustment, password change, module hot swap and register back-up. No
                // extended-rows call is made for this table.
                pReport.AddSubItem(lHistSysStatusSection);
                IEReportSettingsTable lHistSysStatusTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lHistSysStatusSection.AddSubItem(lHistSysStatusTable);
                // Historical rows start with meter-level events before the voltage, phase and
                // reverse run flags that the current table also shows.
                lHistSysStatusTable.AddRow(ELSecurity.MeterTransientResetLabel, HistoricalSystemStatusMeterTransientReset.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.TimeAdjustmentEventLabel, HistoricalSystemStatusTimeAdjustmentEvent.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.MeterCommunicationEventLabel, HistoricalSystemStatusMeterCommunicationEvent.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PasswordChangedLabel, HistoricalSystemStatusPasswordChanged.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.VoltageImbalanceLabel, HistoricalSystemStatusVoltageImbalance.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PhaseAFailLabel, HistoricalSystemStatusPhaseAFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PhaseBFailLabel, HistoricalSystemStatusPhaseBFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PhaseCFailLabel, HistoricalSystemStatusPhaseCFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PhaseAReverseRunLabel, HistoricalSystemStatusPhaseAReverseRun.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PhaseBReverseRunLabel, HistoricalSystemStatusPhaseBReverseRun.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PhaseCReverseRunLabel, HistoricalSystemStatusPhaseCReverseRun.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.ReverseRunEventLabel, HistoricalSystemStatusReverseRun.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.ModuleAHotSwapDetectedLabel, HistoricalSystemStatusModuleAHotSwapDetected.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.ModuleBHotSwapDetectedLabel, HistoricalSystemStatusModuleBHotSwapDetected.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.RealTimeClockDeviceFailLabel, HistoricalSystemStatusRealTimeClockDeviceFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.RealTimeClockFailedToIncrementLabel, HistoricalSystemStatusRealTimeClockFailedToIncrement.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.ASICDeviceFailLabel, HistoricalSystemStatusASICDeviceFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.ASICINTBEventLabel, HistoricalSystemStatusASICIntBEvent.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.BatteryElapsedLabel, HistoricalSystemStatusBatteryElapsed.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PowerUpBatteryFailLabel, HistoricalSystemStatusPowerUpBatteryFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.BillingResetLabel, HistoricalSystemStatusBillingReset.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.LastPowerdownIncompleteLabel, HistoricalSystemStatusLastPowerdownIncomplete.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.PowerDownDetectedLabel, HistoricalSystemStatusPowerDownDetected.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.OptionBoardDeviceFailLabel, HistoricalSystemStatusOptionBoardDeviceFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.OptionBoardTransientResetLabel, HistoricalSystemStatusOptionBoardTransientReset.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.OptionBoardBatteryFailLabel, HistoricalSystemStatusOptionBoardBatteryFail.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.RegisterBackUpUsedLabel, HistoricalSystemStatusRegisterBackUpUsed.ToText());
                lHistSysStatusTable.AddRow(ELSecurity.RegisterBackUpSetCorruptLabel, HistoricalSystemStatusRegisterBackUpSetCorrupt.ToText());

                //
                // Instrumentation status: Historical
                //
                IEReportSection lHistInstStatusSection = EGScheme.Factory.NewReportSection(ELSecurity.HistoricalInstrumentationStatusSection);
                pReport.AddSubItem(lHistInstStatusSection);
                IEReportSettingsTable lHistInstStatusTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lHistInstStatusSection.AddSubItem(lHistInstStatusTable);
                // Same thirty-row layout as the current instrumentation table, but reading the
                // historical members. Keeping the two blocks in the same order keeps their labels
                // and values lined up row for row.
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 1), HistoricalInstrumentationStatusEvent1PhaseASystemUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 1), HistoricalInstrumentationStatusEvent1PhaseASystemLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 1), HistoricalInstrumentationStatusEvent1PhaseBUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 1), HistoricalInstrumentationStatusEvent1PhaseBLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 1), HistoricalInstrumentationStatusEvent1PhaseCUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 1), HistoricalInstrumentationStatusEvent1PhaseCLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 2), HistoricalInstrumentationStatusEvent2PhaseASystemUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 2), HistoricalInstrumentationStatusEvent2PhaseASystemLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 2), HistoricalInstrumentationStatusEvent2PhaseBUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 2), HistoricalInstrumentationStatusEvent2PhaseBLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 2), HistoricalInstrumentationStatusEvent2PhaseCUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 2), HistoricalInstrumentationStatusEvent2PhaseCLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 3), HistoricalInstrumentationStatusEvent3PhaseASystemUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 3), HistoricalInstrumentationStatusEvent3PhaseASystemLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 3), HistoricalInstrumentationStatusEvent3PhaseBUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 3), HistoricalInstrumentationStatusEvent3PhaseBLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 3), HistoricalInstrumentationStatusEvent3PhaseCUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 3), HistoricalInstrumentationStatusEvent3PhaseCLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 4), HistoricalInstrumentationStatusEvent4PhaseASystemUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 4), HistoricalInstrumentationStatusEvent4PhaseASystemLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 4), HistoricalInstrumentationStatusEvent4PhaseBUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 4), HistoricalInstrumentationStatusEvent4PhaseBLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 4), HistoricalInstrumentationStatusEvent4PhaseCUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 4), HistoricalInstrumentationStatusEvent4PhaseCLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 5), HistoricalInstrumentationStatusEvent5PhaseASystemUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 5), HistoricalInstrumentationStatusEvent5PhaseASystemLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 5), HistoricalInstrumentationStatusEvent5PhaseBUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 5), HistoricalInstrumentationStatusEvent5PhaseBLowerLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 5), HistoricalInstrumentationStatusEvent5PhaseCUpperLimitBroken.ToText());
                lHistInstStatusTable.AddRow(string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 5), HistoricalInstrumentationStatusEvent5PhaseCLowerLimitBroken.ToText());
            }
            else
            {
                // Can't view this group, don't allow.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSecurity.AccessDenied));
            }
        }
    }
}
