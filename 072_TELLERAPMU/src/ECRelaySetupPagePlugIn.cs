/*
 * Plugs the relay setup page into the application. It creates the page, registers the four relay
 * tables with the database, adds a security group and item for relays, and upgrades old-style
 * schemas. The table classes supply every table and column name used here, so the upgrade column
 * lists must stay in line with them. UpgradeOldStyleSchemaTo runs one numbered step per call, and
 * those steps run from 1 to RequiredOldStyleSchemaVersion.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  Class ECRelaySetupPagePlugIn
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    [ECPagePlugInAttribute()]
    internal class ECRelaySetupPagePlugIn : IEPagePlugIn
    {
        // Constants **************************************************************************

        /// <summary>
        /// The version of the old style schema that will be upgraded. This is a sum of the
        /// database version numbers of the old style tables that will be upgraded.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 4;
 
        /// <summary>
        /// Create a page of type ECRelaySetupPage. Pass a reference to this plug-in so that when
        /// database tables related to the this page type are to be cleared, the call-back uses
        /// this plug-in object to determine which tables to clear.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECRelaySetupPage(pDB, this);
        }
 
        /// <summary>
        /// Register the implementations of the DB tables in this plug-in with the database file.
        /// This plug-in has only one page type that relies on four DB tables.
        /// </summary>
        public void RegisterDBTables()
        {
            // Registers one instance of each table class. These are the same four tables that the
            // upgrade steps create.
            EGDatabase.RegisterDBTable(new EDGroupRelayA1120AMI());
            EGDatabase.RegisterDBTable(new EDGroupRelayA1700());
            EGDatabase.RegisterDBTable(new EDGroupRelayHeader());
            EGDatabase.RegisterDBTable(new EDGroupResetLatch());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            // The group is added under the page name before the item is placed in it. The item is
            // tied to the relay setup section, and its two string arguments are passed through as
            // they stand.
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Relays, ELRelaySetup.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.Relays, ENSecurityItem.RelaySetup, ELRelaySetup.RelaySetupSection, "FV", "NFF");
        }

        /// <summary>
        /// Upgrade old-style table schemas to the schema associated with the current database
        /// version.
        /// </summary>
        /// <param name="pDB">The database file on which to operate.</param>
        /// <param name="pVersionRequired">The old scheme version to upgrade.</param>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB,
                                            int pVersionRequired)
        {
            // Each version number selects exactly one step. Step 1 creates the header and A1120AMI
            // tables, 2 the A1700 table, 3 widens three A1700 columns and 4 creates the
            // reset-latch table; any other value changes nothing.
            switch (pVersionRequired)
            {
                case 1:
                    // These old-style lists name the shared GROUP_ID, PAGE_ID and IS_INCLUDED
                    // columns explicitly, while the table classes' constructors list only their
                    // own columns.
                    pDB.CreateTable(EDGroupRelayHeader.TABLE_NAME,
                                    new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn(EDGroupRelayHeader.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayHeader.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayHeader.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false) });

                    // Column names come from the table class constants, so renaming a constant
                    // changes both what this step creates and the column the groups read and
                    // write.
                    pDB.CreateTable(EDGroupRelayA1120AMI.TABLE_NAME,
                                    new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.RELAY_INDEX, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.MODE, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.DATA1, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.DATA2, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.DATA3, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.DATA4, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.DATA5, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.DATA6, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1120AMI.TABLE_NAME, EDGroupRelayA1120AMI.DATA7, ENDBDataType.Integer, false, false) });
                    break;

                case 2:
                    // ACTIVE_RATES, ALARM_FLAGS and INST_ALARM_FLAGS are created as Integer here.
                    // They reach the Long type that EDGroupRelayA1700 declares only after step 3
                    // runs.
                    pDB.CreateTable(EDGroupRelayA1700.TABLE_NAME,
                                    new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.RELAY_INDEX, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.MODE, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.SOURCE, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.LED_TRACKING_SOURCE, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.PULSE_VALUE, ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.PULSE_WIDTH, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.DEMAND_90_ENABLED, ENDBDataType.Boolean, 1, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.ACTIVE_MDS, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.ACTIVE_RATES, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.ALARM_MODE, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.NORMALLY_CLOSED, ENDBDataType.Boolean, 1, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.ALARM_FLAGS, ENDBDataType.Integer, false, false),                        
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.INST_ALARM_FLAGS, ENDBDataType.Integer, false, false) });
                    break;

                case 3:
                    // Moves the three columns that carry the relay's uint and ulong fields to
                    // Long, matching the types declared in EDGroupRelayA1700.
                    pDB.AlterColumns(EDGroupRelayA1700.TABLE_NAME,
                                     new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.ACTIVE_RATES, ENDBDataType.Long, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.ALARM_FLAGS, ENDBDataType.Long, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupRelayA1700.TABLE_NAME, EDGroupRelayA1700.INST_ALARM_FLAGS, ENDBDataType.Long, false, false) });
                    break;
                
                case 4:
                    // The reset-latch table gets only the shared columns, as EDGroupResetLatch
                    // declares none of its own.
                    pDB.CreateTable(EDGroupResetLatch.TABLE_NAME,
                                    new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn(EDGroupResetLatch.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn(EDGroupResetLatch.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn(EDGroupResetLatch.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false) });
                    break;
            }
        }


        /// <summary>
        /// The name of this plug-in.
        /// </summary>
        public string Name
        {
            // The same page name is used as the security group name in SetupSecurityItems.
            get { return ELRelaySetup.PageName; }
        }

        /// <summary>
        /// The type of page supported by this plug-in.
        /// </summary>
        public ENPageType PageType
        {
            get { return ENPageType.RelaySetup; }
        }

        /// <summary>
        /// The old style scheme version to upgrade. The DB scheme version immediately preceding
        /// this version relies on these old style table schemas.
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            // Returns 4, the highest step UpgradeOldStyleSchemaTo handles.
            get { return DB_VERSION_REQUIRED; }
        }
    }
}
