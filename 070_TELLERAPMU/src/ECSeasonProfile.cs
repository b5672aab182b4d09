/*
 * Defines the SeasonDefinition table layout and a season profile entry that keeps a season's name,
 * start date-time and week name as three optional data items keyed by contract and season number.
 * The profile persists to SeasonProfiles rows, hex-encoding both names and storing the start as
 * its DLMSData string. A row whose decoded name equals the empty default leaves the items loaded
 * without row data. Profiles order by the month and day of their start, with unused ones last.
 * Copy and Swap move values through the public properties after Clear resets the items, and any
 * in-place change to the start value marks the start item dirty through StartItem_OnChanged.
 */
using System;
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// Table schema for SeasonDefinition with eleven columns; the constants name the same columns
    /// for use in inserts and indices.
    /// </summary>
    public class EDSeasonDefinition : ECDBTable
    {
        public const string TABLE_NAME = "SeasonDefinition";
        public const string SEASON_DEFINITION_ID = "SeasonDefinitionID";
        public const string PAGE_ID = "PageID";
        public const string SEASON = "Season";
        public const string NAME = "Name";
        public const string DAY_INDEX_1 = "DayIndex1";
        public const string DAY_INDEX_2 = "DayIndex2";
        public const string DAY_INDEX_3 = "DayIndex3";
        public const string DAY_INDEX_4 = "DayIndex4";
        public const string DAY_INDEX_5 = "DayIndex5";
        public const string DAY_INDEX_6 = "DayIndex6";
        public const string DAY_INDEX_7 = "DayIndex7";

        public EDSeasonDefinition() : base(TABLE_NAME, true, 1, ENDBTableState.Created, 
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "SeasonDefinitionID", ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "PageID", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "Season", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "Name", ENDBDataType.Varchar, 50, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex1", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex2", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex3", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex4", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex5", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex6", ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex7", ENDBDataType.Integer, false, false)
            )
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Adds an index on the PageID column only.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pNumber, string pName, int pDay1, int pDay2, int pDay3, int pDay4, int pDay5, int pDay6, int pDay7)
        {
            // Takes the next free SeasonDefinitionID from the table and inserts one row, pairing
            // each column name with the argument in the same position.
            pDB.Insert(TABLE_NAME, new string[]{ SEASON_DEFINITION_ID, PAGE_ID, SEASON, NAME, DAY_INDEX_1, DAY_INDEX_2, DAY_INDEX_3, DAY_INDEX_4, DAY_INDEX_5, DAY_INDEX_6, DAY_INDEX_7 }, new object[]{ pDB.GetNextID(TABLE_NAME, SEASON_DEFINITION_ID), pPageID, pNumber, pName, pDay1, pDay2, pDay3, pDay4, pDay5, pDay6, pDay7 }, true, "CURRENT");
        }
    }

    public class ECSeasonProfile : ECPersisted, IESeasonProfile
    {
        public static readonly int CalculationYear = 1999;

        public ECSeasonProfile(IEDBConnection pDB, ECPMUGroup pGroup, ENPMUItemType pNameItemType, ENPMUItemType pStartItemType, ENPMUItemType pWeekNameItemType, int pContract, int pSeason)
            : base(pDB, "SeasonProfiles")
        {
            FGroup = pGroup;
            FContract = pContract;
            FSeason = pSeason;

            // All three items are created with the same contract and season keys, priority 20, and
            // an empty or default value.
            FNameItem = EGScheme.Factory.NewDataItem<string>(pNameItemType, pContract, pSeason, DEF_SEASON_NAME);
            FNameItem.Priority = 20;
            FStartItem = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(pStartItemType, pContract, pSeason, FDefaultStart);
            FStartItem.Priority = 20;
            FWeekNameItem = EGScheme.Factory.NewDataItem<string>(pWeekNameItemType, pContract, pSeason, DEF_WEEK_NAME);
            FWeekNameItem.Priority = 20;

            // Setup activity calendar items
            FStartItem.Value.OnChanged += new EventHandler(StartItem_OnChanged);

            // Optional items may stay without a value; DoValidate checks only a profile whose name
            // item has one.
            FNameItem.IsOptional = true;
            FStartItem.IsOptional = true;
            FWeekNameItem.IsOptional = true;
        }

        protected override void DoValidate()
        {
            // Checks run only when the group is included and the name item holds a value; then the
            // name must not be the empty default, and the week name must be set and non-empty. The
            // message shows the season one-based, so season 0 reports as 1.
            if (FGroup.IsIncluded && FNameItem.HasValue)
            {
                if (SeasonName == DEF_SEASON_NAME)
                    throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.SeasonNameNotProvidedMessage, FSeason+1));
                if (!FWeekNameItem.HasValue || FWeekNameItem.Value == DEF_WEEK_NAME)
                    throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.SeasonProfileIncompleteMessage, SeasonName));
            }
        }

        protected override bool GetIsDirty()
        {
            // Short-circuits, so the first dirty part ends the check.
            return base.GetIsDirty() || FNameItem.IsDirty || FStartItem.IsDirty || FWeekNameItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, "SeasonProfileID", -1);
            FContract = Mapping.GetValue<int>(pRecord, "ContractNumber", -1);
            FSeason = Mapping.GetValue<int>(pRecord, "SeasonNumber", -1);
            // Names are stored as hex strings and decoded here before comparison.
            string _tx = EGCommsCommon.HexStringToASCII(Mapping.GetValue<string>(pRecord, "SeasonName", DEF_SEASON_NAME));
            // When the decoded name equals the empty default, the row's start and week name are
            // not read; all three items are loaded with no argument.
            if (_tx == DEF_SEASON_NAME)
            {
                FNameItem.Load();
                FStartItem.Load();
                FWeekNameItem.Load();
            }
            else
            {
                FNameItem.Load(_tx);
                // Load Start item
                IEDLMSDateTime _start = EGCommsCommon.NewDLMSDateTime();
                _start.DLMSData = Mapping.GetValue<string>(pRecord, "SeasonStart", FDefaultStart.DLMSData);
                _start.OnChanged += new EventHandler(StartItem_OnChanged);
                FStartItem.Load(_start);
                // Load Week Name item
                _tx = Mapping.GetValue<string>(pRecord, "WeekName", DEF_WEEK_NAME);
                FWeekNameItem.Load(EGCommsCommon.HexStringToASCII(_tx));
            }
        }

        /// <summary>
        /// Write the data record.
        /// </summary>
        /// <param name="pRecord">The <see cref="TELLERA.AppFwk.IEDBResult"/></param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "SeasonProfileID", ID);
            Mapping.SetValue(pRecord, ELTariffManager.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, "ContractNumber", FContract);
            Mapping.SetValue(pRecord, "SeasonNumber", FSeason);
            // Both names go through ASCIIToHexString, the counterpart of the HexStringToASCII
            // decoding in ReadDataRecord.
            Mapping.SetValue(pRecord, "SeasonName", EGCommsCommon.ASCIIToHexString(FNameItem.Value, true, false));
            Mapping.SetValue(pRecord, "SeasonStart", FStartItem.Value.DLMSData);
            Mapping.SetValue(pRecord, "WeekName", EGCommsCommon.ASCIIToHexString(FWeekNameItem.Value, true, false));
        }

        public int CompareTo(IESeasonProfile pItem)
        {
            // A null item sorts after this one.
            if (pItem == null) return -1;
            // Profiles whose name item has no value sort after used ones, and two unused ones
            // compare equal.
            if ((!FNameItem.HasValue) && (!pItem.NameItem.HasValue)) return 0;
            if (!FNameItem.HasValue) return 1;
            if (!pItem.NameItem.HasValue) return -1;
            // Both are in use
            // do the ordering firstly on month and then on day
            byte _smonth = Start.Date.Month;
            int _imonth = pItem.Start.Date.Month;
            int _sday = Start.Date.DayOfMonth;
            int _iday = pItem.Start.Date.DayOfMonth;
            // Month times 1000 plus day gives one sortable number: 3 March gives 3003 and 20
            // November gives 11020, so March comes first; year and time are ignored.
            int _sdt = _smonth * 1000 + _sday;
            int _idt = _imonth * 1000 + _iday;
            return _sdt.CompareTo(_idt);
        }

        public void Copy(IESeasonProfile pSeasonProfile)
        {
            // Clear runs first, so copying from a profile without a start value leaves this one
            // empty.
            Clear();
            if (pSeasonProfile.StartItem.HasValue)
            {
                // A fresh date-time receives the source's date and time fields one by one, so the
                // Start setter below changes this copy and not the source's object.
                IEDLMSDateTime _dt = EGCommsCommon.NewDLMSDateTime();
                _dt.Date.Year = 0xFFFF; // Wildcard year
                _dt.Date.DayOfMonth = pSeasonProfile.Start.Date.DayOfMonth;
                _dt.Date.Month = pSeasonProfile.Start.Date.Month;
                _dt.Date.Year = pSeasonProfile.Start.Date.Year;
                _dt.Date.DayOfWeek = pSeasonProfile.Start.Date.DayOfWeek;
                _dt.Time.Hour = pSeasonProfile.Start.Time.Hour;
                _dt.Time.Minute = pSeasonProfile.Start.Time.Minute;
                _dt.Time.Second = pSeasonProfile.Start.Time.Second;
                _dt.Time.Hundredths = pSeasonProfile.Start.Time.Hundredths;
                Start = _dt;
                SeasonName = pSeasonProfile.SeasonName;
                WeekName = pSeasonProfile.WeekName;
            }
        }

        public void Swap(IESeasonProfile pSeasonProfile)
        {
            // Backup us
            IEDLMSDateTime _startbkp = EGCommsCommon.NewDLMSDateTime();
            _startbkp.DLMSData = Start.DLMSData;
            string _namebkp = SeasonName;
            string _weekbkp = WeekName;
            // Whether this profile was in use is judged by its name item, as in CompareTo.
            bool _isusedbkp = NameItem.HasValue;

            Clear();
            
            if (pSeasonProfile.NameItem.HasValue)
            {
                SeasonName = pSeasonProfile.SeasonName;
                Start = pSeasonProfile.Start;
                WeekName = pSeasonProfile.WeekName;
            }

            // The other profile is cleared only after its values were copied here, then receives
            // the backup if this profile was used; e.g. a used A swapped with an unused B leaves A
            // cleared and B holding A's name, start and week name.
            pSeasonProfile.Clear();

            if (_isusedbkp)
            {
                pSeasonProfile.SeasonName = _namebkp;
                pSeasonProfile.Start = _startbkp;
                pSeasonProfile.WeekName = _weekbkp;
            }
        }

        public void Clear()
        {
            // Each item is reloaded from null, which is how Copy and Swap reset a profile before
            // filling it.
            FNameItem.LoadFromObject(null);
            FStartItem.LoadFromObject(null);
            FWeekNameItem.LoadFromObject(null);
        }

        public string SeasonName { get { return FNameItem.Value; } set { FNameItem.Value = value; } }
        public IEDLMSDateTime Start
        {
            get { return FStartItem.Value; }
            set
            {
                // Mutates the passed object, keeping the first 22 characters of its DLMSData and
                // appending "FF"; value must not be null and its DLMSData must have at least 22
                // characters, or Substring throws.
                value.DLMSData = value.DLMSData.Substring(0, 22) + "FF";
                FStartItem.Value = value;
                // The handler is attached on every assignment, so in-place edits of the new value
                // also mark the item dirty.
                FStartItem.Value.OnChanged += new EventHandler(StartItem_OnChanged);
            }
        }
        public string WeekName { get { return FWeekNameItem.Value; } set { FWeekNameItem.Value = value; } }
        public int ContractNumber { get { return FContract; } }
        public int SeasonNumber { get { return FSeason; } }
        public IEPMUItem<string> NameItem { get { return FNameItem; } }
        public IEPMUItem<IEDLMSDateTime> StartItem { get { return FStartItem; } }
        public IEPMUItem<string> WeekNameItem { get { return FWeekNameItem; } }

        /// <summary>
        /// Start item changed event handler. Called when the DLMSData has changed.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void StartItem_OnChanged(object sender, EventArgs e)
        {
            // Marks only the start item dirty; GetIsDirty then reports the whole profile dirty.
            FStartItem.SetDirty();
        }

        private readonly ECPMUGroup FGroup;
        private int FContract;
        private int FSeason;
        private readonly IEPMUItem<string> FNameItem;
        private readonly IEPMUItem<IEDLMSDateTime> FStartItem;
        private readonly IEPMUItem<string> FWeekNameItem;
        /// <summary>
        /// Default start value, also the fallback DLMSData when a row has no SeasonStart.
        /// </summary>
        private readonly IEDLMSDateTime FDefaultStart = EGCommsCommon.NewDLMSDateTime();
        private const string DEF_SEASON_NAME = "";
        private const string DEF_WEEK_NAME = "";
    }
}
