/*
 * Represents one logged transient reset event with a single timestamp. Its table name comes from
 * the matching table definition class.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTransientResetEvent : ECLogEventBase<ECPMUGroup>, IETransientResetEvent
    {
        //a103C	System Logging->E14Dh

        public ECTransientResetEvent(
            IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDTransientResetEvent.TABLE_NAME, pGroup, pIndex,
                ENPMUItemType.TIME_OF_TRANSIENT_RESET_EVENT)
        {
        }
    }
}
