/*
 * Defines the HistoricalSecurityA1700 group table, the same name ECGroupHistoricalSecurityA1700
 * passes to its base, and imports V2 group rows into it.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupHistoricalSecurityA1700 : EDGroupBase
    {
        #region Constants
        internal const string TABLE_NAME = "HistoricalSecurityA1700";
        #endregion
        #region Constructors
        public EDGroupHistoricalSecurityA1700()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        { }
        #endregion
        #region Public methods
        /// <summary>
        /// Inserts one row whose GroupID comes from GetNextID on that column.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            pDB.Insert(TABLE_NAME,
                new string[] { "GroupID", "PageID", "IsIncluded" },
                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded }, true, "CURRENT");
        }
        #endregion
    }
}
