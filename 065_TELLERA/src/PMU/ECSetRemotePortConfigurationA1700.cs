using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the contents of the remote port configuration recorded in the PMU.
  /// </summary>
  /// <remarks>
  /// <para>The remote port configuration is applicable to the following schemes:</para>
  /// <list type="bullet">
  /// <item>
  ///<description>A1700</description>
  /// </item>
  /// </list>
  /// </remarks>
  internal class ECSetRemotePortConfigurationA1700 : ECPMUSet<ECGroupRemotePortConfiguration>
  {
    private const byte CONFIG_NONE7 = 0;
    private const byte CONFIG_ODD = 1;
    private const byte CONFIG_EVEN = 2;
    private const byte CONFIG_NONE8 = 3;

    /// <summary>
    /// The default branch covers CONFIG_NONE8 and any out-of-range code, so a stored 9 still shows
    /// the eight-bit, no-parity text.
    /// </summary>
    private string RemotePortConfigurationToString(byte pValue)
    {
      switch (pValue)
      {
        case CONFIG_NONE7: return string.Format("7,{0},1", ELMeterOptions.RemotePortConfigurationParityNone);
        case CONFIG_ODD: return string.Format("7,{0},1", ELMeterOptions.RemotePortConfigurationParityOdd);
        case CONFIG_EVEN: return string.Format("7,{0},1", ELMeterOptions.RemotePortConfigurationParityEven);
        default: return string.Format("8,{0},1", ELMeterOptions.RemotePortConfigurationParityNone);
      }
    }

    public ECSetRemotePortConfigurationA1700(ECGroupRemotePortConfiguration pGroup) : base(pGroup) { }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.RemotePortBitsA1700;
    }

    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.RemotePortBitsAndParity);
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.RemotePortConfigurationSection);
      pReport.AddSubItem(section);

      if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
      {
        IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
        section.AddSubItem(table);

        table.AddRow(ELMeterOptions.RemotePortConfigurationLabel, RemotePortConfigurationToString(RemotePortConfiguration));
      }
      else { section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied)); }
    }

    /// <summary>
    /// There is no range check: any byte is stored, and the report treats values above 2 like
    /// CONFIG_NONE8.
    /// </summary>
    public byte RemotePortConfiguration
    {
      get { return Group.RemotePortBitsAndParity.Value; }
      set { Group.RemotePortBitsAndParity.Value = value; }
    }

    public List<IESelection<byte>> RemotePortSelections
    {
      get
      {
        // Each selection's value is the code itself, so a chosen entry can be written back through
        // RemotePortConfiguration as 0 to 3.
        return new List<IESelection<byte>>()
        { 
          EGFwk.Factory.NewSelection<byte>(RemotePortConfigurationToString(CONFIG_NONE7), CONFIG_NONE7),
          EGFwk.Factory.NewSelection<byte>(RemotePortConfigurationToString(CONFIG_ODD), CONFIG_ODD),
          EGFwk.Factory.NewSelection<byte>(RemotePortConfigurationToString(CONFIG_EVEN), CONFIG_EVEN),
          EGFwk.Factory.NewSelection<byte>(RemotePortConfigurationToString(CONFIG_NONE8), CONFIG_NONE8),
        };
      }
    }
  }
}
