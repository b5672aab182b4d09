/*
 * Maps voltage-imbalance PPP events to the "VoltImbPPPEvent" table with start and end timestamp
 * items, and shows the end timestamp as long date plus short time.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECVoltImbPPPEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEVoltImbPPPEvent
  {
    public ECVoltImbPPPEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
      : base(pDB, "VoltImbPPPEvent", pGroup, pIndex, ENPMUItemType.eNPMUItemType_VoltImbPPPTimestampStart  , ENPMUItemType.eNPMUItemType_VoltImbPPPTimestampEnd)
    {}

    public override string TimestampEndAsString
    { get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); } }
  }
}
