/*
 * Names the InstrProfChannelDefinition group table, which adds no columns of its own. It imports
 * one group row for a page, holding the next GroupID, the page ID and whether the group is
 * included.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupInstrProfChannelDefinition : EDGroupBase
    {
        internal const string TABLE_NAME = "InstrProfChannelDefinition";

        internal EDGroupInstrProfChannelDefinition()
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
