using System;
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database definition of a log event whose type is derived from a source and has
    /// an associated name.
    /// </summary>
    internal abstract class EDLogEventSourceUser : EDLogEventSource
    {
        /// <summary>
        /// The column name of the user name.
        /// </summary>
        internal const string LOG_EVENT_USER = "LogEventUser";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pTableName">The table name.</param>
        /// <param name="pSchemaVersion">The initial schema version.</param>
        /// <param name="pState">The source type.</param>
        /// <param name="pColumns">Additional columns specific to the event.</param>
        protected EDLogEventSourceUser(String pTableName, Int32 pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns) : 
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
            // The user column is a string limited to 12 characters; it comes after the common
            // columns and the source.
            List<IEDBColumn> lColumns = new List<IEDBColumn>
                {
                    EGFwk.Factory.NewDBColumn(pTableName, LOG_EVENT_USER, ENDBDataType.Varchar, 12, false, false)
                };

            // Any further derived columns follow the user column.
            if (pColumns != null) { lColumns.AddRange(pColumns); }

            // The source level puts its own column in front of this list, then the base puts the
            // common columns in front of that.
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
        /// <param name="pUserName">The user name associated with the event.</param>
        public static void ImportFromV2(IEDBConnection pDB, String pTableName, Int32 pPageID, Int32 pIndex, DateTime pTimestamp, Byte pSource, String pUserName)
        { pDB.Insert(pTableName, new[] { LOG_EVENT_ID, PAGE_ID, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_SOURCE, LOG_EVENT_USER },
                                 new Object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pIndex, pTimestamp, pSource, pUserName },
                                 true, "CURRENT"); }
    }
}
