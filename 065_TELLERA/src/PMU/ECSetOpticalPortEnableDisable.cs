using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the contents of the optical port enable/disable recorded in the PMU.
  /// </summary>
  /// <remarks>
  /// <para>The optical port configuration can be disabled or enabled in any of the following schemes:</para>
  /// <list type="bullet">
  /// <item>
  ///<description>A1700</description>
  /// </item>
  /// <item>
  ///<description>ACE3600</description>
  /// </item>
  /// </list>
  /// </remarks>
  internal class ECSetOpticalPortEnableDisable : ECPMUSet<ECGroupOpticalPortEnableDisable>
  {
    public ECSetOpticalPortEnableDisable(ECGroupOpticalPortEnableDisable pGroup)
      : base(pGroup)
    { }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.OpticalPortState;
    }

    protected override void InitialiseDataItems()
    {
      // Shares the group's data item, so writes through either object go to the same value.
      DataItems.Add(Group.OpticalPortEnableDisable);
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.OpticalPortEnableDisableSection);
      pReport.AddSubItem(section);

      // The check uses the general meter-options right, not an optical-port-specific one.
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
      {
        IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
        section.AddSubItem(table);

        // A stored 0 is reported as enabled and any other value as disabled.
        table.AddRow(ELMeterOptions.OpticalPortEnableDisableLabel, (OpticalPortEnableDisable == 0).ToText());
      }
      else { section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied)); }
    }

    /// <summary>
    /// Exposes the raw byte unchecked; only 0 is treated as enabled.
    /// </summary>
    public byte OpticalPortEnableDisable
    {
      get { return Group.OpticalPortEnableDisable.Value; }
      set { Group.OpticalPortEnableDisable.Value = value; }
    }
  }
}
