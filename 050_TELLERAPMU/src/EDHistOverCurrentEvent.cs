/*
 * Describes the HistOverCurrentEvent table to the database layer by passing its name and fixed
 * arguments to the base. ImportFromV2 forwards a V2 over-current record to the shared base import
 * under this table's name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDHistOverCurrentEvent : EDHistLogEventSource
    {
        #region Member(s)

        internal const String TABLE_NAME = "HistOverCurrentEvent";

        #endregion


        #region Constructor

        public EDHistOverCurrentEvent()
            : base("HistOverCurrentEvent", 1, ENDBTableState.Created, null)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Supplies TABLE_NAME, so callers give only the page, set, index, timestamp and source.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp, byte pSource)
        {
            ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp, pSource);
        }

        #endregion
    }
 }
