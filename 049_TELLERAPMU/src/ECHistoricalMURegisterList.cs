/*
 * Keeps a page's historical registers, and when rows are loaded it matches each row to a register
 * already in the list by its set and register numbers.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
   internal class ECHistoricalMURegisterList : ECPersistedList<IEHistoricalMURegister>, IEHistoricalMURegisterList
   {
      protected override IEHistoricalMURegister GetItemToLoad(IEDataRecord pDataRow)
      {
         // An absent column gives -1, which matches only a register whose index is also -1.
         int HistSetIndex = pDataRow.GetIntByName("HistoricalSetNumber", -1);
         int RegIndex = pDataRow.GetIntByName("RegisterNumber", -1);

         foreach (IEHistoricalMURegister Reg in this)
            if (Reg.HistoricalSetIndex == HistSetIndex && Reg.RegisterIndex == RegIndex)
               return Reg;

         // Returned when no register in the list has this pair of indexes.
         return null;

      }

      #region IEHistoricalMURegisterList Members

      public void GetForPage(int pPageID)
      {
         EDHistoricalMURegister DT = new EDHistoricalMURegister();
         DT.GetForPage(pPageID);

         ReadDataTable(DT, false);
      }

      #endregion

   }
}
