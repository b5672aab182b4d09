/*
 * Registers the load-profile page with the application framework. It builds the page, declares one
 * security group with a graph item and a report item, and registers the two database table
 * classes. It creates the "LoadProfile" and "LoadProfileData" tables when the older-style schema
 * upgrade asks for version 1. RequiredOldStyleSchemaVersion and UpgradeOldStyleSchemaTo share
 * DB_VERSION_REQUIRED, so changing that constant moves both together.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    [ECPagePlugInAttribute]
    internal class ECLoadProfilePagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// Schema version this plug-in reports as required and the only version its upgrade acts
        /// on.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 1;

        public IEPage GetPage(IEDBConnection pDB)
        {
            // Passes the plug-in itself to the page along with the connection.
            return new ECLoadProfilePage(pDB, this);
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.LoadProfiling, ELLoadProfile.PageName);
            // The graph and report items both belong to the LoadProfiling group added just above,
            // so the group must be added first.
            pPlugIn.AddSecurityItem(ENSecurityGroup.LoadProfiling, ENSecurityItem.LoadProfileGraph, ELLoadProfile.GraphSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.LoadProfiling, ENSecurityItem.LoadProfileReport, ELLoadProfile.ReportSection, "FV", "NFF");
        }

        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupLoadProfile());
            EGDatabase.RegisterDBTable(new EDLoadProfileData());
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // Any other requested version leaves the database unchanged.
            if (pVersionRequired == DB_VERSION_REQUIRED)
            {
                pDB.CreateTable("LoadProfile", new List<IEDBColumn> {
                    EGFwk.Factory.NewDBColumn("LoadProfile", "GroupID", ENDBDataType.Integer, true, false),
                    EGFwk.Factory.NewDBColumn("LoadProfile", "PageID", ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn("LoadProfile", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                    });

                // Each row holds up to 512 characters of load-profile data, keyed by page and an
                // index number.
                pDB.CreateTable("LoadProfileData", new List<IEDBColumn> {
                    EGFwk.Factory.NewDBColumn("LoadProfileData", "LoadProfileDataID", ENDBDataType.Integer, true, false),
                    EGFwk.Factory.NewDBColumn("LoadProfileData", "PageID", ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn("LoadProfileData", "IndexNumber", ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn("LoadProfileData", "LoadProfileData", ENDBDataType.Varchar, 512, false, false)
                    });
            }
        }

        public string Name
        {
            get { return ELLoadProfile.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.LoadProfile; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }
    }
}
