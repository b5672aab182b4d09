/*
 * Defines the instrumentation event configuration table: its name, the column names shared with
 * the entity class, and a version 1 column list. ImportFromV2 writes one event row directly into
 * that table through the connection. It takes a fresh GroupID from the connection and clamps the
 * set and reset times to 0..253 before inserting.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>PMU Instrumentation event group entity table class</summary>
    internal class EDGroupInstrumentationEvent : EDGroupBase
    {
        #region New table definition
        /// <summary>PMU entity table name</summary>
        internal const string TABLE_NAME = "InstrumentationEventConfig";
        /// <summary>Instrumentation event index field name</summary>
        internal const string EVENT_INDEX = "EventIndex";
        /// <summary>Instrumentation event value field name</summary>
        internal const string INSTRUMENTATION_EVENT_VALUE = "InstrumentationEventValue";
        /// <summary>Instrumentation event check line enabled/disabled field name</summary>
        internal const string INSTRUMENTATION_EVENT_CHECK = "InstrumentationEventCheck";
        /// <summary>Instrumentation event NOT USED field name</summary>
        internal const string INSTRUMENTATION_EVENT_NOT_USED = "InstrumentationEventNotUsed";
        /// <summary>Instrumentation event upper border field name</summary>
        internal const string INSTRUMENTATION_EVENT_UPPER_BORDER = "InstrumentationEventUpperBorder";
        /// <summary>Instrumentation event lower border field name</summary>
        internal const string INSTRUMENTATION_EVENT_LOWER_BORDER = "InstrumentationEventLowerBorder";
        /// <summary>Instrumentation event set time field name</summary>
        internal const string INSTRUMENTATION_EVENT_SET_TIME = "InstrumentationEventSetTime";
        /// <summary>Instrumentation event reset time field name</summary>
        internal const string INSTRUMENTATION_EVENT_RESET_TIME = "InstrumentationEventResetTime";
        /// <summary>Instrumentation event upper border disabled field name</summary>
        internal const string INSTRUMENTATION_EVENT_UPPER_BORDER_DISABLED = "InstrumentationEventUpperBorderDisabled";
        /// <summary>Instrumentation event lower border disabled field name</summary>
        internal const string INSTRUMENTATION_EVENT_LOWER_BORDER_DISABLED = "InstrumentationEventLowerBorderDisabled";
        #endregion
        #region V2 data import constants
        /// <summary>
        /// Bounds that ImportFromV2 applies to imported set and reset times, giving an allowed
        /// range of 0 to 253 inclusive.
        /// </summary>
        private const byte UPPER_EVENT_TIME = 253;
        private const byte LOWER_EVENT_TIME = 0;
        #endregion
        /// <summary>
        /// Version 1 of the table declares eight columns: the event index, value, not-used field
        /// and both times as Integer, the check as Boolean, and both borders as Float. GroupID,
        /// PageID and IsIncluded, which ImportFromV2 also writes, are not declared in this list.
        /// </summary>
        internal EDGroupInstrumentationEvent() : base(TABLE_NAME, 1, ENDBTableState.Created,
            new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, EVENT_INDEX, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_VALUE, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_CHECK, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_NOT_USED, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_UPPER_BORDER, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_LOWER_BORDER, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_SET_TIME, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_RESET_TIME, ENDBDataType.Integer, false, false)
            })
        { }
        /// <summary>Inserts a V2 Instrumentation event configuration record</summary>
        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pIndex, byte pValue, bool pCheck, float pUpperBorder,
            float pLowerBorder, byte pSetTime, byte pResetTime)
        {
            // Clamps each time into 0..253: a set time of 255 becomes 253, while 10 stays 10.
            // Because a byte cannot go below 0, only the upper bound can change a value.
            byte lSetTime = Math.Max(pSetTime, LOWER_EVENT_TIME);
            lSetTime = Math.Min(lSetTime, UPPER_EVENT_TIME);
            byte lResetTime = Math.Max(pResetTime, LOWER_EVENT_TIME);
            lResetTime = Math.Min(lResetTime, UPPER_EVENT_TIME);
            // GroupID comes from GetNextID on this table's GroupID column at insert time, and the
            // not-used column is always written as 0 whatever the input. The name and value arrays
            // pair up by position, so both must keep the same order and length.
            pDB.Insert(TABLE_NAME, new String[] { "GroupID", "PageID", "IsIncluded", EVENT_INDEX, INSTRUMENTATION_EVENT_VALUE, INSTRUMENTATION_EVENT_CHECK,
                INSTRUMENTATION_EVENT_NOT_USED, INSTRUMENTATION_EVENT_UPPER_BORDER, INSTRUMENTATION_EVENT_LOWER_BORDER, INSTRUMENTATION_EVENT_SET_TIME, INSTRUMENTATION_EVENT_RESET_TIME },
                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pIndex, pValue, pCheck, 0, pUpperBorder, pLowerBorder, lSetTime, lResetTime }, true, "CURRENT");
        }
    }
}
