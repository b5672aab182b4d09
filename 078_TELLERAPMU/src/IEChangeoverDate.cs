using System;
using System.Collections.Generic;
using TELLERA.SchemeBase;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Date on which the season changes
    /// </summary>
    public interface IEChangeoverDate : IEPersisted
    {
        /// <summary>
        /// Helper date and convenience object
        /// </summary>
        IE16BitActionDate Date { get; }

        /// <summary>
        /// Does billing reset - only applies in some Tariffs
        /// </summary>
        bool BillingReset { get; set; }

        /// <summary>
        /// The ID of the season that will first become active
        /// </summary>
        byte Season { get; set; }

        /// <summary>
        /// References the matching physical storage column for this COD item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<IE16BitActionDate> DateItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<bool> BillingResetItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> UnusedItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> SeasonItem { get; }
    }

    /// <summary>
    /// List of dates on which the season changes
    /// </summary>
    public interface IEChangeoverDateList : IEPersistedList<IEChangeoverDate>
    {
        /// <summary>
        /// Find the active season for the given day
        /// </summary>
        /// <param name="pMonth">Month from which to return the active season</param>
        /// <param name="pDay">Day from which to return the active season</param>
        byte GetActiveSeasonForDate(int pMonth, int pDay);

        /// <summary>
        /// Find the change over date previous to or coinciding with the given date, wrapping round to the last item for the date in January 1st
        /// </summary>
        /// <param name="pMonth">Month of the date from which to return the relevant change over date</param>
        /// <param name="pDay">Day of the date from which to return the relevant change over date</param>
        IEChangeoverDate GetChangeoverForDate(int pMonth, int pDay);

        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);

        /// <summary>
        /// Change the season for the day - this must be a Date rather than any old day.
        /// Remove/apend change over dates accordingly
        /// </summary>
        /// <param name="pMonth">Day's month</param>
        /// <param name="pDay">Day's day of month</param>
        /// <param name="pSeason">The season to set for the day</param>
        /// <param name="pDoBillingReset">True to reset billing</param>
        /// <param name="pDayMatch">Which alignment to use for day of week matching if there are 29th, 30th, 31st or Feb 29th dates</param>
        void SetSeasonForDate(int pMonth, int pDay, byte pSeason, bool pDoBillingReset, ENMatchingDayNumber pDayMatch);

        /// <summary>
        /// Change the season for the whole month
        /// </summary>
        /// <param name="pMonth">Month to change</param>
        /// <param name="pSeason">The season to set for the day</param>
        /// <param name="pDoBillingReset">True to reset billing</param>
        void SetSeasonForMonth(int pMonth, byte pSeason, bool pDoBillingReset);
    }
}
