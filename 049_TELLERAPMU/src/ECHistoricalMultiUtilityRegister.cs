/*
 * Stores one multi-utility register value of a historical set for a page, identified by set number
 * and register number. It holds a single UInt64 item built by EGScheme.Factory and is dirty when
 * the base or the item is. It is read from a row and written back to a row with the owning group's
 * page ID. RegisterValue scales the raw count down by 1000, and the list pairs rows with existing
 * records by both numbers.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// ==================================================
	// EC
	// ==================================================

	internal class ECHistoricalMultiUtilityRegister : ECPersisted, IEHistoricalMultiUtilityRegister
	{
		private const UInt64 DEF_REGISTER = 0;

		private readonly ECPMUGroup FGroup;
		private Int32 FHistSetIndex;
		private Int32 FRegisterIndex;
		
		private readonly IEPMUItem<UInt64> FRegisterItem;

		public ECHistoricalMultiUtilityRegister(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pHistSetIndex, Int32 pRegisterIndex)
			: base(pDB, "HistoricalMURegister")
		{
			FGroup = pGroup;
			FHistSetIndex = pHistSetIndex;
			FRegisterIndex = pRegisterIndex;
			// Both indices go to the factory. Here the item gets 'F' padding for every set,
			// including set 0, whereas the billing and TOU records pad only sets after 0.
			FRegisterItem = EGScheme.Factory.NewDataItem(ENPMUItemType.Register, pHistSetIndex, pRegisterIndex, DEF_REGISTER);
			FRegisterItem.PaddingChar = 'F';
		}

		#region Methods: Overrides

		protected override Boolean GetIsDirty()
		{
			return base.GetIsDirty() || FRegisterItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<Int32>(pRecord, "MURegisterID", -1);

			// The set and register numbers are replaced from the row, while the item keeps the
			// indices it was built with.
			FHistSetIndex = Mapping.GetValue<Int32>(pRecord, "HistoricalSetNumber", -1);
			FRegisterIndex = Mapping.GetValue<Int32>(pRecord, "RegisterNumber", -1);

			FRegisterItem.Load(Mapping.GetValue<UInt64>(pRecord, "RegisterValue", DEF_REGISTER));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "MURegisterID", ID);
			Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
			Mapping.SetValue(pRecord, "HistoricalSetNumber", FHistSetIndex);
			Mapping.SetValue(pRecord, "RegisterNumber", FRegisterIndex);

			Mapping.SetValue(pRecord, "RegisterValue", FRegisterItem.Value);
		}

		#endregion

		#region IEHistoricalMultiUtilityRegister Members

		public Double RegisterValue
		{
			// Divides the raw UInt64 by 1000.0, giving a Double. Example: a raw value of 123456
			// gives 123.456, and a raw value of 0 gives 0.0.
			get { return FRegisterItem.Value / 1000.0; }
		}

		#endregion

		#region IEHistoricalMultiUtilityRegister Helper Members

		public Int32 HistoricalSetIndex
		{
			get { return FHistSetIndex; }
		}

		public Int32 RegisterIndex
		{
			get { return FRegisterIndex; }
		}

		public IEPMUItem<UInt64> RegisterItem
		{
			get { return FRegisterItem; }
		}

		#endregion
	}

	internal class ECHistoricalMultiUtilityRegisterList : ECPersistedList<IEHistoricalMultiUtilityRegister>, IEHistoricalMultiUtilityRegisterList
	{
		public ECHistoricalMultiUtilityRegisterList(IEDBConnection pDB)
			: base(pDB, "HistoricalMURegister") { }

		protected override IEHistoricalMultiUtilityRegister GetItemToLoad(IEDBResult pDataRow)
		{
			// A row matches only when both its HistoricalSetNumber and RegisterNumber equal the
			// record's indices. The first such record is returned, or null when none matches.
			return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue<Int32>(pDataRow, "HistoricalSetNumber", -1)
												&& pItem.RegisterIndex == Mapping.GetValue<Int32>(pDataRow, "RegisterNumber", -1));
		}

		#region IEHistoricalMultiUtilityRegisterList Members

		public void GetForPage(Int32 pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new String[] { "PageID" }, new Object[] { pPageID }), false);
		}

		#endregion
	}
}
