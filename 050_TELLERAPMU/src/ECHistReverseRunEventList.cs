using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Reverse Run Event List
   /// </summary>
   public class ECHistReverseRunEventList : ECHistLogEventListBase<IEHistReverseRunEvent>, IEHistReverseRunEventList
   {
      /// <summary>
      /// The table name has to match EDHistReverseRunEvent.TABLE_NAME, or the list reads from a
      /// different table than the one the rows are written to.
      /// </summary>
      public ECHistReverseRunEventList(IEDBConnection pDB)
         : base(pDB, "HistReverseRunEvent")
      {
      }
   }
}
