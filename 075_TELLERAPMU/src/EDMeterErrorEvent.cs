using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database Definition for the Meter Error Event Table
    /// </summary>
    internal class EDMeterErrorEvent : EDLogEventBase
    {
        /// <summary>
        /// The name of the table.
        /// </summary>
        internal const string TABLE_NAME = "MeterErrorEvent";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        public EDMeterErrorEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }

        /// <summary>
        /// Imports data from the V2 database tables.
        /// </summary>
        /// <param name="pDB">The new databse.</param>
        /// <param name="pPageID">The ID of the page the record belongs to.</param>
        /// <param name="pIndex">The index of the event.</param>
        /// <param name="pTimestamp">The timestamp of the event.</param>
        public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Int32 pIndex, DateTime pTimestamp)
        { EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp); }
    }
}
