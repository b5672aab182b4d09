using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// EVVANIX programming event DB table layout description
  /// </summary>
  internal class EDProgrammingEVVANIXEvent : EDLogEventBase
  {
    /// <summary>
    /// Table name shared by the layout, the V2 import and the inserts, so renaming it changes which
    /// table all of them touch.
    /// </summary>
    internal const string TABLE_NAME = "ProgrammingEVVANIXEvent";

    internal const string LOG_EVENT_COUNT = "LogEventCount";
    internal const string LOG_EVENT_USER = "LogEventUser";

    /// <summary>
    /// Layout version 1 with two extra columns: an integer count and a user name of at most 12
    /// characters.
    /// </summary>
    public EDProgrammingEVVANIXEvent() :
      base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] 
      {
        EGFwk.Factory.NewDBColumn(TABLE_NAME, LOG_EVENT_COUNT, ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(TABLE_NAME, LOG_EVENT_USER , ENDBDataType.Varchar, 12, false, false)
      })
    {
    }

    /// <summary>
    /// Helper static method that imports V2 values in DB's Current version columns
    /// Used for ourdated database imports.
    /// </summary>
    /// <remarks>
    /// Be careful: does not check columns for updated databases.
    /// </remarks>
    public static void ImportFromV2
    (
      IEDBConnection pDB,
      int pPageID,
      int pIndex,
      DateTime pTimestamp,
      ushort pCount,
      string pUserName
    )
    {
      // The new row ID comes from the next free LogEventID of this table, and the values are
      // written into the CURRENT version columns in the same order as the column names.
      pDB.Insert
      (
        TABLE_NAME,
        new string[] { LOG_EVENT_ID, PAGE_ID, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_COUNT, LOG_EVENT_USER },
        new object[] { pDB.GetNextID(TABLE_NAME, LOG_EVENT_ID), pPageID, pIndex, pTimestamp, pCount, pUserName },
        true,
        "CURRENT"
      );
    }
  }
}
