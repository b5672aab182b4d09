/*
 * Days numbered from Monday at 0 to Sunday at 6, unlike System.DayOfWeek, where Sunday is 0.
 */
namespace TELLERA.PMU
{
    public enum ENDaysOfWeek
    {
        Mon     = 0,
        Tues    = 1,
        Weds    = 2,
        Thurs   = 3,
        Fri     = 4,
        Sat     = 5,
        Sun     = 6
    }
}
