/*
 * Passive-calendar variant of the SSWG activity calendar group. It maps each calendar, season,
 * week, day profile switch and script field to its passive item type and returns 1 as
 * SpecialDayType. Everything else comes from ECGroupActivityCalendarSSWGBase. It is internal and
 * is built from an IETariffSSWGPage. Its constructor registers two sets, so one group instance
 * feeds both of them.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECGroupPassiveActivityCalendarSSWG : ECGroupActivityCalendarSSWGBase
  {
    internal ECGroupPassiveActivityCalendarSSWG(IEDBConnection pDB, IETariffSSWGPage pPage)
      : base(pDB, pPage)
    {
      // The two sets are added in this order and both take this same group as their source.
      Sets.Add(new ECSetPassiveActivityCalendarAS300PSSWG(this));
      Sets.Add(new ECSetPassiveActivityCalendarAM110RGasMirror(this));
    }

    protected override ENPMUItemType CalendarNameItemType
    {
      // Each item type override names the passive form of one calendar field, so this group's
      // items stay separate from any group that uses other item types for the same fields.
      get { return ENPMUItemType.DLMSPassiveCalendarName; }
    }

    protected override ENPMUItemType SeasonNameItemType
    {
      get { return ENPMUItemType.DLMSPassiveSeasonName; }
    }

    protected override ENPMUItemType SeasonStartItemType
    {
      get { return ENPMUItemType.DLMSPassiveSeasonStart; }
    }

    protected override ENPMUItemType SeasonWeekNameItemType
    {
      get { return ENPMUItemType.DLMSPassiveSeasonWeekName; }
    }

    protected override ENPMUItemType WeekNameItemType
    {
      get { return ENPMUItemType.DLMSPassiveWeekName; }
    }

    protected override ENPMUItemType WeekDayOfWeekItemType
    {
      get { return ENPMUItemType.DLMSPassiveWeekDayOfWeek; }
    }

    protected override ENPMUItemType DayProfileDayIDItemType
    {
      get { return ENPMUItemType.DLMSPassiveDayProfileDayID; }
    }

    protected override ENPMUItemType SwitchStartTimeItemType
    {
      get { return ENPMUItemType.DLMSPassiveDayProfileStartTime; }
    }

    protected override ENPMUItemType SwitchScriptLogicalNameItemType
    {
      get { return ENPMUItemType.DLMSPassiveDayProfileScriptLogicalName; }
    }

    protected override ENPMUItemType SwitchScriptSelectorItemType
    {
      get { return ENPMUItemType.DLMSPassiveDayProfileScriptSelector; }
    }

    protected override ENPMUItemType ScriptIndentifierItemType
    {
      get { return ENPMUItemType.PassiveScriptIndentifier; }
    }

    protected override ENPMUItemType ActionSpecificationItemType
    {
      get { return ENPMUItemType.PassiveScriptActionSpecification; }
    }

    protected override ENPMUItemType ActionParameterItemType
    {
      get { return ENPMUItemType.PassiveScriptActionParameter; }
    }

    /// <summary>
    /// The fixed value handed to the base class for this calendar's special day type.
    /// </summary>
    protected override int SpecialDayType
    {
      get { return 1; }
    }
  } //ECGroupPassiveActivityCalendarSSWG
}
