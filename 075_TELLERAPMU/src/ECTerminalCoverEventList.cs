/*
 * Lists terminal cover events from the same table as the event class and exposes them as generic
 * log events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTerminalCoverEventList
        : ECLogEventListBase<IELogEventBase>, IETerminalCoverEventList
    {
        public ECTerminalCoverEventList(IEDBConnection pDB)
            : base(pDB, EDTerminalCoverEvent.TABLE_NAME)
        {
        }
    }
}
