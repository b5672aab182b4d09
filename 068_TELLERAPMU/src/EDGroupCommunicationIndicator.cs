/*
 * Defines the CommunicationIndicator table with one Boolean CommunicationIndicator column and
 * supplies a static import that inserts one row into it. ECGroupCommunicationIndicator reads and
 * writes its record through this same column constant.
 */
using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupCommunicationIndicator : EDGroupBase
    {
        #region Internal constant data
        internal const string TABLE_NAME = "CommunicationIndicator";
        internal const string COMMUNICATION_INDICATOR = "CommunicationIndicator";
        #endregion

        #region Constructors
        /// <summary>
        /// The base receives the table name, the value 1, the Created state and the single column;
        /// the table and its column share one name string.
        /// </summary>
        public EDGroupCommunicationIndicator()
            : base(TABLE_NAME, 1, ENDBTableState.Created, (IEnumerable<IEDBColumn>)(new IEDBColumn[]{
                EGFwk.Factory.NewDBColumn(TABLE_NAME, COMMUNICATION_INDICATOR, ENDBDataType.Boolean, false, false)}))
        {
        }
        #endregion

        #region Public functions
        /// <summary>
        /// Inserts one row holding GroupID, PageID, IsIncluded and the indicator value. The column
        /// names and values are parallel arrays, so their order must stay matched. GroupID comes
        /// from GetNextID on this table at the moment of insertion.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pCommunicationIndicator)
        {
            pDB.Insert(
                EDGroupCommunicationIndicator.TABLE_NAME,
                new string[]
                {
                    "GroupID",
                    "PageID",
                    "IsIncluded",
                    EDGroupCommunicationIndicator.COMMUNICATION_INDICATOR
                },
                new Object[]
                {
                    pDB.GetNextID(EDGroupCommunicationIndicator.TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pCommunicationIndicator
                },
                true,
                "CURRENT");
        }
        #endregion
    }
}
