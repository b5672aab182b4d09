using System.Collections.Generic;

using static TELLERA.AppFwk.EGFwk;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Base class for Comparer, which is used when sorting the list.
    /// </summary>
    public abstract class ECComparer<ETDataType> : Comparer<ETDataType>
    {
        private readonly string FSortBy;

        protected ECComparer(string pSortBy)
        {
            FSortBy = pSortBy;
        }

        /// <summary>
        /// Subclasses must override this; the base comparison always throws a sort exception.
        /// </summary>
        public override int Compare(ETDataType pItem1, ETDataType pItem2)
        {
            throw InternalFactory.NewSortException("");
        }

        /// <summary>
        /// The criterion name this comparer was created for.
        /// </summary>
        protected string SortBy { get { return FSortBy; } }
    }
}
