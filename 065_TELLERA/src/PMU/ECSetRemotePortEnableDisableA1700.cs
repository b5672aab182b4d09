using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the contents of the remote port enable/disable recorded in the PMU.
  /// </summary>
  /// <remarks>
  /// <para>The remote port configuration can be disabled or enabled in any of the following schemes:</para>
  /// <list type="bullet">
  /// <item>
  ///<description>A1700</description>
  /// </item>
  /// </list>
  /// </remarks>
  internal class ECSetRemotePortEnableDisableA1700 : ECPMUSet<ECGroupRemotePortEnableDisable>
  {
    /// <summary>
    /// This set covers the remote port on/off flag only; framing lives in the remote port
    /// configuration set.
    /// </summary>
    public ECSetRemotePortEnableDisableA1700(ECGroupRemotePortEnableDisable pGroup)
      : base(pGroup)
    { }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.RemotePortEnableA1700;
    }

    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.RemotePortEnableDisableA1700);
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.RemotePortEnableDisableSection);
      pReport.AddSubItem(section);

      if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
      {
        IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
        section.AddSubItem(table);

        // 0 means enabled, matching the optical port convention.
        table.AddRow(ELMeterOptions.RemotePortEnableDisableLabel, (RemotePortEnableDisable == 0).ToText());
      }
      else { section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied)); }
    }

    /// <summary>
    /// The raw byte is exposed unchecked.
    /// </summary>
    public byte RemotePortEnableDisable
    {
      get { return Group.RemotePortEnableDisableA1700.Value; }
      set { Group.RemotePortEnableDisableA1700.Value = value; }
    }
  }
}
