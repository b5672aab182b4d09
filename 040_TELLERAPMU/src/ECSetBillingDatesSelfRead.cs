/*
 * Extends the automatic billing dates set with self-read settings. It reports its own set type
 * under the automatic billing dates parent and adds the group's AutoReset and AutoResetMDs items
 * after the base items. Its report shows AutoResetMDs only when AutoReset is on. Switching
 * AutoReset off through the property also clears AutoResetMDs.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECSetBillingDatesSelfRead: ECSetBillingDates
  {
    public ECSetBillingDatesSelfRead(ECGroupBillingDates pGroup): base(pGroup) { }
    #region ECPMUSet Members
    protected override ENPMUSetType GetSetType() { return ENPMUSetType.AutomaticBillingDatesSelfRead; }
    protected override ENPMUSetType GetParentType() { return ENPMUSetType.AutomaticBillingDates; }
    protected override void InitialiseDataItems()
    {
      base.InitialiseDataItems();
      DataItems.Add(Group.AutoReset);
      DataItems.Add(Group.AutoResetMDs);
    }
    protected override void PopulateSubReport(IEReportSection pSection)
    {
      IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
      pSection.AddSubItem(lTable);
      lTable.AddRow(ELBilling.AutoResetLabel, EGFwk.ToText(AutoReset));
      if (AutoReset) { lTable.AddRow(ELBilling.AutoResetMDsLabel, EGFwk.ToText(AutoResetMDs)); }
    }
    #endregion
    public bool AutoReset
    {
      get { return Group.AutoReset.Value; }
      set
      {
        Group.AutoReset.Value = value;
        if (!value) { AutoResetMDs = false; }
      }
    }
    public bool AutoResetMDs
    {
      get { return Group.AutoResetMDs.Value; }
      set { Group.AutoResetMDs.Value = value; }
    }
  }
}
