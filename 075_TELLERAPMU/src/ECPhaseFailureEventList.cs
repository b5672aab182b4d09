/*
 * Binds the list base to the phase-failure table, typed as general source events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPhaseFailureEventList : ECLogEventListBase<IELogEventSource>, IEPhaseFailureEventList
	{
		public ECPhaseFailureEventList(IEDBConnection pDB) : base(pDB, EDPhaseFailureEvent.TABLE_NAME)
		{
		}
	}
}
