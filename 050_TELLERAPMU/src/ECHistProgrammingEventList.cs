using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Programming Event List
   /// </summary>
   public class ECHistProgrammingEventList : ECHistLogEventListBase<IEHistProgrammingEvent>, IEHistProgrammingEventList
   {
      /// <summary>
      /// The table name has to match EDHistProgrammingEvent.TABLE_NAME, or the list reads from a
      /// different table than the one the rows are written to.
      /// </summary>
      public ECHistProgrammingEventList(IEDBConnection pDB)
         : base(pDB, "HistProgrammingEvent")
      {
      }
   }
}
