/*
 * Declares a persisted list of IEMultiUtilityRegister entries with a method that takes a page ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEMultiUtilityRegisterList : IEPersistedList<IEMultiUtilityRegister>
    {
        // Methods
        void GetForPage(int pPageID);
    }
}
