/*
 * Plugs the UK instantaneous-values page into the application framework. GetPage builds the page
 * for a given database connection and this plugin. SetupSecurityItems registers two security
 * groups under the page name, each with one item. RegisterDBTables registers the two table
 * definitions. UpgradeOldStyleSchemaTo applies exactly one schema step per call, chosen by the
 * version number passed in, and RequiredOldStyleSchemaVersion reports the target version. The
 * steps build on each other: later steps drop columns that step 1 creates, so reaching the target
 * from an empty schema takes steps 1, 2, 3 and 4, each applied once and in that order.
 */
using System;
using System.Collections.Generic;

using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    [ECPagePlugInAttribute()]

    public class ECInstantaneousValuesUKPagePlugIn : IEPagePlugIn
    {
        #region IEPagePlugIn Members

        public IEPage GetPage(IEDBConnection pDB)
        {
            // A new page object is created on every call, each one tied to the connection passed
            // in and back to this plugin instance.
            return (new ECInstantaneousValuesUKPage(pDB, this));
        }
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            // Each security item is added only after its group is registered, and both groups and
            // both items are keyed to the same page name.
            pPlugIn.AddSecurityGroup(ENSecurityGroup.InstantaneousParameters, ELSSInstantaneousValuesUK.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.InstantaneousParameters, ENSecurityItem.InstantaneousParameters, ELSSInstantaneousValuesUK.PageName, "FV", "NFF");
            pPlugIn.AddSecurityGroup(ENSecurityGroup.LiveLink, ELSSInstantaneousValuesUK.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.LiveLink, ENSecurityItem.StartLiveLink, ELSSInstantaneousValuesUK.PageName, "FV", "NFF");
        }

        public void RegisterDBTables()
        {
            // Two table definitions are registered, one for the group-level rows and one for the
            // per-reading items.
            EGDatabase.RegisterDBTable(new EDGroupInstantaneousValuesUK());
            EGDatabase.RegisterDBTable(new EDInstantaneousValuesAS300_UK());
        }
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB,
                              int pVersionRequired)
        {
            // Only versions 1 to 4 have a step; any other number matches no case and leaves the
            // database unchanged.
            switch (pVersionRequired)
            {
                case 4:
                    // Step 4 removes the phase B and C voltage and current columns, the all-phases
                    // current column and the exported reactive power column, all of which step 1
                    // created.
                    pDB.DropColumn("InstantaneousValuesUKItems", "VoltagePhaseB");
                    pDB.DropColumn("InstantaneousValuesUKItems", "VoltagePhaseC");
                    pDB.DropColumn("InstantaneousValuesUKItems", "CurrentPhaseB");
                    pDB.DropColumn("InstantaneousValuesUKItems", "CurrentPhaseC");
                    pDB.DropColumn("InstantaneousValuesUKItems", "CurrentAllPhases");
                    pDB.DropColumn("InstantaneousValuesUKItems", "ReactivePowerExportedSystem");

                    // The list passed here names the reduced set of reading columns left after the
                    // drops: Clock, phase A voltage and current, and the system-wide power, power
                    // factor and line frequency columns.
                    pDB.CreateTable("InstantaneousValuesUKItems", new List<IEDBColumn>
                    {
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "Clock", ENDBDataType.Varchar, 24, false, false),
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "VoltagePhaseA", ENDBDataType.Short, false, false),
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "CurrentPhaseA", ENDBDataType.Short, false, false),
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "ActivePowerSystem", ENDBDataType.Short, false, false),
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "ActivePowerExportedSystem", ENDBDataType.Short, false, false),
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "ReactivePowerSystem", ENDBDataType.Short, false, false),
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "PowerFactorSystem", ENDBDataType.Short, false, false),
	                    EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "LineFrequencySystem", ENDBDataType.Float, false, false)
                    });
                    break;
                case 3:
                    // The drop is guarded by a table check, so a database that lacks the items
                    // table passes through this step without error.
                    if (pDB.TableExists("InstantaneousValuesUKItems"))
                    {
                        // This removes the PhaseAngle column that step 1 adds to the items table.
                        pDB.DropColumn("InstantaneousValuesUKItems", "PhaseAngle");
                    }
                    break;
                case 2:
                    // The new column is added only when the group table already exists, so it
                    // depends on step 1 having run.
                    if (pDB.TableExists("InstantaneousValuesUK"))
                    {
                        // The added column stores the phase angle as a short on the group table,
                        // next to the IsIncluded flag named in the final argument.
                        pDB.AddColumns("InstantaneousValuesUK",
                                  new List<IEDBColumn>(
                                      new IEDBColumn[] {
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUK",
	                                                          "InstantaneousPhaseAngle",
	                                                          ENDBDataType.Short,
	                                                          false,
	                                                          false)}),
                                  "IsIncluded");
                    }
                    break;
                case 1:
                    // Step 1 creates both tables from nothing: the group table holds GroupID,
                    // PageID and a one-character IsIncluded flag.
                    pDB.CreateTable("InstantaneousValuesUK",
                                    new List<IEDBColumn>(
                                        new IEDBColumn[]{
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUK", "GroupID", ENDBDataType.Short, true, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUK", "PageID", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUK", "IsIncluded", ENDBDataType.Varchar, 1, false, false)}));
                    // The items table starts out with every phase A, B and C column plus
                    // PhaseAngle, and later steps trim this set.
                    pDB.CreateTable("InstantaneousValuesUKItems",
                                    new List<IEDBColumn>(
                                        new IEDBColumn[]{
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "InstantaneousValuesID", ENDBDataType.Short, true, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "PageID", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "Clock", ENDBDataType.Varchar, 24, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "VoltagePhaseA", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "VoltagePhaseB", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "VoltagePhaseC", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "CurrentPhaseA", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "CurrentPhaseB", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "CurrentPhaseC", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "CurrentAllPhases", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "ActivePowerSystem", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "ActivePowerExportedSystem", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "ReactivePowerSystem", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "ReactivePowerExportedSystem", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "PowerFactorSystem", ENDBDataType.Short, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "LineFrequencySystem", ENDBDataType.Float, false, false),
	                                EGFwk.Factory.NewDBColumn("InstantaneousValuesUKItems", "PhaseAngle", ENDBDataType.Double, false, false)}));
                    break;
            }
        }
        public string Name
        {
            get { return ELSSInstantaneousValuesUK.PageName; }
        }
        public ENPageType PageType
        {
            get { return ENPageType.InstantaneousValuesUK; }
        }
        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        #endregion

        /// <summary>
        /// This must match the highest case handled in UpgradeOldStyleSchemaTo; raising it without
        /// adding a matching step leaves that version with nothing to apply.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 4;

    }
}
