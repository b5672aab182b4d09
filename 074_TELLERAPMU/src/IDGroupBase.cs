/*
 * Extends IEDataTable with GetForPage, which takes an integer ID.
 */
using System.Windows.Forms;
using TELLERA.Database;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IDGroupBase : IEDataTable
    {
        void GetForPage(int pID);
    }

}
