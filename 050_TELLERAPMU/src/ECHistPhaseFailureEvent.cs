/*
 * Wraps one phase failure record from the PMU group's history log, kept in the
 * HistPhaseFailureEvent table, and turns its numeric source into a display label.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Phase Failure Event
   /// </summary>
   public class ECHistPhaseFailureEvent : ECHistLogEventSource<ECPMUGroup>, IEHistPhaseFailureEvent
   {
      /// <summary>
      /// Hands the base class the table name and two item types: the phase failure condition and
      /// its end.
      /// </summary>
      public ECHistPhaseFailureEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
         : base(pDB, "HistPhaseFailureEvent", pGroup, pHistSet, pIndex, ENPMUItemType.PhaseFailureCondition, ENPMUItemType.PhaseFailureConditionEnd)
      {
      }

      public override string SourceAsString
      {
         get
         {
            // The cases follow bits A=1, B=2, C=4, so 6 (2+4) gives BC; 0 or anything above 7
            // gives Unknown.
            switch (Source)
            {
               case 1: return ELHistoricalSecurity.PhaseFailureA;
               case 2: return ELHistoricalSecurity.PhaseFailureB;
               case 3: return ELHistoricalSecurity.PhaseFailureAB;
               case 4: return ELHistoricalSecurity.PhaseFailureC;
               case 5: return ELHistoricalSecurity.PhaseFailureAC;
               case 6: return ELHistoricalSecurity.PhaseFailureBC;
               case 7: return ELHistoricalSecurity.PhaseFailureABC;
               default: return ELHistoricalSecurity.PhaseFailureUnknown;
            }
         }
      }
   }
}
