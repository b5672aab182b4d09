using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A list of meter error events.
    /// </summary>
    internal class ECMeterErrorEventList : ECLogEventListBase<IELogEventBase>, IEMeterErrorEventList
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        public ECMeterErrorEventList(IEDBConnection pDB) : base(pDB, EDMeterErrorEvent.TABLE_NAME) { }
    }
}
