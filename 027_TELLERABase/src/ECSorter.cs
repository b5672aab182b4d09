/*
 * Base for comparers that order items by a named criterion. The constructor sets SortBy through a
 * validating setter, and both Compare overloads hand off to DoCompare, which subclasses override.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TELLERA.Base
{
    public abstract class ECSorter:IESorter,IComparer,IComparer<IEBase>
    {
        private String FSortBy = "";

        public ECSorter(String pSortBy): base()
        {
            SortBy = pSortBy;
        }

        /// <summary>
        /// By default every pair compares as equal, so no ordering is imposed.
        /// </summary>
        protected virtual int DoCompare(Object p1, Object p2)
        {
            return 0;
        }

        /// <summary>
        /// By default only an empty criterion is accepted. Subclasses widen this to the names they
        /// support; any other value makes the setter throw.
        /// </summary>
        protected virtual Boolean ValidateSortBy(string pSortBy)
        {
            return (pSortBy == "");
        }

        public abstract String[] GetSortCriteria();

        public string SortBy
        {
            get { return FSortBy; }
            set
            {
                if (ValidateSortBy(value))
                {
                    FSortBy = value;
                }
                else
                {
                    throw new EXSorterException(String.Format(ELGlobal.InvalidSortCriteriaError,value,ToString()));
                }
            }
        }

        public int Compare(Object p1, Object p2)
        {
            return DoCompare(p1, p2);
        }

        public int Compare(IEBase p1,IEBase p2)
        {
            return DoCompare(p1,p2);
        }
    }
}
