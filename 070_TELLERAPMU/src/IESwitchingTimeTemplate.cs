/*
 * Declares switching time templates, each with on and off minutes, a duration and a rate. A
 * template maps to a rectangle for given bounds and scale, and can test whether a time touches its
 * start, end or contents within a minimum step. It can be moved, stretched, merged or switched to
 * a new rate, and the list is filled for a day.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Drawing;

namespace TELLERA.PMU
{
    public interface IESwitchingTimeTemplate : IEPersisted, IEView,
                                               IComparable<IESwitchingTimeTemplate>
    {
        ushort Duration { get; }
        string DurationText { get; }
        Rectangle GetRectangle(Rectangle pBounds, float pScale);
        bool IsTimeTouchingContents(ushort pTime, int pMinimumStep);
        bool IsTimeTouchingStart(ushort pTime, int pMinimumStep);
        bool IsTimeTouchingEnd(ushort pTime, int pMinimumStep);
        bool Matches(IESwitchingTimeTemplate pSwitchingTime);
        void Merge(IESwitchingTimeTemplate pItem);
        /// <summary>
        /// The adjustment is a signed Int16, so a negative value can be passed as well as a
        /// positive one.
        /// </summary>
        void Move(Int16 pTimeAdjustment);
        ushort OffMinutes { get; }
        string OffMinutesText { get; }
        ushort OnMinutes { get; }
        string OnMinutesText { get; }
        int Rate { get; }
        void SetFromTimespans(TimeSpan pOnTime, TimeSpan pOffTime);
        void Stretch(ushort pTime, List<IESwitchingTimeTemplate> pItems, ENDragMode pDragMode);
        void StretchToStartOfDay();
        void SwitchRate(int pNewRate);
    }

    public interface IESwitchingTimeTemplateList : IEPersistedList<IESwitchingTimeTemplate>, IEViewList<IESwitchingTimeTemplate>
    {
        void GetForDay();
    }
}
