/*
 * Extends the base sorter so objects can also be ordered by the four persistence flags IsActive,
 * IsDeleted, IsDirty and IsNew. ValidateSortBy accepts these names on top of whatever the base
 * accepts. DoCompare computes the base result first and replaces it only when SortBy names one of
 * the flags.
 */
using System;

namespace TELLERA.Base
{
    public class ECPersistedSorter : ECSorter
    {
        /// <summary>
        /// Creates an <b>ECPersistedSorter</b> using the specified sorting property.
        /// </summary>
		public ECPersistedSorter(string pSortBy)
            : base(pSortBy)
        {
        }

        /// <summary>
        /// Returns true if <b>SortBy</b> is valid.
        /// </summary>
        protected override bool ValidateSortBy(string pSortBy)
        {
            // A name passes if the base accepts it or if it is one of the four flag names; the
            // match is exact and case-sensitive.
            return (base.ValidateSortBy(pSortBy)
                || pSortBy == "IsActive"
                || pSortBy == "IsDeleted"
                || pSortBy == "IsDirty"
                || pSortBy == "IsNew");
        }

        /// <summary>
        /// Compares <b>p1</b> and <b>p2</b>.
        /// </summary>
        protected override int DoCompare(object p1, object p2)
        {
            // The base result is kept for any SortBy not handled below, so names the base accepts
            // still sort as before.
            int lResult = base.DoCompare(p1, p2);

            if (this.SortBy == "IsActive")
            {
                // Both objects must implement IEPersisted for a flag sort. bool.CompareTo orders
                // false before true, so an inactive item (false) compared with an active one
                // (true) gives a negative result and sorts first.
                bool lBool1 = (p1 as IEPersisted).IsActive;
                lResult = lBool1.CompareTo((p2 as IEPersisted).IsActive);
            }
            else if (this.SortBy == "IsDeleted")
            {
                bool lBool1 = (p1 as IEPersisted).IsDeleted;
                lResult = lBool1.CompareTo((p2 as IEPersisted).IsDeleted);
            }
            else if (this.SortBy == "IsDirty")
            {
                bool lBool1 = (p1 as IEPersisted).IsDirty;
                lResult = lBool1.CompareTo((p2 as IEPersisted).IsDirty);
            }
            else if (this.SortBy == "IsNew")
            {
                lResult = (p1 as IEPersisted).IsNew.CompareTo((p2 as IEPersisted).IsNew);
            }

            return lResult;
        }

        /// <summary>
        /// Returns criteries to sorting objects.
        /// </summary>
        public override string[]  GetSortCriteria()
        {
 	        return new string[] {};
        }
        
    }
}
