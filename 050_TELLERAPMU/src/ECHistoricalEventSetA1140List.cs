/*
 * Loads the event sets of one page from the HistoricalEventSetA1140 table, matching each row to a
 * set already in the list by its set number.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECHistoricalEventSetA1140List : ECPersistedList<IEHistoricalEventSetA1140>, IEHistoricalEventSetA1140List
    {
        #region Construction and destruction

        public ECHistoricalEventSetA1140List(IEDBConnection pDB)
            : base(pDB, "HistoricalEventSetA1140")
        {}

        #endregion // Construction and destruction

        #region Protected members

        /// <summary>
        /// Returns the held set whose HistoricalSetIndex equals the row's HistoricalSetNumber,
        /// which reads as -1 when absent, or null when no set matches.
        /// </summary>
        protected override IEHistoricalEventSetA1140 GetItemToLoad(IEDBResult pDataRow)
        {
            return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue<int>(pDataRow, EDHistoricalEventSetA1140.HISTORICAL_SET_NUMBER, -1));
        }

        #endregion // Protected members

        #region Persistency

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new[] {EDHistoricalEventSetA1140.PAGE_ID}, new object[] {pPageID}), false);
        }

        #endregion // Persistency
    }
}
