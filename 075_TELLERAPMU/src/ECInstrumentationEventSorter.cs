/*
 * Orders instrumentation events by adding two sort keys, Source and InstEventNo, to the timestamp
 * keys of ECLogEventBaseSorter. DoCompare runs the base comparison first and replaces its result
 * when one of these two keys is selected. Ties are broken with timestamps in newest-first order.
 * ValidateSortBy and GetSortCriteria add the same two names to those the base accepts and lists.
 */
using System;


namespace TELLERA.PMU
{
	public class ECInstrumentationEventSorter : ECLogEventBaseSorter
	{
		public ECInstrumentationEventSorter(string pSortBy)
			: base(pSortBy)
		{
		}

		/// <summary>
		/// When Source or InstEventNo is chosen, both arguments must be ECInstrumentationEvent
		/// objects: the as casts return null for any other type, and the member access then throws.
		/// </summary>
		protected override int DoCompare(object p1, object p2)
		{
			int lReturn = base.DoCompare(p1, p2);
			if (SortBy == "Source")
			{
				byte lSourceP1 = (p1 as ECInstrumentationEvent).Source;
				lReturn = lSourceP1.CompareTo((p2 as ECInstrumentationEvent).Source);
				if (lReturn == 0)
				{
					// With p2 on the left, later times sort first, so 11:00 comes before 10:00;
					// equal times fall through to TimestampEnd in the same way.
					lReturn = (p2 as ECInstrumentationEvent).Timestamp.CompareTo((p1 as ECInstrumentationEvent).Timestamp);
				}
				if (lReturn == 0)
				{
					lReturn = (p2 as ECInstrumentationEvent).TimestampEnd.CompareTo((p1 as ECInstrumentationEvent).TimestampEnd);
				}
			}
			if (SortBy == "InstEventNo")
			{

				byte lSourceP1 = (p1 as ECInstrumentationEvent).InstEventNo;
				lReturn = lSourceP1.CompareTo((p2 as ECInstrumentationEvent).InstEventNo);
				if (lReturn == 0)
				{
					// An InstEventNo tie compares Source in ascending order (p1 first) before the
					// two descending time checks.
					lReturn = (p1 as ECInstrumentationEvent).Source.CompareTo((p2 as ECInstrumentationEvent).Source);
				}
				if (lReturn == 0)
				{
					lReturn = (p2 as ECInstrumentationEvent).Timestamp.CompareTo((p1 as ECInstrumentationEvent).Timestamp);
				}
				if (lReturn == 0)
				{
					lReturn = (p2 as ECInstrumentationEvent).TimestampEnd.CompareTo((p1 as ECInstrumentationEvent).TimestampEnd);
				}
			}
			return lReturn;
		}

		protected override bool ValidateSortBy(string pSortBy)
		{
			return base.ValidateSortBy(pSortBy)
				|| pSortBy == "Source"
				|| pSortBy == "InstEventNo";
		}

		public override string[] GetSortCriteria()
		{
			string[] lSortCriteria = base.GetSortCriteria();
			string[] lCurSortCriteria = new string[] { "Source", "InstEventNo" };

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
