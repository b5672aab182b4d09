/*
 * Describes the HistoricalMDRegister table for the framework: its column names, column types, an
 * index on PageID, and a static helper that inserts one row. ECHistoricalMDRegister and
 * ECHistoricalMDRegisterList read and write rows through these same column names.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Encapsulation of a Maximum Demand register
    /// This is a low level class and should be used for access purposes only
    /// </summary>
    internal class EDHistoricalMDRegister : ECDBTable
    {
        /// <summary>
        /// Callers use ToString() on these constants, which returns the same string for a string
        /// constant.
        /// </summary>
        internal const string TABLE_NAME = "HistoricalMDRegister";
        internal const string MD_REGISTER_ID = "MDRegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const string MD_SET_NUMBER = "MDSetNumber";
        internal const string RECORD_INDEX_NUMBER = "RecordIndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";
        internal const string REGISTER_SOURCE = "RegisterSource";
        internal const string REGISTER_TIMESTAMP = "RegisterTimestamp";

        /// <summary>
        /// Column types follow the values stored: RegisterValue is ULong for the raw thousandths
        /// value, and RegisterSource is Integer although the code holds it as a byte.
        /// </summary>
        public EDHistoricalMDRegister()
            : base(
                TABLE_NAME.ToString(),
                true,
                1,
                ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), MD_REGISTER_ID.ToString(), ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), PAGE_ID.ToString(), ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), HISTORICAL_SET_NUMBER.ToString(), ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), MD_SET_NUMBER.ToString(), ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), RECORD_INDEX_NUMBER.ToString(), ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), REGISTER_VALUE.ToString(), ENDBDataType.ULong),
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), REGISTER_SOURCE.ToString(), ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME.ToString(), REGISTER_TIMESTAMP.ToString(), ENDBDataType.Date)
                )
        { }

        /// <summary>
        /// Indexes PageID, the only column ECHistoricalMDRegisterList.GetForPage filters on.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }

        /// <summary>
        /// Inserts one row directly, without an ECHistoricalMDRegister object. The ID comes from
        /// GetNextID on MDRegisterID before the insert. The value array must stay in the same order
        /// as the column name array. pValue is the raw thousandths count that Register later
        /// divides by 1000.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, int pMDSet, int pRecord, ulong pValue, byte pSource, DateTime pTimestamp)
        {
            pDB.Insert(TABLE_NAME, new string[]
            { MD_REGISTER_ID, PAGE_ID, HISTORICAL_SET_NUMBER, MD_SET_NUMBER, RECORD_INDEX_NUMBER, REGISTER_VALUE, REGISTER_SOURCE, REGISTER_TIMESTAMP },
                new object[] { pDB.GetNextID(TABLE_NAME, MD_REGISTER_ID), pPageID, pHistSet, pMDSet, pRecord, pValue, pSource, pTimestamp }, true, "CURRENT"
            );
        }
    }
}
