/*
 * How often an action date repeats; the two ends of the range are every four years at 0 and a
 * fixed one-off date at 4.
 */
namespace TELLERA.PMU
{
    public enum ENActionDateRepeatInterval
    {
        EveryFourYears  = 0,
        EveryYear       = 1,
        EveryWeek       = 2,
        EveryDay        = 3,
        Absolute        = 4
    }
}
