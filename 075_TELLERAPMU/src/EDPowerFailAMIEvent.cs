/*
 * Holds the AMI power-fail table name shared by the event and list classes.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDPowerFailAMIEvent : EDLogEventTimestampEnd 
	{
		internal const string TABLE_NAME = "PowerFailAMIEvent";

		public EDPowerFailAMIEvent()
			: base(EDPowerFailAMIEvent.TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
