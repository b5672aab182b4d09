/*
 * Defines the PageToRead table: an integer ID column, a group ID column and a page type column,
 * with an index on the group ID. ImportFromV2 can also insert a row straight into the table
 * without a persisted object.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDPageToRead : ECDBTable
    {
        internal const string TABLE_NAME                = "PageToRead";
        internal const string PAGE_TO_READ_ID           = "PageToReadID";
        internal const string GROUP_ID                  = "GroupID";
        internal const string PAGE_TYPE                 = "PageType";

        public EDPageToRead() : base(TABLE_NAME, true, 1, ENDBTableState.Created, EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_TO_READ_ID, ENDBDataType.Integer, true, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, GROUP_ID, ENDBDataType.Integer, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_TYPE, ENDBDataType.Integer, false, false)) { }


        protected override void CreateIndices(IEDBConnection pDB)
        {
            // GetForGroup filters on this column.
            pDB.CreateIndex(TABLE_NAME, GROUP_ID);
        }


        public static void ImportFromV2(IEDBConnection pDB, int pGroupID, ENPageType pPageType)
        {
            // Takes the next ID from the table's ID column and stores the page type as an int, the
            // form ReadDataRecord casts back.
            pDB.Insert(TABLE_NAME, new string[] { PAGE_TO_READ_ID, GROUP_ID, PAGE_TYPE }, new object[] { pDB.GetNextID(TABLE_NAME, PAGE_TO_READ_ID), pGroupID, (int)pPageType }, true, "CURRENT");
        }
    }
}
