using System;
using System.Collections;
using TELLERA.Base;
using System.Collections.Generic;
namespace TELLERA.PMU
{
    /// <summary>
    /// List of exclusion dates
    /// </summary>
    internal class ECExclusionDateList : ECPersistedList<IEExclusionDate>, IEExclusionDateList
    {
        public ECExclusionDateList()
            : base()
        {
        }

        /// <summary>
        /// Orders by day count alone, unlike ECExclusionDateComparer, which orders by month then
        /// day and puts empty entries last.
        /// </summary>
        private int CompareExclusionDates(IEExclusionDate p1, IEExclusionDate p2)
        {
            return p1.Date.Days.CompareTo(p2.Date.Days);
        }

        protected override IEDataTable GetDataTable()
        {
            return new EDExclusionDate();
        }

        protected override IEExclusionDate GetItemToLoad(IEDataRecord pDataRow)
        {
            // Items are matched by slot number, so a row whose SetNumber has no slot in the list
            // gives null.
            int lIndex = pDataRow.GetIntByName("SetNumber", -1);
            foreach (IEExclusionDate i in this)
            {
                if (i.Index == lIndex)
                {
                    return i;
                }
            }
            return null;
        }

        public IEExclusionDate GetForDate(DateTime pDateTime)
        {
            foreach (IEExclusionDate lExDate in this)
            {
                if (lExDate.Date.Month == pDateTime.Month
                    && lExDate.Date.Day == pDateTime.Day
                    && lExDate.Date.AsMeterData != "0000")
                {
                    return lExDate;
                }
            }
            return null;
        }

        public void GetForPage(int pPageID)
        {
            IEDataTable lDataTable = GetDataTable();
            // Only this table type can filter by page; any other gives no load.
            if (lDataTable != null && lDataTable is EDExclusionDate)
            {
                ((EDExclusionDate)lDataTable).GetForPage(pPageID);
                base.ReadDataTable(lDataTable, false);
            }
        }

        // take item out of list and promote those below it
        public void RemoveItem(IEExclusionDate pExclusionDate)
        {
            // The slot is blanked in place rather than removed, so the list keeps the same number
            // of slots.
            pExclusionDate.Date.AsMeterData = "0000";
            // prevent a new date being created if first time through this will get rid of empty trailing space
            pExclusionDate.Season = 0;
            pExclusionDate.NewDay = ENDaysOfWeek.Mon;
            pExclusionDate.SetDirty();
            // make sure we have one empty space to save the file, and that we promote non-visible items:
            int i = Count - 1;
            while (i > 0)
            {
                if (this[i].Date.AsMeterData != "0000" && this[i-1].Date.AsMeterData == "0000")
                {
                    // save the item that follows the empty one
                    string lTempDate = this[i].Date.AsMeterData;
                    byte lTempSeason = this[i].Season;
                    ENDaysOfWeek lTempDay = this[i].NewDay;
                    IEDayDefinition lTempDef = this[i].DayDefinition;
                    // move the empty item closer to the end of list
                    this[i].Date.AsMeterData = this[i - 1].Date.AsMeterData;
                    this[i].Season = this[i - 1].Season;
                    this[i].NewDay = this[i - 1].NewDay;
                    this[i].DayDefinition = this[i - 1].DayDefinition;
                    // move the saved item up into the empty slot
                    this[i - 1].Date.AsMeterData = lTempDate;
                    this[i - 1].Season = lTempSeason;
                    this[i - 1].NewDay = lTempDay;
                    this[i - 1].DayDefinition = lTempDef;
                    this[i].SetDirty();
                    this[i - 1].SetDirty();
                    // step back towards the end to recheck the moved empty item if it is not already the last item
                    if (i < Count - 1)
                    {
                        i++;
                    }

                }
                else
                {
                    i--;
                }
            }
        }

        /// <summary>
        /// All the exclusion items in use (not zeroed)
        /// </summary>
        public int InUseCount
        {
            get
            {
                int lResult = 0;
                foreach (IEExclusionDate i in this)
                {
                    if (i.Date.AsMeterData != "0000")
                    {
                        lResult++;
                    }
                }
                return lResult;
            }
        }

        /// <summary>
        /// The first unused one in the list.
        /// </summary>
        public IEExclusionDate NextFreeItem
        {
            get
            {
                foreach (IEExclusionDate i in this)
                {
                    // Free means date, season and day are all zero, which is a stricter test than
                    // the "0000" date check used elsewhere.
                    if (i.Date.Days == 0 && i.Season == 0 && i.NewDay == 0)
                    {
                        return i;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Returns a list of exclusion dates sorted by date.
        /// </summary>
        public IEExclusionDateList Sorted
        {
            get
            {
                IEExclusionDateList lResult = EGTariff.Factory.NewExclusionDateList();
                foreach (IEExclusionDate i in this)
                {
                    // Only entries with some non-zero field are copied, so the sorted list has no
                    // free slots.
                    if (i.Date.Days != 0 || i.Season != 0 || i.NewDay != 0)
                    {
                        lResult.Add(i);
                    }
                }
                lResult.Sort(new ECExclusionDateComparer());
                return lResult;
            }
        }
    }

    internal class ECExclusionDateComparer : IComparer
    {
        #region IComparer Members
        public int Compare(object p1, object p2)
        {
            IEExclusionDate lFirst = p1 as IEExclusionDate;
            IEExclusionDate lSecond = p2 as IEExclusionDate;
            // Entries that are zero in every field count as equal to each other and sort after
            // every used entry.
            if (lFirst.Date.Days == 0 && lFirst.Season == 0 && lFirst.NewDay == 0)
            {
                if (lSecond.Date.Days == 0 && lSecond.Season == 0 && lSecond.NewDay == 0)
                {
                    return 0;
                }
                else return 1; // all zero get pushed to end
            }
            if (lSecond.Date.Days == 0 && lSecond.Season == 0 && lSecond.NewDay == 0) return -1;// all zero get pushed to end
            int lResult;
            // The year is ignored, so the order is month first and then day.
            lResult = lFirst.Date.Month.CompareTo(lSecond.Date.Month);
            if (lResult == 0)
            {
                lResult = lFirst.Date.Day.CompareTo(lSecond.Date.Day);
            }
            return lResult;// earlier date = earlier in list
        }
        #endregion
    }
}
