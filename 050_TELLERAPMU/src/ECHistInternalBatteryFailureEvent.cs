/*
 * Log event with only the common fields and a timestamp item, stored in the internal battery
 * failure table.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistInternalBatteryFailureEvent : ECHistLogEventBase<ECPMUGroup>, IEHistInternalBatteryFailureEvent
    {
        public ECHistInternalBatteryFailureEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(pDB, EDHistInternalBatteryFailureEvent.TABLE_NAME, pGroup, pHistSet, pIndex, ENPMUItemType.HistInternalBatteryFailureEvent_Timestamp) { }
    }
}
