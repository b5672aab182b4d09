/*
 * Declares the manager that the contactor form drives. The form sets Form and then calls
 * InitialiseContactorControl. After that it asks for polls, sends open, arm and close commands,
 * and calls ShutdownContactorControl when it closes.
 */
using System;

namespace TELLERA.PMUContactorControl
{
    public interface IEPMUContactorControlPlugInManager
    {
        void ArmContactor();
        void CloseContactor();

        UIPMUContactorControlPlugIn Form { get; set; }

        String GetDebugMessage(Boolean pPollMeter, Boolean pPollComplete, DateTime pLastPollTriggered, Boolean pTimerEnabled);
        void InitialiseContactorControl();
        void OpenContactor();
        void PollMeter();
        void ShutdownContactorControl();
    }
}
