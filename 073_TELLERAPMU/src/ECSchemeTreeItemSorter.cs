/*
 * A sorter that adds two reading-date criteria for scheme tree items. Both group by item type
 * first and break ties on name in ascending order. Reading date sorts ascending for
 * "ReadingDateAsc" and descending for "ReadingDateDesc".
 */
using System;

namespace TELLERA.PMU {

	internal class ECSchemeTreeItemSorter : ECSorter {

		public ECSchemeTreeItemSorter(string pSortBy) : base(pSortBy) {
		}

		protected override int DoCompare(object p1, object p2) {
			// The base result is kept only when SortBy is neither of the reading-date criteria.
			int result = base.DoCompare(p1, p2);
			if (SortBy == "ReadingDateAsc") {
				result			= (p1 as IESchemeTreeItem).ItemType.CompareTo((p2 as IESchemeTreeItem).ItemType);
				if (result == 0) {
					result		= (p1 as IESchemeTreeItem).ReadingDate.CompareTo((p2 as IESchemeTreeItem).ReadingDate);
				}
				if (result == 0) {
					result		= (p1 as IESchemeTreeItem).Name.CompareTo((p2 as IESchemeTreeItem).Name);
				}
			}
			else if (SortBy == "ReadingDateDesc") {
				result			= (p1 as IESchemeTreeItem).ItemType.CompareTo((p2 as IESchemeTreeItem).ItemType);
				if (result == 0) {
					// The operands are swapped here, so only the date order reverses, while item
					// type and name stay ascending.
					result		= (p2 as IESchemeTreeItem).ReadingDate.CompareTo((p1 as IESchemeTreeItem).ReadingDate);
				}
				if (result == 0) {
					result		= (p1 as IESchemeTreeItem).Name.CompareTo((p2 as IESchemeTreeItem).Name);
				}
			}
			return result;
		}

		protected override bool ValidateSortBy(string pSortBy) {
			return (base.ValidateSortBy(pSortBy) || pSortBy == "ReadingDateAsc" || pSortBy == "ReadingDateDesc");
		}

		public override string[] GetSortCriteria() {
			return new string[] {"ReadingDateAsc", "ReadingDateDesc"};
		}

	}
}
