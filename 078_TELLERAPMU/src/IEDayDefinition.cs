using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Day Profile
    /// </summary>
    public interface IEDayDefinition : IEPersisted
    {
        /// <summary>
        /// Add a new switching time to this day profile starting at the specified time
        /// </summary>
        /// <param name="pRate">Rate the switch instruction will refer to</param>
        IESwitchingTimeTemplate AddSwitchingTime(int pRate);

        /// <summary>
        /// Add a new switching time to this day profile
        /// </summary>
        /// <param name="pRate">Rate the switch instruction will refer to</param>
        /// <param name="pOnMinutes">The on time of the new instruction in minutes from midnight</param>
        /// <param name="pOffMinutes">The off time of the new instruction in minutes from midnight</param>
        IESwitchingTimeTemplate AddSwitchingTime(int pRate, ushort pOnMinutes, ushort pOffMinutes);

        /// <summary>
        /// Remove duplications that have been picked up from temporary antecedents
        /// </summary>
        void CleanUpSwitchingTimes();

        /// <summary>
        /// End a drag driven day definition switching time create operation
        /// </summary>
        /// <param name="pTime">Time that the drag mouse moved to</param>
        /// <param name="pCurrentRate">Rate that triggered the creation drag</param>
        void DragCreate(ushort pTime, int pCurrentRate);

        /// <summary>
        /// End a drag driven day definition switching time operation
        /// </summary>
        void DragEnd();

        /// <summary>
        /// Start a drag driven day definition switching time operation
        /// </summary>
        /// <param name="pTime">Time that the drag mouse entered</param>
        /// <param name="pRate">Rate clicked on when starting the drag</param>
        /// <param name="pStep">The smallest time step in minutes below which overlaps will not be allowed</param>
        /// <param name="pIsCreateAllowed">True if the initial clicked position does not touch another item (thus creation is allowed), false if it must be a start or end touch</param>
        void DragEnter(ushort pTime, int pRate, int pStep, bool pIsCreateAllowed);

        /// <summary>
        /// Type of drag operation in progress
        /// </summary>
        DragModeEnum DragMode { get; set; }

        /// <summary>
        /// Move a drag driven day definition switching time drag operation
        /// </summary>
        /// <param name="pTime">Time that the drag mouse moved to</param>
        /// <param name="pRate">Rate that the drag mouse moved to</param>
        void DragMove(ushort pTime, int pRate);

        /// <summary>
        /// Draw a time profile of a single rate using time segments of the given colour
        /// </summary>
        /// <param name="pCanvas">Canvas</param>
        /// <param name="pBounds">Bounds in which to paint</param>
        /// <param name="pRate">Rate to paint</param>
        /// <param name="pColour">Colour to paint</param>
        void DrawGraphic(Graphics pCanvas, Rectangle pBounds, int pRate, Brush pColour);

        /// <summary>
        /// Return the switching times for all rates as meter data
        /// </summary>
        List<IEDaySwitchingTime> GetDaySwitches(IESelectionList pAvailableRates);

        /// <summary>
        /// Move switching instructions from one rate to another
        /// </summary>
        /// <param name="pOldRate">Rate to move from</param>
        /// <param name="pNewRate">Rate to move to</param>
        void SwitchRate(int pOldRate, int pNewRate);

        /// <summary>
        /// Return the switching times for the given rate
        /// </summary>
        /// <param name="pRate">Rate to return</param>
        List<IESwitchingTimeTemplate> GetRateSwitchingTimes(int pRate);

        /// <summary>
        /// Return the switching times for the given rate formatted as a multi line string
        /// </summary>
        /// <param name="pRate">Rate to include</param>
        string GetSwitchingTimesText(int pRate);

        /// <summary>
        /// True if there's at least one switching time
        /// </summary>
        bool HasSwitchingTimes { get; }

        /// <summary>
        /// Initial time of a drag operation that has just started
        /// </summary>
        ushort InitialDragTime { get; set; }

        /// <summary>
        /// Utility function to prevent adding two day definitions with the same name
        /// </summary>
        void MakeNameUnique();

        /// <summary>
        /// Compare the contents of this day definition's switching times with those of another day definition
        /// </summary>
        /// <param name="pDayDefinition">Day Definition to compare against</param>
        bool Matches(IEDayDefinition pDayDefinition);

        /// <summary>
        /// Day definitions name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Paste the copied switching times into this day defintion - additions accumulate
        /// </summary>
        /// <param name="pTargetDayDefinition">Day defintion to paste to</param>
        void PasteSwitchingTimes(IEDayDefinition pTargetDayDefinition);

        /// <summary>
        /// Populate this day definition's switching list from a set of switching times
        /// </summary>
        /// <param name="pSeason">Season ID to filter by</param>
        /// <param name="pDayOfWeek">Day ID to filter by</param>
        /// <param name="pSwitchingTimes">Full list of switching times to populate from</param>
        bool PopulateFromSwitchingTimes(byte pSeason, ENDaysOfWeek pDayOfWeek, IESwitchingTimeList pSwitchingTimes);

        /// <summary>
        /// Remove a switching time from the list
        /// </summary>
        /// <param name="pSwitchingTime">Switching Time to remove</param>
        void RemoveSwitchingTime(IESwitchingTimeTemplate pSwitchingTime);

        /// <summary>
        /// The switch template selected by the user
        /// </summary>
        IESwitchingTimeTemplate SelectedSwitchTemplate { get; set; }

        /// <summary>
        /// Apply a pseudo name to this day defintion based on a day offset given
        /// </summary>
        /// <param name="pDayNumber">Day offset from which to derive the pseudo name</param>
        int SetPseudoName(int pDayNumber);

        /// <summary>
        /// Set the time profile for one of more rates by text
        /// </summary>
        void SetSwitchingTimesText(int pRate, string pText);

        /// <summary>
        /// Compare a time profile of one of more rates against this day defintion's
        /// </summary>
        /// <param name="pSwitchingTimes">Time profile to compare against</param>
        bool SwitchingTimesMatch(IESwitchingTimeTemplateList pSwitchingTimes);
    }

    /// <summary>
    /// Base class for Day Profile lists
    /// </summary>
    public interface IEDayDefinitionList : IEPersistedList<IEDayDefinition>
    {
        /// <summary>
        /// Return the profile that matches the given one
        /// </summary>
        /// <param name="pDayDefinition">Sample profile to match</param>
        IEDayDefinition FindMatch(IEDayDefinition pDayDefinition);
    }

    /// <summary>
    /// Event handler to mitigate cyclic classes issues
    /// </summary>
    public interface IEDayDefinitionChangeNotifiable
    {
        /// <summary>
        /// Refresh the information a switching time collection gets from an associated set
        /// </summary>
        void UpdateMeterSwitchingTimes();
    }
}
