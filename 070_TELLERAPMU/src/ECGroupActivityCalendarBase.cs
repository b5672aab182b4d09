/*
 * Models an activity calendar for one contract: a calendar name plus season, week and day profile
 * lists, and an optional special-day list. Every profile and its items are built up front in
 * InitialiseDataItems and registered in DataItems. ContractNumber minus one serves as the
 * zero-based contract index when items are created and profiles are fetched. DoSubGet loads day,
 * week and season profiles, sorts the seasons against the weeks and then renumbers identifiers.
 * DoSubSave renumbers before the base save. ReallocateIdentifiers renumbers IDs sequentially and
 * rewrites cross-references through old-to-new maps. The calendar name is stored hex-encoded at a
 * fixed length.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract class ECGroupActivityCalendarBase : ECPMUGroup, IEDLMSActivityCalendar, IEContract, IEGroupActivityCalendar
    {
        #region Private Fields

        /// <summary>
        /// Priority is set to 10 both when the item is created and again after every load.
        /// </summary>
        private IEPMUItem<string> FCalendarName;

        private IESeasonProfileList FSeasonProfiles;

        private IEWeekProfileList FWeekProfiles;

        private IEDayProfileList FDayProfiles;

        /// <summary>
        /// Not created in InitFields; it stays null until a caller assigns it through SpecialDays,
        /// which is why ReallocateIdentifiers checks it.
        /// </summary>
        private IESpecialDayList FSpecialDays;

        #endregion

        #region Constants
        /// <summary>
        /// These defaults are returned by the virtual Max properties; the loops in
        /// InitialiseDataItems read those properties, not the constants.
        /// </summary>
        private const int SEASONS = 12;

        private const int WEEK_PROFILES = 12;

        private const int DAY_PROFILES = 24;

        private const int SWITCHING_POINTS = 48;

        private const int RATES = 6;

        // Defaults
        private const string DEF_CALENDAR_NAME = "";

        #endregion

        #region Item Types

        protected abstract ENPMUItemType CalendarNameItemType { get; }
        protected abstract ENPMUItemType SeasonNameItemType { get; }
        protected abstract ENPMUItemType SeasonStartItemType { get; }
        protected abstract ENPMUItemType SeasonWeekNameItemType { get; }
        protected abstract ENPMUItemType WeekNameItemType { get; }
        protected abstract ENPMUItemType WeekDayOfWeekItemType { get; }
        protected abstract ENPMUItemType DayProfileDayIDItemType { get; }
        protected abstract ENPMUItemType SwitchStartTimeItemType { get; }
        protected abstract ENPMUItemType SwitchScriptLogicalNameItemType { get; }
        protected abstract ENPMUItemType SwitchScriptSelectorItemType { get; }

        public abstract int ContractNumber { get; }
        #endregion

        #region Constructor

        protected ECGroupActivityCalendarBase(IEDBConnection pDB, string pTableName, IEPage pPage)
            : base(pDB, pTableName, pPage)
        {
        }

        #endregion

        #region Public Methods

         /// <summary>
         /// Renumbers in a fixed order: day profiles, then week profiles, then seasons, then
         /// special days. Each stage can only rewrite references to IDs mapped in an earlier stage.
         /// For example, day profiles with IDs 5 and 9 become 1 and 2, giving the map {5→1, 9→2}. A
         /// week day that referred to 9 then becomes 2, and a reference to 7 stays 7 because it is
         /// not in the map.
         /// </summary>
         public void ReallocateIdentifiers()
        {
            Dictionary<int, int> lDayIDs = new Dictionary<int, int>();

            int lDayProfileIDIndex = DaysStartingIndex;

            foreach (IEDayProfile lDayProfile in FDayProfiles)
            {
                // Profiles without a value keep their ID and do not use up a new number.
                if (lDayProfile.DayIDItem.HasValue) // Defaults don't have values, so ignore these
                {
                    // The key is the old ID, so if two profiles share an old ID, the later
                    // profile's new ID is the one that references are rewritten to.
                    lDayIDs[lDayProfile.DayID] = lDayProfileIDIndex;

                    lDayProfile.DayID = (ushort)lDayProfileIDIndex;

                    lDayProfileIDIndex++;
                }
            }

            Dictionary<int, int> lWeekIDs = new Dictionary<int, int>();

            // Week numbering also starts from DaysStartingIndex.
            int lWeekProfileIDIndex = DaysStartingIndex;

            foreach (IEWeekProfile lWeekProfile in FWeekProfiles)
            {
                if (lWeekProfile.NameItem.HasValue) // Defaults don't have names, so ignore these
                {
                    // The week ID is the numeric code of the name's first character; the new name
                    // is the single character whose code is the new index, so index 1 gives
                    // U+0001.
                    int lOldWeekProfileID = Convert.ToInt32(lWeekProfile.NameItem.Value[0]); // Pick out the character

                    lWeekIDs[lOldWeekProfileID] = lWeekProfileIDIndex;

                    lWeekProfile.NameItem.Value = String.Format("{0}", (char)lWeekProfileIDIndex);

                    lWeekProfileIDIndex++;
                }

                // Runs for every week profile, named or not, so day references are rewritten even
                // in profiles that were skipped for renaming.
                for (int i = 0; i < WeekProfile.WEEK_DAYS; i++)
                {
                    if (lWeekProfile.WeekDaysItem[i].HasValue)
                    {
                        int lOldDayID = lWeekProfile.WeekDaysItem[i].Value;

                        // Day IDs with no entry in the map are left unchanged.
                        if (lDayIDs.ContainsKey(lOldDayID))
                        {
                            lWeekProfile.WeekDaysItem[i].Value = (byte)lDayIDs[lOldDayID];
                        }
                    }
                }
            }

            // Seasons start from DaysStartingIndex too. Only their names change; nothing else here
            // refers to a season name, so no map is built.
            int lSeasonIDIndex = DaysStartingIndex;

            foreach (IESeasonProfile lSeasonProfile in FSeasonProfiles)
            {
                if (lSeasonProfile.NameItem.HasValue) // Defaults don't have names, so ignore these
                {
                    lSeasonProfile.NameItem.Value = String.Format("{0}", (char)lSeasonIDIndex);

                    if (lSeasonProfile.WeekNameItem.HasValue)
                    {
                        int lOldWeekID = Convert.ToInt32(lSeasonProfile.WeekNameItem.Value[0]); // Pick out the character

                        // Season week references are rewritten through the week map built above,
                        // using the same first-character encoding.
                        if (lWeekIDs.ContainsKey(lOldWeekID))
                        {
                            lSeasonProfile.WeekNameItem.Value = String.Format("{0}", (char)lWeekIDs[lOldWeekID]);
                        }
                    }

                    lSeasonIDIndex++;
                }
            }

            // Special days are the only stage numbered from SpecialDaysStartingIndex.
            int lSpecialDaysIDIndex = SpecialDaysStartingIndex;

            if (FSpecialDays != null)
            {
                foreach (IESpecialDay lSpecialDay in FSpecialDays)
                {
                    if (lSpecialDay.IndexItem.HasValue) // Defaults don't have indices, so ignore these
                    {
                        if (lSpecialDay.DayIDItem.HasValue)
                        {
                            int lOldDayID = lSpecialDay.DayIDItem.Value;

                            if (lDayIDs.ContainsKey(lOldDayID))
                            {
                                lSpecialDay.DayIDItem.Value = (byte)lDayIDs[lOldDayID];
                            }
                        }

                        // The index is assigned after the day reference is remapped, so special
                        // days get consecutive indices in list order.
                        lSpecialDay.IndexItem.Value = (uint)lSpecialDaysIDIndex;

                        lSpecialDaysIDIndex++;
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Used as the fallback for every format code. IFormattable arguments are formatted with
        /// the current culture, other objects use ToString, and null becomes an empty string.
        /// </summary>
        private string HandleOtherFormats(string pFormat, object pArg)
        {
            if (pArg is IFormattable)
                return ((IFormattable)pArg).ToString(pFormat, CultureInfo.CurrentCulture);
            else if (pArg != null)
                return pArg.ToString();
            else
                return string.Empty;
        }

        #endregion

        #region Interface Overrides

        /// <summary>
        /// Performs actions which are specific to child groups
        /// </summary>
        protected override void DoSubGet()
        {
            // Get time of use profile items
            FDayProfiles.GetForContract(Page.ID, ContractNumber - 1);

            // Get week profiles
            FWeekProfiles.GetForContract(Page.ID, ContractNumber - 1);
     
            // Get season profiles
            FSeasonProfiles.GetForContract(Page.ID, ContractNumber - 1);

            // Seasons are sorted against the week profiles, so this has to come after all three
            // lists are loaded.
            FSeasonProfiles.SortSeasons(FWeekProfiles);

            // Re-allocate special day index and day profile IDs to avoid any clashes with defaults
            ReallocateIdentifiers();
        }

        /// <summary>
        /// Actions which should be performed before persisting the group
        /// </summary>
        protected override void DoSubSave()
        {
            // Re-allocating special day index and day profile IDs may clash with defaults so it needs performing first
            ReallocateIdentifiers();

            // Call base class to commit group
            base.DoSubSave();
        }

        /// <summary>
        /// Calculates if the PMU group is dirty (needs saving)
        /// </summary>
        protected override bool GetIsDirty()
        {
            // Adds the calendar name's dirty state to whatever the base reports.
            return base.GetIsDirty() || FCalendarName.IsDirty;
        }

        protected override void DoValidate()
        {
            // Seasons are put back in order before base validation sees them.
            FSeasonProfiles.SortSeasons(FWeekProfiles);

            base.DoValidate();
        }

        #endregion

        #region Base Overrides

        /// <summary>
        /// Inits non-DataItem data member fields (such as collections)
        /// </summary>
        protected override void InitFields()
        {
            // The lists are created here, before InitialiseDataItems runs, because that method
            // clears and fills them.
            base.InitFields();

            // Add DataItem Factories
            FSeasonProfiles = new ECSeasonProfileList(DB);

            // Registered so the base group handles each list as sub-data.
            RegisterSubData(FSeasonProfiles);

            FWeekProfiles = new ECWeekProfileList(DB);

            RegisterSubData(FWeekProfiles);

            FDayProfiles = new ECDayProfileList(DB);

            RegisterSubData(FDayProfiles);
        }

        protected override void InitialiseDataItems()
        {
            // Created with the zero-based contract index and an empty default name.
            FCalendarName = EGScheme.Factory.NewDataItem<string>(CalendarNameItemType, ContractNumber - 1, DEF_CALENDAR_NAME);
            FCalendarName.Priority = 10;
            DataItems.Add(FCalendarName);
            
            // The list is cleared first, so calling this again rebuilds the profiles instead of
            // appending a second set.
            FSeasonProfiles.Clear();

            // Each season adds three items (name, start and week name), so the default 12 seasons
            // add 36.
            for (int lSeason = 0; lSeason < MaxSeasons; lSeason++)
            {
                IESeasonProfile lSeasonProfile = new ECSeasonProfile(DB, this, SeasonNameItemType, SeasonStartItemType,
                    SeasonWeekNameItemType, ContractNumber - 1, lSeason);

                FSeasonProfiles.Add(lSeasonProfile);

                // Add season data items
                DataItems.Add(lSeasonProfile.NameItem);

                DataItems.Add(lSeasonProfile.StartItem);

                DataItems.Add(lSeasonProfile.WeekNameItem);
            }

            ///////////////////////////////////////////////////

            FWeekProfiles.Clear();

            // Each week profile adds its name item plus one item per week day.
            for (int lWeek = 0; lWeek < MaxWeekProfiles; lWeek++)
            {
                IEWeekProfile lWeekProfile = new ECWeekProfile(DB, this, WeekNameItemType, WeekDayOfWeekItemType, 
                    ContractNumber - 1, lWeek);

                FWeekProfiles.Add(lWeekProfile);

                // Add week data items
                DataItems.Add(lWeekProfile.NameItem);

                for (int i = 0; i < WeekProfile.WEEK_DAYS; i++)
                {
                    DataItems.Add(lWeekProfile.WeekDaysItem[i]);
                }
            }

            ///////////////////////////////////////////////////

            FDayProfiles.Clear();

            // Day profiles are built through GetNewDayProfile, so each gets MaxSwitchingPoints
            // switching points, and each switching point adds three items.
            for (int lDay = 0; lDay < MaxDayProfiles; lDay++)
            {
                IEDayProfile lDayProfile = GetNewDayProfile(lDay);

                FDayProfiles.Add(lDayProfile);

                // Add TimeOfUse profile data items
                DataItems.Add(lDayProfile.DayIDItem);

                foreach (IESwitchingPoint lSwitchingPoint in lDayProfile.SwitchingPoints)
                {
                    DataItems.Add(lSwitchingPoint.StartItem);

                    DataItems.Add(lSwitchingPoint.ScriptLogicalNameItem);

                    DataItems.Add(lSwitchingPoint.ScriptSelectorItem);
                }
            }
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The stored column holds the name hex-encoded, so it is decoded to ASCII before
            // loading. A missing value falls back to the empty default.
            FCalendarName.Load(EGCommsCommon.HexStringToASCII(Mapping.GetValue(pRecord, EDGroupActivityCalendarBase.CALENDAR_NAME, DEF_CALENDAR_NAME)));
            FCalendarName.Priority = 10;
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // The name is forced to exactly CalendarNameLength characters before encoding. With
            // the default of 6, "Weekdays" becomes "Weekda" and "Win" becomes "Win" followed by
            // three spaces.
            string lCalendarName = FCalendarName.Value;

            // Count() here is the LINQ character count, the same as Length.
            if (lCalendarName.Count() > CalendarNameLength)
            {
                lCalendarName = lCalendarName.Substring(0, CalendarNameLength);
            }

            if (lCalendarName.Count() < CalendarNameLength)
            {
                lCalendarName = lCalendarName.PadRight(CalendarNameLength); // Pad remainder with spaces
            }

            // The fixed-length text is hex-encoded for storage, mirroring the decode in
            // DoReadDataRecord.
            lCalendarName = EGCommsCommon.ASCIIToHexString(lCalendarName, true, false);

            Mapping.SetValue(pRecord, EDGroupActivityCalendarBase.CALENDAR_NAME, lCalendarName);
        }

        #endregion

        /// <summary>
        /// Only day profiles whose DayID has a value are listed, each wrapped as a selection
        /// labelled with the profile's Name.
        /// </summary>
        public List<IESelection<IEDayProfile>> GetUsedDayProfiles()
        {
            return DayProfiles.Where((def) => def.DayIDItem.HasValue).Select<IEDayProfile, IESelection<IEDayProfile>>((def) => EGFwk.Factory.NewSelection(def.Name, def)).ToList();
        }

        /// <summary>
        /// Overidden to be able to abstract out the season and
        /// week name characters into the view.
        /// </summary>
        /// <param name="pFormatType"></param>
        /// <returns></returns>
        public object GetFormat(Type pFormatType)
        {
            // Returning this for ICustomFormatter requests means string formatting with this
            // object as provider calls Format below; any other format type gets null.
            if (pFormatType == typeof(ICustomFormatter))
                return this;
            else
                return null;
        }

        /// <summary>
        /// Overidden to be able to abstract out the season and
        /// week name characters into the view.
        /// </summary>
        public string Format(string pFormat, object pArg, IFormatProvider pFormatProvider)
        {
            try
            {
                // Every case, including the default, currently formats the same way; a null format
                // is matched as an empty one.
                switch ((pFormat ?? string.Empty).ToUpper(CultureInfo.InvariantCulture))
                {
                    case "CN": // Contract Number
                        return HandleOtherFormats(pFormat, pArg);
                    case "WN": // Week Name Character
                        return HandleOtherFormats(pFormat, pArg);
                    case "SN": // Season Name Character
                        return HandleOtherFormats(pFormat, pArg);
                    default:
                        return HandleOtherFormats(pFormat, pArg);
                }
            }
            catch (FormatException e)
            {
                // The original FormatException is kept as the inner exception, and the message
                // names the offending format string.
                throw new FormatException(string.Format("The format of '{0}' is invalid.", pFormat), e);
            }
        }

        /// <summary>
        /// Builds a fresh profile for the given zero-based day index with this contract's index and
        /// MaxSwitchingPoints; it is not added to DayProfiles.
        /// </summary>
        public IEDayProfile GetNewDayProfile(int pDay)
        {
            return new ECDayProfile(DB, this, DayProfileDayIDItemType, SwitchStartTimeItemType,
                    SwitchScriptLogicalNameItemType, SwitchScriptSelectorItemType, ContractNumber - 1, pDay, MaxSwitchingPoints);
        }

        #region Properties

        public IEPMUItem<string> CalendarNameItem
        {
            get { return FCalendarName; }
        }
        public string CalendarName
        {
            get { return FCalendarName.Value; }

            set { FCalendarName.Value = value; }
        }

        /// <summary>
        /// Virtual, so a subclass can change how many day profiles InitialiseDataItems builds; the
        /// same applies to the other Max properties.
        /// </summary>
        public virtual int MaxDayProfiles
        {
            get
            {
                return DAY_PROFILES;
            }
        }

        public virtual int MaxWeekProfiles
        {
            get
            {
                return WEEK_PROFILES;
            }
        }

        public virtual int MaxSwitchingPoints
        {
            get
            {
                return SWITCHING_POINTS;
            }
        }

        public virtual int MaxSeasons
        {
            get
            {
                return SEASONS;
            }
        }

        public virtual int MaxRates
        {
            get
            {
                return RATES;
            }
        }
        public virtual int MaxScriptsNumber
        {
            get
            {
                // A fixed default of 97 that subclasses may override.
                return 97;
            }
        }
        /// <summary>
        /// Both parameters are ignored here, and the result is the default energy rate list sized
        /// by MaxRates.
        /// </summary>
        public virtual IList<IETariffRate> GetRatesNumber(ENScriptActions pScriptAction, int pTariffOperatingMode = 0)
        {
            return ECTariffRate.GenerateDefaultEnergyRates(MaxRates);
        }
        public virtual int MaxScriptActions
        {
            get
            {
                return 12;
            }
        }
        public IESeasonProfileList SeasonProfiles
        {
            get
            {
                return FSeasonProfiles;
            }
        }

        public IEWeekProfileList WeekProfiles
        {
            get
            {
                return FWeekProfiles;
            }
        }

        public IEDayProfileList DayProfiles
        {
            get
            {
                return FDayProfiles;
            }
        }

        public IESpecialDayList SpecialDays
        {
            get
            {
                return FSpecialDays;
            }
            set
            {
                FSpecialDays = value; // Allow the plug-ins to set these directly until thier special days have been captured
            }
        }

        /// <summary>
        /// Controls both the truncation and the space-padding of the name in DoWriteDataRecord.
        /// </summary>
        public virtual int CalendarNameLength
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// ReallocateIdentifiers uses this as the first number for day, week and season identifiers
        /// alike.
        /// </summary>
        public virtual int DaysStartingIndex
        {
            get
            {
                return 1;
            }
        }

        public virtual int WeeksStartingIndex
        {
            get
            {
                return 1;
            }
        }

        public virtual int SeasonsStartingIndex
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The first index handed out to special days by ReallocateIdentifiers.
        /// </summary>
        public virtual int SpecialDaysStartingIndex
        {
            get
            {
                return 1;
            }
        }

        #endregion
    }
}
