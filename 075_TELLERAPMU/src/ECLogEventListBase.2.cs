/*
 * Base class for lists of log events filled from a page's data table. Records are matched to
 * existing items by their record index. HasTimestamp reports whether any item is timestamped.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECLogEventListBase<tItemIntf, tDataTableType> : ECPersistedList<tItemIntf>, IELogEventListBase<tItemIntf>
        where tItemIntf : IELogEventBase
        where tDataTableType : EDLogEventBase, new()
    {
        /// <summary>
        /// Scans the list linearly for an item whose Index equals the record's IndexNumber, with -1
        /// as the fallback. If nothing matches, it returns default(tItemIntf).
        /// </summary>
        protected override tItemIntf GetItemToLoad(IEDataRecord pDataRow)
        {
            int lIndex = pDataRow.GetIntByName("IndexNumber", -1);
            foreach (tItemIntf lItem in this)
            {
                if (lItem.Index == lIndex)
                {
                    return lItem;
                }
            }

            return default(tItemIntf);
        }

        public void GetForPage(int pPageID)
        {
            tDataTableType lDataTable = new tDataTableType();

            lDataTable.GetForPage(pPageID);
            ReadDataTable(lDataTable, false);
        }


        /// <summary>
        /// Returns false for an empty list and stops at the first item whose HasTimestamp is true.
        /// </summary>
        public bool HasTimestamp
        {
            get
            {
                foreach (IELogEventBase lItem in this)
                {
                    if (lItem.HasTimestamp)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
