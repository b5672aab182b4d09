/*
 * Wraps one transient reset record from the PMU group's history log, read from the
 * HistTransientResetEvent table under a single item type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Transient Reset Event
   /// </summary>
   public class ECHistTransientResetEvent : ECHistLogEventBase<ECPMUGroup>, IEHistTransientResetEvent
   {
      public ECHistTransientResetEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
         : base(pDB, "HistTransientResetEvent", pGroup, pHistSet, pIndex, ENPMUItemType.TransientReset)
      {
      }
   }
}
