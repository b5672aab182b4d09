/*
 * Holds the switching-time slots of a page, loads them from the switching-time table by page, and
 * converts between their Season values and the group's per-season counts. The group calls
 * BuildSeasonCounts after loading and ParseSeasonCounts before saving, so the two methods keep the
 * two forms in step.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.Base.TS;
using TELLERA.Base.Error;

namespace TELLERA.PMU
{
    class ECPPMSwitchingTimeList : ECPersistedList<IEPPMSwitchingTime>, IEPPMSwitchingTimeList
    {
        #region Methods (alphabetical)
        public void BuildSeasonCounts(List<IEPMUItem<byte>> pSeasonItems)
        {
            // Counts slots per season and skips any Season at or above the number of season items,
            // so with eight items a Season of 9 is not counted.
            byte[] lSeasonCounts = new byte[pSeasonItems.Count];
            foreach (IEPPMSwitchingTime lSwitchingTime in this)
                if (lSwitchingTime.Season >= 0 && lSwitchingTime.Season < pSeasonItems.Count)
                    lSeasonCounts[lSwitchingTime.Season]++;
            // Assigns only the counts that differ, leaving equal counts untouched.
            for (int i = 0; i < lSeasonCounts.Length; i++ )
                if (pSeasonItems[i].Value != lSeasonCounts[i])
                {
                    pSeasonItems[i].Value = lSeasonCounts[i];
                }
        }

        protected override IEDataTable GetDataTable()
        {
            return new EDSwitchingTime();
        }

        public void GetForPage(int pPageID)
        {
            IEDataTable lTable = GetDataTable();
            if (lTable != null && lTable is EDSwitchingTime)
            {
                (lTable as EDSwitchingTime).GetForPage(pPageID);
                ReadDataTable(lTable, false);
            }
        }

        public void ParseSeasonCounts(List<IEPMUItem<byte>> pSeasonItems)
        {
            // Assigns seasons to consecutive slots by count, so counts 3, 2, 0, … give slots 0–2
            // season 0 and slots 3–4 season 1. Slots past the sum keep their previous Season, and
            // counts that run past Count are cut off.
            int i = 0;
            byte lSeason = 0;
            foreach (IEPMUItem<byte> lItem in pSeasonItems)
            {
                for (int j = 0; j < lItem.Value; j++)
                    if (i + j < Count)
                        this[i + j].Season = lSeason;
                i += lItem.Value;
                lSeason++;
            }
        }

        protected override IEPPMSwitchingTime GetItemToLoad(IEDataRecord pDataRow)
        {
            // Matches a row to the slot whose Index equals its SetNumber; if no slot matches, it
            // returns null.
            int lIndex = pDataRow.GetIntByName("SetNumber", -1);
            foreach (IEPPMSwitchingTime lItem in this)
                if (lItem.Index == lIndex)
                    return lItem;
            return null;
        }
        #endregion
    }
}
