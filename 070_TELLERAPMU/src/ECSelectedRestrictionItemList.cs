/*
 * Loads a page's selected restriction rows into pre-created items, pairing each row with the item
 * whose Index equals the row's Idx value.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>List of IESelectedRestrictionItem</summary>
    public class ECSelectedRestrictionItemList : ECPersistedList<IESelectedRestrictionItem>, IESelectedRestrictionItemList
    {
        public ECSelectedRestrictionItemList(IEDBConnection pDB) : base(pDB, EDSelectedRestrictionItem.TABLE_NAME)
        {
        }

        protected override IESelectedRestrictionItem GetItemToLoad(IEDBResult pDataRow)
        {
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue(pDataRow, EDSelectedRestrictionItem.IDX, -1));
        }

        public void GetForPage(int pPageID)
        {
            // Filters on PageID only, the column indexed by EDSelectedRestrictionItem.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSelectedRestrictionItem.PAGE_ID }, pPageID), false);
        }
    }
}
