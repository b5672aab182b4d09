/*
 * Plugs the load-profile configuration page into the framework. It hands out the page object and
 * registers one security group with four items. It also registers the page's table classes and
 * creates the old-style tables for a requested schema version. RequiredOldStyleSchemaVersion
 * reports 2. UpgradeOldStyleSchemaTo creates the demand period, channel group, per-channel and
 * clear tables for version 1. For version 2 it creates the A1700 channel group, A1700 demand
 * period and event configuration tables. It does nothing for any other version number.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  [ECPagePlugIn]
  internal class ECLoadProfileConfigPagePlugIn : IEPagePlugIn
  {
    /// <summary>
    /// Reported by RequiredOldStyleSchemaVersion and equal to the highest case handled in
    /// UpgradeOldStyleSchemaTo.
    /// </summary>
    private const int DB_VERSION_REQUIRED = 2;

    public IEPage GetPage(IEDBConnection pDB)
    {
      // Each call builds a new page bound to the given connection and to this plug-in.
      return new ECLoadProfileConfigPage(pDB, this);
    }

    public void SetupSecurityItems(IESchemePlugIn pPlugIn)
    {
      // The four items below all belong to this group. LoadProfileIntegrationPeriod,
      // LoadProfileChannels and LoadProfileEvent are the items the sets' PopulateReport methods
      // test with EGPMUSecurity.CanView before showing values.
      pPlugIn.AddSecurityGroup(ENSecurityGroup.LoadProfiling, ELLoadProfileConfig.SecurityGroupName);
      pPlugIn.AddSecurityItem(ENSecurityGroup.LoadProfiling, ENSecurityItem.LoadProfileIntegrationPeriod, ELLoadProfileConfig.LoadProfileIntegrationPeriodSecurityItemName, "FV", "NFF");
      pPlugIn.AddSecurityItem(ENSecurityGroup.LoadProfiling, ENSecurityItem.LoadProfileChannels, ELLoadProfileConfig.LoadProfileChannelsSecurityItemName, "FV", "NFF");
      pPlugIn.AddSecurityItem(ENSecurityGroup.LoadProfiling, ENSecurityItem.LoadProfileEvent, ELLoadProfileConfig.LoadProfileEventSecurityItem, "FV", "NFF");
      pPlugIn.AddSecurityItem(ENSecurityGroup.LoadProfiling, ENSecurityItem.ClearLoadProfile, ELLoadProfileConfig.ClearLoadProfileSecurityItemName, "FV", "NFF");
    }

    public void RegisterDBTables()
    {
      // One instance of each of the seven table classes is registered, covering both the older and
      // the A1700 group tables as well as the per-channel table.
      EGDatabase.RegisterDBTable(new EDGroupClearLoadProfile());
      EGDatabase.RegisterDBTable(new EDGroupDemandPeriod());
      EGDatabase.RegisterDBTable(new EDGroupDemandPeriodA1700());
      EGDatabase.RegisterDBTable(new EDGroupLoadProfileChannels());
      EGDatabase.RegisterDBTable(new EDGroupLoadProfileChannelsA1700());
      EGDatabase.RegisterDBTable(new EDGroupLPEvent());
      EGDatabase.RegisterDBTable(new EDLoadProfileChannel());
    }

    public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
    {
      // Only the one version passed in is created; a value without a case falls through and
      // creates nothing.
      switch (pVersionRequired)
      {
        case 1:
          pDB.CreateTable("DemandPeriod", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("DemandPeriod", "GroupID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("DemandPeriod", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("DemandPeriod", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
            EGFwk.Factory.NewDBColumn("DemandPeriod", "DemandPeriod", ENDBDataType.Integer, false, false)
          });
          pDB.CreateTable("LoadProfileChannels", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("LoadProfileChannels", "GroupID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("LoadProfileChannels", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("LoadProfileChannels", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
          });
          // This table holds rows per channel rather than per group: each row carries its page and
          // an IndexNumber along with a one-character configuration column.
          pDB.CreateTable("LoadProfileChannel", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("LoadProfileChannel", "LoadProfileChannelID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("LoadProfileChannel", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("LoadProfileChannel", "IndexNumber", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("LoadProfileChannel", "LoadProfileChannelConfiguration", ENDBDataType.Varchar, 1, false, false)
          });
          pDB.CreateTable("ClearLoadProfile", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("ClearLoadProfile", "GroupID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("ClearLoadProfile", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("ClearLoadProfile", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
          });
          break;

        case 2:
          // This table gets only the group columns; the A1700 group's channel flags are not
          // columns of it, matching EDGroupLoadProfileChannelsA1700, which declares no value
          // columns.
          pDB.CreateTable("LoadProfileChannelsA1700", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("LoadProfileChannelsA1700", "GroupID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("LoadProfileChannelsA1700", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("LoadProfileChannelsA1700", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
          });
          // These three value columns are the ones ECGroupDemandPeriodA1700 reads and writes and
          // EDGroupDemandPeriodA1700 declares.
          pDB.CreateTable("DemandPeriodA1700", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("DemandPeriodA1700", "GroupID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("DemandPeriodA1700", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("DemandPeriodA1700", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
            EGFwk.Factory.NewDBColumn("DemandPeriodA1700", "DemandPeriod", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("DemandPeriodA1700", "DemandPeriodSubIntervals", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("DemandPeriodA1700", "InputModuleInstalledStatus", ENDBDataType.Integer, false, false)
          });
          // "Configuration" is the single value column that ECGroupLPEvent maps its event byte to.
          pDB.CreateTable("LPEventConfiguration", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("LPEventConfiguration", "GroupID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("LPEventConfiguration", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("LPEventConfiguration", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
            EGFwk.Factory.NewDBColumn("LPEventConfiguration", "Configuration", ENDBDataType.Integer, false, false)
          });
          break;
      }
    }

    public string Name
    {
      get { return ELLoadProfileConfig.PageName; }
    }

    public ENPageType PageType
    {
      get { return ENPageType.LoadProfileConfig; }
    }

    public int RequiredOldStyleSchemaVersion
    {
      get { return DB_VERSION_REQUIRED; }
    }
  }
}
