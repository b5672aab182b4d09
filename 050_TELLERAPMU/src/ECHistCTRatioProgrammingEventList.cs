/*
 * CT ratio programming event list bound to its table; loading and item matching come from the list
 * base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistCTRatioProgrammingEventList : ECHistLogEventListBase<IEHistCTRatioProgrammingEvent>, IEHistCTRatioProgrammingEventList
    {
        public ECHistCTRatioProgrammingEventList(IEDBConnection pDB)
            : base(pDB, EDHistCTRatioProgrammingEvent.TABLE_NAME) { }
    }
}
