using System.Windows.Forms;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IUSelectReportPages Interface
    // (View and) Select Report Pages
    public interface IUSelectReportPages
        :IUForm
    {
        /// <summary>
        /// The candidate pages go in through NewUISelectReportPages. Only the chosen ones come out
        /// here.
        /// </summary>
        List<IEPage> SelectedPages { get; }
    }  // End of IUSelectReportPages Interface
    #endregion IUSelectReportPages Interface

    #region IUSelectSchemes Interface
    // (View and) Select Protocol Schemes
    public interface IUSelectSchemes
        :IUForm
    {
        // Properties
        List<IESchemeSelection> SelectedSchemes { get; }
        /// <summary>
        /// Selections is the full input list. SelectedSchemes is read-only and returns the choice.
        /// </summary>
        List<IESchemeSelection> Selections { set; get; }
    }  // End of IUSelectSchemes Interface
    #endregion IUSelectSchemes Interface
}
