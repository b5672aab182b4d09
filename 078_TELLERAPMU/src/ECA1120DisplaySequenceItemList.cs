/*
 * Holds a page's display sequence entries and fills them from stored rows, matching each row to an
 * entry already in the list by channel and index.
 */
using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECA1120DisplaySequenceItemList : ECPersistedList<IEA1120DisplaySequenceItem>,IEA1120DisplaySequenceItemList
    {
        /// <summary>
        /// Returns the existing entry whose channel and index match the row, or null when none
        /// does; rows with no Channel value count as channel 0.
        /// </summary>
        protected override IEA1120DisplaySequenceItem GetItemToLoad(IEDataRecord pDataRow)
        {
            byte vChannel = pDataRow.GetByteByName("Channel", 0);
            int  vIndex = pDataRow.GetIntByName("IndexNumber",-1);
            foreach (IEA1120DisplaySequenceItem vItem in this)
            {
                if (vItem.Channel==vChannel && vItem.Index==vIndex) return vItem;
            }
            return null;
        }

        /// <summary>
        /// Fetches the rows for one page and channel through the table's filter, then reads them
        /// into the matching entries.
        /// </summary>
        public void GetForChannel(int pPageID, byte pChannel)
        {
            EDA1120DisplaySequenceItem vTable = new EDA1120DisplaySequenceItem();
            vTable.GetForChannel(pPageID, pChannel);
            this.ReadDataTable(vTable, false);
        }
    }
}
