/*
 * Orders switching times for sorting. Nulls come first, then entries by season ascending, with
 * season 0 placed after every other season, then by minutes within a season. For example, seasons
 * 2, 0, 1 sort as 1, 2, 0.
 */
using System;
using System.Collections;

using TELLERA.AppFwk;

using TELLERA.PMU;

namespace TELLERA.PMU
{
    public class ECSwitchingTimeComparer : IComparer
    {
        #region IComparer members

        public int Compare(Object p1, Object p2)
        {
            if (p1 == null)
            {
                if (p2 == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            if (p2 == null)
            {
                return 1;
            }
            IESwitchingTime vIStwt1 = p1 as IESwitchingTime;
            IESwitchingTime vIStwt2 = p2 as IESwitchingTime;

            // Season 0 ranks last, and two season-0 entries compare equal whatever their minutes.
            if (vIStwt1.Season == 0)
            {
                if (vIStwt2.Season == 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else if (vIStwt2.Season == 0)
            {
                return -1;
            }

            int vComp = vIStwt1.Season.CompareTo(vIStwt2.Season);

            if (vComp == 0)
            {
                vComp = vIStwt1.Minutes.CompareTo(vIStwt2.Minutes);
            }
            return vComp;
        }

        #endregion
    }
}
