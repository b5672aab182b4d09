using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>PMU Instrumentation events header group entity table class</summary>
    internal class EDGroupInstrumentationEventsHeader : EDGroupBase
    {
        #region New table definition
        /// <summary>PMU entity table name</summary>
        internal const string TABLE_NAME = "InstrumentationEventsHeader";
        #endregion
        /// <summary>
        /// The null column list gives a table without event-specific fields, so only the base group
        /// columns are stored.
        /// </summary>
        internal EDGroupInstrumentationEventsHeader() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
        /// <summary>Inserts a V2 Instrumentation events header configuration record</summary>
        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            // A header row carries only its ID, page and inclusion flag; GroupID is taken from the
            // next free ID of the header table.
            pDB.Insert(TABLE_NAME, new String[] { "GroupID", "PageID", "IsIncluded" }, new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded }, true, "CURRENT");
        }
    }
}
