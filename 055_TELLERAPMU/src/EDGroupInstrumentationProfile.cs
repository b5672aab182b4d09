/*
 * Table definition for instrumentation profile groups, with an import helper that adds one group
 * row per page.
 */
using TELLERA.AppFwk;

// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	internal class EDGroupInstrumentationProfile : EDGroupBase
    {
		internal const string TABLE_NAME = "InstrumentationProfile";

		public EDGroupInstrumentationProfile() : base( TABLE_NAME, 1, ENDBTableState.Created, null ) 
		{
		}

		public static void ImportFromV2( IEDBConnection pDB, int pPageID, bool pIsIncluded )
		{
			// Each imported row gets a fresh GroupID from GetNextID and records the page and
			// whether the group is included.
			pDB.Insert( TABLE_NAME,
							 new [] { "GroupID", "PageID", "IsIncluded" },
							 new object[] { pDB.GetNextID( TABLE_NAME, "GroupID" ), pPageID, pIsIncluded }, true, "CURRENT" );
		}

    }
}
