using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Phase Failure Event List
   /// </summary>
   public class ECHistPhaseFailureEventList : ECHistLogEventListBase<IEHistPhaseFailureEvent>, IEHistPhaseFailureEventList
   {
      /// <summary>
      /// The table name has to match EDHistPhaseFailureEvent.TABLE_NAME, or the list reads from a
      /// different table than the one the rows are written to.
      /// </summary>
      public ECHistPhaseFailureEventList(IEDBConnection pDB)
         : base(pDB, "HistPhaseFailureEvent")
      {
      }
   }
}
