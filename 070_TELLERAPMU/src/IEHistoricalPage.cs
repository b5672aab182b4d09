/*
 * A page with one historical read selection, settable ushort counts of billing sets and daily sets
 * with an int maximum getter for each, and flags for having and including historical events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEHistoricalPage : IEPage
    {
        ENHistoricalRead HistoricalRead { get; set; }
        ushort HistoricalBillingSets { get; set; }
        ushort HistoricalDailySets { get; set; }
        int GetMaximumHistoricalBillingSets();
        int GetMaximumHistoricalDailySets();
        bool HasHistoricalEvents { get; }
        bool IncludeHistoricalEvents { get; set; }  // R16025
    }
}
