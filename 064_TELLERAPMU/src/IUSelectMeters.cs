using System.Collections.Generic;

using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Form for picking meters; the result of Display says whether SelectedMeters holds valid data.
    /// </summary>
    public interface IUSelectMeters : IUForm
    {
        /// <summary>
        /// Set this property prior to calling display.
        /// It contains the selections not to be displayed in the meter list.
        /// </summary>
        List<IEMeterSelection> Selections
        {
            // Acts as an exclusion list, so meters already chosen are left out of the form.
            get;
            set;
        }

        /// <summary>
        /// Get the currently selected meters after calling display,
        /// the value returned by display will indicate whether the
        /// return actually contains any valid data.
        /// </summary>
        List<IEMeterSelection> SelectedMeters
        {
            // Read it only after Display and only when Display reports success.
            get;
        }
    }
}
