using System;
using System.Collections;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
	/// <summary>
	/// A comparer to make lists sortable
	/// </summary>
	public class ECSwitchingTimeTemplateComparer: IComparer {
		/// <summary>
		/// Performs the comparison (by rate, then by start time)
		/// </summary>
		/// <param name="p1">Object 1</param>
		/// <param name="p2">Object 2</param>
		/// <returns>The result of the comparison</returns>
		public int Compare(object p1,object p2) {
			// Nulls sort before any template, and two nulls are equal.
			if (p1 == null) return p2 == null ? 0 : -1;
			if (p2 == null) return 1;
			int lResult = (p1 as IESwitchingTimeTemplate).Rate.CompareTo((p2 as IESwitchingTimeTemplate).Rate);
			// Sorting by rate first and then start time keeps each rate's bands together in time
			// order.
			if (lResult == 0) lResult = (p1 as IESwitchingTimeTemplate).OnMinutes.CompareTo((p2 as IESwitchingTimeTemplate).OnMinutes);
			return lResult;
		}
	}
}
