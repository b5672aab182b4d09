/*
 * Defines the LoadProfileChannels group table, which has no extra columns. The per-channel flags
 * live in the LoadProfileChannel table instead.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupLoadProfileChannels : EDGroupBase
    {
        internal const string TABLE_NAME = "LoadProfileChannels";

        public EDGroupLoadProfileChannels()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            // Each call takes a fresh GroupID from GetNextID and adds a new row for the page.
            pDB.Insert(TABLE_NAME,
                            new string[] { "GroupID", "PageID", "IsIncluded" },
                            new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded },
                            true,
                            "CURRENT");
        }
        
    }
}
