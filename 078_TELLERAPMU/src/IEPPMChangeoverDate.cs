using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A date that the tariff (not the meter => different storage) uses to decide its active season
    /// </summary>
    public interface IEPPMChangeoverDate : IEPersisted
    {
        /// <summary>
        /// The day index in the season at which the change occurs
        /// </summary>
        byte Day { get; set; }

        /// <summary>
        /// The month index in the season at which the change occurs (Zero based) 
        /// </summary>
        byte Month { get; set; }

        /// <summary>
        /// The season that becomes active at this change over
        /// </summary>
        byte Season { get; set; }

        /// <summary>
        /// The ordinal of this exclusion date -  references the matching physical storage column for this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<uint> DayItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> MonthItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> SeasonItem { get; }
    }

    /// <summary>
    /// List of changeover dates for a tariff (not the meter => different storage)
    /// </summary>
    public interface IEPPMChangeoverDateList : IEPersistedList<IEPPMChangeoverDate>
    {
        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);
    }
}
