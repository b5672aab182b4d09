using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Terminal Cover Event List
   /// </summary>
   public class ECHistTerminalCoverEventList : ECHistLogEventListBase<IEHistTerminalCoverEvent>, IEHistTerminalCoverEventList
   {
      /// <summary>
      /// The table name has to match EDHistTerminalCoverEvent.TABLE_NAME, or the list reads from a
      /// different table than the one the rows are written to.
      /// </summary>
      public ECHistTerminalCoverEventList(IEDBConnection pDB)
         : base(pDB, "HistTerminalCoverEvent")
      {
      }
   }
}
