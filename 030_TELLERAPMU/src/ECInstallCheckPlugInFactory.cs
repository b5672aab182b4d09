/*
 * Creates the install check's form, meter data cache, meter description and worksheet. The cache
 * is bound to the running plug-in's Parameters, so the plug-in's Start must already have set
 * EGInstallCheckPlugIn.PlugIn.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECInstallCheckPlugInFactory : IEInstallCheckPlugInFactory
    {
        public IUForm NewUIInstallCheckPlugIn()
        {
            return new UIInstallCheckPlugIn();
        }

        /// <summary>
        /// A cache on the meter the plug-in was started for.
        /// </summary>
        public ECMeterDataCache NewMeterDataCache()
        {
            return new ECMeterDataCache(EGInstallCheckPlugIn.PlugIn.Parameters);
        }

        public ECMeterDescription NewMeterDescription()
        {
            return new ECMeterDescription();
        }

        public ECWorksheet NewWorksheet()
        {
            return new ECWorksheet();
        }
    }
}
