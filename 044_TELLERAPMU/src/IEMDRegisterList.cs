/*
 * Declares a persisted list of IEMDRegister entries with a method that takes a page ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEMDRegisterList : IEPersistedList<IEMDRegister>
    {
        // Methods
        void GetForPage(int pPageID);
    }
}
