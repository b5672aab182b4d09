/*
 * Declares a list of cumulative maximum-demand registers that can be loaded for one page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IECMDRegisterList : IEPersistedList<IECMDRegister>
    {
        void GetForPage(int pPageID);
    }
}
