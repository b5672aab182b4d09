/*
 * CT ratio programming event table at schema version 1, with no columns beyond the source-and-user
 * base. Import forwards timestamp, source and user name to the shared import with this table's
 * name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDHistCTRatioProgrammingEvent : EDHistLogEventSourceUser
    {
        internal const string TABLE_NAME = "HistCTRatioProgrammingEvent";

        public EDHistCTRatioProgrammingEvent()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }

        public static void ImportFromV2(
            IEDBConnection pDB,
            int pPageID,
            int pHistSet,
            int pIndex,
            DateTime pTimestamp,
            byte pSource,
            string pUserName)
        {
            EDHistLogEventSourceUser.ImportFromV2(pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp, pSource, pUserName);
        }
    }
}
