using System;
using System.Collections.Generic;

using TELLERA.AppFwk;



namespace TELLERA.PMU
{
   ///
   /// <summary>
   ///     Instantaneous values grid List interface
   /// </summary>
   ///
   public interface IEInstantaneousValuesAS300SpainList : IEPersistedList<IEInstantaneousValuesAS300Spain>
   {
      /// <summary>
      /// Loads into this list the records that belong to the given page ID.
      /// </summary>
      void GetForPageID(Int32 pPageID);
   }
}
