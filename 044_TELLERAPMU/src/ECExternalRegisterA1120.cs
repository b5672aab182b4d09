/*
 * Holds one A1120 external register on a group's page, identified by set and index, and keeps its
 * value and description in scheme data items. ReadDataRecord loads those items from an
 * ExternalRegisterA1120 row. WriteDataRecord writes them back together with the owning page's ID.
 * GetIsDirty includes item edits so they get saved.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	sealed class ECExternalRegisterA1120 : ECPersisted, IEExternalRegisterA1120
	{
		readonly ECPMUGroup FGroup;

		int FSet;
		int FIndex;
		readonly IEPMUItem<ulong> FRegisterItem;
		readonly IEPMUItem<string> FDescriptionItem;

		const ulong DEF_REGISTER = 0;
		const string DEF_DESCRIPTION = "";
	
		public ECExternalRegisterA1120(IEDBConnection pDB, ECPMUGroup pGroup, int pSet, int pIndex)
			: base(pDB, "ExternalRegisterA1120")
		{
			FGroup = pGroup;
			FSet = pSet;
			FIndex = pIndex;

			FRegisterItem = EGScheme.Factory.NewDataItem(ENPMUItemType.ExternalRegisterA1120_RegisterValue, pSet, pIndex, DEF_REGISTER);
			FDescriptionItem = EGScheme.Factory.NewDataItem(ENPMUItemType.ExternalRegisterA1120_Description, pSet, pIndex, DEF_DESCRIPTION);
		}

	
		/// <summary>
		/// Treats a change made through RegisterItem or DescriptionItem as a change to this record,
		/// in addition to whatever the base class tracks.
		/// </summary>
		protected override bool GetIsDirty()
		{
			return base.GetIsDirty() || FRegisterItem.IsDirty || FDescriptionItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// Overwrites set and index from the row, using -1 when a column has no value. PageID
			// is not read back because WriteDataRecord always takes it from FGroup.
			ID = Mapping.GetValue(pRecord, "ExternalRegisterID", -1);

			FSet = Mapping.GetValue(pRecord, "SetNumber", -1);
			FIndex = Mapping.GetValue(pRecord, "IndexNumber", -1);
			FRegisterItem.Load(Mapping.GetValue(pRecord, "RegisterValue", DEF_REGISTER));
			FDescriptionItem.Load(Mapping.GetValue(pRecord, "Description", DEF_DESCRIPTION));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "ExternalRegisterID", ID);
			// Needs FGroup.Page to be set. This page ID is the value GetForPage filters on.
			Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
			Mapping.SetValue(pRecord, "SetNumber", FSet);
			Mapping.SetValue(pRecord, "IndexNumber", FIndex);
			Mapping.SetValue(pRecord, "RegisterValue", FRegisterItem.Value);
			Mapping.SetValue(pRecord, "Description", FDescriptionItem.Value);
		}


		public double Register
		{
			// The raw value is in thousandths: a stored 12345 reads as 12.345.
			get { return FRegisterItem.Value/1000.0; }
		}

		public string Description
		{
			get { return FDescriptionItem.Value; }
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
	}
}
