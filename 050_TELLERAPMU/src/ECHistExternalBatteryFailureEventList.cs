/*
 * External battery failure event list bound to its table; loading and matching come from the list
 * base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistExternalBatteryFailureEventList : ECHistLogEventListBase<IEHistExternalBatteryFailureEvent>, IEHistExternalBatteryFailureEventList
    {
        public ECHistExternalBatteryFailureEventList(IEDBConnection pDB)
            : base(pDB, EDHistExternalBatteryFailureEvent.TABLE_NAME) { }
    }
}
