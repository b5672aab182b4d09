/*
 * Sorting rules for log events, built on ECSorter. Each DoCompare first takes its parent's
 * comparison and replaces it when SortBy names a key the class handles. ECLogEventBaseSorter adds
 * ascending and descending timestamp keys. ECOverCurrentEventSorter adds a Source key for
 * overcurrent events, with newest-first ties. Each ValidateSortBy accepts its own names as well as
 * its parent's.
 */
using System;


namespace TELLERA.PMU
{
    public class ECLogEventBaseSorter : ECSorter
    {
        public ECLogEventBaseSorter(string pSortBy)
            : base(pSortBy)
        {
        }

        protected override int DoCompare(object p1, object p2)
        {
            int lReturn = base.DoCompare(p1, p2);
            if (SortBy == "Timestamp")
            {
				DateTime lTs1 = (p1 as IELogEventBase).Timestamp;
				lReturn = lTs1.CompareTo((p2 as IELogEventBase).Timestamp);
			}
            else if(SortBy == "TimestampDesc")
            {
				// Swapping the operands reverses the order: for 10:00 and 11:00 the result puts
				// 11:00 first.
				lReturn = (p2 as IELogEventBase).Timestamp.CompareTo((p1 as IELogEventBase).Timestamp);
            }

            return lReturn;
        }

        protected override bool ValidateSortBy(string pSortBy)
        {
            return base.ValidateSortBy(pSortBy)
                || pSortBy == "Timestamp"
                || pSortBy == "TimestampDesc";
                
        }

        /// <summary>
        /// Returns only the two timestamp keys and does not merge in the names from ECSorter.
        /// Subclasses append their own keys after these two.
        /// </summary>
        public override string[] GetSortCriteria()
        {
            return new string[] { "Timestamp", "TimestampDesc" };
        }
    }

    public class ECOverCurrentEventSorter : ECLogEventBaseSorter
    {
        public ECOverCurrentEventSorter(string pSortBy)
            : base(pSortBy)
        {
        }

        protected override int DoCompare(object p1, object p2)
        {
            int lReturn = base.DoCompare(p1, p2);
            if (SortBy == "Source")
            {
				// Both objects must be ECOverCurrentEvent. Equal sources fall back to Timestamp
				// with p2 on the left, so the later event comes first.
				lReturn = (p1 as ECOverCurrentEvent).Source.CompareTo((p2 as ECOverCurrentEvent).Source);
				if (lReturn == 0)
				{
					lReturn = (p2 as ECOverCurrentEvent).Timestamp.CompareTo((p1 as ECOverCurrentEvent).Timestamp);
				}
			}
			return lReturn;
		}

		protected override bool ValidateSortBy(string pSortBy)
		{
            return base.ValidateSortBy(pSortBy)
                || pSortBy == "Source";
        }

        public override string[] GetSortCriteria()
        {
            string[] lSortCriteria = base.GetSortCriteria();
            string[] lCurSortCriteria = new string[] { "Source" };

            string[] lReturn = new string[lSortCriteria.Length + lCurSortCriteria.Length];
            int i = 0;
            foreach(string lS in lSortCriteria)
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
