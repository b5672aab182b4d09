/*
 * Tests a string against a named filter's list of items. Each item is compared by one mode (Exact,
 * Start or Anywhere), and All or Any combines the per-item results; an empty list matches every
 * value. Changing the mode, the combine rule or the items sets IsChanged, and HasBeenApplied
 * clears it. Reset empties the list, restores Exact and Any, and marks the filter as changed.
 */
using System;
using System.Collections.Generic;

using Utilities;

namespace TELLERA.Base {
	internal class ECFilterItem : IEFilterItem {
		private ENFilter FType;
		private ENMatch FMatch;
		private bool FIsChanged;
		private List<String> FItems = new List<String>();
		private String FName = "";
		private String FColumn = "";

		public ECFilterItem(String pName, String pColumn) {
			FName = pName;
			FColumn = pColumn;
			Reset();
		}

		private bool IsMatchWithItem(String pItem, String pValue) {
			switch (FType) {
				// All three comparisons are case-sensitive; any other filter type never matches.
				case ENFilter.Anywhere: return pValue.Contains(pItem);
				case ENFilter.Exact: return pValue == pItem;
				case ENFilter.Start: return pValue.StartsWith(pItem);
				default: return false;
			}
		}

		public bool IsMatch(String pValue) {
			bool vResult = true;
			if (FItems.Count > 0) {
				switch (FMatch) {
					case ENMatch.All:
						vResult = true;
						foreach (String xS in FItems) {
							if (!IsMatchWithItem(xS, pValue)) {
								vResult = false;
								break;
							}
						}
						break;

					case ENMatch.Any:
						vResult = false;
						foreach (String xS in FItems) {
							if (IsMatchWithItem(xS, pValue)) {
								vResult = true;
								break;
							}
						}
						break;
				}
			}
			return vResult;
		}

		public void Reset() {
			FItems.Clear();
			FType = ENFilter.Exact;
			FMatch = ENMatch.Any;
			FIsChanged = true;
		}

		public void HasBeenApplied() {
			IsChanged = false;
		}

		public List<String> Items {
			get { return FItems; }
			set {
				// A different list is compared item by item: replacing ["a","b"] with ["a","c"]
				// marks a change, while an equal copy does not. Assigning the same list object is
				// skipped entirely, so edits made in place, including through the indexer, never
				// set IsChanged.
				if (FItems != value) {
					if (FItems.Count != value.Count) {
						IsChanged = true;
					} else {
						for (int vI = 0; vI < FItems.Count; vI++) {
							if (FItems[vI] != value[vI]) {
								IsChanged = true;
								break;
							}
						}
					}
					FItems = value;
				}
			}
		}
		public String Column { get { return FColumn; } }
		public bool IsChanged { get { return FIsChanged; } set { FIsChanged = value; } }
		public ENMatch Match {
			get { return FMatch; }
			set {
				if (FMatch != value) {
					FMatch = value;
					IsChanged = true;
				}
			}
		}
		public String Name { get { return FName; } }
		public ENFilter Type {
			get { return FType; }
			set {
				if (FType != value) {
					FType = value;
					IsChanged = true;
				}
			}
		}
		public String this[int pIndex] { get { return FItems[pIndex]; } set { FItems[pIndex] = value; } }
	}
}
