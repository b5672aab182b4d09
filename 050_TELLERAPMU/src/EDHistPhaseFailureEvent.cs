/*
 * Describes the HistPhaseFailureEvent database table and copies V2 phase failure records into it
 * through the base import.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Phase Failure Event DB Utility Class
   /// </summary>
   public class EDHistPhaseFailureEvent : EDHistLogEventSource
   {
      #region Types, Constants and Class Variables
      /// <summary>
      /// Used by both the constructor and the import, so the two always name the same table.
      /// </summary>
      internal const string TABLE_NAME = "HistPhaseFailureEvent";
      #endregion Types

      #region Constructors, Initializers
      /// <summary>
      /// <c>EDHistPhaseFailureEvent</c> constructor.
      /// </summary>
      public EDHistPhaseFailureEvent()
         : base(TABLE_NAME, 1, ENDBTableState.Created, null)
      {
      }
      #endregion Constructors

      #region Database Import Methods
      /// <summary>
      /// Forwards to the base import with this table's name; pSource is the byte that
      /// ECHistPhaseFailureEvent later maps to a phase label such as AB.
      /// </summary>
      public static void ImportFromV2(IEDBConnection pDB,
         int pPageID, int pHistSet, int pIndex, DateTime pTimestamp, Byte pSource)
      {
         ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp, pSource);
      }
      #endregion Database Import Methods
   }
}
