/*
 * Represents one logged terminal cover event with a single timestamp, stored through the base in
 * the TerminalCoverEvent table.
 */
namespace TELLERA.PMU
{
    internal class ECTerminalCoverEvent : ECLogEventBase<ECPMUGroup>, IETerminalCoverEvent
    {
        public ECTerminalCoverEvent(TELLERA.AppFwk.IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDTerminalCoverEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.TIME_OF_TERMINAL_COVER_EVENT)
        {
        }
    }
}
