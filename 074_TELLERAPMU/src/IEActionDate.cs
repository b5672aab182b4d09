/*
 * Editable, equatable action date that is read and set as a meter-data string. It holds day, week,
 * month and year, with selection lists for day and week, and exposes an IsDirty flag.
 */
using System;
using TELLERA.Base;
using TELLERA.PMU;
using System.Xml.Serialization;

namespace TELLERA.PMU
{
    public interface IEActionDate : IEquatable<IEActionDate>
    {
        string AsMeterData { get; set; }

        byte Day { get; set; }
        IESelectionList DaySelections { get; }

        byte Month { get; set; }

        bool IsDirty { get; }

        ENMatchingDayNumber MatchingDayNumber { get; set; }
        ENActionDateRepeatInterval RepeatInterval { get; }

        void SetState(IEState pState);

        byte WeekNumber { get; set; }
        IESelectionList WeekSelections { get; }

        ushort Year { get; set; }
    }
}
