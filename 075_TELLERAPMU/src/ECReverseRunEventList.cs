/*
 * Binds the list base to the reverse-run table, typed as plain log events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECReverseRunEventList : ECLogEventListBase<IELogEventBase>, IEReverseRunEventList
	{
		public ECReverseRunEventList(IEDBConnection pDB) : base(pDB, EDReverseRunEvent.TABLE_NAME)
		{
		}
	}
}
