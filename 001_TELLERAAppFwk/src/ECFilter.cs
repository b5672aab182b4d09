/*
 * Holds a set of named filter items, an active-only switch and the column that switch applies to,
 * and tracks whether anything changed since the filter was last applied. Reset clears every item
 * and restores active-only. HasBeenApplied clears the change flags of the filter and of all its
 * items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.AppFwk
{
    class ECFilter : IEFilter
    {
        private List<IEFilterItem> FFilterItems = new List<IEFilterItem>();
        private bool FActiveOnly = true;
        private string FActiveColumn = "Active";
        private bool FIsChanged;

        public List<String> GetFilterCriteria()
        {
            return (from lItem in FFilterItems
                    select lItem.Name).ToList();
        }

        public IEFilterItem GetFilterItem(String pName)
        {
            return FFilterItems.FirstOrDefault(pItem => pItem.Name == pName);
        }

        public void HasBeenApplied()
        {
            this.IsChanged = false;
            foreach (IEFilterItem lItem in FilterItems)
            {
                lItem.HasBeenApplied();
            }
        }

        public void Reset()
        {
            foreach (IEFilterItem lItem in FFilterItems)
            {
                lItem.Reset();
            }
            this.ActiveOnly = true;
            // Reset always counts as a change, even when nothing differed before.
            this.IsChanged = true;
        }

        public string ActiveColumn { get { return FActiveColumn; } set { FActiveColumn = value; } }
        public bool ActiveOnly
        {
            get { return FActiveOnly; }
            set
            {
                if (FActiveOnly != value)
                {
                    this.FActiveOnly = value;
                    this.IsChanged = true;
                }
            }
        }
        public List<IEFilterItem> FilterItems { get { return FFilterItems; } set { FFilterItems = value; } }
        public bool IsChanged
        {
            get
            {
                // Starts from the filter's own flag and ORs in each item's flag, so one changed
                // item marks the whole filter as changed; with no items the result is just the
                // filter's own flag.
                return FilterItems.Aggregate(FIsChanged, (pCurrent, pItem) => pCurrent || pItem.IsChanged);
            }

            set
            {
                FIsChanged = value;
            }
        }





    }

}
