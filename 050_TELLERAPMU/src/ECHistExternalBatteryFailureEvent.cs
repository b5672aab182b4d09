/*
 * Log event with only the common fields and a timestamp item, stored in the external battery
 * failure table.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public class ECHistExternalBatteryFailureEvent : ECHistLogEventBase<ECPMUGroup>, IEHistExternalBatteryFailureEvent
    {
        public ECHistExternalBatteryFailureEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(pDB, EDHistExternalBatteryFailureEvent.TABLE_NAME, pGroup, pHistSet, pIndex, ENPMUItemType.HistExternalBatteryFailureEvent_Timestamp) { }
    }
}
