/*
 * Billing event table at schema version 1, with no columns beyond the source-bearing base. Import
 * forwards to the shared source import with this table's name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDHistBillingEvent : EDHistLogEventSource
    {
        internal const string TABLE_NAME = "HistBillingEvent";

        public EDHistBillingEvent()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp, byte pSource)
        {
            EDHistLogEventSource.ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp, pSource);
        }
    }
}
