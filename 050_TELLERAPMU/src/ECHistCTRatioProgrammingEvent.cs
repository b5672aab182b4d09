/*
 * Holds one CT ratio programming log event with timestamp, source and user items. The items are
 * built from this event's own item types and stored in its table.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistCTRatioProgrammingEvent : ECHistLogEventSourceUser<ECPMUGroup>, IEHistCTRatioProgrammingEvent
    {
        public ECHistCTRatioProgrammingEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(
            pDB,
            EDHistCTRatioProgrammingEvent.TABLE_NAME,
            pGroup,
            pHistSet,
            pIndex,
            ENPMUItemType.HistCTRatioProgrammingEvent_LogEventTimestamp,
            ENPMUItemType.HistCTRatioProgrammingEvent_Source,
            ENPMUItemType.HistCTRatioProgrammingEvent_User) { }

        /// <summary>
        /// Uses the shared programming mapping, so only sources 0 and 1 get port names.
        /// </summary>
        public override string SourceAsString
        {
            get { return ProgrammingSourceAsString; }
        }
    }
}
