/*
 * Adds a Source sort key for per-phase reverse run events to the timestamp keys. Equal sources are
 * ordered by newest start first, then by newest end first.
 */
using System;


namespace TELLERA.PMU
{
	public class ECPerPhaseReverseRunEventSorter : ECLogEventBaseSorter
	{
		public ECPerPhaseReverseRunEventSorter(string pSortBy)
			: base(pSortBy)
		{
		}

		protected override int DoCompare(object p1, object p2)
		{
			int lReturn = base.DoCompare(p1, p2);
			if (SortBy == "Source")
			{
				// Both items must be ECPerPhaseReverseRunEvent. For sources 1 and 2, source 1
				// comes first; two source-1 events with the same start time are then compared by
				// TimestampEnd, with p2 on the left.
				lReturn = (p1 as ECPerPhaseReverseRunEvent).Source.CompareTo((p2 as ECPerPhaseReverseRunEvent).Source);
				if (lReturn == 0)
				{
					lReturn = (p2 as ECPerPhaseReverseRunEvent).Timestamp.CompareTo((p1 as ECPerPhaseReverseRunEvent).Timestamp);
				}
				if (lReturn == 0)
				{
					lReturn = (p2 as ECPerPhaseReverseRunEvent).TimestampEnd.CompareTo((p1 as ECPerPhaseReverseRunEvent).TimestampEnd);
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
