/*
 * Models one power-fail entry of a PMU group, identified only by its timestamp item type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPowerFailEvent : ECLogEventBase<ECPMUGroup>, IEPowerFailEvent
	{
		public ECPowerFailEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
			: base(pDB, EDPowerFailEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PowerFailTimeStamp)
		{
		}
	}
}
