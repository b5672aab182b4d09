/*
 * Holds over-current events by tying the shared event-list base to the HistOverCurrentEvent table
 * name.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistOverCurrentEventList : ECHistLogEventListBase<IEHistOverCurrentEvent>, IEHistOverCurrentEventList
    {
        public ECHistOverCurrentEventList(IEDBConnection pDB)
            : base(pDB, "HistOverCurrentEvent")
        {
        }
    }
}
