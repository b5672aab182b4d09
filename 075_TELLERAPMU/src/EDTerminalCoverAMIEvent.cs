/*
 * Defines the TerminalCoverAMIEvent table on the end-timestamp log base; the event and list
 * classes share its name constant.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDTerminalCoverAMIEvent : EDLogEventTimestampEnd
    {
        internal const string TABLE_NAME = "TerminalCoverAMIEvent";

        public EDTerminalCoverAMIEvent()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }
    }
}
