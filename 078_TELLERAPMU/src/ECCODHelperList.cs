/*
 * Sorts changeover helpers by their position within the year.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECCODHelperList : ECList<IECODHelper>
    {
        private int DoCompare(IECODHelper p1, IECODHelper p2)
        {
            // The sort key is month*100+day, so February 3 gives 203 and November 30 gives 1130.
            return ((p1.Month * 100) + p1.Day).CompareTo((p2.Month * 100) + p2.Day);
        }

        public void Sort()
        {
            Sort(new Comparison<IECODHelper>(DoCompare));
        }
    }
}
