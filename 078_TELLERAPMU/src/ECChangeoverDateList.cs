/*
 * Manages the fixed set of changeover slots that divide the year into seasons. A slot is in use
 * when its date is not "0000" and its season is not 0. The season of a day is the one set by the
 * latest in-use changeover on or before it, wrapping round to the year's last changeover for days
 * before the first one. SetSeasonForDate and SetSeasonForMonth copy the in-use slots into an
 * ECCODHelperList, edit that list and pass it to UpdateDates, which normalises it and writes it
 * back over every slot in order.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECChangeoverDateList : ECPersistedList<IEChangeoverDate>, IEChangeoverDateList
    {
        private void UpdateDates(ECCODHelperList pList, bool pDoBillingReset)
        {
            // Sorting lets neighbours be compared, and the backward loop keeps the earliest
            // changeover of a run with the same season, because the later ones change nothing.
            pList.Sort();

            for (int i = pList.Count - 1; i > 0; i--)
                if (pList[i].Season == pList[i - 1].Season)
                    pList.RemoveAt(i);

            // The last changeover already carries into the start of the year, so a first one with
            // the same season is redundant; for example {101:1, 401:2, 1001:1} becomes {401:2,
            // 1001:1}.
            if (pList.Count >= 2)
                if (pList[0].Season == pList[pList.Count - 1].Season)
                    pList.RemoveAt(0);

            // A single remaining changeover is moved to January 1, which gives its season to the
            // whole year.
            if (pList.Count == 1)
                pList[0] = new ECCODHelper(1, 1, pList[0].Season, ENMatchingDayNumber.SeasonEx);

            // This throws before any slot is touched if the list needs more slots than exist.
            if (pList.Count > Count)
                throw EGGlobal.Factory.NewException(ELTariff.TooManyChangeoverDates);

            for (int i = 0; i < Count; i++ )
                if (i < pList.Count)
                {
                    // The date is reset to the slot-0 default before its month, day and matching
                    // rule are set, and every used slot gets the same billing-reset flag.
                    this[i].Date.AsMeterData = "BD32";
                    this[i].Date.Month = (byte)pList[i].Month;
                    this[i].Date.Day = (byte)pList[i].Day;
                    this[i].Date.MatchingDayNumber = pList[i].DayMatch;
                    this[i].Season = pList[i].Season;
                    this[i].BillingReset = pDoBillingReset;
                }
                else
                {
                    // Leftover slots are cleared to the empty-slot markers that the readers skip.
                    this[i].Date.AsMeterData = "0000";
                    this[i].Season = 0;
                    this[i].BillingReset = false;
                }
        }

        protected IEChangeoverDate GetActiveChangeoverForDate(int pMonth, int pDay)
        {
            IEChangeoverDate lMax = null;
            IEChangeoverDate lMin = null;

            int lMaxSerial = 0;
            int lMinSerial = 0;

            int lSerial = (pMonth * 100) + pDay;

            foreach (IEChangeoverDate lCOD in this)
                if ((lCOD.Date.AsMeterData != "0000") && (lCOD.Season != 0))
                {
                    int lCODSerial = lCOD.Date.Month * 100 + lCOD.Date.Day;

                    // lMax ends as the latest in-use changeover on or before the date; dates
                    // compare as month*100+day, so March 15 is 315.
                    if (lCODSerial <= lSerial)
                        if (lCODSerial > lMaxSerial || lMax == null)
                        {
                            lMax = lCOD;
                            lMaxSerial = lCODSerial;
                        }

                    // lMin ends as the changeover with the largest serial in the year, which is
                    // the fallback when the date comes before every changeover. For example, with
                    // slots at 401 (season 2) and 1001 (season 1), no slot is at or before 215, so
                    // 1001 is returned and season 1 applies.
                    if (lCODSerial > lMinSerial || lMin == null)
                    {
                        lMin = lCOD;
                        lMinSerial = lCODSerial;
                    }
                }

            IEChangeoverDate lResult = null;

            if (lMax != null)
                lResult = lMax;
            else
                if (lMin != null)
                    lResult = lMin;

            return lResult;
        }

        protected override IEDataTable GetDataTable()
        {
            return new EDChangeoverDate();
        }

        protected override IEChangeoverDate GetItemToLoad(IEDataRecord pDataRow)
        {
            int lPos = pDataRow.GetIntByName("SetNumber", -1);

            // Rows are matched to existing slots by SetNumber, no slot is created, and null is
            // returned for a number that has no slot.
            foreach (IEChangeoverDate lCOD in this)
                if (lCOD.Index == lPos)
                    return lCOD;

            return null;
        }

        #region IEChangeoverDateList Members

        public byte GetActiveSeasonForDate(int pMonth, int pDay)
        {
            IEChangeoverDate lCOD = GetActiveChangeoverForDate(pMonth, pDay);

            // With no slot in use, the whole year counts as season 1.
            byte lResult = 1;
            if (lCOD != null)
                lResult = lCOD.Season;

            return lResult;
        }

        public IEChangeoverDate GetChangeoverForDate(int pMonth, int pDay)
        {
            IEChangeoverDate lResult = null;

            // Only an exact match of month and day is returned, and the first such in-use slot
            // wins.
            foreach (IEChangeoverDate lCOD in this)
                if ((lCOD.Date.AsMeterData != "0000") && (lCOD.Season != 0))
                    if (lCOD.Date.Month == pMonth && lCOD.Date.Day == pDay)
                    {
                        lResult = lCOD;
                        break;
                    }

            return lResult;
        }

        public void GetForPage(int pPageID)
        {
            IEDataTable lDT = GetDataTable();

            if ((lDT != null) && (lDT is EDChangeoverDate))
                (lDT as EDChangeoverDate).GetForPage(pPageID);

            ReadDataTable(lDT, false);
        }

        public void SetSeasonForDate(int pMonth, int pDay, byte pSeason, bool pDoBillingReset, ENMatchingDayNumber pDayMatch)
        {
            // lCOD is null when no slot is in use; the whole year is then season 1.
            IEChangeoverDate lCOD = GetActiveChangeoverForDate(pMonth, pDay);

            byte lActiveSeason = (lCOD != null) ? lCOD.Season : (byte)1;

            // Nothing is done when the date already lies in the requested season under the same
            // matching rule, even if an earlier changeover set that season.
            if ((lCOD != null) && (lActiveSeason == pSeason) && (lCOD.Date.MatchingDayNumber == pDayMatch))
                return;

            //Read the current list into a helper list
            ECCODHelperList lList = new ECCODHelperList();
            foreach (IEChangeoverDate lCOD1 in this)
                if ((lCOD1.Date.AsMeterData != "0000") && (lCOD1.Season != 0))
                    lList.Add(new ECCODHelper(lCOD1.Date.Month, lCOD1.Date.Day, lCOD1.Season, lCOD1.Date.MatchingDayNumber));
            // An empty table is treated as a single January 1 changeover to season 1.
            if (lList.Count == 0)
                lList.Add(new ECCODHelper(1, 1, 1, ENMatchingDayNumber.SeasonEx));
            lList.Sort();

            //Find and remove any existing changeover on this day
            ECCODHelper lExisting = null;
            // A changeover already on this day is replaced rather than duplicated.
            foreach (ECCODHelper lCOD1 in lList)
                if (lCOD1.Month == pMonth && lCOD1.Day == pDay)
                {
                    lExisting = lCOD1;
                    break;
                }

            if (lExisting != null)
                lList.Remove(lExisting);

            //Add the new date
            lList.Add(new ECCODHelper(pMonth, pDay, pSeason, pDayMatch));

            //Find any changeover on the next day
            DateTime lNextDay = new DateTime(1968, pMonth, pDay).AddDays(1);
            // 1968 is a leap year, so February 29 is a valid input; a step past December 31 lands
            // in 1969 and is pulled back, so December 31 gives January 1.
            if (lNextDay.Year > 1968)
                lNextDay = lNextDay.AddYears(-1);

            ECCODHelper lEx = null;
            // Unless a changeover already exists on the next day, one back to the previously
            // active season is added there, so only the given day changes. For example, if season
            // 1 covers the whole year, setting March 10 to season 2 gives {101:1, 310:2, 311:1},
            // which UpdateDates reduces to {310:2, 311:1}.
            foreach (ECCODHelper lCOD1 in lList)
                if (lCOD1.Month == lNextDay.Month && lCOD1.Day == lNextDay.Day)
                {
                    lEx = lCOD1;
                    break;
                }

            //Add the new day after this day
            if (lEx == null)
                lList.Add(new ECCODHelper(lNextDay.Month, lNextDay.Day, lActiveSeason, ENMatchingDayNumber.SeasonEx));

            UpdateDates(lList, pDoBillingReset);
        }

        public void SetSeasonForMonth(int pMonth, byte pSeason, bool pDoBillingReset)
        {
            //Read the current list into a helper list
            ECCODHelperList lList = new ECCODHelperList();
            foreach (IEChangeoverDate lCOD1 in this)
                if ((lCOD1.Date.AsMeterData != "0000") && (lCOD1.Season != 0))
                    lList.Add(new ECCODHelper(lCOD1.Date.Month, lCOD1.Date.Day, lCOD1.Season, lCOD1.Date.MatchingDayNumber));
            if (lList.Count == 0)
                lList.Add(new ECCODHelper(1, 1, 1, ENMatchingDayNumber.SeasonEx));
            lList.Sort();

            //Find out what season the next month will begin with
            DateTime lNextMonth = new DateTime(1968, pMonth, 1).AddMonths(1);
            // This uses the same 1968 rollover as SetSeasonForDate, so December gives January.
            if (lNextMonth.Year > 1968)
                lNextMonth = lNextMonth.AddYears(-1);

            // The season is read from the slots before the change, so the following month keeps
            // its present season.
            byte lNextSeason = GetActiveSeasonForDate(lNextMonth.Month, lNextMonth.Day);

            //Remove any existing changeovers in this month
            for (int i = lList.Count - 1; i >= 0; i--)
                if (lList[i].Month == pMonth)
                    lList.RemoveAt(i);

            //Add a changeover on the first day of the month.
            lList.Add(new ECCODHelper(pMonth, 1, pSeason, ENMatchingDayNumber.SeasonEx));

            //Check if the next month starts with a changeover
            bool lNextMonthHasCOD = false;
            // An existing changeover on the first of the next month is kept; otherwise one
            // restoring lNextSeason ends the new season there, and both changeovers added here use
            // the SeasonEx rule.
            foreach (ECCODHelper lCOD1 in lList)
                if (lCOD1.Month == lNextMonth.Month && lCOD1.Day == 1)
                {
                    lNextMonthHasCOD = true;
                    break;
                }

            //Add a changeover for the next month if required
            if (!lNextMonthHasCOD)
                lList.Add(new ECCODHelper(lNextMonth.Month, 1, lNextSeason, ENMatchingDayNumber.SeasonEx));

            UpdateDates(lList, pDoBillingReset);
        }

        #endregion
    }
}
