using TELLERA.AppFwk;

namespace TELLERA.PMU {
  /// <summary>
  /// Consumer PIN code and timeout settings with their report section.
  /// </summary>
  public class ECSetConsumerPIN : ECPMUSet<ECGroupConsumerPIN> {

    #region Construction

    /// <summary>
    ///   Initialises an instance of this class.
    /// </summary>
    /// <param name="pGroup">The host group.</param>
    public ECSetConsumerPIN(ECGroupConsumerPIN pGroup) : base(pGroup) {
    }

    #endregion

    #region ECPMUSet Implementation

    protected override ENPMUSetType GetSetType() {
      return ENPMUSetType.ConsumerPIN;
    }

    protected override void InitialiseDataItems() {
      DataItems.Add(Group.ConsumerPINCode);
      DataItems.Add(Group.ConsumerPINTimeout);
    }

    /// <summary>
    ///   Populates the report with consumer PIN configuration when group is in reading.
    /// </summary>
    /// <param name="pReport"></param>
    public override void PopulateReport(IEReportSection pReport) {
      IEReportSection lSection = EGScheme.Factory.NewReportSection(ELTariff.ConsumerPINSection);
      pReport.AddSubItem(lSection);

      if (EGPMUSecurity.CanView(ENSecurityItem.EngineeringPIN)) {
        IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
        lSection.AddSubItem(lTable);

        // Values are reported only while the group is in reading; otherwise the table stays empty.
        if (Group.IsInReading) {
          // Zero-padded to four digits, so 42 prints as 0042.
          lTable.AddRow(ELTariff.ConsumerPINCodeLabel, ConsumerPINCode.ToString().PadLeft(4, '0'));
          lTable.AddRow(ELTariff.ConsumerPINTimeoutLabel, ConsumerPINTimeout.ToString());
        }
      } else {
        lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
      }

    }

    #endregion

    #region Public Members

    /// <summary>
    ///   Gets or Sets the consumer pin code.
    /// </summary>
    public ushort ConsumerPINCode {
      get { return Group.ConsumerPINCode.Value; }
      set { Group.ConsumerPINCode.Value = value; }
    }

    /// <summary>
    ///   Gets or Sets the consumer pin time out.
    /// </summary>
    public ushort ConsumerPINTimeout {
      get { return Group.ConsumerPINTimeout.Value; }
      set { Group.ConsumerPINTimeout.Value = value; }
    }

    #endregion
  }

}
