/*
 * Wraps one reverse phase rotation record from the PMU group's history log, read from the
 * HistReverseRunEvent table under a single item type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Reverse Run Event
   /// </summary>
   public class ECHistReverseRunEvent : ECHistLogEventBase<ECPMUGroup>, IEHistReverseRunEvent
   {
      public ECHistReverseRunEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
         : base(pDB, "HistReverseRunEvent", pGroup, pHistSet, pIndex, ENPMUItemType.ReversePhaseRotation)
      {
      }
   }
}
