/*
 * Defines the table for selected restriction items: integer ID, page and index columns plus an
 * unsigned item ID column, indexed for lookup by page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>Defines EDSelectedRestrictionItem</summary>
    public class EDSelectedRestrictionItem : ECDBTable
    {
        public const string TABLE_NAME = "SelectedRestrictionItemTable";
        public const string SELECTED_RESTRICTION_ITEM_TABLE_ID = "SelectedRestrictionItemTableID";
        public const string PAGE_ID = "PageID";
        public const string IDX = "Idx";
        /// <summary>
        /// Stored as UInt so the uint.MaxValue not-selected marker fits the column.
        /// </summary>
        public const string ITEM_ID = "ItemId";

        public EDSelectedRestrictionItem() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
        {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SELECTED_RESTRICTION_ITEM_TABLE_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, IDX, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ITEM_ID, ENDBDataType.UInt, false, false)
        })
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Supports the PageID filter in ECSelectedRestrictionItemList.GetForPage, which is the
            // only filter used there.
            pDB.CreateIndex(TABLE_NAME, PAGE_ID);
        }
    }
}
