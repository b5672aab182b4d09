/*
 * Maps one exclusion-date row of a page to five data items (day, action index, month, year and a
 * variable flag) and loads such rows into a list keyed by set number. The items keep day and month
 * as packed decimal, one digit per nibble, while the properties expose plain numbers and convert
 * both ways. Setters check ranges, throw the tariff error for values out of range, and write the
 * item only when the decoded value differs. ReadDataRecord and WriteDataRecord move the raw item
 * values and the set number, and GetForPage fills existing dates whose Index matches a row's
 * SetNumber.
 */
#region Using directives

using System;
using System.Linq;

using TELLERA.AppFwk;

#endregion Using directives

namespace TELLERA.PMU
{
	class ECPPMExclusionDate : ECPersisted, IEPPMExclusionDate
	{
		private readonly ECGroupPPMTariffBase FGroup;
		private readonly IEPMUItem<byte> FDayItem;
		private readonly IEPMUItem<byte> FActionIndexItem;
		private readonly IEPMUItem<byte> FMonthItem;
		private readonly IEPMUItem<byte> FYearItem;
		private readonly IEPMUItem<bool> FIsVariableItem;

		private int FIndex;

		#region Constants

		private const byte DEF_DAY = 0;
		private const byte DEF_ACTION_INDEX = 0;
		private const byte DEF_MONTH = 0;
		private const byte DEF_YEAR = 0;
		private const bool DEF_IS_VARIABLE = false;

		#endregion Constants

		#region Constructors

		public ECPPMExclusionDate(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType,
			ENPMUItemType pActionIndexItemType, ENPMUItemType pMonthItemType, ENPMUItemType pYearItemType, ENPMUItemType pIsVariableItemType) : base(pDB, EDPPMExclusionDate.TABLE_NAME)
		{
			FGroup = pGroup;

			FIndex = pIndex;

			FDayItem = EGScheme.Factory.NewDataItem<byte>(pDayItemType, pIndex, DEF_DAY);
			FActionIndexItem = EGScheme.Factory.NewDataItem<byte>(pActionIndexItemType, pIndex, DEF_ACTION_INDEX);
			FMonthItem = EGScheme.Factory.NewDataItem<byte>(pMonthItemType, pIndex, DEF_MONTH);
			FYearItem = EGScheme.Factory.NewDataItem<byte>(pYearItemType, pIndex, DEF_YEAR);
			FIsVariableItem = EGScheme.Factory.NewDataItem<bool>(pIsVariableItemType, pIndex, DEF_IS_VARIABLE);
		}

		#endregion Constructors

		protected override bool GetIsDirty()
		{
			return base.GetIsDirty() || FDayItem.IsDirty || FActionIndexItem.IsDirty || FMonthItem.IsDirty || FYearItem.IsDirty || FIsVariableItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<int>(pRecord, EDPPMExclusionDate.EXCLUSION_DATE_ID, default(int));
			// Replaces the constructor's index with the stored set number used for row matching.
			FIndex = Mapping.GetValue<int>(pRecord, EDPPMExclusionDate.SET_NUMBER, default(int));

			// The raw packed byte is loaded unchanged; the Day and Month properties decode it on
			// read.
			FDayItem.Load(Mapping.GetValue<byte>(pRecord, EDPPMExclusionDate.DAY_NUMBER, DEF_DAY));
			FActionIndexItem.Load(Mapping.GetValue<byte>(pRecord, EDPPMExclusionDate.ACTION_INDEX, DEF_ACTION_INDEX));
			FMonthItem.Load(Mapping.GetValue<byte>(pRecord, EDPPMExclusionDate.MONTH_NUMBER, DEF_MONTH));
			FYearItem.Load(Mapping.GetValue<byte>(pRecord, EDPPMExclusionDate.YEAR_NUMBER, DEF_YEAR));
			FIsVariableItem.Load(Mapping.GetValue<bool>(pRecord, EDPPMExclusionDate.IS_VARIABLE, DEF_IS_VARIABLE));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDPPMExclusionDate.EXCLUSION_DATE_ID, ID);
			Mapping.SetValue(pRecord, EDPPMExclusionDate.PAGE_ID, FGroup.Page.ID);
			Mapping.SetValue(pRecord, EDPPMExclusionDate.SET_NUMBER, FIndex);
			Mapping.SetValue(pRecord, EDPPMExclusionDate.DAY_NUMBER, FDayItem.Value);
			Mapping.SetValue(pRecord, EDPPMExclusionDate.ACTION_INDEX, FActionIndexItem.Value);
			Mapping.SetValue(pRecord, EDPPMExclusionDate.MONTH_NUMBER, FMonthItem.Value);
			Mapping.SetValue(pRecord, EDPPMExclusionDate.YEAR_NUMBER, FYearItem.Value);
			Mapping.SetValue(pRecord, EDPPMExclusionDate.IS_VARIABLE, FIsVariableItem.Value);
		}

