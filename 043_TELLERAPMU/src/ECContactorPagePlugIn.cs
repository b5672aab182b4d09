/*
 * Plugs the contactor settings page into the application framework. It builds the page for a
 * database connection, registers the contactor security group with its two items, and registers
 * the two settings tables. It also upgrades older databases one schema step at a time: version 1
 * creates the load limiting table, and version 2 reshapes that table and adds the auto disconnect
 * table. RequiredOldStyleSchemaVersion reports the last step the upgrade switch handles.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    [ECPagePlugInAttribute]
    class ECContactorPagePlugIn : IEPagePlugIn
    {
        #region IEPagePlugIn implementation

        /// <summary>
        /// Each call builds a new page bound to the given connection and passes this plug-in to it.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECContactorPage(pDB, this);
        }

        /// <summary>
        /// Highest schema step that UpgradeOldStyleSchemaTo handles; raising it needs a matching
        /// new case in that switch.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 2;

        /// <summary>
        /// Adds the Contactor group first, then the two items that name it; both items are limited
        /// to the AMI meter family.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Contactor, ELContactor.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.Contactor, ENSecurityItem.LoadLimiting, ELContactor.LoadLimitingSection, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.AMI });
            pPlugIn.AddSecurityItem(ENSecurityGroup.Contactor, ENSecurityItem.ContactorAutoDisconnect, ELContactor.AutoDisconnectSecurityItem, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.AMI });
        }

        /// <summary>
        /// Registers the table definitions whose column constants the group objects use when
        /// reading and writing records.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupAutoDisconnect());
            EGDatabase.RegisterDBTable(new EDGroupLoadLimiting());
        }

        /// <summary>
        /// Applies one schema step per call, and any version other than 1 or 2 does nothing. The
        /// column names here are string literals and must stay equal to the constants in
        /// EDGroupLoadLimiting and EDGroupAutoDisconnect, or reads and writes will not find the
        /// columns.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            switch (pVersionRequired)
            {
                case 1:
                {
                    pDB.CreateTable("LoadLimiting", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "LoadLimitingEnabled", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "LowerLevelTripThreshold", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "LowerLevelTripDuration", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "HigherLevelTripThreshold", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "HigherLevelTripDuration", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "LockOutTime", ENDBDataType.Integer, false, false),
                    });
                    break;
                }
                case 2:
                {
                    // Step 2 works on the table made by step 1. It removes LockOutTime and adds
                    // four contactor open and auto-arm columns, placed relative to
                    // HigherLevelTripDuration.
                    pDB.DropColumn("LoadLimiting", "LockOutTime");
                    pDB.AddColumns("LoadLimiting", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "LowerContactorOpen", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "LowerAutoArmPeriod", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "HigherContactorOpen", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("LoadLimiting", "HigherAutoArmPeriod", ENDBDataType.Integer, false, false)
                    }, "HigherLevelTripDuration");

                    // The new table repeats the GroupID, PageID and IsIncluded columns of
                    // LoadLimiting, followed by its three settings columns.
                    pDB.CreateTable("ContactorAutoDisconnect", new List<IEDBColumn>
                    {
                        EGFwk.Factory.NewDBColumn("ContactorAutoDisconnect", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("ContactorAutoDisconnect", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("ContactorAutoDisconnect", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("ContactorAutoDisconnect", "Threshold", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("ContactorAutoDisconnect", "Duration", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("ContactorAutoDisconnect", "AutoArmPeriod", ENDBDataType.Integer, false, false)
                    });
                    break;
                }
            }
        }

        public string Name
        {
            get { return ELContactor.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.Contactor; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            // Returns 2, the last case handled by UpgradeOldStyleSchemaTo.
            get { return DB_VERSION_REQUIRED; }
        }

        #endregion
    }
}
