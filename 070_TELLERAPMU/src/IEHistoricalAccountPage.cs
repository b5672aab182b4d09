/*
 * A page with a general and an account-specific historical read selection, and settable ushort
 * counts of account sets and daily sets, each with an int maximum getter. It also has a flag for
 * including historical events and a read-only flag saying whether they exist.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEHistoricalAccountPage : IEPage
    {
        ENHistoricalRead HistoricalRead { get; set; }
        ENHistoricalRead HistoricalAccountRead { get; set; }
        ushort HistoricalAccountSets { get; set; }
        ushort HistoricalDailySets { get; set; }
        int GetMaximumHistoricalAccountSets();
        int GetMaximumHistoricalDailySets();
        bool HasHistoricalEvents { get; }
        bool IncludeHistoricalEvents { get; set; }  // X16025
    }
}
