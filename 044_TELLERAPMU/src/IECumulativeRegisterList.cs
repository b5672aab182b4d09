/*
 * Declares a list of cumulative registers that can be loaded for one page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IECumulativeRegisterList : IEPersistedList<IECumulativeRegister>
    {
        void GetForPage(int pPageID);
    }
}
