using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Power Loss Condition Event
   /// </summary>
   public class ECHistPowerFailEvent : ECHistLogEventBase<ECPMUGroup>, IEHistPowerFailEvent
   {
      /// <summary>
      /// A power failure has a single item type and no source, so it uses the plain event base.
      /// </summary>
      public ECHistPowerFailEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
         : base(pDB, "HistPowerFailEvent", pGroup, pHistSet, pIndex, ENPMUItemType.PowerFailureCondition)
      {
      }
   }
}
