/*
 * Lists terminal cover AMI events by giving the base the same table name that the row class uses.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTerminalCoverAMIEventList
        : ECLogEventListBase<IETerminalCoverAMIEvent>,
        IETerminalCoverAMIEventList
    {
        public ECTerminalCoverAMIEventList(IEDBConnection pDB)
            : base(pDB, EDTerminalCoverAMIEvent.TABLE_NAME)
        {
        }
    }
}
