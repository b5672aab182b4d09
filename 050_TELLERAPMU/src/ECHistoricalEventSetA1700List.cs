/*
 * Keeps a page's HistoricalEventSetA1700 rows, loading them by PageID and pairing each row with
 * the existing set of the same index.
 */
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECHistoricalEventSetA1700List : AppFwk.ECPersistedList<IEHistoricalEventSetA1700>, IEHistoricalEventSetA1700List
    {
        public ECHistoricalEventSetA1700List(AppFwk.IEDBConnection pDB)
            : base(pDB, "HistoricalEventSetA1700") { }

        protected override IEHistoricalEventSetA1700 GetItemToLoad(AppFwk.IEDBResult pDataRow)
        {
            // Returns the first set whose index equals the row's HistoricalSetNumber, or null if
            // none matches.
            return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue(pDataRow, "HistoricalSetNumber", -1));
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] {"PageID"}, new object[] {pPageID}), false);
        }
    }
}
