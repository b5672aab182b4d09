/*
 * Describes the InstrProfPeriodA1700 table by its name, its column names and its column types. It
 * also inserts a single row from values the caller supplies. The column-name constants are shared
 * with the group class, which uses them to read and write records. ImportFromV2 gives each
 * inserted row a new GroupID taken from the table.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupInstrProfPeriodA1700 : EDGroupBase
    {
        #region Constant Strings

        /// <summary>
        /// These names have to match the columns created by the schema upgrade steps in the page
        /// plug-in, because the same strings are used there as literals.
        /// </summary>
        internal const string TABLE_NAME = "InstrProfPeriodA1700";
        internal const string INSTRUMENTATION_PERIOD = "InstrumentationPeriod";
        internal const string INSTRUMENTATION_MODE_CONTINUOUS = "InstrumentationModeContinuous";
        internal const string INSTRUMENTATION_MODE_EVENT = "InstrumentationModeEvent";
        internal const string INSTRUMENTATION_MODE_SNAPSHOT = "InstrumentationModeSnapshot";
        internal const string INSTRUMENTATION_MODE_NOT_USED = "InstrumentationModeNotUsed";
        internal const string INSTRUMENTATION_EVENT_MASK = "InstrumentationEventMask";
        #endregion

        /// <summary>
        /// Declares the six setting columns. The event mask is declared Long, which matches what
        /// schema step 3 changes the column to.
        /// </summary>
        internal EDGroupInstrProfPeriodA1700()
			: base(TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>()
			{
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_PERIOD, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_MODE_CONTINUOUS, ENDBDataType.Boolean, false, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_MODE_EVENT, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_MODE_SNAPSHOT, ENDBDataType.Boolean, false, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_MODE_NOT_USED, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_EVENT_MASK, ENDBDataType.Long, false, false)
			})
        {
        }

        /// <summary>
        /// Writes one row. GroupID comes from GetNextID on this table, and the not-used column is
        /// always 0. The column-name array and the value array are matched by position, so any
        /// column added to one must be added to the other at the same index.
        /// </summary>
        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pInstrumentationPeriod,
            bool pInstrumentationModeContinuous, bool pInstrumentationModeEvent, bool pInstrumentationModeSnapshot,
            UInt32 pInstrumentationEventMask)
        {
            pDB.Insert(TABLE_NAME,
            new string[] { "GroupID", "PageID", "IsIncluded",
                    INSTRUMENTATION_PERIOD,
                    INSTRUMENTATION_MODE_CONTINUOUS,
                    INSTRUMENTATION_MODE_EVENT,
                    INSTRUMENTATION_MODE_SNAPSHOT,
                    INSTRUMENTATION_MODE_NOT_USED,
                    INSTRUMENTATION_EVENT_MASK},
            new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pInstrumentationPeriod,
                    pInstrumentationModeContinuous,
                    pInstrumentationModeEvent,
                    pInstrumentationModeSnapshot,
                    0,
                    pInstrumentationEventMask},
            true, "CURRENT");
        }
    }
}
