/*
 * Declares a list of customer-defined registers that can be loaded for one page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IECDRegisterList : IEPersistedList<IECDRegister>
    {
        void GetForPage(int pPageID);
    }
}
