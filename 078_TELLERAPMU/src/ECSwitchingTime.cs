/*
 * Holds one switching-time entry of a PMU group as six data items: minutes, season, days, 16- and
 * 32-bit active rates, and active maximum demands. The scheme factory makes each item with the
 * entry's index and a zero default. ReadDataRecord loads the items from a record, and
 * WriteDataRecord writes them back together with the group's page ID. The single uint active-rates
 * column is split into both rate items on read, while Has32Rates picks which item feeds it on
 * write. Dirtiness combines the base state with every item's own flag.
 */
#region Using directives

using System;

using TELLERA.PMUDefinitionPlugin;
using TELLERA.Base;
using TELLERA.PMUScheme;
using TELLERA.IoC;
#endregion

namespace TELLERA.PMU
{
	internal class ECSwitchingTime : ECPersisted, IESwitchingTime
	{
		#region Defaults

		/// <summary>
		/// These zero defaults serve both as the items' initial values and as the second argument
		/// of the record getters in ReadDataRecord.
		/// </summary>
		private const ushort DEF_MINUTES = 0;
		private const byte DEF_SEASON_NUMBER = 0;
		private const byte DEF_DAYS = 0;
		private const ushort DEF_ACTIVE_RATES_16 = 0;
		private const uint DEF_ACTIVE_RATES_32 = 0;
		private const byte DEF_ACTIVE_MDS = 0;

		#endregion

		#region Fields

		private ECPMUGroup FGroup;
		private int FIndex;

		private IEPMUItem<ushort> FMinutesItem;
		private IEPMUItem<byte> FSeasonItem;
		private IEPMUItem<byte> FDaysItem;

		private IEPMUItem<ushort> FActiveRates16RateItem;
		private IEPMUItem<uint> FActiveRates32RateItem;
		private IEPMUItem<byte> FActiveMDsItem;

		#endregion

		#region Constructors

		public ECSwitchingTime(
			ECPMUGroup pGroup
			, int pIndex
			, ENPMUItemType pMinutesItemType
			, ENPMUItemType pSeasonItemType
			, ENPMUItemType pDaysItemType
			, ENPMUItemType pActiveRates16ItemType
			, ENPMUItemType pActiveRates32ItemType
			, ENPMUItemType pActiveMDsItemType
			)
		{
			FGroup = pGroup;
			FIndex = pIndex;

			FMinutesItem = EGScheme.Factory.NewDataItem<ushort>(pMinutesItemType, pIndex, DEF_MINUTES);
			FSeasonItem = EGScheme.Factory.NewDataItem<byte>(pSeasonItemType, pIndex, DEF_SEASON_NUMBER);
			FDaysItem = EGScheme.Factory.NewDataItem<byte>(pDaysItemType, pIndex, DEF_DAYS);

			FActiveRates16RateItem = EGScheme.Factory.NewDataItem<ushort>(pActiveRates16ItemType, pIndex, DEF_ACTIVE_RATES_16);
			FActiveRates32RateItem = EGScheme.Factory.NewDataItem<uint>(pActiveRates32ItemType, pIndex, DEF_ACTIVE_RATES_32);
			FActiveMDsItem = EGScheme.Factory.NewDataItem<byte>(pActiveMDsItemType, pIndex, DEF_ACTIVE_MDS);
		}

		#endregion

		#region Methods

		#region ECPersisted

		protected override void DoSubGet()
		{
		}

		protected override void DoSubSave()
		{
		}

		protected override void DoSubState(IEState pState)
		{
		}

		protected override void DoValidate()
		{
		}

		protected override IEDataTable GetDataTable()
		{
			return new EDSwitchingTime();
		}

		protected override bool GetIsDirty()
		{
			return base.GetIsDirty() ||
				FMinutesItem.IsDirty ||
				FSeasonItem.IsDirty ||
				FDaysItem.IsDirty ||
				FActiveRates16RateItem.IsDirty ||
				FActiveRates32RateItem.IsDirty ||
				FActiveMDsItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDataRecord pRecord)
		{
			// FIndex is replaced by the record's SetNumber here, so the constructor's index only
			// lasts until the first read.
			ID = pRecord.GetIntByName("SwitchingTimeID", -1);
			FIndex = pRecord.GetIntByName("SetNumber", -1);

			FMinutesItem.Load(pRecord.GetUInt16ByName("Minutes", DEF_MINUTES));
			FSeasonItem.Load(pRecord.GetByteByName("SeasonNumber", DEF_SEASON_NUMBER));
			FDaysItem.Load(pRecord.GetByteByName("Days", DEF_DAYS));

			uint tActiveRates = pRecord.GetUInt32ByName("ActiveRates", DEF_ACTIVE_RATES_32);


			#region Store
			// Example: a stored 0x12345 loads 0xFFFF into the 16-bit item and 0x12345 into the
			// 32-bit item. Math.Min keeps ToUInt16 from overflowing.
			FActiveRates16RateItem.Load(Convert.ToUInt16(Math.Min(tActiveRates, 0xFFFF)));
			FActiveRates32RateItem.Load(tActiveRates);
			#endregion

			FActiveMDsItem.Load(pRecord.GetByteByName("ActiveMDs", DEF_ACTIVE_MDS));
		}

