/*
 * Persisted list of IEHistoricalCumulativeRegister entries, with GetForPage taking a page ID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalCumulativeRegisterList : TELLERA.AppFwk.IEPersistedList<IEHistoricalCumulativeRegister>
    {
        void GetForPage(int pPageID);
    }
}
