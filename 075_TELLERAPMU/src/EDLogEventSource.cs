using System;
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database definition of an event whose type is derived from a source.
    /// </summary>
    internal abstract class EDLogEventSource : EDLogEventBase
    {
        /// <summary>
        /// The column name of the source.
        /// </summary>
        internal const string LOG_EVENT_SOURCE = "LogEventSource";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pTableName">The table name.</param>
        /// <param name="pSchemaVersion">The initial schema version.</param>
        /// <param name="pState">The source type.</param>
        /// <param name="pColumns">Additional columns specific to the event.</param>
        protected EDLogEventSource(String pTableName, Int32 pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns) : 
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
            // Only the source column is added here; the base class puts the four common columns in
            // front, so the source follows the timestamp.
            List<IEDBColumn> lColumns = new List<IEDBColumn>
                {
                    EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_SOURCE, ENDBDataType.Integer, false, false)
                };

            // Further columns from a derived table go after the source, keeping the parent-first
            // column order.
            if (pColumns != null) { lColumns.AddRange(pColumns); }

            // Returned as a list; the base GetColumns appends it to the common columns.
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
        /// <param name="pSource">The source of the event.</param>
        public static void ImportFromV2(IEDBConnection pDB, String pTableName, Int32 pPageID, Int32 pIndex, DateTime pTimestamp, Byte pSource)
        { pDB.Insert(pTableName, new[] { LOG_EVENT_ID, PAGE_ID, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_SOURCE },
                                 new Object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pIndex, pTimestamp, pSource },
                                 true, "CURRENT"); }
    }
}
