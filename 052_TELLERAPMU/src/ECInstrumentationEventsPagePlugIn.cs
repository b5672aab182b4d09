/*
 * Plugs the instrumentation events page into the application framework. It hands out a page object
 * bound to a database connection, registers the page's security group and its one security item,
 * registers the two group types with the database layer, and migrates the old-style schema.
 * RequiredOldStyleSchemaVersion reports 2, and UpgradeOldStyleSchemaTo takes one target version
 * per call: version 1 creates both tables and version 2 drops two columns from the config table.
 * Step 2 therefore only works on a database where step 1 has already created those columns.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    [ECPagePlugInAttribute]
    class ECInstrumentationEventsPagePlugIn : IEPagePlugIn
    {
        #region Constants

        private const int DB_VERSION_REQUIRED = 2;

        #endregion
        #region Methods

        public IEPage GetPage(IEDBConnection pDB)
        {
            // A new page is built on every call, and this plug-in is passed in so the page can
            // reach back to it.
            return new ECInstrumentationEventsPage(pDB, this);
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            // The security item below is filed under this same group key, so the group is added
            // first.
            pPlugIn.AddSecurityGroup(ENSecurityGroup.InstrumentationEvents, ELInstrumentationEvents.PageName);
            // Registers the event definition item, which both the event set and the header set
            // check with CanView before writing report text; it is tied to a single meter family.
            pPlugIn.AddSecurityItem(ENSecurityGroup.InstrumentationEvents, ENSecurityItem.InstrumentationEventDefinition, ELInstrumentationEvents.EventDefinitionSecurityItem, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.Alpha });
        }

        public void RegisterDBTables()
        {
            // One registration per group type: the per-event group and the header group.
            EGDatabase.RegisterDBTable(new EDGroupInstrumentationEvent());
            EGDatabase.RegisterDBTable(new EDGroupInstrumentationEventsHeader());
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            
            // Only versions 1 and 2 are handled; any other value leaves the schema untouched.
            switch (pVersionRequired)
            {
                case 1:
                    // The header table holds just the group, page and inclusion columns, with
                    // IsIncluded stored as a one-character varchar.
                    pDB.CreateTable("InstrumentationEventsHeader",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("InstrumentationEventsHeader", "GroupID", ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventsHeader", "PageID", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventsHeader", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                        });

                    // The config table repeats the header's three columns and adds one column per
                    // event field: integers for the index, value and times, and floats for the
                    // borders.
                    pDB.CreateTable("InstrumentationEventConfig",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "GroupID", ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "PageID", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "EventIndex", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventValue", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventCheck", ENDBDataType.Varchar, 1, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventNotUsed", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventUpperBorder", ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventLowerBorder", ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventSetTime", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventResetTime", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventUpperBorderDisabled", ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn("InstrumentationEventConfig", "InstrumentationEventLowerBorderDisabled", ENDBDataType.Float, false, false)
                        });
                    break;
                case 2:
                    // Removes the two disabled-border columns created in version 1;
                    // ECSetInstrumentationEvent instead reads the disabled state from the border
                    // values themselves.
                    pDB.DropColumn("InstrumentationEventConfig", "InstrumentationEventUpperBorderDisabled");
                    pDB.DropColumn("InstrumentationEventConfig", "InstrumentationEventLowerBorderDisabled");
                    break;
            }
        }

        #endregion
        #region Properties

        public string Name
        {
            get { return ELInstrumentationEvents.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.InstrumentationEvents; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            // It matches the highest case handled in UpgradeOldStyleSchemaTo.
            get { return DB_VERSION_REQUIRED; }
        }
 
        #endregion
    }
}
