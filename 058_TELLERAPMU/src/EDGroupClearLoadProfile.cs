/*
 * Defines the ClearLoadProfile group table, which has no columns beyond the base group ones. It
 * also offers an import that inserts one row for a page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupClearLoadProfile : EDGroupBase
    {
        internal const string TABLE_NAME = "ClearLoadProfile";

        public EDGroupClearLoadProfile()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            // Each call takes a fresh GroupID from GetNextID, so repeated calls add more rows
            // rather than updating one.
            pDB.Insert(TABLE_NAME,
                            new string[] { "GroupID", "PageID", "IsIncluded" },
                            new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded },
                            true,
                            "CURRENT");
        }
        
    }
}
