/*
 * Describes the ReverseRunState database table, version 1, with one integer state column. It
 * imports older reverse run settings as new rows keyed by the next GroupID and linked to the given
 * page.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the database representation of the ReverseRunState group of data items.
  /// </summary>
  internal class EDGroupReverseRunState : EDGroupBase
  {
    internal const string TABLE_NAME = "ReverseRunState";

    // Columns
    internal const string REVERSE_RUN_STATE      = "ReverseRunState";
    internal const string REVERSE_RUN_THRESHOLD  = "ReverseRunThreshold";

    public EDGroupReverseRunState() :
      base(TABLE_NAME,
        1, // Version is one
        ENDBTableState.Created,
        new IEDBColumn[] 
        { 
          EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_STATE, ENDBDataType.Integer, false, false)
        })
    { }
    
    public static void ImportFromV2(
      IEDBConnection pDB,
      // Parent Properties
      int pPageID, bool pIsIncluded,
      // This Group
      bool pEnabled)
    {
      // A true pEnabled is stored as 0 and false as 1. These are the same codes
      // ECSetReverseRunState reads as enabled and disabled.
      pDB.Insert(TABLE_NAME,
        new string[] { "GroupID", "PageID", "IsIncluded", REVERSE_RUN_STATE },
        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"),
                       pPageID, pIsIncluded,
                       pEnabled ? 0 : 1         },
        true, "CURRENT");
    }
  }
}
