using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A day on which the tariff behaviour should be different to its default, two actions can be set for each date
    ///  This object is used by the tariff and the itemised billing object it is NOT A METER RESOURCE
    /// </summary>
    public interface IEPPMExclusionDate : IEPersisted
    {
        /// <summary>
        /// The day in the month that the exclusion date action is to be performed, 31 = last day
        /// </summary>
        byte Day { get; }

        /// <summary>
        /// The index of the exclusion date action to be carried out 0-1
        /// </summary>
        byte ActionIndex { get; }

        /// <summary>
        /// The month that the exclusion date action is to be performed, 0-11
        /// </summary>
        byte Month { get; }

        /// <summary>
        /// The year in which the exclusion date action is to be performed, 255 indicates every year
        /// </summary>
        byte Year { get; }

        /// <summary>
        /// True if the exclusion date alternates e.g. holidays are repeated yearly and do not fall on the same calendar date each year
        /// </summary>
        bool IsVariable { get; }

        /// <summary>
        /// The ordinal of this exclusion date -  references the matching physical storage row for this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> DayItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> ActionIndexItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> MonthItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> YearItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<bool> IsVariableItem { get; }
    }

    /// <summary>
    /// List of dates on which the tariff behaviour should be different to its default behaviour
    ///  This object is used by the tariff and the itemised billing object, it is NOT a list of meter resources
    /// </summary>
    public interface IEPPMExclusionDateList : IEPersistedList<IEPPMExclusionDate>
    {
        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);
    }
}
