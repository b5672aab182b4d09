/*
 * Defines the HistoricalTOURegisterA1700 table, which holds TOU register values keyed by page,
 * historical set and register index, with the source stored as an integer. It also provides a
 * direct row insert for importing rows from ImportFromV2 callers. The column constants fix both
 * the schema and the column order used by that insert.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDHistoricalTOURegisterA1700 : ECDBTable
    {
        internal const string TABLE_NAME = "HistoricalTOURegisterA1700";
        internal const string TOU_REGISTER_ID = "TOURegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";
        internal const string TOU_SOURCE = "TOUSource";

        public EDHistoricalTOURegisterA1700()

            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_REGISTER_ID, ENDBDataType.Integer, true),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_SOURCE, ENDBDataType.Integer, false)
                    )
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Only PageID is indexed, so queries filtered by page can use the index, while filters
            // on set or index alone cannot.
            pDB.CreateIndex(TABLE_NAME, PAGE_ID);
        }

        /// <summary>
        /// Inserts one row with a new TOURegisterID from GetNextID. The arguments pPageID, pSet,
        /// pIndex, pValue and pSource fill the page, set number, index, value and source columns in
        /// that order.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pSet, int pIndex, UInt64 pValue, Byte pSource)
        {
            pDB.Insert(TABLE_NAME,
                new string[] { TOU_REGISTER_ID, PAGE_ID, HISTORICAL_SET_NUMBER, INDEX_NUMBER, REGISTER_VALUE, TOU_SOURCE },
                new object[] { pDB.GetNextID(TABLE_NAME, TOU_REGISTER_ID), pPageID, pSet, pIndex, pValue, pSource },
                true);
        }
    }
}
