/*
 * Defines the InstrumentationProfileData table, which holds one row per chunk: its ID, page, index
 * and data text of up to 512 characters. Rows are looked up by page, and ImportFromV2 inserts a
 * single chunk row.
 */
using TELLERA.AppFwk;

// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	internal class EDInstrumentationProfileData : ECDBTable
    {
        internal const string TABLE_NAME = "InstrumentationProfileData";
        internal const string INSTRUMENTATION_PROFILE_DATA_ID = "InstrumentationProfileDataID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        /// <summary>
        /// The data column is varchar 512, the same length as the all-'F' string FinaliseReading
        /// compares chunks against.
        /// </summary>
        internal const string INSTRUMENTATION_PROFILE_DATA = "InstrumentationProfileData";

		public EDInstrumentationProfileData() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
			{
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_PROFILE_DATA_ID, ENDBDataType.Integer, true, false ),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false ),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false ),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_PROFILE_DATA, ENDBDataType.Varchar, 512, false, false )
			}) { }

		protected override void CreateIndices( IEDBConnection pDB )
		{
			// GetForPage filters on PageID, which this index serves.
			pDB.CreateIndex( TABLE_NAME, new [] { PAGE_ID } );
		}
		public static void ImportFromV2( IEDBConnection pDB, int pPageID, int pIndex, string pData )
		{
			// Each imported chunk gets a fresh ID from GetNextID; the index number is stored as
			// given, so it must match the 0 to 506 chunk indices for the row to load later.
			pDB.Insert( TABLE_NAME, new [] { INSTRUMENTATION_PROFILE_DATA_ID, PAGE_ID, INDEX_NUMBER, INSTRUMENTATION_PROFILE_DATA }, new object[] { pDB.GetNextID( TABLE_NAME, INSTRUMENTATION_PROFILE_DATA_ID ), pPageID, pIndex, pData }, true, "CURRENT" );
		}
	}
}
