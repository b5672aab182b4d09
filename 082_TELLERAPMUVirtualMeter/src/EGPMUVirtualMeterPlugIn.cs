/*
 * Holds the plug-in currently in control and creates one shared factory and one shared manager the
 * first time each is read. The plug-in's constructor fills PlugIn, and the manager reads its
 * connection parameters through it.
 */
using TELLERA.PMU;
using TELLERA.AppFwk;

namespace TELLERA.PMUVirtualMeter
{
    public static class EGPMUVirtualMeterPlugIn
    {
        static EGPMUVirtualMeterPlugIn()
        {
            PlugIn = null;
        }

        /// <summary>
        /// Get/set the plugin currently in control
        /// </summary>
        public static IEPMUPlugIn PlugIn { get; set; }

        /// <summary>
        /// Get the IEPMUVirtualMeterPlugInFactory implementation
        /// </summary>
        public static IEPMUVirtualMeterPlugInFactory Factory
        {
            // The ?? creates the factory on the first read and returns that same instance
            // afterwards; Manager works the same way.
            get { return FFactory ?? (FFactory = new ECPMUVirtualMeterPlugInFactory()); }
        }

        /// <summary>
        /// Get the IEPMUVirtualMeterPlugInManager implementation
        /// </summary>
        public static IEPMUVirtualMeterPlugInManager Manager
        {
            get { return FManager ?? (FManager = new ECPMUVirtualMeterPlugInManager()); }
        }

        #region variables

        private static IEPMUVirtualMeterPlugInFactory FFactory;
        private static IEPMUVirtualMeterPlugInManager FManager;

        #endregion
    }
}
