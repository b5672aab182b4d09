/*
 * Keeps a page's HistoricalEventSetA1700PPP rows, loading them by PageID and pairing each row with
 * the existing set of the same index.
 */
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECHistoricalEventSetA1700PPPList : AppFwk.ECPersistedList<IEHistoricalEventSetA1700PPP>, IEHistoricalEventSetA1700PPPList
    {
        public ECHistoricalEventSetA1700PPPList(AppFwk.IEDBConnection pDB)
            : base(pDB, "HistoricalEventSetA1700PPP") { }

        protected override IEHistoricalEventSetA1700PPP GetItemToLoad(AppFwk.IEDBResult pDataRow)
        {
            // Returns the first set whose index equals the row's HistoricalSetNumber, or null when
            // none matches.
            return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue(pDataRow, "HistoricalSetNumber", -1));
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] {"PageID"}, new object[] {pPageID}), false);
        }
    }
}
