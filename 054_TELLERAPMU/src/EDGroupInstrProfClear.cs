/*
 * Names the InstrProfClear group table, which has no extra columns, and imports one row for a page
 * with the next GroupID, the page ID and the included flag.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupInstrProfClear : EDGroupBase
    {
        internal const string TABLE_NAME = "InstrProfClear";

        internal EDGroupInstrProfClear()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }

        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            pDB.Insert(TABLE_NAME, new string[] { "GroupID", "PageID", "IsIncluded" },
                new object[] {
                pDB.GetNextID(TABLE_NAME, "GroupID"),
                pPageID,
                pIsIncluded
            }, true, "CURRENT");
        }
    }
}
