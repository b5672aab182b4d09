/*
 * Loads a page's prepay restriction selections from their own table into items already in the
 * list, pairing rows and items by index.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>List of IESelectedRestrictionItemPrepay</summary>
    public class ECSelectedRestrictionItemPrepayList : ECPersistedList<IESelectedRestrictionItemPrepay>, IESelectedRestrictionItemPrepayList
    {
        public ECSelectedRestrictionItemPrepayList(IEDBConnection pDB) : base(pDB, EDSelectedRestrictionItemPrepay.TABLE_NAME)
        {
        }

        protected override IESelectedRestrictionItemPrepay GetItemToLoad(IEDBResult pDataRow)
        {
            // A row without an Idx value reads as -1 before the comparison.
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue(pDataRow, EDSelectedRestrictionItemPrepay.IDX, -1));
        }

        public void GetForPage(int pPageID)
        {
            // The filter uses PageID alone.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSelectedRestrictionItemPrepay.PAGE_ID }, pPageID), false);
        }
    }
}
