/*
 * Defines the LoadProfileChannel table, holding one row per channel per page: a row ID, the page,
 * the channel index and an enabled flag. It adds an index on PageID, and an import inserts a
 * single channel row.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDLoadProfileChannel : ECDBTable
    {
        internal const string TABLE_NAME = "LoadProfileChannel";
        /// <summary>
        /// These names must match the string literals used by ECLoadProfileChannel and
        /// ECLoadProfileChannelList when they map records.
        /// </summary>
        internal const string LOAD_PROFILE_CHANNEL_ID = "LoadProfileChannelID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string LOAD_PROFILE_CHANNEL_CONFIGURATION = "LoadProfileChannelConfiguration";

        public EDLoadProfileChannel()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, LOAD_PROFILE_CHANNEL_ID, ENDBDataType.Integer, true, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, LOAD_PROFILE_CHANNEL_CONFIGURATION, ENDBDataType.Boolean, false, false)
                  )
        {
        }

        /// <summary>
        /// Creates the indices.
        /// </summary>
        /// <param name="pDB">The p DB.</param>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // The PageID index serves the PageID filter in ECLoadProfileChannelList.GetForPage.
            pDB.CreateIndex(TABLE_NAME, PAGE_ID);
        }

        /// <summary>
        /// One call imports one channel, so a page needs a call for each index. No check is made
        /// for an existing row with the same page and index.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, bool pEnabled)
        {
            pDB.Insert(TABLE_NAME,
                       new string[] { LOAD_PROFILE_CHANNEL_ID, PAGE_ID, INDEX_NUMBER, LOAD_PROFILE_CHANNEL_CONFIGURATION },
                       new object[] { pDB.GetNextID(TABLE_NAME, LOAD_PROFILE_CHANNEL_ID), pPageID, pIndex, pEnabled },
                       true,
                       "CURRENT");
        }
    }
}
