/*
 * Plugs the input-module page into the application. It builds the page object, registers a
 * security group and item, and registers the table definitions the page's groups use. It also
 * upgrades old-style databases one schema step at a time. UpgradeOldStyleSchemaTo creates all six
 * input-module tables in step 1 and retypes one column in step 2, and 2 is also the version that
 * RequiredOldStyleSchemaVersion reports.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;
namespace TELLERA.PMU
{
    [ECPagePlugInAttribute]
    class ECInputModulePagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// This is the highest step that UpgradeOldStyleSchemaTo handles, so raising it needs a
        /// matching new case there.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 2;
        public IEPage GetPage(IEDBConnection pDB)
        {
            // Every call builds a new page and hands it this plug-in along with the connection.
            return new ECInputModulePage(pDB, this);
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.InputModule, ELInputModule.PageName);
            // The item is added under the group registered on the line above, so that call comes
            // first. Alpha is the only meter family passed.
            pPlugIn.AddSecurityItem(ENSecurityGroup.InputModule, ENSecurityItem.InputModuleConfiguration, ELInputModule.SecurityItem, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.Alpha });
        }

        public void RegisterDBTables()
        {
            // Six table definitions are registered, each carrying its own column list, such as the
            // nine format columns of EDGroupInputModuleRegisterFormat.
            EGDatabase.RegisterDBTable(new EDGroupConfigurationHeader());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleConfiguration());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleInstall());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleRegisterFormat());
            EGDatabase.RegisterDBTable(new EDGroupInputModuleSynchronisation());
            EGDatabase.RegisterDBTable(new EDGroupRegisterFormatHeader());
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // Each case applies one step only, and any value other than 1 or 2 does nothing.
            // Nothing here checks which steps the database already has.
            switch (pVersionRequired)
            {
                case 1:
                    // Table and column names here are literal strings and must stay equal to the
                    // constants in the EDGroup classes, for example InputModuleRegisterFormat and
                    // ExternalEndOfIntegrationInputMode. In every table, GroupID is the only
                    // column created with the first boolean set to true.
                    pDB.CreateTable("InputModuleConfigurationHeader", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleConfigurationHeader", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfigurationHeader", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfigurationHeader", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                    });

                    pDB.CreateTable("InputModuleRegisterFormatHeader", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormatHeader", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormatHeader", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormatHeader", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                    });

                    // InputModuleOffset starts as Integer here and becomes Float in step 2.
                    pDB.CreateTable("InputModuleConfiguration", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputIndex", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleConfiguration", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleFactor", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleOffset", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleOffsetEnabled", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleCumulativeUnits", ENDBDataType.Varchar, 6, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleDemandUnits", ENDBDataType.Varchar, 6, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleInstalledStatus", ENDBDataType.Integer, false, false)
                    });

                    pDB.CreateTable("InputModuleInstall", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleInstall", "InputModuleControlAndStatus", ENDBDataType.Integer, false, false)
                    });

                    // This table has the column of EDGroupInputModuleSynchronisation after
                    // GroupID, PageID and IsIncluded, which ImportFromV2 fills.
                    pDB.CreateTable("InputModuleSynchronisation", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleSynchronisation", "ExternalEndOfIntegrationInputMode", ENDBDataType.Integer, false, false)
                    });

                    // This table has the nine format columns of EDGroupInputModuleRegisterFormat,
                    // in the same order, after the three common columns.
                    pDB.CreateTable("InputModuleRegisterFormat", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "IsIncluded", ENDBDataType.Varchar, 1, false, false),

                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "RegisterIndex", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeFirst", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeLength", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeDecimalPlaces", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "CumulativeUnused", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandFirst", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandLength", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandDecimalPlaces", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("InputModuleRegisterFormat", "DemandUnused", ENDBDataType.Integer, false, false)
                    });
                    break;

                case 2:
                    // Only InputModuleOffset is listed, given as its full new definition with type
                    // Float.
                    pDB.AlterColumns("InputModuleConfiguration", new List<IEDBColumn> { EGFwk.Factory.NewDBColumn("InputModuleConfiguration", "InputModuleOffset", ENDBDataType.Float, false, false) });
                    break;
            }
        }

        public string Name
        {
            // Name returns the same ELInputModule.PageName string that SetupSecurityItems uses for
            // the security group.
            get { return ELInputModule.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.InputModule; }
        }

        public int RequiredOldStyleSchemaVersion { get { return DB_VERSION_REQUIRED; } }
    }
}
