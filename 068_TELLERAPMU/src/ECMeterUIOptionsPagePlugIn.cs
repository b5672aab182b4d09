using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    [ECPagePlugIn]
    internal class ECMeterUIOptionsPagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// This must equal the highest case handled in UpgradeOldStyleSchemaTo. If it is raised
        /// without adding a case, the new version number is reached but no schema change is made
        /// for it.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 9;

        public string Name
        {
            get { return ELMeterUIOptions.PageName; }
        }
        public ENPageType PageType
        {
            get { return ENPageType.END_PM_UI_OPTIONS; }
        }

        /// <summary>
        /// This is the schema version the page needs before it can be opened, reported from
        /// DB_VERSION_REQUIRED.
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECMeterUIOptionsPage(pDB, this);
        }

        /// <summary>
        /// Every table created by the upgrade steps needs a matching registration here, 22 in all.
        /// For example, "UIActionsGroup" and "UIAction" from step 6 map to EDGroupUIActions and
        /// EDUIAction, and "DisplayOverridesA1700" from step 9 maps to
        /// EDGroupDisplayOverridesA1700. A table added in a new upgrade step should also be
        /// registered here.
        /// </summary>
        public void RegisterDBTables()
        {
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
            EGDatabase.RegisterDBTable(new EDUIAction());
        }

        /// <summary>
        /// Each case performs only the change for that one version, and no case falls through to
        /// the next. Bringing a database from version 0 to 9 therefore means calling this once per
        /// version in ascending order, 1 through 9; skipping a number leaves its tables missing,
        /// and later steps such as 9 assume earlier ones ran. A value outside 1 to 9 matches no
        /// case and changes nothing.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // Once a version has been released, its case should be left as it stands, because
            // databases upgraded past it will never run it again. A further schema change takes a
            // new case with the next number, and DB_VERSION_REQUIRED must be raised to match.
            switch (pVersionRequired)
            {
                // Version 1 creates the first five group tables. Every group table in this file
                // starts with the same three columns: GroupID, created with the first flag set and
                // used as the key column, then PageID and IsIncluded. Later group tables keep this
                // same leading shape.
                case 1:
                    pDB.CreateTable("A10XCDisplayOptions", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SegmentTestDisable", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "ErrorDisplayEnable", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "ScrollTime", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "PFQuadrantDisplayEnable", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "EnablePF", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityReverseRunCount", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityPowerFailCount", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityAntiCreepTime", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityRate2Time", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityRate1Time", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityTotalTime", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "SecurityBillingResetCount", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "DisableReverseRunEnunciator", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "ReverseRunThreshold", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "DisplayMDIndicationCharacter1", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("A10XCDisplayOptions", "DisplayMDIndicationCharacter2", ENDBDataType.eBool, 1, false, false)
                    });
                    // The bool columns in these tables pass a size of 1, which is taken as a
                    // single flag per column.
                    pDB.CreateTable("DialTestMode", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DialTestMode", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DialTestMode", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DialTestMode", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DialTestMode", "DialTestDisable", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DialTestMode", "PowerCycles", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DialTestMode", "DecimalPlaces", ENDBDataType.eInt, false, false)
                    });
                    pDB.CreateTable("IrDADialTestMode", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("IrDADialTestMode", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("IrDADialTestMode", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("IrDADialTestMode", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("IrDADialTestMode", "DialTestDisable", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("IrDADialTestMode", "ExtendedDialTest", ENDBDataType.eBool, 1, false, false)
                    });
                    pDB.CreateTable("ReverseRunLatchReset", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunLatchReset", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunLatchReset", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunLatchReset", "IsIncluded", ENDBDataType.eBool, 1, false, false)
                    });
                    pDB.CreateTable("LEDMappingInForce", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDMappingInForce", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDMappingInForce", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDMappingInForce", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDMappingInForce", "LEDMappingInForce", ENDBDataType.eBool, 1, false, false)
                    });
                    break;
                // Version 2 adds only the general display overrides table. The A1700 variant with
                // its wider set of flags is added separately in version 9.
                case 2:
                    pDB.CreateTable("DisplayOverrides", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverrides", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverrides", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverrides", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverrides", "MeterError", ENDBDataType.eBool, 1, false, false)
                    });
                    break;
                // Version 3 creates eight tables in one step. "DisplayTiming" and "QuadrantIcon"
                // from this step are later widened by version 9, so their column names here must
                // stay as they are.
                case 3:
                    pDB.CreateTable("DisplayTiming", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTiming", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTiming", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTiming", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTiming", "AutoScrollTime", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTiming", "ManualDwellTime", ENDBDataType.eInt, false, false)
                    });
                    pDB.CreateTable("ReverseRunIndication", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunIndication", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunIndication", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunIndication", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunIndication", "SystemReverseRunIndicator", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ReverseRunIndication", "PerPhaseReverseRunIndicator", ENDBDataType.eBool, 1, false, false)
                    });
                    pDB.CreateTable("ErrorIcon", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ErrorIcon", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ErrorIcon", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ErrorIcon", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ErrorIcon", "ErrorIcon", ENDBDataType.eBool, 1, false, false)
                    });
                    pDB.CreateTable("CommunicationIndicator", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("CommunicationIndicator", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("CommunicationIndicator", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("CommunicationIndicator", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("CommunicationIndicator", "CommunicationIndicator", ENDBDataType.eBool, 1, false, false)
                    });
                    pDB.CreateTable("QuadrantIcon", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "QuadrantIcon", ENDBDataType.eBool, 1, false, false)
                    });
                    pDB.CreateTable("EndOfBilling", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("EndOfBilling", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("EndOfBilling", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("EndOfBilling", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("EndOfBilling", "EndOfBilling", ENDBDataType.eBool, 1, false, false)
                    });
                    pDB.CreateTable("PhaseIdentifiers", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PhaseIdA", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PhaseIdB", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("PhaseIdentifiers", "PhaseIdC", ENDBDataType.eInt, false, false)
                    });
                    pDB.CreateTable("BillingLockout", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("BillingLockout", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("BillingLockout", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("BillingLockout", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("BillingLockout", "BillingLockoutType", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("BillingLockout", "BillingLockoutMinutes", ENDBDataType.eInt, false, false)
                    });
                    pDB.CreateTable("VoltagePhaseStatus", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "VoltagePhaseStatus", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("VoltagePhaseStatus", "VoltagePhaseIndication", ENDBDataType.eBool, 1, false, false)
                    });
                    break;
                case 4:
                    pDB.CreateTable("TurboMode", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("TurboMode", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("TurboMode", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("TurboMode", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("TurboMode", "TurboModeEnable", ENDBDataType.eBool, 1, false, false)
                    });
                    break;
                // This table repeats the column layout of "DisplayTiming" from version 3, but
                // version 9 adds ErrorSwapTime and LongButtonPressDuration only to
                // "DisplayTiming", so the two tables no longer match after that step.
                case 5:
                    pDB.CreateTable("DisplayTimingAMI", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "AutoScrollTime", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTimingAMI", "ManualDwellTime", ENDBDataType.eInt, false, false)
                    });
                    break;
                // Version 6 creates the UI actions group and the per-action table together, so
                // both are present once this step has run.
                case 6:
                    pDB.CreateTable("UIActionsGroup", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIActionsGroup", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIActionsGroup", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIActionsGroup", "IsIncluded", ENDBDataType.eBool, 1, false, false)
                    });
                    // The key of "UIAction" is UIActionID rather than GroupID, so this table does
                    // not follow the group table pattern. The two character columns use a size of
                    // 12 rather than the single-flag size of 1 used everywhere else.
                    pDB.CreateTable("UIAction", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "UIActionID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "IndexNumber", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "MessageControl", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "IndexDigitCharacters", ENDBDataType.eBool, 12, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "MainDigitCharacters", ENDBDataType.eBool, 12, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "IndexDigitPoints", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("UIAction", "MainDigitPoints", ENDBDataType.eInt, false, false)
                    });
                    break;
                case 7:
                    pDB.CreateTable("ExternalMessageOverride", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("ExternalMessageOverride", "Override", ENDBDataType.eBool, 1, false, false)
                    });
                    break;
                case 8:
                    pDB.CreateTable("LEDModulation", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDModulation", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDModulation", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDModulation", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("LEDModulation", "LEDModulation", ENDBDataType.eInt, false, false)
                    });
                    break;
                case 9:
                    // Version 9 is the only step that alters existing tables rather than only
                    // creating new ones, so it depends on "DisplayTiming" from step 3 and
                    // "QuadrantIcon" from step 3 already being present. The trailing argument
                    // names the existing column the new ones are placed after; here that is
                    // "ManualDwellTime", so it must stay a column that step 3 created.
                    pDB.AddColumns("DisplayTiming", (IEnumerable<IEDBColumn>)new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTiming", "ErrorSwapTime", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayTiming", "LongButtonPressDuration", ENDBDataType.eInt, false, false)
                    },"ManualDwellTime");
                    // This table repeats MeterError from "DisplayOverrides" and adds more override
                    // flags. Both tables are kept and both stay registered.
                    pDB.CreateTable("DisplayOverridesA1700", new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "GroupID", ENDBDataType.eInt, true, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "PageID", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "IsIncluded", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "MeterError", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "BatteryFault", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "ReverseRun", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "PhaseFailure", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "OverCurrent", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "VoltageImbalance", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst1Event", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst2Event", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst3Event", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst4Event", ENDBDataType.eBool, 1, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("DisplayOverridesA1700", "Inst5Event", ENDBDataType.eBool, 1, false, false)
                    });
                    // The new reactive power columns are positioned after the existing
                    // "QuadrantIcon" column created in step 3. Renaming that column in step 3
                    // would break this call, since the anchor name is matched as a plain string.
                    pDB.AddColumns("QuadrantIcon", (IEnumerable<IEDBColumn>)new List<IEDBColumn>
                    {
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant1", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant2", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant3", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerQuadrant4", ENDBDataType.eInt, false, false),
                        (IEDBColumn)EGFwk.Factory.NewDBColumn("QuadrantIcon", "ReactivePowerNonRegistration", ENDBDataType.eInt, false, false)
                    },"QuadrantIcon");
                    break;
            }
        }
    }
}
