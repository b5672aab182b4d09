/*
 * Adds a Source sort key for PPP phase failure events to the timestamp keys. Equal sources are
 * tie-broken by start time and then by end time, both newest first.
 */
using System;


namespace TELLERA.PMU
{
    public class ECPhaseFailurePPPEventSorter : ECLogEventBaseSorter
    {
        public ECPhaseFailurePPPEventSorter(string pSortBy)
            : base(pSortBy)
        {
        }

		protected override int DoCompare(object p1, object p2)
		{
			int lReturn = base.DoCompare(p1, p2);
			if (SortBy == "Source")
			{
				// For two events with source 3 and start times 09:00 and 10:00, the 10:00 event
				// comes first; if the start times match, the later TimestampEnd comes first.
				lReturn = (p1 as ECPhaseFailurePPPEvent).Source.CompareTo((p2 as ECPhaseFailurePPPEvent).Source);
				if (lReturn == 0)
				{
					lReturn = (p2 as ECPhaseFailurePPPEvent).Timestamp.CompareTo((p1 as ECPhaseFailurePPPEvent).Timestamp);
				}
				if (lReturn == 0)
				{
					lReturn = (p2 as ECPhaseFailurePPPEvent).TimestampEnd.CompareTo((p1 as ECPhaseFailurePPPEvent).TimestampEnd);
				}
			}
			return lReturn;
		}

		/// <summary>
		/// Accepts Source in addition to every name the base accepts, including Timestamp and
		/// TimestampDesc.
		/// </summary>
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
