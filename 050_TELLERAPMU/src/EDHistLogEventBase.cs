/*
 * Defines the common columns of every historical log event table and the shared import routine.
 * Derived table classes pass their extra columns up through their own column builders. The final
 * list is therefore the most derived columns first, then each base's additions, ending with the
 * five common ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class EDHistLogEventBase : ECDBTable
    {
        internal const string LOG_EVENT_ID = "LogEventID";
        internal const string PAGE_ID = "PageID";
        internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string LOG_EVENT_TIMESTAMP = "LogEventTimestamp";

        #region Construction

        protected EDHistLogEventBase(string pTableName, int pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns)
            : base(pTableName, true, pSchemaVersion, pState, BuildColumnList(pTableName, pColumns))
        {
        }

        #endregion Construction
        
        private static IEDBColumn[] BuildColumnList(string pTableName, IEnumerable<IEDBColumn> pColumns)
        {
            List<IEDBColumn> wRes = new List<IEDBColumn>();
            // A null column list is allowed and yields only the common columns; supplied columns
            // are placed before them.
            if (pColumns != null)
                wRes.AddRange(pColumns);

            // Only the event ID column is created with the first flag set; every other column here
            // has both flags false.
            wRes.Add(EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_ID, ENDBDataType.Integer, true, false));
            wRes.Add(EGFwk.Factory.NewDBColumn(pTableName, PAGE_ID, ENDBDataType.Integer, false, false));
            wRes.Add(EGFwk.Factory.NewDBColumn(pTableName, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false));
            wRes.Add(EGFwk.Factory.NewDBColumn(pTableName, INDEX_NUMBER, ENDBDataType.Integer, false, false));
            wRes.Add(EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_TIMESTAMP, ENDBDataType.Date, false, false));
            return wRes.ToArray();
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Only PageID is indexed, which is the column lists filter on when loading a page's
            // events.
            pDB.CreateIndex(Name, new string[] { PAGE_ID });
        }

        public static void ImportFromV2(IEDBConnection pDB, string pTableName, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp)
        {
            // Takes the next LogEventID for the target table from the connection, then inserts the
            // five common values in the same order as the column names.
            pDB.Insert(
                pTableName,
                new string[] { LOG_EVENT_ID, PAGE_ID, HISTORICAL_SET_NUMBER, INDEX_NUMBER, LOG_EVENT_TIMESTAMP },
                new object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pHistSet, pIndex, pTimestamp },
                true,
                "CURRENT");
        }
    }
}
