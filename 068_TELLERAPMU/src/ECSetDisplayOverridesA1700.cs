using System.Collections.Generic;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the Display overrides mode which manages the data items and actions required for the Display override group
  /// </summary>
  internal class ECSetDisplayOverridesA1700 : ECPMUSet<ECGroupDisplayOverridesA1700>
  {
    /// <summary>
    /// The constructor for the ECSetDisplayOverridesA1700 class
    /// </summary>
    /// <param name="pGroup">The ECGroupDisplayOverridesA1700 which uses this set</param>
    public ECSetDisplayOverridesA1700(ECGroupDisplayOverridesA1700 pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Called from the PopulateReport code to add the parameter specific items
    /// </summary>
    /// <param name="pTable">The report table created for the group</param>
    protected virtual void DoOverridesReport(IEReportSettingsTable pTable)
    {
    }
    
    /// <summary>
    /// Called when the derived class needs to identify its type
    /// </summary>
    /// <returns>The PMU Set type of the derived class</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.DisplayOverridesA1700;
    }

    /// <summary>
    /// Initialises the data items which are to be visible to the data manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.MeterError);
      DataItems.Add(Group.BatteryFault);
      DataItems.Add(Group.ReverseRun);
      DataItems.Add(Group.PhaseFailure);
      DataItems.Add(Group.OverCurrent);
      DataItems.Add(Group.VoltageImbalance);
    }

    /// <summary>
    /// Builds up the section of the report for the Display Overrides
    /// </summary>
    /// <param name="pReport">The report where this report section is being added</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection reportOverrides = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DisplayOverridesTitle);
      pReport.AddSubItem(reportOverrides);

      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
      {
        // Both settings tables are created with empty headings, so only the labels and values
        // appear.
        IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable("", ""); // All we need is the value
        reportOverrides.AddSubItem(reportTable);

        reportTable.AddRow(ELMeterUIOptions.MeterErrorLabel, MeterError.ToText());
        reportTable.AddRow(ELMeterUIOptions.BatteryFaultLabel, BatteryFault.ToText());
        reportTable.AddRow(ELMeterUIOptions.ReverseRunLabel, ReverseRun.ToText());
        reportTable.AddRow(ELMeterUIOptions.PhaseFailureLabel, PhaseFailure.ToText());
        reportTable.AddRow(ELMeterUIOptions.OverCurrentLabel, OverCurrent.ToText());
        reportTable.AddRow(ELMeterUIOptions.VoltageImbalanceLabel, VoltageImbalance.ToText());

        // This hook runs after the common rows, so subclass rows always follow them. It is only
        // reached when viewing is allowed.
        DoOverridesReport(reportTable);
      }
      else
      {
        reportOverrides.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }
    #region Properties

    /// <summary>
    /// Returns a list of the meter error flags that are applicable for the displays meter variant
    /// </summary>
    public List<ENDisplayErrorFlag> AvailableFlags
    {
      // The flags are taken from the display error feature mask for the meter variant. Flags
      // outside the mask are not returned, even though all six are still reported.
      get { return EGMeterType.Manager.GetFlagsFromMask<ENDisplayErrorFlag>(GetFeatureMask(ENMaskedFeature.DisplayErrorFlags)); }
    }

    /// <summary>
    /// The property that exposes the DisplayError.MeterError data item
    /// </summary>
    public bool MeterError
    {
      get { return Group.MeterError.Value; }
      set { Group.MeterError.Value = value; }
    }

    /// <summary>
    /// The property that exposes the DisplayError.BatteryFault data item
    /// </summary>
    public bool BatteryFault
    {
      get { return Group.BatteryFault.Value; }
      set { Group.BatteryFault.Value = value; }
    }

    /// <summary>
    /// The property that exposes the DisplayError.ReverseRun data item
    /// </summary>
    public bool ReverseRun
    {
      get { return Group.ReverseRun.Value; }
      set { Group.ReverseRun.Value = value; }
    }

    /// <summary>
    /// The property that exposes the DisplayError.PhaseFailure data item
    /// </summary>
    public bool PhaseFailure
    {
      get { return Group.PhaseFailure.Value; }
      set { Group.PhaseFailure.Value = value; }
    }

    /// <summary>
    /// The property that exposes the DisplayError.OverCurrent data item
    /// </summary>
    public bool OverCurrent
    {
      get { return Group.OverCurrent.Value; }
      set { Group.OverCurrent.Value = value; }
    }
    /// <summary>
    /// The property that exposes the DisplayError.VoltageImbalance data item
    /// </summary>
    public bool VoltageImbalance
    {
      get { return Group.VoltageImbalance.Value; }
      set { Group.VoltageImbalance.Value = value; }
    }

    #endregion Properties

  }
}
