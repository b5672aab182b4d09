/*
 * A page with two historical read selections, settable ushort counts of financial snapshot sets
 * and daily sets with an int maximum getter for each, and a settable flag for including historical
 * events next to a read-only flag saying whether any exist.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEFinancialSnapshotsPage : IEPage
    {
        ENHistoricalRead HistoricalRead { get; set; }
        ENHistoricalRead FinancialSnapshotsRead { get; set; }
        ushort FinancialSnapshotsSets { get; set; }
        ushort FinancialSnapshotsDailySets { get; set; }
        int GetMaximumFinancialSnapshotsSets();
        int GetMaximumFinancialSnapshotsDailySets();
        bool HasHistoricalEvents { get; }
        bool IncludeHistoricalEvents { get; set; }
    }
}
