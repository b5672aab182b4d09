using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IESchemePageList Interface
    // base class / interface for a list of Scheme Page
    public interface IESchemePageList
        :IEPersistedList<IESchemePage>
        ,IEViewList<IESchemePage>
    {
        /// <summary>
        /// Fills this list for the given scheme. SetSummaryPageInclusion matches the call on
        /// IESummaryPage.
        /// </summary>
        void GetForScheme(IESchemeBase pScheme);
        void SetSummaryPageInclusion();
    }  // End of IESchemePageList Interface
    #endregion IESchemePageList Interface
}
