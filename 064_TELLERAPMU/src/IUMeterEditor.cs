using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// This interface provides access to the Meter editor.
    /// </summary>
    public interface IUMeterEditor : IUForm
    {
        /// <summary>
        /// Library-consumer should call
        /// EGMeter.Factory.NewUIMeterEditor().Display(this.parentForm);
        /// to cause the MeterEditor to initialise with this value and to send
        /// back the result.
        /// </summary>
        IEMeter Meter
        {
            // Must be set before Display; it is edited in place and read back afterwards.
            get;
            set;
        }

        /// <summary>
        /// Determine whether the meter has been saved.
        /// </summary>
        Boolean MeterSaved
        {
            // Only valid once Display has returned.
            get;
        }

        /// <summary>
        /// Determine whether the meter has been saved as.
        /// </summary>
        Boolean MeterSavedAs
        {
            // True when SaveAs was used, which can produce a separate meter from the one passed
            // in.
            get;
        }
    }
}
