/*
 * Declares a form that receives compatible pages and reports back the chosen page and replace
 * action.
 */
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IUReplacePage Interface
    public interface IUReplacePage
        :IUForm
    {
        // properties
        IECompatiblePageList CompatiblePages { set; }
        ENPageReplaceAction ReplaceAction { get; }
        IECompatiblePage Page { get; }

    }  // End of IUReplacePage Interface
    #endregion IUReplacePage Interface


}
