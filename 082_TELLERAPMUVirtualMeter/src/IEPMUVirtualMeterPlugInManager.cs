namespace TELLERA.PMUVirtualMeter
{
    /// <summary>
    /// Interface for the virtual meter plug-in manager
    /// </summary>
    public interface IEPMUVirtualMeterPlugInManager
    {
        /// <summary>
        /// The form the manager reports meter data and failures to; it is set by StartVirtualMeter.
        /// </summary>
        UIPMUVirtualMeterPlugIn Form { get; set; }

        /// <summary>
        /// Create binding to a virtual meter
        /// </summary>
        void InitialiseVirtualMeter();
        /// <summary>
        /// Called by the form's refresh timer once a second.
        /// </summary>
        void PollMeter();
        /// <summary>
        /// Called when the form closes, after its timer has stopped.
        /// </summary>
        void ShutdownVirtualMeter();
        void Next();
        void Activate();
        void EnterUtilitySection();
        void EnterConsumerSection();
    }
}
