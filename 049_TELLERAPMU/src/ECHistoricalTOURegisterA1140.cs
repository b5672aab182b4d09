/*
 * Holds one rate register of one A1140 historical set as a persisted record made of two data
 * items: the register value and its source. The constructor creates both items from the scheme
 * factory for the given set and record index. ReadDataRecord loads them from a database row, and
 * WriteDataRecord writes them back with the owning page's ID. The list class loads all rows of a
 * page and matches each row to an existing entry by set number and index.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{

	internal class ECHistoricalTOURegisterA1140 : ECPersisted, IEHistoricalTOURegisterA1140
	{
		// Constants

		private const UInt64 DEF_REGISTER = 0;
		/// <summary>
		/// 255 is the same value the A1140 set treats as no source, so a source left at this
		/// default is named as having none.
		/// </summary>
		private const Byte DEF_TOU_SOURCE = 255;

		// Fields

		private readonly ECPMUGroup FGroup;
		private Int32 FSetIndex;
		private Int32 FRecordIndex;
		
		private readonly IEPMUItem<UInt64> FRegisterItem;
		private readonly IEPMUItem<Byte> FSourceItem;

		public ECHistoricalTOURegisterA1140(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pSetIndex, Int32 pRecordIndex)
			: base(pDB, "HistoricalTOURegisterA1140")
		{
			FGroup = pGroup; 
			FSetIndex = pSetIndex;
			FRecordIndex = pRecordIndex;

			FRegisterItem = EGScheme.Factory.NewDataItem(ENPMUItemType.TOURegister, pSetIndex, pRecordIndex, DEF_REGISTER);
			FSourceItem = EGScheme.Factory.NewDataItem(ENPMUItemType.TOUSource, pSetIndex, pRecordIndex, DEF_TOU_SOURCE);

			// Items of every set after the first get 'F' as their padding character; set 0 keeps
			// the item's default.
			if (pSetIndex > 0)
			{
				FRegisterItem.PaddingChar = 'F';
				FSourceItem.PaddingChar = 'F';
			}
		}

		#region Methods: (Abstract) Overrides

		protected override Boolean GetIsDirty()
		{
			// Dirty if the base record or either data item has changed, so a change to the source
			// alone still marks the record for writing.
			return 
				base.GetIsDirty() ||
				FRegisterItem.IsDirty ||
				FSourceItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// Each column falls back to the default passed here: -1 for the identifiers, 0 for the
			// register and 255 for the source.
			ID = Mapping.GetValue<Int32>(pRecord, "TOURegisterID", -1);

			FSetIndex = Mapping.GetValue<Int32>(pRecord, "HistoricalSetNumber", -1);
			FRecordIndex = Mapping.GetValue<Int32>(pRecord, "IndexNumber", -1);

			FRegisterItem.Load(Mapping.GetValue<UInt64>(pRecord, "RegisterValue", DEF_REGISTER));
			FSourceItem.Load(Mapping.GetValue<Byte>(pRecord, "TOUSource", DEF_TOU_SOURCE));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "TOURegisterID", ID);
			// The page ID comes from the owning group's page, and GetForPage later filters on that
			// ID.
			Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
			Mapping.SetValue(pRecord, "HistoricalSetNumber", FSetIndex);
			Mapping.SetValue(pRecord, "IndexNumber", FRecordIndex);

			Mapping.SetValue(pRecord, "RegisterValue", FRegisterItem.Value);
			Mapping.SetValue(pRecord, "TOUSource", FSourceItem.Value);
		}

		#endregion

		#region IEHistoricalTOURegisterA1140 Members

		public Double Register
		{
			// Stored in thousandths, so a raw value of 1234567 reads as 1234.567.
			get { return FRegisterItem.Value / 1000.0; }
		}

		public Byte Source
		{
			get { return FSourceItem.Value; }
		}

		#endregion

		#region IEHistoricalTOURegisterA1140 Helper Members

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

	internal class ECHistoricalTOURegisterA1140List : ECPersistedList<IEHistoricalTOURegisterA1140>, IEHistoricalTOURegisterA1140List
	{
		public ECHistoricalTOURegisterA1140List(IEDBConnection pDB)
			: base(pDB, "HistoricalTOURegisterA1140") { }

		protected override IEHistoricalTOURegisterA1140 GetItemToLoad(IEDBResult pDataRow)
		{
			// A row matches an existing entry only when both the set number and the index agree,
			// with -1 used for a missing column; with no match FirstOrDefault returns null.
			return this.FirstOrDefault(pItem => pItem.HistoricalSetNumber == Mapping.GetValue<Int32>(pDataRow, "HistoricalSetNumber", -1)
												&& pItem.Index == Mapping.GetValue<Int32>(pDataRow, "IndexNumber", -1));
		}

		#region IEHistoricalTOURegisterA1140List Members

		public void GetForPage(Int32 pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new String[] { "PageID" }, new Object[] { pPageID }), false);
		}

		#endregion
	}
}
