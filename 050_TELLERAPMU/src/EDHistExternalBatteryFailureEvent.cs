/*
 * External battery failure table at schema version 1, with only the common log event columns.
 * Import forwards to the shared base import with this table's name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDHistExternalBatteryFailureEvent : EDHistLogEventBase
    {
        internal const string TABLE_NAME = "HistExternalBatteryFailureEvent";

        public EDHistExternalBatteryFailureEvent()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp)
        {
            EDHistLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp);
        }
    }
}
