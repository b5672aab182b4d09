/*
 * Internal battery failure event list bound to its table; loading and matching come from the list
 * base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistInternalBatteryFailureEventList : ECHistLogEventListBase<IEHistInternalBatteryFailureEvent>, IEHistInternalBatteryFailureEventList
    {
        public ECHistInternalBatteryFailureEventList(IEDBConnection pDB)
            : base(pDB, EDHistInternalBatteryFailureEvent.TABLE_NAME) { }
    }
}
