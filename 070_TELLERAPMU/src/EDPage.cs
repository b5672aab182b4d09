/*
 * Defines the Page table with an integer PageID, a Name of up to 100 characters and an integer
 * PageType, plus an index over Name and PageType. Its static helpers count pages that share a name
 * and type, and insert rows for imported pages.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDPage : ECDBTable
    {
        public const string TABLE_NAME = "Page";
        public const string PAGE_ID = "PageID";
        public const string NAME = "Name";
        public const string PAGE_TYPE = "PageType";


        public EDPage()
            : base(EDPage.TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] 
                { EGFwk.Factory.NewDBColumn(EDPage.TABLE_NAME, 
                                        EDPage.PAGE_ID, 
                                        ENDBDataType.Integer, 
                                        true, 
                                        false),
                EGFwk.Factory.NewDBColumn(EDPage.TABLE_NAME, 
                                        EDPage.NAME, 
                                        ENDBDataType.Varchar, 
                                        100, 
                                        false, 
                                        false),
                EGFwk.Factory.NewDBColumn(EDPage.TABLE_NAME, 
                                        EDPage.PAGE_TYPE, 
                                        ENDBDataType.Integer, 
                                        false, 
                                        false)})
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // The index covers the same two columns that GetNameCount filters on.
            pDB.CreateIndex(TABLE_NAME, new string[] { NAME, PAGE_TYPE });
        }

        /// <summary>
        /// Returns -1 when the query does not give exactly one row or the refcount column is
        /// missing. The name is passed through ToSQL, and the type goes in as its ushort value
        /// widened to int.
        /// </summary>
        public static int GetNameCount(IEDBConnection pDB, string pName, ENPageType pPageType)
        {
            System.Collections.Generic.List<IEDBResult> lDataSet 
                = pDB.GetDataSet("SELECT COUNT(*) as refcount " +
                         " FROM " + TABLE_NAME +
                         " WHERE " + NAME + " = " + pDB.ToSQL(pName) +
                         "   AND " + PAGE_TYPE + " = " + (int)(ushort)pPageType);

            if (lDataSet.Count != 1)
            {
                return -1;
            }

            return lDataSet[0].GetValue("refcount", -1);
        }

        /// <summary>
        /// Takes the next free PageID, inserts the name and type as a new row, and returns that ID
        /// so the caller can refer to the imported page.
        /// </summary>
        public static int ImportFromV2(IEDBConnection pDB, ENPageType pType, string pName)
        {
            // Return ID
            int lDBID = pDB.GetNextID(TABLE_NAME, PAGE_ID);
            pDB.Insert(TABLE_NAME, new string[] { PAGE_ID, NAME, PAGE_TYPE },
                                   new object[] {lDBID, pName, (int)(ushort)pType},
                                   true,
                                   "CURRENT");
            return lDBID;
        }
    }
}
