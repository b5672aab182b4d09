using TELLERA.PMU;

namespace TELLERA.PMUContactorControl
{
    /// <summary>
    /// Static access point for the current plug-in, its form factory and its manager.
    /// </summary>
    public static class EGPMUContactorControlPlugIn
    {
        private static IEPMUContactorControlPlugInFactory FFactory;
        private static IEPMUContactorControlPlugInManager FManager;

        /// <summary>
        /// The plug-in whose Parameters the manager connects with.
        /// </summary>
        public static IEPMUPlugIn PlugIn { get; set; }

        public static IEPMUContactorControlPlugInFactory Factory
        {
            get { return FFactory ?? (FFactory = new ECPMUContactorControlPlugInFactory()); }
        }

        public static IEPMUContactorControlPlugInManager Manager
        {
            get { return FManager ?? (FManager = new ECPMUContactorControlPlugInManager()); }
        }
    }
}
