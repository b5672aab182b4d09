using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A day on which tariff behaviour changes from the season or day profile that would usually be used on that date
    /// </summary>
    public interface IEExclusionDate : IEPersisted
    {
        /// <summary>
        /// Helper object for the Exclusion Date
        /// </summary>
        IE16BitActionDate Date { get; }

        /// <summary>
        /// The replacement Day Profile definition, if the Tariff behaviour is Duplicate
        /// </summary>
        IEDayDefinition DayDefinition { get; set;}

        /// <summary>
        /// The behaviour to use on the Exclusion Date
        /// </summary>
        ENExclusionType Kind { get; set; }

        /// <summary>
        /// The replacement Day Profile ID, if the Tariff behaviour is Alt Day
        /// </summary>
        ENDaysOfWeek NewDay { get; set; }

        /// <summary>
        /// The ID of the season that will take effect on this exclusion date (if any)
        /// </summary>
        byte Season { get; set; }

        /// <summary>
        /// The ordinal of this exclusion date -  references the matching physical storage column for this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<IE16BitActionDate> DateItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> DayItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> SeasonItem { get; }
    }

    /// <summary>
    /// List of exclusion dates
    /// </summary>
    public interface IEExclusionDateList : IEPersistedList<IEExclusionDate>
    {
        /// <summary>
        /// Return an item for a certain date (if in collection) otherwise null
        /// </summary>
        /// <param name="pDateTime">Date for which to find the matching exclusion date</param>
        IEExclusionDate GetForDate(DateTime pDateTime);

        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);

        /// <summary>
        /// Remove an exclusion date from the collection and reset ordinals for the remaining items
        /// </summary>
        /// <param name="pExclusionDate">Exclusion Date to remove</param>
        void RemoveItem(IEExclusionDate pExclusionDate);

        /// <summary>
        /// Return the collection sorted in ascending date order - does not change the underlying physical order
        /// </summary>
        IEExclusionDateList Sorted { get; }

        /// <summary>
        /// Number of non dummy items in the collection
        /// </summary>
        int InUseCount { get; }

        /// <summary>
        /// Return the first dummy item that can be used to add Exclusion Dates
        /// </summary>
        IEExclusionDate NextFreeItem { get; }
    }
}
