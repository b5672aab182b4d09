using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A list of firmware download events.
    /// </summary>
    internal class ECFirmwareDownloadEventList : ECLogEventListBase<IEFirmwareDownloadEvent>, IEFirmwareDownloadEventList
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        public ECFirmwareDownloadEventList(IEDBConnection pDB) : base(pDB, EDFirmwareDownloadEvent.TABLE_NAME) { }
    }
}
