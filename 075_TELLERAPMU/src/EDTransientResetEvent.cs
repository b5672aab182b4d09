/*
 * Defines the TransientResetEvent table. ImportFromV2 forwards the page id, index and timestamp,
 * together with this table's name, to the base ImportFromV2, so each event table imports through
 * one shared routine.
 */
using System;
using System.Data.SqlClient;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDTransientResetEvent : EDLogEventBase
    {
        internal const string TABLE_NAME = "TransientResetEvent";

        public EDTransientResetEvent()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }

        public static void ImportFromV2(
            IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp)
        {
            EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp);
        }
    }
}
