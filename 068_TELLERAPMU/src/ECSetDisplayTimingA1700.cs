using TELLERA.AppFwk;


namespace TELLERA.PMU
{
  /// <summary>
  /// The definition of the Display Timing A1700 mode which manages the data items and actions required for the Display Timing
  /// </summary>
  internal class ECSetDisplayTimingA1700 : ECPMUSet<ECGroupDisplayTimingA1700>
  {
    #region Constants

    /// <summary>
    /// The minimum SwapTime setting in seconds
    /// </summary>
    public const byte MIN_AUTO_SCROLL_TIME = 1;
    /// <summary>
    /// The maximum SwapTime setting in seconds
    /// </summary>
    public const byte MAX_AUTO_SCROLL_TIME = 60;

    /// <summary>
    /// The minimum Manual Dwell Time in seconds.
    /// </summary>
    public const byte MIN_MANUAL_DWELL_TIME = 10;
    /// <summary>
    /// The maximum Manual Dwell Time in seconds.
    /// </summary>
    public const byte MAX_MANUAL_DWELL_TIME = 120;

    /// <summary>
    /// The minimum Error Swap Time in seconds.
    /// </summary>
    public const byte MIN_ERROR_SWAP_TIME = 1;
    /// <summary>
    /// The maximum Error Swap Time in seconds.
    /// </summary>
    public const byte MAX_ERROR_SWAP_TIME = 60;

    /// <summary>
    /// The minimum Long Button Duration in seconds.
    /// </summary>
    public const byte MIN_LONG_BUTTON_TIME = 1;
    /// <summary>
    /// The maximum Long Button Duration in seconds.
    /// </summary>
    public const byte MAX_LONG_BUTTON_TIME = 5;

    #endregion

    /// <summary>
    /// The constructor for the ECSetDisplayTimingA1700 class
    /// </summary>
    /// <param name="pGroup">The ECGroupDisplayTimingA1700 which uses this set</param>
    public ECSetDisplayTimingA1700(ECGroupDisplayTimingA1700 pGroup)
      : base(pGroup)
    {
    }

    /// <summary>
    /// Called when the derived class needs to identify its type
    /// </summary>
    /// <returns>The PMU Set type of the derived class</returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.DisplayTimingA1700;
    }

    /// <summary>
    /// Initialises the data items which are to be visible to the data manager
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.AutoScrollTime);
      DataItems.Add(Group.ManualDwellTime);
      DataItems.Add(Group.ErrorSwapTime);
      DataItems.Add(Group.LongButtonPressDuration);
    }

    /// <summary>
    /// Builds up the section of the report for the Display Timing
    /// </summary>
    /// <param name="pReport">The report where this report section is being added</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection reportTiming = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DisplayTimingSection);
      pReport.AddSubItem(reportTiming);

      if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
      {
        IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable("", ""); // All we need is the value
        reportTiming.AddSubItem(reportTable);

        reportTable.AddRow(ELMeterUIOptions.AutoScrollTimeLabel, this.AutoScrollTime.ToString());
        reportTable.AddRow(ELMeterUIOptions.ManualDwellTimeLabel, this.ManualDwellTime.ToString());
        reportTable.AddRow(ELMeterUIOptions.ErrorSwapTimeLabel, this.ErrorSwapTime.ToString());
        reportTable.AddRow(ELMeterUIOptions.LongButtonPressDurationLabel, this.LongButtonPressDuration.ToString());
      }
      else
      {
        reportTiming.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
      }
    }
    #region Properties

    /// <summary>
    /// Gets or sets the Error Diplay Swap Time
    /// </summary>
    public byte ErrorSwapTime
    {
      // The stored byte holds quarter-second ticks. The property works in whole seconds, so a
      // stored 41 reads back as 10 and the remainder is dropped.
      get { return (byte)(Group.ErrorSwapTime.Value / 4); }
      // Multiplying by 4 wraps in the byte cast above 63. Within the MIN/MAX limits (at most 60)
      // it stays at 240 or below, so callers must clamp before setting.
      set { Group.ErrorSwapTime.Value = (byte)(value * 4); }
    }

    /// <summary>
    /// Gets or sets the Long Button Press Duration
    /// </summary>
    public byte LongButtonPressDuration
    {
      // These are also quarter-second ticks. The upper limit of 5 seconds is stored as 20.
      get { return (byte)(Group.LongButtonPressDuration.Value / 4); }
      set { Group.LongButtonPressDuration.Value = (byte)(value * 4); }
    }

    /// <summary>
    /// Gets or sets the Auto Scroll Time
    /// </summary>
    public byte AutoScrollTime
    {
      // These are quarter-second ticks as well, with the same limits as the error swap time: 60
      // seconds is stored as 240.
      get { return (byte)(Group.AutoScrollTime.Value / 4); }
      set { Group.AutoScrollTime.Value = (byte)(value * 4); }
    }

    /// <summary>
    /// Gets or sets the Manual Dwell Time
    /// </summary>
    public byte ManualDwellTime
    {
      // Manual dwell is stored in half-second steps rather than quarter-second steps. The upper
      // limit of 120 seconds is stored as 240, which fits in a byte, whereas quarters could not
      // fit it.
      get { return (byte)(Group.ManualDwellTime.Value / 2); }
      set { Group.ManualDwellTime.Value = (byte)(value * 2); }
    }

    #endregion Properties

  }
}
