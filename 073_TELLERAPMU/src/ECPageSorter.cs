/*
 * A sorter that adds a "ListPosition" criterion, ordering pages by their list position.
 */
using System;

namespace TELLERA.PMU {

	internal class ECPageSorter : ECSorter {

		public ECPageSorter(string pSortBy) : base(pSortBy) {
		}

		protected override int DoCompare(object p1, object p2) {
			int result = base.DoCompare(p1, p2);

			if (SortBy == "ListPosition") {
				// This overrides the base result. Both objects must be IEPage, or the as-cast
				// yields null and the call throws.
				result = (p1 as IEPage).ListPosition.CompareTo((p2 as IEPage).ListPosition);
			}

			return result;
		}

		protected override bool ValidateSortBy(string pSortBy) {
			return (base.ValidateSortBy(pSortBy) || pSortBy == "ListPosition");
		}
		
		public override string[] GetSortCriteria() {
			return new string[] {"ListPosition"};
		}
	}
}
