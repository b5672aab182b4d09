/*
 * Loads and holds the display sequence items stored in the A1120DisplaySequenceItem table,
 * matching each loaded row to an item already in the list by channel and index.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECA1120DisplaySequenceItemList : ECPersistedList<IEA1120DisplaySequenceItem>, IEA1120DisplaySequenceItemList
    {
        public ECA1120DisplaySequenceItemList(IEDBConnection pDB) : base(pDB, "A1120DisplaySequenceItem") { }

        /// <summary>
        /// Returns the existing item whose channel and index match the row, or null when none does.
        /// </summary>
        protected override IEA1120DisplaySequenceItem GetItemToLoad(IEDBResult pDataRow)
        {
            byte lChannel = Mapping.GetValue(pDataRow, "Channel", (byte)0);
            int lIndex = Mapping.GetValue(pDataRow, "IndexNumber", -1);
            return this.FirstOrDefault(pItem => pItem.Channel == lChannel && pItem.Index == lIndex);
        }

        public void GetForChannel(int pPageID, byte pChannel)
        {
            // Loads only the rows for the given page and channel.
            LoadData(Mapping.GetDataWithFilter(DB, new[] { "PageID", "Channel" }, new object[] { pPageID, pChannel }), false);
        }
    }
}
