/*
 * Defines the table for multi-utility register values, with integer ID, page and index columns and
 * a long value column. It adds an index on PageID and a helper that inserts one row directly.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region EDMultiUtilityRegister
    internal class EDMultiUtilityRegister : ECDBTable
    {
        internal const string TABLE_NAME = "MURegister";
        internal const string MU_REGISTER_ID = "MURegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";

        // constructors
        public EDMultiUtilityRegister()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
                { 
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MU_REGISTER_ID, ENDBDataType.Integer, true, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long, false, false)
                })
        { } 


        protected override void CreateIndices(IEDBConnection pDB)
        {
            // PageID is indexed because ECMultiUtilityRegisterList.GetForPage reads rows filtered
            // on that column.
            pDB.CreateIndex(TABLE_NAME, new string[] { EDMultiUtilityRegister.PAGE_ID });
        }

        // type specific methods

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, ulong pValue)
        {
            // The row ID comes from GetNextID on MURegisterID just before the insert, and page,
            // index and value are stored as given.
            pDB.Insert(TABLE_NAME, new string[]
                {
                    MU_REGISTER_ID,
                    PAGE_ID, 
                    INDEX_NUMBER, 
                    REGISTER_VALUE
                },
                new object[]
                {
                    pDB.GetNextID(TABLE_NAME, MU_REGISTER_ID),
                    pPageID,
                    pIndex,
                    pValue
                }, true, "CURRENT");
        }
    }
    #endregion EDMultiUtilityRegister
}
