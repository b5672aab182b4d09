/*
 * Presents the security counters and the system status and error flags of a meter in the A10X
 * family. The constructor receives a group whose items hold the values, InitialiseDataItems
 * registers those items in DataItems, and read-only properties return each item's current Value.
 * PopulateReport builds report sections from these properties, but only when viewing security data
 * is permitted; otherwise it adds just an access-denied text. Two empty virtual hooks,
 * DoSecurityReport and DoAdditionalSystemStatusReport, let derived sets such as the A103C one
 * append rows to the counter table and to the status table.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The generic argument fixes the type of Group, so the properties below can reach the group's
    /// typed items directly.
    /// </summary>
    internal class ECSetA10XCSecurity : ECPMUSet<ECGroupA10XCSecurity>
    {
        public ECSetA10XCSecurity(ECGroupA10XCSecurity pGroup) : base(pGroup)
        {
        }

        #region IECSet

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A10XCSecurity;
        }

        /// <summary>
        /// Left empty, so this set adds no assert items of its own.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
        }

        /// <summary>
        /// Derived overrides call this first and then edit the collection. The A103C set adds its
        /// billing reset count, removes SystemErrorReserved3 and adds its backup flag, so Reserved3
        /// must be added here for that Remove to find it. The meter-status and reserved status
        /// entries named in the comment further down are not registered.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            //a0xQuadrantReverseRunCount	E110h
            DataItems.Add(Group.ReverseRunEventCount);

            //a0xQuadrantPowerFailCount		System Logging->E111h
            DataItems.Add(Group.PowerFailEventCount);

            //a0xQuadrantWatchdogCount		System Logging->E112h
            DataItems.Add(Group.WatchdogEventCount);

            //a0xQuadrantSystemStatusActiveAntiCreep			System Logging->E00Eh
            DataItems.Add(Group.SystemStatusActiveAntiCreep);

            //a0xQuadrantSystemStatusReverseEnergyDetected		System Logging->E010h
            DataItems.Add(Group.SystemStatusReverseEnergyDetected);

            //a0xQuadrantSystemStatusHasTwoRates			System Logging->E00Fh
            DataItems.Add(Group.SystemStatusNumberOfRates);

            //a0xQuadrantSystemStatusLEDMappingInForce		System Logging->E011h
            DataItems.Add(Group.SystemStatusLEDMappingInForce);

            //a0xQuadrantSystemStatusRate2Active			System Logging->E00Fh
            DataItems.Add(Group.SystemStatusRate2Active);

            //a0xQuadrantSystemStatusReactiveAntiCreep		System Logging->E014h
            DataItems.Add(Group.SystemStatusReactiveAntiCreep);

            //a0xQuadrantSystemStatusPhaseState			System Logging->E012h
            DataItems.Add(Group.SystemStatusPhaseState);

            //a0xQuadrantSystemStatusReverseState			System Logging->E013h
            DataItems.Add(Group.SystemStatusReverseState);

            //a0xQuadrantSystemStatusMeterStatus			System Logging->E015h
            //a0xQuadrantSystemStatusReserved			System Logging->E016h
            //nothing to do with meter status and A100D seems to work fon en200... so ignore

            //a0xQuadrantErrorI2CBusError			System Logging->E020h
            DataItems.Add(Group.SystemErrorI2CBusError);
            
            //a0xQuadrantErrorReserved1			System Logging->E02Fh
            DataItems.Add(Group.SystemErrorReserved1);
            
            //a0xQuadrantErrorBillingDataChecksum		System Logging->E030h
            DataItems.Add(Group.SystemErrorBillingDataChecksum);

            //a0xQuadrantErrorTable0Checksum		System Logging->E031h
            DataItems.Add(Group.SystemErrorTable0Checksum);

            //a0xQuadrantErrorTable1Checksum		System Logging->E032h
            DataItems.Add(Group.SystemErrorTable1Checksum);

            //a0xQuadrantErrorROMChecksum			System Logging->E033h
            DataItems.Add(Group.SystemErrorROMChecksum);

            //a0xQuadrantErrorReserved2			System Logging->E034h
            DataItems.Add(Group.SystemErrorReserved2);

            //a0xQuadrantErrorReserved3			System Logging->E039h
            DataItems.Add(Group.SystemErrorReserved3);

        }
        #endregion
        #region Import/Export Properties

        //a0xQuadrantReverseRunCount		System Logging->E110h
        //a0xQuadrantPowerFailCount		System Logging->E111h
        //a0xQuadrantWatchdogCount		System Logging->E112h
        //a0xQuadrantSystemStatusActiveAntiCreep			System Logging->E00Eh
        //a0xQuadrantSystemStatusReverseEnergyDetected		System Logging->E010h
        //a0xQuadrantSystemStatusHasTwoRates			System Logging->E00Fh
        //a0xQuadrantSystemStatusLEDMappingInForce		System Logging->E011h
        //a0xQuadrantSystemStatusRate2Active			System Logging->E00Fh
        //a0xQuadrantSystemStatusReactiveAntiCreep		System Logging->E014h
        //a0xQuadrantSystemStatusPhaseState			System Logging->E012h
        //a0xQuadrantSystemStatusReverseState			System Logging->E013h
        //a0xQuadrantErrorI2CBusError			System Logging->E020h
        //a0xQuadrantErrorBillingDataChecksum		System Logging->E030h
        //a0xQuadrantErrorTable0Checksum		System Logging->E031h
        //a0xQuadrantErrorTable1Checksum		System Logging->E032h

        //a0xQuadrantErrorROMChecksum			System Logging->E033h

        #endregion

        public byte ReverseRunEventCount { get { return Group.ReverseRunEventCount.Value; } }
        /// <summary>
        /// Each property reads the matching group item's Value at the moment it is called. The
        /// counts differ in width: the power fail count is a 16-bit value, while the reverse run
        /// and watchdog counts are single bytes.
        /// </summary>
        public UInt16 PowerFailEventCount { get { return Group.PowerFailEventCount.Value; } }
        public byte WatchdogEventCount { get { return Group.WatchdogEventCount.Value; } }
        public bool SystemStatusActiveAntiCreep { get { return Group.SystemStatusActiveAntiCreep.Value; } }
        public bool SystemStatusReverseEnergyDetected { get { return Group.SystemStatusReverseEnergyDetected.Value; } }
        /// <summary>
        /// Backed by the group item named SystemStatusNumberOfRates; true means two rates, as
        /// NumberOfRatesDesc shows.
        /// </summary>
        public bool SystemStatusHasTwoRates { get { return Group.SystemStatusNumberOfRates.Value; } }
        public bool SystemStatusLEDMappingInForce { get { return Group.SystemStatusLEDMappingInForce.Value; } }
        public bool SystemStatusRate2Active { get { return Group.SystemStatusRate2Active.Value; } }
        public bool SystemStatusReactiveAntiCreep { get { return Group.SystemStatusReactiveAntiCreep.Value; } }
        public bool SystemStatusPhaseState { get { return Group.SystemStatusPhaseState.Value; } }
        public bool SystemStatusReverseState { get { return Group.SystemStatusReverseState.Value; } }
        public bool SystemErrorI2CBusError { get { return Group.SystemErrorI2CBusError.Value; } }
        public bool SystemErrorBillingDataChecksum { get { return Group.SystemErrorBillingDataChecksum.Value; } }
        public bool SystemErrorTable0Checksum { get { return Group.SystemErrorTable0Checksum.Value; } }
        public bool SystemErrorTable1Checksum { get { return Group.SystemErrorTable1Checksum.Value; } }
        public bool SystemErrorROMChecksum { get { return Group.SystemErrorROMChecksum.Value; } }

        /// <summary>
        /// PopulateReport calls this with the same table right after the three common count rows,
        /// so overrides add further count rows beneath them; the A103C set adds its billing reset
        /// count here.
        /// </summary>
        protected virtual void DoSecurityReport(IEReportSettingsTable pTable)
        {
        }

        /// <summary>
        /// Maps the two-rates flag to a label: true gives TwoRates, false gives SingleRate.
        /// </summary>
        public string NumberOfRatesDesc
        {
            get
            {
                return SystemStatusHasTwoRates ?
                    ELSecurity.TwoRates : ELSecurity.SingleRate;
            }
        }

        /// <summary>
        /// Combines the reverse and phase flags into one of four quadrant labels. Reverse false
        /// with phase false gives Quadrant4, reverse false with phase true gives Quadrant1, and
        /// reverse true with phase false gives Quadrant3. When both are true, the checks fall
        /// through to Quadrant2.
        /// </summary>
        public string QuadrantDesc
        {
            get
            {
                if (!SystemStatusReverseState && !SystemStatusPhaseState)
                    return ELSecurity.Quadrant4;
                else if (!SystemStatusReverseState && SystemStatusPhaseState)
                    return ELSecurity.Quadrant1;
                else if (SystemStatusReverseState && !SystemStatusPhaseState)
                    return ELSecurity.Quadrant3;
                else
                    return ELSecurity.Quadrant2;
            }
        }

        /// <summary>
        /// True gives the Rate2 label and false gives Rate1, whatever the number-of-rates flag
        /// says.
        /// </summary>
        public string ActiveRateDesc
        {
            get
            {
                return SystemStatusRate2Active ?
                    ELSecurity.Rate2 : ELSecurity.Rate1;
            }
        }

        /// <summary>
        /// PopulateReport calls this with the status table after the seven common status rows, so
        /// overrides append extra status rows; the A103C set adds its billing-data-from-backup flag
        /// here.
        /// </summary>
        protected virtual void DoAdditionalSystemStatusReport(IEReportSettingsTable pTable)
        {
        }

        /// <summary>
        /// Builds three parts in order: an untitled table of event counts added straight to
        /// pReport, then a titled section holding the current system status table, then a titled
        /// section holding the error flag table. Booleans become text through EGFwk.ToText and
        /// counts through ToString. The reserved error items registered in InitialiseDataItems do
        /// not appear in the report.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // This one permission check gates the whole report. When it fails, no counts, status
            // rows or error labels are written, only the access-denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.SecurityData))
            {
                IEReportSettingsTable table =
                    EGScheme.Factory.NewReportSettingsTable("", "");
                // The table is attached to the report before any rows are added. Rows added
                // afterwards, including those from DoSecurityReport, land in this same table.
                pReport.AddSubItem(table);
                table.AddRow(ELSecurity.ReverseRunCountLabel, ReverseRunEventCount.ToString());
                table.AddRow(ELSecurity.PowerFailCountLabel, PowerFailEventCount.ToString());
                table.AddRow(ELSecurity.WatchdogCountLabel, WatchdogEventCount.ToString());
                DoSecurityReport(table);


                //now the status and errors

                IEReportSection statusSect = EGScheme.Factory.NewReportSection(
                    ELSecurity.CurrentSystemStatusLabel);
                pReport.AddSubItem(statusSect);

                IEReportSettingsTable statusTable =
                    EGScheme.Factory.NewReportSettingsTable("", "");
                statusSect.AddSubItem(statusTable);

                statusTable.AddRow(ELSecurity.ActiveAntiCreepLabel, EGFwk.ToText(SystemStatusActiveAntiCreep));
                statusTable.AddRow(ELSecurity.ReverseEnergyDetectedLabel, EGFwk.ToText(SystemStatusReverseEnergyDetected));
                statusTable.AddRow(ELSecurity.NumberOfRatesLabel, NumberOfRatesDesc);
                statusTable.AddRow(ELSecurity.LEDMappingInForceLabel, EGFwk.ToText(SystemStatusLEDMappingInForce));
                statusTable.AddRow(ELSecurity.ActiveRateLabel, ActiveRateDesc);
                statusTable.AddRow(ELSecurity.ReactiveAntiCreepLabel, EGFwk.ToText(SystemStatusReactiveAntiCreep));
                statusTable.AddRow(ELSecurity.QuadrantLabel, QuadrantDesc);
                DoAdditionalSystemStatusReport(statusTable);

                IEReportSection errorSect = EGScheme.Factory.NewReportSection(
                    ELSecurity.SystemErrorFlagsLabel);
                pReport.AddSubItem(errorSect);

                IEReportSettingsTable errorTable =
                    EGScheme.Factory.NewReportSettingsTable("", "");
                errorSect.AddSubItem(errorTable);

                errorTable.AddRow(ELSecurity.I2CBusErrorLabel, EGFwk.ToText(SystemErrorI2CBusError));
                errorTable.AddRow(ELSecurity.BillingDataChecksumLabel, EGFwk.ToText(SystemErrorBillingDataChecksum));
                errorTable.AddRow(ELSecurity.Table0ChecksumLabel, EGFwk.ToText(SystemErrorTable0Checksum));
                errorTable.AddRow(ELSecurity.Table1ChecksumLabel, EGFwk.ToText(SystemErrorTable1Checksum));
                errorTable.AddRow(ELSecurity.ROMChecksumLabel, EGFwk.ToText(SystemErrorROMChecksum));
            }
            else
            {
                //no point in continuing if we are not allowed to see the security
                //data.. don't give away the existence of the fields
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSecurity.AccessDenied));
            }
        }
    }
}
