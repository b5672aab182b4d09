/*
 * Holds the cumulative registers of one page and fills them from database rows for that page.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECHistoricalCumulativeRegisterList : ECPersistedList<IEHistoricalCumulativeRegister>, IEHistoricalCumulativeRegisterList
    {
        #region ECPersisted Members

        public ECHistoricalCumulativeRegisterList(IEDBConnection pDB) : base(pDB, EDHistoricalCumulativeRegister.TABLE_NAME) { }

        /// <summary>
        /// Matches a row to an already-held register by both set number and register number. Yields
        /// null when no register matches, for example a row with set 12.
        /// </summary>
        protected override IEHistoricalCumulativeRegister GetItemToLoad(IEDBResult pDataRow)
        {
            return
                this.FirstOrDefault((pItem) =>
                    pItem.HistoricalSetIndex == Mapping.GetValue<Int32>(pDataRow, EDHistoricalCumulativeRegister.HISTORICAL_SET_NUMBER, -1) &&
                    pItem.RegisterIndex == Mapping.GetValue<Int32>(pDataRow, EDHistoricalCumulativeRegister.REGISTER_NUMBER, -1)
                );
        }

        #endregion

        #region IEHistoricalDataList Members

        public void GetForPage(int pPageID)
        {
            // Fetches only the rows whose PageID equals the given page.
            var data = Mapping.GetDataWithFilter(DB,
                new String[] { EDHistoricalCumulativeRegister.PAGE_ID },
                new Object[] { pPageID }
                );

            LoadData(data, false);
        }

        #endregion

    }
}
