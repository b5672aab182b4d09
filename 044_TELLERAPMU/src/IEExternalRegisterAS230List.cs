/*
 * Declares a persisted list of IEExternalRegisterAS230 entries with a page-ID lookup method.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEExternalRegisterAS230List : IEPersistedList<IEExternalRegisterAS230>
    {
        // Methods
        void GetForPage(int pPageID);
    }
}
