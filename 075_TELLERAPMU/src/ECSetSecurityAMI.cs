/*
 * Turns one group of logged security readings into a report and tells the base set which of the
 * group's data items it depends on. InitialiseDataItems adds each counter, status byte, error byte
 * and per-event field of the group to the base class's DataItems collection. PopulateReport later
 * reads the same group values back and writes them out as report sections, but only if the caller
 * may view security data. Each event category becomes a section holding a count row and, when its
 * list carries timestamps, a table of the list's events after sorting; five timestamp-only
 * categories share the PopulateLogEvents helper. The read-only properties at the end expose the
 * counters as plain ushorts and decode single bits of the status and error bytes into the flags
 * and texts that the status and error sections print.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This Class is the implementation of IEPMUSet for Logged Security Data.
    /// </summary>
    internal class ECSetSecurityAMI : ECPMUSet<ECGroupSecurityAMI>
    {
        /// <summary>
        /// Hands the group to the base class; every member below reaches the meter values through
        /// this.Group, so this class holds no state of its own.
        /// </summary>
        public ECSetSecurityAMI(ECGroupSecurityAMI pGroup) : base(pGroup) { }

        #region Events

        /// <summary>
        /// Shared builder for event categories whose table shows only a timestamp. It adds a
        /// section titled pSectionHeader under pReport, then a settings table with the count row,
        /// then, if the list carries timestamps, a one-column table of the sorted events. The count
        /// comes in as a separate argument and is not taken from the list, so the printed count and
        /// the number of rows can differ. For example, a count of 5 with only two timestamped
        /// events prints "5" and two timestamp rows.
        /// </summary>
        private void PopulateLogEvents(IEReportSection pReport, IELogEventListBase<IELogEventBase> pEvents, string pSectionHeader, ushort pEventCount)
        {
            // Declared on its own and assigned on the next line; it stays the parent that both the
            // settings table and the log table are added to.
            IEReportSection aSection;

            aSection = EGScheme.Factory.NewReportSection(pSectionHeader);
            // The section is attached to the report first and filled afterwards through the same
            // aSection reference, so the later AddSubItem calls still put their content inside it.
            pReport.AddSubItem(aSection);

            IEReportSettingsTable aSettingsTable ;
            // Both title arguments are empty strings, as for every settings table in this file;
            // this table holds only the single count row.
            aSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
            aSection.AddSubItem(aSettingsTable);

            // The ushort count becomes plain decimal text, e.g. 12 becomes "12". A count of zero
            // still prints "0", and the section is written either way.
            aSettingsTable.AddRow(ELSecurity.EventCountLabel, pEventCount.ToString());

            // Whether the list carries timestamps decides if any table is built. When it does not,
            // the section ends with the count row alone, even if the count is above zero.
            if (pEvents.HasTimestamp)
            {
                // The table starts with no columns. The single AddColumn below defines column 0,
                // which is the only index the rows use.
                IEReportTable aLogTable = EGScheme.Factory.NewReportTable(false, false);
                aSection.AddSubItem(aLogTable);
                aLogTable.AddColumn(ELSecurity.TimestampColumnHeader);

                // The list is sorted before the loop so that rows come out in its sorted order.
                // pEvents is the group's own collection as handed in by PopulateReport, so the
                // call acts on the group's list and not on a copy.
                pEvents.Sort();
                // The list's type parameter already guarantees IELogEventBase items, so this loop
                // variable type needs no cast that could fail.
                foreach (IELogEventBase aEvent in pEvents)
                {
                    // A list can carry timestamps while some of its events lack one. Those events
                    // get no row at all rather than a blank row.
                    if (aEvent.HasTimestamp)
                    {
                        IEReportRow aRow = aLogTable.AddRow();
                        // Index 0 is the timestamp column added above. TimestampAsString supplies
                        // the display text, so no date formatting is done here.
                        aRow[0].Value = aEvent.TimestampAsString;
                    }
                }
            }
        }

        #endregion

        protected virtual void AddCurrentExtendedSystemStatus(IEReportSettingsTable pTable)
        {
        }

        /// <summary>
        /// Tells the base class this set is the SecurityAMI kind. The value is fixed and does not
        /// depend on the group's contents.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.SecurityAMI;
        }

        /// <summary>
        /// Adds to the base class's DataItems collection every group item that PopulateReport and
        /// the properties read: 30 event counters, the status bytes, the error bytes, and the
        /// fields of each logged event. The event lists are walked at the moment this runs, so only
        /// events present then have their fields added. An event that reaches a list later is not
        /// added by this method.
        /// </summary>
        protected override void InitialiseDataItems()
        {

            // The counters are added first. Their order here does not match the order of sections
            // in the report: terminal cover is added before main cover, yet the report prints main
            // cover first, because PopulateReport sets the section order by its own statement
            // sequence.
            this.DataItems.Add(this.Group.ProgrammingEventCount);
            this.DataItems.Add(this.Group.FirmwareDownloadEventCount);
            this.DataItems.Add(this.Group.ContOpenLMHighEventCount);
            this.DataItems.Add(this.Group.ContOpenLMLowEventCount);
            this.DataItems.Add(this.Group.ContArmLMEventCount);
            this.DataItems.Add(this.Group.ContArmOptEventCount);
            this.DataItems.Add(this.Group.ContOpenOptEventCount);
            this.DataItems.Add(this.Group.ContCloseOptEventCount);
            this.DataItems.Add(this.Group.ContArmModEventCount);
            this.DataItems.Add(this.Group.ContOpenModEventCount);
            this.DataItems.Add(this.Group.ContCloseModEventCount);
            this.DataItems.Add(this.Group.ContArmDisconnectEventCount);
            this.DataItems.Add(this.Group.ContOpenAutoEventCount);
            this.DataItems.Add(this.Group.ContCloseBtnEventCount);
            this.DataItems.Add(this.Group.TerminalCoverAMIEventCount);
            this.DataItems.Add(this.Group.MainCoverAMIEventCount );
            this.DataItems.Add(this.Group.MagneticEventCount);
            this.DataItems.Add(this.Group.ReverseRunEventCount);
            this.DataItems.Add(this.Group.OverVoltageAMIEventCount );
            this.DataItems.Add(this.Group.UnderVoltageAMIEventCount );
            this.DataItems.Add(this.Group.OpticalCommAMIEventCount );
            this.DataItems.Add(this.Group.ModuleCommAMIEventCount);
            this.DataItems.Add( this.Group.PowerFailAMIEventCount );
            this.DataItems.Add(this.Group.LongPowerFailEventCount);
            this.DataItems.Add(this.Group.TransientResetEventCount);
            this.DataItems.Add(this.Group.BatteryVoltageLowEventCount);
            this.DataItems.Add(this.Group.LowTripEventCount);
            this.DataItems.Add(this.Group.HighTripEventCount);
            this.DataItems.Add(this.Group.BillingEventCount);
            this.DataItems.Add(this.Group.MeterErrorAMIEventCount);

            // Status bytes 0 through 11 and byte 15 are added here. The Bitwise Status properties
            // read bits from byte 0 and from bytes 2 through 11.
            this.DataItems.Add(this.Group.CurrentSystemStatus0);
            this.DataItems.Add(this.Group.CurrentSystemStatus1);
            this.DataItems.Add(this.Group.CurrentSystemStatus2);
            this.DataItems.Add(this.Group.CurrentSystemStatus3);
            this.DataItems.Add(this.Group.CurrentSystemStatus4);
            this.DataItems.Add(this.Group.CurrentSystemStatus5);
            this.DataItems.Add(this.Group.CurrentSystemStatus6);
            this.DataItems.Add(this.Group.CurrentSystemStatus7);
            this.DataItems.Add(this.Group.CurrentSystemStatus8);
            this.DataItems.Add(this.Group.CurrentSystemStatus9);
            this.DataItems.Add(this.Group.CurrentSystemStatus10);
            this.DataItems.Add(this.Group.CurrentSystemStatus11);
            this.DataItems.Add(this.Group.CurrentSystemStatus15);
            // Error bytes 0 through 3 are added here. The SystemErrors properties read bits from
            // bytes 0, 1 and 2.
            this.DataItems.Add(this.Group.SystemErrors0);
            this.DataItems.Add(this.Group.SystemErrors1);
            this.DataItems.Add(this.Group.SystemErrors2);
            this.DataItems.Add(this.Group.SystemErrors3);
            
            // Programming events are the only kind that adds three fields per event: timestamp,
            // source and user. These match the three columns of the programming table in
            // PopulateReport.
            foreach (IEProgrammingAMIEvent aEvent in this.Group.ProgrammingEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
                this.DataItems.Add(aEvent.UserItem);
            }

            // From here through the meter-error loop, each event adds a timestamp and a source.
            // These are the two values its report row prints, with the source shown in the info
            // column.
            foreach (IEFirmwareDownloadEvent aEvent in this.Group.FirmwareDownloadEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            // The loop variable type differs for each list, e.g. IEContOpenLMHighEvent here. Each
            // list must hold items of that type for the foreach conversion to succeed.
            foreach (IEContOpenLMHighEvent aEvent in this.Group.ContOpenLMHighEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContOpenLMLowEvent aEvent in this.Group.ContOpenLMLowEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContArmLMEvent aEvent in this.Group.ContArmLMEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContArmOptEvent aEvent in this.Group.ContArmOptEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContOpenOptEvent aEvent in this.Group.ContOpenOptEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContCloseOptEvent aEvent in this.Group.ContCloseOptEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContArmModEvent aEvent in this.Group.ContArmModEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContOpenModEvent aEvent in this.Group.ContOpenModEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContCloseModEvent aEvent in this.Group.ContCloseModEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContArmDisconnectEvent aEvent in this.Group.ContArmDisconnectEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContOpenAutoEvent aEvent in this.Group.ContOpenAutoEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            foreach (IEContCloseBtnEvent aEvent in this.Group.ContCloseBtnEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            // Meter-error events are added after the contactor events. In the report, their
            // section also follows the contactor sections.
            foreach (IEMeterErrorAMIEvent aEvent in this.Group.MeterErrorAMIEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

            // Events with a duration add a start timestamp and an end timestamp instead of a
            // source. These feed the start and end columns of their report tables.
            foreach (IETerminalCoverAMIEvent aEvent in this.Group.TerminalCoverAMIEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            foreach (IEMainCoverAMIEvent aEvent in this.Group.MainCoverAMIEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            // Magnetic events follow the same start/end pattern as the two cover event kinds
            // above.
            foreach (IEMagneticEvent aEvent in this.Group.MagneticEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            // Reverse-run events add only their timestamp, matching the single timestamp column
            // that PopulateLogEvents writes for them.
            foreach (IEReverseRunEvent aEvent in this.Group.ReverseRunEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
            }

            // Over-voltage, under-voltage, optical and module communication events all add a start
            // and an end timestamp, read from list properties named without the AMI suffix that
            // their counters carry.
            foreach (IEOverVoltageAMIEvent aEvent in this.Group.OverVoltageEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            foreach (IEUnderVoltageAMIEvent aEvent in this.Group.UnderVoltageEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            foreach (IEOpticalCommAMIEvent aEvent in this.Group.OpticalCommEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            foreach (IEModuleCommAMIEvent aEvent in this.Group.ModuleCommEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            // Power failure and long power failure events also add start and end timestamps, the
            // values their two-column tables print.
            foreach ( IEPowerFailAMIEvent aEvent in this.Group.PowerFailAMIEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            foreach (IELongPowerFailEvent aEvent in this.Group.LongPowerFailEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.TimestampEndItem);
            }

            // Transient reset, battery voltage low, low trip and high trip events add only a
            // timestamp, like reverse run, and are reported through PopulateLogEvents.
            foreach (IETransientResetEvent aEvent in this.Group.TransientResetEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
            }

            foreach (IEBatteryVoltageLowEvent aEvent in this.Group.BatteryVoltageLowEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
            }

            foreach (IELowTripEvent aEvent in this.Group.LowTripEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
            }

            foreach (IEHighTripEvent aEvent in this.Group.HighTripEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
            }

            // Billing events add a timestamp and a source, which the billing table prints under
            // the timestamp and source headers.
            foreach ( IEBillingEvent aEvent in this.Group.BillingEvents)
            {
                this.DataItems.Add(aEvent.TimestampItem);
                this.DataItems.Add(aEvent.SourceItem);
            }

        }
     
        /// <summary>
        /// Writes every security section into pReport in a fixed order: the event categories first,
        /// then current system status and system errors. Each event section follows one pattern: a
        /// new section, a settings table with the count row, then an optional table sorted by its
        /// list. The whole body depends on a permission check. When the check fails, the report
        /// receives only an access-denied text and none of the group's values are read.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            //Section content...

            if (EGPMUSecurity.CanView(ENSecurityItem.SecurityData))
            {
                //Programming
                IEReportSection aProgrammingSection = EGScheme.Factory.NewReportSection(ELSecurity.ProgrammingSection);
                // Attached to the report first and filled afterwards through the same
                // aProgrammingSection reference, the same order every section below uses.
                pReport.AddSubItem(aProgrammingSection);

                // Uses the same empty-string title arguments as every other settings table in this
                // method.
                IEReportSettingsTable aProgrammingSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aProgrammingSection.AddSubItem(aProgrammingSettingsTable);
                
                // The count is read from the counter item, not from the size of ProgrammingEvents.
                // For example, a counter of 7 with three timestamped events prints "7" above three
                // rows. Reading Value here gives the same ushort as the ProgrammingEventCount
                // property.
                aProgrammingSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ProgrammingEventCount.Value.ToString());

                // When the list has no timestamps, no table is created at all, so the section
                // never shows an empty table with headers.
                if (this.Group.ProgrammingEvents.HasTimestamp)
                {
                    // This table gets three columns, so each row below writes indexes 0 to 2.
                    IEReportTable aProgrammingTable = EGScheme.Factory.NewReportTable(false, false);
                    aProgrammingSection.AddSubItem(aProgrammingTable);

                    aProgrammingTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    // The columns run timestamp, user, source. The row assignments must keep the
                    // same index order, or values land under the wrong header.
                    aProgrammingTable.AddColumn(ELSecurity.UserColumnHeader);
                    aProgrammingTable.AddColumn(ELSecurity.SourceColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ProgrammingEvents.Sort();
                    // The sort just above is called on the group's own list, so any reordering it
                    // makes stays in the group after this report is built.
                    foreach (IEProgrammingAMIEvent aProgrammingEvent in this.Group.ProgrammingEvents)
                    {
                        // An event without a timestamp gets no row. The count row is unaffected
                        // because it comes from a separate counter item.
                        if (aProgrammingEvent.HasTimestamp)
                        {
                            IEReportRow aProgrammingRow = aProgrammingTable.AddRow();
                            aProgrammingRow[0].Value = aProgrammingEvent.TimestampAsString;
                            // User is written as it is, while the source is written through its
                            // text form SourceAsString.
                            aProgrammingRow[1].Value = aProgrammingEvent.User;
                            aProgrammingRow[2].Value = aProgrammingEvent.SourceAsString;
                        }
                    }
                }

                //Firmware Download
                IEReportSection aFirmwareDownloadSection = EGScheme.Factory.NewReportSection(ELSecurity.FirmwareDownloadSection);
                // Firmware download starts the run of two-column event sections, in which the
                // source text goes under the generic info header.
                pReport.AddSubItem(aFirmwareDownloadSection);

                IEReportSettingsTable aFirmwareDownloadSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aFirmwareDownloadSection.AddSubItem(aFirmwareDownloadSettingsTable);

                // The count row sits above the table, so it is printed even when the table below
                // is left out.
                aFirmwareDownloadSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.FirmwareDownloadEventCount.Value.ToString());


                // This check is on the whole list. Each event's own HasTimestamp is checked again
                // inside the loop.
                if (this.Group.FirmwareDownloadEvents.HasTimestamp)
                {
                    IEReportTable aFirmwareDownloadTable = EGScheme.Factory.NewReportTable(false, false);
                    aFirmwareDownloadSection.AddSubItem(aFirmwareDownloadTable);

                    aFirmwareDownloadTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    // Column 1 is headed as info but receives the event's SourceAsString.
                    aFirmwareDownloadTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.FirmwareDownloadEvents.Sort();
                    // Rows follow the order left by the sort. Each row takes timestamp and source
                    // from the same event, so the pair never separates.
                    foreach (IEFirmwareDownloadEvent aFirmwareDownloadEvent in this.Group.FirmwareDownloadEvents)
                    {
                        if (aFirmwareDownloadEvent.HasTimestamp)
                        {
                            IEReportRow aFirmwareDownloadRow = aFirmwareDownloadTable.AddRow();
                            aFirmwareDownloadRow[0].Value = aFirmwareDownloadEvent.TimestampAsString;
                            aFirmwareDownloadRow[1].Value = aFirmwareDownloadEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Open By LM High
                IEReportSection aContOpenLMHighSection = EGScheme.Factory.NewReportSection(ELSecurity.ContOpenLMHighSection);
                // Contactor open by LM high uses the same two-column timestamp/info layout as
                // firmware download.
                pReport.AddSubItem(aContOpenLMHighSection);

                IEReportSettingsTable aContOpenLMHighSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContOpenLMHighSection.AddSubItem(aContOpenLMHighSettingsTable);

                // The value comes from the LM-high counter item. A reading of 0 prints "0", and
                // the section is still present.
                aContOpenLMHighSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContOpenLMHighEventCount.Value.ToString());

                if (this.Group.ContOpenLMHighEvents.HasTimestamp)
                {
                    IEReportTable aContOpenLMHighTable = EGScheme.Factory.NewReportTable(false, false);
                    aContOpenLMHighSection.AddSubItem(aContOpenLMHighTable);

                    aContOpenLMHighTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContOpenLMHighTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContOpenLMHighEvents.Sort();
                    // Only timestamped events reach a row. For example, if three of four events
                    // carry timestamps, the table has three rows under a count that comes from the
                    // counter alone.
                    foreach (IEContOpenLMHighEvent aContOpenLMHighEvent in this.Group.ContOpenLMHighEvents)
                    {
                        if (aContOpenLMHighEvent.HasTimestamp)
                        {
                            IEReportRow aContOpenLMHighRow = aContOpenLMHighTable.AddRow();
                            aContOpenLMHighRow[0].Value = aContOpenLMHighEvent.TimestampAsString;
                            aContOpenLMHighRow[1].Value = aContOpenLMHighEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Open By LM Low
                IEReportSection aContOpenLMLowSection = EGScheme.Factory.NewReportSection(ELSecurity.ContOpenLMLowSection);
                // The LM-low section sits directly after LM high and uses the same layout.
                pReport.AddSubItem(aContOpenLMLowSection); ;

                IEReportSettingsTable aContOpenLMLowSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContOpenLMLowSection.AddSubItem(aContOpenLMLowSettingsTable);

                // The count is read from the LM-low counter, which InitialiseDataItems added to
                // DataItems next to the LM-high one.
                aContOpenLMLowSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContOpenLMLowEventCount.Value.ToString());

                if (this.Group.ContOpenLMLowEvents.HasTimestamp)
                {
                    IEReportTable aContOpenLMLowTable = EGScheme.Factory.NewReportTable(false, false);
                    aContOpenLMLowSection.AddSubItem(aContOpenLMLowTable);

                    aContOpenLMLowTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContOpenLMLowTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContOpenLMLowEvents.Sort();
                    // Iterates ContOpenLMLowEvents after its sort, giving one row per timestamped
                    // event.
                    foreach (IEContOpenLMLowEvent aContOpenLMLowEvent in this.Group.ContOpenLMLowEvents)
                    {
                        if (aContOpenLMLowEvent.HasTimestamp)
                        {
                            IEReportRow aContOpenLMLowRow = aContOpenLMLowTable.AddRow();
                            aContOpenLMLowRow[0].Value = aContOpenLMLowEvent.TimestampAsString;
                            aContOpenLMLowRow[1].Value = aContOpenLMLowEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Arm By LM
                IEReportSection aContArmLMSection = EGScheme.Factory.NewReportSection(ELSecurity.ContArmLMSection);
                // Contactor arm by LM is the third LM-related section, again with timestamp and
                // source in two columns.
                pReport.AddSubItem(aContArmLMSection);

                IEReportSettingsTable aContArmLMSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContArmLMSection.AddSubItem(aContArmLMSettingsTable);

                aContArmLMSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContArmLMEventCount.Value.ToString());

                if (this.Group.ContArmLMEvents.HasTimestamp)
                {
                    IEReportTable aContArmLMTable = EGScheme.Factory.NewReportTable(false, false);
                    aContArmLMSection.AddSubItem(aContArmLMTable);

                    aContArmLMTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContArmLMTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContArmLMEvents.Sort();
                    // Each row writes index 0 then index 1, matching the two AddColumn calls made
                    // just before the sort.
                    foreach (IEContArmLMEvent aContArmLMEvent in this.Group.ContArmLMEvents)
                    {
                        if (aContArmLMEvent.HasTimestamp)
                        {
                            IEReportRow aContArmLMRow = aContArmLMTable.AddRow();
                            aContArmLMRow[0].Value = aContArmLMEvent.TimestampAsString;
                            aContArmLMRow[1].Value = aContArmLMEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Arm By Optical
                IEReportSection aContArmOptSection = EGScheme.Factory.NewReportSection(ELSecurity.ContArmOptSection);
                // Three optical contactor sections follow in a row, covering arm, open and close;
                // each takes its count and events from its own group members.
                pReport.AddSubItem(aContArmOptSection);

                IEReportSettingsTable aContArmOptSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContArmOptSection.AddSubItem(aContArmOptSettingsTable);

                // The count shown is the arm-by-optical counter value as a decimal string.
                aContArmOptSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContArmOptEventCount.Value.ToString());

                if (this.Group.ContArmOptEvents.HasTimestamp)
                {
                    IEReportTable aContArmOptTable = EGScheme.Factory.NewReportTable(false, false);
                    aContArmOptSection.AddSubItem(aContArmOptTable);

                    aContArmOptTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContArmOptTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContArmOptEvents.Sort();
                    foreach (IEContArmOptEvent aContArmOptEvent in this.Group.ContArmOptEvents)
                    {
                        if (aContArmOptEvent.HasTimestamp)
                        {
                            IEReportRow aContArmOptRow = aContArmOptTable.AddRow();
                            aContArmOptRow[0].Value = aContArmOptEvent.TimestampAsString;
                            aContArmOptRow[1].Value = aContArmOptEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Open By Optical
                IEReportSection aContOpenOptSection = EGScheme.Factory.NewReportSection(ELSecurity.ContOpenOptSection);
                // The open-by-optical section follows the same steps as the arm-by-optical section
                // above.
                pReport.AddSubItem(aContOpenOptSection);

                IEReportSettingsTable aContOpenOptSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContOpenOptSection.AddSubItem(aContOpenOptSettingsTable);

                aContOpenOptSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContOpenOptEventCount.Value.ToString());

                if (this.Group.ContOpenOptEvents.HasTimestamp)
                {
                    IEReportTable aContOpenOptTable = EGScheme.Factory.NewReportTable(false, false);
                    aContOpenOptSection.AddSubItem(aContOpenOptTable);

                    aContOpenOptTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContOpenOptTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContOpenOptEvents.Sort();
                    // Rows come from ContOpenOptEvents only. The arm and close optical events are
                    // listed in their own sections.
                    foreach (IEContOpenOptEvent aContOpenOptEvent in this.Group.ContOpenOptEvents)
                    {
                        if (aContOpenOptEvent.HasTimestamp)
                        {
                            IEReportRow aContOpenOptRow = aContOpenOptTable.AddRow();
                            aContOpenOptRow[0].Value = aContOpenOptEvent.TimestampAsString;
                            aContOpenOptRow[1].Value = aContOpenOptEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Close By Optical
                IEReportSection aContCloseOptSection = EGScheme.Factory.NewReportSection(ELSecurity.ContCloseOptSection);
                // Close by optical completes the optical group of sections.
                pReport.AddSubItem(aContCloseOptSection);

                IEReportSettingsTable aContCloseOptSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContCloseOptSection.AddSubItem(aContCloseOptSettingsTable);

                aContCloseOptSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContCloseOptEventCount.Value.ToString());

                if (this.Group.ContCloseOptEvents.HasTimestamp)
                {
                    IEReportTable aContCloseOptTable = EGScheme.Factory.NewReportTable(false, false);
                    aContCloseOptSection.AddSubItem(aContCloseOptTable);

                    aContCloseOptTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContCloseOptTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContCloseOptEvents.Sort();
                    foreach (IEContCloseOptEvent aContCloseOptEvent in this.Group.ContCloseOptEvents)
                    {
                        if (aContCloseOptEvent.HasTimestamp)
                        {
                            IEReportRow aContCloseOptRow = aContCloseOptTable.AddRow();
                            aContCloseOptRow[0].Value = aContCloseOptEvent.TimestampAsString;
                            aContCloseOptRow[1].Value = aContCloseOptEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Arm By Module
                IEReportSection aContArmModSection = EGScheme.Factory.NewReportSection(ELSecurity.ContArmModSection);
                // Three module contactor sections follow in a row, covering arm, open and close,
                // in the same order as the optical ones.
                pReport.AddSubItem(aContArmModSection);

                IEReportSettingsTable aContArmModSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContArmModSection.AddSubItem(aContArmModSettingsTable);

                // Reads the arm-by-module counter item. Its registration is in InitialiseDataItems
                // next to the optical counters.
                aContArmModSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContArmModEventCount.Value.ToString());

                if (this.Group.ContArmModEvents.HasTimestamp)
                {
                    IEReportTable aContArmModTable = EGScheme.Factory.NewReportTable(false, false);
                    aContArmModSection.AddSubItem(aContArmModTable);

                    aContArmModTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContArmModTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContArmModEvents.Sort();
                    foreach (IEContArmModEvent aContArmModEvent in this.Group.ContArmModEvents)
                    {
                        if (aContArmModEvent.HasTimestamp)
                        {
                            IEReportRow aContArmModRow = aContArmModTable.AddRow();
                            aContArmModRow[0].Value = aContArmModEvent.TimestampAsString;
                            aContArmModRow[1].Value = aContArmModEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Open By Module
                IEReportSection aContOpenModSection = EGScheme.Factory.NewReportSection(ELSecurity.ContOpenModSection);
                // The open-by-module section uses the same timestamp/info layout.
                pReport.AddSubItem(aContOpenModSection);

                IEReportSettingsTable aContOpenModSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContOpenModSection.AddSubItem(aContOpenModSettingsTable);

                aContOpenModSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContOpenModEventCount.Value.ToString());

                if (this.Group.ContOpenModEvents.HasTimestamp)
                {
                    IEReportTable aContOpenModTable = EGScheme.Factory.NewReportTable(false, false);
                    aContOpenModSection.AddSubItem(aContOpenModTable);

                    aContOpenModTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContOpenModTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContOpenModEvents.Sort();
                    foreach (IEContOpenModEvent aContOpenModEvent in this.Group.ContOpenModEvents)
                    {
                        if (aContOpenModEvent.HasTimestamp)
                        {
                            IEReportRow aContOpenModRow = aContOpenModTable.AddRow();
                            aContOpenModRow[0].Value = aContOpenModEvent.TimestampAsString;
                            aContOpenModRow[1].Value = aContOpenModEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Close By Module
                IEReportSection aContCloseModSection = EGScheme.Factory.NewReportSection(ELSecurity.ContCloseModSection);
                // Close by module completes the module group of sections.
                pReport.AddSubItem(aContCloseModSection);

                IEReportSettingsTable aContCloseModSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContCloseModSection.AddSubItem(aContCloseModSettingsTable);

                aContCloseModSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContCloseModEventCount.Value.ToString());

                if (this.Group.ContCloseModEvents.HasTimestamp)
                {
                    IEReportTable aContCloseModTable = EGScheme.Factory.NewReportTable(false, false);
                    aContCloseModSection.AddSubItem(aContCloseModTable);

                    aContCloseModTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContCloseModTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContCloseModEvents.Sort();
                    // One row per timestamped event, with timestamp in column 0 and source text in
                    // column 1.
                    foreach (IEContCloseModEvent aContCloseModEvent in this.Group.ContCloseModEvents)
                    {
                        if (aContCloseModEvent.HasTimestamp)
                        {
                            IEReportRow aContCloseModRow = aContCloseModTable.AddRow();
                            aContCloseModRow[0].Value = aContCloseModEvent.TimestampAsString;
                            aContCloseModRow[1].Value = aContCloseModEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Arm By Disconnect
                IEReportSection aContArmDisconnectSection = EGScheme.Factory.NewReportSection(ELSecurity.ContArmDisconnectSection);
                // Contactor arm by disconnect, open by auto and close by button follow with the
                // same two-column layout.
                pReport.AddSubItem(aContArmDisconnectSection);

                IEReportSettingsTable aContArmDisconnectSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContArmDisconnectSection.AddSubItem(aContArmDisconnectSettingsTable);

                aContArmDisconnectSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContArmDisconnectEventCount.Value.ToString());

                if (this.Group.ContArmDisconnectEvents.HasTimestamp)
                {
                    IEReportTable aContArmDisconnectTable = EGScheme.Factory.NewReportTable(false, false);
                    aContArmDisconnectSection.AddSubItem(aContArmDisconnectTable);

                    aContArmDisconnectTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContArmDisconnectTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContArmDisconnectEvents.Sort();
                    foreach (IEContArmDisconnectEvent aContArmDisconnectEvent in this.Group.ContArmDisconnectEvents)
                    {
                        if (aContArmDisconnectEvent.HasTimestamp)
                        {
                            IEReportRow aContArmDisconnectRow = aContArmDisconnectTable.AddRow();
                            aContArmDisconnectRow[0].Value = aContArmDisconnectEvent.TimestampAsString;
                            aContArmDisconnectRow[1].Value = aContArmDisconnectEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Open By Auto
                IEReportSection aContOpenAutoSection = EGScheme.Factory.NewReportSection(ELSecurity.ContOpenAutoSection);
                // The open-by-auto section is built from ContOpenAutoEvents and
                // ContOpenAutoEventCount.
                pReport.AddSubItem(aContOpenAutoSection);

                IEReportSettingsTable aContOpenAutoSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContOpenAutoSection.AddSubItem(aContOpenAutoSettingsTable);

                aContOpenAutoSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContOpenAutoEventCount.Value.ToString());

                if (this.Group.ContOpenAutoEvents.HasTimestamp)
                {
                    IEReportTable aContOpenAutoTable = EGScheme.Factory.NewReportTable(false, false);
                    aContOpenAutoSection.AddSubItem(aContOpenAutoTable);

                    aContOpenAutoTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContOpenAutoTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContOpenAutoEvents.Sort();
                    foreach (IEContOpenAutoEvent aContOpenAutoEvent in this.Group.ContOpenAutoEvents)
                    {
                        if (aContOpenAutoEvent.HasTimestamp)
                        {
                            IEReportRow aContOpenAutoRow = aContOpenAutoTable.AddRow();
                            aContOpenAutoRow[0].Value = aContOpenAutoEvent.TimestampAsString;
                            aContOpenAutoRow[1].Value = aContOpenAutoEvent.SourceAsString;
                        }
                    }
                }

                //Contactor Close By Open Close Button
                IEReportSection aContCloseBtnSection = EGScheme.Factory.NewReportSection(ELSecurity.ContCloseBtnSection);
                // The close-by-button section is the last of the contactor sections.
                pReport.AddSubItem(aContCloseBtnSection);

                IEReportSettingsTable aContCloseBtnSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aContCloseBtnSection.AddSubItem(aContCloseBtnSettingsTable);

                aContCloseBtnSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ContCloseBtnEventCount.Value.ToString());

                if (this.Group.ContCloseBtnEvents.HasTimestamp)
                {
                    IEReportTable aContCloseBtnTable = EGScheme.Factory.NewReportTable(false, false);
                    aContCloseBtnSection.AddSubItem(aContCloseBtnTable);

                    aContCloseBtnTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aContCloseBtnTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ContCloseBtnEvents.Sort();
                    foreach (IEContCloseBtnEvent aContCloseBtnEvent in this.Group.ContCloseBtnEvents)
                    {
                        if (aContCloseBtnEvent.HasTimestamp)
                        {
                            IEReportRow aContCloseBtnRow = aContCloseBtnTable.AddRow();
                            aContCloseBtnRow[0].Value = aContCloseBtnEvent.TimestampAsString;
                            aContCloseBtnRow[1].Value = aContCloseBtnEvent.SourceAsString;
                        }
                    }
                }

                //Meter Error
                IEReportSection aMeterErrorSection = EGScheme.Factory.NewReportSection(ELSecurity.MeterErrorSection);
                // Meter error is the last section using the info column. Every table after it uses
                // start/end or timestamp/source headers, or PopulateLogEvents.
                pReport.AddSubItem(aMeterErrorSection);

                IEReportSettingsTable aMeterErrorSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aMeterErrorSection.AddSubItem(aMeterErrorSettingsTable);

                // The count is read from MeterErrorAMIEventCount, while the rows come from
                // MeterErrorAMIEvents.
                aMeterErrorSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.MeterErrorAMIEventCount.Value.ToString());

                if (this.Group.MeterErrorAMIEvents.HasTimestamp)
                {
                    IEReportTable aMeterErrorTable = EGScheme.Factory.NewReportTable(false, false);
                    aMeterErrorSection.AddSubItem(aMeterErrorTable);

                    aMeterErrorTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aMeterErrorTable.AddColumn(ELSecurity.InfoColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.MeterErrorAMIEvents.Sort();
                    foreach (IEMeterErrorAMIEvent aMeterErrorEvent in this.Group.MeterErrorAMIEvents)
                    {
                        if (aMeterErrorEvent.HasTimestamp)
                        {
                            IEReportRow aMeterErrorRow = aMeterErrorTable.AddRow();
                            aMeterErrorRow[0].Value = aMeterErrorEvent.TimestampAsString;
                            aMeterErrorRow[1].Value = aMeterErrorEvent.SourceAsString;
                        }
                    }
                }

                //Main Cover Opened
                IEReportSection aMainCoverSection = EGScheme.Factory.NewReportSection(ELSecurity.MainCoverSection);
                // Main cover begins the sections for events with a duration. Their tables pair a
                // start timestamp with an end timestamp instead of a source.
                pReport.AddSubItem(aMainCoverSection);

                IEReportSettingsTable aMainCoverSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aMainCoverSection.AddSubItem(aMainCoverSettingsTable);

                aMainCoverSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.MainCoverAMIEventCount.Value.ToString());

                if (this.Group.MainCoverAMIEvents.HasTimestamp)
                {
                    IEReportTable aMainCoverTable = EGScheme.Factory.NewReportTable(false, false);
                    aMainCoverSection.AddSubItem(aMainCoverTable);

                    // Headers are the start and end labels, and row indexes 0 and 1 receive
                    // TimestampAsString and TimestampEndAsString in that order.
                    aMainCoverTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aMainCoverTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.MainCoverAMIEvents.Sort();
                    // Sorting works on whole event objects, so each start stays paired with its
                    // own end in the same row.
                    foreach (IEMainCoverAMIEvent aMainCoverEvent in this.Group.MainCoverAMIEvents)
                    {
                        if (aMainCoverEvent.HasTimestamp)
                        {
                            IEReportRow aMainCoverRow = aMainCoverTable.AddRow();
                            aMainCoverRow[0].Value = aMainCoverEvent.TimestampAsString;
                            aMainCoverRow[1].Value = aMainCoverEvent.TimestampEndAsString;
                        }
                    }
                }

                //Terminal Cover Opened
                IEReportSection aTerminalCoverSection = EGScheme.Factory.NewReportSection(ELSecurity.TerminalCoverSection);
                // Terminal cover uses the same start/end layout as main cover. It is printed after
                // main cover even though InitialiseDataItems adds it first.
                pReport.AddSubItem(aTerminalCoverSection);

                IEReportSettingsTable aTerminalCoverSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aTerminalCoverSection.AddSubItem(aTerminalCoverSettingsTable);

                aTerminalCoverSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.TerminalCoverAMIEventCount.Value.ToString());

                if (this.Group.TerminalCoverAMIEvents.HasTimestamp)
                {
                    IEReportTable aTerminalCoverTable = EGScheme.Factory.NewReportTable(false, false);
                    aTerminalCoverSection.AddSubItem(aTerminalCoverTable);

                    aTerminalCoverTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aTerminalCoverTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.TerminalCoverAMIEvents.Sort();
                    foreach (IETerminalCoverAMIEvent aTerminalCoverEvent in this.Group.TerminalCoverAMIEvents)
                    {
                        if (aTerminalCoverEvent.HasTimestamp)
                        {
                            IEReportRow aTerminalCoverRow = aTerminalCoverTable.AddRow();
                            aTerminalCoverRow[0].Value = aTerminalCoverEvent.TimestampAsString;
                            aTerminalCoverRow[1].Value = aTerminalCoverEvent.TimestampEndAsString;
                        }
                    }
                }

                //Magnetic
                IEReportSection aMagneticSection = EGScheme.Factory.NewReportSection(ELSecurity.MagneticSection);
                // Magnetic events use the start/end layout, with both values taken from the same
                // event.
                pReport.AddSubItem(aMagneticSection);

                IEReportSettingsTable aMagneticSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aMagneticSection.AddSubItem(aMagneticSettingsTable);

                aMagneticSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.MagneticEventCount.Value.ToString());

                if (this.Group.MagneticEvents.HasTimestamp)
                {
                    IEReportTable aMagneticTable = EGScheme.Factory.NewReportTable(false, false);
                    aMagneticSection.AddSubItem(aMagneticTable);

                    aMagneticTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aMagneticTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.MagneticEvents.Sort();
                    foreach (IEMagneticEvent aMagneticEvent in this.Group.MagneticEvents)
                    {
                        if (aMagneticEvent.HasTimestamp)
                        {
                            IEReportRow aMagneticRow = aMagneticTable.AddRow();
                            aMagneticRow[0].Value = aMagneticEvent.TimestampAsString;
                            aMagneticRow[1].Value = aMagneticEvent.TimestampEndAsString;
                        }
                    }
                }

                //Power Failure
                IEReportSection aPowerFailureSection = EGScheme.Factory.NewReportSection(ELSecurity.PowerFailureSection);
                // Power failure uses the start/end layout. Its counter is PowerFailAMIEventCount
                // and its list is PowerFailAMIEvents.
                pReport.AddSubItem(aPowerFailureSection);

                IEReportSettingsTable aPowerFailureSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aPowerFailureSection.AddSubItem(aPowerFailureSettingsTable);

                aPowerFailureSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.PowerFailAMIEventCount.Value.ToString());

                if (this.Group.PowerFailAMIEvents.HasTimestamp)
                {
                    IEReportTable aPowerFailureTable = EGScheme.Factory.NewReportTable(false, false);
                    aPowerFailureSection.AddSubItem(aPowerFailureTable);

                    aPowerFailureTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aPowerFailureTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.PowerFailAMIEvents.Sort();
                    foreach (IEPowerFailAMIEvent aPowerFailureEvent in this.Group.PowerFailAMIEvents)
                    {
                        if (aPowerFailureEvent.HasTimestamp)
                        {
                            IEReportRow aPowerFailureRow = aPowerFailureTable.AddRow();
                            aPowerFailureRow[0].Value = aPowerFailureEvent.TimestampAsString;
                            aPowerFailureRow[1].Value = aPowerFailureEvent.TimestampEndAsString;
                        }
                    }
                }

                //Long Power Failure
                IEReportSection aLongPowerFailureSection = EGScheme.Factory.NewReportSection(ELSecurity.LongPowerFailureSection);
                // Long power failure is kept separate from power failure, with its own counter,
                // list and section.
                pReport.AddSubItem(aLongPowerFailureSection);

                IEReportSettingsTable aLongPowerFailureSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aLongPowerFailureSection.AddSubItem(aLongPowerFailureSettingsTable);

                aLongPowerFailureSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.LongPowerFailEventCount.Value.ToString());

                if (this.Group.LongPowerFailEvents.HasTimestamp)
                {
                    IEReportTable aLongPowerFailureTable = EGScheme.Factory.NewReportTable(false, false);
                    aLongPowerFailureSection.AddSubItem(aLongPowerFailureTable);

                    aLongPowerFailureTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aLongPowerFailureTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.LongPowerFailEvents.Sort();
                    foreach (IELongPowerFailEvent aLongPowerFailureEvent in this.Group.LongPowerFailEvents)
                    {
                        if (aLongPowerFailureEvent.HasTimestamp)
                        {
                            IEReportRow aLongPowerFailureRow = aLongPowerFailureTable.AddRow();
                            aLongPowerFailureRow[0].Value = aLongPowerFailureEvent.TimestampAsString;
                            aLongPowerFailureRow[1].Value = aLongPowerFailureEvent.TimestampEndAsString;
                        }
                    }
                }

                //Reverse Run
                PopulateLogEvents(pReport, this.Group.ReverseRunEvents, ELSecurity.ReverseRunSection, this.ReverseRunEventCount);

                //Over Voltage
                IEReportSection aOverVoltageSection = EGScheme.Factory.NewReportSection(ELSecurity.OverVoltageSection);
                // Reverse run just above goes through PopulateLogEvents with a one-column table.
                // Over voltage instead builds a start/end table inline.
                pReport.AddSubItem(aOverVoltageSection);

                IEReportSettingsTable aOverVoltageSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aOverVoltageSection.AddSubItem(aOverVoltageSettingsTable);

                // The count is read from OverVoltageAMIEventCount, while the rows come from the
                // OverVoltageEvents list.
                aOverVoltageSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.OverVoltageAMIEventCount.Value.ToString());

                if (this.Group.OverVoltageEvents.HasTimestamp)
                {
                    IEReportTable aOverVoltageTable = EGScheme.Factory.NewReportTable(false, false);
                    aOverVoltageSection.AddSubItem(aOverVoltageTable);

                    aOverVoltageTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aOverVoltageTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.OverVoltageEvents.Sort();
                    foreach (IEOverVoltageAMIEvent aOverVoltageEvent in this.Group.OverVoltageEvents)
                    {
                        if (aOverVoltageEvent.HasTimestamp)
                        {
                            IEReportRow aOverVoltageRow = aOverVoltageTable.AddRow();
                            aOverVoltageRow[0].Value = aOverVoltageEvent.TimestampAsString;
                            aOverVoltageRow[1].Value = aOverVoltageEvent.TimestampEndAsString;
                        }
                    }
                }

                //Under Voltage
                IEReportSection aUnderVoltageSection = EGScheme.Factory.NewReportSection(ELSecurity.UnderVoltageSection);
                // Under voltage uses the same start/end layout as over voltage.
                pReport.AddSubItem(aUnderVoltageSection);

                IEReportSettingsTable aUnderVoltageSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aUnderVoltageSection.AddSubItem(aUnderVoltageSettingsTable);

                aUnderVoltageSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.UnderVoltageAMIEventCount.Value.ToString());

                if (this.Group.UnderVoltageEvents.HasTimestamp)
                {
                    IEReportTable aUnderVoltageTable = EGScheme.Factory.NewReportTable(false, false);
                    aUnderVoltageSection.AddSubItem(aUnderVoltageTable);

                    aUnderVoltageTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aUnderVoltageTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.UnderVoltageEvents.Sort();
                    foreach ( IEUnderVoltageAMIEvent aUnderVoltageEvent in this.Group.UnderVoltageEvents)
                    {
                        if (aUnderVoltageEvent.HasTimestamp)
                        {
                            IEReportRow aUnderVoltageRow = aUnderVoltageTable.AddRow();
                            aUnderVoltageRow[0].Value = aUnderVoltageEvent.TimestampAsString;
                            aUnderVoltageRow[1].Value = aUnderVoltageEvent.TimestampEndAsString;
                        }
                    }
                }

                //Optical Communications Session
                IEReportSection aOpticalCommSection = EGScheme.Factory.NewReportSection(ELSecurity.OpticalCommSection);
                // The optical communication section lists sessions with their start and end
                // timestamps.
                pReport.AddSubItem(aOpticalCommSection);

                IEReportSettingsTable aOpticalCommSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aOpticalCommSection.AddSubItem(aOpticalCommSettingsTable);

                aOpticalCommSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.OpticalCommAMIEventCount.Value.ToString());

                if (this.Group.OpticalCommEvents.HasTimestamp)
                {
                    IEReportTable aOpticalCommTable = EGScheme.Factory.NewReportTable(false, false);
                    aOpticalCommSection.AddSubItem(aOpticalCommTable);

                    aOpticalCommTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aOpticalCommTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.OpticalCommEvents.Sort();
                    foreach (IEOpticalCommAMIEvent aOpticalCommEvent in this.Group.OpticalCommEvents)
                    {
                        if (aOpticalCommEvent.HasTimestamp)
                        {
                            IEReportRow aOpticalCommRow = aOpticalCommTable.AddRow();
                            aOpticalCommRow[0].Value = aOpticalCommEvent.TimestampAsString;
                            aOpticalCommRow[1].Value = aOpticalCommEvent.TimestampEndAsString;
                        }
                    }
                }

                //Network Communications Session
                IEReportSection aModuleCommSection = EGScheme.Factory.NewReportSection(ELSecurity.ModuleCommSection);
                // The module communication section follows the same start/end pattern. Its section
                // title comes from ModuleCommSection.
                pReport.AddSubItem(aModuleCommSection);

                IEReportSettingsTable aModuleCommSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aModuleCommSection.AddSubItem(aModuleCommSettingsTable);

                aModuleCommSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.ModuleCommAMIEventCount.Value.ToString());

                if (this.Group.ModuleCommEvents.HasTimestamp)
                {
                    IEReportTable aModuleCommTable = EGScheme.Factory.NewReportTable(false, false);
                    aModuleCommSection.AddSubItem(aModuleCommTable);

                    aModuleCommTable.AddColumn(ELSecurity.TimestampStartColumnHeader);
                    aModuleCommTable.AddColumn(ELSecurity.TimestampEndColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.ModuleCommEvents.Sort();
                    foreach (IEModuleCommAMIEvent aModuleCommEvent in this.Group.ModuleCommEvents)
                    {
                        if (aModuleCommEvent.HasTimestamp)
                        {
                            IEReportRow aModuleCommRow = aModuleCommTable.AddRow();
                            aModuleCommRow[0].Value = aModuleCommEvent.TimestampAsString;
                            aModuleCommRow[1].Value = aModuleCommEvent.TimestampEndAsString;
                        }
                    }
                }

                //Transient Reset
                PopulateLogEvents(pReport, this.Group.TransientResetEvents, ELSecurity.TransientResetSection, this.TransientResetEventCount);

                //Battery Voltage Low
                PopulateLogEvents(pReport, this.Group.BatteryVoltageLowEvents, ELSecurity.BatteryVoltageLowSection, this.BatteryVoltageLowEventCount);

                //Low Trip
                PopulateLogEvents(pReport, this.Group.LowTripEvents, ELSecurity.LowTripSection, this.LowTripEventCount);

                //High Trip
                PopulateLogEvents(pReport, this.Group.HighTripEvents, ELSecurity.HighTripSection, this.HighTripEventCount);

                //Billing
                IEReportSection aBillingSection = EGScheme.Factory.NewReportSection(ELSecurity.BillingSection);
                // Billing comes after the four PopulateLogEvents calls above for transient reset,
                // battery voltage low, low trip and high trip. It uses timestamp and source
                // headers instead of info.
                pReport.AddSubItem(aBillingSection);

                IEReportSettingsTable aBillingSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aBillingSection.AddSubItem(aBillingSettingsTable);

                aBillingSettingsTable.AddRow(ELSecurity.EventCountLabel, this.Group.BillingEventCount.Value.ToString());

                if (this.Group.BillingEvents.HasTimestamp)
                {
                    IEReportTable aBillingTable = EGScheme.Factory.NewReportTable(false, false);
                    aBillingSection.AddSubItem(aBillingTable);

                    // The source header is used here and in the programming table. The contactor
                    // and meter-error tables use the info header.
                    aBillingTable.AddColumn(ELSecurity.TimestampColumnHeader);
                    aBillingTable.AddColumn(ELSecurity.SourceColumnHeader);

                    //Sorting to get into chronological order
                    this.Group.BillingEvents.Sort();
                    foreach (IEBillingEvent aBillingEvent in this.Group.BillingEvents)
                    {
                        if (aBillingEvent.HasTimestamp)
                        {
                            IEReportRow aBillingRow = aBillingTable.AddRow();
                            aBillingRow[0].Value = aBillingEvent.TimestampAsString;
                            aBillingRow[1].Value = aBillingEvent.SourceAsString;
                        }
                    }
                }




                //Current System Status
                IEReportSection aCurrentSystemStatusSection = EGScheme.Factory.NewReportSection(ELSecurity.CurrentSystemStatusSection);
                // The status section holds no event table. It is a single settings table of
                // label/value rows decoded from the status bytes by the properties below.
                pReport.AddSubItem(aCurrentSystemStatusSection);

                IEReportSettingsTable aCurrentSystemStatusSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aCurrentSystemStatusSection.AddSubItem(aCurrentSystemStatusSettingsTable);

                // Rows appear in the order of these statements, not in bit order. Each bool flag
                // goes through EGFwk.ToText, while the two power-flow rows and contactor position
                // already return strings and are passed as they are.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ManufacturingLinkPresentLabel,
                    EGFwk.ToText(this.CurrentSystemStatusManufacturingLinkPresent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.DaylightSavingsInForceLabel,
                    EGFwk.ToText(this.CurrentSystemStatusDaylightSavingsInForce));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ActiveAntiCreepLabel,
                    EGFwk.ToText(this.CurrentSystemStatusActiveAntiCreep));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ReactiveAntiCreepLabel,
                    EGFwk.ToText(this.CurrentSystemStatusReactiveAntiCreep));
                // Active flow reads bit 0x20 of status byte 0. For example, a byte of 0x21 gives
                // 0x21 & 0x20 = 0x20, which is above 0, so export is printed, and the
                // manufacturing link row above shows the flag set because bit 0x01 is also on.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ActivePowerFlowDirectionLabel,
                    this.CurrentSystemStatusActivePowerFlowDirection);
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ReactivePowerFlowDirectionLabel,
                    this.CurrentSystemStatusReactivePowerFlowDirection);
                // This row uses bit 0x08 of status byte 2. The latch property reads bit 0x80 of
                // the same byte separately.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.SystemReverseRunLabel,
                    EGFwk.ToText(this.CurrentSystemStatusSystemReverseRun));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.DataChangedLabel,
                    EGFwk.ToText(this.CurrentSystemStatusDataChanged));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.DailyBillingRequestLabel,
                    EGFwk.ToText(this.CurrentSystemStatusDailyBillingRequest));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.MaximumDemandResetLabel,
                    EGFwk.ToText(this.CurrentSystemStatusMaximumDemandReset));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.TimeSynchronisationLabel,
                    EGFwk.ToText(this.CurrentSystemStatusTimeSynchronisation));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.SoftwareLinkActiveLabel,
                    EGFwk.ToText(this.CurrentSystemStatusSoftwareLinkActive));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.DialTestLabel,
                    EGFwk.ToText(this.CurrentSystemStatusDialTest));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.TurboModeLabel,
                    EGFwk.ToText(this.CurrentSystemStatusTurboMode));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.LocalCommunicationsInProgressLabel,
                    EGFwk.ToText(this.CurrentSystemStatusLocalCommunicationsInProgress));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.RemoteCommunicationsInProgressLabel,
                    EGFwk.ToText(this.CurrentSystemStatusRemoteCommunicationsInProgress));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorArmLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorArm));
                // Contactor position is printed as the open or closed text chosen from bit 0x10 of
                // status byte 4.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorPositionLabel,
                    this.CurrentSystemStatusContactorPosition);
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.RequestContactorOpenLabel,
                    EGFwk.ToText(this.CurrentSystemStatusRequestContactorOpen));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.RequestContactorCloseLabel,
                    EGFwk.ToText(this.CurrentSystemStatusRequestContactorClose));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.InstrumentationValidLabel,
                    EGFwk.ToText(this.CurrentSystemStatusInstrumentationValid));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.WANConnectedLabel,
                    EGFwk.ToText(this.CurrentSystemStatusWANConnected));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.WANCommunicationsInProgressLabel,
                    EGFwk.ToText(this.CurrentSystemStatusWANCommunicationsInProgress));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.HANConnectedLabel,
                    EGFwk.ToText(this.CurrentSystemStatusHANConnected));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.HANCommunicationsInProgressLabel,
                    EGFwk.ToText(this.CurrentSystemStatusHANCommunicationsInProgress));
                // The rows from here through terminal cover tamper read status byte 6, one bit
                // each. A byte of 0xFF would set all eight of them.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ProgrammingEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusProgrammingEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.PasswordChangeEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusPasswordChangeEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.LongPowerFailEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusLongPowerFailEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.PowerFailEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusPowerFailEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorDisconnectAutoArmLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorDisconnectAutoArm));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.LoadMonitorLowAutoArmLabel,
                    EGFwk.ToText(this.CurrentSystemStatusLoadMonitorLowAutoArm));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.LoadMonitorHighAutoArmLabel,
                    EGFwk.ToText(this.CurrentSystemStatusLoadMonitorHighAutoArm));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.TerminalCoverTamperEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusTerminalCoverTamperEvent));
                // The rows from battery voltage low through main cover tamper read the eight bits
                // of status byte 7, from 0x80 down to 0x01.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.BatteryVoltageLowEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusBatteryVoltageLowEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.MeterErrorEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusMeterErrorEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.FirmwareDownloadEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusFirmwareDownloadEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.BillingEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusBillingEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.TransientResetEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusTransientResetEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ReverseRunEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusReverseRunEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.MagneticTamperEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusMagneticTamperEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.MainCoverTamperEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusMainCoverTamperEvent));
                // The in-progress tamper rows read the high bits of status byte 8, while the event
                // rows that follow read its low bits.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.MagneticTamperInProgressLabel,
                    EGFwk.ToText(this.CurrentSystemStatusMagneticTamperInProgress));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.TerminalCoverTamperInProgressLabel,
                    EGFwk.ToText(this.CurrentSystemStatusTerminalCoverTamperInProgress));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.MainCoverTamperInProgressLabel,
                    EGFwk.ToText(this.CurrentSystemStatusMainCoverTamperInProgress));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.UnderVoltageEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusUnderVoltageEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.OverVoltageEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusOverVoltageEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ModuleCommunicationsSessionEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusModuleCommunicationsSessionEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.OpticalCommunicationsSessionEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusOpticalCommunicationsSessionEvent));
                // The trip and confirmed/detected rows read status byte 9.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.LoadMonitorHighTripEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusLoadMonitorHighTripEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.LoadMonitorLowTripEventLabel,
                    EGFwk.ToText(this.CurrentSystemStatusLoadMonitorLowTripEvent));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.UnderVoltageConfirmedLabel,
                    EGFwk.ToText(this.CurrentSystemStatusUnderVoltageConfirmed));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.OverVoltageConfirmedLabel,
                    EGFwk.ToText(this.CurrentSystemStatusOverVoltageConfirmed));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.OverVoltageDetectedLabel,
                    EGFwk.ToText(this.CurrentSystemStatusOverVoltageDetected));
                // The contactor rows from here down read status byte 10, and the last four read
                // status byte 11.
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorArmLoadMonitorLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorArmLoadMonitor));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorArmModuleLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorArmModule));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorArmOpticalLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorArmOptical));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorOpenDisconnectLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorOpenDisconnect));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorOpenLoadMonitorHighLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorOpenLoadMonitorHigh));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorOpenLoadMonitorLowLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorOpenLoadMonitorLow));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorOpenModuleLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorOpenModule));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorOpenOpticalLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorOpenOptical));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorCloseButtonLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorCloseButton));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorCloseModuleLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorCloseModule));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorCloseOpticalLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorCloseOptical));
                aCurrentSystemStatusSettingsTable.AddRow(ELSecurity.ContactorArmDisconnectLabel,
                    EGFwk.ToText(this.CurrentSystemStatusContactorArmDisconnect));

                //System Errors
                IEReportSection aSystemErrorsSection = EGScheme.Factory.NewReportSection(ELSecurity.SystemErrorsSection);
                // The system errors section is a label/value table like the status section, with
                // every value a bool flag decoded from error bytes 0 to 2.
                pReport.AddSubItem(aSystemErrorsSection);

                IEReportSettingsTable aSystemErrorsSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aSystemErrorsSection.AddSubItem(aSystemErrorsSettingsTable);

                // The I2C rows come from the low five bits of error byte 0. For example, a byte of
                // 0x03 flags devices 0 and 1 and leaves device 2, unknown device and I2C clear.
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorI2CDevice0Label,
                    EGFwk.ToText(this.SystemErrorsI2CDevice0));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorI2CDevice1Label,
                    EGFwk.ToText(this.SystemErrorsI2CDevice1));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorI2CDevice2Label,
                    EGFwk.ToText(this.SystemErrorsI2CDevice2));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.I2CDeviceUnknownLabel,
                    EGFwk.ToText(this.SystemErrorsI2CDeviceUnknown));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorI2CLabel,
                    EGFwk.ToText(this.SystemErrorsI2C));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorContactorLabel,
                    EGFwk.ToText(this.SystemErrorsContactor));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorRTCLabel,
                    EGFwk.ToText(this.SystemErrorsRTC));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorPowerFailBackupLabel,
                    EGFwk.ToText(this.SystemErrorsPowerFailBackup));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorBackupLabel,
                    EGFwk.ToText(this.SystemErrorsBackup));
                // The load profile row reads bit 0x02 of error byte 1. The rows above it read
                // error byte 0.
                aSystemErrorsSettingsTable.AddRow(ELSecurity.LoadProfileErrorLabel,
                    EGFwk.ToText(this.SystemErrorsLoadProfile));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorFirmwareChecksumErrorLabel,
                    EGFwk.ToText(this.SystemErrorsFirmwareChecksumError));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorInvalidInstrumentationPeriodConfigurationLabel,
                    EGFwk.ToText(this.SystemErrorsInvalidInstrumentationPeriodConfiguration));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorInstrumentationProfileLabel,
                    EGFwk.ToText(this.SystemErrorsInstrumentationProfile));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorEstimatedBatteryLifeExceededLabel,
                    EGFwk.ToText(this.SystemErrorsEstimatedBatteryLifeExceeded));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorInvalidDemandPeriodConfigurationLabel,
                    EGFwk.ToText(this.SystemErrorsInvalidDemandPeriodConfiguration));
                // The four manufacturing configuration rows read bits 0x08 down to 0x01 of error
                // byte 2.
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorManufacturingConfigurationPROFILESLabel,
                    EGFwk.ToText(this.SystemErrorsManufacturingConfigurationProfiles));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorManufacturingConfigurationREGISTRATIONLabel,
                    EGFwk.ToText(this.SystemErrorsManufacturingConfigurationRegistration));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorManufacturingConfigurationREG_SPLabel,
                    EGFwk.ToText(this.SystemErrorsManufacturingConfigurationRegSp));
                aSystemErrorsSettingsTable.AddRow(ELSecurity.ErrorManufacturingConfigurationCELabel,
                    EGFwk.ToText(this.SystemErrorsManufacturingConfigurationCE ));


           }
            else
            {
                // The only output when viewing security data is not permitted. No section is
                // created and the group is never read on this path.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSecurity.AccessDenied));  
            }
        }

        #region Properties

        #region Counters

        /// <summary>
        /// Every counter property returns the ushort Value of the matching group counter. It reads
        /// the group on each call and caches nothing, so it always reflects the group's current
        /// value.
        /// </summary>
        public ushort ProgrammingEventCount
        {
            get
            {
                return this.Group.ProgrammingEventCount.Value;
            }
        }

        public ushort FirmwareDownloadEventCount
        {
            get
            {
                return this.Group.FirmwareDownloadEventCount.Value;
            }
        }

        /// <summary>
        /// The contactor counters from here down follow the same one-line pattern, one property per
        /// group counter item.
        /// </summary>
        public ushort ContOpenLMHighEventCount
        {
            get
            {
                return this.Group.ContOpenLMHighEventCount.Value;
            }
        }

        public ushort ContOpenLMLowEventCount
        {
            get
            {
                return this.Group.ContOpenLMLowEventCount.Value;
            }
        }

        public ushort ContArmLMEventCount
        {
            get
            {
                return this.Group.ContArmLMEventCount.Value;
            }
        }

        public ushort ContArmOptEventCount
        {
            get
            {
                return this.Group.ContArmOptEventCount.Value;
            }
        }

        public ushort ContOpenOptEventCount
        {
            get
            {
                return this.Group.ContOpenOptEventCount.Value;
            }
        }

        public ushort ContCloseOptEventCount
        {
            get
            {
                return this.Group.ContCloseOptEventCount.Value;
            }
        }

        public ushort ContArmModEventCount
        {
            get
            {
                return this.Group.ContArmModEventCount.Value;
            }
        }

        public ushort ContOpenModEventCount
        {
            get
            {
                return this.Group.ContOpenModEventCount.Value;
            }
        }

        public ushort ContCloseModEventCount
        {
            get
            {
                return this.Group.ContCloseModEventCount.Value;
            }
        }

        public ushort ContArmDisconnectEventCount
        {
            get
            {
                return this.Group.ContArmDisconnectEventCount.Value;
            }
        }

        public ushort ContOpenAutoEventCount
        {
            get
            {
                return this.Group.ContOpenAutoEventCount.Value;
            }
        }

        public ushort ContCloseBtnEventCount
        {
            get
            {
                return this.Group.ContCloseBtnEventCount.Value;
            }
        }

        /// <summary>
        /// The cover and magnetic counters read the same items whose values PopulateReport prints
        /// through this.Group directly.
        /// </summary>
        public ushort TerminalCoverAMIEventCount
        {
            get
            {
                return this.Group.TerminalCoverAMIEventCount.Value;
            }
        }

        public ushort MainCoverAMIEventCount
        {
            get
            {
                return this.Group.MainCoverAMIEventCount.Value;
            }
        }

        public ushort MagneticEventCount
        {
            get
            {
                return this.Group.MagneticEventCount.Value;
            }
        }

        /// <summary>
        /// Passed as the count argument of PopulateLogEvents for the reverse-run section, so this
        /// value is what the section's count row shows.
        /// </summary>
        public ushort ReverseRunEventCount
        {
            get
            {
                return this.Group.ReverseRunEventCount.Value;
            }
        }

        public ushort OverVoltageAMIEventCount
        {
            get
            {
                return this.Group.OverVoltageAMIEventCount.Value;
            }
        }

        public ushort UnderVoltageAMIEventCount
        {
            get
            {
                return this.Group.UnderVoltageAMIEventCount.Value;
            }
        }

        public ushort OpticalCommAMIEventCount
        {
            get
            {
                return this.Group.OpticalCommAMIEventCount.Value;
            }
        }

        public ushort ModuleCommAMIEventCount
        {
            get
            {
                return this.Group.ModuleCommAMIEventCount.Value;
            }
        }

        public ushort PowerFailAMIEventCount
        {
            get
            {
                return this.Group.PowerFailAMIEventCount.Value;
            }
        }

        public ushort LongPowerFailEventCount
        {
            get
            {
                return this.Group.LongPowerFailEventCount.Value;
            }
        }

        /// <summary>
        /// Passed as the count argument of PopulateLogEvents for the transient reset section.
        /// </summary>
        public ushort TransientResetEventCount
        {
            get
            {
                return this.Group.TransientResetEventCount.Value;
            }
        }

        /// <summary>
        /// Passed as the count argument of PopulateLogEvents for the battery voltage low section.
        /// </summary>
        public ushort BatteryVoltageLowEventCount
        {
            get
            {
                return this.Group.BatteryVoltageLowEventCount.Value;
            }
        }

        /// <summary>
        /// Passed as the count argument of PopulateLogEvents for the low trip section.
        /// </summary>
        public ushort LowTripEventCount
        {
            get
            {
                return this.Group.LowTripEventCount.Value;
            }
        }

        /// <summary>
        /// Passed as the count argument of PopulateLogEvents for the high trip section.
        /// </summary>
        public ushort HighTripEventCount
        {
            get
            {
                return this.Group.HighTripEventCount.Value;
            }
        }

        public ushort BillingEventCount
        {
            get
            {
                return this.Group.BillingEventCount.Value;
            }
        }

        /// <summary>
        /// Meter-error counter. PopulateReport reads this item through this.Group, not through this
        /// property.
        /// </summary>
        public ushort MeterErrorAMIEventCount
        {
            get
            {
                return this.Group.MeterErrorAMIEventCount.Value;
            }
        }
        #endregion

        #region Bitwise Status
        /// <summary>
        /// Each bit flag is computed as (byte &amp; mask) &gt; 0, which is true whenever that one
        /// bit is set, whatever the other bits hold. For example, status byte 3 = 0x90 gives
        /// TurboMode true (0x90 &amp; 0x80 = 0x80), TimeSynchronisation true (0x10 set) and
        /// DialTest false.
        /// </summary>
        public bool CurrentSystemStatusTurboMode
        {
            get
            {
                return (this.Group.CurrentSystemStatus3.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 3.
        /// </summary>
        public bool CurrentSystemStatusDialTest
        {
            get
            {

                return (this.Group.CurrentSystemStatus3.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 3.
        /// </summary>
        public bool CurrentSystemStatusSoftwareLinkActive
        {
            get
            {

                return (this.Group.CurrentSystemStatus3.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of status byte 3. Byte 3 is also read at 0x02 for the daily billing request and
        /// at 0x04 for the maximum demand reset.
        /// </summary>
        public bool CurrentSystemStatusTimeSynchronisation
        {
            get
            {

                return (this.Group.CurrentSystemStatus3.Value & 0x10) > 0;
            }
        }

        /// <summary>
        /// Bit 0x80 of status byte 2. This is a different bit from the 0x08 that
        /// CurrentSystemStatusSystemReverseRun reads.
        /// </summary>
        public bool CurrentSystemStatusSystemReverseRunLatch
        {
            get
            {

                return (this.Group.CurrentSystemStatus2.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 2.
        /// </summary>
        public bool CurrentSystemStatusDataChanged
        {
            get
            {

                return (this.Group.CurrentSystemStatus2.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 2, which sits between the data-changed bit 0x20 and the latch
        /// bit 0x80.
        /// </summary>
        public bool CurrentSystemStatusTransientReset
        {
            get
            {

                return (this.Group.CurrentSystemStatus2.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 2. This is the bit printed in the system reverse run row.
        /// </summary>
        public bool CurrentSystemStatusSystemReverseRun
        {
            get
            {

                return (this.Group.CurrentSystemStatus2.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Returns one of two texts instead of a bool: a set bit 0x20 of status byte 0 means
        /// export, and a clear bit means import. For example, a byte of 0x30 gives export for both
        /// active and reactive flow.
        /// </summary>
        public string CurrentSystemStatusActivePowerFlowDirection
        {
            get
            {
                if ((this.Group.CurrentSystemStatus0.Value & 0x20) > 0)
                {
                    return ELSecurity.PowerFlowDirectionExport;
                }
                else
                {
                    return ELSecurity.PowerFlowDirectionImport;
                }
            }
        }

        /// <summary>
        /// The same rule as active flow, but on bit 0x10 of status byte 0. A byte of 0x20 gives
        /// export for active and import for reactive.
        /// </summary>
        public string CurrentSystemStatusReactivePowerFlowDirection
        {
            get
            {

                if ((this.Group.CurrentSystemStatus0.Value & 0x10) > 0)
                {
                    return ELSecurity.PowerFlowDirectionExport;
                }
                else
                {
                    return ELSecurity.PowerFlowDirectionImport;
                }
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 0.
        /// </summary>
        public bool CurrentSystemStatusActiveAntiCreep
        {
            get
            {

                return (this.Group.CurrentSystemStatus0.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 0, the bit below the active anti-creep bit.
        /// </summary>
        public bool CurrentSystemStatusReactiveAntiCreep
        {
            get
            {

                return (this.Group.CurrentSystemStatus0.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 0.
        /// </summary>
        public bool CurrentSystemStatusDaylightSavingsInForce
        {
            get
            {

                return (this.Group.CurrentSystemStatus0.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of status byte 0. With the four bits above it, this fills bits 0x01 to 0x20 of
        /// byte 0.
        /// </summary>
        public bool CurrentSystemStatusManufacturingLinkPresent
        {
            get
            {

                return (this.Group.CurrentSystemStatus0.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of error byte 0. The three device bits below it use 0x01, 0x02 and 0x04, and
        /// the unknown-device bit uses 0x08.
        /// </summary>
        public bool SystemErrorsI2C
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x10) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of error byte 1. Unlike most flags in this region, it reads error byte 1.
        /// </summary>
        public bool SystemErrorsLoadProfile
        {
            get
            {

                return (this.Group.SystemErrors1.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of error byte 0.
        /// </summary>
        public bool SystemErrorsI2CDevice2
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of error byte 0.
        /// </summary>
        public bool SystemErrorsI2CDevice1
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of error byte 0. For example, an error byte 0 of 0x05 sets device 0 and device
        /// 2 and leaves device 1 clear.
        /// </summary>
        public bool SystemErrorsI2CDevice0
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 3.
        /// </summary>
        public bool CurrentSystemStatusDailyBillingRequest
        {
            get
            {

                return (this.Group.CurrentSystemStatus3.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 3.
        /// </summary>
        public bool CurrentSystemStatusMaximumDemandReset
        {
            get
            {

                return (this.Group.CurrentSystemStatus3.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Status byte 4 holds the communication and contactor bits: 0x01 local, 0x02 remote, 0x08
        /// arm, 0x10 position, 0x20 open request, 0x40 disconnect active and 0x80 close request.
        /// </summary>
        public bool CurrentSystemStatusLocalCommunicationsInProgress
        {
            get
            {

                return (this.Group.CurrentSystemStatus4.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 4.
        /// </summary>
        public bool CurrentSystemStatusRemoteCommunicationsInProgress
        {
            get
            {

                return (this.Group.CurrentSystemStatus4.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 4.
        /// </summary>
        public bool CurrentSystemStatusContactorArm
        {
            get
            {

                return (this.Group.CurrentSystemStatus4.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Returns open text when bit 0x10 of status byte 4 is set and closed text otherwise. For
        /// example, a byte of 0x18 gives open and also sets the arm flag (0x08).
        /// </summary>
        public string CurrentSystemStatusContactorPosition
        {
            get
            {
                if ((this.Group.CurrentSystemStatus4.Value & 0x10) > 0)
                {
                    return ELSecurity.ContactorPositionOpen;
                }
                else
                {
                    return ELSecurity.ContactorPositionClosed;
                }
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 4.
        /// </summary>
        public bool CurrentSystemStatusRequestContactorOpen
        {
            get
            {

                return (this.Group.CurrentSystemStatus4.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 4.
        /// </summary>
        public bool CurrentSystemStatusContactorDisconnectActive
        {
            get
            {

                return (this.Group.CurrentSystemStatus4.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x80 of status byte 4.
        /// </summary>
        public bool CurrentSystemStatusRequestContactorClose
        {
            get
            {

                return (this.Group.CurrentSystemStatus4.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Status byte 5 holds five flags in bits 0x01 to 0x10. This one is bit 0x01.
        /// </summary>
        public bool CurrentSystemStatusInstrumentationValid
        {
            get
            {

                return (this.Group.CurrentSystemStatus5.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 5.
        /// </summary>
        public bool CurrentSystemStatusWANConnected
        {
            get
            {

                return (this.Group.CurrentSystemStatus5.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 5.
        /// </summary>
        public bool CurrentSystemStatusWANCommunicationsInProgress
        {
            get
            {

                return (this.Group.CurrentSystemStatus5.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 5.
        /// </summary>
        public bool CurrentSystemStatusHANConnected
        {
            get
            {

                return (this.Group.CurrentSystemStatus5.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of status byte 5.
        /// </summary>
        public bool CurrentSystemStatusHANCommunicationsInProgress
        {
            get
            {

                return (this.Group.CurrentSystemStatus5.Value & 0x10) > 0;
            }
        }

        /// <summary>
        /// Status byte 6 is read in full, bit 0x01 here up to 0x80 for terminal cover tamper. For
        /// example, a byte of 0x0C sets the long power fail (0x04) and power fail (0x08) flags
        /// only.
        /// </summary>
        public bool CurrentSystemStatusProgrammingEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus6.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 6.
        /// </summary>
        public bool CurrentSystemStatusPasswordChangeEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus6.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 6.
        /// </summary>
        public bool CurrentSystemStatusLongPowerFailEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus6.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 6.
        /// </summary>
        public bool CurrentSystemStatusPowerFailEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus6.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of status byte 6.
        /// </summary>
        public bool CurrentSystemStatusContactorDisconnectAutoArm
        {
            get
            {

                return (this.Group.CurrentSystemStatus6.Value & 0x10) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 6.
        /// </summary>
        public bool CurrentSystemStatusLoadMonitorLowAutoArm
        {
            get
            {
                return (this.Group.CurrentSystemStatus6.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 6.
        /// </summary>
        public bool CurrentSystemStatusLoadMonitorHighAutoArm
        {
            get
            {

                return (this.Group.CurrentSystemStatus6.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x80 of status byte 6, the highest bit of that byte.
        /// </summary>
        public bool CurrentSystemStatusTerminalCoverTamperEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus6.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Status byte 7 is read from 0x80 down to 0x01 across these eight properties. For example,
        /// a byte of 0x82 sets battery voltage low and magnetic tamper.
        /// </summary>
        public bool CurrentSystemStatusBatteryVoltageLowEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 7.
        /// </summary>
        public bool CurrentSystemStatusMeterErrorEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 7.
        /// </summary>
        public bool CurrentSystemStatusFirmwareDownloadEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of status byte 7.
        /// </summary>
        public bool CurrentSystemStatusBillingEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x10) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 7. This is a different byte from the transient reset bit 0x40 of
        /// status byte 2.
        /// </summary>
        public bool CurrentSystemStatusTransientResetEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 7. This is separate from the reverse-run bits in status byte 2.
        /// </summary>
        public bool CurrentSystemStatusReverseRunEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 7.
        /// </summary>
        public bool CurrentSystemStatusMagneticTamperEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of status byte 7.
        /// </summary>
        public bool CurrentSystemStatusMainCoverTamperEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus7.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x80 of status byte 8. The in-progress flags take the high bits of byte 8, and the
        /// event flags below take its low bits.
        /// </summary>
        public bool CurrentSystemStatusMagneticTamperInProgress
        {
            get
            {

                return (this.Group.CurrentSystemStatus8.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 8.
        /// </summary>
        public bool CurrentSystemStatusTerminalCoverTamperInProgress
        {
            get
            {

                return (this.Group.CurrentSystemStatus8.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 8.
        /// </summary>
        public bool CurrentSystemStatusMainCoverTamperInProgress
        {
            get
            {

                return (this.Group.CurrentSystemStatus8.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 8.
        /// </summary>
        public bool CurrentSystemStatusUnderVoltageEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus8.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 8.
        /// </summary>
        public bool CurrentSystemStatusOverVoltageEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus8.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 8.
        /// </summary>
        public bool CurrentSystemStatusModuleCommunicationsSessionEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus8.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of status byte 8.
        /// </summary>
        public bool CurrentSystemStatusOpticalCommunicationsSessionEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus8.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 9. The trip flags use 0x40 and 0x20, and the voltage flags use
        /// 0x08 down to 0x01.
        /// </summary>
        public bool CurrentSystemStatusLoadMonitorHighTripEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus9.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 9.
        /// </summary>
        public bool CurrentSystemStatusLoadMonitorLowTripEvent
        {
            get
            {

                return (this.Group.CurrentSystemStatus9.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 9. For example, a byte of 0x0C sets both under-voltage confirmed
        /// and under-voltage detected.
        /// </summary>
        public bool CurrentSystemStatusUnderVoltageConfirmed
        {
            get
            {

                return (this.Group.CurrentSystemStatus9.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 9, the detected partner of the confirmed bit 0x08.
        /// </summary>
        public bool CurrentSystemStatusUnderVoltageDetected
        {
            get
            {

                return (this.Group.CurrentSystemStatus9.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 9.
        /// </summary>
        public bool CurrentSystemStatusOverVoltageConfirmed
        {
            get
            {

                return (this.Group.CurrentSystemStatus9.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of status byte 9, the detected partner of the confirmed bit 0x02.
        /// </summary>
        public bool CurrentSystemStatusOverVoltageDetected
        {
            get
            {

                return (this.Group.CurrentSystemStatus9.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Status byte 10 holds eight contactor source flags, 0x80 down to 0x01. For example, a
        /// byte of 0xA1 sets arm by load monitor, arm by optical and open by optical.
        /// </summary>
        public bool CurrentSystemStatusContactorArmLoadMonitor
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of status byte 10.
        /// </summary>
        public bool CurrentSystemStatusContactorArmModule
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of status byte 10.
        /// </summary>
        public bool CurrentSystemStatusContactorArmOptical
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of status byte 10.
        /// </summary>
        public bool CurrentSystemStatusContactorOpenDisconnect
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x10) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of status byte 10.
        /// </summary>
        public bool CurrentSystemStatusContactorOpenLoadMonitorHigh
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 10.
        /// </summary>
        public bool CurrentSystemStatusContactorOpenLoadMonitorLow
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 10.
        /// </summary>
        public bool CurrentSystemStatusContactorOpenModule
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of status byte 10.
        /// </summary>
        public bool CurrentSystemStatusContactorOpenOptical
        {
            get
            {

                return (this.Group.CurrentSystemStatus10.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Status byte 11 holds four contactor flags in bits 0x08 down to 0x01. This one is bit
        /// 0x08.
        /// </summary>
        public bool CurrentSystemStatusContactorCloseButton
        {
            get
            {

                return (this.Group.CurrentSystemStatus11.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of status byte 11.
        /// </summary>
        public bool CurrentSystemStatusContactorCloseModule
        {
            get
            {

                return (this.Group.CurrentSystemStatus11.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of status byte 11.
        /// </summary>
        public bool CurrentSystemStatusContactorCloseOptical
        {
            get
            {

                return (this.Group.CurrentSystemStatus11.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of status byte 11.
        /// </summary>
        public bool CurrentSystemStatusContactorArmDisconnect
        {
            get
            {

                return (this.Group.CurrentSystemStatus11.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of error byte 0, between device 2 (0x04) and the general I2C bit (0x10).
        /// </summary>
        public bool SystemErrorsI2CDeviceUnknown
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of error byte 0.
        /// </summary>
        public bool SystemErrorsContactor
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of error byte 0.
        /// </summary>
        public bool SystemErrorsRTC
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x80 of error byte 0, the top bit of that byte.
        /// </summary>
        public bool SystemErrorsPowerFailBackup
        {
            get
            {

                return (this.Group.SystemErrors0.Value & 0x80) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of error byte 1. The flags for error byte 1 use bits 0x01 through 0x40.
        /// </summary>
        public bool SystemErrorsBackup
        {
            get
            {

                return (this.Group.SystemErrors1.Value & 0x01) > 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of error byte 1.
        /// </summary>
        public bool SystemErrorsFirmwareChecksumError
        {
            get
            {

                return (this.Group.SystemErrors1.Value & 0x40) > 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of error byte 1.
        /// </summary>
        public bool SystemErrorsInvalidInstrumentationPeriodConfiguration
        {
            get
            {

                return (this.Group.SystemErrors1.Value & 0x20) > 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of error byte 1.
        /// </summary>
        public bool SystemErrorsInstrumentationProfile
        {
            get
            {

                return (this.Group.SystemErrors1.Value & 0x10) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of error byte 1.
        /// </summary>
        public bool SystemErrorsEstimatedBatteryLifeExceeded
        {
            get
            {

                return (this.Group.SystemErrors1.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of error byte 1.
        /// </summary>
        public bool SystemErrorsInvalidDemandPeriodConfiguration
        {
            get
            {

                return (this.Group.SystemErrors1.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of error byte 2. The four manufacturing configuration flags take bits 0x08 down
        /// to 0x01. For example, a byte of 0x09 sets Profiles and CE.
        /// </summary>
        public bool SystemErrorsManufacturingConfigurationProfiles
        {
            get
            {

                return (this.Group.SystemErrors2.Value & 0x08) > 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of error byte 2.
        /// </summary>
        public bool SystemErrorsManufacturingConfigurationRegistration
        {
            get
            {

                return (this.Group.SystemErrors2.Value & 0x04) > 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of error byte 2.
        /// </summary>
        public bool SystemErrorsManufacturingConfigurationRegSp
        {
            get
            {

                return (this.Group.SystemErrors2.Value & 0x02) > 0;
            }
        }

        /// <summary>
        /// Bit 0x01 of error byte 2.
        /// </summary>
        public bool SystemErrorsManufacturingConfigurationCE
        {
            get
            {

                return (this.Group.SystemErrors2.Value & 0x01) > 0;
            }
        }
        #endregion

        #endregion


    }
}
