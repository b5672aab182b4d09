/*
 * Keeps a page's block thresholds as a persisted list backed by the BlockThresholdSSWG table,
 * loading rows filtered by page ID.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTOUBlockThresholdSSWGList : ECPersistedList<IETOUBlockThresholdSSWG>, IETOUBlockThresholdSSWGList
    {
        public ECTOUBlockThresholdSSWGList(IEDBConnection pDB)
            : base(pDB, EDTOUBlockThresholdSSWG.TABLE_NAME)
        {

        }
        protected override IETOUBlockThresholdSSWG GetItemToLoad(IEDBResult pDataRow)
        {
            // Matches a loaded row to an existing entry by both TOU number and block index, and
            // returns null when no entry has both.
            return this.FirstOrDefault(pItem => pItem.TOUIndex == Mapping.GetValue(pDataRow, "TOUNumber", -1) && pItem.BlockIndex == Mapping.GetValue(pDataRow, "IndexNumber", -1));
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new[] { "PageID" }, new object[] { pPageID }), false);
        }
    }
}
