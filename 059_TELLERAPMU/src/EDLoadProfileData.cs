/*
 * Defines the LoadProfileData table, with one row per chunk: an integer key, a page ID, an index
 * number, and up to 512 characters of text. The table is indexed on page ID, which serves the
 * per-page loads. ImportFromV2 inserts one row with a new ID that GetNextID obtains for the key
 * column.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    //= EDLoadProfileData
    //= Description:
    //=     This class encapsulates database access for the LoadProfileData table.
    internal class EDLoadProfileData : ECDBTable
    {
        #region Constants
        /// <summary>
        /// ECLoadProfileData reads and writes its rows through these column names, so renaming one
        /// changes the stored schema and that mapping together.
        /// </summary>
        internal const String TABLE_NAME =		"LoadProfileData";
        internal const String LOAD_PROFILE_DATA_ID =   "LoadProfileDataID";
        internal const String PAGE_ID =         "PageID";
        internal const String INDEX_NUMBER =    "IndexNumber";
        internal const String LOAD_PROFILE_DATA =      "LoadProfileData";
        #endregion

        #region Construction
        // ---------------------------------------------------------------
        public EDLoadProfileData()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
			{
				EGFwk.Factory.NewDBColumn(TABLE_NAME, LOAD_PROFILE_DATA_ID, ENDBDataType.Integer, true, false)
				, EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false)
				, EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false)
				, EGFwk.Factory.NewDBColumn(TABLE_NAME, LOAD_PROFILE_DATA, ENDBDataType.Varchar, 512, false, false)
			})
		{
		}
        // ---------------------------------------------------------------
        #endregion

        #region structure overrides
        protected override void CreateIndices(IEDBConnection pDB)
        {
			// The PageID index serves the page filter used by GetForPage.
			pDB.CreateIndex(TABLE_NAME, new String[] { PAGE_ID });
		}
        #endregion

        #region import routine
        // ---------------------------------------------------------------
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, string pData)
        {
            // Takes the key from GetNextID at insert time, rather than from the caller.
            pDB.Insert(TABLE_NAME,
              new string[] { LOAD_PROFILE_DATA_ID, PAGE_ID, INDEX_NUMBER, LOAD_PROFILE_DATA },
              new object[] { pDB.GetNextID(TABLE_NAME, LOAD_PROFILE_DATA_ID), pPageID, pIndex, pData },
              true,
              "CURRENT");
        }
        #endregion
    }
}
