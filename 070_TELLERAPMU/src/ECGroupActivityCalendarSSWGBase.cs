using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>The base SSWG Activity Calendar implementation that PMU vendors should inherit from.</summary>
    /// <remarks>This base class contains lots of rules that should be kind of universal for all SSWG Activity Calendars.</remarks>
    public abstract class ECGroupActivityCalendarSSWGBase : ECPMUGroup, IEGroupActivityCalendar
    {
        #region Attributes

        /// <summary>The tariff page for which this Activity Calendar is defined.</summary>
        private readonly IETariffSSWGPage FPage;

        /// <summary>The PMU item for the Activity Calendar name data information.</summary>
        private IEPMUItem<string> FCalendarName;

        /// <summary>The SSWG Season Profile list.</summary>
        private IESeasonProfileList FSeasonProfiles;

        /// <summary>The SSWG Week Profile list.</summary>
        private IEWeekProfileList FWeekProfiles;

        /// <summary>The SSWG Day Profile list.</summary>
        private IEDayProfileList FDayProfiles;

        /// <summary>The special days.</summary>
        private IESpecialDayList FSpecialDays;

        /// <summary>The scripts.</summary>
        private IEScriptList FScripts;
        #endregion

        #region Constants
        
        /// <summary>Seasons in use in the SSWG Tariff Calendar.</summary>
        private const Int32 SEASONS = 6;

        /// <summary>Week Profiles in use in the SSWG Tariff Calendar.</summary>
        private const Int32 WEEK_PROFILES = 6;

        /// <summary>Day Profiles in use in the SSWG Tariff Calendar.</summary>
        private const Int32 DAY_PROFILES = 18;

        /// <summary>Switching Points in use in the SSWG Tariff Calendar.</summary>
        private const Int32 SWITCHING_POINTS = 48;

        /// <summary>The calendar name length.</summary>
        private const Int32 CALENDAR_NAME_LENGTH = 6;

        /// <summary>The default calendar name.</summary>
        private const String DEF_CALENDAR_NAME = "";

        /// <summary>Special days in use in the SSWG Tariff Calendar.</summary>
        private const Int32 SPECIAL_DAYS = 50;

        /// <summary>The maximum scripts number that is permitted.</summary>
        private const Int32 MAX_SCRIPTS_NUMBER = 49;

        /// <summary>The maximum number of script actions permitted per script.</summary>
        private const Int32 MAX_SCRIPT_ACTIONS = 12;

        #endregion

        #region Properties

        /// <summary>The item type of the Calendar Name item.</summary>
        protected abstract ENPMUItemType CalendarNameItemType { get; }

        /// <summary>The item type of a SSWG season profile name item.</summary>
        protected abstract ENPMUItemType SeasonNameItemType { get; }

        /// <summary>The item type of a start day item.</summary>
        protected abstract ENPMUItemType SeasonStartItemType { get; }

        /// <summary>The item type of a week profile name item of a SSWG season profile item.</summary>
        protected abstract ENPMUItemType SeasonWeekNameItemType { get; }

        /// <summary>The item type of a SSWG week profile name item.</summary>
        protected abstract ENPMUItemType WeekNameItemType { get; }

        /// <summary>The item type of the SSWG week profile day of week item.</summary>
        protected abstract ENPMUItemType WeekDayOfWeekItemType { get; }

        /// <summary>The item type of the SSWG day profile day id item.</summary>
        protected abstract ENPMUItemType DayProfileDayIDItemType { get; }

        /// <summary>The item type of the SSWG day profile switches starts time item.</summary>
        protected abstract ENPMUItemType SwitchStartTimeItemType { get; }

        /// <summary>The item type of the SSWG day profile switch scripts logical name item.</summary>
        protected abstract ENPMUItemType SwitchScriptLogicalNameItemType { get; }

        /// <summary>The item type of the SSWG day profile switches selector item.</summary>
        protected abstract ENPMUItemType SwitchScriptSelectorItemType { get; }

        /// <summary>The special day type.</summary>
        /// <remarks>This is used for "Shared SSWG Activity Calendar Attribute 9: Spec day groups" filtering rule.</remarks>
        /// <value>The special day type.</value>
        protected abstract Int32 SpecialDayType { get; }

        /// <summary>The item type of a script indentifier item.</summary>
        protected abstract ENPMUItemType ScriptIndentifierItemType { get; }

        /// <summary>The item type of an action specification item.</summary>
        protected abstract ENPMUItemType ActionSpecificationItemType { get; }

        /// <summary>The item type of an action parameter item.</summary>
        protected abstract ENPMUItemType ActionParameterItemType { get; }

        #endregion

        #region Constructors

        /// <summary>Initialises a new instance of the ECGroupActivityCalendarSSWGBase class.</summary>
        /// <param name="pDB">The DB object to use to access the database.</param>
        /// <param name="pPage">The tariff page for which this Activity Calendar is defined.</param>
        protected ECGroupActivityCalendarSSWGBase(IEDBConnection pDB, IETariffSSWGPage pPage)
            : base(pDB, "ActivityCalendarSSWG", pPage)
        {
            // Kept so that DoSubGet can fetch each list by this page's ID.
            FPage = pPage;
        }

        #endregion

        #region Destructors
        #endregion

        #region Public methods
        #endregion

        #region Protected and private methods

        /// <summary>Populates this SSWG Activity Calendar with its seasons, sub-days and known special days.</summary>
        protected override void DoSubGet()
        {
            FDayProfiles.GetForContract(Page.ID, 0);
            FWeekProfiles.GetForContract(Page.ID, 0);
            FSeasonProfiles.GetForContract(Page.ID, 0);
            // Special days are fetched with the vendor's SpecialDayType so that only days of that
            // type are loaded; the profile lists pass 0 and scripts are fetched by page alone.
            FSpecialDays.GetForContract(Page.ID, SpecialDayType);
            FScripts.GetForPage(Page.ID);
        }

        /// <summary>
        /// Performs validation checks of this Electricity Group specific to this 
        /// Electricity Group, over and above the standard validation checks for all 
        /// Electricity Groups, defined in the ValidateBase method.
        /// </summary>
        protected override void DoValidate()
        {
            // Base validation runs first; if it throws, none of the calendar rules below are
            // checked.
            base.DoValidate();

            //if the item is included in the group, make sure all is correct

            if (IsIncluded)
            {
                // Every one of the 18 slots always exists, so only slots that have a day ID are
                // treated as used and validated.
                foreach (IEDayProfile di in this.DayProfiles)
                {
                    //Validate day profiles
                    if (di.DayIDItem.HasValue)
                    {
                        // If there are any switches with start times configured, make sure the first switch time is at time 00:00
                        bool hasFirstSwitchTimeAt00 = di.SwitchingPoints.Where(pSwt => pSwt.StartItem.HasValue && pSwt.StartInMinutes == 0).Any();
                        // A used day profile with no start times at all also fails here, because
                        // Any is false on an empty sequence.
                        if (!hasFirstSwitchTimeAt00)
                        {
                            throw EGFwk.Factory.NewValidationException(
                                String.Format(ELTariff.FirstSwitchTimeNotAt00Message,
                                              di.Name));
                        }

                        // Make sure no sub days have an identical switching time (or in other words, 2 different switching points share the same start time)
                        List<IESwitchingPoint> switchingPointsWithStartTime = di.SwitchingPoints.Where(pSwtPt => pSwtPt.StartItem.HasValue).ToList();
                        // Only the first start time shared by two or more switching points is
                        // reported, even when several are shared. Points without a start time were
                        // filtered out above, so empty slots never clash with each other.
                        var identicalSwitchingPointGroup = switchingPointsWithStartTime.GroupBy(pSwtPt => pSwtPt.StartInMinutes).FirstOrDefault(pGrp => pGrp.Count() > 1);
                        if (identicalSwitchingPointGroup != null)
                        {
                            // The group key is minutes since midnight, so it is split into
                            // two-digit hours and minutes; 510 gives "08" and "30".
                            throw EGFwk.Factory.NewValidationException(
                                String.Format(ELTariff.MaximumNumberOfAllowedScriptsWasExceeded,
                                              (identicalSwitchingPointGroup.Key/60).ToString("00"),
                                              (identicalSwitchingPointGroup.Key%60).ToString("00"),
                                              di.Name,
                                              MAX_SCRIPT_ACTIONS));
                        }

                        // Validate scripts
                        ENPMUItemType[] varEnergyItems = new[]
                        {
                            ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask,
                            ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask
                        };
                        // Inner join of switching points to scripts on selector and identifier. A
                        // switching point whose selector matches no script drops out, and so does
                        // a script that no switching point selects. Only the six energy register
                        // activation actions are kept, so demand, relay and limiter actions never
                        // take part in the 00:00 rule.
                        var switching = switchingPointsWithStartTime.Join(Scripts, swt => swt.ScriptSelector, script => script.ScriptIdentifier,(swt, script) => new { StartInMinutes = swt.StartInMinutes,ScriptActions = script.ScriptActions.Where(act => act.ScriptActionItem.HasValue && varEnergyItems.Contains(act.ScriptActionItem.Value)).Select(act => act.ScriptActionItem.Value) }).ToList();

                        var actionsAt00 = switching.Where(switchingaction => switchingaction.StartInMinutes == 0).SelectMany(pAction => pAction.ScriptActions);
                        // Each energy action used at any time of the day must also be set by a
                        // script switched at 00:00. For example, if import active energy is
                        // switched on at 08:00 but the 00:00 script only sets export active
                        // energy, import active energy is reported. Distinct lists each missing
                        // quantity once.
                        var actionsNotDefinedAt00 = switching.SelectMany(pAction => pAction.ScriptActions).Distinct().Where(action => !actionsAt00.Contains(action));
                                              
                        // Only energy registers need to have switching actions at 00:00 
                        if (actionsNotDefinedAt00.Any())
                        {
                            // Each missing quantity goes on its own quoted, tab-indented line,
                            // with a final newline before the profile name.
                            string strQuantities = "";
                            actionsNotDefinedAt00.ToList().ForEach(pAction => strQuantities += "\n\t'" + GetActionDescription(pAction) + "'");
                            strQuantities += "\n";
                            throw EGFwk.Factory.NewValidationException(
                                    String.Format(ELTariff.DefinitionMustStartAt00,
                                                  strQuantities,
                                                  di.Name));
                        }
                    }
                }
            }
        }

        /// <summary>Gets the description from a script item type value.</summary>
        /// <param name="pItemType">The script action item type.</param>
        /// <returns>The description for the item type</returns>
        protected virtual string GetActionDescription(ENPMUItemType pItemType)
        {
            // Any item type not listed here, including non-energy actions, is described as an
            // unknown script action. Relay connect and disconnect share one description.
            switch (pItemType)
            {
                case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationActiveEnergyImport;
                case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationActiveEnergyExport;
                case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationReactiveEnergyImport;
                case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationReactiveEnergyExport;
                case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationApparentEnergyImport;
                case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationApparentEnergyExport;
                case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationMaxiumumDemand;
                case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                    return ELTariff.ScriptAction_OutputControl;
                case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                    return ELTariff.ScriptAction_OutputControl;
                case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter1;
                case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter2;
                case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter3;
                case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter4;
                case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter5;
                case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter6;
                default:
                    return ELTariff.UnknownScriptAction;
            }
        }

        /// <summary>Initialises this instance.</summary>
        protected override void InitFields()
        {
            // Base fields are initialised before the lists are created and registered.
            base.InitFields();

            //Season profiles
            FSeasonProfiles = new ECSeasonProfileList(DB);
            // These lists are used by InitialiseDataItems and DoSubGet, which would fail on null
            // if they ran before this method.
            RegisterSubData(FSeasonProfiles);

            //Week profiles
            FWeekProfiles = new ECWeekProfileList(DB);
            RegisterSubData(FWeekProfiles);

            //DayProfiles
            FDayProfiles = new ECDayProfileList(DB);
            RegisterSubData(FDayProfiles);

            //Special days
            FSpecialDays = new ECSpecialDayList(DB);
            RegisterSubData(FSpecialDays);

            //Scripts
            FScripts = new ECScriptList(DB);
            RegisterSubData(FScripts);

        }

        /// <summary>Intialises the data items.</summary>
        protected override void InitialiseDataItems()
        {
            FCalendarName = EGScheme.Factory.NewDataItem<String>(CalendarNameItemType, 0, DEF_CALENDAR_NAME);
            DataItems.Add(FCalendarName);

            //Seasons
            FSeasonProfiles.Clear();
            // Every slot is created whether it is used or not, so the counts here fix the shape of
            // the calendar. Unused slots are told apart later by whether their items have values.
            for (int s = 0; s < SEASONS; s++)
            {
                ECSeasonProfile seasonProfile = new ECSeasonProfile(DB, this, SeasonNameItemType, SeasonStartItemType, SeasonWeekNameItemType, 0, s);
                FSeasonProfiles.Add(seasonProfile);
                DataItems.Add(seasonProfile.NameItem);
                DataItems.Add(seasonProfile.StartItem);
                DataItems.Add(seasonProfile.WeekNameItem);                      
            }

            //Week Profiles
            FWeekProfiles.Clear();
            for (int w = 0; w < WEEK_PROFILES; w++)
            {
                ECWeekProfile weekProfile = new ECWeekProfile(DB, this, WeekNameItemType, WeekDayOfWeekItemType, 0, w);
                FWeekProfiles.Add(weekProfile);
                DataItems.Add(weekProfile.NameItem);

                // One day item for each day of the week, indexes 0 to 6.
                for (int d = 0; d < 7; d++)
                {
                    DataItems.Add(weekProfile.WeekDaysItem[d]);
                }
            }

            //Day Profiles
            FDayProfiles.Clear();
            for (int d = 0; d < DAY_PROFILES; d++)                  
            {
                // Each day profile adds its day ID item plus three items per switching point; with
                // 48 points that is 144 items per profile.
                ECDayProfile dayProfile = new ECDayProfile(DB, this, DayProfileDayIDItemType, SwitchStartTimeItemType, SwitchScriptLogicalNameItemType, SwitchScriptSelectorItemType, 0, d, SWITCHING_POINTS);
                FDayProfiles.Add(dayProfile);
                DataItems.Add(dayProfile.DayIDItem);

                foreach (IESwitchingPoint sp in dayProfile.SwitchingPoints)
                {
                    DataItems.Add(sp.StartItem);
                    DataItems.Add(sp.ScriptLogicalNameItem);
                    DataItems.Add(sp.ScriptSelectorItem);
                }
            }

            //Special days
            FSpecialDays.Clear();
            for (int pos = 0; pos < SPECIAL_DAYS; pos++)
            {
                // Special days use fixed item types; only SpecialDayType comes from the vendor.
                ECSpecialDay special = new ECSpecialDay(DB, this, ENPMUItemType.DLMSSpecialDayIndex, ENPMUItemType.DLMSSpecialDayDate, ENPMUItemType.DLMSSpecialDayDayID, SpecialDayType, pos);
                FSpecialDays.Add(special);
                DataItems.Add(special.IndexItem);
                DataItems.Add(special.DateItem);
                DataItems.Add(special.DayIDItem);

                //Special days are not always used, so they are optional for validation
                special.IndexItem.IsOptional = true;
                special.DateItem.IsOptional = true;
                special.DayIDItem.IsOptional = true;
            }

            //Scripts
            FScripts.Clear();
            // Each script adds one identifier item plus an action and a parameter item for each of
            // its 12 actions.
            for (int pos = 0; pos < MAX_SCRIPTS_NUMBER; pos++)
            {
                ECScript script = new ECScript(DB, this, ScriptIndentifierItemType, ActionSpecificationItemType, ActionParameterItemType, pos, MAX_SCRIPT_ACTIONS);
                FScripts.Add(script);
                DataItems.Add(script.ScriptIdentifierItem);

                foreach (IEScriptAction action in script.ScriptActions)
                {
                    DataItems.Add(action.ScriptActionItem);
                    DataItems.Add(action.ParameterItem);
                }
            }
        }

        /// <summary>Reads all the column of the activity calendar row from the database.</summary>
        /// <param name="pRecord">The database record to read information from.</param>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            //Convert the data, and load it into the data items
            FCalendarName.Load(EGCommsCommon.HexStringToASCII(Mapping.GetValue<String>(pRecord, EDGroupActivityCalendarSSWG.CALENDAR_NAME, DEF_CALENDAR_NAME)));
        }

        /// <summary>Writes all the column of the activity calendar row to the database.</summary>
        /// <param name="pRecord">The database record to write information to.</param>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // The stored name is always exactly CALENDAR_NAME_LENGTH characters. "Winter2024"
            // becomes "Winter" and "Sum" becomes "Sum" followed by three spaces.
            String name = FCalendarName.Value;
            if (name.Count() > CALENDAR_NAME_LENGTH) //Truncte excess characters from Calendar Name
            {
                name = name.Substring(0, CALENDAR_NAME_LENGTH);
            }
            if (name.Count() < CALENDAR_NAME_LENGTH)//Ensure that Calendar Name is of correct length.
            {
                name = name.PadRight(CALENDAR_NAME_LENGTH); //No characters added, only padded string.
            }
            // Six characters encode to twelve hex characters, well within the 50-character
            // CalendarName column.
            name = EGCommsCommon.ASCIIToHexString(name, true, false); //Calendar name is an array of NCHAR, but is passed as ASCII CHARS
            Mapping.SetValue(pRecord, EDGroupActivityCalendarSSWG.CALENDAR_NAME, name);
        }

        #endregion

        #region IEGroupActivityCalendar Members

        /// <summary>Gets a new SSWG day Profile object of the type and structure required.</summary>
        /// <param name="pDayID">The day ID of the new Day Profile object.</param>
        /// <returns>A new SSWG day Profile object</returns>
        public IEDayProfile GetNewDayProfile(Int32 pDayID)
        {
            // The requested day ID is passed in the slot index position, and the page position is
            // 0.
            return new ECDayProfile(DB, this, DayProfileDayIDItemType, SwitchStartTimeItemType, SwitchScriptLogicalNameItemType, SwitchScriptSelectorItemType, 0, pDayID, SWITCHING_POINTS);
        }

        /// <summary>Gets a new SSWG Script object of the type and structure required.</summary>
        /// <returns>A new Script object</returns>
        public IEScript GetNewScript()
        {
            // New scripts are always created at position 0 with room for MAX_SCRIPT_ACTIONS
            // actions.
            return new ECScript(DB, this, ScriptIndentifierItemType, ActionSpecificationItemType, ActionParameterItemType, 0, MAX_SCRIPT_ACTIONS);
        }

        /// <summary>Returns a list of selections of day profiles that are in use by all the tariff pages (through the calendar links).</summary>
        /// <returns>A list of day profile objects</returns>
        public List<IESelection<IEDayProfile>> GetUsedDayProfiles()
        {
            // Only day profiles that have a day ID are offered, each labelled with its name.
            return DayProfiles.Where(def => def.DayIDItem.HasValue).Select(def => EGFwk.Factory.NewSelection(def.Name, def)).ToList();
        }

        /// <summary>Reallocates the identifiers. Useful when tariff pages are deleted. This method must be called before a commit to make sure indices are done properly!.</summary>
        /// <remarks>This method will reallocate the day, week and special days indices. Days will be first, then week profiles, and finally special days</remarks>
        public void ReallocateIdentifiers()
        {
            // Renumbers every used day profile, in list order, from DaysStartingIndex with no
            // gaps, and records old ID to new ID so references can follow. For example, used IDs
            // 3, 7 and 9 become 1, 2 and 3, and a week day that pointed at 7 then points at 2. The
            // day map must be complete before week profiles and special days are remapped below.
            Dictionary<int, int> dayProfilesDict = new Dictionary<int, int>();
            int currentDayIndex = DaysStartingIndex;
            foreach (IEDayProfile cd in FDayProfiles.Where(cd => cd.DayIDItem.HasValue)) 
            {
                dayProfilesDict[cd.DayID] = currentDayIndex;
                cd.DayID = (UInt16)(currentDayIndex);
                currentDayIndex++;
            }

            Dictionary<int, int> weekProfilesDict = new Dictionary<int, int>();
            // Week profile indices also count from DaysStartingIndex rather than from a separate
            // starting point.
            int currentWeekProfileIndex = DaysStartingIndex;
            foreach (IEWeekProfile wp in FWeekProfiles)
            {
                if(wp.NameItem.HasValue)
                {
                    // A week profile name holds its ID as the code of its first character. A name
                    // whose first character has code 2 gives key 2.
                    int key = Convert.ToInt32(wp.NameItem.Value[0]);
                    weekProfilesDict[key] = currentWeekProfileIndex;
                    // The new name is a single character whose code is the new index, so any
                    // further characters in the old name are dropped.
                    wp.NameItem.Value = String.Format("{0}", (char)currentWeekProfileIndex); //the 0th character of the character sequence 
                    currentWeekProfileIndex++;
                }
                // Day references are remapped even when the week profile has no name. IDs that are
                // missing from the map are left as they are.
                for (Int32 d = 0; d < 7; d++)
                {
                    if(wp.WeekDaysItem[d].HasValue)
                    {
                        Int32 day = wp.WeekDaysItem[d].Value;
                        if(dayProfilesDict.ContainsKey(day))
                        {
                            // There are at most 18 day profiles counted from 1, so the new ID
                            // always fits in a byte.
                            wp.WeekDaysItem[d].Value = (Byte)dayProfilesDict[day];
                        }
                    }                    
                }
            }

            // Seasons are renumbered in list order. Their week pointers are remapped through the
            // week map, so that map must be built first. A pointer with no match keeps its old
            // value.
            int seasonIndex = DaysStartingIndex;
            foreach (IESeasonProfile season in FSeasonProfiles)
            {
                if (season.NameItem.HasValue)
                {
                    season.NameItem.Value = String.Format("{0}", (char)seasonIndex); //set it to the seasonIndex
                 
                    //update the week profile pointer in season profile
                    if (season.WeekNameItem.HasValue)
                    {
                        int weekNameID = Convert.ToInt32(season.WeekNameItem.Value[0]);
                        if (weekProfilesDict.ContainsKey(weekNameID))
                        {
                            season.WeekNameItem.Value = String.Format("{0}", (char)weekProfilesDict[weekNameID]);
                        }
                    }
                    seasonIndex++;
                }
            }
            // Only special days that have an index are renumbered, counting from 1 in list order.
            // Their day IDs follow the same day map as the week profiles.
            int currentSpecialIndex = SpecialDaysStartingIndex;

            if (FSpecialDays != null)
            {
                foreach (IESpecialDay day in FSpecialDays)
                {
                    if (day.IndexItem.HasValue)
                    {
                        if (day.DayIDItem.HasValue)
                        {
                            Int32 value = day.DayIDItem.Value;
                            if (dayProfilesDict.ContainsKey(value))
                            {
                                day.DayIDItem.Value = (Byte)dayProfilesDict[value];
                            }
                        }
                        day.IndexItem.Value = (UInt32)currentSpecialIndex;
                        currentSpecialIndex++;
                    }
                }
            }
        }


        #endregion

        #region IEGroupActivityCalendar Members

        /// <summary>Gets the tariff page for which this Activity Calendar is defined.</summary>
        public IETariffSSWGPage Page
        {
            get { return FPage; }
        }

        /// <summary>Gets the day ID/index count starting point.</summary>
        /// <value>The days starting index.</value>
        public int DaysStartingIndex
        {
            // Day and week profile numbering starts at 1, not 0.
            get { return 1; }
        }

        /// <summary>Gets the maximum amount of day ids.</summary>
        public int MaxDayProfiles
        {
            get
            {
                return DAY_PROFILES;
            }
        }

        ///<summary>Gets the maximum amount of switching points.</summary>
        public int MaxSwitchingPoints
        {
            get
            {
                return SWITCHING_POINTS;
            }
        }

        /// <summary>Gets the maximum amount of week profiles.</summary>
        public int MaxWeekProfiles
        {
            get
            {
                return WEEK_PROFILES;
            }
        }

        /// <summary>Gets the special days starting point.</summary>
        /// <value>The special days starting point.</value>
        public int SpecialDaysStartingIndex
        {
            // Special day indices also start at 1.
            get { return 1; }
        }

        /// <summary>Gets the PMU item for the Calendar Name item.</summary>
        public IEPMUItem<String> CalendarNameItem
        {
            get { return FCalendarName; }
        }

        /// <summary>Gets the SSWG Season Profile list</summary>
        public IESeasonProfileList SeasonProfiles
        {
            get { return FSeasonProfiles; }
        }

        /// <summary>Gets the SSWG Week Profile List</summary>
        public IEWeekProfileList WeekProfiles
        {
            get { return FWeekProfiles; }
        }

        /// <summary>Gets the SSWG day Profile list</summary>
        public IEDayProfileList DayProfiles
        {
            get { return FDayProfiles; }
        }

        /// <summary>Gets the special day list.</summary>
        /// <value>The special day list.</value>
        public IESpecialDayList SpecialDays
        {
            get { return FSpecialDays; }
        }

        /// <summary>Gets the script list.</summary>
        /// <value>The script list.</value>
        public IEScriptList Scripts
        {
            get { return FScripts; }
        }

        #endregion
    }
}
