/*
 * Models one AMI power-fail entry of a PMU group, with start and end timestamp item types.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPowerFailAMIEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEPowerFailAMIEvent
	{
		public ECPowerFailAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
			: base(pDB, EDPowerFailAMIEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PwrFailAMITimeStamp, ENPMUItemType.PwrFailAMITimeStampEnd)
		{
		}

		#region IELogEventTimestampEnd Members

		public override string TimestampEndAsString
		{
			// Long date, a space, then short time, both in the current culture.
			get { return TimestampEnd.ToLongDateString() + ' ' + TimestampEnd.ToShortTimeString(); }
		}

		#endregion
	}
}
