/*
 * Represents one numbered exclusion entry of a PMU group as three PMU data items (a date, a day
 * number and a season number) and maps them to and from an ExclusionDate row. ReadDataRecord loads
 * the items from a record, and WriteDataRecord writes them back along with the owning group's page
 * ID. Kind is not stored: it is worked out from Season and the day value, and setting it adjusts
 * both so that a later read gives the same kind back.
 */
using System;
using TELLERA.Base;
namespace TELLERA.PMU
{
    /// <summary>
    /// Exclusion date in PMU terms
    /// </summary>
    internal class ECExclusionDate :  ECPersisted, IEExclusionDate
    {
        /// <summary>
        /// The all-zero date text is what the exclusion list's unused checks compare against, so
        /// new entries start as free slots.
        /// </summary>
        private const string DEF_DATE = "0000";
        private const byte DEF_DAY_NUMBER = 0;
        private const byte DEF_SEASON_NUMBER = 0;

        private ECPMUGroup FGroup;
        private int FIndex;
        private IEPMUItem<IE16BitActionDate> FDateItem;
        private IEPMUItem< byte> FDayItem;
        private IEPMUItem< byte> FSeasonItem;

        private IEDayDefinition FDayDefinition;// if required for export

        /// <summary>
        /// Each item is created for the same index with the defaults, so a fresh entry has date
        /// "0000", day 0 and season 0.
        /// </summary>
        public ECExclusionDate(ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pDayItemType, ENPMUItemType pSeasonItemType)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FDateItem = EGScheme.Factory.NewDataItem<IE16BitActionDate>(pDateItemType, pIndex, EGScheme.Factory.New16BitActionDate(DEF_DATE));
            FDayItem = EGScheme.Factory.NewDataItem<byte>(pDayItemType, pIndex, DEF_DAY_NUMBER);
            FSeasonItem = EGScheme.Factory.NewDataItem<byte>(pSeasonItemType, pIndex, DEF_SEASON_NUMBER);
        }

        protected override void DoSubGet()
        {
            // not needed
        }

        protected override void DoSubSave()
        {
            // not needed
        }

        protected override void DoSubState(IEState pState)
        {
            // not needed
        }

        protected override void DoValidate()
        {
            // not needed
        }

        protected override IEDataTable GetDataTable()
        {
            return new EDExclusionDate();
        }

        protected override bool GetIsDirty()
        {
            // The setters below only call SetDirty on the items, so the item flags must be
            // included here for those edits to count as unsaved.
            return base.GetIsDirty() || FDateItem.IsDirty || FDayItem.IsDirty || FSeasonItem.IsDirty ;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("ExclusionDateID", -1);
            // SetNumber replaces the index given at construction; a missing field gives -1.
            FIndex = pRecord.GetIntByName("SetNumber", -1);
            FDateItem.Load(EGScheme.Factory.New16BitActionDate(pRecord.GetStringByName("ExclusionDate",DEF_DATE)));
            FDayItem.Load(pRecord.GetByteByName("DayNumber", DEF_DAY_NUMBER));
            FSeasonItem.Load(pRecord.GetByteByName("SeasonNumber", DEF_SEASON_NUMBER));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("ExclusionDateID", ID);
            // FGroup and its Page must be set before writing, because the page ID is read from
            // them.
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("SetNumber", FIndex);
            // The date is stored as its meter text, the same form ReadDataRecord passes back to
            // New16BitActionDate.
            pRecord.SetValue("ExclusionDate", FDateItem.Value.AsMeterData);
            pRecord.SetValue("DayNumber", FDayItem.Value);
            pRecord.SetValue("SeasonNumber", FSeasonItem.Value);
        }


        public IE16BitActionDate Date { get { return FDateItem.Value; } }
        public IEDayDefinition DayDefinition
        {
            get { return FDayDefinition; }
            set { FDayDefinition = value; }
        }
        public ENExclusionType Kind
        {
            get 
            {
                // Season 0 wins over the day value, so season 0 with day 7 still reads as
                // etChangeDay. With season 2, day 7 gives etChangeSeason and day 3 gives
                // etDayType.
                if (Season == 0)   // since legacy data sets both of these....
                {
                    return ENExclusionType.etChangeDay;
                }
                if (FDayItem.Value == 7) return ENExclusionType.etChangeSeason;
                else return ENExclusionType.etDayType;
            }
            set
            {
                ENExclusionType lType = (ENExclusionType)value;
                switch (lType)
                {
                    case ENExclusionType.etChangeDay:
                        // Clearing the season is what makes the getter report etChangeDay; a
                        // leftover day 7 is then replaced so the entry names a real day.
                        Season = 0;
                        if (FDayItem.Value == 7)
                        {
                            NewDay = ENDaysOfWeek.Mon;  // needed because PMU does not have 'no change' for day, but does allow season change without
                        }                                // ...so pemtive zero is set
                        break;
                    case ENExclusionType.etChangeSeason:
                        if (Season == 0) Season = 1; // since legacy data sets both of these we cater for this
                        // Day 7 is forced so that the getter reports etChangeSeason once Season is
                        // nonzero.
                        if (FDayItem.Value != 7)
                        {
                            FDayItem.Value = 7;   // no change day in PMU
                            FDayItem.SetDirty();
                        }
                        break;
                    case ENExclusionType.etDayType:
                        if (Season == 0) Season = 1; // since legacy data sets both of these we cater for this
                        if (FDayItem.Value == 7)
                        {
                            NewDay = ENDaysOfWeek.Mon; // because 7 indicates season change only.
                        }
                        break;
                    default:
                        // Any other enum value is rejected, with the value named in the message.
                        throw EGGlobal.Factory.NewException(string.Format(ELTariff.InvalidExclusionTypeError,value.ToString()));
                }
            }
        }
        public ENDaysOfWeek NewDay
        {
            get 
            {
                try
                {
                    return (ENDaysOfWeek)FDayItem.Value;
                }
                catch
                {
                    // Any failure of the cast is reported as an invalid day number rather than
                    // passed on.
                    throw EGGlobal.Factory.NewException(ELTariff.InvalidDayNumberError);
                }
            }
            set 
            { 
                // Need to register change even if value is same as existing because of special kind = change demand but no day change
                if (FDayItem.Value == 7 || NewDay != value) 
                {
                    FDayItem.Value = (byte)value;
                    FDayItem.SetDirty();
                }
            }
        }
        public byte Season
        {
            get { return FSeasonItem.Value; }
            set
            {
                // Seasons 0 to 15 are accepted; 16 or more throws, with 16 passed to the message
                // as the limit.
                if (value >= 16)
                {
                    throw EGGlobal.Factory.NewException(string.Format(ELTariff.InvalidSeasonValueError,16));
                }
                // An equal value leaves the item untouched, so it is not marked dirty.
                if (Season != value)
                {
                    FSeasonItem.Value = value;
                    FSeasonItem.SetDirty();
                }
            }
        }
        public int Index
        {
            get { return FIndex; }
        }
        public IEPMUItem<IE16BitActionDate> DateItem
        {
            get { return FDateItem; }
        }
        public IEPMUItem<byte> DayItem
        {
            get { return FDayItem; }
        }
        public IEPMUItem<byte> SeasonItem
        {
            get { return FSeasonItem; }
        }
    }
}
