/*
 * Plugs one options page into the application framework by supplying the page's name, type,
 * security entries, database table registrations and schema upgrade steps. The framework calls
 * these members on this class; none of them keeps state between calls. GetPage builds the page
 * object for a given connection. RegisterDBTables registers the row classes.
 * UpgradeOldStyleSchemaTo creates or widens the backing tables one schema version at a time.
 * RequiredOldStyleSchemaVersion (9) must equal the highest version that UpgradeOldStyleSchemaTo
 * handles, so the two have to change together.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// The ECPagePlugIn attribute marks this class as a page plugin. Every member below is part of
    /// the IEPagePlugIn contract, so renaming or removing any of them breaks the interface
    /// implementation.
    /// </summary>
    [ECPagePlugIn]
    internal class ECMeterUIOptionsPagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// Highest schema step this page needs. It matches the last case (9) in
        /// UpgradeOldStyleSchemaTo. Adding a case 10 without raising this value would leave that
        /// step unrequested, and raising this value without adding a case would make the new step
        /// do nothing.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 9;

        /// <summary>
        /// Returns the shared page-name string from ELMeterUIOptions. The same string is reused as
        /// the display name of the second security item in SetupSecurityItems, so changing it
        /// renames both.
        /// </summary>
        public string Name
        {
            get { return ELMeterUIOptions.PageName; }
        }
        /// <summary>
        /// Fixed page type; it is the same value on every call and does not depend on the
        /// connection.
        /// </summary>
        public ENPageType PageType
        {
            get { return ENPageType.MeterUIOptions; }
        }

        /// <summary>
        /// Exposes the constant above rather than computing a value, so the version this page
        /// requires only changes when DB_VERSION_REQUIRED is edited.
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        /// <summary>
        /// Declares one security group and then two items inside it. The group is added first so
        /// that both AddSecurityItem calls refer to a group that already exists in pPlugIn.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            // The group key ENSecurityGroup.MeterUIOptions is repeated as the first argument of
            // both item calls below; all three must use the same key for the items to sit under
            // this group.
            pPlugIn.AddSecurityGroup(ENSecurityGroup.MeterUIOptions, ELMeterUIOptions.UIOptionsSecurityGroupName);
            // The two trailing string arguments are passed to the plugin as they stand. Both items
            // pass the same pair.
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterUIOptions, ENSecurityItem.UIActions, ELMeterUIOptions.UIActionsSecurityItemName, "FV", "NFF");
            // This item takes its display name from ELMeterUIOptions.PageName, the same string the
            // Name property returns, rather than from a separate item-name string like the line
            // above.
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterUIOptions, ENSecurityItem.OtherMeterUIOptions, ELMeterUIOptions.PageName, "FV", "NFF");
        }

        /// <summary>
        /// Creates a new page object on each call and hands it the connection and this plugin
        /// instance, so the page can call back into the plugin. Nothing is cached here, so two
        /// calls give two separate pages.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            // Passing this gives the page a reference back to the plugin that built it.
            return new ECMeterUIOptionsPage(pDB, this);
        }

        /// <summary>
        /// Registers 22 row-type instances with the shared EGDatabase registry, one call per type,
        /// and returns nothing. The order has no dependencies between calls; each call stands
        /// alone.
        /// </summary>
        public void RegisterDBTables()
        {
            // Each call passes a freshly constructed instance; none of these instances is kept by
            // this class after the call.
            EGDatabase.RegisterDBTable(new EDGroupA10XCDisplayOptions());
            EGDatabase.RegisterDBTable(new EDGroupBillingLockout());
            EGDatabase.RegisterDBTable(new EDGroupCommunicationIndicator());
            EGDatabase.RegisterDBTable(new EDGroupDialTestMode());
            EGDatabase.RegisterDBTable(new EDGroupDisplayOverrides());
            EGDatabase.RegisterDBTable(new EDGroupDisplayOverridesA1700());
            EGDatabase.RegisterDBTable(new EDGroupDisplayTiming());
            EGDatabase.RegisterDBTable(new EDGroupDisplayTimingAMI());
            EGDatabase.RegisterDBTable(new EDGroupEndOfBilling());
            EGDatabase.RegisterDBTable(new EDGroupErrorIcon());
            EGDatabase.RegisterDBTable(new EDGroupExternalMessageOverride());
            EGDatabase.RegisterDBTable(new EDGroupIrDADialTestMode());
            EGDatabase.RegisterDBTable(new EDGroupLEDMappingInForce());
            EGDatabase.RegisterDBTable(new EDGroupLEDModulation());
            EGDatabase.RegisterDBTable(new EDGroupPhaseIdentifiers());
            EGDatabase.RegisterDBTable(new EDGroupQuadrantIcon());
            EGDatabase.RegisterDBTable(new EDGroupReverseRunIndication());
            EGDatabase.RegisterDBTable(new EDGroupReverseRunLatchReset());
            EGDatabase.RegisterDBTable(new EDGroupTurboMode());
            EGDatabase.RegisterDBTable(new EDGroupUIActions());
            EGDatabase.RegisterDBTable(new EDGroupVoltagePhaseStatus());
            // EDUIAction is the only registered type whose name does not start with EDGroup.
            EGDatabase.RegisterDBTable(new EDUIAction());
        }

        /// <summary>
        /// Performs exactly one schema step, chosen by pVersionRequired. C# cases cannot fall
        /// through, so a call with 9 runs only the case 9 work and not steps 1 to 8. To bring a
        /// schema from version 3 to 9, steps 4, 5, 6, 7, 8 and 9 must each be requested in that
        /// order. Any number outside 1 to 9, including 0 or a negative value, matches no case and
        /// changes nothing.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // There is no default branch, so an unknown version number is silently ignored rather
            // than reported.
            switch (pVersionRequired)
            {
                // Step 1 creates five tables. Like most tables here, each starts with GroupID,
                // PageID and IsIncluded, followed by its own option columns.
                case 1:
                    // In these column definitions GroupID is the only column given true as the
                    // fourth argument. Boolean columns use the overload with an extra numeric
                    // argument, here 1; Integer columns use the overload without it.
                    pDB.CreateTable("A10XCDisplayOptions", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SegmentTestDisable", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "ErrorDisplayEnable", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "ScrollTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "PFQuadrantDisplayEnable", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "EnablePF", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityReverseRunCount", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityPowerFailCount", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityAntiCreepTime", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityRate2Time", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityRate1Time", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityTotalTime", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityBillingResetCount", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "DisableReverseRunEnunciator", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "ReverseRunThreshold", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "DisplayMDIndicationCharacter1", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "DisplayMDIndicationCharacter2", ENDBDataType.Boolean, 1, false, false)
                    });
                    // DialTestMode mixes one Boolean flag with two Integer columns, PowerCycles
                    // and DecimalPlaces.
                    pDB.CreateTable("DialTestMode", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DialTestMode", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("DialTestMode", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DialTestMode", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DialTestMode", "DialTestDisable", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DialTestMode", "PowerCycles", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DialTestMode", "DecimalPlaces", ENDBDataType.Integer, false, false)
                    });
                    // IrDADialTestMode repeats the DialTestDisable column name from DialTestMode
                    // but adds ExtendedDialTest instead of the two integer columns.
                    pDB.CreateTable("IrDADialTestMode", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("IrDADialTestMode", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("IrDADialTestMode", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("IrDADialTestMode", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("IrDADialTestMode", "DialTestDisable", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("IrDADialTestMode", "ExtendedDialTest", ENDBDataType.Boolean, 1, false, false)
                    });
                    // ReverseRunLatchReset holds only the three columns shared by the group tables
                    // and no option column of its own.
                    pDB.CreateTable("ReverseRunLatchReset", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ReverseRunLatchReset", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("ReverseRunLatchReset", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("ReverseRunLatchReset", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
                    });
                    // The table and its option column share the name LEDMappingInForce. The same
                    // pattern is used later for ErrorIcon, CommunicationIndicator, QuadrantIcon,
                    // EndOfBilling, VoltagePhaseStatus and LEDModulation.
                    pDB.CreateTable("LEDMappingInForce", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("LEDMappingInForce", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("LEDMappingInForce", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LEDMappingInForce", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("LEDMappingInForce", "LEDMappingInForce", ENDBDataType.Boolean, 1, false, false)
                    });
                    // The break ends step 1; each case below needs its own break, or the code will
                    // not compile.
                    break;
                // Step 2 creates a single table with one Boolean option, MeterError.
                case 2:
                    // The column list here is also the first four columns of
                    // DisplayOverridesA1700, which step 9 creates as a separate table rather than
                    // by widening this one.
                    pDB.CreateTable("DisplayOverrides", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DisplayOverrides", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverrides", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverrides", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverrides", "MeterError", ENDBDataType.Boolean, 1, false, false)
                    });
                    break;
                // Step 3 creates nine tables. Step 9 later adds columns to two of them,
                // DisplayTiming and QuadrantIcon, so step 3 must already have run before step 9 is
                // applied.
                case 3:
                    // AutoScrollTime and ManualDwellTime are created here. Step 9 names
                    // ManualDwellTime as the existing column when it adds ErrorSwapTime and
                    // LongButtonPressDuration to this table.
                    pDB.CreateTable("DisplayTiming", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DisplayTiming", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("DisplayTiming", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayTiming", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayTiming", "AutoScrollTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayTiming", "ManualDwellTime", ENDBDataType.Integer, false, false)
                    });
                    pDB.CreateTable("ReverseRunIndication", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ReverseRunIndication", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("ReverseRunIndication", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("ReverseRunIndication", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("ReverseRunIndication", "SystemReverseRunIndicator", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("ReverseRunIndication", "PerPhaseReverseRunIndicator", ENDBDataType.Boolean, 1, false, false)
                    });
                    // ErrorIcon, CommunicationIndicator and QuadrantIcon each carry one Boolean
                    // column named after the table.
                    pDB.CreateTable("ErrorIcon", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ErrorIcon", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("ErrorIcon", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("ErrorIcon", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("ErrorIcon", "ErrorIcon", ENDBDataType.Boolean, 1, false, false)
                    });
                    pDB.CreateTable("CommunicationIndicator", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("CommunicationIndicator", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("CommunicationIndicator", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("CommunicationIndicator", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("CommunicationIndicator", "CommunicationIndicator", ENDBDataType.Boolean, 1, false, false)
                    });
                    pDB.CreateTable("QuadrantIcon", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "QuadrantIcon", ENDBDataType.Boolean, 1, false, false)
                    });
                    pDB.CreateTable("EndOfBilling", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("EndOfBilling", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("EndOfBilling", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("EndOfBilling", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("EndOfBilling", "EndOfBilling", ENDBDataType.Boolean, 1, false, false)
                    });
                    // Three Integer columns, PhaseIdA, PhaseIdB and PhaseIdC, one per phase
                    // letter, each stored without the extra numeric argument used for Booleans.
                    pDB.CreateTable("PhaseIdentifiers", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PhaseIdA", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PhaseIdB", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PhaseIdC", ENDBDataType.Integer, false, false)
                    });
                    // BillingLockout stores its settings as two Integer columns,
                    // BillingLockoutType and BillingLockoutMinutes, with no Boolean option column.
                    pDB.CreateTable("BillingLockout", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("BillingLockout", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("BillingLockout", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("BillingLockout", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("BillingLockout", "BillingLockoutType", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("BillingLockout", "BillingLockoutMinutes", ENDBDataType.Integer, false, false)
                    });
                    pDB.CreateTable("VoltagePhaseStatus", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "VoltagePhaseStatus", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "VoltagePhaseIndication", ENDBDataType.Boolean, 1, false, false)
                    });
                    break;
                // Step 4 creates one table with a single Boolean option, TurboModeEnable.
                case 4:
                    pDB.CreateTable("TurboMode", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("TurboMode", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("TurboMode", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("TurboMode", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("TurboMode", "TurboModeEnable", ENDBDataType.Boolean, 1, false, false)
                    });
                    break;
                // Step 5 creates DisplayTimingAMI with the same five columns DisplayTiming had
                // after step 3. Step 9 widens only DisplayTiming, so after step 9 the two tables
                // no longer match.
                case 5:
                    pDB.CreateTable("DisplayTimingAMI", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "AutoScrollTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "ManualDwellTime", ENDBDataType.Integer, false, false)
                    });
                    break;
                // Step 6 creates a group table and a separate table of per-action rows.
                case 6:
                    // UIActionsGroup holds only the three shared group columns.
                    pDB.CreateTable("UIActionsGroup", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("UIActionsGroup", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("UIActionsGroup", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("UIActionsGroup", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
                    });
                    // UIAction is keyed by UIActionID instead of GroupID; that is the only column
                    // here given true as the fourth argument. It links to a page through PageID
                    // and has no IsIncluded column. IndexDigitCharacters and MainDigitCharacters
                    // are the only Boolean columns in this plugin created with 12 instead of 1 as
                    // the numeric argument.
                    pDB.CreateTable("UIAction", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("UIAction", "UIActionID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("UIAction", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("UIAction", "IndexNumber", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("UIAction", "MessageControl", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("UIAction", "IndexDigitCharacters", ENDBDataType.Boolean, 12, false, false),
                        EGFwk.Factory.NewDBColumn("UIAction", "MainDigitCharacters", ENDBDataType.Boolean, 12, false, false),
                        EGFwk.Factory.NewDBColumn("UIAction", "IndexDigitPoints", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("UIAction", "MainDigitPoints", ENDBDataType.Integer, false, false)
                    });
                    break;
                // Step 7 creates one table with a single Boolean column named Override.
                case 7:
                    pDB.CreateTable("ExternalMessageOverride", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "Override", ENDBDataType.Boolean, 1, false, false)
                    });
                    break;
                // Unlike the other tables whose option column shares the table name, LEDModulation
                // stores that column as Integer rather than Boolean.
                case 8:
                    pDB.CreateTable("LEDModulation", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("LEDModulation", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("LEDModulation", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LEDModulation", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("LEDModulation", "LEDModulation", ENDBDataType.Integer, false, false)
                    });
                    break;
                // Step 9 is the only step that changes existing tables. It widens DisplayTiming
                // and QuadrantIcon, both created in step 3, and creates one new table. If step 3
                // has not run, the two AddColumns calls target tables that do not exist.
                case 9:
                    // Adds two Integer columns to DisplayTiming. The trailing argument names
                    // ManualDwellTime, an existing column of this table from step 3.
                    pDB.AddColumns("DisplayTiming", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DisplayTiming", "ErrorSwapTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayTiming", "LongButtonPressDuration", ENDBDataType.Integer, false, false)
                    },"ManualDwellTime");
                    // DisplayOverridesA1700 repeats the four columns of DisplayOverrides from step
                    // 2 and adds eleven more Boolean flags, from BatteryFault through Inst5Event.
                    pDB.CreateTable("DisplayOverridesA1700", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "MeterError", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "BatteryFault", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "ReverseRun", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "PhaseFailure", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "OverCurrent", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "VoltageImbalance", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst1Event", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst2Event", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst3Event", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst4Event", ENDBDataType.Boolean, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst5Event", ENDBDataType.Boolean, 1, false, false)
                    });
                    // Adds five Integer columns to QuadrantIcon. The trailing argument names the
                    // QuadrantIcon column, the table's Boolean column from step 3.
                    pDB.AddColumns("QuadrantIcon", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant1", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant2", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant3", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant4", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerNonRegistration", ENDBDataType.Integer, false, false)
                    },"QuadrantIcon");
                    // After this break, the method returns with the case 9 work done; no code
                    // follows the switch, so nothing else runs for any version number.
                    break;
            }
        }
    }
}
