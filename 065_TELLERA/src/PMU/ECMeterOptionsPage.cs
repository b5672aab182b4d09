/*
 * Builds the meter options page of a scheme and connects its option groups to one editor.
 * CompatibleGroups lists the group types each meter family may have. InitGroups takes the
 * requested types, creates one group object for each type it recognises, stores it in a field and
 * adds it to Groups; every other field stays null. InitEditor creates the editor, and
 * PopulateEditor then passes it every field, null or not, so InitEditor must run before
 * PopulateEditor. Deleting a page clears that page's rows from every table in TABLES, whichever
 * groups the page actually used.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Meter Options page: per-meter options of the A10XC, A1120, A1700 and AMI meters (clock,
    /// ports, date and register formats, daylight saving, phases, thresholds, VAh calculation,
    /// password lockout). Each meter family gets the groups of its own options.
    /// </summary>
    internal class ECMeterOptionsPage : ECPage
    {
        /// <summary>
        /// Each group field is set only by InitGroups, when its group type is requested, and
        /// otherwise stays null; PopulateEditor passes these fields on as they are.
        /// </summary>
        private ECGroupA10XCRegisterOptions FA10XCRegisterOptions;
        private ECGroupIrDARegisterReset FIrDARegisterReset;
        private ECGroupA10XCRateChangeLockout FA10XCRateChangeLockout;
        private ECGroupA10XCLEDControl FA10XCLEDControl;
        private ECGroupA10XCSerialPort FA10XCSerialPort;
        private ECGroupRemotePortBaudRate FRemotePortBaudRate;
        /// <summary>
        /// One group serves two request types: it is created for RemotePortBits, which the A1120
        /// and AMI families use, and for RemotePortBitsA1700, which the Alpha family uses.
        /// </summary>
        private ECGroupRemotePortConfiguration FRemotePortConfiguration;
        private ECGroupCommunicationsTurnAroundTime FCommunicationsTurnAroundTime;
        /// <summary>
        /// Shared in the same way: created for either RemotePortEnable or RemotePortEnableA1700.
        /// </summary>
        private ECGroupRemotePortEnableDisable FRemotePortEnableDisable;
        /// <summary>
        /// Created for the OpticalPortState group type; the field name and the type name differ.
        /// </summary>
        private ECGroupOpticalPortEnableDisable FOpticalPortEnableDisable;
        private ECGroupA10XCIrDAPort FA10XCIrDAPort;
        private ECGroupA10XCPowerUpMappingState FA10XCPowerUpMappingState;
        private ECGroupClockSource FClockSource;
        private ECGroupClockFailMode FClockFailMode;
        private ECGroupReverseRunDetectionTime FReverseRunDetectionTime;
        private ECGroupReverseRunState FReverseRunState;
        private ECGroupWrongPasswordLockout FWrongPasswordLockout;
        private ECGroupDisplayOptions2DateFormat FDisplayOptions2DateFormat;
        private ECGroupDateFormatA1700 FDateFormatA1700;
        private ECGroupRegisterFormat FRegisterFormat;
        /// <summary>
        /// Created for the LoadProfileDLS group type, not for a type named after the field.
        /// </summary>
        private ECGroupDaylightSavingsConfiguration FDaylightSavingsConfiguration;
        private ECGroupInstrProfDaylightSavingsConfiguration FInstrProfDaylightSavingsConfiguration;
        private ECGroupTimestampDLS FTimestampDLS;
        private ECGroupModemPowerSupply FModemPowerSupply;
        private ECGroupActivePhases FActivePhases;
        /// <summary>
        /// Created for either ExternalBatteryInstall or ExternalBatteryInstallA1700, so all
        /// families that list either type share this one class.
        /// </summary>
        private ECGroupExternalBatteryInstall FExternalBatteryInstall;
        private ECGroupVoltagePhaseFailureThreshold FVoltagePhaseFailureThreshold;
        /// <summary>
        /// Unlike the port and battery groups, the A1700 voltage phase failure threshold has its
        /// own class. InitGroups fills this field from VoltagePhaseFailureThresholdA1700 and the
        /// plain field from VoltagePhaseFailureThreshold.
        /// </summary>
        private ECGroupVoltagePhaseFailureThresholdA1700 FVoltagePhaseFailureThresholdA1700;
        private ECGroupOverCurrentThreshold FOverCurrentThreshold;
        private ECGroupVoltageImbalanceThreshold FVoltageImbalanceThreshold;
        private ECGroupVoltageImbalanceTimeout FVoltageImbalanceTimeout;
        private ECGroupVAh1Configuration FVAh1Configuration;
        private ECGroupVAh2Configuration FVAh2Configuration;
        private ECGroupVoltageMonitoring FVoltageMonitoring;
        private ECGroupLongPowerFailThreshold FLongPowerFailThreshold;
        /// <summary>
        /// Created for the PerPhaseReverseRun group type.
        /// </summary>
        private ECGroupReverseRunPerPhase FReverseRunPerPhase;

        /// <summary>
        /// The page's tables, as the plug-in creates them.
        /// </summary>
        private static readonly string[] TABLES =
        {
            "A10XCRegisterOptions",
            "A10XCRateChangeLockout",
            "A10XCLEDControl",
            "A10XCSerialPort",
            "A10XCIrDAPort",
            "A10XCPowerUpMappingState",
            "IrDARegisterReset",
            "ClockSource",
            "DaylightSavingsConfiguration",
            "ClockFailMode",
            "ReverseRunDetectionTime",
            "DisplayOptions2DateFormat",
            "RegisterFormat",
            "RemotePortEnableDisable",
            "RemotePortBaudRate",
            "RemotePortConfiguration",
            "CommunicationsTurnAroundTime",
            "TimestampControl",
            "ModemPowerSupplyControl",
            "ActivePhasesA1120",
            "ExternalBatteryInstall",
            "VoltagePhaseFailureThreshold",
            "VAh1Configuration",
            "VAh2Configuration",
            "InstrProfDaylightSavingsConfiguration",
            "VoltageMonitoring",
            "LongPowerFailThreshold",
            "DateFormatA1700",
            "OpticalPortEnableDisable",
            "ReverseRunState",
            "WrongPasswordLockout",
            "OverCurrentThreshold",
            "VoltageImbalanceThreshold",
            "VoltageImbalanceTimeout",
            "ReverseRunPerPhase"
        };

        /// <summary>
        /// Only hands the connection and plug-in to the base class. No groups exist until
        /// InitGroups is called and no editor exists until InitEditor is called.
        /// </summary>
        public ECMeterOptionsPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Clears one page's settings by deleting its rows from every table in TABLES, not only
        /// from the tables of the groups the page's family uses. A new group whose table is not
        /// added to TABLES would keep its rows after the page is deleted.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            // Deletes in TABLES order, one table at a time. Nothing here stops the loop part-way,
            // so a failing Delete leaves the remaining tables untouched.
            foreach (string lTable in TABLES)
            {
                // The filter is built from the integer page id. For example, page 12 gives "PageID
                // = 12".
                DB.Delete(lTable, "PageID = " + pPageID);
            }
        }

        /// <summary>
        /// Groups this meter family has not got are passed as null; the editor hides their
        /// sections.
        /// </summary>
        protected override void PopulateEditor()
        {
            // A hard cast: Editor must be the ECMeterOptionsEditor that InitEditor created. If
            // InitEditor has not run yet, the next call fails on a null editor.
            ECMeterOptionsEditor lEditor = (ECMeterOptionsEditor)Editor;
            // Every Populate call runs whatever the family, so the editor sees all 36 sections
            // with nulls for the absent ones. A group added to the page needs both a field here
            // and a matching Populate call.
            lEditor.PopulateA10XCRegisterOptions(FA10XCRegisterOptions);
            lEditor.PopulateIrDARegisterReset(FIrDARegisterReset);
            lEditor.PopulateA10XCRateChangeLockout(FA10XCRateChangeLockout);
            lEditor.PopulateA10XCLEDControl(FA10XCLEDControl);
            lEditor.PopulateA10XCSerialPort(FA10XCSerialPort);
            lEditor.PopulateRemotePortBaudRate(FRemotePortBaudRate);
            lEditor.PopulateRemotePortConfiguration(FRemotePortConfiguration);
            lEditor.PopulateCommunicationsTurnAroundTime(FCommunicationsTurnAroundTime);
            lEditor.PopulateRemotePortEnableDisable(FRemotePortEnableDisable);
            lEditor.PopulateOpticalPortEnableDisable(FOpticalPortEnableDisable);
            lEditor.PopulateA10XCIrDAPort(FA10XCIrDAPort);
            lEditor.PopulateA10XCPowerUpMappingState(FA10XCPowerUpMappingState);
            lEditor.PopulateClockSource(FClockSource);
            lEditor.PopulateClockFailMode(FClockFailMode);
            lEditor.PopulateReverseRunDetectionTime(FReverseRunDetectionTime);
            lEditor.PopulateReverseRunState(FReverseRunState);
            lEditor.PopulateWrongPasswordLockout(FWrongPasswordLockout);
            lEditor.PopulateDisplayOptions2DateFormat(FDisplayOptions2DateFormat);
            lEditor.PopulateDateFormatA1700(FDateFormatA1700);
            lEditor.PopulateRegisterFormat(FRegisterFormat);
            lEditor.PopulateDaylightSavingsConfiguration(FDaylightSavingsConfiguration);
            lEditor.PopulateInstrProfDaylightSavingsConfiguration(FInstrProfDaylightSavingsConfiguration);
            lEditor.PopulateTimestampDLS(FTimestampDLS);
            lEditor.PopulateModemPowerSupply(FModemPowerSupply);
            lEditor.PopulateActivePhases(FActivePhases);
            lEditor.PopulateExternalBatteryInstall(FExternalBatteryInstall);
            lEditor.PopulateVoltagePhaseFailureThreshold(FVoltagePhaseFailureThreshold);
            lEditor.PopulateVoltagePhaseFailureThresholdA1700(FVoltagePhaseFailureThresholdA1700);
            lEditor.PopulateOverCurrentThreshold(FOverCurrentThreshold);
            lEditor.PopulateVoltageImbalanceThreshold(FVoltageImbalanceThreshold);
            lEditor.PopulateVoltageImbalanceTimeout(FVoltageImbalanceTimeout);
            lEditor.PopulateVAh1Configuration(FVAh1Configuration);
            lEditor.PopulateVAh2Configuration(FVAh2Configuration);
            lEditor.PopulateVoltageMonitoring(FVoltageMonitoring);
            lEditor.PopulateLongPowerFailThreshold(FLongPowerFailThreshold);
            lEditor.PopulateReverseRunPerPhase(FReverseRunPerPhase);
        }

        /// <summary>
        /// Each requested type is matched against a fixed chain of checks, and types the chain does
        /// not recognise are ignored. Groups receives the new groups in the order of these checks,
        /// not in the order of pGroupTypes. Each group is constructed with the page's connection
        /// and the page itself as its owner.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // For the A10XCFlag family, CompatibleGroups gives five types: this one,
            // A10XCRateChangeLockout, A10XCLEDControl, A10XCSerialPort and
            // A10XCPowerUpMappingState. Tracing that list through the chain fills exactly those
            // five fields; the other 31 stay null.
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCRegisterOptions))
            {
                FA10XCRegisterOptions = new ECGroupA10XCRegisterOptions(DB, this);
                Groups.Add(FA10XCRegisterOptions);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.IrDARegisterReset))
            {
                FIrDARegisterReset = new ECGroupIrDARegisterReset(DB, this);
                Groups.Add(FIrDARegisterReset);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCRateChangeLockout))
            {
                FA10XCRateChangeLockout = new ECGroupA10XCRateChangeLockout(DB, this);
                Groups.Add(FA10XCRateChangeLockout);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCLEDControl))
            {
                FA10XCLEDControl = new ECGroupA10XCLEDControl(DB, this);
                Groups.Add(FA10XCLEDControl);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCSerialPort))
            {
                FA10XCSerialPort = new ECGroupA10XCSerialPort(DB, this);
                Groups.Add(FA10XCSerialPort);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.RemotePortBaudRate))
            {
                FRemotePortBaudRate = new ECGroupRemotePortBaudRate(DB, this);
                Groups.Add(FRemotePortBaudRate);
            }
            // Either request type creates the same group. If both appeared, the group would still
            // be created only once because this is a single check.
            if (pGroupTypes.Contains(ENPMUGroupType.RemotePortBits) || pGroupTypes.Contains(ENPMUGroupType.RemotePortBitsA1700))
            {
                FRemotePortConfiguration = new ECGroupRemotePortConfiguration(DB, this);
                Groups.Add(FRemotePortConfiguration);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.CommunicationsTurnAroundTime))
            {
                FCommunicationsTurnAroundTime = new ECGroupCommunicationsTurnAroundTime(DB, this);
                Groups.Add(FCommunicationsTurnAroundTime);
            }
            // The same either-or merge as the remote port configuration: one group covers the
            // plain and the A1700 request type.
            if (pGroupTypes.Contains(ENPMUGroupType.RemotePortEnable) || pGroupTypes.Contains(ENPMUGroupType.RemotePortEnableA1700))
            {
                FRemotePortEnableDisable = new ECGroupRemotePortEnableDisable(DB, this);
                Groups.Add(FRemotePortEnableDisable);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.OpticalPortState))
            {
                FOpticalPortEnableDisable = new ECGroupOpticalPortEnableDisable(DB, this);
                Groups.Add(FOpticalPortEnableDisable);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCIrDAPort))
            {
                FA10XCIrDAPort = new ECGroupA10XCIrDAPort(DB, this);
                Groups.Add(FA10XCIrDAPort);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCPowerUpMappingState))
            {
                FA10XCPowerUpMappingState = new ECGroupA10XCPowerUpMappingState(DB, this);
                Groups.Add(FA10XCPowerUpMappingState);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ClockSource))
            {
                FClockSource = new ECGroupClockSource(DB, this);
                Groups.Add(FClockSource);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ClockFailMode))
            {
                FClockFailMode = new ECGroupClockFailMode(DB, this);
                Groups.Add(FClockFailMode);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ReverseRunDetectionTime))
            {
                FReverseRunDetectionTime = new ECGroupReverseRunDetectionTime(DB, this);
                Groups.Add(FReverseRunDetectionTime);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ReverseRunState))
            {
                FReverseRunState = new ECGroupReverseRunState(DB, this);
                Groups.Add(FReverseRunState);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.WrongPasswordLockout))
            {
                FWrongPasswordLockout = new ECGroupWrongPasswordLockout(DB, this);
                Groups.Add(FWrongPasswordLockout);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.DisplayOptions2DateFormat))
            {
                FDisplayOptions2DateFormat = new ECGroupDisplayOptions2DateFormat(DB, this);
                Groups.Add(FDisplayOptions2DateFormat);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.DateFormatA1700))
            {
                FDateFormatA1700 = new ECGroupDateFormatA1700(DB, this);
                Groups.Add(FDateFormatA1700);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.RegisterFormat))
            {
                FRegisterFormat = new ECGroupRegisterFormat(DB, this);
                Groups.Add(FRegisterFormat);
            }
            // The request type is LoadProfileDLS, but the field filled is the daylight savings
            // configuration.
            if (pGroupTypes.Contains(ENPMUGroupType.LoadProfileDLS))
            {
                FDaylightSavingsConfiguration = new ECGroupDaylightSavingsConfiguration(DB, this);
                Groups.Add(FDaylightSavingsConfiguration);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.InstrProfDaylightSavingsConfiguration))
            {
                FInstrProfDaylightSavingsConfiguration = new ECGroupInstrProfDaylightSavingsConfiguration(DB, this);
                Groups.Add(FInstrProfDaylightSavingsConfiguration);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.TimestampDLS))
            {
                FTimestampDLS = new ECGroupTimestampDLS(DB, this);
                Groups.Add(FTimestampDLS);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ModemPowerSupply))
            {
                FModemPowerSupply = new ECGroupModemPowerSupply(DB, this);
                Groups.Add(FModemPowerSupply);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ActivePhases))
            {
                FActivePhases = new ECGroupActivePhases(DB, this);
                Groups.Add(FActivePhases);
            }
            // A third either-or merge; ExternalBatteryInstallA1700 does not get a separate group.
            if (pGroupTypes.Contains(ENPMUGroupType.ExternalBatteryInstall) || pGroupTypes.Contains(ENPMUGroupType.ExternalBatteryInstallA1700))
            {
                FExternalBatteryInstall = new ECGroupExternalBatteryInstall(DB, this);
                Groups.Add(FExternalBatteryInstall);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.VoltagePhaseFailureThreshold))
            {
                FVoltagePhaseFailureThreshold = new ECGroupVoltagePhaseFailureThreshold(DB, this);
                Groups.Add(FVoltagePhaseFailureThreshold);
            }
            // A separate check from the one above, so each threshold request type creates its own
            // group class.
            if (pGroupTypes.Contains(ENPMUGroupType.VoltagePhaseFailureThresholdA1700))
            {
                FVoltagePhaseFailureThresholdA1700 = new ECGroupVoltagePhaseFailureThresholdA1700(DB, this);
                Groups.Add(FVoltagePhaseFailureThresholdA1700);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.OverCurrentThreshold))
            {
                FOverCurrentThreshold = new ECGroupOverCurrentThreshold(DB, this);
                Groups.Add(FOverCurrentThreshold);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.VoltageImbalanceThreshold))
            {
                FVoltageImbalanceThreshold = new ECGroupVoltageImbalanceThreshold(DB, this);
                Groups.Add(FVoltageImbalanceThreshold);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.VoltageImbalanceTimeout))
            {
                FVoltageImbalanceTimeout = new ECGroupVoltageImbalanceTimeout(DB, this);
                Groups.Add(FVoltageImbalanceTimeout);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.VAh1Configuration))
            {
                FVAh1Configuration = new ECGroupVAh1Configuration(DB, this);
                Groups.Add(FVAh1Configuration);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.VAh2Configuration))
            {
                FVAh2Configuration = new ECGroupVAh2Configuration(DB, this);
                Groups.Add(FVAh2Configuration);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.VoltageMonitoring))
            {
                FVoltageMonitoring = new ECGroupVoltageMonitoring(DB, this);
                Groups.Add(FVoltageMonitoring);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.LongPowerFailThreshold))
            {
                FLongPowerFailThreshold = new ECGroupLongPowerFailThreshold(DB, this);
                Groups.Add(FLongPowerFailThreshold);
            }
            // PerPhaseReverseRun is listed for the A1120, A1160 and Alpha families but not for
            // AMI.
            if (pGroupTypes.Contains(ENPMUGroupType.PerPhaseReverseRun))
            {
                FReverseRunPerPhase = new ECGroupReverseRunPerPhase(DB, this);
                Groups.Add(FReverseRunPerPhase);
            }
        }

        /// <summary>
        /// pFamily is not used. Every family gets the same editor class, and the differences
        /// between families come only from which group fields are non-null.
        /// </summary>
        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECMeterOptionsEditor(this, pParent);
        }

        /// <summary>
        /// Builds a new dictionary on each read, so callers can change the result without affecting
        /// later reads. A10XCFlag and A10XCIrDA share four types and differ in the rest: A10XCFlag
        /// has A10XCSerialPort, while A10XCIrDA has IrDARegisterReset and A10XCIrDAPort instead.
        /// A112040 and A1160 have identical lists of 25 types. Alpha swaps in the A1700 variants
        /// and adds DateFormatA1700. Only AMI has VoltageMonitoring and LongPowerFailThreshold.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A10XCFlag, new[] { ENPMUGroupType.A10XCRegisterOptions, ENPMUGroupType.A10XCRateChangeLockout, ENPMUGroupType.A10XCLEDControl, ENPMUGroupType.A10XCSerialPort, ENPMUGroupType.A10XCPowerUpMappingState } },
                    { ENMeterFamily.A10XCIrDA, new[] { ENPMUGroupType.A10XCRegisterOptions, ENPMUGroupType.IrDARegisterReset, ENPMUGroupType.A10XCRateChangeLockout, ENPMUGroupType.A10XCLEDControl, ENPMUGroupType.A10XCIrDAPort, ENPMUGroupType.A10XCPowerUpMappingState } },
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.RemotePortBaudRate, ENPMUGroupType.RemotePortBits, ENPMUGroupType.CommunicationsTurnAroundTime, ENPMUGroupType.RemotePortEnable, ENPMUGroupType.OpticalPortState, ENPMUGroupType.ClockSource, ENPMUGroupType.ClockFailMode, ENPMUGroupType.ReverseRunDetectionTime, ENPMUGroupType.ReverseRunState, ENPMUGroupType.WrongPasswordLockout, ENPMUGroupType.DisplayOptions2DateFormat, ENPMUGroupType.RegisterFormat, ENPMUGroupType.LoadProfileDLS, ENPMUGroupType.InstrProfDaylightSavingsConfiguration, ENPMUGroupType.TimestampDLS, ENPMUGroupType.ModemPowerSupply, ENPMUGroupType.ActivePhases, ENPMUGroupType.ExternalBatteryInstall, ENPMUGroupType.VoltagePhaseFailureThreshold, ENPMUGroupType.OverCurrentThreshold, ENPMUGroupType.VoltageImbalanceThreshold, ENPMUGroupType.VoltageImbalanceTimeout, ENPMUGroupType.VAh1Configuration, ENPMUGroupType.VAh2Configuration, ENPMUGroupType.PerPhaseReverseRun } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.RemotePortBaudRate, ENPMUGroupType.RemotePortBits, ENPMUGroupType.CommunicationsTurnAroundTime, ENPMUGroupType.RemotePortEnable, ENPMUGroupType.OpticalPortState, ENPMUGroupType.ClockSource, ENPMUGroupType.ClockFailMode, ENPMUGroupType.ReverseRunDetectionTime, ENPMUGroupType.ReverseRunState, ENPMUGroupType.WrongPasswordLockout, ENPMUGroupType.DisplayOptions2DateFormat, ENPMUGroupType.RegisterFormat, ENPMUGroupType.LoadProfileDLS, ENPMUGroupType.InstrProfDaylightSavingsConfiguration, ENPMUGroupType.TimestampDLS, ENPMUGroupType.ModemPowerSupply, ENPMUGroupType.ActivePhases, ENPMUGroupType.ExternalBatteryInstall, ENPMUGroupType.VoltagePhaseFailureThreshold, ENPMUGroupType.OverCurrentThreshold, ENPMUGroupType.VoltageImbalanceThreshold, ENPMUGroupType.VoltageImbalanceTimeout, ENPMUGroupType.VAh1Configuration, ENPMUGroupType.VAh2Configuration, ENPMUGroupType.PerPhaseReverseRun } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.RemotePortBaudRate, ENPMUGroupType.RemotePortBitsA1700, ENPMUGroupType.CommunicationsTurnAroundTime, ENPMUGroupType.RemotePortEnableA1700, ENPMUGroupType.OpticalPortState, ENPMUGroupType.ClockSource, ENPMUGroupType.ClockFailMode, ENPMUGroupType.ReverseRunDetectionTime, ENPMUGroupType.ReverseRunState, ENPMUGroupType.WrongPasswordLockout, ENPMUGroupType.DisplayOptions2DateFormat, ENPMUGroupType.DateFormatA1700, ENPMUGroupType.RegisterFormat, ENPMUGroupType.LoadProfileDLS, ENPMUGroupType.TimestampDLS, ENPMUGroupType.ExternalBatteryInstallA1700, ENPMUGroupType.VoltagePhaseFailureThresholdA1700, ENPMUGroupType.OverCurrentThreshold, ENPMUGroupType.VoltageImbalanceThreshold, ENPMUGroupType.VoltageImbalanceTimeout, ENPMUGroupType.VAh1Configuration, ENPMUGroupType.VAh2Configuration, ENPMUGroupType.PerPhaseReverseRun } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.RemotePortBaudRate, ENPMUGroupType.RemotePortBits, ENPMUGroupType.CommunicationsTurnAroundTime, ENPMUGroupType.RemotePortEnable, ENPMUGroupType.ClockSource, ENPMUGroupType.ClockFailMode, ENPMUGroupType.ReverseRunDetectionTime, ENPMUGroupType.DisplayOptions2DateFormat, ENPMUGroupType.RegisterFormat, ENPMUGroupType.LoadProfileDLS, ENPMUGroupType.InstrProfDaylightSavingsConfiguration, ENPMUGroupType.TimestampDLS, ENPMUGroupType.ModemPowerSupply, ENPMUGroupType.ActivePhases, ENPMUGroupType.VoltagePhaseFailureThreshold, ENPMUGroupType.VoltageMonitoring, ENPMUGroupType.LongPowerFailThreshold } }
                };
            }
        }

        /// <summary>
        /// A fixed category: the page belongs to a scheme.
        /// </summary>
        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        /// <summary>
        /// A constant that does not depend on the meter family.
        /// </summary>
        public override int ListPosition
        {
            get { return 40000; }
        }

        /// <summary>
        /// Always ReadWrite: the page may be edited as well as viewed.
        /// </summary>
        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        /// <summary>
        /// Reports the shared scheme manager version constant rather than a value of its own.
        /// </summary>
        public override uint SchemeManagerVersion
        {
            get { return EGSchemeManagerVersion.VERSION; }
        }
    }
}
