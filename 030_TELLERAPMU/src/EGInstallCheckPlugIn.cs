namespace TELLERA.PMU
{
    /// <summary>
    /// Static access point for the running plug-in, its manager and its factory.
    /// </summary>
    internal static class EGInstallCheckPlugIn
    {
        private static IEInstallCheckPlugInFactory FFactory;
        private static IEInstallCheckPlugInManager FManager;

        /// <summary>
        /// The plug-in last started; its Parameters hold the meter's connection and the check file.
        /// </summary>
        public static IEPMUPlugIn PlugIn { get; set; }

        public static IEInstallCheckPlugInFactory Factory
        {
            get { return FFactory ?? (FFactory = new ECInstallCheckPlugInFactory()); }
        }

        public static IEInstallCheckPlugInManager Manager
        {
            get { return FManager ?? (FManager = new ECInstallCheckPlugInManager()); }
        }
    }
}
