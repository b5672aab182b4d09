/*
 * Registers every tariff data item of the group in a fixed order: changeover dates, then seasons,
 * then switching times, then exclusion dates, then exclusion actions. How many entries each
 * section takes is fixed by the constants and exposed through read-only properties. The group's
 * arrays must be at least that long, or indexing fails during initialisation.
 */
namespace TELLERA.PMU{
  using TELLERA.Base;
  using TELLERA.ConfigPlugin;

  /// <summary>Designed as an abstract base for services implementing PPM tariffs and possibly also PPM source selection.</summary>
  public abstract class ECSetPPMTariffBase<tGroupType>: ECPMUSet<tGroupType> where tGroupType: ECGroupPPMTariffBase {

    /// <summary>
    /// Together these register 12×3 + 8 + 48×5 + 24×5 + 4×2 = 412 items.
    /// </summary>
    private const int MAX_NO_SEASONS = 8;
    private const int MAX_NO_CHANGEOVER_DATES = 12;
    private const int MAX_NO_SWITCHING_TIMES = 48;
    private const int MAX_NO_EXCLUSION_DATES = 24;
    private const int MAX_NO_EXCLUSION_ACTIONS = 4;

    public ECSetPPMTariffBase(tGroupType pGroup) : base(pGroup) {

    }

    protected override void InitialiseAssertItems() {
      
    }

    protected override void InitialiseDataItems() {

      // Each changeover date adds three items, in the order day, month, season.
      for (int i=0; i<MaxNoChangeoverDates; i++) {
        DataItems.Add(Group.ChangeoverDates[i].DayItem);
        DataItems.Add(Group.ChangeoverDates[i].MonthItem);
        DataItems.Add(Group.ChangeoverDates[i].SeasonItem);
      }

      for (int i=0; i<MaxNoSeasons; i++) {
        DataItems.Add(Group.SeasonItems[i]);
      }

      // Each switching time adds five items: hours, minutes, days, active rates and active MDs.
      for (int i=0; i<MaxNoSwitchingTimes; i++) {
        DataItems.Add(Group.SwitchingTimes[i].HoursItem);
        DataItems.Add(Group.SwitchingTimes[i].MinutesItem);
        DataItems.Add(Group.SwitchingTimes[i].DaysItem);
        DataItems.Add(Group.SwitchingTimes[i].ActiveRatesItem);
        DataItems.Add(Group.SwitchingTimes[i].ActiveMDsItem);
      }

      // The action index is added between day and month, so each date's items are not in
      // calendar-field order.
      for (int i=0; i<MaxNoExclusionDates; i++) {
        DataItems.Add(Group.ExclusionDates[i].DayItem);
        DataItems.Add(Group.ExclusionDates[i].ActionIndexItem);
        DataItems.Add(Group.ExclusionDates[i].MonthItem);
        DataItems.Add(Group.ExclusionDates[i].YearItem);
        DataItems.Add(Group.ExclusionDates[i].IsVariableItem);
      }

      for (int i=0; i<MaxNoExclusionActions; i++) {
        DataItems.Add(Group.ExclusionActions[i].NewDayItem);
        DataItems.Add(Group.ExclusionActions[i].NewSeasonItem);
      }
      
    }

    public override void PopulateReport(IEReportSection pReport) {

    }

    /// <summary>
    /// The loops above read these properties, so callers see the same limits the loops use.
    /// </summary>
    public int MaxNoSeasons {
      get { return MAX_NO_SEASONS; }
    }

    public int MaxNoChangeoverDates {
      get { return MAX_NO_CHANGEOVER_DATES; }
    }

    public int MaxNoSwitchingTimes {
      get { return MAX_NO_SWITCHING_TIMES; }
    }

    public int MaxNoExclusionDates {
      get { return MAX_NO_EXCLUSION_DATES; }
    }

    public int MaxNoExclusionActions {
      get { return MAX_NO_EXCLUSION_ACTIONS; }
    }

  }


}
