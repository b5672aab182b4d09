/*
 * Binds the list base to the AMI power-fail table, typed as AMI power-fail events.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPowerFailAMIEventList : ECLogEventListBase<IEPowerFailAMIEvent>, IEPowerFailAMIEventList
	{
		public ECPowerFailAMIEventList(IEDBConnection pDB) : base(pDB, EDPowerFailAMIEvent.TABLE_NAME)
		{
		}
	}
}
