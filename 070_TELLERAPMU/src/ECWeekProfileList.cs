/*
 * Holds the fixed set of week-profile slots of one contract on a page, filled from the table by
 * page and contract and matched to slots by week number. Named profiles are kept packed at the
 * front: Delete shifts later ones up and clears the tail, and NewWeekProfile takes the first
 * unnamed slot and gives it a unique single-character WeekName.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECWeekProfileList : ECPersistedList<IEWeekProfile>, IEWeekProfileList
    {
        public ECWeekProfileList(IEDBConnection pDB)
            : base(pDB, EDWeekProfile.TABLE_NAME)
        { }

        protected override IEWeekProfile GetItemToLoad(IEDBResult pDataRow)
        {
            // Matches the row to an existing slot by WEEK_NUMBER (-1 when absent); no match yields
            // null.
            return this.FirstOrDefault(
                pItem => 
                    (pItem.WeekNumber == Mapping.GetValue<int>(pDataRow, EDWeekProfile.WEEK_NUMBER, -1)));
        }

        #region Methods

        public void GetForContract(int pPageID, int pContract)
        {
            LoadData(Mapping.GetDataWithFilter(DB,
                new string[] { EDWeekProfile.PAGE_ID, EDWeekProfile.CONTRACT_NUMBER },
                new object[] { pPageID, pContract }), false);
        }

        // shifting up elements and set the last to default
        public void Delete(int pIndex)
        {
            // Out-of-range indexes are ignored without error.
            if (pIndex < 0 || pIndex >= Count)
                return;

            int i = pIndex;
            // Example: four slots with 0 to 2 named, delete 1. Slot 2 is copied into 1, then slot
            // 3 is unnamed, so the loop stops at i=2, and slots 2 and 3 are cleared.
            for (; i < Count - 1; i++)
            {
                if (this[i + 1].NameItem.HasValue)
                    this[i].Copy(this[i + 1]);
                else
                    break;
            }

            // Clears from where shifting stopped to the end, so the list never shrinks.
            for (; i < Count; i++)
            {
                this[i].Clear();
            }
        }

        /// <summary>
        /// Adds a new item to the list of Week Profiles.
        /// </summary>
        /// <returns>New instance of <see cref="ECWeekProfile"/></returns>
        public IEWeekProfile NewWeekProfile(string pWeekName)
        {
            // Counts only the leading named slots, so it relies on Delete keeping them packed.
            int lCount = ValidWeekProfilesCount;
            // Fails when every slot is already taken.
            if (lCount >= Count)
                throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyWeekProfilesText));
            // check for a duplacte week name
            if (this.Any(pItem => (!string.IsNullOrWhiteSpace(pWeekName) && pItem.NameItem.HasValue && pItem.UserWeekName == pWeekName)))
            {
                // Thrown only for a non-blank requested name that equals the user name of a named
                // slot.
                throw EGFwk.Factory.NewException(String.Format(ELTariff.DuplicateWeekName, pWeekName));
            }
            // generate unique week name
            int lWeekPos = 0;
            bool lFound = true;
            // Finds the smallest code from 1 up that no named slot uses as its WeekName. Example:
            // codes 1, 2 and 4 in use give 3.
            while (lFound)
            {
                lWeekPos++;
                string lNewName = string.Format("{0}", (char)lWeekPos);
                lFound = this.Any(pItem => (pItem.NameItem.HasValue && pItem.WeekName == lNewName));
            }
            // The new profile reuses the slot right after the leading named ones.
            IEWeekProfile lWeekProfile = this[lCount];
            lWeekProfile.NameItem.LoadFromObject(null);
            for (int i = 0; i < ECWeekProfile.DAYS_OF_WEEK_NUMBER; i++)
            {
			    lWeekProfile.WeekDaysItem[i].LoadFromObject(null);
			}
            lWeekProfile.WeekName = string.Format("{0}", (char)lWeekPos);
            // Without a requested name, the slot keeps its current user name.
            if (!string.IsNullOrWhiteSpace(pWeekName))
                lWeekProfile.UserWeekName = pWeekName;
            return lWeekProfile;
        }
        #endregion

        /// <summary>
        /// Stops at the first unnamed slot, so named slots after a gap are not counted.
        /// </summary>
        public int ValidWeekProfilesCount
        {
            get
            {
                int lCount = 0;
                foreach (IEWeekProfile w in this)
                {
                    if (w.NameItem.HasValue) lCount++; else break;
                }
                return lCount;
            }
        }

    }
}
