using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A switching time (time of day at which tariff rates are changed) for a PPM meter					
    /// </summary>
    public interface IEPPMSwitchingTime : IEPersisted
    {
        /// <summary>
        /// Index of this item in the collection
        /// </summary>
        int Index { get; }

        /// <summary>
        /// The season that this switch time belongs to
        /// </summary>
        byte Season { get; set; }

        /// <summary>
        /// Hours portion of switching time
        /// </summary>
        uint Hours { get; set; }

        /// <summary>
        /// Minutes portion of switching time
        /// </summary>
        uint Minutes { get; set; }

        /// <summary>
        /// Boolean array that says which days the switching time applies to
        /// </summary>
        bool[] Days { get; set; }

        /// <summary>
        /// Which TOU Rates this switching time sets active
        /// </summary>
        bool[] TOUs { get; set; }

        /// <summary>
        /// Which MD resets switching time activates
        /// </summary>
        bool[] MDs { get; set; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<uint> HoursItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<uint> MinutesItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> DaysItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> ActiveRatesItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> ActiveMDsItem { get; }
    }

    /// <summary>
    /// List of Switching Times (time of day at which tariff rates are changed) for a PPM meter
    /// </summary>
    public interface IEPPMSwitchingTimeList : IEPersistedList<IEPPMSwitchingTime>
    {
        /// <summary>
        /// Tally up the number of switching times in each season
        /// </summary>
        /// <param name="pSeasonItems">List of Meter Counts</param>
        void BuildSeasonCounts(List<IEPMUItem<byte>> pSeasonItems);

        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);

        /// <summary>
        /// Fill in the Season Counts from the counts on the meter
        /// </summary>
        /// <param name="pSeasonItems">List of Meter Counts</param>
        void ParseSeasonCounts(List<IEPMUItem<byte>> pSeasonItems);
    }
}