		#region IEPPMExclusionDate Members

		public byte Day
		{
			get
			{
				// Decodes packed decimal: the high nibble is tens and the low nibble is units, so
				// a stored 0x25 gives 2 * 10 + 5 = 25.
				return (byte)(((FDayItem.Value >> 4) * 10) + (FDayItem.Value & 0xF));
			}
			set
			{
				// Values 0 to 31 are accepted; 31 is the last day of the month.
				if (value > 31)
					throw EGFwk.Factory.NewException(ELTariff.InvalidDayValueError);

				// Comparing against the decoded value means assigning the current day leaves the
				// item untouched; otherwise 31 is packed as (3 << 4) | 1 = 0x31.
				if (Day != value)
					FDayItem.Value = (byte)((byte)(value / 10) << 4 | value % 10);
			}
		}

		public byte ActionIndex
		{
			get
			{
				return FActionIndexItem.Value;
			}
			set
			{
				if (ActionIndex != value)
					FActionIndexItem.Value = value;
			}
		}

		public byte Month
		{
			get
			{
				return (byte)(((FMonthItem.Value >> 4) * 10) + (FMonthItem.Value & 0xF));
			}
			set
			{
				// Only 0 to 11 are accepted; 12 and above throw before the item is touched.
				if (value >= 12)
					throw EGFwk.Factory.NewException(ELTariff.InvalidMonthValueError);

				// Packed the same way as Day, for example 11 becomes (1 << 4) | 1 = 0x11.
				if (Month != value)
					FMonthItem.Value = (byte)((byte)(value / 10) << 4 | value % 10);
			}
		}

		public byte Year
		{
			get
			{
				return FYearItem.Value;
			}
			set
			{
				// Year is stored as a plain number, not packed, and only 0 to 3 are accepted.
				if (value > 3)
					throw EGFwk.Factory.NewException(ELTariff.InvalidYearValueError);

				if (Year != value)
					FYearItem.Value = value;
			}
		}

		public bool IsVariable
		{
			get
			{
				return FIsVariableItem.Value;
			}
			set
			{
				if (IsVariable != value)
					FIsVariableItem.Value = value;
			}
		}

		public int Index
		{
			get
			{
				return FIndex;
			}
		}

		public IEPMUItem<byte> DayItem
		{
			get
			{
				return FDayItem;
			}
		}

		public IEPMUItem<byte> ActionIndexItem
		{
			get
			{
				return FActionIndexItem;
			}
		}

		public IEPMUItem<byte> MonthItem
		{
			get
			{
				return FMonthItem;
			}
		}

		public IEPMUItem<byte> YearItem
		{
			get
			{
				return FYearItem;
			}
		}

		public IEPMUItem<bool> IsVariableItem
		{
			get
			{
				return FIsVariableItem;
			}
		}

		#endregion IEPPMExclusionDate Members
	}

	class ECPPMExclusionDateList : ECPersistedList<IEPPMExclusionDate>, IEPPMExclusionDateList
	{
		public ECPPMExclusionDateList(IEDBConnection pDB) : base(pDB, EDPPMExclusionDate.TABLE_NAME) {}

		protected override IEPPMExclusionDate GetItemToLoad(IEDBResult pDataRow)
		{
			// Returns the first date whose Index equals the row's SetNumber, or null if no date in
			// the list has it.
			return this.FirstOrDefault(pDate => pDate.Index == Mapping.GetValue<int>(pDataRow, EDPPMExclusionDate.SET_NUMBER, default(int)));
		}

		public void GetForPage(int pPageID)
		{
			// Reads only rows with the given PageID; each row is matched to an existing date
			// through GetItemToLoad.
			LoadData(Mapping.GetDataWithFilter(DB, new String[] {EDPPMExclusionDate.PAGE_ID}, new Object[] {pPageID}), false);
		}
	}
}
