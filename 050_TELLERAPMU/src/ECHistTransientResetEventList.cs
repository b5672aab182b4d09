using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Transient Reset Event List
   /// </summary>
   public class ECHistTransientResetEventList : ECHistLogEventListBase<IEHistTransientResetEvent>, IEHistTransientResetEventList
   {
      /// <summary>
      /// The table name has to match EDHistTransientResetEvent.TABLE_NAME, or the list reads from a
      /// different table than the one the rows are written to.
      /// </summary>
      public ECHistTransientResetEventList(IEDBConnection pDB)
         : base(pDB, "HistTransientResetEvent")
      {
      }
   }
}
