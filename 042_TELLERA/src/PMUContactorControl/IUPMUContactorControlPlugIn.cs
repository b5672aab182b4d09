/*
 * Extends the framework form contract with a single call that starts contactor control.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMUContactorControl
{
    public interface IUPMUContactorControlPlugIn : AppFwk.IUForm
    {
        void StartContactorControl();
    }
}
