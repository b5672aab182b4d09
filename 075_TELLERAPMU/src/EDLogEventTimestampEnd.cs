using System;
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database definition of a log event whose type includes a begin and end timestamp.
    /// </summary>
    internal abstract class EDLogEventTimestampEnd : EDLogEventBase
    {
        /// <summary>
        /// The column name of the timestamp end column.
        /// </summary>
        internal const string LOG_EVENT_TIMESTAMP_END = "LogEventTimestampEnd";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pTableName">The table name.</param>
        /// <param name="pSchemaVersion">The initial schema version.</param>
        /// <param name="pState">The source type.</param>
        /// <param name="pColumns">Additional columns specific to the event.</param>
        protected EDLogEventTimestampEnd(String pTableName, Int32 pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns) : 
            base(pTableName, pSchemaVersion, pState, GetColumns(pTableName, pColumns))
        { }

        /// <summary>
        /// Creates the database columns.
        /// </summary>
        /// <param name="pTableName">The table name.</param>
        /// <param name="pColumns">Additional columns specific to the event.</param>
        /// <returns>An array of database columns.</returns>
        private static IEnumerable<IEDBColumn> GetColumns(String pTableName, IEnumerable<IEDBColumn> pColumns)
        {
            // One extra timestamp column; the base adds the four common columns in front of it.
            List<IEDBColumn> lColumns = new List<IEDBColumn>
                {
                    EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_TIMESTAMP_END, ENDBDataType.Date, false, false)
                };

            // Further derived columns follow the end timestamp.
            if (pColumns != null) { lColumns.AddRange(pColumns); }

            // Returned as a list; the base GetColumns places it after the common columns.
            return lColumns;
        }

        /// <summary>
        /// Imports data from the V2 database tables.
        /// </summary>
        /// <param name="pDB">The new databse.</param>
        /// <param name="pTableName">The name of the table.</param>
        /// <param name="pPageID">The ID of the page the record belongs to.</param>
        /// <param name="pIndex">The index of the event.</param>
        /// <param name="pTimestamp">The timestamp of the event.</param>
        /// <param name="pEndTimestamp">The end timestamp of the event.</param>
        public static void ImportFromV2(IEDBConnection pDB, String pTableName, Int32 pPageID, Int32 pIndex, DateTime pTimestamp, DateTime pEndTimestamp)
        { pDB.Insert(pTableName, new[] { LOG_EVENT_ID, PAGE_ID, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_TIMESTAMP_END },
                                 new Object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pIndex, pTimestamp, pEndTimestamp },
                                 true, "CURRENT"); }
    }
}
