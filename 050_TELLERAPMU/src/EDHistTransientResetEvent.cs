/*
 * Describes the HistTransientResetEvent database table and copies V2 transient reset records into
 * it through the base import.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Transient Reset Event DB Utility Class
   /// </summary>
   public class EDHistTransientResetEvent : EDHistLogEventBase
   {
      #region Types, Constants and Class Variables
      /// <summary>
      /// Used by both the constructor and the import, so the two always name the same table.
      /// </summary>
      internal const string TABLE_NAME = "HistTransientResetEvent";
      #endregion Types

      #region Constructors, Initializers
      /// <summary>
      /// <c>EDHistTransientResetEvent</c> constructor.
      /// </summary>
      public EDHistTransientResetEvent()
         : base(TABLE_NAME, 1, ENDBTableState.Created, null)
      {
      }
      #endregion Constructors

      #region Database Import Methods
      /// <summary>
      /// Forwards to the base import with this table's name; only page, set, index and timestamp
      /// are passed on, with no source byte.
      /// </summary>
      public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp)
      {
         ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp);
      }
      #endregion Database Import Methods
   }
}
