using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECSOOutputConfigurationPagePlugIn.
    /// </summary>
    /// <module Name="ECSOOutputConfigurationPagePlugIn">
    ///   <generalDesc>
    ///     <para>class ECSOOutputConfigurationPagePlugIn is meant to represent the plug-in version of the
    ///           page. It is made available to internal software through the
    ///             factory DLL by supplying a class that implements 
    ///             <see cref="IEPagePlugIn">IEPagePlugIn</see>.
    ///             </para>
    ///     
    ///   </generalDesc>
    ///   <reqtTrace reqt="UI2394"/>
    ///   <reqtTrace reqt="UI2395"/>
    ///   <reqtTrace reqt="UI2398"/>
    ///   <reqtTrace reqt="UI2388"/>
    ///   <Collection>
    ///     <ClassInstance Name="ECSOOutputConfigurationPagePlugIn">
    ///       This is a one-page class for which there is one, single
    ///       instance.
    ///     </ClassInstance>
    ///   </Collection>
    /// </module>

    [ECPagePlugIn]
    internal class ECSOOutputConfigurationPagePlugIn : IEPagePlugIn
    {
        #region Public Methods

        #region GetPage

        /// <summary>
        /// Returns a composed IE page
        /// </summary>
        /// <param name="pDB">The PMU database for which to create a page.</param>
        /// <returns>IEPage reference to the newly created page</returns>
        public IEPage GetPage(IEDBConnection pDB)
        {
            // A new page object is built on every call and bound to this plug-in, so no page
            // instance is shared between databases or callers.
            return new ECSOOutputConfigurationPage(pDB, this);
        }
        #endregion

        #region IEPageFactory Members
        /// <summary>
        /// Both RequiredOldStyleSchemaVersion and the check in UpgradeOldStyleSchemaTo read this
        /// value, so changing it alters which requested version triggers table creation.
        /// </summary>
        const int DB_VERSION_REQUIRED = 1;
        /// <summary>
        /// Registers the group objects for both tables that UpgradeOldStyleSchemaTo creates; the
        /// registered set and the created table names should stay in step.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupSOOutput());
            EGDatabase.RegisterDBTable(new EDGroupSOOutputConfiguration());
        }

        /// <summary>
        /// Upgrade from schema version form which is not backward compatible
        /// with schema manager.  The version number pVersionRequired indicates
        /// which table in the database to upgrade.
        /// </summary>
        /// <param name="pDB">The database to upgrade.</param>
        /// <param name="pVersionRequired">The version to be upgraded.</param>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // Only the one matching version creates the tables; any other requested version leaves
            // the database untouched and reports no error.
            if (pVersionRequired == DB_VERSION_REQUIRED)
            {
                // Add the Global SO Output table
                pDB.CreateTable(

                    // table name
                    "SOOutput", 

                    // columns
                    new List<IEDBColumn>  
                    {
                        EGFwk.Factory.NewDBColumn(
                            "SOOutput", 
                            "GroupID", 
                            ENDBDataType.Integer, 
                            true, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutput", 
                            "PageID", 
                            ENDBDataType.Integer, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutput", 
                            "IsIncluded", 
                            ENDBDataType.Boolean, 1, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutput", 
                            "SOOutputDivider", 
                            ENDBDataType.Integer, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutput", 
                            "SOPulseWidth", 
                            ENDBDataType.Integer, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutput", 
                            "SOMode", 
                            ENDBDataType.Boolean, 1, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutput", 
                            "SOReactivePulse", 
                            ENDBDataType.Boolean, 1, 
                            false, false
                        )
                    }
                );

                // Add the specific SO Output Configuration table
                pDB.CreateTable(

                    // table name
                    "SOOutputConfiguration", 

                    // columns
                    new List<IEDBColumn>  
                    {
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "GroupID", 
                            ENDBDataType.Integer, 
                            true, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "PageID", 
                            ENDBDataType.Integer, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "IsIncluded", 
                            ENDBDataType.Boolean, 1, false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "AuxiliaryType", 
                            ENDBDataType.Integer, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "SOOutputDivider", 
                            ENDBDataType.Integer, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "SOPulseWidth", 
                            ENDBDataType.Integer, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "SOMode", 
                            ENDBDataType.Boolean, 1, 
                            false, false
                        ),
                        EGFwk.Factory.NewDBColumn(
                            "SOOutputConfiguration", 
                            "SOReactivePulse", 
                            ENDBDataType.Boolean, 1, 
                            false, false)
                    }
                );
            }
        }
        
        #endregion

        #endregion

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.SOOutput, ELSOOutputConfiguration.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.SOOutput, ENSecurityItem.SOOutputConfiguration, ELSOOutputConfiguration.PageName, "FV", "NFF");
        }

        #region IEPageFactory Properties
        /// <summary>
        /// The name comes from the localized resources, so it follows the resource culture and is
        /// not a stable identifier.
        /// </summary>
        public string Name
        {
            get
            {
                // PageName is read through ResourceManager.GetString, which returns null when the
                // key is missing from the resources.
                return ELSOOutputConfiguration.PageName;
            }
        }

        /// <summary>
        /// The type of page this factory assigns in a PageManager
        /// </summary>
        public ENPageType PageType
        {
            get
            {
                // Each plug-in reports a fixed page type; a PageManager uses it to assign this
                // page.
                return ENPageType.SOOutputConfiguration;
            }
        }

        /// <summary>
        /// Gets the minimum schema version required for backward compatibility
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            // Returns the same constant that UpgradeOldStyleSchemaTo compares against, keeping the
            // advertised version and the upgrade path in agreement.
            get { return DB_VERSION_REQUIRED; }
        }
        #endregion
    }
}
