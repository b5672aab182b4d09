/*
 * Declares a persisted list of IETOURegister entries with a method that takes a page ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IETOURegisterList : IEPersistedList<IETOURegister>
    {
        // Methods
        void GetForPage(int pPageID);
    }
}
