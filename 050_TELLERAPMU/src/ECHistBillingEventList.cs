/*
 * Billing event list bound to the billing table; loading and item matching come from the list
 * base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistBillingEventList : ECHistLogEventListBase<IEHistBillingEvent>, IEHistBillingEventList
    {
        public ECHistBillingEventList(IEDBConnection pDB)
            : base(pDB, EDHistBillingEvent.TABLE_NAME) { }
    }
}
