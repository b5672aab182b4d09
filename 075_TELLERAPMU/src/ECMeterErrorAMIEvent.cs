using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Event for each AMI Meter Error.
    /// </summary>
    internal class ECMeterErrorAMIEvent : ECLogEventSource<ECPMUGroup>, IEMeterErrorAMIEvent
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        public ECMeterErrorAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pIndex) : base(pDB,
         EDMeterErrorAMIEvent.TABLE_NAME, pGroup, pIndex, 
                 ENPMUItemType.ipt_Security_Meter_Error_Event_Timestamp, ENPMUItemType.ipt_Security_Meter_Error_Source)
        { }

        /// <summary>
        /// Returns the source as a string.
        /// </summary>
        public override String SourceAsString
        { get { return Source.ToString(); } }
    }
}
