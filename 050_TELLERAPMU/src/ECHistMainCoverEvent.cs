/*
 * Log event with only the common fields and a timestamp item, stored in the main cover table.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public class ECHistMainCoverEvent : ECHistLogEventBase<ECPMUGroup>, IEHistMainCoverEvent
    {
        public ECHistMainCoverEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(pDB, EDHistMainCoverEvent.TABLE_NAME, pGroup, pHistSet, pIndex, ENPMUItemType.HistMainCoverEvent_Timestamp) { }
    }
}
