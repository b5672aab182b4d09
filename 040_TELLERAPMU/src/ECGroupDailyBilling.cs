/*
 * Holds the daily billing settings of a page. The group owns three data items: enabled, reset MDs
 * and a reserved byte. It stores only the first two in the DailyBilling table, so the reserved
 * byte stays at 0 unless set elsewhere. The group creates its one set in its constructor. The set
 * lists all three items, builds the report section and exposes the two flags as bool properties.
 * Setting the enabled flag to false through the set always clears reset MDs as well.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetDailyBilling: ECPMUSet<ECGroupDailyBilling>
  {
    public ECSetDailyBilling(ECGroupDailyBilling pGroup): base(pGroup) { }
    #region ECPMUSet<ECGroupDailyBilling> Members
    protected override ENPMUSetType GetSetType() { return ENPMUSetType.DailyBilling; }
    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.DailyBillingEnabled);
      DataItems.Add(Group.DailyBillingResetMDs);
      DataItems.Add(Group.DailyBillingConfigReserved);
    }
    #endregion
    /// <summary>
    /// Always adds the section. Its rows appear only when the user can view daily billing
    /// configuration, and access-denied text appears otherwise.
    /// </summary>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection lSection = EGScheme.Factory.NewReportSection(ELBilling.DailyBillingSection);
      pReport.AddSubItem(lSection);
      if (EGPMUSecurity.CanView(ENSecurityItem.DailyBillingConfiguration))
      {
        IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
        lSection.AddSubItem(lTable);
        lTable.AddRow(ELBilling.DailyBillingEnabledLabel, EGFwk.ToText(DailyBillingEnabled));
        // The reset MDs row is shown only while daily billing is enabled.
        if (DailyBillingEnabled) { lTable.AddRow(ELBilling.DailyBillingResetMDsLabel, EGFwk.ToText(DailyBillingResetMDs)); }
      }
      else { lSection.AddSubItem(EGScheme.Factory.NewReportText(ELBilling.AccessDenied)); }
    }
    public bool DailyBillingEnabled
    {
      get { return Group.DailyBillingEnabled.Value; }
      set
      {
        Group.DailyBillingEnabled.Value = value;
        // Keeps reset MDs from staying true while daily billing is off. Setting enabled to true
        // leaves reset MDs unchanged.
        if (!value) { DailyBillingResetMDs = false; }
      }
    }
    public bool DailyBillingResetMDs
    {
      get { return Group.DailyBillingResetMDs.Value; }
      set { Group.DailyBillingResetMDs.Value = value; }
    }
  }

  public class ECGroupDailyBilling: ECPMUGroup
  {
    public ECGroupDailyBilling(IEDBConnection pDB, IEPage pPage): base(pDB, EDGroupDailyBilling.TABLE_NAME, pPage)
    {
      // The set reads this group's items through Group, so it is tied to this group instance.
      Sets.Add(new ECSetDailyBilling(this));
    }
    #region ECPMUGroup Members
    protected override void InitialiseDataItems()
    {
      FDailyBillingEnabled = EGScheme.Factory.NewDataItem(ENPMUItemType.ID_DAILY_BILLING_ENABLED, DEF_DAILY_BILLING_ENABLED);
      DataItems.Add(FDailyBillingEnabled);
      FDailyBillingResetMDs = EGScheme.Factory.NewDataItem(ENPMUItemType.ID_DAILY_BILLING_RESET_MDS, DEF_DAILY_BILLING_RESET_MDS);
      DataItems.Add(FDailyBillingResetMDs);
      FDailyBillingConfigReserved = EGScheme.Factory.NewDataItem(ENPMUItemType.ID_DAILY_BILLING_CONFIG_RESERVED, DEF_DAILY_BILLING_CONFIG_RESERVED);
      DataItems.Add(FDailyBillingConfigReserved);
    }
    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      // Missing columns load as false, the same as the defaults.
      FDailyBillingEnabled.Load(Mapping.GetValue<bool>(pRecord, EDGroupDailyBilling.DAILY_BILLING_ENABLED, DEF_DAILY_BILLING_ENABLED));
      FDailyBillingResetMDs.Load(Mapping.GetValue<bool>(pRecord, EDGroupDailyBilling.DAILY_BILLING_RESET_MDS, DEF_DAILY_BILLING_RESET_MDS));
    }
    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      // The reserved item is neither written here nor read in DoReadDataRecord.
      Mapping.SetValue(pRecord, EDGroupDailyBilling.DAILY_BILLING_ENABLED, FDailyBillingEnabled.Value);
      Mapping.SetValue(pRecord, EDGroupDailyBilling.DAILY_BILLING_RESET_MDS, FDailyBillingResetMDs.Value);
    }
    #endregion
    public IEPMUItem<bool> DailyBillingEnabled { get { return FDailyBillingEnabled; } }
    public IEPMUItem<bool> DailyBillingResetMDs { get { return FDailyBillingResetMDs; } }
    public IEPMUItem<byte> DailyBillingConfigReserved { get { return FDailyBillingConfigReserved; } }
    private IEPMUItem<bool> FDailyBillingEnabled;
    private IEPMUItem<bool> FDailyBillingResetMDs;
    private IEPMUItem<byte> FDailyBillingConfigReserved;
    private const bool DEF_DAILY_BILLING_ENABLED = false;
    private const bool DEF_DAILY_BILLING_RESET_MDS = false;
    private const byte DEF_DAILY_BILLING_CONFIG_RESERVED = 0;
  }
}
