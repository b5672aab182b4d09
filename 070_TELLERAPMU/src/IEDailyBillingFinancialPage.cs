/*
 * A page with two historical read selections, two settable ushort set counts and an int maximum
 * getter for each count. It also has a flag for including historical events, next to a read-only
 * flag saying whether there are any.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDailyBillingFinancialPage : IEPage
    {
        ENHistoricalRead HistoricalRead { get; set; }
        ENHistoricalRead DailyBillingFinancialRead { get; set; }
        ushort DailyBillingFinancialSets { get; set; }
        ushort DailyBillingFinancialDailySets { get; set; }
        int GetMaximumDailyBillingFinancialSets();
        int GetMaximumDailyBillingFinancialDailySets();
        bool HasHistoricalEvents { get; }
        bool IncludeHistoricalEvents { get; set; }
    }
}