		protected override void WriteDataRecord(IEDataRecord pRecord)
		{
			pRecord.SetValue("SwitchingTimeID", ID);
			pRecord.SetValue("PageID", FGroup.Page.ID);
			pRecord.SetValue("SetNumber", FIndex);

			pRecord.SetValue("Minutes", FMinutesItem.Value);
			pRecord.SetValue("SeasonNumber", FSeasonItem.Value);
			pRecord.SetValue("Days", FDaysItem.Value);

			#region ActiveRates

			uint tActiveRates = 0;
			// Has32Rates is false unless set, so by default the 16-bit item is written. A value
			// above 0xFFFF survives a save only when Has32Rates is true.
			if (Has32Rates)
			{
				tActiveRates = FActiveRates32RateItem.Value;
			}
			else
			{
				tActiveRates = Convert.ToUInt32(FActiveRates16RateItem.Value);
			}
			pRecord.SetValue("ActiveRates", tActiveRates);

			#endregion

			pRecord.SetValue("ActiveMDs", FActiveMDsItem.Value);
		}

		#endregion

		#region IESwitchingTime Members

		/// <summary>
		/// The getter prefers the 32-bit item whenever it has a value and falls back to the 16-bit
		/// one. The setter writes both items, clamping the 16-bit copy; for example, 70000 stores
		/// 65535 and 70000.
		/// </summary>
		public uint ActiveRates
		{
			get
			{
				uint tActiveRates = ActiveRates16RateItem.Value;
				if (ActiveRates32RateItem.HasValue)
				{
					tActiveRates = ActiveRates32RateItem.Value;
				}
				return tActiveRates;
			}
			set
			{
				ActiveRates16RateItem.Value = Convert.ToUInt16(Math.Min(0xFFFF, value));
				ActiveRates32RateItem.Value = value;
			}
		}

		public bool Has32Rates
		{
			get
			{
				return FHas32Rates;
			}
			set
			{
				FHas32Rates = value;
			}
		}

		private bool FHas32Rates;


		public ushort Minutes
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
				}
			}
		}

		public byte Season
		{
			get
			{
				return FSeasonItem.Value;
			}
			set
			{
				// Only 0 to 15 are accepted. A value of 16 or more throws with 16 in the message,
				// and the item is written only when the value actually changes.
				if ((value < 0) || (value >= 16))
				{
					throw EGGlobal.Factory.NewException(string.Format(ELTariff.InvalidSeasonValueError, 16));
				}
				if (Season != value)
				{
					FSeasonItem.Value = value;
				}
			}
		}

		/// <summary>
		/// Days is stored as a byte bitmask, and each ENDaysOfWeek value is both an array index and
		/// a bit number, so value 2 maps to bit 0x04. The setter needs an array with an element at
		/// every such index.
		/// </summary>
		public bool[] Days
		{
			get
			{
				int tLength = Enum.GetValues(typeof(ENDaysOfWeek)).Length;
				bool[] Results = new bool[tLength];
				foreach (ENDaysOfWeek v in Enum.GetValues(typeof(ENDaysOfWeek)))
				{
					Results[(int)v] = ((FDaysItem.Value & (1 << (int)v)) != 0);
				}
				return Results;
			}
			set
			{
				byte tDays = 0;
				foreach (ENDaysOfWeek v in Enum.GetValues(typeof(ENDaysOfWeek)))
				{
					if (value[(int)v]) tDays |= (byte)(1 << (int)v);
				}
				if (FDaysItem.Value != tDays)
				{
					FDaysItem.Value = tDays;
				}
			}
		}

		public int Index
		{
			get
			{
				return FIndex;
			}
		}

		public IEPMUItem<ushort> MinutesItem
		{
			get
			{
				return FMinutesItem;
			}
		}

		public IEPMUItem<byte> SeasonItem
		{
			get
			{
				return FSeasonItem;
			}
		}

		public IEPMUItem<byte> DaysItem
		{
			get
			{
				return FDaysItem;
			}
		}

		public IEPMUItem<ushort> ActiveRates16RateItem
		{
			get
			{
				return FActiveRates16RateItem;
			}
		}

		public IEPMUItem<uint> ActiveRates32RateItem
		{
			get
			{
				return FActiveRates32RateItem;
			}
		}

		public IEPMUItem<byte> ActiveMDsItem
		{
			get
			{
				return FActiveMDsItem;
			}
		}

		#endregion
		#endregion
	}
}
