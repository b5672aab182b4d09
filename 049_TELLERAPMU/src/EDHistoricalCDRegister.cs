/*
 * Defines the schema of the HistoricalCDRegister table: the column names, their types and an index
 * on the page column. The same constants name the columns that ECHistoricalCDRegister reads and
 * writes and that ECHistoricalCDRegisterList filters and matches on. A static helper also inserts
 * a single row straight into the table, outside the persisted objects.
 */
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class for CD Register column definition
    /// </summary>
    internal class EDHistoricalCDRegister : ECDBTable
    {
        #region Constants

        internal const string TABLE_NAME = "HistoricalCDRegister";
        internal const string CD_REGISTER_ID = "CDRegisterID";
        internal const string PAGE_ID = "PageID";
        /// <summary>
        /// Together with CD_SET_NUMBER and RECORD_INDEX_NUMBER, this identifies one register within
        /// a page, and GetItemToLoad matches loaded rows to existing items on these three columns.
        /// </summary>
        internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const string CD_SET_NUMBER = "CDSetNumber";
        internal const string RECORD_INDEX_NUMBER = "RecordIndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";
        internal const string REGISTER_SOURCE = "RegisterSource";

        #endregion Constants

        #region Construction

        /// <summary>
        /// Constructs the instance
        /// </summary>
        public EDHistoricalCDRegister()
            : base
            (
                TABLE_NAME,
                true,
                1,
                ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CD_REGISTER_ID, ENDBDataType.Integer, true, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CD_SET_NUMBER, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, RECORD_INDEX_NUMBER, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Float, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_SOURCE, ENDBDataType.Integer, false, false)
                }
            )
        {
        }

        #endregion Construction

        #region Base Class Overrides

        /// <summary>
        /// Creates the required indices
        /// </summary>
        /// <param name="pDB">The database to operate on</param>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // GetForPage loads a page's registers by filtering on PageID alone, so this index
            // serves that lookup.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }

        #endregion Base Class Overrides

        #region Public Methods

        /// <summary>
        /// pValue is stored raw, and the Register property divides it by 1000, so 12345 reads back
        /// as 12.345.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, int pCDSet, int pRecord, UInt64 pValue, byte pSource)
        {
            // The key value comes from pDB.GetNextID for this table and ID column on each call.
            pDB.Insert(TABLE_NAME, new string[] { CD_REGISTER_ID, PAGE_ID, HISTORICAL_SET_NUMBER, CD_SET_NUMBER, RECORD_INDEX_NUMBER, REGISTER_VALUE, REGISTER_SOURCE },
                new object[] { pDB.GetNextID(TABLE_NAME, CD_REGISTER_ID), pPageID, pHistSet, pCDSet, pRecord, pValue, pSource }, true, "CURRENT");
        }

        #endregion Public Methods
    }
}
