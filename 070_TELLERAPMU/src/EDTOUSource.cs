/*
 * Defines the TOUSource table with integer columns for the source ID, page ID, set number and
 * source value, an index on page ID, and a helper that inserts one row during import from V2 data.
 * The column constants are the ones that ECTOUSource and ECTOUSourceList read, write and filter
 * on.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implements the DB table that stores the TOU sources.
    /// </summary>
    public class EDTOUSource : ECDBTable
    {
        #region Constants

        /// <summary>
        /// Table name.
        /// </summary>
        public const string TABLE_NAME = "TOUSource";
        /// <summary>
        /// Primary key column name.
        /// </summary>
        public const string TOU_SOURCE_ID = "TOUSourceID";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string PAGE_ID = "PageID";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string SET_NUMBER = "SetNumber";
        /// <summary>
        /// Column name.
        /// </summary>
        public const string TOU_SOURCE = "TOUSource";

        #endregion

        #region Construction

        public EDTOUSource()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_SOURCE_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, SET_NUMBER, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_SOURCE, ENDBDataType.Integer, false, false)
            )
        { }

        #endregion

        #region Methods

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Serves the page filter used by ECTOUSourceList.GetForPage.
            pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, byte pSource)
        {
            
            // The new row's ID comes from GetNextID on the TOUSourceID column. pIndex becomes the
            // set number that ECTOUSourceList later matches against item indexes.
            pDB.Insert(TABLE_NAME,
                       new[] { TOU_SOURCE_ID, PAGE_ID, SET_NUMBER, TOU_SOURCE },
                       new object[] { pDB.GetNextID(TABLE_NAME, TOU_SOURCE_ID), pPageID, pIndex, pSource },
                       true, "CURRENT");
        }

        #endregion

    }

}
