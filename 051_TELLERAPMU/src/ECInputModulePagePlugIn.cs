using TELLERA.AppFwk;
using System.Collections.Generic;
namespace TELLERA.PMU
{
    /// <summary>
    /// Marked as a page plug-in so the framework can discover it; it supplies the page, its tables
    /// and the old-style schema upgrade steps.
    /// </summary>
    [ECPagePlugInAttribute]
    class ECInputModulePagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// Upgrade steps exist for versions 1 and 2, so raising this value needs a matching case in
        /// UpgradeOldStyleSchemaTo.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 2;
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECInputModulePage(pDB, this);
        }

        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupConfigurationHeader());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleConfiguration());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleInstall());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleRegisterFormat());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleSynchronisation());
            EGDatabase.RegisterDBTable(new EDGroupRegisterFormatHeader());
        }

        /// <summary>
        /// Each call applies the single step that brings the schema to pVersionRequired; any other
        /// value does nothing.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // Version 1 creates the tables from scratch and version 2 changes one column of an
            // existing table, so the steps only make sense applied in ascending order.
            switch (pVersionRequired)
            {
                // Every table opens with GroupID, PageID and IsIncluded; GroupID is the only
                // column flagged true in the third argument.
                case 1:
                    // The IsIncluded columns are one-character strings, not booleans.
                    pDB.CreateTable("InputModuleConfigurationHeader", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleConfigurationHeader", "GroupID", ENDBDataType.ddt_Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfigurationHeader", "PageID", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfigurationHeader", "IsIncluded", ENDBDataType.ddt_String, 1, false, false)
                    });

                    pDB.CreateTable("InputModuleRegisterFormatHeader", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormatHeader", "GroupID", ENDBDataType.ddt_Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormatHeader", "PageID", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormatHeader", "IsIncluded", ENDBDataType.ddt_String, 1, false, false)
                    });

                    // The unit columns are strings of at most 6 characters; longer unit text will
                    // not fit this schema.
                    pDB.CreateTable("InputModuleConfiguration", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "GroupID", ENDBDataType.ddt_Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "PageID", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "IsIncluded", ENDBDataType.ddt_String, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputIndex", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleConfiguration", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleFactor", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleOffset", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleOffsetEnabled", ENDBDataType.ddt_String, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleCumulativeUnits", ENDBDataType.ddt_String, 6, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleDemandUnits", ENDBDataType.ddt_String, 6, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleInstalledStatus", ENDBDataType.ddt_Integer, false, false)
                    });

                    pDB.CreateTable("InputModuleInstall", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "GroupID", ENDBDataType.ddt_Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "PageID", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "IsIncluded", ENDBDataType.ddt_String, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "InputModuleControlAndStatus", ENDBDataType.ddt_Integer, false, false)
                    });

                    pDB.CreateTable("InputModuleSynchronisation", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "GroupID", ENDBDataType.ddt_Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "PageID", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "IsIncluded", ENDBDataType.ddt_String, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "ExternalEndOfIntegrationInputMode", ENDBDataType.ddt_Integer, false, false)
                    });

                    // This column set matches the one declared by
                    // EDGroupInputModuleRegisterFormat, so records created here can be read by the
                    // register format group.
                    pDB.CreateTable("InputModuleRegisterFormat", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "GroupID", ENDBDataType.ddt_Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "PageID", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "IsIncluded", ENDBDataType.ddt_String, 1, false, false),

                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "RegisterIndex", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeFirst", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeLength", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeDecimalPlaces", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeUnused", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandFirst", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandLength", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandDecimalPlaces", ENDBDataType.ddt_Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandUnused", ENDBDataType.ddt_Integer, false, false)
                    });
                    break;

                case 2:
                    // Changes InputModuleOffset from integer to float, so offsets with a
                    // fractional part can be stored; existing integer values stay in the column.
                    pDB.AlterColumns("InputModuleConfiguration", new List<IEDBColumn> { EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleOffset", ENDBDataType.ddt_Float, false, false) });
                    break;
            }
        }

        public string Name
        {
            get { return ELInputModule.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.ptInputModule; }
        }

        /// <summary>
        /// Ties the framework's upgrade target to DB_VERSION_REQUIRED.
        /// </summary>
        public int RequiredOldStyleSchemaVersion { get { return DB_VERSION_REQUIRED; } }
    }
}
