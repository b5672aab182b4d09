/*
 * Describes the OpticalPortEnableDisable database table, version 1, with one integer column for
 * the port byte, and writes rows brought in from older data. ImportFromV2 inserts a new row whose
 * GroupID is the next ID for the table. The row is linked to the given page and stores the byte as
 * received.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the Database representation of the OpticalPortEnableDisable group of data items.
  /// </summary>
  internal class EDGroupOpticalPortEnableDisable : EDGroupBase
  {
    internal const string TABLE_NAME = "OpticalPortEnableDisable";

    // Columns
    internal const string OPTICAL_PORT_ENABLE_DISABLE = "OpticalPortEnableDisable";

    public EDGroupOpticalPortEnableDisable() :
      base(TABLE_NAME,
        1, // Version is one
        ENDBTableState.Created,
        new IEDBColumn[] 
        { 
          EGFwk.Factory.NewDBColumn(TABLE_NAME, OPTICAL_PORT_ENABLE_DISABLE, ENDBDataType.Integer, false, false),
        })
    { }
    
    public static void ImportFromV2(
      IEDBConnection pDB,
      // Parent Properties
      int pPageID, bool pIsIncluded,
      // This Group
      byte pEnableDisable
      )
    {
      // The value array must match the column names one to one and in the same order.
      pDB.Insert(TABLE_NAME,
        new string[] { "GroupID", "PageID", "IsIncluded", OPTICAL_PORT_ENABLE_DISABLE },
        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"),
                       pPageID, pIsIncluded,
                       pEnableDisable },
        true, "CURRENT");
    }
  }
}
