/*
 * Holds one season's assignment of seven day definitions and persists it as a SeasonDefinition
 * row, along with a list that loads the seasons of a page. Each slot starts as the manager's
 * NoRatesSetDayDefinition placeholder and is filled from DayIndex1 to DayIndex7 on read. On write
 * each slot is stored as a day ID, and a null or placeholder slot is written as the placeholder's
 * ID. State changes, validation and dirty checks on a season are passed on to its seven slots.
 * Changing a slot through the indexer first asks the owning group to refresh its exclusion-date
 * day links, then marks the season dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSeasonDefinition : ECPersisted, IESeasonDefinition
	{
		public ECSeasonDefinition(IEDBConnection pDB, ECGroupTariffBase pGroup, byte pSeasonNumber) : base(pDB, "SeasonDefinition")
		{
			FGroup = pGroup;
			FSeasonNumber = pSeasonNumber;
			// The label is one-based, so season number 0 is shown as season 1.
			FSeasonName = String.Format(ELTariff.SeasonXLabel, pSeasonNumber + 1);
			// Filling every slot with the placeholder means the array holds no nulls until a
			// caller assigns one.
			for (int i = 0; i < FDayDefinitions.Length; i++)
				FDayDefinitions[i] = EGTariff.Manager.NoRatesSetDayDefinition;
		}

		protected override void DoSubState(IEState pState)
		{
			// Every slot receives the state, so the shared placeholder gets the call once for each
			// slot it fills.
			foreach (IEDayDefinition _day in FDayDefinitions)
				_day.SetState(pState);
		}

		protected override void DoValidate()
		{
			foreach (IEDayDefinition _day in FDayDefinitions)
				_day.Validate();
		}

		protected override bool GetIsDirty()
		{
			// Uses the non-short-circuit | so IsDirty is read on all seven days even after a dirty
			// one is found; the result is true if the season itself or any day is dirty.
			return FDayDefinitions.Aggregate(base.GetIsDirty(), (pCurrent, pDaydef) => pCurrent | pDaydef.IsDirty);
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<int>(pRecord, "SeasonDefinitionID", -1);
			FSeasonNumber = Mapping.GetValue<byte>(pRecord, "Season", 0);
			FSeasonName = Mapping.GetValue<string>(pRecord, "Name", DEF_SEASON_NAME);
			// A missing or negative DayIndex yields -1 and leaves the placeholder in the slot; a
			// value of 0 or more is looked up, e.g. DayIndex3 = 4 puts the result of
			// GetDayDefinition(4) into slot 2.
			FDayDefinitions[0] = (Mapping.GetValue<int>(pRecord, "DayIndex1", -1) >= 0) ? EGTariff.Manager.GetDayDefinition(Mapping.GetValue<int>(pRecord, "DayIndex1", -1)) : EGTariff.Manager.NoRatesSetDayDefinition;
			FDayDefinitions[1] = (Mapping.GetValue<int>(pRecord, "DayIndex2", -1) >= 0) ? EGTariff.Manager.GetDayDefinition(Mapping.GetValue<int>(pRecord, "DayIndex2", -1)) : EGTariff.Manager.NoRatesSetDayDefinition;
			FDayDefinitions[2] = (Mapping.GetValue<int>(pRecord, "DayIndex3", -1) >= 0) ? EGTariff.Manager.GetDayDefinition(Mapping.GetValue<int>(pRecord, "DayIndex3", -1)) : EGTariff.Manager.NoRatesSetDayDefinition;
			FDayDefinitions[3] = (Mapping.GetValue<int>(pRecord, "DayIndex4", -1) >= 0) ? EGTariff.Manager.GetDayDefinition(Mapping.GetValue<int>(pRecord, "DayIndex4", -1)) : EGTariff.Manager.NoRatesSetDayDefinition;
			FDayDefinitions[4] = (Mapping.GetValue<int>(pRecord, "DayIndex5", -1) >= 0) ? EGTariff.Manager.GetDayDefinition(Mapping.GetValue<int>(pRecord, "DayIndex5", -1)) : EGTariff.Manager.NoRatesSetDayDefinition;
			FDayDefinitions[5] = (Mapping.GetValue<int>(pRecord, "DayIndex6", -1) >= 0) ? EGTariff.Manager.GetDayDefinition(Mapping.GetValue<int>(pRecord, "DayIndex6", -1)) : EGTariff.Manager.NoRatesSetDayDefinition;
			FDayDefinitions[6] = (Mapping.GetValue<int>(pRecord, "DayIndex7", -1) >= 0) ? EGTariff.Manager.GetDayDefinition(Mapping.GetValue<int>(pRecord, "DayIndex7", -1)) : EGTariff.Manager.NoRatesSetDayDefinition;
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "SeasonDefinitionID", ID);
            Mapping.SetValue(pRecord, ELTariffManager.PAGE_ID, FGroup.Page.ID);
			Mapping.SetValue(pRecord, "Season", FSeasonNumber);
			Mapping.SetValue(pRecord, "Name", FSeasonName);
            // A null slot and a placeholder slot both store the placeholder's ID, so each DayIndex
            // column always receives an ID.
            Mapping.SetValue(pRecord, "DayIndex1", ((FDayDefinitions[0] == null) || (FDayDefinitions[0] == EGTariff.Manager.NoRatesSetDayDefinition)) ? EGTariff.Manager.NoRatesSetDayDefinition.ID : FDayDefinitions[0].ID);
			Mapping.SetValue(pRecord, "DayIndex2", ((FDayDefinitions[1] == null) || (FDayDefinitions[1] == EGTariff.Manager.NoRatesSetDayDefinition)) ? EGTariff.Manager.NoRatesSetDayDefinition.ID : FDayDefinitions[1].ID);
			Mapping.SetValue(pRecord, "DayIndex3", ((FDayDefinitions[2] == null) || (FDayDefinitions[2] == EGTariff.Manager.NoRatesSetDayDefinition)) ? EGTariff.Manager.NoRatesSetDayDefinition.ID : FDayDefinitions[2].ID);
			Mapping.SetValue(pRecord, "DayIndex4", ((FDayDefinitions[3] == null) || (FDayDefinitions[3] == EGTariff.Manager.NoRatesSetDayDefinition)) ? EGTariff.Manager.NoRatesSetDayDefinition.ID : FDayDefinitions[3].ID);
			Mapping.SetValue(pRecord, "DayIndex5", ((FDayDefinitions[4] == null) || (FDayDefinitions[4] == EGTariff.Manager.NoRatesSetDayDefinition)) ? EGTariff.Manager.NoRatesSetDayDefinition.ID : FDayDefinitions[4].ID);
			Mapping.SetValue(pRecord, "DayIndex6", ((FDayDefinitions[5] == null) || (FDayDefinitions[5] == EGTariff.Manager.NoRatesSetDayDefinition)) ? EGTariff.Manager.NoRatesSetDayDefinition.ID : FDayDefinitions[5].ID);
			Mapping.SetValue(pRecord, "DayIndex7", ((FDayDefinitions[6] == null) || (FDayDefinitions[6] == EGTariff.Manager.NoRatesSetDayDefinition)) ? EGTariff.Manager.NoRatesSetDayDefinition.ID : FDayDefinitions[6].ID);
		}

		public byte Season
		{
			get { return FSeasonNumber; }
			set
			{
				// Only a real change marks the row dirty; assigning the same number does nothing.
				if (Season != value)
				{	
					FSeasonNumber = value;
					SetDirty();
				}
			}
		}

		public string SeasonName
		{
			get { return FSeasonName; }
			set
			{
				if (SeasonName != value)
				{
					// Only the empty string is rejected here; the single-space default name passes
					// this check.
					if (value == "")
						throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.InvalidSeasonName, value));
					FSeasonName = value;
					SetDirty();
				}
			}
		}

		public IEDayDefinition this[int pIndex]
		{
			get { return FDayDefinitions[pIndex]; }
			set
			{
				// Slots are compared by reference, and pIndex must be 0 to 6 or the array access
				// throws.
				if (FDayDefinitions[pIndex] != value)
				{
					FDayDefinitions[pIndex] = value;
                    // On every real change the group's exclusion-date links are refreshed before
                    // SetDirty runs.
                    FGroup.UpdateExclusionDateDayDefinitionLinks();
					SetDirty();
				}
			}
		}

		private readonly ECGroupTariffBase FGroup;
		private byte FSeasonNumber;
		private string FSeasonName = DEF_SEASON_NAME;
		/// <summary>
		/// Seven slots, index 0 to 6, stored as DayIndex1 to DayIndex7.
		/// </summary>
		private readonly IEDayDefinition[] FDayDefinitions = new IEDayDefinition[7];

		private const byte DEF_SEASON_NUMBER = 0;
		private const string DEF_SEASON_NAME = " ";
	}

	internal class ECSeasonDefinitionList : ECPersistedList<IESeasonDefinition>, IESeasonDefinitionList
	{
		public ECSeasonDefinitionList(IEDBConnection pDB) : base(pDB,"SeasonDefinition")
		{
		}

		protected override IESeasonDefinition GetItemToLoad(IEDBResult pDataRow)
		{
			// A row is matched to the existing item with the same Season value; when no item has
			// that number FirstOrDefault yields null.
			return GetFromNumber(Mapping.GetValue<byte>(pDataRow, "Season", 0));
		}

		public int GetForPage(int pPageID)
		{
            // Fetches only the rows whose page column equals pPageID, loads them, and returns how
            // many rows were found, not how many items matched.
            List<IEDBResult> _data = Mapping.GetDataWithFilter(DB, new string[] { ELTariffManager.PAGE_ID }, new object[] { pPageID });
			LoadData(_data, false);
			return _data.Count;
		}

		public IESeasonDefinition GetFromNumber(byte pSeason)
		{
			return this.FirstOrDefault(pDef => pDef.Season == pSeason);
		}

		public List<IEDayDefinition> GetUsedDays()
		{
			var _result = new List<IEDayDefinition>();
			// Collects distinct days by reference in order of first appearance, season by season
			// and slot 0 to 6, skipping the placeholder; e.g. slots [A, A, placeholder] in one
			// season and [B, A] in the next give [A, B].
			foreach (var _season in this)
				for (int i = 0; i < 7; i++)
					if ((_season[i] != EGTariff.Manager.NoRatesSetDayDefinition) && (!_result.Any(pDef => pDef == _season[i])))
						_result.Add(_season[i]);
			return _result;
		}

		public List<IESelection<IEDayDefinition>> GetUsedDaySelections()
		{
			// Each used day becomes a selection labelled with its Name, in the same order as
			// GetUsedDays.
			return GetUsedDays().Select(pDef => EGFwk.Factory.NewSelection<IEDayDefinition>(pDef.Name, pDef)).ToList();
		}
	}
}
