/*
 * Holds one A1700 time-of-use register of a historical set for a page. It has a UInt64 register
 * item and a Byte source item, both created by EGScheme.Factory from the set index and the record
 * index. Dirty state, row reading and row writing follow the same pattern as the other historical
 * records, with the page ID taken from the owning group at write time. The list pairs rows with
 * existing records by set number and index number.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// ==================================================
	// EC
	// ==================================================

	internal class ECHistoricalTOURegisterA1700 : ECPersisted, IEHistoricalTOURegisterA1700
	{
		// Constants

		private const UInt64 DEF_REGISTER = 0;
		/// <summary>
		/// Default for the source item, used at creation and in ReadDataRecord; unlike
		/// DEF_REGISTER, it is not zero.
		/// </summary>
		private const Byte DEF_TOU_SOURCE = 255;

		// Fields

		private readonly ECPMUGroup FGroup;
		private Int32 FSetIndex;
		private Int32 FRecordIndex;
		
		private readonly IEPMUItem<UInt64> FRegisterItem;
		private readonly IEPMUItem<Byte> FSourceItem;

		/// <summary>
		/// Takes an ECGroupA1700HistoricalData but stores it in the ECPMUGroup field, which is read
		/// only for Page.ID in WriteDataRecord.
		/// </summary>
		public ECHistoricalTOURegisterA1700(IEDBConnection pDB, ECGroupA1700HistoricalData pGroup, Int32 pSetIndex, Int32 pRecordIndex)
			: base(pDB, "HistoricalTOURegisterA1700")
		{
			FGroup = pGroup; 
			FSetIndex = pSetIndex;
			FRecordIndex = pRecordIndex;

			FRegisterItem = EGScheme.Factory.NewDataItem(ENPMUItemType.TOURegister, pSetIndex, pRecordIndex, DEF_REGISTER);
			FSourceItem = EGScheme.Factory.NewDataItem(ENPMUItemType.TOUSource, pSetIndex, pRecordIndex, DEF_TOU_SOURCE);

			// Set 0 keeps the factory padding, and later sets give both items 'F' padding.
			if (pSetIndex > 0)
			{
				FRegisterItem.PaddingChar = 'F';
				FSourceItem.PaddingChar = 'F';
			}
		}

		#region Methods: (Abstract) Overrides

		protected override Boolean GetIsDirty()
		{
			return 
				base.GetIsDirty() ||
				FRegisterItem.IsDirty ||
				FSourceItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<Int32>(pRecord, "TOURegisterID", -1);

			FSetIndex = Mapping.GetValue<Int32>(pRecord, "HistoricalSetNumber", -1);
			// The row's IndexNumber column backs the record index, which the interface exposes as
			// Index.
			FRecordIndex = Mapping.GetValue<Int32>(pRecord, "IndexNumber", -1);

			FRegisterItem.Load(Mapping.GetValue<UInt64>(pRecord, "RegisterValue", DEF_REGISTER));
			FSourceItem.Load(Mapping.GetValue<Byte>(pRecord, "TOUSource", DEF_TOU_SOURCE));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "TOURegisterID", ID);
			Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
			Mapping.SetValue(pRecord, "HistoricalSetNumber", FSetIndex);
			Mapping.SetValue(pRecord, "IndexNumber", FRecordIndex);

			Mapping.SetValue(pRecord, "RegisterValue", FRegisterItem.Value);
			Mapping.SetValue(pRecord, "TOUSource", FSourceItem.Value);
		}

		#endregion

		#region IEHistoricalTOURegisterA1700 Members

		public Double Register
		{
			// Scaled like the multi-utility register. Example: a raw value of 5000 gives 5.0.
			get { return FRegisterItem.Value / 1000.0; }
		}

		public Byte Source
		{
			get { return FSourceItem.Value; }
		}

		#endregion

		#region IEHistoricalTOURegisterA1700 Helper Members

		public Int32 HistoricalSetNumber
		{
			get { return FSetIndex; }
		}

		public Int32 Index
		{
			get { return FRecordIndex; }
		}

		public IEPMUItem<UInt64> RegisterItem
		{
			get { return FRegisterItem; }
		}

		public IEPMUItem<Byte> SourceItem
		{
			get { return FSourceItem; }
		}

		#endregion
	}

	internal class ECHistoricalTOURegisterA1700List : ECPersistedList<IEHistoricalTOURegisterA1700>, IEHistoricalTOURegisterA1700List
	{
		public ECHistoricalTOURegisterA1700List(IEDBConnection pDB)
			: base(pDB, "HistoricalTOURegisterA1700") { }

		protected override IEHistoricalTOURegisterA1700 GetItemToLoad(IEDBResult pDataRow)
		{
			// Both HistoricalSetNumber and IndexNumber must match; the first matching record is
			// returned, or null when none matches.
			return this.FirstOrDefault(pItem => pItem.HistoricalSetNumber == Mapping.GetValue<Int32>(pDataRow, "HistoricalSetNumber", -1)
												&& pItem.Index == Mapping.GetValue<Int32>(pDataRow, "IndexNumber", -1));
		}

		#region IEHistoricalTOURegisterA1700List Members

		public void GetForPage(Int32 pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new String[] { "PageID" }, new Object[] { pPageID }), false);
		}

		#endregion
	}
}
