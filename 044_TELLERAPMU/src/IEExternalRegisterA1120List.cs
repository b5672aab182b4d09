/*
 * Declares a list of A1120 external registers that can be loaded for one page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEExternalRegisterA1120List : IEPersistedList<IEExternalRegisterA1120>
    {
        void GetForPage(int pPageID);
    }
}
