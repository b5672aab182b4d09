/*
 * Builds a new contactor control form on every call and ignores the plug-in passed in.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUContactorControl
{
    internal class ECPMUContactorControlPlugInFactory : IEPMUContactorControlPlugInFactory
    {
        public IUForm NewPMUContactorControlForm(IEPMUPlugIn pPlugIn)
        {
            return new UIPMUContactorControlPlugIn();
        }
    }
}
