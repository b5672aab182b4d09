/*
 * Persisted list of IEHistoricalBillingDataAMI entries, with GetForPage taking a page ID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalBillingDataAMIList : TELLERA.AppFwk.IEPersistedList<IEHistoricalBillingDataAMI>
    {
        void GetForPage(int pPageID);
    }
}
