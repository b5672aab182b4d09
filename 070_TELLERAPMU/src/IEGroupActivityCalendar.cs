/*
 * Groups the day and week profile lists with their maxima, a day starting index, and the used day
 * profiles returned as selections.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEGroupActivityCalendar
    {
        IEDayProfileList DayProfiles { get; }
        int DaysStartingIndex { get; }
        int MaxDayProfiles { get; }
        int MaxWeekProfiles { get; }
        List<IESelection<IEDayProfile>> GetUsedDayProfiles();
        IEWeekProfileList WeekProfiles { get; }
    }
}
