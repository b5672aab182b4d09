/*
 * Binds the list base to the power-fail table, typed as plain log events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPowerFailEventList : ECLogEventListBase<IELogEventBase>, IEPowerFailEventList
	{
		public ECPowerFailEventList(IEDBConnection pDB) : base(pDB, EDPowerFailEvent.TABLE_NAME)
		{
		}
	}
}
