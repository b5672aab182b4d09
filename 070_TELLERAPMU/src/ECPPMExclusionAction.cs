/*
 * Maps one exclusion-action row, identified by its set number within a page, to two byte data
 * items holding the new day and the new season, and loads such rows into a list. The scheme
 * factory makes the items from the given item types and index. ReadDataRecord loads them from a
 * row, WriteDataRecord writes them back with the owning group's page ID, and GetIsDirty reports a
 * change in either item. When the list loads a page, GetItemToLoad picks the existing action whose
 * Index equals the row's SetNumber, so the actions must already be in the list.
 */
#region Using directives

using System;
using System.Linq;

using TELLERA.AppFwk;

#endregion Using directives

namespace TELLERA.PMU
{
	class ECPPMExclusionAction : ECPersisted, IEPPMExclusionAction
	{
		private readonly ECGroupPPMTariffBase FGroup;
		private readonly IEPMUItem<byte> FNewDayItem;
		private readonly IEPMUItem<byte> FNewSeasonItem;

		private int FIndex;

		private const byte DEF_NEW_DAY = 0;
		private const byte DEF_NEW_SEASON = 0;

		#region Constructors

		public ECPPMExclusionAction(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pNewDayItemType, ENPMUItemType pNewSeasonItemType) : base(pDB, EDPPMExclusionAction.TABLE_NAME)
		{
			FGroup = pGroup;

			FIndex = pIndex;

			FNewDayItem = EGScheme.Factory.NewDataItem<byte>(pNewDayItemType, pIndex, DEF_NEW_DAY);
			FNewSeasonItem = EGScheme.Factory.NewDataItem<byte>(pNewSeasonItemType, pIndex, DEF_NEW_SEASON);
		}

		#endregion Constructors

		protected override bool GetIsDirty()
		{
			return base.GetIsDirty() || FNewDayItem.IsDirty || FNewSeasonItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<int>(pRecord, EDPPMExclusionAction.EXCLUSION_ACTION_ID, default(int));
			// The index from the constructor is replaced by the stored set number, which is the
			// key the list matches rows on.
			FIndex = Mapping.GetValue<int>(pRecord, EDPPMExclusionAction.SET_NUMBER, default(int));

			FNewDayItem.Load(Mapping.GetValue<byte>(pRecord, EDPPMExclusionAction.NEW_DAY_NUMBER, DEF_NEW_DAY));
			FNewSeasonItem.Load(Mapping.GetValue<byte>(pRecord, EDPPMExclusionAction.NEW_SEASON_NUMBER, DEF_NEW_SEASON));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDPPMExclusionAction.EXCLUSION_ACTION_ID, ID);
			// The page ID is read from the group at write time rather than kept here, so the
			// group's page must be set before saving.
			Mapping.SetValue(pRecord, EDPPMExclusionAction.PAGE_ID, FGroup.Page.ID);
			Mapping.SetValue(pRecord, EDPPMExclusionAction.SET_NUMBER, FIndex);
			Mapping.SetValue(pRecord, EDPPMExclusionAction.NEW_DAY_NUMBER, FNewDayItem.Value);
			Mapping.SetValue(pRecord, EDPPMExclusionAction.NEW_SEASON_NUMBER, FNewSeasonItem.Value);
		}

		#region IEPPMExclusionAction Members

		public byte NewDay
		{
			get
			{
				return FNewDayItem.Value;
			}
			set
			{
				FNewDayItem.Value = value;
			}
		}

		public byte NewSeason
		{
			get
			{
				return FNewSeasonItem.Value;
			}
			set
			{
				FNewSeasonItem.Value = value;
			}
		}

		public int Index
		{
			get
			{
				return FIndex;
			}
		}

		public IEPMUItem<byte> NewDayItem
		{
			get
			{
				return FNewDayItem;
			}
		}

		public IEPMUItem<byte> NewSeasonItem
		{
			get
			{
				return FNewSeasonItem;
			}
		}

		#endregion IEPPMExclusionAction Members
	}

	class ECPPMExclusionActionList : ECPersistedList<IEPPMExclusionAction>, IEPPMExclusionActionList
	{
		public ECPPMExclusionActionList(IEDBConnection pDB) : base(pDB, EDPPMExclusionAction.TABLE_NAME) {}

		protected override IEPPMExclusionAction GetItemToLoad(IEDBResult pDataRow)
		{
			// Returns the first action whose Index equals the row's SetNumber, or null when none
			// does; with duplicate indices only the first is matched.
			return this.FirstOrDefault(pAction => pAction.Index == Mapping.GetValue<int>(pDataRow, EDPPMExclusionAction.SET_NUMBER, default(int)));
		}

		public void GetForPage(int pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new String[] {EDPPMExclusionAction.PAGE_ID}, new Object[] {pPageID}), false);
		}
	}
}
