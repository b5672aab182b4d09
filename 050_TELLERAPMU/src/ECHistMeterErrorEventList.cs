/*
 * Meter error event list bound to its table; loading and matching come from the list base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistMeterErrorEventList : ECHistLogEventListBase<IEHistMeterErrorEvent>, IEHistMeterErrorEventList
    {
        public ECHistMeterErrorEventList(IEDBConnection pDB)
            : base(pDB, EDHistMeterErrorEvent.TABLE_NAME) { }
    }
}
