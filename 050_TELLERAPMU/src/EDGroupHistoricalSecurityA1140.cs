/*
 * Defines the schema version 1 table for the historical security group. Import inserts one group
 * row, taking the next GroupID for that table from the connection and storing the page ID and the
 * inclusion flag.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupHistoricalSecurityA1140 : EDGroupBase
    {
        internal const string TABLE_NAME = "HistoricalSecurityA1140";

        public EDGroupHistoricalSecurityA1140()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            pDB.Insert(
                TABLE_NAME,
                new string[] { "GroupID", "PageID", "IsIncluded" },
                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded },
                true,
                "CURRENT");
        }
    }
}
