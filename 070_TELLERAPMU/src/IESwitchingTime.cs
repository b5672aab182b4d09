/*
 * Declares switching times with minutes, a season, day flags, and active rate and MD flags. It
 * also declares the data object those values are carried in, and a page-scoped list that can add
 * the times for one season and weekday.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESwitchingTime : IEPersisted, IEView, IComparable<IESwitchingTime>
    {
        int Index { get; }
        ushort Minutes { get; set; }
        byte Season { get; set; }
        /// <summary>
        /// Days, ActiveRates and ActiveMDs are arrays with no setter, while DaysValue,
        /// ActiveRatesValue and ActiveMDsValue are settable Byte, UInt32 and Byte values.
        /// </summary>
        Boolean[] Days { get; }
        Byte DaysValue { get; set; }
        UInt32 ActiveRatesValue { get; set; }
        bool[] ActiveRates { get; }
        Byte ActiveMDsValue { get; set; }
        bool[] ActiveMDs { get; }
        IEPMUItem<IESwitchingTimeData> SwitchingTimeItem { get; }
        void Clear();
    }

    /// <summary>
    /// Holds the season, minutes and day byte as settable values, and the rate and MD flags as
    /// get-only Boolean arrays.
    /// </summary>
    public interface IESwitchingTimeData : IEBase
    {
        byte Season { get; set; }
        ushort Minutes { get; set; }
        byte Days { get; set; }
        Boolean[] ActiveRates { get; }
        Boolean[] ActiveMDs { get; }
    }
 
   public interface IESwitchingTimeList : IEPersistedList<IESwitchingTime>, IEViewList<IESwitchingTime>
   {
        void AddSwitchingTimes(byte pSeason, int pDayOfWeek, List<IEDaySwitchingTime> pSwitches);
        void GetForPage(int pPageID);
        bool IsCreateAllowed { get; }
    }

}
