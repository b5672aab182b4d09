namespace TELLERA.PMU
{
	using System.Linq;                                              // For FirstOrDefault & Reverse
	using TELLERA.AppFwk;


	#region Switching Point List For Database Access

	/// <summary>
	/// This class is the implmentation of the list interface for the switching Points.
	/// </summary>
	internal class ECSwitchingPointList : ECPersistedList<IESwitchingPoint>, IESwitchingPointList
	{
		#region Private Constants
		private const int DEF_MINUTES_PER_HOUR = 60;				// Minutes in an hour.
		private const int DEF_HOURS_PER_DAY = 24;					// Hours in a day.
		#endregion

		#region Construction

		/// <summary>
		/// This costructor creates a new instance for the given database connection.
		/// </summary>
		/// <param name="pDB">The associated database connection.</param>
		public ECSwitchingPointList(IEDBConnection pDB) : base(pDB, EDSwitchingPoint.TABLE_NAME) { }

		#endregion

		#region ECPersistedList ovveride

		/// <summary>
		/// Function must be ovverride to locate the right ECScheme when we load the list.
		/// </summary>
		/// <param name="pDataRow">The database row.</param>
		/// <returns>The item with the provided index or null.</returns>
		protected override IESwitchingPoint GetItemToLoad(IEDBResult pDataRow)
		{
			// Return the item with the provided index.
			return this.FirstOrDefault(pItem => pItem.SwitchingPoint == Mapping.GetValue(pDataRow, EDSwitchingPoint.SWITCHING_POINT, -1));
		}

		#endregion

		#region IESwitchingPointList Implementation

		/// <summary>
		/// Get all switching points for the daily profile.
		/// </summary>
		/// <param name="pPageID">The page ID of the switching points.</param>
		/// <param name="pContract">The contract of the switching points.</param>
		/// <param name="pDay">The day (1..14) of the switching points.</param>
		public void GetForDayProfile(int pPageID, int pContract, int pDay)
		{
			// Rows are filtered by page, contract and day together, which matches the composite
			// index created for this table, so all three must be supplied for the lookup to use
			// it.
			LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSwitchingPoint.PAGE_ID, EDSwitchingPoint.CONTRACT_NUMBER, EDSwitchingPoint.DAY_NUMBER }, new object[] { pPageID, pContract, pDay }), false);
			// Sorting runs after every load because durations are derived from the order, and the
			// stored rows carry no duration of their own.
			SortSwitchPoints();
		}

		/// <summary>
		/// Function is used to sort switch points after loading or clicking the switching point list resort button.
		/// </summary>
		public void SortSwitchPoints()
		{
			// Starts true so the bubble pass runs at least once; the loop ends only after a full
			// pass with no swap, which also handles an empty or single-item list.
			bool lSwapped = true;										// So far we have swapped.

			// While we have already swapped.
			while(lSwapped)
			{
				// Reset the swapping value.
				lSwapped = false;

				// For all items except last.
				for(int i = 0; i < (Count - 1); i++)
				{
					// Get the switching point and the next one.
					IESwitchingPoint lSwitchingPoint = this[i];
					IESwitchingPoint lNextSwitchingPoint = this[i + 1];
				
					// The switching point should ebe less or equal the next switching point.
					if(lSwitchingPoint.CompareTo(lNextSwitchingPoint) > 0)
					{
						// Get start critarias.
						IEDLMSTime lStart = EGCommsCommon.NewDLMSTime();
						// Fresh time objects take a copy of the raw data before Clear runs, so the
						// values survive the clear of both items.
						IEDLMSTime lNextStart = EGCommsCommon.NewDLMSTime();
						lStart.DLMSData = lSwitchingPoint.Start.DLMSData;
						lNextStart.DLMSData = lNextSwitchingPoint.Start.DLMSData;

						// Get script selector.
						ushort lScriptSelector = lSwitchingPoint.ScriptSelector;
						ushort lNextScriptSelector = lNextSwitchingPoint.ScriptSelector;
						// Selector and logical name source are captured before Clear for the same
						// reason, so they travel with their start time.
						ENPMUItemType lLogicalName = lSwitchingPoint.ScriptLogicalNameSource;
						ENPMUItemType lNextLogicalName = lNextSwitchingPoint.ScriptLogicalNameSource;

						// Lear both items.
						lSwitchingPoint.Clear();
						// Both items are cleared first so that an undefined start (hour 255)
						// leaves its new slot empty instead of keeping stale data.
						lNextSwitchingPoint.Clear();
						
						// If the hour is undefined - the first item is always the one with hour value other than 255.
						if(lStart.Hour != 255)
						{
							// The earlier item's data moves to the later slot only when its hour
							// is defined, so undefined entries are pushed towards the end of the
							// list.
							lNextSwitchingPoint.Start = lStart;
							lNextSwitchingPoint.ScriptSelector = lScriptSelector;
							lNextSwitchingPoint.ScriptLogicalNameSource = lLogicalName;
						}
						if(lNextStart.Hour != 255)
						{
							// If the next item's hour is 255, this slot stays cleared after the
							// swap.
							lSwitchingPoint.Start = lNextStart;
							lSwitchingPoint.ScriptSelector = lNextScriptSelector;
							lSwitchingPoint.ScriptLogicalNameSource = lNextLogicalName;
						}

						// We already swapped - we must to check again for DAC=255 positions.
						lSwapped = true;
					}
				}
			}

			// Initial last start is the last minute in a day.
			int lLastStart = DEF_MINUTES_PER_HOUR * DEF_HOURS_PER_DAY;

			// For all items in reverse order.
			foreach(IESwitchingPoint lItem in Enumerable.Reverse(this))
			{
				// If this item is selected.
				if(lItem.StartItem.HasValue)
				{
					// Calculate the duration.
					int lDuration = lLastStart - lItem.StartInMinutes;

					// Make sure it's valid.
					if(lDuration < 0) lDuration = 0;
					else if(lDuration > DEF_MINUTES_PER_HOUR * DEF_HOURS_PER_DAY) lDuration = DEF_MINUTES_PER_HOUR * DEF_HOURS_PER_DAY;
					// Durations are filled from the end backwards: each item runs until the next
					// defined start. For starts at 360 and 1080 minutes, the last item gets 1440 -
					// 1080 = 360 and the first gets 1080 - 360 = 720. The value is clamped to
					// 0..1440.
					lItem.Duration = lDuration;

					// Store the last start.
					lLastStart = lItem.StartInMinutes;
				}
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Return the switching points count which are valid.
		/// </summary>
		public int ValidSwitchPointsCount
		{
			#region Getter

			// Counting stops at the first item with no start, so the count assumes the list is
			// sorted with undefined items at the end. A gap earlier in the list hides every item
			// after it.
			get
			{
				// Initial count.
				int lCount = 0;

				// For all items.
				foreach(IESwitchingPoint lItem in this)
				{
					// If the item is not valid.
					if(!lItem.StartItem.HasValue) break;
					lCount++;
				}

				// Return the count.
				return lCount;
			}

			#endregion
		}

		#endregion
	}

	#endregion


	#region Switching Point Data Base Table

	/// <summary>
	/// This data base table class represents the switching points in the data base.
	/// </summary>
	internal class EDSwitchingPoint : ECDBTable
	{
		#region Public constants
		public const string TABLE_NAME = "SwitchingPoints";
		public const string SWITCHING_POINT_ID = "SwitchingPointID";
		public const string PAGE_ID = "PageID";
		public const string CONTRACT_NUMBER = "ContractNumber";
		public const string DAY_NUMBER = "DayNumber";
		public const string SWITCHING_POINT = "SwitchingPoint";
		public const string START_TIME = "StartTime";
		public const string ACTIVE_RATE = "ActiveRate";
		public const string SCRIPT_LOGICAL_NAME = "ScriptLogicalName";
		public const string SOURCE = "Source";
		#endregion

		#region Construction

		/// <summary>
		/// This constructor creates a new instance of the EDSwitchingPoint class.
		/// </summary>
		public EDSwitchingPoint() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] { 
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SWITCHING_POINT_ID, ENDBDataType.Integer, true, false),                    // Database table ID.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.UInt, false, false),                              // Page id.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, CONTRACT_NUMBER, ENDBDataType.UInt, false, false),                      // Contract number.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, DAY_NUMBER, ENDBDataType.UInt, false, false),							  // The number of the given day (1..14).
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SWITCHING_POINT, ENDBDataType.UInt, false, false),					  // Switching point number.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, START_TIME, ENDBDataType.Varchar, 8, false, false),						  // Start time.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_RATE, ENDBDataType.UInt, false, false),						  // The active rate in the switching point (starting from this switching time).
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SCRIPT_LOGICAL_NAME, ENDBDataType.Varchar, 12, false, false),				  // Script logical name.
			EGFwk.Factory.NewDBColumn(TABLE_NAME, SOURCE, ENDBDataType.UInt, false, false),								  // Switching point source.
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
			// The single-column index serves page-wide queries; the composite index serves the
			// day-profile lookup in GetForDayProfile.
			pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
			pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID, CONTRACT_NUMBER, DAY_NUMBER });
		}
		#endregion
	}
	#endregion
}
