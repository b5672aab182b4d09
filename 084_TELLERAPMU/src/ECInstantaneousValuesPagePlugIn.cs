/*
 * Plugs the instantaneous-values page into the application framework. It creates the page for a
 * database connection, registers the page's security group and item, and registers the two table
 * definitions with EGDatabase. It also builds the schema when asked. The page name from
 * ELSSInstantaneousValuesPage serves as the plug-in name and as the label for both security
 * entries. The required old-style schema version is 1, and only a request for that version creates
 * the tables.
 */
#region Using Directives

using System.Collections.Generic;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    [ECPagePlugInAttribute]
    public class ECInstantaneousValuesPagePlugIn : IEPagePlugIn
    {
        #region Private Constants

        /// <summary>
        /// Old-style schema version this plug-in builds. RequiredOldStyleSchemaVersion returns it
        /// and UpgradeOldStyleSchemaTo compares against it, so a change here moves both together.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 1;

        #endregion

        #region Public Methods

        /// <summary>
        /// Each call creates a new page bound to the given connection and passes this plug-in, so
        /// the page can reach it.
        /// </summary>
        public IEPage GetPage( IEDBConnection pDB )
        {
            return new ECInstantaneousValuesPage( pDB, this );
        }

        public void SetupSecurityItems( IESchemePlugIn pPlugIn )
        {
            // The item call below names this same group, so the group is registered first.
            pPlugIn.AddSecurityGroup( ENSecurityGroup.InstantaneousParameters, ELSSInstantaneousValuesPage.PageName );
            pPlugIn.AddSecurityItem( ENSecurityGroup.InstantaneousParameters, ENSecurityItem.InstantaneousParameters, ELSSInstantaneousValuesPage.PageName, "FV", "NFF" );
        }

        public void RegisterDBTables()
        {
            // Registers the group table definition first, then the per-reading table definition.
            EGDatabase.RegisterDBTable( new EDGroupInstantaneousValuesAS300Spain() );
            EGDatabase.RegisterDBTable( new EDInstantaneousValuesAS300Spain() );
        }

        public void UpgradeOldStyleSchemaTo( IEDBConnection PDB, int pVersionRequired )
        {
            // Any other requested version leaves the database untouched.
            if( pVersionRequired == DB_VERSION_REQUIRED )
            {
                // One row per group, holding its GroupID, its owning PageID and a one-character
                // IsIncluded flag.
                PDB.CreateTable( "InstantaneousValues", new List<IEDBColumn>() {
					EGFwk.Factory.NewDBColumn( "InstantaneousValues", "GroupID", ENDBDataType.Integer, true, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValues", "PageID", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValues", "IsIncluded", ENDBDataType.Varchar, 1, false, false ),
				} );

                // One row per reading, identified by InstantaneousValuesID and tied to a page by
                // PageID. Clock is text of up to 24 characters, the measurements are integers, and
                // only PhaseAngle is a float.
                PDB.CreateTable( "InstantaneousValuesItems", new List<IEDBColumn>() {
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "InstantaneousValuesID", ENDBDataType.Integer, true, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "PageID", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "Clock", ENDBDataType.Varchar, 24, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "VoltagePhaseA", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "VoltagePhaseB", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "VoltagePhaseC", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "CurrentPhaseA", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "CurrentPhaseB", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "CurrentPhaseC", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "CurrentAllPhases", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "ActivePowerSystem", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "ActivePowerExportedSystem", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "ReactivePowerSystem", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "ReactivePowerExportedSystem", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "PowerFactorSystem", ENDBDataType.Integer, false, false ),
					EGFwk.Factory.NewDBColumn( "InstantaneousValuesItems", "PhaseAngle", ENDBDataType.Float, false, false ),
				} );
            }
        }

        #endregion

        #region Public Properties

        public string Name
        {
            get { return ELSSInstantaneousValuesPage.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.InstantaneousValuesAS300Spain; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        #endregion
    }
}
