/*
 * Adds a Source sort key for phase failure events to the timestamp keys. For Source, DoCompare
 * replaces the base result with an ascending comparison of the byte sources and breaks ties by
 * Timestamp, newest first, with no end-time step.
 */
using System;


namespace TELLERA.PMU
{
    public class ECPhaseFailureEventSorter : ECLogEventBaseSorter
    {
        public ECPhaseFailureEventSorter(string pSortBy)
            : base(pSortBy)
        {
        }

        protected override int DoCompare(object p1, object p2)
        {
            int lReturn = base.DoCompare(p1, p2);
            if (SortBy == "Source")
            {
                // Items that are not ECPhaseFailureEvent become null through as, and this line
                // then throws.
                lReturn = (p1 as ECPhaseFailureEvent).Source.CompareTo((p2 as ECPhaseFailureEvent).Source);
                if (lReturn == 0)
                {
                    lReturn = (p2 as ECPhaseFailureEvent).Timestamp.CompareTo((p1 as ECPhaseFailureEvent).Timestamp);
                }
            }
            return lReturn;
        }

        protected override bool ValidateSortBy(string pSortBy)
        {
            return base.ValidateSortBy(pSortBy)
                || pSortBy == "Source";
        }

        /// <summary>
        /// Builds a new array with the base keys first and Source last: Timestamp, TimestampDesc,
        /// Source.
        /// </summary>
        public override string[] GetSortCriteria()
        {
            string[] lSortCriteria = base.GetSortCriteria();
            string[] lCurSortCriteria = new string[] { "Source" };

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
