using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the behaviour required by a UI form which allows an IEMeterListSelection
    /// from a drop-down list
    /// </summary>
    public interface IUSelectMeterList : AppFwk.IUForm
    {
        #region Properties

        /// <summary>
        /// The currently selected IEMeterListSelection
        /// </summary>
        IEMeterListSelection SelectedMeterList { get; }

        /// <summary>
        /// The list of MeterList Selections
        /// </summary>
        List<IEMeterListSelection> Selections { get; set; }

        #endregion
    }
}
