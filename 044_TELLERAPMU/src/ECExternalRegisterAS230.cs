/*
 * Holds one AS230 external register in the same way as the A1120 class but adds a timestamp item.
 * All three values are data items marked optional. Rows are read from and written to the
 * ExternalRegisterAS230 table, including its Timestamp column, and an edit to any item makes the
 * record dirty so it gets saved.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	sealed class ECExternalRegisterAS230 : ECPersisted, IEExternalRegisterAS230
	{
		readonly ECPMUGroup FGroup;

		int FSet;
		int FIndex;
		readonly IEPMUItem<ulong> FRegisterItem;
		readonly IEPMUItem<string> FDescriptionItem;
		readonly IEPMUItem<System.DateTime> FTimestampItem;

		const ulong DEF_REGISTER = 0;
		const string DEF_DESCRIPTION = "";
	
		public ECExternalRegisterAS230(IEDBConnection pDB, ECPMUGroup pGroup, int pSet, int pIndex)
			: base(pDB, "ExternalRegisterAS230")
		{
			FGroup = pGroup;
			FSet = pSet;
			FIndex = pIndex;

			// Each item is keyed by this register's set and index. The timestamp starts at the
			// scheme's default timestamp rather than a fixed constant.
			FRegisterItem = EGScheme.Factory.NewDataItem(ENPMUItemType.ExternalRegisterA1120_RegisterValue, pSet, pIndex, DEF_REGISTER);
			FRegisterItem.IsOptional = true;
			FDescriptionItem = EGScheme.Factory.NewDataItem(ENPMUItemType.ExternalRegisterA1120_Description, pSet, pIndex, DEF_DESCRIPTION);
			FDescriptionItem.IsOptional = true;
			FTimestampItem = EGScheme.Factory.NewDataItem(ENPMUItemType.ExternalRegisterAS230_Timestamp, pSet, pIndex, EGScheme.DefaultTimestamp);
			FTimestampItem.IsOptional = true;
		}

	
		protected override bool GetIsDirty()
		{
			return base.GetIsDirty() || FRegisterItem.IsDirty || FDescriptionItem.IsDirty || FTimestampItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// A missing Timestamp loads as EGScheme.DefaultTimestamp, the same value the item
			// starts with. A missing set or index becomes -1.
			ID = Mapping.GetValue(pRecord, "ExternalRegisterID", -1);

			FSet = Mapping.GetValue(pRecord, "SetNumber", -1);
			FIndex = Mapping.GetValue(pRecord, "IndexNumber", -1);
			FRegisterItem.Load(Mapping.GetValue(pRecord, "RegisterValue", DEF_REGISTER));
			FDescriptionItem.Load(Mapping.GetValue(pRecord, "Description", DEF_DESCRIPTION));
			FTimestampItem.Load(Mapping.GetValue(pRecord, "Timestamp", EGScheme.DefaultTimestamp));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "ExternalRegisterID", ID);
			// Needs FGroup.Page to be set; the row is tied to that page's ID.
			Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
			Mapping.SetValue(pRecord, "SetNumber", FSet);
			Mapping.SetValue(pRecord, "IndexNumber", FIndex);
			Mapping.SetValue(pRecord, "RegisterValue", FRegisterItem.Value);
			Mapping.SetValue(pRecord, "Description", FDescriptionItem.Value);
			Mapping.SetValue(pRecord, "Timestamp", FTimestampItem.Value);
		}


		public double Register
		{
			// Divides by 1000.0, so a raw 2500 reads as 2.5.
			get { return FRegisterItem.Value/1000.0; }
		}

		public string Description
		{
			get { return FDescriptionItem.Value; }
		}

		public System.DateTime Timestamp
		{
			get { return FTimestampItem.Value; }
		}

		public int Set
		{
			get { return FSet; }
		}

		public int Index
		{
			get { return FIndex; }
		}

		public IEPMUItem<ulong> RegisterItem
		{
			get { return FRegisterItem; }
		}

		public IEPMUItem<string> DescriptionItem
		{
			get { return FDescriptionItem; }
		}

		public IEPMUItem<System.DateTime> TimestampItem
		{
			get { return FTimestampItem; }
		}
	}
}
