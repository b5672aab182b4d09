using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// AMI main cover event.
    /// </summary>
    internal class ECMainCoverAMIEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEMainCoverAMIEvent
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        public ECMainCoverAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pIndex) : base(pDB,
            EDMainCoverAMIEvent.TABLE_NAME, pGroup, pIndex,
            ENPMUItemType.ipt_Security_Main_Cover_AMI_Event_Start_Timestamp, ENPMUItemType.ipt_Security_Main_Cover_AMI_Event_End_Timestamp)
        { }

        /// <summary>
        /// Returns the end timestamp as a string.
        /// </summary>
        public override String TimestampEndAsString
        { get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); } }
    }
}
