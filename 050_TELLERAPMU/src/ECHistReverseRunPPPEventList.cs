/*
 * Holds reverse-run PPP events by tying the shared event-list base to the HistReverseRunPPPEvent
 * table name.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistReverseRunPPPEventList : ECHistLogEventListBase<IEHistReverseRunPPPEvent>, IEHistReverseRunPPPEventList
    {
        public ECHistReverseRunPPPEventList(IEDBConnection pDB)
            : base(pDB, "HistReverseRunPPPEvent")
        {
        }
    }
}
