using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A action for the tariff to take on a given day
    ///  This object is used by the tariff and the itemised billing object it is NOT A METER RESOURCE
    /// </summary>
    public interface IEPPMExclusionAction : IEPersisted
    {
        /// <summary>
        /// The day profile ID to use on the action day, if the Tariff behaviour is Alt Day
        /// </summary>
        byte NewDay { get; }

        /// <summary>
        /// The ID of the season that will take effect on the action day (if any)
        /// </summary>
        byte NewSeason { get; }

        /// <summary>
        /// The ordinal of this item -  references the matching physical storage row for this item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> NewDayItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> NewSeasonItem { get; }
    }

    /// <summary>
    /// List of actions for the tariff to perform on a give day
    ///  This object is used by the tariff and the itemised billing object, it is NOT a list of meter resources
    /// </summary>
    public interface IEPPMExclusionActionList : IEPersistedList<IEPPMExclusionAction>
    {
        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);
    }
}
