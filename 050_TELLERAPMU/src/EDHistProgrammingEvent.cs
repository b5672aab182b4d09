/*
 * Describes the HistProgrammingEvent database table and copies V2 programming records into it
 * through the base import.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Programming Event DB Utility Class
   /// </summary>
   public class EDHistProgrammingEvent : EDHistLogEventSourceUser
   {
      #region Types, Constants and Class Variables
      /// <summary>
      /// Used by both the constructor and the import, so the two always name the same table.
      /// </summary>
      internal const string TABLE_NAME = "HistProgrammingEvent";
      #endregion Types

      #region Constructors, Initializers
      /// <summary>
      /// <c>EDHistProgrammingEvent</c> constructor.
      /// </summary>
      public EDHistProgrammingEvent()
         : base(TABLE_NAME, 1, ENDBTableState.Created, null)
      {
      }
      #endregion Constructors

      #region Database Import Methods
      /// <summary>
      /// Forwards to the base import with this table's name, passing both the source byte and the
      /// user name, the only import here that carries a user name.
      /// </summary>
      public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, int pIndex,
         DateTime pTimestamp, Byte pSource, string pUserName)
      {
         ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp, pSource, pUserName);
      }
      #endregion Database Import Methods
   }
}
