/*
 * Describes the TOURegister table. It has the same columns as the cumulative register table plus
 * an integer RegisterSource column, an index on PageID, and a helper that inserts a row directly.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDTOURegister : TELLERA.AppFwk.ECDBTable
    {
        internal const string TABLE_NAME = "TOURegister";
        internal const string TOU_REGISTER_ID = "TOURegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";
        /// <summary>
        /// Integer column that the insert helper fills from a byte source code.
        /// </summary>
        internal const string REGISTER_SOURCE = "RegisterSource";

        public EDTOURegister()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] { 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_REGISTER_ID, ENDBDataType.Integer, true, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_SOURCE, ENDBDataType.Integer, false, false)
            })
        { }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Serves the PageID filter used when a page's TOU registers are loaded.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, ulong pValue, byte pSource)
        {
            // The ID is taken from GetNextID on TOURegisterID before the insert. The value and the
            // source are stored as passed, with no scaling.
            pDB.Insert(TABLE_NAME, new string[] { TOU_REGISTER_ID, PAGE_ID, INDEX_NUMBER, REGISTER_VALUE, REGISTER_SOURCE }, new object[] { pDB.GetNextID(TABLE_NAME, TOU_REGISTER_ID), pPageID, pIndex, pValue, pSource }, true, "CURRENT");
        }
    }
}
