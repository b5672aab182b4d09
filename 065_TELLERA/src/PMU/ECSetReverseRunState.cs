using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the contents of the A1700 Reverse Run State recorded in the PMU.
  /// </summary>
  /// <remarks>
  /// <para>The reverse run state can be disabled or enable in any of the following schemes:</para>
  /// <list type="bullet">
  /// <item>
  ///<description>A1700</description>
  /// </item>
  /// </list>
  /// </remarks>
  internal class ECSetReverseRunState : ECPMUSet<ECGroupReverseRunState>
  {
    // Data item values
    private const byte DETECTION_ENABLED = 0;
    /// <summary>
    /// Detection is inverted in storage: 0 means enabled and 1 means disabled, so the group default
    /// of 1 leaves detection off.
    /// </summary>
    private const byte DETECTION_DISABLED = 1;

    public ECSetReverseRunState(ECGroupReverseRunState pGroup)
      : base(pGroup)
    { }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.ReverseRunState;
    }

    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.ReverseRunState);
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.ReverseRunStateSection);
      pReport.AddSubItem(section);

      // Users without view rights on reverse run state still get the section heading, with an
      // access-denied line instead of the value.
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
      {
        IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
        section.AddSubItem(table);

        table.AddRow(ELMeterOptions.ReverseRunStateLabel, ReverseRunStateEnabled.ToText());
      }
      else
      {
        section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
      }
    }

    public bool ReverseRunStateEnabled
    {
      // Any stored value other than 0, including unexpected ones, reads as disabled.
      get { return Group.ReverseRunState.Value == DETECTION_ENABLED; }
      set { Group.ReverseRunState.Value = value ? DETECTION_ENABLED : DETECTION_DISABLED; }
    }
  }
}
