using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.SchemeBase;
using TELLERA.Base;
using System.Drawing;

namespace TELLERA.PMU
{
    /// <summary>
    /// A graphical template used to drive day definitions and switching times
    /// </summary>
    public interface IESwitchingTimeTemplate : IEPersisted
    {
        /// <summary>
        /// Return the duration of time that this template models
        /// </summary>
        ushort Duration { get; }

        /// <summary>
        /// The duration as a string - hh:mm
        /// </summary>
        string DurationText { get; }

        /// <summary>
        /// The screen rectangle that this template should be drawn to occupy
        /// </summary>
        /// <param name="pBounds">The clip bounds of the canvas being drawn on</param>
        /// <param name="pScale">The screen pixel per minute scale value</param>
        Rectangle GetRectangle(Rectangle pBounds, float pScale);

        /// <summary>
        /// True if the given time is on or within this item
        /// </summary>
        /// <param name="pTime">Time along the time scale to test for</param>
        /// <param name="pMinimumStep">The smallest allowed gap between switching times</param>
        bool IsTimeTouchingContents(ushort pTime, int pMinimumStep);

        /// <summary>
        /// True if the given time is on or within this item, or the specified minimum step time before its start
        /// </summary>
        /// <param name="pTime">Time along the time scale to test for</param>
        /// <param name="pMinimumStep">The smallest allowed gap between switching times</param>
        bool IsTimeTouchingStart(ushort pTime, int pMinimumStep);

        /// <summary>
        /// True if the given time is on or within this item, or the specified minimum step time after its end
        /// </summary>
        /// <param name="pTime">Time along the time scale to test for</param>
        /// <param name="pMinimumStep">The smallest allowed gap between switching times</param>
        bool IsTimeTouchingEnd(ushort pTime, int pMinimumStep);

        /// <summary>
        /// Compare the contents of this template each of the given one's time profiles for the rate this template refers to
        /// </summary>
        /// <param name="pSwitchingTime">Template to compare against</param>
        bool Matches(IESwitchingTimeTemplate pSwitchingTime);

        /// <summary>
        /// Merge in the contents of an adjacent (or partially overlapping) item
        /// </summary>
        /// <param name="pItem">Item to merge in</param>
        void Merge(IESwitchingTimeTemplate pItem);

        /// <summary>
        /// Jump this item's time profile by a given number of minutes (eg to skip a med spring /autumn clock changes)
        /// </summary>
        /// <param name="pTimeAdjustment">Time to move by</param>
        void Move(short pTimeAdjustment);

        /// <summary>
        /// The offset in minutes from midnight until this item becomes inactive
        /// </summary>
        ushort OffMinutes { get; }

        /// <summary>
        /// The OFF time time as a string - hh:mm
        /// </summary>
        string OffMinutesText { get; }

        /// <summary>
        /// The offset in minutes from midnight until this item becomes active
        /// </summary>
        ushort OnMinutes { get; }

        /// <summary>
        /// The ON time time as a string - hh:mm
        /// </summary>
        string OnMinutesText { get; }

        /// <summary>
        /// Tariff rate that this item refers to
        /// </summary>
        int Rate { get; }

        /// <summary>
        /// Set the switch-on and off times
        /// </summary>
        /// <param name="pOnTime">Switch ON time</param>
        /// <param name="pOffTime">Switch OFF time</param>
        void SetFromTimespans(TimeSpan pOnTime, TimeSpan pOffTime);

        /// <summary>
        /// One of the copy, cut, move and paste operations
        /// </summary>
        /// <param name="pTime">Where we have paused (usually on the mouse position)</param>
        /// <param name="pItems">Set of items to stretch</param>
        /// <param name="pDragMode">Type of stretch</param>
        void Stretch(ushort pTime, List<IESwitchingTimeTemplate> pItems, DragModeEnum pDragMode);

        /// <summary>
        /// Change the associated rate by assigning a new rate
        /// </summary>
        /// <param name="pNewRate">Tariff rate that this item should now refer to</param>
        void SwitchRate(int pNewRate);
    }

    /// <summary>
    /// List of graphical templates used to drive day definitions and switching times
    /// </summary>
    public interface IESwitchingTimeTemplateList : IEPersistedList<IESwitchingTimeTemplate>
    {
        /// <summary>
        /// Fill the  collection with one template per rate supported by the meter in the correct state of activity
        /// </summary>
        void GetForDay();
    }
}
