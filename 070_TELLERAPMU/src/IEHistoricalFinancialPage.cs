/*
 * A page with a general and a financial historical read selection, and settable ushort counts of
 * financial sets and daily sets, each with an int maximum getter. It also has a flag for including
 * historical events and a read-only flag saying whether they exist.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEHistoricalFinancialPage : IEPage
    {
        ENHistoricalRead HistoricalRead { get; set; }
        ENHistoricalRead HistoricalFinancialRead { get; set; }
        ushort HistoricalFinancialSets { get; set; }
        ushort HistoricalDailySets { get; set; }
        int GetMaximumHistoricalFinancialSets();
        int GetMaximumHistoricalDailySets();
        bool HasHistoricalEvents { get; }
        bool IncludeHistoricalEvents { get; set; }  // R16025
    }
}
