using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for managing a calendar name 
    /// </summary>
    public interface IECalendarNameEditor
    {
        /// <summary>
        /// Gets or sets a value indicating whether the editor is read only.
        /// </summary>
        bool ReadOnly { get; set; }

        /// <summary>
        /// Gets or sets the calendar name.
        /// </summary>
        string CalendarName { get; set; }

        /// <summary>
        /// Occurs when the calendar name changes.
        /// </summary>
        event EventHandler CalendarNameChanged;
    }
}
