/*
 * Persisted list of IEHistoricalCDRegister entries, with GetForPage taking a page ID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalCDRegisterList : TELLERA.AppFwk.IEPersistedList<IEHistoricalCDRegister>
    {
        void GetForPage(int pPageID);
    }
}
