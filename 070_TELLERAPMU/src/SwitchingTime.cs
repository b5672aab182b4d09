namespace TELLERA.PMU
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;                                              // For FirstOrDefault & Any
	using TELLERA.AppFwk;

	#region Switching Time

	/// <summary>
	/// This is the switching time implmentation.
	/// </summary>
	internal class ECSwitchingTime : ECPersisted, IESwitchingTime
	{
		#region Private Members
		private readonly ECPMUGroup FGroup;						// The group of PMU items.
		private int FIndex;										// The Index of the switching time.
		private readonly IEPMUItem<IESwitchingTimeData> FSwitchingTimeItem;	// PMU item containing the switching time value.

		private const ushort DEF_MINUTES = 0;					// DLMS default value for minutes.
		private const byte DEF_SEASON_NUMBER = 0;				// DLMS default value for season number.
		private const byte DEF_DAYS = 0;						// DLMS default value for days.
		private const uint DEF_ACTIVE_RATES = 0;				// DLMS default value for active rates.
		private const byte DEF_ACTIVE_MDS = 0;					// DLMS default value for active MDs.
		private const int DEF_RATE_COUNT = 32;					// Number of active rate bits.
		private const int DEF_MDS_COUNT = 8;					// Number of active MD bits.
		private const int DEF_SEASONS_PER_YEAR = 16;			// Number of allowed season values.
		#endregion

		#region Construction

		/// <summary>
		/// This constructor creates a new instance of the ECSwitchingTime class.
		/// </summary>
		/// <param name="pDB">The associated DB.</param>
		/// <param name="pGroup">The group associated with the switching times.</param>
		/// <param name="pIndex">The index of the  switching time.</param>
		/// <param name="pSwitchingTimeItemType">The type of the switching time item.</param>
		public ECSwitchingTime(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pSwitchingTimeItemType) : base(pDB, EDSwitchingTime.TABLE_NAME)
		{
			FGroup = pGroup;
			FIndex = pIndex;
			// The PMU item holds the live value. The fields in this class only add identity,
			// meaning the group and index, around it.
			FSwitchingTimeItem = EGScheme.Factory.NewDataItem<IESwitchingTimeData>(pSwitchingTimeItemType, pIndex, EGMeterType.Factory.NewSwitchingTimeData());	
		}
		#endregion
		
		#region ECPersisted Overrides
		/// <summary>
		/// Function is overriden to combine the internal isdirty with the cumpulsory tariff data items.
		/// </summary>
		/// <returns>true for dirty.</returns>
		protected override bool GetIsDirty()
		{
			// Edits go through the PMU item's own dirty flag, so both flags must be checked or
			// those changes would never be saved.
			return base.GetIsDirty() || FSwitchingTimeItem.IsDirty;
		}
		
		/// <summary>
		/// This is the data read function.
		/// </summary>
		/// <param name="pRecord">The data record.</param>
		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// Read base data.
			ID = Mapping.GetValue(pRecord, EDSwitchingTime.SWITCHING_TIME_ID, -1);
			// The index is re-read from the row because list loading matches rows to items by this
			// set number.
			FIndex = Mapping.GetValue(pRecord, EDSwitchingTime.SET_NUMBER, -1);

			// Read the switch time additional data.
			IESwitchingTimeData lData = EGMeterType.Factory.NewSwitchingTimeData();

			// Read minutes.
			lData.Minutes = Mapping.GetValue(pRecord, EDSwitchingTime.MINUTES, DEF_MINUTES);

			// Read season.
			lData.Season = Mapping.GetValue(pRecord, EDSwitchingTime.SEASON_NUMBER, DEF_SEASON_NUMBER);

			// Read days.
			lData.Days = Mapping.GetValue(pRecord, EDSwitchingTime.DAYS, DEF_DAYS);

			// Get active rates.
			uint lActiveRates = Mapping.GetValue(pRecord, EDSwitchingTime.ACTIVE_RATES, DEF_ACTIVE_RATES);
			// Bit i of the stored integer becomes rate i. For example, 0x5 turns on rates 0 and 2.
			for(int i = 0; i < DEF_RATE_COUNT; i++)
			{
				// Store the active rates.
				lData.ActiveRates[i] = ((lActiveRates & (1 << i)) > 0);
			}

			// Get active MDs.
			byte lActiveMDs = Mapping.GetValue(pRecord, EDSwitchingTime.ACTIVE_MDS, DEF_ACTIVE_MDS);
			// Only the lower 8 bits are used, one for each MD.
			for(int i = 0; i < DEF_MDS_COUNT; i++)
			{
				// Store the active mds.
				lData.ActiveMDs[i] = ((lActiveMDs & (1 << i)) > 0);
			}

			// Load the switch time data.
			FSwitchingTimeItem.Load(lData);
		}

		/// <summary>
		/// This is the data write function.
		/// </summary>
		/// <param name="pRecord">The data record.</param>
		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			// Store the base data.
			Mapping.SetValue(pRecord, EDSwitchingTime.SWITCHING_TIME_ID, ID);
			// The page ID comes from the group at write time and is not stored in this object.
			Mapping.SetValue(pRecord, EDSwitchingTime.PAGE_ID, FGroup.Page.ID);
			Mapping.SetValue(pRecord, EDSwitchingTime.SET_NUMBER, FIndex);

			// Store the switch time data.
			Mapping.SetValue(pRecord, EDSwitchingTime.MINUTES, FSwitchingTimeItem.Value.Minutes);
			Mapping.SetValue(pRecord, EDSwitchingTime.SEASON_NUMBER, FSwitchingTimeItem.Value.Season);
			Mapping.SetValue(pRecord, EDSwitchingTime.DAYS, FSwitchingTimeItem.Value.Days);
			// The rate and MD arrays are packed back into integers, mirroring ReadDataRecord.
			Mapping.SetValue(pRecord, EDSwitchingTime.ACTIVE_RATES, ActiveRatesValue);
			Mapping.SetValue(pRecord, EDSwitchingTime.ACTIVE_MDS, ActiveMDsValue);
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// This function clears the switch time.
		/// </summary>
		public void Clear()
		{
			// Clear the data.
			FSwitchingTimeItem.Value.Minutes = DEF_MINUTES;
			// Season 0 marks the slot as unused. The switching time list treats such entries as
			// free space for new switching times.
			FSwitchingTimeItem.Value.Season = DEF_SEASON_NUMBER;
			FSwitchingTimeItem.Value.Days = DEF_DAYS;
			// These setters mark the item dirty, so a cleared slot is persisted on the next save.
			ActiveRatesValue = DEF_ACTIVE_RATES;
			ActiveMDsValue = DEF_ACTIVE_MDS;
		}
		#endregion
		
		#region IESwitchingTime implementation
		/// <summary>
		/// Function must be overriden to compare switch times.
		/// </summary>
		/// <param name="pSwitchingTime">The switchign time to compare to.</param>
		/// <returns>-1 if the far switching time is less, 0 if they are equals and 1 if this is greater.</returns>
		public int CompareTo(IESwitchingTime pSwitchingTime)
		{
			// If we didn't get a switch time - always greater!
			 if(pSwitchingTime == null) return 1;

			 // If this season is always.
			 if(Season == DEF_SEASON_NUMBER)
			 {
				 // An always season is greater than a specific season.
				 if(pSwitchingTime.Season != DEF_SEASON_NUMBER) return 1;
				 else return 0; // Both are always.
			 }
			 else if(pSwitchingTime.Season == DEF_SEASON_NUMBER) return -1; // This seson is not always, but the other is always. This is less.

			 // Compare the switch times by thair season.
			 int lComparison = Season.CompareTo(pSwitchingTime.Season);

			 // Check if we should still compare.
			 if(lComparison == 0) lComparison = Minutes.CompareTo(pSwitchingTime.Minutes);

			 // Return the result.
			 return lComparison;
		}
		#endregion

		#region Properties
		/// <summary>
		/// This array may hold the active MDs.
		/// </summary>
		public bool[] ActiveMDs
		{
			#region Getter

			// The returned array is the live one, so writes to it change the data without setting
			// the dirty flag.
			get
			{
				return FSwitchingTimeItem.Value.ActiveMDs;
			}

			#endregion
		}

		/// <summary>
		/// This is the value of the active MDs.
		/// </summary>
		public byte ActiveMDsValue
		{
			#region Getter
			get
			{
				byte lActiveMDs = 0;
				for(int i = 0; i < DEF_MDS_COUNT; i++)
				{
					if(FSwitchingTimeItem.Value.ActiveMDs[i])
					{
						// Bit 7 becomes 128 here, and the cast back to byte keeps it.
						lActiveMDs = (byte)(lActiveMDs | (1 << i));
					}
				}
				return lActiveMDs;
			}
			#endregion
			#region Setter
			set
			{
				for(int i = 0; i < DEF_MDS_COUNT; i++)
				{
					// Any bit above bit 7 of the value is ignored.
					FSwitchingTimeItem.Value.ActiveMDs[i] = ((value & (1 << i)) > 0);
				}
				FSwitchingTimeItem.SetDirty();
			}
			#endregion
		}

		/// <summary>
		/// This array may hold the active rates.
		/// </summary>
		public bool[] ActiveRates
		{
			#region Getter

			// The returned array is the live one, so writes to it change the data without setting
			// the dirty flag.
			get
			{
				return FSwitchingTimeItem.Value.ActiveRates;
			}

			#endregion
		}

		/// <summary>
		/// This is the value of the active rates.
		/// </summary>
		public uint ActiveRatesValue
		{
			#region Getter
			get
			{
				uint lActiveRates = 0;
				for(int i = 0; i < DEF_RATE_COUNT; i++)
				{
					if(FSwitchingTimeItem.Value.ActiveRates[i])
					{
						// For i = 31, 1 << i is int.MinValue. The cast to uint turns it back into
						// bit 31 (0x80000000).
						lActiveRates = (uint)(lActiveRates | (1 << i));
					}
				}
				return lActiveRates;
			}
			#endregion
			#region Setter
			set
			{
				for(int i = 0; i < DEF_RATE_COUNT; i++)
				{
					// Shift counts wrap at 32 for int, so only indices 0..31 are meaningful here,
					// which matches DEF_RATE_COUNT.
					FSwitchingTimeItem.Value.ActiveRates[i] = ((value & (1 << i)) > 0);
				}
				FSwitchingTimeItem.SetDirty();
			}
			#endregion
		}

		/// <summary>
		/// Minutes from the start of the day.
		/// </summary>
		public ushort Minutes
		{
			#region Getter
			/// <summary>
			/// This is the minutes getter.
			/// </summary>
			get
			{
				return FSwitchingTimeItem.Value.Minutes;
			}
			#endregion
			#region Setter
			/// <summary>
			/// This is the minutes setter.
			/// </summary>
			set
			{
				// The dirty flag is set only on a real change, so assigning the same value does
				// not trigger a save.
				if(Minutes != value)
				{
					FSwitchingTimeItem.Value.Minutes = value;
					FSwitchingTimeItem.SetDirty();
				}
			}
			#endregion
		}

		/// <summary>
		/// Switching season. 0 - no season.
		/// </summary>
		public byte Season
		{
			#region Getter
			/// <summary>
			/// This is the season getter.
			/// </summary>
			get
			{
				return FSwitchingTimeItem.Value.Season;
			}
			#endregion
			#region Setter
			/// <summary>
			/// This is the season setter.
			/// </summary>
			set
			{
				// The season must be in the valid range.
				if(value >= DEF_SEASONS_PER_YEAR) throw EGFwk.Factory.NewException(string.Format(ELTariff.InvalidSeasonValueError, DEF_SEASONS_PER_YEAR));

				// Check if the setter should be ran.
				if(Season != value)
				{
					// Values 1..15 are real seasons and 0 means always or unused. Anything at 16
					// or above was rejected by the check above.
					FSwitchingTimeItem.Value.Season = value;
					FSwitchingTimeItem.SetDirty();
				}
			}
			#endregion
		}

		/// <summary>
		/// This array may hold all the days.
		/// </summary>
		public bool[] Days
		{
			#region Getter
			get
			{
				// The array is sized by the number of enum members, and each member's integer
				// value is used as both the array index and the bit position. The enum values must
				// therefore run from 0 without gaps.
				bool[] lDays = new bool[Enum.GetValues(typeof(ENDaysOfWeek)).Length];
				foreach(ENDaysOfWeek lDay in Enum.GetValues(typeof(ENDaysOfWeek)))
					lDays[(int)lDay] = ((FSwitchingTimeItem.Value.Days & (1 << (int)lDay)) != 0);
				return lDays;
			}
			#endregion
		}

		/// <summary>
		/// This is the value of the decoded days.
		/// </summary>
		public byte DaysValue
		{
			#region Getter
			get
			{
				return FSwitchingTimeItem.Value.Days;
			}
			#endregion
			#region Setter
			set
			{
				if(DaysValue != value)
				{
					// The raw byte is stored as given. Bit n is the day whose ENDaysOfWeek value
					// is n.
					FSwitchingTimeItem.Value.Days = value;
					FSwitchingTimeItem.SetDirty();
				}
			}
			#endregion
		}

		/// <summary>
		/// This value is the index of the switching time.
		/// </summary>
		public int Index
		{
			#region Getter

			get
			{
				return FIndex;
			}

			#endregion
		}

		/// <summary>
		/// This switching time PMU item.
		/// </summary>
		public IEPMUItem<IESwitchingTimeData> SwitchingTimeItem 
		{ 
			#region Getter

			get
			{
				return FSwitchingTimeItem;
			}

			#endregion
		}
		#endregion
	}
	#endregion

	#region Switching Time List For Database Access
	/// <summary>
	/// This class is the implmentation of the list interface for the switching times.
	/// </summary>
	internal class ECSwitchingTimeList : ECPersistedList<IESwitchingTime>, IESwitchingTimeList
	{
		#region Private Constants
		/// <summary>
		/// A day has 1440 minutes. Times at or beyond this value are silently skipped by
		/// AddSwitchingTimes.
		/// </summary>
		private const int DEF_MINUTES_PER_DAY = 1440;			// Minutes in a day.
		private const byte DEF_SEASON = 0;						// The unused season value.
		#endregion

		#region Construction
		/// <summary>
		/// This costructor creates a new instance for the given database connection.
		/// </summary>
		/// <param name="pDB">The associated database connection.</param>
		public ECSwitchingTimeList(IEDBConnection pDB) : base(pDB, EDSwitchingTime.TABLE_NAME) { }
		#endregion

		#region ECPersistedList ovveride

		/// <summary>
		/// Function must be ovverride to locate the right ECScheme when we load the list.
		/// </summary>
		/// <param name="pDataRow">The database row.</param>
		/// <returns>The item with the provided index or null.</returns>
		protected override IESwitchingTime GetItemToLoad(IEDBResult pDataRow)
		{
			// Return the item with the provided index.
			return this.FirstOrDefault(pSwitchingTime => pSwitchingTime.Index == Mapping.GetValue(pDataRow, EDSwitchingTime.SET_NUMBER, -1));
		}
		#endregion

		#region IESwitchingTimeList Implementation

		/// <summary>
		/// This function is used to add switch times from
		/// changeover schedule.
		/// </summary>
		/// <param name="pSeason">The season of the switch.</param>
		/// <param name="pDayOfWeek">The day of the week.</param>
		/// <param name="pSwitches">The switches.</param>
		public void AddSwitchingTimes(byte pSeason, int pDayOfWeek, List<IEDaySwitchingTime> pSwitches)
		{
			// For every switching time.
			foreach(ECDaySwitchingTime lSwitchingTime in pSwitches)
			{
				// Only take times within the day.
				if(lSwitchingTime.Minutes < DEF_MINUTES_PER_DAY)
				{
					// Check if the item already exists.
					bool lFound = false;
					// Slots are scanned in list order. A matching season/minutes/rates/MDs entry
					// only gains another day bit. Otherwise the first unused slot (season 0, no days) is
					// claimed. Because the loop stops at whichever comes first, a match that sits
					// after a free slot is never found, and a duplicate entry is created instead.
					foreach(IESwitchingTime lSwitch in this)
					{
						// If the season and times are the same we must change the days only.
						if(lSwitch.Season == pSeason && lSwitch.Minutes == lSwitchingTime.Minutes && lSwitch.ActiveRatesValue == lSwitchingTime.ActiveRates &&
							lSwitch.ActiveMDsValue == lSwitchingTime.ActiveMDs)
						{
							// Add the day.
							lSwitch.DaysValue |= (byte)(1 << pDayOfWeek);

							// We found a switch time we would like to update.
							lFound = true;

							// Break the loop.
							break;
						}
                        else if (lSwitch.Season == DEF_SEASON && lSwitch.DaysValue == 0)
						{
							// Set the season.
							lSwitch.Season = pSeason;

							// Set the minutes.
							lSwitch.Minutes = lSwitchingTime.Minutes;

							// Set the rates.
							lSwitch.ActiveRatesValue = lSwitchingTime.ActiveRates;

							// Set the MDs.
							lSwitch.ActiveMDsValue = lSwitchingTime.ActiveMDs;

							// Add the day.
							lSwitch.DaysValue |= (byte)(1 << pDayOfWeek);

							// We found a switch time we would like to update.
							lFound = true;

							// Break the loop.
							break;
						}
					}

					// If we didn't find a space for the item.
					if(!lFound) throw EGFwk.Factory.NewException(ELTariff.TooManySwitchingTimes);
				}
			}
		}

		/// <summary>
		/// Get all switching times for the given page.
		/// </summary>
		/// <param name="pPageID">The page of the switching times.</param>
		public void GetForPage(int pPageID)
		{
			// Every switching time of the page is loaded at once. Items are matched to rows by
			// their set number, the Index property.
			LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSwitchingTime.PAGE_ID }, new object[] { pPageID }), false);
		}

		/// <summary>
		/// This is the new switching time creation available property.
		/// </summary>
		public bool IsCreateAllowed
		{
			#region Getter

			get
			{
				// True when at least one slot still has season 0, meaning AddSwitchingTimes has
				// room to claim one.
				return (this.Any(pSwitchingTime => pSwitchingTime.Season == DEF_SEASON));
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Soutching Time Data Base Table
	/// <summary>
	/// This data base table class represents the switching time in the data base.
	/// </summary>
	public class EDSwitchingTime : ECDBTable
	{
		#region Public Constants
		public const string TABLE_NAME = "SwitchingTime";
		public const string SWITCHING_TIME_ID = "SwitchingTimeID";
		public const string PAGE_ID = "PageID";
		public const string SET_NUMBER = "SetNumber";
		public const string MINUTES = "Minutes";
		public const string SEASON_NUMBER = "SeasonNumber";
		public const string DAYS = "Days";
		public const string ACTIVE_RATES = "ActiveRates";
		public const string ACTIVE_MDS = "ActiveMDs";
		#endregion

		#region Construction

		/// <summary>
		/// This constructor creates a new instance of the EDSwitchingTime class.
		/// </summary>
		public EDSwitchingTime() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] { 
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SWITCHING_TIME_ID, ENDBDataType.Integer, true, false),                                       // Database table ID.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.UInt, false, false),                                                 // The page number.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SET_NUMBER, ENDBDataType.UInt, false, false),												// The number of the switching time (1..50).
			EGFwk.Factory.NewDBColumn(TABLE_NAME, MINUTES, ENDBDataType.UInt, false, false),										            // The minutes from the beginning of the day.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SEASON_NUMBER, ENDBDataType.UInt, false, false),                                           // The season in which the switching time will be active.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, DAYS, ENDBDataType.UInt, false, false),                                                    // The days in which the switching time will be active.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_RATES, ENDBDataType.Long, false, false),                                          // The active rates in the switching time.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_MDS, ENDBDataType.UInt, false, false),                                              // The active MDs in the switching time (set of 0..7).
		}) { }
		#endregion

		#region Overrides

		/// <summary>
		/// Function must be overrided to return the CREATE INDEX string for the given database type.
		/// It's only called when the table is created.
		/// If no indices should be created the function will be overrided and will do nothing.
		/// </summary>
		/// <param name="pDB">The database connection.</param>
		protected override void CreateIndices(IEDBConnection pDB)
		{
			// Switching times are always queried by page.
			pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
		}

		/// <summary>
		/// This function imports the switch times from legacy V2 version.
		/// </summary>
		/// <param name="pDB">The database.</param>
		/// <param name="pPageID">The page ID.</param>
		/// <param name="pIndex">The switch time index.</param>
		/// <param name="pMinutes">The minutes.</param>
		/// <param name="pSeason">The season of the switch time.</param>
		/// <param name="pDays">The days of the switch time.</param>
		/// <param name="pActiveRates">The active rates from the switching time.</param>
		/// <param name="pActiveMDs">The active MDs from the switching time (set of 0..7).</param>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, ushort pMinutes, byte pSeason, byte pDays, uint pActiveRates, byte pActiveMDs)
		{
			// Insert the switch time.
			pDB.Insert(TABLE_NAME, new string[] { SWITCHING_TIME_ID, PAGE_ID, SET_NUMBER, MINUTES, SEASON_NUMBER, 
			DAYS, ACTIVE_RATES, ACTIVE_MDS }, 
				new object[] { pDB.GetNextID(TABLE_NAME, SWITCHING_TIME_ID), pPageID, pIndex, pMinutes, pSeason, pDays, pActiveRates, pActiveMDs }, true, "CURRENT");
		}
		#endregion
	}
	#endregion
	
	#region Switching Time Template

	/// <summary>
	/// This is the switching time for the day definition form.
	/// </summary>
	internal class ECSwitchingTimeTemplate : ECPersisted, IESwitchingTimeTemplate
	{
		#region Private Fields

		/// <summary>
		/// The day definition supplies the DayIndex foreign key when the record is written.
		/// </summary>
		private readonly IEDayDefinition FDayDefinition;			// The day definition.
		private int FRate;											// The rate of the switching time.
		private ushort FOnMinutes;									// The on minutes of hte switching time.
		private ushort FOffMinutes;									// The off minutes of the switching time.
		private const ushort DEF_MINUTES = 0;						// Default value for switching time.
		private const int DEF_RATE = 0;								// Default value for rate.
		/// <summary>
		/// The drawn segment is inset by this many pixels top and bottom, and by 1 pixel on each
		/// side. For a 20 px high bar this leaves a height of 14.
		/// </summary>
		private const int DEF_DRAG_OFFSET = 3;						// Vertical offset of the segment rectangle.
		private const int DEF_MINUTES_PER_HOUR = 60;				// Minutes in an hour.
		#endregion

		#region Construction

		/// <summary>
		/// This is an ECSwitchingTimeTemplate constructor.
		/// </summary>
		public ECSwitchingTimeTemplate(IEDBConnection pDB, IEDayDefinition pDayDefinition) : base(pDB, EDSwitchingTimeTemplate.TABLE_NAME)
		{
			FDayDefinition = pDayDefinition;
		}

		/// <summary>
		/// This is an ECSwitchingTimeTemplate class.
		/// </summary>
		public ECSwitchingTimeTemplate(IEDBConnection pDB, IEDayDefinition pDayDefinition, int pRate, ushort pOnMinutes, ushort pOffMinutes) 
																: this (pDB, pDayDefinition)
		{
			FRate = pRate;
			// Going through the setters marks a newly built template dirty, so it gets saved. A
			// template loaded by ReadDataRecord does not get this, because that method assigns the
			// fields directly.
			SetOnMinutes(pOnMinutes);
			SetOffMinutes(pOffMinutes);
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// This function is used to set the on minutes.
		/// </summary>
		/// <param name="pValue">The value.</param>
		private void SetOnMinutes(ushort pValue)
		{
			// Set the value.
			FOnMinutes = pValue;
			SetDirty();
		}

		/// <summary>
		/// This function is used to set the off minutes.
		/// </summary>
		/// <param name="pValue">The value.</param>
		private void SetOffMinutes(ushort pValue)
		{
			// Set the value.
			FOffMinutes = pValue;
			SetDirty();
		}
		#endregion

		#region ECPersisted overrides

		/// <summary>
		/// This is the read triger.
		/// </summary>
		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// Read table fields.
			ID = Mapping.GetValue(pRecord, EDSwitchingTimeTemplate.SWITCHING_TIME_TEMPLATE_ID, -1);
			FRate = Mapping.GetValue(pRecord, EDSwitchingTimeTemplate.RATE, DEF_RATE);
			FOnMinutes = Mapping.GetValue(pRecord, EDSwitchingTimeTemplate.ON_MINUTES, DEF_MINUTES);
			FOffMinutes = Mapping.GetValue(pRecord, EDSwitchingTimeTemplate.OFF_MINUTES, DEF_MINUTES);
		}

		/// <summary>
		/// This is the write triger.
		/// </summary>
		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			// Write table fields.
			Mapping.SetValue(pRecord, EDSwitchingTimeTemplate.SWITCHING_TIME_TEMPLATE_ID, ID);
			Mapping.SetValue(pRecord, EDSwitchingTimeTemplate.DAY_INDEX, FDayDefinition.ID);
			Mapping.SetValue(pRecord, EDSwitchingTimeTemplate.RATE, FRate);
			Mapping.SetValue(pRecord, EDSwitchingTimeTemplate.ON_MINUTES, FOnMinutes);
			Mapping.SetValue(pRecord, EDSwitchingTimeTemplate.OFF_MINUTES, FOffMinutes);
		}
		#endregion

		#region IESwitchingTimeTemplate Implementation

		/// <summary>
		/// This function compares the item by rate and on minutes.
		/// </summary>
		/// <param name="pItem">The item to compare to.</param>
		/// <returns>Negative if this is less, 0 if equal and positive if this is greater.</returns>
		public int CompareTo(IESwitchingTimeTemplate pItem)
		{
			// If we didn't get a switch time - always greater!
			if(pItem == null) return 1;

			// Compare the switch times by thair rate.
			int lComparison = FRate.CompareTo(pItem.Rate);

			// Check if we should still compare.
			if(lComparison == 0) lComparison = FOnMinutes.CompareTo(pItem.OnMinutes);
	
			// Return the result.
			return lComparison;
		}

		/// <summary>
		/// This function returns the rectangle representing the switching time segment.
		/// </summary>
		/// <param name="pBounds">The bounds of the channel hour display.</param>
		/// <param name="pScale">The scale (pixel/minute).</param>
		/// <returns>The rectangle</returns>
		public Rectangle GetRectangle(Rectangle pBounds, float pScale)
		{
			// The X position is OnMinutes scaled to pixels. At 0.5 px/min, on = 360 and duration =
			// 120 give x = bounds.X + 181 and width = 58.
			return new Rectangle((int)(pBounds.X + OnMinutes * pScale + 1), pBounds.Y + DEF_DRAG_OFFSET, (int)(Duration * pScale - 2), pBounds.Height - DEF_DRAG_OFFSET * 2);
		}

		/// <summary>
		/// This function checks whether the minute given is touching the contents of the switching time.
		/// </summary>
		/// <param name="pTime">The click minutes from the start of the day.</param>
		/// <param name="pMinimumStep">The touch range of minutes.</param>
		/// <returns>true if touching.</returns>
		public bool IsTimeTouchingContents(ushort pTime, int pMinimumStep)
		{
			// The middle zone excludes half a step at each end so the start and end handles win
			// there. With step 10 and 60..120, the middle zone is 65..114.
			return (pTime >= (OnMinutes + (pMinimumStep / 2)) && pTime < (OffMinutes - (pMinimumStep / 2)));
		}

		/// <summary>
		/// This function checks whether the minute given is touching the start of the switching time.
		/// </summary>
		/// <param name="pTime">The click minutes from the start of the day.</param>
		/// <param name="pMinimumStep">The touch range of minutes.</param>
		/// <returns>true if touching.</returns>
		public bool IsTimeTouchingStart(ushort pTime, int pMinimumStep)
		{
			// The start test uses a strict "<" but the end test uses "<=". A click exactly half a
			// step past the start is missed, while the same distance at the end is accepted.
			return (Math.Abs(pTime - OnMinutes) < (pMinimumStep / 2));
		}

		/// <summary>
		/// This function checks whether the minute given is touching the end of the switching time.
		/// </summary>
		/// <param name="pTime">The click minutes from the start of the day.</param>
		/// <param name="pMinimumStep">The touch range of minutes.</param>
		/// <returns>true if touching.</returns>
		public bool IsTimeTouchingEnd(ushort pTime, int pMinimumStep)
		{
			return (Math.Abs(pTime - OffMinutes) <= (pMinimumStep / 2));
		}

		/// <summary>
		/// Check whether the provided switching time matches this switching time.
		/// </summary>
		/// <param name="pSwitchingTime">The switching time to compare.</param>
		/// <returns>True for match.</returns>
		public bool Matches(IESwitchingTimeTemplate pSwitchingTime)
		{
			return (pSwitchingTime.Rate == FRate && pSwitchingTime.OnMinutes == FOnMinutes && pSwitchingTime.OffMinutes == FOffMinutes);
		}

		/// <summary>
		/// This function merges the switching time with another item.
		/// The second item should be deleted and this item should be adjusted.
		/// </summary>
		/// <param name="pItem">The item to merge with.</param>
		public void Merge(IESwitchingTimeTemplate pItem)
		{
			// Adjust off minutes.
			SetOffMinutes(pItem.OffMinutes);

			// Delete the item.
			pItem.SetDeleted();
		}

		/// <summary>
		/// Function moves the switching time.
		/// </summary>
		/// <param name="pTimeAdjustment">The time adjustment in minutes.</param>
		public void Move(short pTimeAdjustment)
		{
			// Set the off minutes.
			SetOffMinutes((ushort)(OffMinutes + pTimeAdjustment));

			// Set the on minutes.
			SetOnMinutes((ushort)(OnMinutes + pTimeAdjustment));
		}

		/// <summary>
		/// This function sets the values form the two time spans.
		/// </summary>
		/// <param name="pOnTime">The on time.</param>
		/// <param name="pOffTime">The off time.</param>
		public void SetFromTimespans(TimeSpan pOnTime, TimeSpan pOffTime)
		{
			// TotalMinutes is truncated toward zero, so seconds are dropped.
			SetOnMinutes((ushort)pOnTime.TotalMinutes);
			SetOffMinutes((ushort)pOffTime.TotalMinutes);
		}

		/// <summary>
		/// This function strethes the switching time by dragging.
		/// </summary>
		/// <param name="pTime">The current mouse position in minutes.</param>
		/// <param name="pItems">The items.</param>
		/// <param name="pDragMode">The switching time drag mode.</param>
		public void Stretch(ushort pTime, List<IESwitchingTimeTemplate> pItems, ENDragMode pDragMode)
		{
			// Get the index of the current item.
			int lIndex = pItems.IndexOf(this);

			// The adjusted time.
			ushort lTime = pTime;

			// Check the drag mode.
			switch(pDragMode)
			{
				// Stretching is clamped to this segment's own other edge. The new start is
				// rejected entirely, not clamped, if it would overlap the previous item. This
				// relies on pItems being ordered by time.
				case ENDragMode.StretchStart:			// Drag the On Minutes value.

					// If we stretch over the off minutes - deny stretching.
					if(lTime > OffMinutes) lTime = OffMinutes;

					// If we didn't reach the start of the day or touch the previous item's offs - we're OK to change the value.
					if(!(lIndex != 0 && lTime < pItems[lIndex - 1].OffMinutes)) SetOnMinutes(lTime);
					break;

				// A new end that would overlap the next item's start is rejected entirely, not
				// clamped.
				case ENDragMode.StretchEnd:

					// If we stretch over the on minutes - deny stretching.
					if(lTime < OnMinutes) lTime = OnMinutes;

					// If we didn't reach the end of the day or touch the next item's ons - we're OK to change the value.
					if(!(lIndex != (pItems.Count - 1) && lTime > pItems[lIndex + 1].OnMinutes)) SetOffMinutes(lTime);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// This function stretches the switching time to the start of the day.
		/// </summary>
		public void StretchToStartOfDay()
		{
			// Set the on minutes.
			SetOnMinutes(DEF_MINUTES);
		}

		/// <summary>
		/// Function switches the rate of the switching time.
		/// </summary>
		/// <param name="pNewRate">The new rate.</param>
		public void SwitchRate(int pNewRate)
		{
			// Set the rate.
			FRate = pNewRate;
			// Only the rate changes; the times stay as they are, so the list order by rate in
			// CompareTo may no longer hold until the list is re-sorted.
			SetDirty();
		}
		#endregion

		#region Properties

		/// <summary>
		/// This setting returns the switching time rate.
		/// </summary>
		public int Rate 
		{
			#region Getter

			get
			{
				return FRate;
			}

			#endregion
		}

		/// <summary>
		/// Function returns the switching time's on minutes.
		/// </summary>
		public ushort OnMinutes 
		{
			#region Getter

			get
			{
				return FOnMinutes;
			}

			#endregion
		}

		/// <summary>
		/// Function returns the switching time's of minutes.
		/// </summary>
		public ushort OffMinutes 
		{
			#region Getter

			get
			{
				return FOffMinutes;
			}

			#endregion
		}

		/// <summary>
		/// Function returns the switching time's duration in minutes.
		/// </summary>
		public ushort Duration 
		{
			#region Getter

			get
			{
				// Convert.ToUInt16 throws OverflowException if off is before on, which happens
				// when the result is negative.
				return Convert.ToUInt16(FOffMinutes - FOnMinutes);
			}

			#endregion
		}

		/// <summary>
		/// This setting returns the start of the shwitching time in text.
		/// </summary>
		public string OnMinutesText 
		{
			#region Getter

			get
			{
				// Minutes are shown as hh:mm. For example, 1440 is shown as 24:00.
				return string.Format("{0:00}:{1:00}", OnMinutes / DEF_MINUTES_PER_HOUR, OnMinutes % DEF_MINUTES_PER_HOUR);
			}

			#endregion
		}

		/// <summary>
		/// This setting returns the end of the shwitching time in text.
		/// </summary>
		public string OffMinutesText 
		{
			#region Getter

			get
			{
				return string.Format("{0:00}:{1:00}", OffMinutes / DEF_MINUTES_PER_HOUR, OffMinutes % DEF_MINUTES_PER_HOUR);
			}

			#endregion
		}

		/// <summary>
		/// This setting returns the duration of the shwitching time in text.
		/// </summary>
		public string DurationText 
		{
			#region Getter

			get
			{
				return string.Format("{0:00}:{1:00}-{2:00}:{3:00}", OnMinutes / DEF_MINUTES_PER_HOUR, OnMinutes % DEF_MINUTES_PER_HOUR, OffMinutes / DEF_MINUTES_PER_HOUR, OffMinutes % DEF_MINUTES_PER_HOUR);
			}

			#endregion
		}

		#endregion
	}

	#endregion

	#region Switching Time Template List

	/// <summary>
	/// This class is the implmentation of the list interface for the switching time template.
	/// </summary>
	internal class ECSwitchingTimeTemplateList : ECPersistedList<IESwitchingTimeTemplate>, IESwitchingTimeTemplateList
	{
		#region Private Fields
		private readonly IEDayDefinition FDayDefinition;			// The day definition of the switching time.
		#endregion

		#region Construction

		/// <summary>
		/// This is an ECSwitchingTimeTemplateList constructor.
		/// </summary>
		public ECSwitchingTimeTemplateList(IEDBConnection pDB, IEDayDefinition pDayDefinition) : base(pDB, EDSwitchingTimeTemplate.TABLE_NAME) 
		{
			// The new-item handler needs the day definition, so it has to be assigned before the
			// event is subscribed.
			FDayDefinition = pDayDefinition;

			// Subscribe for event.
			OnNeedNewItem += new EHNeedNewPersistedItem(ECSwitchingTimeTemplateList_OnNeedNewItem);
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// This is how we should create a new template.
		/// </summary>
		/// <param name="pDB">The database connection.</param>
		/// <returns>The new item.</returns>
		private IESwitchingTimeTemplate ECSwitchingTimeTemplateList_OnNeedNewItem(IEDBConnection pDB)
		{
			// Items created while loading are tied to this list's day definition, so their writes
			// go to the same DayIndex.
			return new ECSwitchingTimeTemplate(pDB, FDayDefinition);
		}
		#endregion

		#region IESwitchingTimeTemplateList Implementation

		/// <summary>
		/// This function loads all switching time templates of the day definition.
		/// </summary>
		public void GetForDay()
		{
			// Get all data.
			LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSwitchingTimeTemplate.DAY_INDEX }, new object[] { FDayDefinition.ID }), false);
		}
		#endregion
	}
	#endregion

	#region Switching Time Template Data Base Table

	/// <summary>
	/// This database table contains the switching times.
	/// </summary>
	internal class EDSwitchingTimeTemplate : ECDBTable
	{
		#region Public constants
		public const string TABLE_NAME = "SwitchingTimeTemplate";
		public const string SWITCHING_TIME_TEMPLATE_ID = "SwitchingTimeTemplateID";
		public const string DAY_INDEX = "DayIndex";
		public const string RATE = "Rate";
		public const string ON_MINUTES = "OnMinutes";
		public const string OFF_MINUTES = "OffMinutes";
		#endregion

		#region Construction

		/// <summary>
		/// This constructor creates a new instance of the EDSwitchingTimeTemplate class.
		/// </summary>
		public EDSwitchingTimeTemplate() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] {
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SWITCHING_TIME_TEMPLATE_ID, ENDBDataType.Integer, true, false),			// Switching time ID.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_INDEX, ENDBDataType.UInt, false, false),							// Day index of the switching time.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE, ENDBDataType.UInt, false, false),								// Switching time rate.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, ON_MINUTES, ENDBDataType.UInt, false, false),							// Switching time on minutes.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, OFF_MINUTES, ENDBDataType.UInt, false, false)
		}) { }
		#endregion

		#region Overrides

		/// <summary>
		/// Function must be overrided to return the CREATE INDEX string for the given database type.
		/// It's only called when the table is created.
		/// If no indices should be created the function will be overrided and will do nothing.
		/// </summary>
		/// <param name="pDB">The database connection.</param>
		protected override void CreateIndices(IEDBConnection pDB)
		{
			// Templates are always loaded per day.
			pDB.CreateIndex(TABLE_NAME, new string[] { DAY_INDEX });
		}
		#endregion
	}
	#endregion

	#region Switching Time V2

	/// <summary>
	/// This class is used as a container for V2 switching times.
	/// </summary>
	internal class ECSwitchingTimeV2
	{
		#region Private Members
		private readonly byte FSeason;
		private readonly ushort FMinutes;
		private readonly uint FActiveRates;
		private readonly byte FActiveMDs;
		/// <summary>
		/// Days is the only mutable member, so day bits can be combined onto an otherwise fixed V2
		/// entry during import.
		/// </summary>
		private byte FDays;
		#endregion

		#region Construction

		/// <summary>
		/// This is an ECSwitchingTimeV2 constructor.
		/// </summary>
		public ECSwitchingTimeV2(byte pSeason, ushort pMinutes, uint pActiveRates, byte pActiveMDs)
		{
			FSeason = pSeason;
			FMinutes = pMinutes;
			FActiveRates = pActiveRates;
			FActiveMDs = pActiveMDs;
		}
		#endregion

		#region Properties

		/// <summary>
		/// This setting returns the season.
		/// </summary>
		public byte Season 
		{
			#region Getter

			get
			{
				return FSeason;
			}

			#endregion
		}

		/// <summary>
		/// This setting returns the minutes.
		/// </summary>
		public ushort Minutes 
		{
			#region Getter

			get
			{
				return FMinutes;
			}

			#endregion
		}

		/// <summary>
		/// This setting returns the active rates.
		/// </summary>
		public uint ActiveRates 
		{
			#region Getter

			get
			{
				return FActiveRates;
			}

			#endregion
		}

		/// <summary>
		/// This setting returns the active mds.
		/// </summary>
		public byte ActiveMDs 
		{
			#region Getter

			get
			{
				return FActiveMDs;
			}

			#endregion
		}

		/// <summary>
		/// This setting retrives the days the tariff setting is active.
		/// </summary>
		public byte Days 
		{
			#region Getter

			get
			{
				return FDays;
			}

			#endregion
			#region Setter

			set
			{
				FDays = value;
			}

			#endregion
		}
		#endregion
	}

	#endregion
}
