using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Event for a main cover open.
    /// </summary>
    internal class ECMainCoverEvent : ECLogEventBase<ECPMUGroup>, IEMainCoverEvent
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        public ECMainCoverEvent(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pIndex) : base(pDB,
            EDMainCoverEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ipt_Security_Main_Cover_LCD_Event_Timestamp)
        { }
    }
}
