/*
 * Wraps one programming record from the PMU group's history log, kept in the HistProgrammingEvent
 * table.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Programming Event
   /// </summary>
   public class ECHistProgrammingEvent : ECHistLogEventSourceUser<ECPMUGroup>, IEHistProgrammingEvent
   {
      /// <summary>
      /// Three item types go to the base: programming, completed and failed.
      /// </summary>
      public ECHistProgrammingEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
         : base(pDB, "HistProgrammingEvent", pGroup, pHistSet, pIndex,
                ENPMUItemType.Programming, ENPMUItemType.ProgrammingCompleted, ENPMUItemType.ProgrammingFailed)
      {
      }

      /// <summary>
      /// Returns the inherited ProgrammingSourceAsString text rather than a local switch.
      /// </summary>
      public override string SourceAsString
      {
         get { return ProgrammingSourceAsString; }
      }
   }
}
