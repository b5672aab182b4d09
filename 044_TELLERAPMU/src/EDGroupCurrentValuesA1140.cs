/*
 * Defines the CurrentValuesA1140 table, which declares no columns of its own, and inserts one
 * group row for a page through ImportFromV2.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  class EDGroupCurrentValuesA1140 : EDGroupBase
  {
    #region Internal constants

    internal const string TABLE_NAME = "CurrentValuesA1140";

    #endregion

    #region Internal constructors

    public EDGroupCurrentValuesA1140() : base( TABLE_NAME, 1, ENDBTableState.Created, null )
    {

    }

    #endregion

    #region Public methods

    public static void ImportFromV2( IEDBConnection pDB, int pPageID, bool pIsIncluded )
    {
      // Takes the table's next GroupID before inserting the row with the given page and flag.
      pDB.Insert( TABLE_NAME,
        new string[] { "GroupID", "PageID", "IsIncluded" },
        new object[] { pDB.GetNextID( TABLE_NAME, "GroupID" ), pPageID, pIsIncluded }, true, "CURRENT" );
    }

    #endregion
  }
}
