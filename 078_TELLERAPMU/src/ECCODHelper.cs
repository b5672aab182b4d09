/*
 * Holds one changeover while a changeover list is being rebuilt: its month, day, season and
 * day-matching rule. The constructor fixes all four, and they are exposed read-only.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECCODHelper : ECBase, IECODHelper
    {
        int FMonth;
        int FDay;
        Byte FSeason;
        ENMatchingDayNumber FDayMatch = ENMatchingDayNumber.SeasonEx;

        /// <summary>
        /// Month and day are not checked here; UpdateDates later casts them to bytes.
        /// </summary>
        public ECCODHelper(int pMonth, int pDay, Byte pSeason, ENMatchingDayNumber pDayMatch)
        {
            FMonth = pMonth;
            FDay = pDay;
            FSeason = pSeason;
            FDayMatch = pDayMatch;
        }

        #region IECODHelper Members

        public int Month
        {
            get { return FMonth; }
        }

        public int Day
        {
            get { return FDay; }
        }

        public byte Season
        {
            get { return FSeason; }
        }

        public ENMatchingDayNumber DayMatch
        {
            get { return FDayMatch; }
        }

        #endregion
    }
}
