/*
 * Describes the LoadProfileChannelsA1700 table and passes null in place of a column list, so
 * ImportFromV2 stores only GroupID, PageID and IsIncluded for a page.
 */
namespace TELLERA.PMU
{
  internal class EDGroupLoadProfileChannelsA1700 : EDGroupBase
  {

    internal const string TABLE_NAME = "LoadProfileChannelsA1700";

    public EDGroupLoadProfileChannelsA1700()
      : base(TABLE_NAME, 1, TELLERA.AppFwk.ENDBTableState.Created, null)
    {
    }

    public static void ImportFromV2(TELLERA.AppFwk.IEDBConnection pDB, int pPageID, bool pIsIncluded)
    {
      // The insert takes the next free GroupID for this table, so each import adds a new group
      // row.
      pDB.Insert(TABLE_NAME,
                 new string[] { "GroupID", "PageID", "IsIncluded"},
                 new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded},
                 true, "CURRENT");
    }
  }
}
