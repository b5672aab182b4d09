namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the ECSetDialTestModeA1700 Set which manages the data items and actions for the Dial Test Mode of the Display Utility Settings/Events/Options Extension in the PMU Options Page
  /// </summary>
  internal class ECSetDialTestModeA1700 : ECPMUSet<ECGroupDialTestMode>
  {
    /// <summary>
    /// The constructor for the ECSetDialTestModeA1700 set
    /// </summary>
    /// <param name="pGroup">The ECGroupDialTestMode the set is related to</param>
    public ECSetDialTestModeA1700(ECGroupDialTestMode pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Called when the derived class needs to identify its type
    /// </summary>
    /// <returns>The PMU Set type of the derived class</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.DialTestModeA1700;
    }

    /// <summary>
    /// Called when items are required to be checked before managing them in the DataManager
    /// </summary>
    protected override void InitialiseAssertItems()
    {
    }

    /// <summary>
    /// Called when items are required to be mapped to the Data Manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(this.Group.PowerCycles);
    }

    /// <summary>
    /// Builds up the section of the report for Dial Test Mode
    /// </summary>
    /// <param name="pReport">The report where this report section is being added</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection reportDialTestMode = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DialTestModeGroupTitle);
      pReport.AddSubItem(reportDialTestMode);

      // Unlike the timing set, the power-cycle count is reported as its raw stored byte, with no
      // scaling.
      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
      {
        IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable("", ""); // All we need is the value
        reportDialTestMode.AddSubItem(reportTable);

        reportTable.AddRow(ELMeterUIOptions.PowerCyclesLabel, this.PowerCycles.ToString());
      }
      else
      {
        reportDialTestMode.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }

    #region Properties

    /// <summary>
    /// The property that exposes the "Power Cycles" data item
    /// </summary>
    public byte PowerCycles
    {
      // The value is a single byte, so it can hold from 0 to 255 power cycles.
      get { return Group.PowerCycles.Value; }
      set { Group.PowerCycles.Value = value; }
    }

    #endregion Properties
  }
}
