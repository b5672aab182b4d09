using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A list of battery failure events.
    /// </summary>
    internal class ECInternalBatteryFailureEventList : ECLogEventListBase<IELogEventBase>, IEInternalBatteryFailureEventList
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        public ECInternalBatteryFailureEventList(IEDBConnection pDB) : base(pDB, EDInternalBatteryFailureEvent.TABLE_NAME) { }
    }
}
