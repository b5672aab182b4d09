/*
 * Base for comparers that order items by a named criterion, usable both as a non-generic IComparer
 * and as IComparer<IEBase>; both Compare overloads forward to DoCompare. Every assignment to
 * SortBy, including the constructor's, goes through ValidateSortBy. By default only the empty
 * criterion is accepted and every pair compares equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for comparers that sort items by a named criterion. Subclasses supply the
    /// comparison and the list of valid criteria.
    /// </summary>
    public abstract class ECSorter : IComparer, IComparer<IEBase>
    {
        private string FSortBy = "";

        public ECSorter(string pSortBy)
        {
            // ValidateSortBy is virtual and called from here, so an override runs before the
            // subclass's constructor body and cannot rely on fields that body sets.
            SortBy = pSortBy;
        }

        protected virtual int DoCompare(object p1, object p2)
        {
            return 0;
        }

        protected virtual bool ValidateSortBy(string pSortBy)
        {
            return (pSortBy == "");
        }

        public abstract string[] GetSortCriteria();

        public string SortBy
        {
            get { return FSortBy; }
            set
            {
                // A rejected criterion throws EXSortException and leaves the previous SortBy in
                // place.
                if (!ValidateSortBy(value))
                {
                    throw new EXSortException(String.Format("{0} is not a sort criterion of {1}.", value, ToString()));
                }
                FSortBy = value;
            }
        }

        public int Compare(object p1, object p2)
        {
            return DoCompare(p1, p2);
        }

        public int Compare(IEBase p1, IEBase p2)
        {
            return DoCompare(p1, p2);
        }
    }
}
