/*
 * Describes the LPEventConfiguration table, with its single integer Configuration column;
 * ImportFromV2 inserts one row for a page under the next GroupID with the given event byte.
 */
namespace TELLERA.PMU
{
  internal class EDGroupLPEvent : EDGroupBase
  {

    internal const string TABLE_NAME = "LPEventConfiguration";
    internal const string CONFIGURATION = "Configuration";
    public EDGroupLPEvent()
      : base(EDGroupLPEvent.TABLE_NAME, 1, TELLERA.AppFwk.ENDBTableState.Created, new TELLERA.AppFwk.IEDBColumn[] { TELLERA.AppFwk.EGFwk.Factory.NewDBColumn(EDGroupLPEvent.TABLE_NAME, CONFIGURATION, TELLERA.AppFwk.ENDBDataType.Integer, false, false) })
    {
    }

    public static void ImportFromV2(TELLERA.AppFwk.IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pLPEvent)
    {
      // The column names match those ECGroupLPEvent reads and writes, so an imported row loads
      // like a saved one.
      pDB.Insert(TABLE_NAME,
                 new string[] { "GroupID", "PageID", "IsIncluded", CONFIGURATION },
                  new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pLPEvent },
                 true, "CURRENT");
    }
  }
}
