/*
 * Declares one factory method that wraps a PMU plug-in in a framework form for contactor control.
 */
namespace TELLERA.PMUContactorControl
{
    public interface IEPMUContactorControlPlugInFactory
    {
        AppFwk.IUForm NewPMUContactorControlForm(PMU.IEPMUPlugIn pPlugIn);
    }
}
