using TELLERA.Base;
using TELLERA.SchemeBase;

namespace TELLERA.PMU
{
    /// <summary>
    /// Helper describing a change over date and the season it activates
    /// </summary>
    internal interface IECODHelper : IEBase
    {
        /// <summary>
        /// Month of the change over
        /// </summary>
        int Month { get; }

        /// <summary>
        /// Day of month of the change over
        /// </summary>
        int Day { get; }

        /// <summary>
        /// The season that becomes active
        /// </summary>
        byte Season { get; }

        /// <summary>
        /// Which alignment to use for day of week matching
        /// </summary>
        ENMatchingDayNumber DayMatch { get; }
    }
}
