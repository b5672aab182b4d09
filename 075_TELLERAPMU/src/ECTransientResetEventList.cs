/*
 * Lists transient reset events, naming the same table as the event class, and exposes them as
 * generic log events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTransientResetEventList
        : ECLogEventListBase<IELogEventBase>, IETransientResetEventList
    {
        public ECTransientResetEventList(IEDBConnection pDB)
            : base(pDB, EDTransientResetEvent.TABLE_NAME)
        {
        }
    }
}
