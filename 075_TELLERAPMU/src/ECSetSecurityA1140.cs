/*
 * Presents the A1140 security data group in two ways: as a list of data items and as report
 * content. InitialiseDataItems registers the group's counters, its two status words and the items
 * of each listed event with the base set. After a permission check, PopulateReport turns the same
 * group values into a fixed sequence of report sections built through EGScheme.Factory.
 * Multi-column logs are written out inline, and timestamp-only logs go through PopulateLogEvents.
 * The bit-test properties decode CurrentSystemStatus and SystemErrors one flag at a time, and two
 * empty virtual hooks let a subclass add logs and status rows at fixed points.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Binds the generic set base to ECGroupSecurityA1140, so Group in every member below is typed
    /// as that group. The class declares no fields, so every value it exposes is read from the
    /// group.
    /// </summary>
    internal class ECSetSecurityA1140 : ECPMUSet<ECGroupSecurityA1140>
    {
        /// <summary>
        /// Only forwards the group to the base, so every property reflects the group's values at
        /// the moment it is read.
        /// </summary>
        public ECSetSecurityA1140(ECGroupSecurityA1140 pGroup)
            : base(pGroup)
        { }

        /// <summary>
        /// Empty hook that PopulateReport calls right after the fixed status rows, passing the same
        /// settings table. An override can append more status rows to that section; this version
        /// adds nothing.
        /// </summary>
        protected virtual void AddCurrentExtendedSystemStatus(IEReportSettingsTable pTable)
        { }

        /// <summary>
        /// Empty hook that PopulateReport calls after the meter error section and before the
        /// current system status section. An override can add its own log sections to pReport at
        /// that point.
        /// </summary>
        protected virtual void DoPopulateLogs(IEReportSection pReport)
        { }

        /// <summary>
        /// Identifies this set to the base class as the A1140 security type.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.SecurityA1140;
        }

        /// <summary>
        /// Registers the group's items with DataItems in this order: the twelve event counters, the
        /// two status words, then the items of each event in the group's event lists. Each event
        /// contributes one to three entries, so the total depends on how many events each list
        /// holds when this runs; an empty list adds nothing.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ProgrammingEventCount);
            DataItems.Add(Group.TerminalCoverEventCount);
            DataItems.Add(Group.MainCoverEventCount);
            DataItems.Add(Group.PhaseFailureEventCount);
            DataItems.Add(Group.ReverseRunEventCount);
            DataItems.Add(Group.PowerFailEventCount);
            DataItems.Add(Group.TransientResetEventCount);
            DataItems.Add(Group.InternalBatteryFailureEventCount);
            DataItems.Add(Group.ExternalBatteryFailureEventCount);
            DataItems.Add(Group.BillingEventCount);
            DataItems.Add(Group.CTRatioProgrammingEventCount);
            DataItems.Add(Group.MeterErrorEventCount);
            // CurrentSystemStatus and SystemErrors are the raw words that the bit-test properties
            // at the end of the class decode.
            DataItems.Add(Group.CurrentSystemStatus);
            DataItems.Add(Group.SystemErrors);

            // Programming 
            foreach (IEProgrammingEvent e in Group.ProgrammingEvents)
            {
                // Programming events add three items each, in timestamp, source, user order. With
                // 4 events, for example, this loop adds 12 entries.
                DataItems.Add(e.TimestampItem);
                DataItems.Add(e.SourceItem);
                DataItems.Add(e.UserItem);
            }
            // Terminal cover
            foreach (IETerminalCoverEvent e in Group.TerminalCoverEvents)
            {
                DataItems.Add(e.TimestampItem);
            }
            // Main cover 
            foreach (IEMainCoverEvent e in Group.MainCoverEvents)
            {
                DataItems.Add(e.TimestampItem);
            }
            // Phase failure 
            foreach (IEPhaseFailureEvent e in Group.PhaseFailureEvents)
            {
                // Phase failure events add a source item after the timestamp; the report shows
                // that source in the phase column.
                DataItems.Add(e.TimestampItem);
                DataItems.Add(e.SourceItem);
            }
            // Reverse run
            foreach (IEReverseRunEvent e in Group.ReverseRunEvents)
            {
                DataItems.Add(e.TimestampItem);
            }
            // Power fail
            foreach (IEPowerFailEvent e in Group.PowerFailEvents)
            {
                DataItems.Add(e.TimestampItem);
            }
            // Transient reset
            foreach (IETransientResetEvent e in Group.TransientResetEvents)
            {
                DataItems.Add(e.TimestampItem);
            }     
            // Internal battery failure
            foreach (IEInternalBatteryFailureEvent e in Group.InternalBatteryFailureEvents)
            {
                DataItems.Add(e.TimestampItem);
            }    
            // External battery failure
            foreach (IEExternalBatteryFailureEvent e in Group.ExternalBatteryFailureEvents)
            {
                DataItems.Add(e.TimestampItem);
            }  
            // Billing
            foreach (IEBillingEvent e in Group.BillingEvents)
            {
                // Billing events add a timestamp and a source, matching the two columns of the
                // billing table in PopulateReport.
                DataItems.Add(e.TimestampItem);
                DataItems.Add(e.SourceItem);
            }    
            // CT ratio change 
            foreach (IECTRatioProgrammingEvent e in Group.CTRatioProgrammingEvents)
            {
                // CT ratio events carry the same three items as programming events, in the same
                // order.
                DataItems.Add(e.TimestampItem);
                DataItems.Add(e.SourceItem);
                DataItems.Add(e.UserItem);
            }
            // Meter error 
            foreach (IEMeterErrorEvent e in Group.MeterErrorEvents)
            {
                DataItems.Add(e.TimestampItem);
            }
        }

        /// <summary>
        /// Builds one report section for a log that shows only timestamps: a settings table holding
        /// the count, then, when the list reports timestamps, a one-column table of the events. The
        /// count comes from pEventCount rather than from the list, so the count row shows the
        /// group's counter even when it differs from the number of rows listed.
        /// </summary>
        protected void PopulateLogEvents(IEReportSection pReport, IELogEventListBase<IELogEventBase> pEvents, string pSectionHeader, ushort pEventCount)
        {
            // The section is attached to pReport before its tables are filled, so its position
            // among its siblings follows the order in which this method is called.
            IEReportSection sectionReport = EGScheme.Factory.NewReportSection(pSectionHeader);
            pReport.AddSubItem(sectionReport);

            IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
            sectionReport.AddSubItem(table);

            // The count row is written whether or not any events are listed, so a log without
            // timestamps still shows its count. Formatting the ushort gives text such as "0" or
            // "17".
            table.AddRow(ELSecurity.EventCountLabel, Convert.ToString(pEventCount));

            // The events table is added only when the list as a whole reports timestamps;
            // otherwise the section ends after the count row.
            if (pEvents.HasTimestamp)
            {
                IEReportTable tabTable = EGScheme.Factory.NewReportTable(false, false);
                sectionReport.AddSubItem(tabTable);

                tabTable.AddColumn(ELSecurity.TimestampColumnHeader);

                // Sort reorders the list in place, so the group's list stays sorted after the
                // report is built. It must run before the loop so that rows come out in that
                // order.
                pEvents.Sort();
                foreach (IELogEventBase e in pEvents)
                {
                    // Events without a timestamp are skipped one by one, so the table can hold
                    // fewer rows than the list has entries.
                    if (e.HasTimestamp)
                    {
                        IEReportRow row = tabTable.AddRow();
                        // Index 0 is the only column, the timestamp added above.
                        row[0].Value = e.TimestampAsString;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole security report into pReport, or a single access-denied text when the
        /// current user may not view security data. The section order is fixed: programming, CT
        /// ratio, phase failure, power fail, reverse run, terminal cover, main cover, transient
        /// reset, internal battery, external battery, billing, meter error, any hook sections,
        /// current system status, system errors. Programming, CT ratio, phase failure and billing
        /// are built inline because they have more than one column; the others use
        /// PopulateLogEvents.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // This check gates every section. When it fails, nothing from the group is written,
            // not even the counts.
            if (EGPMUSecurity.CanView(ENSecurityItem.SecurityData))
            {
                // Programming 
                IEReportSection sectionProgramming = EGScheme.Factory.NewReportSection(ELSecurity.ProgrammingSection);
                pReport.AddSubItem(sectionProgramming);

                IEReportSettingsTable tableProgramming = EGScheme.Factory.NewReportSettingsTable("", "");
                sectionProgramming.AddSubItem(tableProgramming);

                // The count row comes straight from the group counter, not from the number of
                // events listed below it.
                tableProgramming.AddRow(ELSecurity.EventCountLabel, Convert.ToString(Group.ProgrammingEventCount.Value));

                // Follows the same pattern as PopulateLogEvents, with user and source columns
                // added after the timestamp.
                if (Group.ProgrammingEvents.HasTimestamp)
                {
                    IEReportTable tabTableProgramming = EGScheme.Factory.NewReportTable(false, false);

                    sectionProgramming.AddSubItem(tabTableProgramming);

                    tabTableProgramming.AddColumn(ELSecurity.TimestampColumnHeader);
                    tabTableProgramming.AddColumn(ELSecurity.UserColumnHeader);
                    tabTableProgramming.AddColumn(ELSecurity.SourceColumnHeader);

                    // Sorting changes the order of the group's programming list in place before
                    // rows are written.
                    Group.ProgrammingEvents.Sort();
                    foreach (IEProgrammingEvent e in Group.ProgrammingEvents)
                    {
                        // Programming events without a timestamp are skipped, as in
                        // PopulateLogEvents.
                        if (e.HasTimestamp)
                        {
                            IEReportRow row = tabTableProgramming.AddRow();
                            // Cell indexes follow the order in which the columns were added above:
                            // 0 is the timestamp, 1 the user, 2 the source.
                            row[0].Value = e.TimestampAsString;
                            row[1].Value = e.User;
                            row[2].Value = e.SourceAsString;
                        }
                    }
                }

                // CT ratio change 
                IEReportSection sectionCTRatio = EGScheme.Factory.NewReportSection(ELSecurity.CTRatioProgrammingSection);
                pReport.AddSubItem(sectionCTRatio);

                IEReportSettingsTable tableCTRatio = EGScheme.Factory.NewReportSettingsTable("", "");
                sectionCTRatio.AddSubItem(tableCTRatio);

                tableCTRatio.AddRow(ELSecurity.EventCountLabel, Convert.ToString(Group.CTRatioProgrammingEventCount.Value));

                if (Group.CTRatioProgrammingEvents.HasTimestamp)
                {
                    IEReportTable tabTableCTRatio = EGScheme.Factory.NewReportTable(false, false);

                    sectionCTRatio.AddSubItem(tabTableCTRatio);

                    tabTableCTRatio.AddColumn(ELSecurity.TimestampColumnHeader);
                    tabTableCTRatio.AddColumn(ELSecurity.UserColumnHeader);
                    tabTableCTRatio.AddColumn(ELSecurity.SourceColumnHeader);

                    // CT ratio events are sorted in place and listed with the same three columns
                    // as programming events.
                    Group.CTRatioProgrammingEvents.Sort();
                    foreach (IECTRatioProgrammingEvent e in Group.CTRatioProgrammingEvents)
                    {
                        if (e.HasTimestamp)
                        {
                            IEReportRow row = tabTableCTRatio.AddRow();
                            row[0].Value = e.TimestampAsString;
                            row[1].Value = e.User;
                            row[2].Value = e.SourceAsString;
                        }
                    }
                }

                // Phase failure 
                IEReportSection sectionPhFail = EGScheme.Factory.NewReportSection(ELSecurity.PhaseFailureSection);
                pReport.AddSubItem(sectionPhFail);

                IEReportSettingsTable tablePhFail = EGScheme.Factory.NewReportSettingsTable("", "");
                sectionPhFail.AddSubItem(tablePhFail);

                tablePhFail.AddRow(ELSecurity.EventCountLabel, Convert.ToString(Group.PhaseFailureEventCount.Value));

                if (Group.PhaseFailureEvents.HasTimestamp)
                {
                    IEReportTable tabTablePhFail = EGScheme.Factory.NewReportTable(false, false);

                    sectionPhFail.AddSubItem(tabTablePhFail);

                    // Unlike the other tables, the phase column comes first and the timestamp
                    // second, so the cell indexes below must follow this column order.
                    tabTablePhFail.AddColumn(ELSecurity.PhaseColumnHeader);
                    tabTablePhFail.AddColumn(ELSecurity.TimestampColumnHeader);

                    Group.PhaseFailureEvents.Sort();
                    foreach (IEPhaseFailureEvent e in Group.PhaseFailureEvents)
                    {
                        if (e.HasTimestamp)
                        {
                            IEReportRow row = tabTablePhFail.AddRow();

                            // The phase shown is the event's source rendered as text.
                            row[0].Value = e.SourceAsString;                           
                            row[1].Value = e.TimestampAsString;
                        }
                    }
                }

                // The remaining log sections pass this set's count properties, which read the same
                // group counters that the inline sections use.
                PopulateLogEvents(pReport, Group.PowerFailEvents, 
                    ELSecurity.PowerFailureSection, PowerFailEventCount);

                PopulateLogEvents(pReport, Group.ReverseRunEvents, 
                    ELSecurity.ReverseRunSection, ReverseRunEventCount);

                PopulateLogEvents(pReport, Group.TerminalCoverEvents, 
                    ELSecurity.TerminalCoverSection, TerminalCoverEventCount);

                PopulateLogEvents(pReport, Group.MainCoverEvents, 
                    ELSecurity.MainCoverSection, MainCoverEventCount);

                PopulateLogEvents(pReport, Group.TransientResetEvents, 
                    ELSecurity.TransientResetSection, TransientResetEventCount);

                PopulateLogEvents(pReport, Group.InternalBatteryFailureEvents, 
                    ELSecurity.InternalBatteryFailureSection, InternalBatteryFailureEventCount);

                PopulateLogEvents(pReport, Group.ExternalBatteryFailureEvents, 
                    ELSecurity.ExternalBatteryFailureSection, ExternalBatteryFailureEventCount);

                // Billing 
                IEReportSection sectionBilling = EGScheme.Factory.NewReportSection(ELSecurity.BillingSection);
                pReport.AddSubItem(sectionBilling);

                IEReportSettingsTable tableBilling = EGScheme.Factory.NewReportSettingsTable("", "");
                sectionBilling.AddSubItem(tableBilling);

                // As in the other inline sections, the billing count comes from the group counter.
                tableBilling.AddRow(ELSecurity.EventCountLabel, Convert.ToString(Group.BillingEventCount.Value));

                if (Group.BillingEvents.HasTimestamp)
                {
                    IEReportTable tabTableBilling = EGScheme.Factory.NewReportTable(false, false);

                    sectionBilling.AddSubItem(tabTableBilling);

                    tabTableBilling.AddColumn(ELSecurity.TimestampColumnHeader);
                    // Billing has no user column, so each row fills only two cells.
                    tabTableBilling.AddColumn(ELSecurity.SourceColumnHeader);

                    Group.BillingEvents.Sort();
                    foreach (IEBillingEvent e in Group.BillingEvents)
                    {
                        if (e.HasTimestamp)
                        {
                            IEReportRow row = tabTableBilling.AddRow();

                            row[0].Value = e.TimestampAsString;
                            row[1].Value = e.SourceAsString;
                        }
                    }
                }

                // Meter error is the last fixed log section; the hook below follows it.
                PopulateLogEvents(pReport, Group.MeterErrorEvents, 
                    ELSecurity.MeterErrorSection, MeterErrorEventCount);

                // Subclass log sections are placed here, between meter error and current system
                // status.
                DoPopulateLogs(pReport);

                // Current system status 
                IEReportSection sectionStatus = EGScheme.Factory.NewReportSection(ELSecurity.CurrentSystemStatusSection);
                pReport.AddSubItem(sectionStatus);

                IEReportSettingsTable tableStatus = EGScheme.Factory.NewReportSettingsTable("", "");
                sectionStatus.AddSubItem(tableStatus);

                // Only some of the decoded status flags appear in the report, in this order. Each
                // row shows EGFwk.ToText of one bit test on the status word. For example, a status
                // value of 0x0012 sets the daylight savings bit (0x0002) and the mains bit
                // (0x0010), so those two rows differ from the rest.
                tableStatus.AddRow(ELSecurity.ManufacturingLinkPresentLabel, EGFwk.ToText(CurrentSystemStatusManufacturingLinkPresent));
                tableStatus.AddRow(ELSecurity.DaylightSavingsInForceLabel, EGFwk.ToText(CurrentSystemStatusDaylightSavingsInForce));
                tableStatus.AddRow(ELSecurity.PowerModeMainsLabel, EGFwk.ToText(CurrentSystemStatusPowerModeMains));
                tableStatus.AddRow(ELSecurity.PowerModeBatteryEconomyLabel, EGFwk.ToText(CurrentSystemStatusPowerModeBatteryEconomy));
                tableStatus.AddRow(ELSecurity.ActiveAntiCreepLabel, EGFwk.ToText(CurrentSystemStatusActiveAntiCreep));
                tableStatus.AddRow(ELSecurity.ReactiveAntiCreepLabel, EGFwk.ToText(CurrentSystemStatusReactiveAntiCreep));
                tableStatus.AddRow(ELSecurity.PhaseAPhaseFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseAPhaseFail));
                tableStatus.AddRow(ELSecurity.PhaseBPhaseFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseBPhaseFail));
                tableStatus.AddRow(ELSecurity.PhaseCPhaseFailLabel, EGFwk.ToText(CurrentSystemStatusPhaseCPhaseFail));
                tableStatus.AddRow(ELSecurity.PhaseAReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseAReverseRun));
                tableStatus.AddRow(ELSecurity.PhaseBReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseBReverseRun));
                tableStatus.AddRow(ELSecurity.PhaseCReverseRunLabel, EGFwk.ToText(CurrentSystemStatusPhaseCReverseRun));
                tableStatus.AddRow(ELSecurity.SystemReverseRunLabel, EGFwk.ToText(CurrentSystemStatusSystemReverseRun));
                tableStatus.AddRow(ELSecurity.ModemSupplyFaultLabel, EGFwk.ToText(CurrentSystemStatusModemSupplyFault));
                tableStatus.AddRow(ELSecurity.Battery2FailedLabel, EGFwk.ToText(CurrentSystemStatusBattery2Failed));
                tableStatus.AddRow(ELSecurity.TimeSynchronisationLabel, EGFwk.ToText(CurrentSystemStatusTimeSynchronisation));
                tableStatus.AddRow(ELSecurity.DialTestLabel, EGFwk.ToText(CurrentSystemStatusDialTest));
                // Called after the fixed rows, so any extra status rows from a subclass follow
                // them in the same table.
                AddCurrentExtendedSystemStatus(tableStatus);

                // System errors 
                IEReportSection sectionErrors = EGScheme.Factory.NewReportSection(ELSecurity.SystemErrorsSection);
                pReport.AddSubItem(sectionErrors);

                IEReportSettingsTable tableErrors = EGScheme.Factory.NewReportSettingsTable("", "");
                sectionErrors.AddSubItem(tableErrors);

                // As with status, only some of the decoded error flags are reported. A
                // SystemErrors value of 0x01000003 would mark the ROM checksum (0x01000000), I2C
                // device 0 (0x1) and I2C device 1 (0x2) rows as set.
                tableErrors.AddRow(ELSecurity.ErrorI2CDevice0Label, EGFwk.ToText(SystemErrorsErrorI2CDevice0));
                tableErrors.AddRow(ELSecurity.ErrorI2CDevice1Label, EGFwk.ToText(SystemErrorsErrorI2CDevice1));
                tableErrors.AddRow(ELSecurity.ErrorI2CDevice2Label, EGFwk.ToText(SystemErrorsErrorI2CDevice2));
                tableErrors.AddRow(ELSecurity.ErrorROMChecksumLabel, EGFwk.ToText(SystemErrorsErrorROMChecksum));
                tableErrors.AddRow(ELSecurity.NOCEDataLabel, EGFwk.ToText(SystemErrorsNoCEData));
                tableErrors.AddRow(ELSecurity.NOCEProgramLabel, EGFwk.ToText(SystemErrorsNoCEProgram));
                tableErrors.AddRow(ELSecurity.Error702ChecksumLabel, EGFwk.ToText(SystemErrorsError702Checksum));
                tableErrors.AddRow(ELSecurity.Error703ChecksumLabel, EGFwk.ToText(SystemErrorsError703Checksum));
                tableErrors.AddRow(ELSecurity.Error706ChecksumLabel, EGFwk.ToText(SystemErrorsError706Checksum));
                tableErrors.AddRow(ELSecurity.Error708ChecksumLabel, EGFwk.ToText(SystemErrorsError708Checksum));
                tableErrors.AddRow(ELSecurity.ErrorPeriodicBackupDataLabel, EGFwk.ToText(SystemErrorsErrorPeriodicBackupData));
                tableErrors.AddRow(ELSecurity.ErrorInternalBatteryLifeExceededLabel, 
                    EGFwk.ToText(SystemErrorsErrorInternalBatteryLifeExceeded));
                tableErrors.AddRow(ELSecurity.ErrorInternalBatteryFailedLabel, 
                    EGFwk.ToText(SystemErrorsErrorInternalBatteryFailed));
            }
            else
            {
                // The access-denied text replaces the whole report body for this set.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSecurity.AccessDenied));
            }
        }  
        
        /// <summary>
        /// The count properties return the group's ushort counters unchanged, so each lies between
        /// 0 and 65535.
        /// </summary>
        public ushort ProgrammingEventCount
        {
            get { return Group.ProgrammingEventCount.Value; }
        }
        public ushort TerminalCoverEventCount
        {
            get { return Group.TerminalCoverEventCount.Value; }
        }
        public ushort MainCoverEventCount
        {
            get { return Group.MainCoverEventCount.Value; }
        }
        public ushort PhaseFailureEventCount
        {
            get { return Group.PhaseFailureEventCount.Value; }
        }
        public ushort ReverseRunEventCount
        {
            get { return Group.ReverseRunEventCount.Value; }
        }
        public ushort PowerFailEventCount
        {
            get { return Group.PowerFailEventCount.Value; }
        }
        public ushort TransientResetEventCount
        {
            get { return Group.TransientResetEventCount.Value; }
        }
        public ushort InternalBatteryFailureEventCount
        {
            get { return Group.InternalBatteryFailureEventCount.Value; }
        }
        public ushort ExternalBatteryFailureEventCount
        {
            get { return Group.ExternalBatteryFailureEventCount.Value; }
        }
        public ushort BillingEventCount
        {
            get { return Group.BillingEventCount.Value; }
        }
        public ushort CTRatioProgrammingEventCount
        {
            get { return Group.CTRatioProgrammingEventCount.Value; }
        }
        public ushort MeterErrorEventCount
        {
            get { return Group.MeterErrorEventCount.Value; }
        }
        /// <summary>
        /// Each status property masks part of CurrentSystemStatus and returns true when the result
        /// is non-zero. The single-bit masks run from 0x40000000 in the next property down to
        /// 0x0001 at the end.
        /// </summary>
        public bool CurrentSystemStatusTurboMode
        {
            // This mask covers bit 31 together with every bit above it, so the property is true if
            // any of those bits is set.
            get { return ((Group.CurrentSystemStatus.Value & 0xFFFFFFFF80000000) > 0); }
        }
        public bool CurrentSystemStatusDialTest
        {
            // Bit 30. A status value of exactly 0x40000000 makes this property true and every
            // other status property false, since it shares no bit with the turbo mask.
            get { return ((Group.CurrentSystemStatus.Value & 0x40000000) > 0); }
        }
        public bool CurrentSystemStatusSoftwareLinkActive
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x20000000) > 0); }
        }
        public bool CurrentSystemStatusTimeSynchronisation
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x10000000) > 0); }
        }
        public bool CurrentSystemStatusBattery2Failed
        {
            // Bit 27. The report labels this as Battery2Failed, which is separate from the
            // internal battery flags in SystemErrors.
            get { return ((Group.CurrentSystemStatus.Value & 0x8000000) > 0); }
        }
        public bool CurrentSystemStatusSelfReadMaximumDemandReset
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x4000000) > 0); }
        }
        public bool CurrentSystemStatusSelfReadRequest
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x2000000) > 0); }
        }
        public bool CurrentSystemStatusModemSupplyFault
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x1000000) > 0); }
        }
        public bool CurrentSystemStatusSystemReverseRunLatch
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x800000) > 0); }
        }
        public bool CurrentSystemStatusCTRatioChanged
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x400000) > 0); }
        }
        public bool CurrentSystemStatusDataChanged
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x200000) > 0); }
        }
        public bool CurrentSystemStatusTransientReset
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x100000) > 0); }
        }
        public bool CurrentSystemStatusSystemReverseRun
        {
            // Bit 19 is the system-wide reverse run flag. The per-phase flags sit just below it at
            // 0x10000 (A), 0x20000 (B) and 0x40000 (C), and the latch flag sits above it at
            // 0x800000.
            get { return ((Group.CurrentSystemStatus.Value & 0x80000) > 0); }
        }
        public bool CurrentSystemStatusPhaseCReverseRun
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x40000) > 0); }
        }
        public bool CurrentSystemStatusPhaseBReverseRun
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x20000) > 0); }
        }
        public bool CurrentSystemStatusPhaseAReverseRun
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x10000) > 0); }
        }
        public bool CurrentSystemStatusActivePowerFlowDirection
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x8000) > 0); }
        }
        public bool CurrentSystemStatusReactivePowerFlowDirection
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x4000) > 0); }
        }
        public bool CurrentSystemStatusPhaseCPowerFail
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x2000) > 0); }
        }
        public bool CurrentSystemStatusPhaseBPowerFail
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x1000) > 0); }
        }
        public bool CurrentSystemStatusPhaseAPowerFail
        {
            // The phase power fail flags use 0x0800 (A), 0x1000 (B) and 0x2000 (C), directly above
            // the phase fail flags at 0x0100 to 0x0400 in the same phase order.
            get { return ((Group.CurrentSystemStatus.Value & 0x0800) > 0); }
        }
        public bool CurrentSystemStatusPhaseCPhaseFail
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0400) > 0); }
        }
        public bool CurrentSystemStatusPhaseBPhaseFail
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0200) > 0); }
        }
        public bool CurrentSystemStatusPhaseAPhaseFail
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0100) > 0); }
        }
        public bool CurrentSystemStatusActiveAntiCreep
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0080) > 0); }
        }
        public bool CurrentSystemStatusReactiveAntiCreep
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0040) > 0); }
        }
        public bool CurrentSystemStatusPowerModeBatteryEconomy
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0020) > 0); }
        }
        public bool CurrentSystemStatusPowerModeMains
        {
            // The mains bit (0x0010) and the battery economy bit (0x0020) are tested separately,
            // so both, either or neither can read true.
            get { return ((Group.CurrentSystemStatus.Value & 0x0010) > 0); }
        }
        public bool CurrentSystemStatusLastCommunicationsPortUsed
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0008) > 0); }
        }
        public bool CurrentSystemStatusCommunicationsInProgress
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0004) > 0); }
        }
        public bool CurrentSystemStatusDaylightSavingsInForce
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0002) > 0); }
        }
        /// <summary>
        /// Bit 0. An odd status value always makes this true.
        /// </summary>
        public bool CurrentSystemStatusManufacturingLinkPresent
        {
            get { return ((Group.CurrentSystemStatus.Value & 0x0001) > 0); }
        }
        /// <summary>
        /// Each system error property masks one bit of SystemErrors, from 0x08000000 down to
        /// 0x00000001. A value with several bits set makes several properties true at once.
        /// </summary>
        public bool SystemErrorsErrorInternalBatteryFailed
        {
            get { return ((Group.SystemErrors.Value & 0x08000000) > 0); }
        }
        public bool SystemErrorsErrorInternalBatteryLifeExceeded
        {
            get { return ((Group.SystemErrors.Value & 0x04000000) > 0); }
        }
        /// <summary>
        /// This single I2C flag is separate from the three per-device flags in the lowest bits; the
        /// report shows the per-device flags.
        /// </summary>
        public bool SystemErrorsErrorI2C
        {
            get { return ((Group.SystemErrors.Value & 0x02000000) > 0); }
        }
        public bool SystemErrorsErrorROMChecksum
        {
            get { return ((Group.SystemErrors.Value & 0x01000000) > 0); }
        }
        public bool SystemErrorsErrorPeriodicBackupData
        {
            get { return ((Group.SystemErrors.Value & 0x00800000) > 0); }
        }
        public bool SystemErrorsErrorPowerFailData
        {
            get { return ((Group.SystemErrors.Value & 0x00400000) > 0); }
        }
        /// <summary>
        /// The checksum flags are not contiguous: 708 uses 0x00100000, 706 uses 0x00080000, 703
        /// uses 0x00020000 and 702 uses 0x00010000.
        /// </summary>
        public bool SystemErrorsError708Checksum
        {
            get { return ((Group.SystemErrors.Value & 0x00100000) > 0); }
        }
        public bool SystemErrorsError706Checksum
        {
            get { return ((Group.SystemErrors.Value & 0x00080000) > 0); }
        }
        public bool SystemErrorsError703Checksum
        {
            get { return ((Group.SystemErrors.Value & 0x00020000) > 0); }
        }
        public bool SystemErrorsError702Checksum
        {
            get { return ((Group.SystemErrors.Value & 0x00010000) > 0); }
        }
        /// <summary>
        /// NoCEData uses 0x00008000 and NoCEProgram uses 0x00004000; the report shows both.
        /// </summary>
        public bool SystemErrorsNoCEData
        {
            get { return ((Group.SystemErrors.Value & 0x00008000) > 0); }
        }
        public bool SystemErrorsNoCEProgram
        {
            get { return ((Group.SystemErrors.Value & 0x00004000) > 0); }
        }
        /// <summary>
        /// The flags from 0x00000100 down to 0x00000010 are decoded here but do not appear among
        /// the report rows above.
        /// </summary>
        public bool SystemErrorsTariffError
        {
            get { return ((Group.SystemErrors.Value & 0x00000100) > 0); }
        }
        public bool SystemErrorsLoadProfileError
        {
            get { return ((Group.SystemErrors.Value & 0x00000080) > 0); }
        }
        public bool SystemErrorsPeriodicBackupLifeExceededError
        {
            get { return ((Group.SystemErrors.Value & 0x00000040) > 0); }
        }
        public bool SystemErrorsPeriodicBackupSequenceError
        {
            get { return ((Group.SystemErrors.Value & 0x00000020) > 0); }
        }
        public bool SystemErrorsPeriodicBackupRestoreRollbackError
        {
            get { return ((Group.SystemErrors.Value & 0x00000010) > 0); }
        }
        public bool SystemErrorsErrorI2CDevice2
        {
            get { return ((Group.SystemErrors.Value & 0x00000004) > 0); }
        }
        public bool SystemErrorsErrorI2CDevice1
        {
            get { return ((Group.SystemErrors.Value & 0x00000002) > 0); }
        }
        /// <summary>
        /// Bit 0 holds I2C device 0; devices 1 and 2 use the next two bits up, 0x2 and 0x4.
        /// </summary>
        public bool SystemErrorsErrorI2CDevice0
        {
            get { return ((Group.SystemErrors.Value & 0x00000001) > 0); }
        }
    }
}
