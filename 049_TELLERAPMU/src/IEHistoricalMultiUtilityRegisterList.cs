/*
 * Persisted list of IEHistoricalMultiUtilityRegister entries, with GetForPage taking a page ID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public interface IEHistoricalMultiUtilityRegisterList : TELLERA.AppFwk.IEPersistedList<IEHistoricalMultiUtilityRegister>
    {
        void GetForPage(int pPageID);
    }
}
