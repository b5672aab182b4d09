/*
 * Declares a single parameterless void method that sets a page's summary inclusion.
 */
namespace TELLERA.PMU
{
    public interface IESummaryPage
    {
        void SetSummaryPageInclusion();
    }
}
