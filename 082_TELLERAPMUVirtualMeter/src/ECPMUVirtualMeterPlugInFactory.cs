using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUVirtualMeter
{
    /// <summary>
    /// Create a new IEPMUVirtualMeterPlugInFactory
    /// </summary>
    internal class ECPMUVirtualMeterPlugInFactory : IEPMUVirtualMeterPlugInFactory
    {
        /// <summary>
        /// Create a new form to view to the IEPMUVirtualMeterPlugIn that is
        /// supplied.
        /// </summary>
        /// <param name="pPlugIn">The plugin to associate the form with</param>
        /// <returns>The new form (derived from IUForm)</returns>
        public IUForm NewForm(IEPMUPlugIn pPlugIn)
        {
            // Each call builds a new form. A caller that wants one form per plug-in must cache it,
            // as Editor does.
            return new UIPMUVirtualMeterPlugIn();
        }
    }
}
