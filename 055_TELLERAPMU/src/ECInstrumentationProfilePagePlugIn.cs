using TELLERA.AppFwk;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLERA.PMU
{
  [ECPagePlugIn]
  internal class ECInstrumentationProfilePagePlugIn : IEPagePlugIn
  {
    /// <summary>
    /// Must match the version that UpgradeOldStyleSchemaTo handles; any other requested version
    /// falls through the switch and creates nothing.
    /// </summary>
    const int DB_VERSION_REQUIRED = 1;

    public IEPage GetPage(IEDBConnection pDB)
    {
      return new ECInstrumentationProfilePage(pDB, this);
    }

    public void SetupSecurityItems(IESchemePlugIn pPlugIn)
    {
      pPlugIn.AddSecurityGroup(ENSecurityGroup.InstrumentationProfiling, ELInstrumentationProfile.PageName);
      pPlugIn.AddSecurityItem(ENSecurityGroup.InstrumentationProfiling, ENSecurityItem.InstrumentationProfileGraph, ELInstrumentationProfile.GraphSection, "FV", "NFF");
      pPlugIn.AddSecurityItem(ENSecurityGroup.InstrumentationProfiling, ENSecurityItem.InstrumentationProfileReport, ELInstrumentationProfile.ReportSection, "FV", "NFF");
      pPlugIn.AddSecurityItem(ENSecurityGroup.InstrumentationProfiling, ENSecurityItem.InstrumentationProfileEvents, ELInstrumentationProfile.EventsSection, "FV", "NFF");
    }

    public void RegisterDBTables()
    {
      EGDatabase.RegisterDBTable(new EDGroupInstrumentationProfile());
      EGDatabase.RegisterDBTable(new EDInstrumentationProfileData());
    }

    /// <summary>
    /// we only need this code to support upgrading pages that haven't been visited
    /// when the new table schemea is created
    /// after all existing pages have been visited once and upgraded, the version changes
    /// so this routine won't be executed any more
    /// it does need to be present however, because this plug-in should be able to upgrade
    /// from an old style schema 
    /// </summary>
    public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
    {
      // Only the required version creates tables; both tables are created in one pass so a page is
      // never left with just one of them.
      switch (pVersionRequired)
      {
        case DB_VERSION_REQUIRED:
          {
            pDB.CreateTable("InstrumentationProfile",
                new List<IEDBColumn>(){
              EGFwk.Factory.NewDBColumn("InstrumentationProfile", "GroupID", ENDBDataType.Integer, true, false),
              EGFwk.Factory.NewDBColumn("InstrumentationProfile", "PageID", ENDBDataType.Integer, false, false),
              EGFwk.Factory.NewDBColumn("InstrumentationProfile", "IsIncluded", ENDBDataType.Varchar, 1, false, false)});
            pDB.CreateTable("InstrumentationProfileData",
                new List<IEDBColumn>(){
              EGFwk.Factory.NewDBColumn("InstrumentationProfileData", "InstrumentationProfileDataID", ENDBDataType.Integer, true, false),
              EGFwk.Factory.NewDBColumn("InstrumentationProfileData", "PageID", ENDBDataType.Integer, false, false),
              EGFwk.Factory.NewDBColumn("InstrumentationProfileData", "IndexNumber", ENDBDataType.Integer, false, false),
              EGFwk.Factory.NewDBColumn("InstrumentationProfileData", "InstrumentationProfileData", ENDBDataType.Varchar, 512, false, false)});
            break;
          }
      }
    }

    public string Name
    {
      get { return ELInstrumentationProfile.PageName; }
    }

    public ENPageType PageType
    {
      get { return ENPageType.InstProfile; }
    }

    public int RequiredOldStyleSchemaVersion
    {
      get { return DB_VERSION_REQUIRED; }
    }
  }
}
