/*
 * Log event with only the common fields and a timestamp item, stored in the meter error event
 * table.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public class ECHistMeterErrorEvent : ECHistLogEventBase<ECPMUGroup>, IEHistMeterErrorEvent
    {
        public ECHistMeterErrorEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(pDB, EDHistMeterErrorEvent.TABLE_NAME, pGroup, pHistSet, pIndex, ENPMUItemType.HistMeterErrorEvent_Timestamp) { }
    }
}
