/*
 * Wraps one terminal covers open record from the PMU group's history log, read from the
 * HistTerminalCoverEvent table under a single item type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Terminal Cover Event
   /// </summary>
   public class ECHistTerminalCoverEvent : ECHistLogEventBase<ECPMUGroup>, IEHistTerminalCoverEvent
   {
      public ECHistTerminalCoverEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
         : base(pDB, "HistTerminalCoverEvent", pGroup, pHistSet, pIndex, ENPMUItemType.TerminalCoversOpenCondition)
      {
      }
   }
}
