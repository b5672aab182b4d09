/*
 * Describes the CumulativeRegister table: four integer and float columns, an index on PageID, and
 * a helper that inserts a row without going through the persisted object.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDCumulativeRegister : TELLERA.AppFwk.ECDBTable
    {
        /// <summary>
        /// The register class and its list use these column names to read, write and filter rows.
        /// </summary>
        internal const string TABLE_NAME = "CumulativeRegister";
        internal const string CUMULATIVE_REGISTER_ID = "CumulativeRegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";

        public EDCumulativeRegister()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] { 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_ID, ENDBDataType.Integer, true, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Float, false, false)
            })
        { }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Loading a page filters on PageID, and this index serves that filter.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, ulong pValue)
        {
            // The ID comes from GetNextID on CumulativeRegisterID at call time. pValue is stored
            // raw, so the register class later reads it divided by 1000.
            pDB.Insert(TABLE_NAME, new string[] { CUMULATIVE_REGISTER_ID, PAGE_ID, INDEX_NUMBER, REGISTER_VALUE }, new object[] { pDB.GetNextID(TABLE_NAME, CUMULATIVE_REGISTER_ID), pPageID, pIndex, pValue }, true, "CURRENT");
        }
    }
}
