/*
 * Names the A1140HistoricalData table for the base class and inserts one row for a page.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class EDGroupA1140HistoricalData : EDGroupBase
    {
		internal const string TABLE_NAME = "A1140HistoricalData";

        public EDGroupA1140HistoricalData()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            // GroupID comes from GetNextID on the same table.
            pDB.Insert(TABLE_NAME,
                new string[] { "GroupID", "PageID", "IsIncluded" },
                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded }, true);
        }
    }
}
