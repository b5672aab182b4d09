/*
 * Defines the HistoricalCumulativeRegister table: an integer key, page ID, set number, register
 * number and an unsigned long value. It also adds an index on PageID and provides a static helper
 * that inserts one imported row.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDHistoricalCumulativeRegister : ECDBTable
    {
        internal const String TABLE_NAME = "HistoricalCumulativeRegister";

        internal const String CUMULATIVE_REGISTER_ID = "CumulativeRegisterID";
        internal const String PAGE_ID = "PageID";
        internal const String HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const String REGISTER_NUMBER = "RegisterNumber";
        internal const String REGISTER_VALUE = "RegisterValue";

        public EDHistoricalCumulativeRegister() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
        {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_NUMBER, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.ULong, false, false)
        }) { }
        
        /// <summary>
        /// PageID is indexed because list loads filter on that column.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
        /// <summary>
        /// Assumes table altered appropriately before calling
        /// </summary>
        /// <param name="pDB"></param>
        public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Int32 pSet, Int32 pIndex, UInt64 pValue)
        {
            // Draws the next CumulativeRegisterID itself, so callers supply only the page, set,
            // index and value. The table must already have the columns listed here.
            pDB.Insert(TABLE_NAME,
                new String[] { EDHistoricalCumulativeRegister.CUMULATIVE_REGISTER_ID, EDHistoricalCumulativeRegister.PAGE_ID, EDHistoricalCumulativeRegister.HISTORICAL_SET_NUMBER, EDHistoricalCumulativeRegister.REGISTER_NUMBER, EDHistoricalCumulativeRegister.REGISTER_VALUE },
                new Object[] { pDB.GetNextID(TABLE_NAME, CUMULATIVE_REGISTER_ID), pPageID, pSet, pIndex, pValue },
                true, "CURRENT");
        }
    }
}
