/*
 * Models one reverse-run entry of a PMU group, identified only by its timestamp item type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECReverseRunEvent : ECLogEventBase<ECPMUGroup>, IEReverseRunEvent
	{
		public ECReverseRunEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
			: base(pDB, EDReverseRunEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ReverseRunTimeStamp)
		{
		}
	}
}
