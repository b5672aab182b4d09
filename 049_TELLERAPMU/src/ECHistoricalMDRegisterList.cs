/*
 * Keeps the historical MD registers of one page and loads their rows from the HistoricalMDRegister
 * table. Each loaded row is matched to an existing item by its three indices rather than by ID.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECHistoricalMDRegisterList : ECPersistedList<IEHistoricalMDRegister>, IEHistoricalMDRegisterList
    {
        public ECHistoricalMDRegisterList(IEDBConnection pDB)
            : base(pDB, EDHistoricalMDRegister.TABLE_NAME.ToString())
        {
        }
        protected override IEHistoricalMDRegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Matches a row to an existing item when its MD set, record and historical set indices
            // all agree; missing columns read as -1. Returns null when no item matches.
            return this.FirstOrDefault(pItem =>
                    pItem.MDSetIndex == Mapping.GetValue(pDataRow, EDHistoricalMDRegister.MD_SET_NUMBER.ToString(), -1)
                    && pItem.RecordIndex == Mapping.GetValue(pDataRow, EDHistoricalMDRegister.RECORD_INDEX_NUMBER.ToString(), -1)
                    && pItem.HistoricalSetIndex == Mapping.GetValue(pDataRow, EDHistoricalMDRegister.HISTORICAL_SET_NUMBER.ToString(), -1)
            );
        }

        public void GetForPage(int pPageID)
        {
            // Loads only the rows whose PageID equals pPageID, passing false as LoadData's second
            // argument.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDHistoricalMDRegister.PAGE_ID.ToString() }, new object[] { pPageID }), false);
        }
    }
}
