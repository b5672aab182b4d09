/*
 * Holds one stored register value of a page, identified by its historical set index and register
 * index and backed by an unsigned 64-bit PMU item. It reads and writes rows of the
 * HistoricalMURegister table, and its dirty state combines the base record's state with that of
 * the item.
 */
using System.Windows.Forms;

using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// Represents a single historical MU register of a page.
	/// </summary>
	internal class ECHistoricalMURegister : ECPersisted, IEHistoricalMURegister
	{

      private const ulong DEF_REGISTER = 0;

      /// <summary>
      /// Used only when writing, to supply the owning page's ID.
      /// </summary>
      private ECPMUGroup FGroup;
      private int FHistSetIndex;
      private int FRegisterIndex;

      private IEPMUItem<ulong> FRegisterItem;      

		public ECHistoricalMURegister(ECPMUGroup pGroup, int pHistSetIndex, int pRegisterIndex, ENPMUItemType pRegisterItemType)
		{
         FGroup = pGroup;
         FHistSetIndex = pHistSetIndex;
         FRegisterIndex = pRegisterIndex;

         // The item starts at 0 and is created by the factory with the same set and register
         // indexes.
         FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(pRegisterItemType, pHistSetIndex, pRegisterIndex, DEF_REGISTER);

         // To display F values
         if (pHistSetIndex > 0)
            FRegisterItem.PaddingChar = 'F';

      }         

      protected override void DoSubGet()
      {
         // Nothing
      }

      protected override void DoSubSave()
      {
         // Nothing
      }

      protected override void DoSubState(IEState pState)
      {
         // Nothing
      }

      protected override void DoValidate()
      {
         // Nothing
      }

      protected override IEDataTable GetDataTable()
      {
         return new EDHistoricalMURegister();
      }

      protected override bool GetIsDirty()
      {
         // An edit made only to the value item still marks the register as needing a save.
         return base.GetIsDirty() || FRegisterItem.IsDirty;
      }

      protected override void ReadDataRecord(IEDataRecord pRecord)
      {         
         // Absent columns give -1 for the IDs and indexes and 0 for the value, and loading
         // replaces the indexes given to the constructor.
         ID = pRecord.GetIntByName("MURegisterID", -1);
         FHistSetIndex = pRecord.GetIntByName("HistoricalSetNumber", -1);
         FRegisterIndex = pRecord.GetIntByName("RegisterNumber", -1);
         FRegisterItem.Load(pRecord.GetUInt64ByName("RegisterValue", DEF_REGISTER));         
      }

      protected override void WriteDataRecord(IEDataRecord pRecord)
      {
         pRecord.SetValue("MURegisterID", ID);
         // PageID is not read back in ReadDataRecord; it is taken from the group's page each time
         // a row is written.
         pRecord.SetValue("PageID", FGroup.Page.ID);
         pRecord.SetValue("HistoricalSetNumber", FHistSetIndex);
         pRecord.SetValue("RegisterNumber", FRegisterIndex);
         pRecord.SetValue("RegisterValue", FRegisterItem.Value);
      }

      #region IEHistoricalMURegister Members

      public double RegisterValue
      {
         get
         {
            // The stored integer is divided by 1000, so a stored 12345 reads as 12.345.
            return FRegisterItem.Value / 1000.0;
         }
      }

      public int HistoricalSetIndex
      {
         get { return FHistSetIndex; }
      }

      public int RegisterIndex
      {
         get { return FRegisterIndex; }
      }

      public IEPMUItem<ulong> RegisterItem
      {
         get
         {
            return FRegisterItem;
         }
      }

      #endregion

   }
}
