/*
 * Supplies the meter-options page to the application framework and keeps the database schema for
 * that page current. GetPage builds a new page over the connection it is given. RegisterDBTables
 * hands 35 table objects to the global EGDatabase. SetupSecurityItems adds one security group and
 * the items under it. UpgradeOldStyleSchemaTo applies the schema change for exactly one version
 * number per call, and RequiredOldStyleSchemaVersion reports 11, which is the highest version that
 * method handles.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The class has no access modifier, so it is internal. It has no constructor and no instance
    /// fields, so every instance behaves the same, and all its output comes from constants and from
    /// the arguments passed in.
    /// </summary>
    [ECPagePlugIn]
    class ECMeterOptionsPagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// Read only by RequiredOldStyleSchemaVersion. It equals the highest case label in
        /// UpgradeOldStyleSchemaTo. If it is raised without adding a matching case, that version
        /// reaches no case and the upgrade call does nothing.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 11;

        /// <summary>
        /// Nothing is cached: each call builds a separate page object, so two calls with the same
        /// connection give two independent pages.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            // Passes this plug-in along with the connection, so the page can reach back to the
            // object that made it. The connection is not kept in the plug-in.
            return new ECMeterOptionsPage(pDB, this);
        }

        /// <summary>
        /// Registers database tables with the global Database object
        /// </summary>
        public void RegisterDBTables()
        {
            // Each line registers a new instance, 35 in all, listed alphabetically by class name
            // rather than by the schema step that creates the matching table. The upgrade method
            // below also creates 35 tables across its steps, so a new table there usually needs a
            // line here as well.
            EGDatabase.RegisterDBTable(new EDGroupA10XCIrDAPort());
            EGDatabase.RegisterDBTable(new EDGroupA10XCLEDControl());
            EGDatabase.RegisterDBTable(new EDGroupA10XCPowerUpMappingState());
            EGDatabase.RegisterDBTable(new EDGroupA10XCRateChangeLockout());
            EGDatabase.RegisterDBTable(new EDGroupA10XCRegisterOptions());
            EGDatabase.RegisterDBTable(new EDGroupA10XCSerialPort());
            EGDatabase.RegisterDBTable(new EDGroupActivePhases());
            EGDatabase.RegisterDBTable(new EDGroupClockFailMode());
            EGDatabase.RegisterDBTable(new EDGroupClockSource());
            EGDatabase.RegisterDBTable(new EDGroupCommunicationsTurnAroundTime());
            EGDatabase.RegisterDBTable(new EDGroupDateFormatA1700());
            EGDatabase.RegisterDBTable(new EDGroupDaylightSavingsConfiguration());
            EGDatabase.RegisterDBTable(new EDGroupDisplayOptions2DateFormat());
            EGDatabase.RegisterDBTable(new EDGroupExternalBatteryInstall());
            EGDatabase.RegisterDBTable(new EDGroupInstrProfDaylightSavingsConfiguration());
            EGDatabase.RegisterDBTable(new EDGroupIrDARegisterReset());
            EGDatabase.RegisterDBTable(new EDGroupLongPowerFailThreshold());
            EGDatabase.RegisterDBTable(new EDGroupModemPowerSupply());
            EGDatabase.RegisterDBTable(new EDGroupOpticalPortEnableDisable());
            EGDatabase.RegisterDBTable(new EDGroupOverCurrentThreshold());
            EGDatabase.RegisterDBTable(new EDGroupRegisterFormat());
            EGDatabase.RegisterDBTable(new EDGroupRemotePortBaudRate());
            EGDatabase.RegisterDBTable(new EDGroupRemotePortConfiguration());
            EGDatabase.RegisterDBTable(new EDGroupRemotePortEnableDisable());
            EGDatabase.RegisterDBTable(new EDGroupReverseRunDetectionTime());
            EGDatabase.RegisterDBTable(new EDGroupReverseRunPerPhase());
            EGDatabase.RegisterDBTable(new EDGroupReverseRunState());
            EGDatabase.RegisterDBTable(new EDGroupTimestampDLS());
            EGDatabase.RegisterDBTable(new EDGroupVAh1Configuration());
            EGDatabase.RegisterDBTable(new EDGroupVAh2Configuration());
            EGDatabase.RegisterDBTable(new EDGroupVoltageImbalanceThreshold());
            EGDatabase.RegisterDBTable(new EDGroupVoltageImbalanceTimeout());
            EGDatabase.RegisterDBTable(new EDGroupVoltageMonitoring());
            EGDatabase.RegisterDBTable(new EDGroupVoltagePhaseFailureThreshold());
            EGDatabase.RegisterDBTable(new EDGroupWrongPasswordLockout());
        }

        /// <summary>
        /// Adds the group first and then 17 items, each under ENSecurityGroup.MeterOptions. The
        /// items name that group, so this order keeps the group in place before anything refers to
        /// it.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            // The group's display text comes from ELMeterOptions and is not built here, so
            // renaming it means changing that class, not this call.
            pPlugIn.AddSecurityGroup(ENSecurityGroup.MeterOptions, ELMeterOptions.SecurityGroupName);
            // Every item passes the same two trailing strings, "FV" and "NFF". The enum value and
            // the ELMeterOptions text are separate arguments and need not share a name. For
            // example, LoadProfileClock below is paired with the daylight-savings section text.
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.PowerUpMappingState, ELMeterOptions.PowerUpMappingStateItemName, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.WrongPasswordLockout, ELMeterOptions.WrongPasswordLockoutSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.ClockSource, ELMeterOptions.ClockSourceSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.LoadProfileClock, ELMeterOptions.DaylightSavingsConfigurationSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.RegisterFormat, ELMeterOptions.RegisterFormatSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.DateFormat, ELMeterOptions.DisplayOptions2DateFormatSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.CommunicationsSettings, ELMeterOptions.RemotePortOptionsRemotePortSettingsSection, "FV", "NFF");
            // OtherErrorSettings and VoltageImbalance, at the next call, use SecurityItem texts.
            // Most other items use Section texts from ELMeterOptions.
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.OtherErrorSettings, ELMeterOptions.OtherErrorSettingsSecurityItem, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.ActivePhases, ELMeterOptions.ActivePhasesSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.VAhCalculation, ELMeterOptions.VAhConfigurationSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.TimeStampClock, ELMeterOptions.TimestampControlSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.VoltageImbalance, ELMeterOptions.VoltageImbalanceSecurityItem, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.InstrumentationProfileClock, ELMeterOptions.InstrProfDaylightSavingsConfigurationSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.A10XCRegisterOptions, ELMeterOptions.A10XCRegisterOptionsSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.LEDControl, ELMeterOptions.A10XCLEDControlSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.IrDARegisterReset, ELMeterOptions.IrDARegisterResetSection, "FV", "NFF");
            // Last of the 17 items. A new item needs its own ENSecurityItem value and text entry,
            // and the same group argument if it belongs on this page.
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterOptions, ENSecurityItem.A10XCRateChangeLockout, ELMeterOptions.A10XCRateChangeLockoutSection, "FV", "NFF");
        }

        /// <summary>
        /// Upgrade database schema for a given version
        /// </summary>
        /// <param name="pDB">Database instance to be upgraded</param>
        /// <param name="pVersionRequired">Database schema version to upgrade to</param>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // There is one case per version and no default. A version below 0 or above 11 matches
            // no case and returns without touching pDB, and no exception is raised here. The
            // method never loops, so reaching version 11 from an empty schema takes separate calls
            // for 1 through 11 in rising order.
            switch (pVersionRequired)
            {
                // Version 0 makes no schema change for this plug-in.
                case 0:
                    break;
                // Version 1 creates seven tables: six with the A10XC prefix plus
                // IrDARegisterReset.
                case 1:
                    // Every table this method creates starts with the same three columns. GroupID
                    // is an Integer built with a trailing true, PageID is a plain Integer, and
                    // IsIncluded is a Boolean built with a trailing 1. New tables added in later
                    // steps follow the same head.
                    pDB.CreateTable("A10XCRegisterOptions", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("A10XCRegisterOptions", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("A10XCRegisterOptions", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCRegisterOptions", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("A10XCRegisterOptions", "AllowRegisterClearingViaPassword", ENDBDataType.Boolean, 1)
                    });

                    // The setting column here is created as a Boolean with the same trailing 1
                    // that the other Boolean columns in this method use.
                    pDB.CreateTable("A10XCRateChangeLockout", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("A10XCRateChangeLockout", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("A10XCRateChangeLockout", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCRateChangeLockout", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("A10XCRateChangeLockout", "RateChangeHoldOffPeriod", ENDBDataType.Boolean, 1)
                    });

                    pDB.CreateTable("A10XCLEDControl", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("A10XCLEDControl", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("A10XCLEDControl", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCLEDControl", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("A10XCLEDControl", "EnableLEDMapping", ENDBDataType.Boolean, 1)
                    });

                    // Both serial-port columns follow IsIncluded. The baud rate is a plain Integer
                    // and the fast-turnaround flag is a Boolean.
                    pDB.CreateTable("A10XCSerialPort", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("A10XCSerialPort", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("A10XCSerialPort", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCSerialPort", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("A10XCSerialPort", "SerialPortBaudRate", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCSerialPort", "EnableFastTurnaround", ENDBDataType.Boolean, 1)
                    });

                    // Mirrors the A10XCSerialPort layout: a plain Integer baud rate followed by
                    // one Boolean flag.
                    pDB.CreateTable("A10XCIrDAPort", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("A10XCIrDAPort", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("A10XCIrDAPort", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCIrDAPort", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("A10XCIrDAPort", "IrDAPortBaudRate", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCIrDAPort", "DisableIrDAPort", ENDBDataType.Boolean, 1)
                    });

                    // The mapping state is stored as a plain Integer, not as a Boolean flag like
                    // the other version-1 settings.
                    pDB.CreateTable("A10XCPowerUpMappingState", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("A10XCPowerUpMappingState", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("A10XCPowerUpMappingState", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("A10XCPowerUpMappingState", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("A10XCPowerUpMappingState", "PowerUpMappingState", ENDBDataType.Integer)
                    });

                    // This table lacks the A10XC prefix but is still created in version 1, so a
                    // schema at version 1 or later already holds it.
                    pDB.CreateTable("IrDARegisterReset", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("IrDARegisterReset", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("IrDARegisterReset", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("IrDARegisterReset", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("IrDARegisterReset", "EnableRegisterReset", ENDBDataType.Boolean, 1)
                    });
                    // C# forbids falling from one case into the next. Each version's changes
                    // therefore stay separate, and this break is what ends version 1.
                    break;
                // Version 2 creates a single table. Its value column has the same name as the
                // table, a pattern that several version-3 tables repeat.
                case 2:
                    pDB.CreateTable("ClockSource", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ClockSource", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ClockSource", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ClockSource", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ClockSource", "ClockSource", ENDBDataType.Integer)
                    });
                    break;
                // Version 3 creates nine tables. Two of them, RegisterFormat and
                // RemotePortConfiguration, are the tables that versions 7 and 8 later extend with
                // AddColumns.
                case 3:
                    pDB.CreateTable("DaylightSavingsConfiguration", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DaylightSavingsConfiguration", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("DaylightSavingsConfiguration", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DaylightSavingsConfiguration", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("DaylightSavingsConfiguration", "DaylightSavingsConfiguration", ENDBDataType.Boolean, 1)
                    });

                    // Clock fail mode is held as a single Integer value after the standard three
                    // columns.
                    pDB.CreateTable("ClockFailMode", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ClockFailMode", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ClockFailMode", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ClockFailMode", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ClockFailMode", "ClockFailMode", ENDBDataType.Integer)
                    });

                    // The detection time is a plain Integer. Versions 8 and 9 add and adjust other
                    // reverse-run tables, but this table is never changed by them.
                    pDB.CreateTable("ReverseRunDetectionTime", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ReverseRunDetectionTime", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ReverseRunDetectionTime", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ReverseRunDetectionTime", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ReverseRunDetectionTime", "ReverseRunDetectionTime", ENDBDataType.Integer)
                    });

                    // The value column repeats the table name and is stored as a Boolean, as in
                    // DaylightSavingsConfiguration above.
                    pDB.CreateTable("DisplayOptions2DateFormat", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DisplayOptions2DateFormat", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("DisplayOptions2DateFormat", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DisplayOptions2DateFormat", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("DisplayOptions2DateFormat", "DisplayOptions2DateFormat", ENDBDataType.Boolean, 1)
                    });

                    // Creates two parallel blocks of six columns, one cumulative and one demand,
                    // each holding digits, decimals and four scale flags. Versions 7 and 8 append
                    // more columns to this table, so its full layout is spread across three steps.
                    // CumulativeRegisterScaleM is the column that version 7 names when it adds its
                    // columns.
                    pDB.CreateTable("RegisterFormat", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DisplayOptionsComma", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "RegisterCategory", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeRegisterDigits", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeRegisterDecimals", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeRegisterScaleX10", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeRegisterScaleX100", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeRegisterScaleK", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeRegisterScaleM", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandRegisterDigits", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandRegisterDecimals", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandRegisterScaleX10", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandRegisterScaleX100", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandRegisterScaleK", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandRegisterScaleM", ENDBDataType.Boolean, 1)
                    });

                    // Created with one Boolean value column. Version 8 adds an Integer column to
                    // this table and names this Boolean column in that call, while keeping it.
                    pDB.CreateTable("RemotePortEnableDisable", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RemotePortEnableDisable", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("RemotePortEnableDisable", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RemotePortEnableDisable", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RemotePortEnableDisable", "RemotePortEnableDisable", ENDBDataType.Boolean, 1)
                    });

                    // The value column uses the five-argument overload with false and true. Only
                    // this column and the CommunicationsTurnAroundTime value column in this method
                    // are built that way.
                    pDB.CreateTable("RemotePortBaudRate", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RemotePortBaudRate", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("RemotePortBaudRate", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RemotePortBaudRate", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RemotePortBaudRate", "RemotePortBaudRate", ENDBDataType.Integer, false, true)
                    });

                    // Two Boolean columns hold bits and parity separately. Version 8 adds a
                    // combined Integer column, naming RemotePortConfigurationParity in that call,
                    // and does not remove these two.
                    pDB.CreateTable("RemotePortConfiguration", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RemotePortConfiguration", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("RemotePortConfiguration", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RemotePortConfiguration", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RemotePortConfiguration", "RemotePortConfigurationBits", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RemotePortConfiguration", "RemotePortConfigurationParity", ENDBDataType.Boolean, 1)
                    });

                    // Built with the same false, true overload as RemotePortBaudRate. Copy those
                    // arguments exactly if this column is ever recreated.
                    pDB.CreateTable("CommunicationsTurnAroundTime", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("CommunicationsTurnAroundTime", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("CommunicationsTurnAroundTime", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("CommunicationsTurnAroundTime", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("CommunicationsTurnAroundTime", "CommunicationsTurnAroundTime", ENDBDataType.Integer, false, true)
                    });
                    // Ends version 3. Versions 7 and 8 name existing columns of these tables, so
                    // they rely on this step having run.
                    break;
                // Version 4 creates seven tables.
                case 4:
                    // The three Boolean columns after IsIncluded are created together in one
                    // table.
                    pDB.CreateTable("TimestampControl", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("TimestampControl", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("TimestampControl", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("TimestampControl", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("TimestampControl", "TimestampControlEvent", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("TimestampControl", "TimestampControlTariff", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("TimestampControl", "TimestampControlDisplay", ENDBDataType.Boolean, 1)
                    });

                    // Three Integer columns follow the standard head: the control value, a reset
                    // period and a power-off time.
                    pDB.CreateTable("ModemPowerSupplyControl", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ModemPowerSupplyControl", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ModemPowerSupplyControl", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ModemPowerSupplyControl", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ModemPowerSupplyControl", "ModemPowerSupplyControl", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ModemPowerSupplyControl", "ResetPeriod", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ModemPowerSupplyControl", "PowerOffTime", ENDBDataType.Integer)
                    });

                    // One Boolean column for each of phases A, B and C follows the standard head.
                    pDB.CreateTable("ActivePhasesA1120", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ActivePhasesA1120", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ActivePhasesA1120", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ActivePhasesA1120", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ActivePhasesA1120", "PhaseAActive", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ActivePhasesA1120", "PhaseBActive", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ActivePhasesA1120", "PhaseCActive", ENDBDataType.Boolean, 1)
                    });

                    // InstallDate is the first Long column in this method. Version 8 adds four
                    // columns to this table and names InstallDate in that call.
                    pDB.CreateTable("ExternalBatteryInstall", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "InstallDate", ENDBDataType.Long)
                    });

                    // ThresholdX10 is an Integer. The same column name appears again in
                    // OverCurrentThreshold and VoltageImbalanceThreshold in version 8.
                    pDB.CreateTable("VoltagePhaseFailureThreshold", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("VoltagePhaseFailureThreshold", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("VoltagePhaseFailureThreshold", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltagePhaseFailureThreshold", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("VoltagePhaseFailureThreshold", "ThresholdX10", ENDBDataType.Integer)
                    });

                    // VAh1Configuration and VAh2Configuration have identical column lists and
                    // differ only in table name, so a change to one usually belongs in the other
                    // too.
                    pDB.CreateTable("VAh1Configuration", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("VAh1Configuration", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("VAh1Configuration", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VAh1Configuration", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("VAh1Configuration", "Mode", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VAh1Configuration", "VAhConfiguration", ENDBDataType.Integer)
                    });
                    // Same five columns as VAh1Configuration above: the standard head, then Mode
                    // and VAhConfiguration, both Integer.
                    pDB.CreateTable("VAh2Configuration", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("VAh2Configuration", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("VAh2Configuration", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VAh2Configuration", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("VAh2Configuration", "Mode", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VAh2Configuration", "VAhConfiguration", ENDBDataType.Integer)
                    });
                    break;
                // Version 5 creates one table. It copies the DaylightSavingsConfiguration layout
                // from version 3, with the table and value column renamed.
                case 5:
                    pDB.CreateTable("InstrProfDaylightSavingsConfiguration", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("InstrProfDaylightSavingsConfiguration", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("InstrProfDaylightSavingsConfiguration", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("InstrProfDaylightSavingsConfiguration", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("InstrProfDaylightSavingsConfiguration", "InstrProfDaylightSavingsConfiguration", ENDBDataType.Boolean, 1)
                    });
                    break;
                // Version 6 creates two tables.
                case 6:
                    // Holds an under-voltage pair and an over-voltage pair. Each pair is a
                    // threshold column with the X10 suffix followed by an Integer confirmation
                    // time.
                    pDB.CreateTable("VoltageMonitoring", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("VoltageMonitoring", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("VoltageMonitoring", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltageMonitoring", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("VoltageMonitoring", "UnderVoltageThresholdX10", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltageMonitoring", "UnderVoltageConfirmationTime", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltageMonitoring", "OverVoltageThresholdX10", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltageMonitoring", "OverVoltageConfirmationTime", ENDBDataType.Integer)
                    });

                    // The threshold is a single plain Integer column after the standard head.
                    pDB.CreateTable("LongPowerFailThreshold", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("LongPowerFailThreshold", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("LongPowerFailThreshold", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("LongPowerFailThreshold", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("LongPowerFailThreshold", "Threshold", ENDBDataType.Integer)
                    });
                    break;
                // Version 7 changes no table list. It only widens RegisterFormat.
                case 7:
                    // Adds 18 columns to RegisterFormat: three ExternalSet groups, each with the
                    // same six-column shape as the cumulative block from version 3. The trailing
                    // "CumulativeRegisterScaleM" names the last column version 3 gave this table,
                    // so this call needs version 3 to have run.
                    pDB.AddColumns("RegisterFormat", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet1Digits", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet1Decimals", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet1ScaleX10", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet1ScaleX100", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet1ScaleK", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet1ScaleM", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet2Digits", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet2Decimals", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet2ScaleX10", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet2ScaleX100", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet2ScaleK", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet2ScaleM", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet3Digits", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet3Decimals", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet3ScaleX10", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet3ScaleX100", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet3ScaleK", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "ExternalSet3ScaleM", ENDBDataType.Boolean, 1)
                    },
                        "CumulativeRegisterScaleM");
                    break;
                // Version 8 is the largest step. It creates eight tables, adds columns to four
                // existing ones, and creates the ReverseRunThreshold column that version 9 drops.
                case 8:
                    // Adds 40 Integer columns to RegisterFormat. There are eight CountrySpecific
                    // columns, four decimals and four groups, then eight scaling sets (Cumulative,
                    // Demand, MU1 to MU4, Aux1, Aux2) with four columns each: 8 + 8 × 4 = 40. The
                    // trailing "ExternalSet3ScaleM" is the last column version 7 added, so this
                    // step needs version 7 to have run.
                    pDB.AddColumns("RegisterFormat", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificDecimal1", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificDecimal2", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificDecimal3", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificDecimal4", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificGroup1", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificGroup2", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificGroup3", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CountrySpecificGroup4", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "CumulativeScalingSetUnused", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "DemandScalingSetUnused", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU1ScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU1ScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU1ScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU1ScalingSetUnused", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU2ScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU2ScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU2ScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU2ScalingSetUnused", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU3ScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU3ScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU3ScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU3ScalingSetUnused", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU4ScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU4ScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU4ScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "MU4ScalingSetUnused", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux1ScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux1ScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux1ScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux1ScalingSetUnused", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux2ScalingSetFirst", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux2ScalingSetLength", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux2ScalingSetDP", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("RegisterFormat", "Aux2ScalingSetUnused", ENDBDataType.Integer)
                    },
                        "ExternalSet3ScaleM");
                    // Four date elements, each with three Integer part columns and one separator
                    // column, give 4 × 4 = 16 columns after the three-column head, 19 in all.
                    pDB.CreateTable("DateFormatA1700", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement1Part1", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement1Part2", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement1Part3", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateSeparator1", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement2Part1", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement2Part2", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement2Part3", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateSeparator2", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement3Part1", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement3Part2", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement3Part3", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateSeparator3", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement4Part1", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement4Part2", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateElement4Part3", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("DateFormatA1700", "DateSeparator4", ENDBDataType.Integer)
                    });

                    // Adds an Integer column next to the Boolean RemotePortEnableDisable column
                    // from version 3 and names that column in the call. The Boolean column is
                    // kept, so both exist from version 8 on.
                    pDB.AddColumns("RemotePortEnableDisable", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RemotePortEnableDisable", "RemotePortEnableDisableA1700", ENDBDataType.Integer)
                    },
                        "RemotePortEnableDisable");

                    // Adds one Integer column that combines bits and parity, naming the parity
                    // column from version 3. The two Boolean columns stay in the table.
                    pDB.AddColumns("RemotePortConfiguration", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("RemotePortConfiguration", "RemotePortBitsAndParity", ENDBDataType.Integer)
                    },
                        "RemotePortConfigurationParity");

                    // Unlike RemotePortEnableDisable, whose original value column is a Boolean,
                    // this table's value column is an Integer from the start.
                    pDB.CreateTable("OpticalPortEnableDisable", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("OpticalPortEnableDisable", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("OpticalPortEnableDisable", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("OpticalPortEnableDisable", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("OpticalPortEnableDisable", "OpticalPortEnableDisable", ENDBDataType.Integer)
                    });

                    // ReverseRunThreshold is created here and dropped again by version 9. A
                    // database that has reached version 9 or later therefore has only the state
                    // column after the head.
                    pDB.CreateTable("ReverseRunState", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ReverseRunState", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ReverseRunState", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ReverseRunState", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ReverseRunState", "ReverseRunState", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ReverseRunState", "ReverseRunThreshold", ENDBDataType.Integer)
                    });

                    // The retry limit and the lockout mode are both plain Integers.
                    pDB.CreateTable("WrongPasswordLockout", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("WrongPasswordLockout", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("WrongPasswordLockout", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("WrongPasswordLockout", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("WrongPasswordLockout", "WrongPasswordRetryLimit", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("WrongPasswordLockout", "WrongPasswordLockoutMode", ENDBDataType.Integer)
                    });

                    // Adds a Long install time and three Integer columns to the version-4 table.
                    // The call names InstallDate, so it needs version 4 to have run.
                    pDB.AddColumns("ExternalBatteryInstall", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "ExternalBatteryInstallTime", ENDBDataType.Long),
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "ExternalBatteryExpectedSupportLife", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "ExternalBatteryExpectedShelfLife", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ExternalBatteryInstall", "HistoricSystemStatus", ENDBDataType.Integer)
                    },
                        "InstallDate");
                    // Same layout as VoltagePhaseFailureThreshold from version 4: the standard
                    // head plus one ThresholdX10 Integer.
                    pDB.CreateTable("OverCurrentThreshold", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("OverCurrentThreshold", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("OverCurrentThreshold", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("OverCurrentThreshold", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("OverCurrentThreshold", "ThresholdX10", ENDBDataType.Integer)
                    });
                    // Again the head plus one ThresholdX10 column. VoltageImbalanceTimeout,
                    // created next, holds the matching timing values.
                    pDB.CreateTable("VoltageImbalanceThreshold", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceThreshold", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceThreshold", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceThreshold", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceThreshold", "ThresholdX10", ENDBDataType.Integer)
                    });
                    // DetectionTime and ReleaseTime are separate Integer columns after the
                    // standard head.
                    pDB.CreateTable("VoltageImbalanceTimeout", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceTimeout", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceTimeout", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceTimeout", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceTimeout", "DetectionTime", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("VoltageImbalanceTimeout", "ReleaseTime", ENDBDataType.Integer)
                    });
                    // The last table created in this method. QuadrantA and QuadrantB are Integer
                    // columns.
                    pDB.CreateTable("ReverseRunPerPhase", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ReverseRunPerPhase", "GroupID", ENDBDataType.Integer, true),
                        EGFwk.Factory.NewDBColumn("ReverseRunPerPhase", "PageID", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ReverseRunPerPhase", "IsIncluded", ENDBDataType.Boolean, 1),
                        EGFwk.Factory.NewDBColumn("ReverseRunPerPhase", "QuadrantA", ENDBDataType.Integer),
                        EGFwk.Factory.NewDBColumn("ReverseRunPerPhase", "QuadrantB", ENDBDataType.Integer)
                    });
                    break;
                // Version 9 makes a single change. It undoes part of version 8, so it needs
                // version 8 to have run.
                case 9:
                    // Drops the column that version 8 created, and checks nothing first. The
                    // guarded drop in version 11 is a different pattern, used where the table may
                    // be absent.
                    pDB.DropColumn("ReverseRunState", "ReverseRunThreshold");
                    break;
                // Version 10 makes no schema change for this plug-in. The call returns without
                // touching pDB.
                case 10:
                    break;
                // Version 11 is the highest case and equals DB_VERSION_REQUIRED.
                case 11:
                    // No step in this method creates AMISerialPortBaudRate. The existence check
                    // therefore makes the step do nothing when the table is absent, instead of
                    // calling DropTable on a missing table.
                    if (pDB.TableExists("AMISerialPortBaudRate"))
                    {
                        // Only this step uses DropTable. Every other change in the method adds
                        // tables or columns, apart from the single DropColumn in version 9.
                        pDB.DropTable("AMISerialPortBaudRate");
                    }

                    break;
            }
        }

        /// <summary>
        /// Gets the name of this registered IEPage object
        /// </summary>
        public string Name { get { return ELMeterOptions.PageName; } }

        /// <summary>
        /// Gets the type of IEPage as an ENPageType enumeration
        /// </summary>
        public ENPageType PageType { get { return ENPageType.MeterOptions; } }
        /// <summary>
        /// Returns DB_VERSION_REQUIRED, which is 11 and equals the last case in
        /// UpgradeOldStyleSchemaTo. The two must be changed together when a new schema step is
        /// added.
        /// </summary>
        public int RequiredOldStyleSchemaVersion { get { return DB_VERSION_REQUIRED; } }
    }
}
