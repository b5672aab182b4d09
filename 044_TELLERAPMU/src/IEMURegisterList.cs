/*
 * Lists registers that can be viewed, persisted and loaded for one page.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEMURegisterList : IEViewList<IEMURegister>, IEPersistedList<IEMURegister>
    {

        
        void GetForPage(int pPageID);
    }
}
