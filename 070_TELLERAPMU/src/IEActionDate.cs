using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Action date class interface
    /// </summary>
    public interface IEActionDate : IEquatable<IEActionDate>
    {
        /// <summary>
        /// Gets or sets the date as meter data.
        /// </summary>
        string AsMeterData { get; set; }

        /// <summary>
        /// Gets or sets the day.
        /// </summary>
        byte Day { get; set; }

        /// <summary>
        /// Gets the day selections.
        /// </summary>
        List<IESelection<ENMatchingDayNumber>> DaySelections { get; }

        /// <summary>
        /// Gets or sets the month.
        /// </summary>
        byte Month { get; set; }

        /// <summary>
        /// Gets a value indicating whether the date has changed.
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// Gets or sets the matching day number.
        /// </summary>
        ENMatchingDayNumber MatchingDayNumber { get; set; }

        /// <summary>
        /// Gets the repeat interval.
        /// </summary>
        ENActionDateRepeatInterval RepeatInterval { get; }

        /// <summary>
        /// Sets the state.
        /// </summary>
        void SetState(IEState pState);

        /// <summary>
        /// Gets or sets the week number.
        /// </summary>
        byte WeekNumber { get; set; }

        /// <summary>
        /// Gets the week selections.
        /// </summary>
        List<IESelection<byte>> WeekSelections { get; }

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        ushort Year { get; set; }
    }
}
