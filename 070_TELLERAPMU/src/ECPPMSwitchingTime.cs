/*
 * Maps one switching-time row of a page to data items for hours, minutes, a day-of-week bit mask,
 * an active-rate mask and an active-MD mask, and keeps the season in a plain field. The row stores
 * the time as one total-minutes value. ReadDataRecord splits it into hours and minutes, and
 * WriteDataRecord joins them again. The boolean-array properties turn each mask into one flag per
 * bit and back. The list loads a page's rows onto existing switching times by set number. It also
 * converts between each time's season and per-season count items: one method counts seasons up,
 * and the other hands seasons out in list order.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;

#endregion Using directives

namespace TELLERA.PMU
{
	class ECPPMSwitchingTime : ECPersisted, IEPPMSwitchingTime
	{
		private readonly ECGroupPPMTariffBase FGroup;
		private readonly IEPMUItem<uint> FHoursItem;
		private readonly IEPMUItem<uint> FMinutesItem;
		private readonly IEPMUItem<byte> FDaysItem;
		private readonly IEPMUItem<byte> FActiveRatesItem;
		private readonly IEPMUItem<byte> FActiveMDsItem;

		private int FIndex;
		/// <summary>
		/// Season is not a data item, so changing it alone does not show in the item checks of
		/// GetIsDirty.
		/// </summary>
		private byte FSeason;

		#region Constants

		private const uint DEF_HOURS = 0;
		private const uint DEF_MINUTES = 0;
		private const byte DEF_DAYS = 0;
		private const byte DEF_ACTIVE_RATES = 0;
		private const byte DEF_ACTIVE_MDS = 0;
		private const byte DEF_SEASON_NUMBER = 0;

		#endregion Constants

		#region Constructors

		public ECPPMSwitchingTime(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pHoursItemType, ENPMUItemType pMinutesItemType,
			ENPMUItemType pDaysItemType, ENPMUItemType pActiveRatesItemType, ENPMUItemType pActiveMDsItemType) : base(pDB, "SwitchingTime")
		{
			FGroup = pGroup;
			FIndex = pIndex;

			FHoursItem = EGScheme.Factory.NewDataItem<uint>(pHoursItemType, pIndex, DEF_HOURS);
			FMinutesItem = EGScheme.Factory.NewDataItem<uint>(pMinutesItemType, pIndex, DEF_MINUTES);
			FDaysItem = EGScheme.Factory.NewDataItem<byte>(pDaysItemType, pIndex, DEF_DAYS);
			FActiveRatesItem = EGScheme.Factory.NewDataItem<byte>(pActiveRatesItemType, pIndex, DEF_ACTIVE_RATES);
			FActiveMDsItem = EGScheme.Factory.NewDataItem<byte>(pActiveMDsItemType, pIndex, DEF_ACTIVE_MDS);
		}

		#endregion Constructors

		protected override bool GetIsDirty()
		{
			return base.GetIsDirty() || FHoursItem.IsDirty || FMinutesItem.IsDirty || FDaysItem.IsDirty || FActiveRatesItem.IsDirty || FActiveMDsItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<int>(pRecord, "SwitchingTimeID", default(int));
			FIndex = Mapping.GetValue<int>(pRecord, "SetNumber", default(int));
			FSeason = Mapping.GetValue<byte>(pRecord, "SeasonNumber", DEF_SEASON_NUMBER);

			// Splits total minutes into hours and minutes, for example 605 gives 605 / 60 = 10
			// hours and 605 % 60 = 5 minutes.
			UInt32 lMinutes = Mapping.GetValue<uint>(pRecord, "Minutes", DEF_MINUTES);
			Byte lMinutesValue = (Byte) (lMinutes % 60);
			Byte lHoursValue = (Byte) (lMinutes / 60);

			FHoursItem.Load(lHoursValue);
			FMinutesItem.Load(lMinutesValue);
			FDaysItem.Load(Mapping.GetValue<byte>(pRecord, "Days", DEF_DAYS));
			// Read as a byte, widened and capped at 0xFF, then converted back to a byte for the
			// item.
			UInt32 lRates = Mapping.GetValue<byte>(pRecord, "ActiveRates", DEF_ACTIVE_RATES);
			FActiveRatesItem.Load(Convert.ToByte(Math.Min(lRates, 0xFF)));
			FActiveMDsItem.Load(Mapping.GetValue<byte>(pRecord, "ActiveMDs", DEF_ACTIVE_MDS));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "SwitchingTimeID", ID);
			Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
			Mapping.SetValue(pRecord, "SetNumber", FIndex);
			Mapping.SetValue(pRecord, "SeasonNumber", FSeason);

			// Joins the two items back into total minutes, so 10 hours and 5 minutes are stored as
			// 605.
			Mapping.SetValue(pRecord, "Minutes", Hours * 60 + Minutes);
			Mapping.SetValue(pRecord, "Days", FDaysItem.Value);
			Mapping.SetValue(pRecord, "ActiveRates", FActiveRatesItem.Value);
			Mapping.SetValue(pRecord, "ActiveMDs", FActiveMDsItem.Value);
		}

		#region IEPPMSwitchingTime Members

		public UInt32 Hours
		{
			get
			{
				return FHoursItem.Value;
			}
			set
			{
				// Only a real change writes the item and marks it dirty explicitly.
				if (Hours != value)
				{
					FHoursItem.Value = value;
					FHoursItem.SetDirty();
				}
			}
		}

		public UInt32 Minutes
		{
			get
			{
				return FMinutesItem.Value;
			}
			set
			{
				if (Minutes != value)
				{
					FMinutesItem.Value = value;
					FMinutesItem.SetDirty();
				}
			}
		}

		public Byte Season
		{
			get
			{
				return FSeason;
			}
			set
			{
				FSeason = value;
			}
		}

		public Boolean[] Days
		{
			get
			{
				// One flag per ENDaysOfWeek value, indexed by the value's number, so the enum
				// values must run from 0 without gaps to fit the array.
				Boolean[] lResult = new Boolean[Enum.GetValues(typeof(ENDaysOfWeek)).Length];

				foreach (ENDaysOfWeek lDay in Enum.GetValues(typeof(ENDaysOfWeek)))
					lResult[(Int32) lDay] = (FDaysItem.Value & (1 << (Int32) lDay)) != 0;

				return lResult;
			}
			set
			{
				// ORs in one bit for each day whose flag is true; the array must have an entry for
				// every enum value, or indexing throws.
				Byte lValue = Enum.GetValues(typeof(ENDaysOfWeek)).Cast<ENDaysOfWeek>().Where(pDayOfWeek => value[(Int32) pDayOfWeek]).
					Aggregate((Byte) 0, (pCurrent, pDayOfWeek) => (Byte) (pCurrent | (Byte) (1 << (Int32) pDayOfWeek)));

				if (FDaysItem.Value != lValue)
				{
					FDaysItem.Value = lValue;
					FDaysItem.SetDirty();
				}
			}
		}

		public Boolean[] ActiveTOURegisters
		{
			get
			{
				Boolean[] lResult = new Boolean[8];

				for (Int32 lIndex = 0; lIndex < 8; lIndex++)
					lResult[lIndex] = (FActiveRatesItem.Value & (1 << lIndex)) != 0;

				return lResult;
			}
			set
			{
				Byte lValue = 0;

				// Reads every entry of the array, so the array may be shorter than eight; missing
				// entries count as false.
				for (Int32 lIndex = 0; lIndex < value.Length; lIndex++)
					if (value[lIndex])
						lValue |= (Byte) (1 << lIndex);

				if (FActiveRatesItem.Value != lValue)
				{
					FActiveRatesItem.Value = lValue;
					FActiveRatesItem.SetDirty();
				}
			}
		}

		public Boolean[] ActiveMDRegisters
		{
			get
			{
				Boolean[] lResult = new Boolean[4];

				for (Int32 lIndex = 0; lIndex < 4; lIndex++)
					lResult[lIndex] = (FActiveMDsItem.Value & (1 << lIndex)) != 0;

				return lResult;
			}
			set
			{
				Byte lValue = 0;

				// Reads exactly four entries, so the array needs at least four; further entries
				// are ignored and the upper mask bits end up cleared.
				for (Int32 lIndex = 0; lIndex < 4; lIndex++)
					if (value[lIndex])
						lValue |= (Byte) (1 << lIndex);

				if (FActiveMDsItem.Value != lValue)
				{
					FActiveMDsItem.Value = lValue;
					FActiveMDsItem.SetDirty();
				}
			}
		}

		public Int32 Index
		{
			get
			{
				return FIndex;
			}
		}

		public IEPMUItem<uint> HoursItem
		{
			get
			{
				return FHoursItem;
			}
		}

		public IEPMUItem<uint> MinutesItem
		{
			get
			{
				return FMinutesItem;
			}
		}

		public IEPMUItem<byte> DaysItem
		{
			get
			{
				return FDaysItem;
			}
		}

		public IEPMUItem<byte> ActiveRatesItem
		{
			get
			{
				return FActiveRatesItem;
			}
		}

		public IEPMUItem<byte> ActiveMDsItem
		{
			get
			{
				return FActiveMDsItem;
			}
		}

		#endregion IEPPMSwitchingTime Members
	}

	class ECPPMSwitchingTimeList : ECPersistedList<IEPPMSwitchingTime>, IEPPMSwitchingTimeList
	{
		public ECPPMSwitchingTimeList(IEDBConnection pDB) : base(pDB, "SwitchingTime") {}

		protected override IEPPMSwitchingTime GetItemToLoad(IEDBResult pDataRow)
		{
			return this.FirstOrDefault(pSwitchingTime => pSwitchingTime.Index == Mapping.GetValue<int>(pDataRow, "SetNumber", default(int)));
		}

		public void BuildSeasonCounts(List<IEPMUItem<byte>> pSeasonItems)
		{
			// One counter per season item; times whose season falls outside that range are not
			// counted.
			Byte[] lSeasons = new Byte[pSeasonItems.Count];

			foreach (IEPPMSwitchingTime lSwitchingTime in this)
				if (lSwitchingTime.Season >= 0 && lSwitchingTime.Season < pSeasonItems.Count)
					lSeasons[lSwitchingTime.Season]++;

			// Example: seasons 0, 0 and 1 with three season items give counts 2, 1 and 0.
			for (Int32 lIndex = 0; lIndex < lSeasons.Length; lIndex++)
				pSeasonItems[lIndex].Value = lSeasons[lIndex];
		}

		public void GetForPage(Int32 pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new String[] { "PageID" }, new Object[] { pPageID }), false);
		}

		public void ParseSeasonCounts(List<IEPMUItem<byte>> pSeasonItems)
		{
			// Hands out seasons in list order: with counts 2 and 1, times 0 and 1 get season 0 and
			// time 2 gets season 1, so this undoes BuildSeasonCounts only when the list is grouped
			// by ascending season.
			Int32 lStartIndex = 0;
			Byte lSeason = 0;

			foreach (IEPMUItem<byte> lSeasonItem in pSeasonItems)
			{
				for (Int32 lIndex = 0; lIndex < lSeasonItem.Value; lIndex++)
					if (lStartIndex + lIndex < this.Count)
						this[lStartIndex + lIndex].Season = lSeason;

				lStartIndex += lSeasonItem.Value;

				lSeason++;
			}
		}
	}
}
