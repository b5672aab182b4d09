/*
 * Persisted list of IEHistoricalMDRegister entries, with GetForPage taking a page ID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalMDRegisterList : TELLERA.AppFwk.IEPersistedList<IEHistoricalMDRegister>
    {
        void GetForPage(int pPageID);
    }
}
