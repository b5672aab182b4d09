using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUVirtualMeter
{
    /// <summary>
    /// Factory interface to create a new virtual meter form.
    /// </summary>
    public interface IEPMUVirtualMeterPlugInFactory
    {
        /// <summary>
        /// Create a new virtual meter UI form.
        /// </summary>
        /// <returns>The UI form.</returns>
        IUForm NewForm(IEPMUPlugIn pPlugIn);
    }
}
