/*
 * Persisted list of IEHistoricalBillingDataA1700 entries, with GetForPage taking a page ID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalBillingDataA1700List : TELLERA.AppFwk.IEPersistedList<IEHistoricalBillingDataA1700>
    {
        void GetForPage(int pPageID);
    }
}
