/*
 * Describes the A1700HistoricalData group table and inserts one group row for a page during
 * import.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDGroupA1700HistoricalData : EDGroupBase
	{
		internal const string TABLE_NAME = "A1700HistoricalData";

		// Create the group table
		public EDGroupA1700HistoricalData()
			: base(TABLE_NAME, 1, ENDBTableState.Created)
		{
		}

        /// <summary>
        /// The GroupID comes from GetNextID on this same table and column, and the row also stores
        /// the page ID and the included flag.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            pDB.Insert(TABLE_NAME,
            new string[] { "GroupID", "PageID", "IsIncluded" },
            new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded },
            true);
        }
	}
}
