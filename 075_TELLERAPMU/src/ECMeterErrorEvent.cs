using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Meter error event.
    /// </summary>
    internal class ECMeterErrorEvent : ECLogEventBase<ECPMUGroup>, IEMeterErrorEvent
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        public ECMeterErrorEvent(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pIndex) : base(pDB,
            EDMeterErrorEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ipt_Security_Meter_Error_Event_Timestamp)
        { }
    }
}
