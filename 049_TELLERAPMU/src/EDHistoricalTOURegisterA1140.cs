/*
 * Defines the schema of a database table of historical TOU register values: six named columns,
 * with an index on PageID. The string constants give the table and column names, so other code can
 * refer to them without repeating literals.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDHistoricalTOURegisterA1140 : ECDBTable
    {
        internal const string TABLE_NAME = "HistoricalTOURegisterA1140";
        internal const string TOU_REGISTER_ID = "TOURegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";
        internal const string TOU_SOURCE = "TOUSource";

        /// <summary>
        /// RegisterValue is the only column declared Long; the other five are Integer.
        /// TOURegisterID is the only column passed true as the last argument.
        /// </summary>
        public EDHistoricalTOURegisterA1140()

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
            // This one index is on PageID, so queries filtering by page can use it.
            pDB.CreateIndex(TABLE_NAME, PAGE_ID);
        }
    }
}
