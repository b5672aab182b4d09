/*
 * Main cover event list bound to its table; loading comes from the list base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistMainCoverEventList : ECHistLogEventListBase<IEHistMainCoverEvent>, IEHistMainCoverEventList
    {
        public ECHistMainCoverEventList(IEDBConnection pDB)
            : base(pDB, EDHistMainCoverEvent.TABLE_NAME) { }
    }
}
