using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Switching Time - a time of day at which tariff rates, measurement registers and demands are changed by a meter
    /// </summary>
    public interface IESwitchingTime : IEPersisted
    {
        /// <summary>
        /// The ordinal of this item in the physical storage
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Minute index portion of time of day - the hours portion is an index into the day profile elsewhere 
        /// </summary>
        ushort Minutes { get; set; }

        /// <summary>
        /// The season that this switching time applies to
        /// </summary>
        byte Season { get; set; }

        /// <summary>
        /// Which day profiles this switching time applies to
        /// </summary>
        bool[] Days { get; set; }

        /// <summary>
        /// Which tariff rates this switching time turns active
        /// </summary>
        uint ActiveRates { get; set; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<ushort> MinutesItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> SeasonItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> DaysItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item - 2xNCODs instead of 4
        /// </summary>
        IEPMUItem<ushort> ActiveRates16RateItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item - 4xNCODs instead of 2 
        /// </summary>
        IEPMUItem<uint> ActiveRates32RateItem { get; }

        /// <summary>
        /// Reference to the Meter Resource corresponding to this item
        /// </summary>
        IEPMUItem<byte> ActiveMDsItem { get; }

        /// <summary>
        /// True if this item supports 32 rates - automatically true if the tariff supports > 16 rates
        /// </summary>
        bool Has32Rates { get; set; }
    }

    /// <summary>
    /// List of Switching Times - a time of day at which tariff rates, measurement registers and demands are changed by a meter
    /// </summary>
    public interface IESwitchingTimeList : IEPersistedList<IESwitchingTime>
    {
        /// <summary>
        /// Add one or more new switching times
        /// </summary>
        /// <param name="pSeason">The season that the switching times should be active in</param>
        /// <param name="pDayOfWeek">The day profile ID that the switching times should be active for</param>
        /// <param name="pSwitches">The set of switching times to add (if more than 16 switching times and the meter supports only 16 tariff rates, the list is shortened)</param>
        void AddSwitchingTimes(byte pSeason, int pDayOfWeek, List<IEDaySwitchingTime> pSwitches);

        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);

        /// <summary>
        /// True if there is at least one space to create the maximum number of switching times (depends on how many tariff rates the meter supports)
        /// </summary>
        bool IsCreateAllowed { get; }
    }
}
