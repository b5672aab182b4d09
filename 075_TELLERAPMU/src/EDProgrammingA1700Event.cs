using System;

namespace TELLERA.PMU
{
  /// <summary>
  /// Memory programming event DB table layout description
  /// </summary>
  internal class EDProgrammingA1700Event : EDLogEventBase
  {
    internal const string TABLE_NAME = "ProgrammingA1700Event";

    /// <summary>
    /// Passing null means no extra columns, so rows hold only the base log event fields.
    /// </summary>
    public EDProgrammingA1700Event()
      : base(TABLE_NAME, 1, TELLERA.AppFwk.ENDBTableState.Created, null)
    {
    }

    //A1700 memory programming event has columns only from base table, no additional columns

    /// <summary>
    /// Helper static method that imports V2 values in DB's Current version columns
    /// Used for ourdated database imports.
    /// </summary>
    /// <remarks>
    /// Be careful: does not check columns for updated databases.
    /// </remarks>
    public static void ImportFromV2
    (
      TELLERA.AppFwk.IEDBConnection pDB,
      int pPageID,
      int pIndex,
      DateTime pTimestamp
    )
    {
      // Uses the base import with this table name, since there are no count or user values to
      // store.
      ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp);
    }
  }
}
