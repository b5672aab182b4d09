/*
 * Describes the WrongPasswordLockout database table, version 1, with integer columns for the retry
 * limit and lockout mode. It imports older settings as a new row under the next GroupID for the
 * given page.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the database representation of the WrongPasswordLockout group of data items.
  /// </summary>
  internal class EDGroupWrongPasswordLockout : EDGroupBase
  {
    internal const string TABLE_NAME = "WrongPasswordLockout";

    // Columns
    internal const string WRONG_PASSWORD_RETRY_LIMIT            = "WrongPasswordRetryLimit";
    internal const string WRONG_PASSWORD_LOCKOUT_MODE           = "WrongPasswordLockoutMode";

    public EDGroupWrongPasswordLockout() :
      base(TABLE_NAME,
        1, // Version is one
        ENDBTableState.Created,
        new IEDBColumn[] 
        { 
          EGFwk.Factory.NewDBColumn(TABLE_NAME, WRONG_PASSWORD_RETRY_LIMIT, ENDBDataType.Integer, false, false),
          EGFwk.Factory.NewDBColumn(TABLE_NAME, WRONG_PASSWORD_LOCKOUT_MODE, ENDBDataType.Integer, false, false)
        })
    { }
    
    public static void ImportFromV2(
      IEDBConnection pDB,
      // Parent Properties
      int pPageID, bool pIsIncluded,
      // This Group
      byte pRetryLimit, byte pLockoutMode)
    {
      // Both bytes are stored as given. A retry limit outside 2 to 7 is kept in the table and
      // clamped only when ECGroupWrongPasswordLockout reads it.
      pDB.Insert(TABLE_NAME,
        new string[] { "GroupID", "PageID", "IsIncluded", WRONG_PASSWORD_RETRY_LIMIT, WRONG_PASSWORD_LOCKOUT_MODE },
        new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pRetryLimit, pLockoutMode },
        true, "CURRENT");
    }
  }
}
