using System;
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database definition of a log events.
    /// </summary>
    internal abstract class EDLogEventBase : ECDBTable
    {
        /// <summary>
        /// The column name of the database of the log event ID.
        /// </summary>
        internal const string LOG_EVENT_ID = "LogEventID";

        /// <summary>
        /// The column name of the page ID.
        /// </summary>
        internal const string PAGE_ID = "PageID";

        /// <summary>
        /// The column name of the index number.
        /// </summary>
        internal const string INDEX_NUMBER = "IndexNumber";

        /// <summary>
        /// The column name of the log event timestamp.
        /// </summary>
        internal const string LOG_EVENT_TIMESTAMP = "LogEventTimestamp";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pTableName">The table name.</param>
        /// <param name="pSchemaVersion">The initial schema version.</param>
        /// <param name="pState">The source type.</param>
        /// <param name="pColumns">Additional columns specific to the event.</param>
        protected EDLogEventBase(String pTableName, Int32 pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns) :
            base(pTableName, true, pSchemaVersion, pState, GetColumns(pTableName, pColumns))
        { }

        /// <summary>
        /// Creates the database columns.
        /// </summary>
        /// <param name="pTableName">The table name.</param>
        /// <param name="pColumns">Additional columns specific to the event.</param>
        /// <returns>An array of database columns.</returns>
        private static IEDBColumn[] GetColumns(String pTableName, IEnumerable<IEDBColumn> pColumns)
        {
            // The four common columns come first and in this order; derived tables append their
            // own columns after them. LogEventID is the only one flagged true in the fourth
            // argument, which sets it apart from the rest.
            List<IEDBColumn> lColumns = new List<IEDBColumn>
                {
                    EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_ID,        ENDBDataType.Integer, true,  false),
                    EGFwk.Factory.NewDBColumn(pTableName, PAGE_ID,             ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(pTableName, INDEX_NUMBER,        ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_TIMESTAMP, ENDBDataType.Date, false, false)
                };

            // Null means the event has no extra columns; the derived GetColumns methods pass their
            // own list in, so each level's columns end up after its parent's.
            if (pColumns != null) { lColumns.AddRange(pColumns); }

            // Converted to an array because the base table constructor receives the full column
            // set at once.
            return lColumns.ToArray();
        }

        /// <summary>
        /// Creates the table indices.
        /// </summary>
        /// <param name="pDB">The database connection to use.</param>
        protected override void CreateIndices(IEDBConnection pDB)
        { pDB.CreateIndex(Name, new[] { PAGE_ID }); }

        /// <summary>
        /// Imports data from the V2 database tables.
        /// </summary>
        /// <param name="pDB">The new databse.</param>
        /// <param name="pTableName">The name of the table.</param>
        /// <param name="pPageID">The ID of the page the record belongs to.</param>
        /// <param name="pIndex">The index of the event.</param>
        /// <param name="pTimestamp">The timestamp of the event.</param>
        public static void ImportFromV2(IEDBConnection pDB, String pTableName, Int32 pPageID, Int32 pIndex, DateTime pTimestamp)
        { pDB.Insert(pTableName, new[] { LOG_EVENT_ID, PAGE_ID, INDEX_NUMBER, LOG_EVENT_TIMESTAMP },
                                 new Object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pIndex, pTimestamp }, true, "CURRENT"); }
    }
}
