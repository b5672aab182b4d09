/*
 * Exposes the group's remaining-seconds item as a set and adds a report section for it. When the
 * A103CBillingReset security item may be viewed, the seconds are formatted into one row, with no
 * special text for 0; otherwise an access-denied text is shown. The property is read-only and
 * reads straight from the group's item.
 */
namespace TELLERA.PMU {
  using TELLERA.AppFwk;

  class ECSetA103CBillingResetPeriodTimer : ECPMUSet<ECGroupA10XCBillingResetPeriodTimer> {
    public ECSetA103CBillingResetPeriodTimer(ECGroupA10XCBillingResetPeriodTimer pGroup) :
      base(pGroup) {
    }

    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.A103CBillingResetPeriodTimer;
    }

    /// <summary>
    /// This set declares no assert items.
    /// </summary>
    protected override void InitialiseAssertItems() {
    }

    protected override void InitialiseDataItems() {
      // Adds the group's item instance, so this set reports the same value the group loads from
      // its record.
      DataItems.Add(Group.BillingResetPeriodRemainingSeconds);
    }

    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection LocRoot = EGScheme.Factory.NewReportSection(ELBilling.BillingResetPeriodTimerSection);

      pReport.AddSubItem(LocRoot);

      // Uses the same security item as the reset period set, so access to both reports goes
      // together.
      if (EGPMUSecurity.CanView(ENSecurityItem.A103CBillingReset)) {
        IEReportSettingsTable LocRows = EGScheme.Factory.NewReportSettingsTable("", "");

        LocRoot.AddSubItem(LocRows);
        // Unlike the period report, 0 is not treated specially here and is formatted like any
        // other count.
        LocRows.AddRow(ELBilling.BillingResetPeriodTimerSection, string.Format(ELBilling.BillingResetPeriodTimerValue, BillingResetPeriodRemainingSeconds));
      }
      else {
        LocRoot.AddSubItem(EGScheme.Factory.NewReportText(ELBilling.AccessDenied));
      }
    }

    #region Properties
    /// <summary>
    /// There is no setter, so this set cannot change the value; changes go through the group's
    /// item.
    /// </summary>
    public uint BillingResetPeriodRemainingSeconds {
      get { return Group.BillingResetPeriodRemainingSeconds.Value; }
    }
    #endregion
  }
}
