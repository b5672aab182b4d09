/*
 * Wraps one row of the terminal cover AMI event table and passes its start and end item types to
 * the base; the end time is shown as the long date, a space, then the short time.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTerminalCoverAMIEvent
        : ECLogEventTimestampEnd<ECPMUGroup>, IETerminalCoverAMIEvent
    {
        public ECTerminalCoverAMIEvent(
            IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDTerminalCoverAMIEvent.TABLE_NAME, pGroup, pIndex,
                ENPMUItemType.TERMINAL_COVER_AMI_EVENT_START_TIME,
                ENPMUItemType.TERMINAL_COVER_AMI_EVENT_END_TIME)
        {
        }

        public override string TimestampEndAsString
        {
            get
            {
                return TimestampEnd.ToLongDateString() + " "
                    + TimestampEnd.ToShortTimeString();
            }
        }
    }
}
