/*
 * Public read-only view of a historical register and of a list of them; the list loads all
 * registers belonging to a page.
 */
using System;

using TELLERA.Base;

namespace TELLERA.PMU
{   
   public interface IEHistoricalMURegister : IEPersisted, IEView
   {
      double RegisterValue { get; }
      int RegisterIndex { get; }
      int HistoricalSetIndex { get; }
      IEPMUItem<UInt64> RegisterItem { get; }
   }

   public interface IEHistoricalMURegisterList : IEPersistedList<IEHistoricalMURegister>, IEViewList<IEHistoricalMURegister>
   {
      void GetForPage(int pPageID);
   }
}
