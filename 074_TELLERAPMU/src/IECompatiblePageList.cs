/*
 * View list of compatible pages, with GetCompatiblePages taking an IEPage.
 */
using System.Windows.Forms;
using TELLERA.Database;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IECompatiblePageList : IEViewList<IECompatiblePage>
    {
        void GetCompatiblePages(IEPage pPage);
    }

}
