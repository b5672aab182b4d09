/*
 * Adds a user name column to the source-bearing table definition and provides an import that
 * writes all seven values. Its column builder runs first, so the user column precedes the source
 * column and the common columns in the final list.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class EDHistLogEventSourceUser : EDHistLogEventSource
    {
        internal const string LOG_EVENT_USER = "LogEventUser";

        protected EDHistLogEventSourceUser(string pTableName, int pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns)
            : base(pTableName, pSchemaVersion, pState, BuildColumnList(pTableName, pColumns))
        {
        }

        private static IEnumerable<IEDBColumn> BuildColumnList(string pTableName, IEnumerable<IEDBColumn> pColumns)
        {
            List<IEDBColumn> wRes = new List<IEDBColumn>();
            if (pColumns != null)
                wRes.AddRange(pColumns);

            // The user column is a varchar sized 12, the only column in these tables built with a
            // length.
            wRes.Add(EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_USER, ENDBDataType.Varchar, 12, false, false));
            return wRes.ToArray();
        }

        public static void ImportFromV2(
            IEDBConnection pDB,
            string pTableName,
            int pPageID,
            int pHistSet,
            int pIndex,
            DateTime pTimestamp,
            byte pSource,
            string pUserName)
        {
            // Takes the next LogEventID for the target table, then inserts common, source and user
            // values in matching column order.
            pDB.Insert(
                pTableName,
                new string[] { LOG_EVENT_ID, PAGE_ID, HISTORICAL_SET_NUMBER, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_SOURCE, LOG_EVENT_USER },
                new object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pHistSet, pIndex, pTimestamp, pSource, pUserName },
                true,
                "CURRENT");
        }
    }
}
