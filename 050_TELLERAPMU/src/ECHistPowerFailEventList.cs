using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// PMU Historical Security Power Failure Event List
   /// </summary>
   public class ECHistPowerFailEventList : ECHistLogEventListBase<IEHistPowerFailEvent>, IEHistPowerFailEventList
   {
      /// <summary>
      /// The table name has to match EDHistPowerFailEvent.TABLE_NAME, or the list reads from a
      /// different table than the one the rows are written to.
      /// </summary>
      public ECHistPowerFailEventList(IEDBConnection pDB)
         : base(pDB, "HistPowerFailEvent")
      {
      }
   }
}
