/*
 * Defines the MDRegister table, which ECMDRegister and ECMDRegisterList read and write through its
 * column name constants. Each row holds one MD register of a page, identified by its own ID plus a
 * set index and a record index. The row stores the raw 64-bit value in a Long column, the source
 * in an Integer column and the timestamp in a Date column. CreateIndices indexes PageID, the
 * column the list filters on when it loads a page. ImportFromV2 inserts one row and draws a new ID
 * from the connection.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for EDMDRegister.
    /// </summary>
    internal class EDMDRegister : ECDBTable
    {
        /// <summary>
        /// These names are shared with ECMDRegister and ECMDRegisterList, so renaming one changes
        /// which table or column those classes address.
        /// </summary>
        internal const string TABLE_NAME = "MDRegister";
        internal const string MD_REGISTER_ID = "MDRegisterID";
        internal const string PAGE_ID = "PageID";
        /// <summary>
        /// A register is located by its set index and record index together, and the list matches
        /// rows to registers on both.
        /// </summary>
        internal const string SET_INDEX_NUMBER = "SetIndexNumber";
        internal const string RECORD_INDEX_NUMBER = "RecordIndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";
        internal const string REGISTER_SOURCE = "RegisterSource";
        /// <summary>
        /// ECMDRegister reads this Date column with EGScheme.DefaultTimestamp as the fallback.
        /// </summary>
        internal const string REGISTER_TIMESTAMP = "RegisterTimestamp";

        #region Life Cycle

        /// <summary>
        /// Only the ID column passes true as the first flag of NewDBColumn; every other column
        /// passes false for both flags.
        /// </summary>
        public EDMDRegister()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new[]
                                                                                       {
                                                                                           EGFwk.Factory.NewDBColumn(
                                                                                               TABLE_NAME,
                                                                                               MD_REGISTER_ID,
                                                                                               ENDBDataType.Integer, true, false),
                                                                                           EGFwk.Factory.NewDBColumn(
                                                                                               TABLE_NAME, PAGE_ID,
                                                                                               ENDBDataType.Integer, false,
                                                                                               false),
                                                                                           EGFwk.Factory.NewDBColumn(
                                                                                               TABLE_NAME,
                                                                                               SET_INDEX_NUMBER,
                                                                                               ENDBDataType.Integer, false,
                                                                                               false),
                                                                                           EGFwk.Factory.NewDBColumn(
                                                                                               TABLE_NAME,
                                                                                               RECORD_INDEX_NUMBER,
                                                                                               ENDBDataType.Integer, false,
                                                                                               false),
                                                                                           EGFwk.Factory.NewDBColumn(
                                                                                               TABLE_NAME,
                                                                                               REGISTER_VALUE,
                                                                                               ENDBDataType.Long, false,
                                                                                               false),
                                                                                           EGFwk.Factory.NewDBColumn(
                                                                                               TABLE_NAME,
                                                                                               REGISTER_SOURCE,
                                                                                               ENDBDataType.Integer, false,
                                                                                               false),
                                                                                           EGFwk.Factory.NewDBColumn(
                                                                                               TABLE_NAME,
                                                                                               REGISTER_TIMESTAMP,
                                                                                               ENDBDataType.Date,
                                                                                               false, false)
                                                                                       })
        {
        }

        #endregion

        #region ECDBTable Overridden

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Matches the page filter used by ECMDRegisterList.GetForPage.
            pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// pSetRecord is stored as the record index number, and the ID is drawn from GetNextID when
        /// the row is inserted.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pSetIndex, int pSetRecord, UInt64 pValue,
                                        byte pSource, DateTime pTimestamp)
        {
            // Column names and values are paired by position, so both arrays must keep the same
            // order when a column is added.
            pDB.Insert(TABLE_NAME, new[]
                                   {
                                       MD_REGISTER_ID, PAGE_ID, SET_INDEX_NUMBER, RECORD_INDEX_NUMBER, REGISTER_VALUE,
                                       REGISTER_SOURCE, REGISTER_TIMESTAMP
                                   },
                       new object[]
                       {
                           pDB.GetNextID(TABLE_NAME, MD_REGISTER_ID), pPageID, pSetIndex, pSetRecord, pValue, pSource,
                           pTimestamp
                       }, true, "CURRENT");
        }
        #endregion
    }
}
