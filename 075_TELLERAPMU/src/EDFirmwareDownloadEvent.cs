using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database Definition for the Firmware Download Event Table
    /// </summary>
    internal class EDFirmwareDownloadEvent : EDLogEventSource
    {
        /// <summary>
        /// The name of the table.
        /// </summary>
        internal const string TABLE_NAME = "FirmwareDownloadEvent";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        public EDFirmwareDownloadEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}
