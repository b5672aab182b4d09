/*
 * Adds a source column to the common log event table definition. It also provides an import that
 * writes the five common values plus the source byte. The source column is appended after any
 * columns passed in by a derived table and before the common columns the base adds.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class EDHistLogEventSource : EDHistLogEventBase
    {
        internal const string LOG_EVENT_SOURCE = "LogEventSource";

        protected EDHistLogEventSource(string pTableName, int pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns)
            : base(pTableName, pSchemaVersion, pState, BuildColumnList(pTableName, pColumns))
        {
        }

        #region Construction
        
        /// <summary>
        /// A null list gives just the source column, which is then passed to the base builder to
        /// receive the common columns.
        /// </summary>
        private static IEnumerable<IEDBColumn> BuildColumnList(string pTableName, IEnumerable<IEDBColumn> pColumns)
        {
            List<IEDBColumn> wRes = new List<IEDBColumn>();
            if (pColumns != null)
                wRes.AddRange(pColumns);

            wRes.Add(EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_SOURCE, ENDBDataType.Integer, false, false));
            return wRes.ToArray();
        }
        #endregion Construction

        public static void ImportFromV2(IEDBConnection pDB, string pTableName, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp, byte pSource)
        {
            // Same as the base import, with the source byte appended as the sixth column and
            // value.
            pDB.Insert(
                pTableName,
                new string[] { LOG_EVENT_ID, PAGE_ID, HISTORICAL_SET_NUMBER, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_SOURCE },
                new object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pHistSet, pIndex, pTimestamp, pSource },
                true,
                "CURRENT");
        }
    }
}
