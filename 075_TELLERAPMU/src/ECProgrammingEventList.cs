/*
 * Binds the list base to the programming table, typed as programming events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECProgrammingEventList : ECLogEventListBase<IEProgrammingEvent>, IEProgrammingEventList
	{
		public ECProgrammingEventList(IEDBConnection pDB) : base(pDB, EDProgrammingEvent.TABLE_NAME)
		{
		}
	}
}
