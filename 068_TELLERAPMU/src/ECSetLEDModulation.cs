using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the ECSetLEDModulation Set which manages the data items and actions for the LED Modulation of the Meter Extension in the PMU Options Page
  /// </summary>
  internal class ECSetLEDModulation : ECPMUSet<ECGroupLEDModulation>
  {
    /// <summary>
    /// The constructor for the ECSetLEDModulation set
    /// </summary>
    /// <param name="pGroup">The ECGroupLEDModulation the set is related to</param>
    public ECSetLEDModulation(ECGroupLEDModulation pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Called when the derived class needs to identify its type
    /// </summary>
    /// <returns>The PMU Set type of the derived class</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.LEDModulation;
    }

    /// <summary>
    /// Called when items are required to be mapped to the Data Manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(this.Group.LEDModulation);
    }

    /// <summary>
    /// Builds up the section of the report for LED Modulation
    /// </summary>
    /// <param name="pReport">The report where this report section is being added</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection reportLEDModulation = EGScheme.Factory.NewReportSection(ELMeterUIOptions.LEDModulationLabel);
      pReport.AddSubItem(reportLEDModulation);

      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
      {
        IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable("", ""); // All we need is the value
        reportLEDModulation.AddSubItem(reportTable);

        // ToText renders the boolean for the report. The raw byte is never shown.
        reportTable.AddRow(ELMeterUIOptions.EnabledLabel, LEDModulation.ToText());
      }
      else
      {
        reportLEDModulation.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }

    #region Properties

    /// <summary>
    /// The property that exposes the LEDModulation data item
    /// </summary>
    public bool LEDModulation
    {
      // Any non-zero stored byte counts as enabled. Writing the value back then normalises it to
      // 1.
      get { return Group.LEDModulation.Value != 0; }
      set { Group.LEDModulation.Value = value ? (byte)1 : (byte)0; }
    }

    #endregion Properties
  }
}
