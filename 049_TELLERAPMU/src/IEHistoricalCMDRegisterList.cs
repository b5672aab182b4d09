/*
 * Persisted list of IEHistoricalCMDRegister entries, with GetForPage taking a page ID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalCMDRegisterList : TELLERA.AppFwk.IEPersistedList<IEHistoricalCMDRegister>
    {
        void GetForPage(int pPageID);
    }
}
