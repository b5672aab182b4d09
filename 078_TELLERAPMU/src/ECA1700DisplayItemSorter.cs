/*
 * A sort criterion for display items that adds DisplayOrder to the base sorter's criteria and
 * compares items by that value.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
	internal class ECA1700DisplayItemSorter: ECSorter {
		public ECA1700DisplayItemSorter(string pSortBy) : base(pSortBy) { }
		protected override int DoCompare(object p1,object p2) {
			// The base result is kept for any other criterion and is replaced only when sorting by
			// DisplayOrder.
			int lResult = base.DoCompare(p1,p2);
			if (SortBy == "DisplayOrder") {
				lResult = (p1 as IEA1700DisplayItem).DisplayOrder.CompareTo((p2 as IEA1700DisplayItem).DisplayOrder);
			}
			return lResult;
		}
		protected override bool ValidateSortBy(string pSortBy) {
			return base.ValidateSortBy(pSortBy) || pSortBy == "DisplayOrder";
		}
		public override string[] GetSortCriteria() {
			return new string[1] {"DisplayOrder"};
		}
	}
}
