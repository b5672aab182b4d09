/*
 * Keeps the special days of one page and contract in slot order, and loads rows into the existing
 * entries matched by special-day number. Delete shifts the later entries up over the deleted one
 * and clears the slots left behind. Both Delete and ValidSpecialdaysCount stop at the first empty
 * entry and treat it as the end of the used slots. GetSpecialDayForDate searches the entries that
 * hold a date.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// List of Day Ids and Associated parameters for EC7X, EC3X and EC4X PMU's
    /// </summary>
    public class ECSpecialDayList : ECPersistedList<IESpecialDay>, IESpecialDayList
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the ECSpecialDayList class.
        /// </summary>
        /// <param name="pDB">A valid IEDBConnection object.</param> 
        public ECSpecialDayList(IEDBConnection pDB)
            : base(pDB, EDSpecialDay.TABLE_NAME)
        {
        }

        #endregion

        protected override IESpecialDay GetItemToLoad(IEDBResult pDataRow)
        {
            // A row is matched to an entry already in the list by special-day number; a row with
            // no matching entry gives null.
            return this.FirstOrDefault(pItem => pItem.SpecialDayNumber == Mapping.GetValue(pDataRow, EDSpecialDay.SPECIAL_DAY_NUMBER, -1));
        }

        public void Delete(int pIndex)
        {
            // An index outside the list does nothing.
            if (pIndex < 0 || pIndex >= Count)
            {
                return;
            }
            int lIndex = pIndex;
            // With four filled slots, Delete(1) copies slots 2 and 3 into 1 and 2 and resets their
            // indexes to 1 and 2; the loop ends at 3, so slot 3 is cleared. With only slots 0 and
            // 1 filled, Delete(1) stops at once because slot 2 is empty.
            for (; lIndex < Count - 1; lIndex++)
            {
                if (!this[lIndex + 1].DayIDItem.HasValue)
                {
                    break;
                }
                this[lIndex].Copy(this[lIndex + 1]);
                this[lIndex].Index = (uint)lIndex;
            }
            // Every slot from the point where shifting stopped to the end of the list is cleared,
            // including slots that were already empty.
            while (lIndex < Count)
            {
                this[lIndex].Clear();
                lIndex++;
            }
        }
        public int ValidSpecialdaysCount
        {
            get
            {
                // Counts filled entries from the front and stops at the first entry without a
                // date, so dates in slots 0, 1 and 3 give a count of 2.
                int lCount = 0;
                foreach (IESpecialDay lSpecialDay in this)
                {
                    if (!lSpecialDay.DateItem.HasValue)
                    {
                        break;
                    }
                    lCount++;
                }
                return lCount;
            }
        }

        public void GetForContract(int pPageID, int pContract)
        {
            // Filters on the same PageID and ContractNumber pair that EDSpecialDay indexes.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSpecialDay.PAGE_ID, EDSpecialDay.CONTRACT_NUMBER }, new object[] { pPageID, pContract }), false);
        }

        public IESpecialDay GetSpecialDayForDate(int pMonth, int pDay)
        {
            // Returns the first entry whose date has this month and day, or null; the year is not
            // compared.
            return this.FirstOrDefault(pSpecialDay => pSpecialDay.DateItem.HasValue && pSpecialDay.Date.Month == pMonth && pSpecialDay.Date.DayOfMonth == pDay);
        }
    }
}
