using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IESchemePage Interface
    // base class / interface for a Scheme Page
    public interface IESchemePage
        : IEPersisted
        , IEView
    {
        /// <summary>
        /// Joins one page to one scheme. Both sides are settable.
        /// </summary>
        IEPage Page { get; set; }
        IESchemeBase Scheme { get; set; }
    }  // End of IESchemePage Interface
    #endregion IESchemePage Interface


}
