/*
 * A List base class that adds item creation through events, filter hooks, sorting by a named key
 * and index swapping. Subclasses enable sorting by overriding SortCriteria and GetComparison.
 * AddNewItem gets an item from GetNewItem, which by default calls the OnNeedNewItem handler, then
 * adds it and raises OnNewItemAdded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using static TELLERA.AppFwk.EGFwk;

namespace TELLERA.AppFwk
{
    public abstract class ECList<ETItemType> : List<ETItemType>, IEList<ETItemType>
    {
        public delegate ETItemType EHNeedNewItem();
        public delegate void EHNewItemAdded(ETItemType pNewItem);
        public event EHNeedNewItem OnNeedNewItem;
        public event EHNewItemAdded OnNewItemAdded;

        protected virtual void DoSetupFilter(IEFilter pFilter)
        {
        }

        protected virtual Comparer<ETItemType> GetComparison(string pSortBy)
        {
            throw InternalFactory.NewSortException(String.Format(ELFwk.SortNotSupported, this.GetType().Name));
        }

        protected virtual ETItemType GetNewItem()
        {
            // Creating a new item throws when there is no OnNeedNewItem handler, unless a subclass
            // overrides this method.
            if (OnNeedNewItem == null) throw Factory.NewException(String.Format(ELFwk.NoImplementationForNewItemError, this.GetType().FullName));
            return OnNeedNewItem();
        }

        protected void NotifyNewItem(ETItemType pNewItem)
        {
            if (OnNewItemAdded != null) OnNewItemAdded(pNewItem);
        }

        public void Add(IEnumerable<ETItemType> pRange)
        {
            this.AddRange(pRange);
        }

        public ETItemType AddNewItem()
        {
            ETItemType lNewItem = GetNewItem();
            // An item for which IsDefault returns true is returned to the caller but is neither
            // added nor announced.
            if (!lNewItem.IsDefault())
            {
                this.Add(lNewItem);
                NotifyNewItem(lNewItem);
            }
            return lNewItem;
        }

        public virtual void Filter(IEFilter pFilter)
        {
            // Filtering requires the instance to store the original records
        }

        public virtual void SetupFilter(IEFilter pFilter)
        {
            // Existing items are cleared first so that DoSetupFilter builds the filter's criteria
            // from scratch each time.
            pFilter.FilterItems.Clear();
            DoSetupFilter(pFilter);
        }

        public void Sort(String pSortBy)
        {
            // The base SortCriteria is empty, so any key throws here unless a subclass lists it;
            // the default GetComparison throws as well.
            if (!this.SortCriteria.Contains(pSortBy)) throw InternalFactory.NewSortException(String.Format(ELFwk.InvalidSortCriteria, pSortBy, GetType().Name));
            try
            {
                this.Sort(GetComparison(pSortBy));
            }
            catch (InvalidOperationException lException)	// InvalidOperationException is raised by the Comparer object when running the Sort
            {
                // The new exception keeps the original as its inner exception and names the list
                // type and the sort key.
                throw InternalFactory.NewSortException(String.Format(ELFwk.UnsupportedSortCriteria, GetType().Name, pSortBy), lException);
            }
        }

        public void Swap(int pIdx1, int pIdx2)
        {
            // Both indexes must lie in 0..Count-1. With Count 3, Swap(0, 3) throws with 3 and 2 as
            // message arguments, and equal indexes also throw.
            if (pIdx1 < 0 || pIdx1 >= Count) throw Factory.NewException(String.Format(ELFwk.IndexOutOfRangeError, pIdx1, Count - 1));
            if (pIdx2 < 0 || pIdx2 >= Count) throw Factory.NewException(String.Format(ELFwk.IndexOutOfRangeError, pIdx2, Count - 1));
            if (pIdx1 == pIdx2) throw Factory.NewException(ELFwk.SwapItemError);
            // Get the first item
            ETItemType lSwapItem = this[pIdx1];
            // Move the second item to the first location
            this[pIdx1] = this[pIdx2];
            // and move the first item to the second location
            this[pIdx2] = lSwapItem;
        }

        public virtual List<string> SortCriteria
        {
            // A new empty list is returned on each call, so adding to it has no effect.
            get { return new List<string>(); }
        }

        #region IEList members
        void IEList.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
