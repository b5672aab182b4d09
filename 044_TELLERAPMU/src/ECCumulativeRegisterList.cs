/*
 * Collection of cumulative registers that reloads the rows of one page into the entries already
 * present.
 */
using System;
using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECCumulativeRegisterList : ECPersistedList<IECumulativeRegister>, IECumulativeRegisterList
    {
        public ECCumulativeRegisterList(IEDBConnection pDB)
            : base(pDB, EDCumulativeRegister.TABLE_NAME)
        { }

        protected override IECumulativeRegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Pairs a row with the first entry whose Index equals the row's IndexNumber, and gives
            // null when no entry matches.
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue(pDataRow, EDCumulativeRegister.INDEX_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDCumulativeRegister.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
