using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Internal battery failure event.
    /// </summary>
    internal class ECInternalBatteryFailureEvent : ECLogEventBase<ECPMUGroup>, IEInternalBatteryFailureEvent
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        public ECInternalBatteryFailureEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex) : base(pDB,
            EDInternalBatteryFailureEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ipt_Security_Battery_Failure_Event_Timestamp)
        { }
    }
}
