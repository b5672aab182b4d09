/*
 * Exposes the group's reset period item as a set and writes its report section. The report shows
 * the disabled text when the period is 0 and the formatted period otherwise. If the user may not
 * view the A103CBillingReset security item, an access-denied text is shown instead. The property
 * reads and writes straight through to the group's item, so the set and the group share one value.
 */
namespace TELLERA.PMU {
  using TELLERA.AppFwk;

  class ECSetA103CBillingResetPeriod : ECPMUSet<ECGroupA10XCBillingResetPeriod> {
    public ECSetA103CBillingResetPeriod(ECGroupA10XCBillingResetPeriod pGroup) :
      base(pGroup) {
    }

    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.A103CBillingResetPeriod;
    }

    /// <summary>
    /// This set declares no assert items.
    /// </summary>
    protected override void InitialiseAssertItems() {
    }

    protected override void InitialiseDataItems() {
      // Adds the group's own item instance, not a copy, so edits made through the set reach the
      // group record.
      DataItems.Add(Group.BillingResetPeriod);
    }

    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection LocRoot = EGScheme.Factory.NewReportSection(ELBilling.BillingResetPeriodSection);

      pReport.AddSubItem(LocRoot);

      // The security check decides between the value table and the access-denied text, and the
      // section heading is added in either case.
      if (EGPMUSecurity.CanView(ENSecurityItem.A103CBillingReset)) {
        IEReportSettingsTable LocRows = EGScheme.Factory.NewReportSettingsTable("", "");

        LocRoot.AddSubItem(LocRows);

        // A period of 0 is shown as disabled, while any other byte value is formatted into the
        // period text.
        LocRows.AddRow(ELBilling.BillingResetPeriodSection,
          BillingResetPeriod == 0 ? ELBilling.BillingResetDisabledValue :
          string.Format(ELBilling.BillingResetPeriodValue, BillingResetPeriod));
      }
      else {
        LocRoot.AddSubItem(EGScheme.Factory.NewReportText(ELBilling.AccessDenied));
      }
    }

    #region Properties
    public byte BillingResetPeriod {
      get { return Group.BillingResetPeriod.Value; }
      set { Group.BillingResetPeriod.Value = value; }
    }
    #endregion
  }
}
