/*
 * Sorts programming events that carry a user name. The User key compares names and, among equal
 * names, puts later timestamps first. The timestamp keys come from the base sorter.
 */
using System;


namespace TELLERA.PMU
{
    /// <summary>
    /// Sorts EVVANIX programming events by user, added to the timestamp criteria.
    /// </summary>
    public class ECPRogrammingEVVANIXEventSorter : ECLogEventBaseSorter
    {
        public ECPRogrammingEVVANIXEventSorter(string pSortBy)
            : base(pSortBy)
        {
        }

        protected override int DoCompare(object p1, object p2)
        {
            int lReturn = base.DoCompare(p1, p2);
            if (SortBy == "User")
            {
                // string.CompareTo follows the current culture's rules. A null User on p1 throws,
                // while a null on p2 makes p1 sort after it.
                lReturn = (p1 as ECProgrammingEVVANIXEvent).User.CompareTo((p2 as ECProgrammingEVVANIXEvent).User);
                if (lReturn == 0)
                {
                    lReturn = (p2 as ECProgrammingEVVANIXEvent).Timestamp.CompareTo((p1 as ECProgrammingEVVANIXEvent).Timestamp);
                }
            }
            return lReturn;
        }

        protected override bool ValidateSortBy(string pSortBy)
        {
            return base.ValidateSortBy(pSortBy)
                || pSortBy == "User";
        }

        /// <summary>
        /// Returns Timestamp, TimestampDesc and User, in that order.
        /// </summary>
        public override string[] GetSortCriteria()
        {
            string[] lSortCriteria = base.GetSortCriteria();
            string[] lCurSortCriteria = new string[] { "User" };

            string[] lReturn = new string[lSortCriteria.Length + lCurSortCriteria.Length];
            int i = 0;
            foreach (string lS in lSortCriteria)
            {
                lReturn[i++] = lS;
            }
            foreach (string lS in lCurSortCriteria)
            {
                lReturn[i++] = lS;
            }
            return lReturn;
        }
    }
}
