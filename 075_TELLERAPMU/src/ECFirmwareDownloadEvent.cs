using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    /// <summary>
    /// Event for each Firmwarr Download
    /// </summary>
    internal class ECFirmwareDownloadEvent : ECLogEventSource<ECPMUGroup>, IEFirmwareDownloadEvent
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        public ECFirmwareDownloadEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex) : base(pDB,
         EDFirmwareDownloadEvent.TABLE_NAME, pGroup, pIndex,
                 ENPMUItemType.ipt_Security_Firmware_Download_Event_Timestamp, ENPMUItemType.ipt_Security_Firmware_Download_Source)
        { }

        /// <summary>
        /// Returns the source as a string.
        /// </summary>
        public override string SourceAsString
        { get { return ((Source & 0x01) != 0) ? ELSecurity.FirmwareDownloadRemoteComms : ELSecurity.FirmwareDownloadLocalComms; } }
    }
}
