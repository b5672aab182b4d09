/*
 * Exposes a tariff activity calendar group as an editable set: calendar name, season, week and day
 * profiles, special days and scripts. The getters of DayProfilesView and SeasonProfilesView build
 * UI helper lists from the group's used slots. Their setters clean and validate an edited list
 * against the abstract capacity limits, then write it back slot by slot into the group's
 * fixed-size lists and clear every slot left over. Subclasses supply those limits, the rate
 * counts, the activation masks and the mapping between script action sources and actions.
 * Dialog-driven methods add, edit, delete and reorder profiles and special days, and
 * PopulateReport renders the whole calendar as nested report sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Generic over the concrete group type so the base can reach the group's calendar name, profile
  /// lists, scripts, page operating mode and identifier reallocation through Group.
  /// </summary>
  public abstract class ECSetActivityCalendarSSWGBase<ETGroupType> : ECPMUSet<ETGroupType>, IESetActivityCalendarSSWG
   where ETGroupType : ECGroupActivityCalendarSSWGBase
  {
    #region interface implementations
    #region IEPMUSetActivityCalendarSSWG implementation

    public string CalendarName
    {
      get
      {
        return Group.CalendarNameItem.Value;
      }
      set
      {
        Group.CalendarNameItem.Value = value;
      }
    }

    public IEWeekProfileList WeekProfiles
    {
      get { return Group.WeekProfiles; }
    }

    public IESpecialDayList SpecialDays
    {
      get { return Group.SpecialDays; }
    }

    /// <summary>
    /// A week profile slot counts as used only when its name item has a value; unnamed slots are
    /// empty entries of the fixed-size list. Each call builds a new list.
    /// </summary>
    public List<IEWeekProfile> UsedWeekProfiles
    {
      get { return Group.WeekProfiles.Where(pWeek => pWeek.NameItem.HasValue).ToList(); }
    }

    /// <summary>
    /// A special day counts as used only when its date item has a value. SetExclusionDate compares
    /// this count against MaxSpecialDays before opening its dialog.
    /// </summary>
    public List<IESpecialDay> UsedSpecialDays
    {
      get { return Group.SpecialDays.Where(pDay => pDay.DateItem.HasValue).ToList(); }
    }

    #region Abstract 

    /// <summary>
    /// Get activation mask for energy type
    /// </summary>
    /// <param name="pRate">Rate</param>
    protected abstract string GetEnergyRegisterActivationMask(UInt16 pRate);

    /// <summary>
    /// Used by the DayProfilesView setter to drop any switch whose rate is above this limit for the
    /// action and the page's current operating mode.
    /// </summary>
    protected abstract int GetMaxRates(ENScriptActions pScriptAction, ENTariffOperatingMode pTariffOperatingMode);

    /// <summary>
    /// Initialise scripts with default scripts
    /// </summary>
    /// <returns>Dictionary containing scripts</returns>
    protected abstract Dictionary<UInt16, List<ECScriptActionUIHelper>> InitialScripts { get; }

    /// <summary>
    /// The maximum number of rates supported for non TOU block tariff operating mode
    /// </summary>
    protected abstract int MaxTOUOnlyImportRates { get; }

    /// <summary>
    /// The import rate limit that GetMaxImportRates returns for every operating mode other than
    /// TOUOnly.
    /// </summary>
    protected abstract int MaxTOUBlockImportRates { get; }

    /// <summary>
    /// The maximum number of rates supported for export
    /// </summary>
    protected abstract int MaxExportRates { get; }

    /// <summary>
    /// Maximum number of rates supported for reagtive
    /// </summary>
    protected abstract int MaxReactiveRates { get; }

    /// <summary>
    /// Maximum number of rates supported for apparent
    /// </summary>
    protected abstract int MaxApparentRates { get; }

    /// <summary>
    /// Maximum number of rates supported for maximum demand
    /// </summary>
    protected abstract int MaxMDRates { get; }

    /// <summary>
    /// Passed with each mapped action to EGTariff.Name when PopulateReport labels script action
    /// rows.
    /// </summary>
    public abstract ENCommodityType CommodityType { get; }

    /// <summary>
    /// These Max counts size both validation and slot handling: the setters and InitialiseDataItems
    /// index the group lists from zero up to each count, so every group list must hold at least
    /// that many entries.
    /// </summary>
    public abstract int MaxDayProfiles { get; }

    public abstract int MaxScripts { get; }

    public abstract int MaxScriptActions { get; }

    public abstract int MaxSeasonProfiles { get; }

    public abstract int MaxSpecialDays { get; }

    public abstract int MaxSwitchingPointsPerDay { get; }

    public abstract int MaxWeekProfiles { get; }

    /// <summary>
    /// Gets a value whether MD activation is tied to Import Active 
    /// </summary>
    protected virtual bool IsMDActivationTiedToImportActive
    {
      // Returns false in the base. When an override returns true, the DayProfilesView setter
      // passes the flag to UpdateScriptLinks and takes each script's identifier from the rate of
      // its first action instead of from the dictionary key.
      get { return false; }
    }
    /// <summary>
    /// Maps a script action's source item type back to an action. The DayProfilesView getter and
    /// the report rows both rely on this mapping.
    /// </summary>
    public abstract ENScriptActions GetActionForSource(ENPMUItemType pSource);

    /// <summary>
    /// Reads the rate of an existing script action. The getter attaches it to each switch, and the
    /// report passes it to EGTariff.Description.
    /// </summary>
    public abstract UInt16 GetActionRate(IEScriptAction pAction);

    /// <summary>
    /// Filters which actions become columns of each day helper, and which switches read from the
    /// group are kept in the view.
    /// </summary>
    public abstract bool IsActionSupported(ENScriptActions pScriptAction);

    /// <summary>
    /// Gets the day profiles
    /// </summary>
    /// <value>The day profiles.</value>
    public List<ECDayProfileUIHelper> DayProfilesView
    {
      get
      {
        // Builds a new list on every read, so edits to it reach the group only when the list is
        // assigned back through the setter, as DeleteDayProfile does.
        List<ECDayProfileUIHelper> DayProfiles = new List<ECDayProfileUIHelper>();
        foreach (IEDayProfile pDayProfile in Group.DayProfiles)
        {
          // Only day profiles with a day ID are in use; other slots are skipped.
          if (pDayProfile.DayIDItem.HasValue)
          {
            ECDayProfileUIHelper DayProfile = new ECDayProfileUIHelper((Byte)pDayProfile.DayIDItem.Value, pDayProfile.Name);

            DayProfiles.Add(DayProfile);
            // Every supported action is added to each day, even one with no switches, so each day
            // exposes the same set of actions.
            foreach (ENScriptActions Action in Enum.GetValues(typeof(ENScriptActions)))
              if (IsActionSupported(Action))
                DayProfile.AddAction(Action);

            foreach (IESwitchingPoint SwitchingPoint in pDayProfile.SwitchingPoints)
            {
              if (SwitchingPoint.StartItem.HasValue)
              {
                // The switching point's selector is matched against script identifiers through
                // GetScript. A selector with no matching script adds no switches for that time.
                IEScript Script = GetScript(SwitchingPoint.ScriptSelector);
                if (Script != null)
                {
                  foreach (IEScriptAction ScriptAction in Script.ScriptActions)
                  {
                    if (ScriptAction.ScriptActionItem.HasValue)
                    {
                      UInt16 ActionRate = GetActionRate(ScriptAction);
                      ENScriptActions Action = GetActionForSource(ScriptAction.Source);
                      // Gas mirror maximum demand activations are left out of the view. Block
                      // monitor activations are shown under ImportActive, so both appear as one
                      // action.
                      if (Action != ENScriptActions.AM110RGasMirrorMaximumDemandActivation)
                      {
                        if (Action == ENScriptActions.BlockMonitorRegisterActivation)
                          Action = ENScriptActions.ImportActive;
                        if (IsActionSupported(Action))
                          DayProfile.AddSwitch(Action, SwitchingPoint.StartInMinutes, ActionRate);
                      }
                    }
                  }
                }
              }
            }
          }
        }
        return DayProfiles;
      }
      set
      {
        // The checks run in order: day count, per-action cleanup, switch count, then script count
        // and size. The group is written only after all of them pass. The cleanup edits the
        // caller's helper lists in place, even when a later check throws.
        if (value.Count > MaxDayProfiles)
          throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.MaximumDayProfilesExceeded, MaxDayProfiles));

        foreach (ECDayProfileUIHelper DayProfile in value)
        {
          foreach (KeyValuePair<ENScriptActions, List<ECDayActionSwitch>> Actions in DayProfile.Actions)
          {
            // Each loop walks backwards so that RemoveAt does not shift entries still to be
            // visited. First, rates above GetMaxRates are dropped; with a limit of 4, a switch to
            // rate 5 goes. Next, switches at 23*60+59 = 1439 minutes or later are dropped, along
            // with any entry whose minutes equal those of the entry after it in the unsorted
            // order. The list is then sorted with the helper's own ordering, and of two neighbours
            // with the same rate the later one is removed. For example, sorted rates 1, 1, 2 keep
            // the first 1 and the 2.
            for (int i = Actions.Value.Count - 1; i >= 0; i--)
              if (Actions.Value[i].Rate > GetMaxRates(Actions.Key, Group.Page.TariffOperatingMode))
                Actions.Value.RemoveAt(i);
            // Remove any switchpoints after 23h59. You cannot activate at 24h00.
            for (int i = Actions.Value.Count - 1; i >= 0; i--)
              if (Actions.Value[i].Minutes >= 23 * 60 + 59 ||
                (i < (Actions.Value.Count - 1) && Actions.Value[i].Minutes == Actions.Value[i + 1].Minutes))
                Actions.Value.RemoveAt(i);
            //need to sort list
            Actions.Value.Sort();
            //remove adjacent duplicates
            for (int i = Actions.Value.Count - 2; i >= 0; i--)
              if (Actions.Value[i].Rate == Actions.Value[i + 1].Rate)
                Actions.Value.RemoveAt(i + 1);
          }
        }
        // The switch count is checked only after cleanup, so switches removed above do not count
        // against the per-day slots.
        if (value.Any(pDayProfile => pDayProfile.SwitchTimes.Count > MaxSwitchingPointsPerDay))
          throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.MaximumSwitchingTimesPerDayExceeded, MaxSwitchingPointsPerDay));

        // UpdateScriptLinks fills this dictionary with the scripts needed by every day, so the
        // script limits can only be checked after all days are linked.
        Dictionary<ushort, List<ECScriptActionUIHelper>> Scripts = InitialScripts;
        foreach (ECDayProfileUIHelper DayProfile in value)
          DayProfile.UpdateScriptLinks(Scripts, Group.Page.TariffOperatingMode, IsMDActivationTiedToImportActive);

        // Both script limits must hold before anything is written, because the write-back indexes
        // Group.Scripts and its actions up to these counts.
        if (Scripts.Count > MaxScripts)
          throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.MaximumScriptsExceeded, MaxScripts));
        if (Scripts.Any(pScript => pScript.Value.Count > MaxScriptActions))
          throw EGFwk.Factory.NewValidationException(ELTariff.MaximumScriptActionsExceeded);

        //if we get here all looks ok, so update the tariff
        int DayCount = 0;
        // Day helpers fill the group's day slots in list order. Each ScriptLinks entry maps a
        // start time in minutes to a script selector and fills the next switching point slot.
        foreach (ECDayProfileUIHelper DayProfile in value)
        {
          Group.DayProfiles[DayCount].DayIDItem.Value = DayProfile.ID;
          int SwitchCount = 0;
          foreach (KeyValuePair<Int16, UInt16> ScriptLink in DayProfile.ScriptLinks)
          {
            Group.DayProfiles[DayCount].SwitchingPoints[SwitchCount].StartInMinutes = ScriptLink.Key;
            // Every written switching point takes its script logical name from the active script
            // table item type.
            Group.DayProfiles[DayCount].SwitchingPoints[SwitchCount].ScriptLogicalNameSource = ENPMUItemType.ActiveScriptTableLogicalName;
            Group.DayProfiles[DayCount].SwitchingPoints[SwitchCount].ScriptSelector = ScriptLink.Value;
            SwitchCount++;
          }
          // Unused switching point slots are cleared; otherwise switches from an earlier, longer
          // day would remain in the group.
          while (SwitchCount < MaxSwitchingPointsPerDay)
          {
            Group.DayProfiles[DayCount].SwitchingPoints[SwitchCount].Clear();
            SwitchCount++;
          }
          DayCount++;
        }
        // Day slots beyond the edited list are cleared, which is what makes a deletion through
        // this setter shrink the calendar.
        while (DayCount < MaxDayProfiles)
        {
          Group.DayProfiles[DayCount].Clear();
          DayCount++;
        }
        int ScriptCount = 0;
        foreach (KeyValuePair<UInt16, List<ECScriptActionUIHelper>> Script in Scripts)
        {
          // With the flag set, the identifier is the rate of the script's first action; a first
          // action at rate 3 gives identifier 3. This reads Script.Value[0], so each script needs
          // at least one action.
          if(IsMDActivationTiedToImportActive)
            Group.Scripts[ScriptCount].ScriptIdentifier = Script.Value[0].Rate;
          else
            Group.Scripts[ScriptCount].ScriptIdentifier = Script.Key;
          int ActionCount = 0;
          foreach (ECScriptActionUIHelper ScriptAction in Script.Value)
          {
            // Each action fills one action slot with a source item and a parameter. Energy and
            // maximum demand actions send the subclass activation mask for the rate, converted
            // from hex to an octet string.
            switch (ScriptAction.Action)
            {
              case ENScriptActions.ImportActive:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              case ENScriptActions.ExportActive:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              case ENScriptActions.ImportReactive:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              case ENScriptActions.ExportReactive:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              case ENScriptActions.ImportApparent:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              case ENScriptActions.ExportApparent:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              case ENScriptActions.MaximumDemand:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.RegisterActivationMaxDemandActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              //cannot have the same source
              case ENScriptActions.BlockMonitorRegisterActivation:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.BlockRegisterActivationActiveMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              case ENScriptActions.AuxRelay: // 0 - connect/1 - disconnect
                // A rate of 1 selects the disconnect source and any other rate selects connect.
                // The parameter is always the integer value 00.
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ScriptAction.Rate == 1 ? ENPMUItemType.LoadManagementRelayControl1ExecDisconnect : ENPMUItemType.LoadManagementRelayControl1ExecConnect;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue("00", ENDLMSDataType.Integer);
                break;

              case ENScriptActions.Limiter1:
                // The limiter parameter is the rate modulo 2, formatted as four hex digits: rate 3
                // gives "0001" and rate 2 gives "0000". GenerateGroupIDList wraps it in a one-item
                // array, and ParameterType is then set to the array type.
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = GenerateGroupIDList(String.Format("{0:X4}", ScriptAction.Rate % 2), ENDLMSDataType.LongUnsigned);
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.Limiter1EmergencyProfileGroupIDList;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].ParameterType = ENDLMSDataType.ArrayOf200LongUnsigned;
				break;

              case ENScriptActions.Limiter2:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = GenerateGroupIDList(String.Format("{0:X4}", ScriptAction.Rate % 2), ENDLMSDataType.LongUnsigned);
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.Limiter2EmergencyProfileGroupIDList;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].ParameterType = ENDLMSDataType.ArrayOf200LongUnsigned;
				break;

              case ENScriptActions.Limiter3:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = GenerateGroupIDList(String.Format("{0:X4}", ScriptAction.Rate % 2), ENDLMSDataType.LongUnsigned);
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.Limiter3EmergencyProfileGroupIDList;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].ParameterType = ENDLMSDataType.ArrayOf200LongUnsigned;
				break;

              case ENScriptActions.Limiter4:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = GenerateGroupIDList(String.Format("{0:X4}", ScriptAction.Rate % 2), ENDLMSDataType.LongUnsigned);
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.Limiter4EmergencyProfileGroupIDList;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].ParameterType = ENDLMSDataType.ArrayOf200LongUnsigned;
				break;

              case ENScriptActions.Limiter5:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = GenerateGroupIDList(String.Format("{0:X4}", ScriptAction.Rate % 2), ENDLMSDataType.LongUnsigned);
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.Limiter5EmergencyProfileGroupIDList;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].ParameterType = ENDLMSDataType.ArrayOf200LongUnsigned;
				break;

              case ENScriptActions.Limiter6:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = GenerateGroupIDList(String.Format("{0:X4}", ScriptAction.Rate % 2), ENDLMSDataType.LongUnsigned);
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.Limiter6EmergencyProfileGroupIDList;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].ParameterType = ENDLMSDataType.ArrayOf200LongUnsigned;
				break;

              case ENScriptActions.AM110RGasMirrorMaximumDemandActivation:
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Source = ENPMUItemType.MaximumDemandActivationMask;
                Group.Scripts[ScriptCount].ScriptActions[ActionCount].Parameter = EGCommsCommon.HexToDLMSModelValue(GetEnergyRegisterActivationMask(ScriptAction.Rate), ENDLMSDataType.OctetString);
                break;

              // An unlisted action leaves its slot's source and parameter as they were, but
              // ActionCount still advances past the slot.
              default:
                break;
            }
            ActionCount++;
          }
          // Leftover action slots of this script are cleared so that actions from a previous,
          // longer script do not remain.
          while (ActionCount < MaxScriptActions)
          {
            Group.Scripts[ScriptCount].ScriptActions[ActionCount].Clear();
            ActionCount++;
          }
          ScriptCount++;
        }
        // Script slots beyond the scripts built above are cleared.
        while (ScriptCount < MaxScripts)
        {
          Group.Scripts[ScriptCount].Clear();
          ScriptCount++;
        }
      }
    }

    /// <summary>
    /// Gets the season profiles
    /// </summary>
    /// <value>The season profiles.</value>
    public List<ECSeasonProfileUIHelper> SeasonProfilesView
    {
      get
      {
        // Only season slots with a name are shown. Their start and week values are read as they
        // stand.
        return Group.SeasonProfiles.Where(sp => sp.NameItem.HasValue)
          .Select(sp => new ECSeasonProfileUIHelper(sp.NameItem.Value, sp.StartItem.Value, sp.WeekNameItem.Value))
          .ToList();
      }
      // The cleanup edits the passed list in place. The first pass compares each entry's start
      // DLMS data with the next entry's, in the order given, and removes the earlier of two equal
      // starts. After sorting, any entry whose week equals its predecessor's is dropped; for
      // example, Jan→A, Apr→A, Jul→B becomes Jan→A, Jul→B.
      set
      {
        //make sure we don't have two start of same date
        for (int i = value.Count - 2; i >= 0; i--)
          if (value[i].Start.DLMSData == value[i + 1].Start.DLMSData)
            value.RemoveAt(i);
        //get a sorted list
        value.Sort();
        //remove duplicates
        for (int i = value.Count - 1; i >= 1; i--)
          if (value[i].Week == value[i - 1].Week)
            value.RemoveAt(i);
        // The season count is checked after deduplication, so removed duplicates do not count
        // against MaxSeasonProfiles.
        if (value.Count > MaxSeasonProfiles)
          throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.MaximumSeasonProfilesExceeded, MaxSeasonProfiles));

        int i1 = 0;
        foreach (ECSeasonProfileUIHelper SeasonProfile in value)
        {
          // Season names come from slot position, not from the helper: slot 0 gets the character
          // with code 1, slot 1 the character with code 2, and so on.
          Group.SeasonProfiles[i1].SeasonName = String.Format("{0}", (char)(i1 + 1));
          // The start is rebuilt rather than copied. Day of month, month, day of week and hour
          // come from the helper, while minute, second and hundredths are zeroed, so a season
          // starting at 06:30 is stored as starting at 06:00.
          IEDLMSDateTime Start = EGCommsCommon.NewDLMSDateTime();
          //Allow every year behaviour
          Start.Date.Year = 0xffff;
          Start.Date.DayOfMonth = SeasonProfile.Start.Date.DayOfMonth;
          Start.Date.Month = SeasonProfile.Start.Date.Month;
          Start.Date.DayOfWeek = SeasonProfile.Start.Date.DayOfWeek;
          Start.Time.Hour = SeasonProfile.Start.Time.Hour;
          Start.Time.Minute = 0;
          Start.Time.Second = 0;
          Start.Time.Hundredths = 0;
          Group.SeasonProfiles[i1].Start = Start;
          Group.SeasonProfiles[i1].WeekName = SeasonProfile.Week;
          i1++;
        }
        // Clear remaining season profiles
        while (i1 < MaxSeasonProfiles)
        {
          // Season slots past the written ones are cleared, so stale seasons are not left behind.
          Group.SeasonProfiles[i1 ++].Clear();
        }
      }
    }
    #endregion

    #endregion

    #region constructors
    protected ECSetActivityCalendarSSWGBase(ETGroupType pGroup)
      : base(pGroup)
    { }
    #endregion

    #region private methods
    /// <summary>
    /// Parses one value from hex with the given data type and adds it to a new model array. The
    /// limiter cases use this to send a single-item group ID list.
    /// </summary>
    private IEDLMSModelItem GenerateGroupIDList(string pRawValue, ENDLMSDataType pDLMSDataType)
    {
      IEDLMSModelArray GroupIDList = EGCommsCommon.NewDLMSModelArray(0, 1, false);
      GroupIDList.Items.Add(EGCommsCommon.HexToDLMSModelValue(pRawValue, pDLMSDataType));
      return GroupIDList;
    }
    #endregion

    #region public methods
    /// <summary>
    /// Helper to get import rated based on operating mode
    /// </summary>
    /// <param name="pMode">Mode</param>
    /// <returns>Rates</returns>
    protected int GetMaxImportRates(ENTariffOperatingMode pMode)
    {
      // Any operating mode other than TOUOnly, including one added later, falls through to the TOU
      // block limit.
      return
        pMode == ENTariffOperatingMode.TOUOnly ? MaxTOUOnlyImportRates : MaxTOUBlockImportRates;
    }

    /// <summary>
    /// Register the calendar items with the set
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // Every slot up to each Max count is registered, used or not, so cleared slots stay in
      // DataItems. Each week profile registers seven weekday items, indexed 0 to 6.
      DataItems.Add(Group.CalendarNameItem);
      for (int SeasonIndex = 0; SeasonIndex < MaxSeasonProfiles; SeasonIndex++)
      {
        DataItems.Add(Group.SeasonProfiles[SeasonIndex].NameItem);
        DataItems.Add(Group.SeasonProfiles[SeasonIndex].StartItem);
        DataItems.Add(Group.SeasonProfiles[SeasonIndex].WeekNameItem);
      }
      for (int WeekIndex = 0; WeekIndex < MaxWeekProfiles; WeekIndex++)
      {
        DataItems.Add(Group.WeekProfiles[WeekIndex].NameItem);
        for (int DayIndex = 0; DayIndex < 7; DayIndex++)
          DataItems.Add(Group.WeekProfiles[WeekIndex].WeekDaysItem[DayIndex]);
      }
      for (int DayIndex = 0; DayIndex < MaxDayProfiles; DayIndex++)
      {
        DataItems.Add(Group.DayProfiles[DayIndex].DayIDItem);
        for (int SwitchIndex = 0; SwitchIndex < MaxSwitchingPointsPerDay; SwitchIndex++)
        {
          DataItems.Add(Group.DayProfiles[DayIndex].SwitchingPoints[SwitchIndex].StartItem);
          DataItems.Add(Group.DayProfiles[DayIndex].SwitchingPoints[SwitchIndex].ScriptLogicalNameItem);
          DataItems.Add(Group.DayProfiles[DayIndex].SwitchingPoints[SwitchIndex].ScriptSelectorItem);
        }
      }
      for (int SpecialDayIndex = 0; SpecialDayIndex < MaxSpecialDays; SpecialDayIndex++)
      {
        DataItems.Add(Group.SpecialDays[SpecialDayIndex].IndexItem);
        DataItems.Add(Group.SpecialDays[SpecialDayIndex].DateItem);
        DataItems.Add(Group.SpecialDays[SpecialDayIndex].DayIDItem);
      }
      for (int ScriptIndex = 0; ScriptIndex < MaxScripts; ScriptIndex++)
      {
        DataItems.Add(Group.Scripts[ScriptIndex].ScriptIdentifierItem);
        for (int ActionIndex = 0; ActionIndex < MaxScriptActions; ActionIndex++)
        {
          DataItems.Add(Group.Scripts[ScriptIndex].ScriptActions[ActionIndex].ScriptActionItem);
          DataItems.Add(Group.Scripts[ScriptIndex].ScriptActions[ActionIndex].ParameterItem);
        }
      }
    }

    /// <summary>
    /// Add new day profile
    /// </summary>
    public IEDayProfile AddDayProfile()
    {
      // Returns the dialog's new day only when it closes with OK, and null otherwise. Unlike the
      // week methods, this does not call ReallocateIdentifiers.
      using (UIAddNewDayProfile NewDayProfile = new UIAddNewDayProfile(Group))
      {
        if (NewDayProfile.ShowDialog() == DialogResult.OK)
        {
          return NewDayProfile.NewDay;
        }
        return null;
      }
    }

    /// <summary>
    /// Add new week
    /// </summary>
    public IEWeekProfile AddWeekProfile()
    {
      // Throws before the dialog opens when the valid week count has reached MaxWeekProfiles.
      if (Group.WeekProfiles.ValidWeekProfilesCount >= MaxWeekProfiles)
        throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyWeekProfilesText));
      using (UIAddNewWeekProfile NewWeekProfile = new UIAddNewWeekProfile(Group))
      {
        if (NewWeekProfile.ShowDialog() == DialogResult.OK)
        {
          IEWeekProfile NewWeek = NewWeekProfile.NewWeekProfile;
          // When exactly one day profile is valid, every day of the new week is set to the day ID
          // of day slot 0 (the seven DayOfWeek values).
          if (Group.DayProfiles.ValidDayProfilesCount == 1)
          {
            // ISO 8601
            foreach (DayOfWeek Day in Enum.GetValues(typeof(DayOfWeek)))
              EGTariff.SetDayType(NewWeek, Day, Group.DayProfiles[0].DayID);
          }
          // Called after each week change so the group's identifiers match the changed profiles.
          Group.ReallocateIdentifiers();
          return NewWeek;
        }
        return null;
      }
    }

    /// <summary>
    /// Delete day profile
    /// </summary>
    /// <param name="pDayProfile">Profile to delete</param>
    /// <returns>True if success</returns>
    public bool DeleteDayProfile(IEDayProfile pDayProfile)
    {
      // Identifiers are reallocated before the reference checks and again after the write-back.
      Group.ReallocateIdentifiers();
      if (pDayProfile == null)
        return false;
      // A day counts as referenced when any week profile has a weekday item holding its ID, or
      // when any special day entry carries that ID. A referenced day is not deleted; an error is
      // shown and false is returned.
      int WeeklyReferences = Group.WeekProfiles.Count(pWeekProfile => pWeekProfile.WeekDaysItem.FirstOrDefault(pDay => pDay.HasValue && pDay.Value == pDayProfile.DayID) != null);
      IESpecialDay SpecialDays = Group.SpecialDays.FirstOrDefault(pSpecialDay => pSpecialDay.DayID == pDayProfile.DayID);
      if (WeeklyReferences > 0 || SpecialDays != null)
      {
        EGFwk.ShowError(ELTariff.CheckDayDefinitionReference);
        return false;
      }
      else
      {
        // The deletion goes through the view: read it, remove the matching helper, and assign it
        // back, so the setter's validation and compaction run and the freed day slot is cleared.
        // If no helper matches, the unchanged view is still written back.
        List<ECDayProfileUIHelper> DayProfiles = DayProfilesView;
        ECDayProfileUIHelper Profile = DayProfiles.FirstOrDefault(pItem => pItem.ID == pDayProfile.DayID);
        if (Profile != null)
          DayProfiles.Remove(Profile);
        DayProfilesView = DayProfiles;
        Group.ReallocateIdentifiers();
        return true;
      }
    }

    /// <summary>
    /// Delete week profile
    /// </summary>
    /// <param name="pWeekProfile">Week</param>
    /// <returns>True is success</returns>
    public bool DeleteWeekProfile(IEWeekProfile pWeekProfile)
    {
      // A week that any season references by name cannot be deleted; this throws rather than
      // returning false.
      if (pWeekProfile == null)
        return false;
      //Cannot delete week profile if it is being referred to by a Season profile
      if (GetSeasonProfileForWeek(pWeekProfile.WeekName) != null)
        throw EGFwk.Factory.NewException(String.Format(ELTariff.ReferrencedWeekText));
      int Index = Group.WeekProfiles.IndexOf(pWeekProfile);
      Group.WeekProfiles.Delete(Index);
      Group.ReallocateIdentifiers();
      return true;
    }

    /// <summary>
    /// Edit day profile
    /// </summary>
    public bool EditDayProfile(IEDayProfile pDayProfile)
    {
      // The dialog edits the passed profile object directly; the result only reports whether it
      // closed with OK.
      if (pDayProfile == null) return false;
      using (UIAddNewDayProfile NewDayProfile = new UIAddNewDayProfile(Group))
      {
        NewDayProfile.NewDay = pDayProfile;
        if (NewDayProfile.ShowDialog() == DialogResult.OK)
        {
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Edit week profiles
    /// </summary>
    /// <param name="pWeekProfile">Profile to edit</param>
    /// <returns>True if success</returns>
    public bool EditWeekProfile(IEWeekProfile pWeekProfile)
    {
      // Same flow as AddWeekProfile, but on the existing profile: on OK, a single valid day fills
      // all seven days and identifiers are reallocated.
      if (pWeekProfile == null) return false;
      using (UIAddNewWeekProfile NewWeekProfile = new UIAddNewWeekProfile(Group))
      {
        NewWeekProfile.NewWeekProfile = pWeekProfile;
        if (NewWeekProfile.ShowDialog() == DialogResult.OK)
        {
          if (Group.DayProfiles.ValidDayProfilesCount == 1)
          {
            // ISO 8601
            foreach (DayOfWeek Day in Enum.GetValues(typeof(DayOfWeek)))
              EGTariff.SetDayType(pWeekProfile, Day, Group.DayProfiles[0].DayID);
          }
          Group.ReallocateIdentifiers();
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Get dayID for dayProfile
    /// </summary>
    /// <param name="pDayID">Identifier</param>
    /// <returns>Day Profile or null</returns>
    public IEDayProfile GetDayProfile(byte pDayID)
    {
      // Returns null when no used day profile has the ID. Slots without a day ID are ignored even
      // if their stored DayID matches.
      return Group.DayProfiles.FirstOrDefault(pDayProfile => pDayProfile.DayIDItem.HasValue && pDayProfile.DayID == pDayID);
    }

    /// <summary>
    /// Get new day profile
    /// </summary>
    /// <param name="pDayID">ID</param>
    /// <returns>Day profile</returns>
    public IEDayProfile GetNewDayProfile(int pDayID)
    {
      // Delegates to the group without adding it to any view.
      return Group.GetNewDayProfile(pDayID);
    }

    /// <summary>
    /// Get a new script 
    /// </summary>
    /// <returns>New script</returns>
    public IEScript GetNewScript()
    {
      return Group.GetNewScript();
    }

    /// <summary>
    /// Get number of rates list for a given script action
    /// </summary>
    /// <param name="pScriptAction">Scription action</param>
    /// <param name="pTariffOperatingMode">Tariff Operating mode</param>
    /// <returns>Rates</returns>
    public IList<IETariffRate> GetRatesNumber(ENScriptActions pScriptAction, ENTariffOperatingMode pTariffOperatingMode)
    {
      // Picks the rate list for an action. Import active depends on the operating mode, the two
      // reactive actions share one limit and the two apparent actions share another, and all six
      // limiters share one default list. Any other action, such as the block monitor action, gets
      // an energy list built for zero rates.
      switch (pScriptAction)
      {
        case ENScriptActions.ImportActive:
          return ECTariffRate.GenerateDefaultEnergyRates(GetMaxImportRates(pTariffOperatingMode));

        case ENScriptActions.ExportActive:
          return ECTariffRate.GenerateDefaultEnergyRates(MaxExportRates);

        case ENScriptActions.ImportReactive:
        case ENScriptActions.ExportReactive:
          return ECTariffRate.GenerateDefaultEnergyRates(MaxReactiveRates);

        case ENScriptActions.ImportApparent:
        case ENScriptActions.ExportApparent:
          return ECTariffRate.GenerateDefaultEnergyRates(MaxApparentRates);

        case ENScriptActions.MaximumDemand:
          return ECTariffRate.GenerateDefaultMaximumDemandRates(MaxMDRates);

        case ENScriptActions.AuxRelay:
          return ECTariffRate.GenerateDefaultRelayRates();

        case ENScriptActions.Limiter1:
        case ENScriptActions.Limiter2:
        case ENScriptActions.Limiter3:
        case ENScriptActions.Limiter4:
        case ENScriptActions.Limiter5:
        case ENScriptActions.Limiter6:
          return ECTariffRate.GenerateDefaultLimitersRates();
      }
      return ECTariffRate.GenerateDefaultEnergyRates(0);
    }

    /// <summary>
    /// Get script identifier
    /// </summary>
    /// <param name="pScriptID">Identifier</param>
    /// <returns>Script</returns>
    public IEScript GetScript(int pScriptID)
    {
      // Returns the first script whose identifier matches, or null when none does.
      return Group.Scripts.FirstOrDefault(pScript => pScript.ScriptIdentifier == pScriptID);
    }

    /// <summary>
    /// Get season profile that uses a particular week
    /// </summary>
    /// <param name="pWeekName">Week</param>
    /// <returns>Season profile</returns>
    public IESeasonProfile GetSeasonProfileForWeek(String pWeekName)
    {
      // Only seasons with a start value count. DeleteWeekProfile uses this to refuse deleting a
      // week that is still in use.
      return Group.SeasonProfiles.FirstOrDefault(pSeasonProfile => pSeasonProfile.StartItem.HasValue && pSeasonProfile.WeekName == pWeekName);
    }

    /// <summary>
    /// Gets a week profile based on week name
    /// </summary>
    /// <param name="pWeekName">Name</param>
    /// <returns>Week profile</returns>
    public IEWeekProfile GetWeekProfile(String pWeekName)
    {
      // Matches only named week slots, so a cleared slot never matches a name.
      return WeekProfiles.FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && pWeekProfile.WeekName == pWeekName);
    }

    /// <summary>
    /// Move week profile down
    /// </summary>
    /// <param name="pWeekProfile">WeekProfile</param>
    /// <returns>Week profile or null is fail</returns>
    public IEWeekProfile MoveWeekProfileDown(IEWeekProfile pWeekProfile)
    {
      // Returns null when the profile's index plus one reaches the valid week count, for example
      // the last used week. Otherwise the two neighbouring slots are swapped and the slot object
      // at the index below is returned.
      int WeeksIndex = Group.WeekProfiles.IndexOf(pWeekProfile);
      if (WeeksIndex + 1 >= Group.WeekProfiles.ValidWeekProfilesCount)
        return null;
      IEWeekProfile First = Group.WeekProfiles[WeeksIndex];
      IEWeekProfile Second = Group.WeekProfiles[WeeksIndex + 1];
      First.Swap(Second);
      Group.ReallocateIdentifiers();
      return Second;
    }

    /// <summary>
    /// Move week profile up
    /// </summary>
    /// <param name="pWeekProfile">Profile</param>
    /// <returns>WeekProfile or null if fail</returns>
    public IEWeekProfile MoveWeekProfileUp(IEWeekProfile pWeekProfile)
    {
      // Index 0 and a not-found index of -1 both return null. Otherwise the profile is swapped
      // with the one above, identifiers are reallocated and that neighbouring slot is returned.
      int WeeksIndex = (int)Group.WeekProfiles.IndexOf(pWeekProfile);
      if (WeeksIndex <= 0)
        return null;
      IEWeekProfile First = Group.WeekProfiles[WeeksIndex];
      IEWeekProfile Second = Group.WeekProfiles[WeeksIndex - 1];
      First.Swap(Second);
      Group.ReallocateIdentifiers();
      return Second;
    }

    /// <summary>
    /// Called when required to save the group to a scheme
    /// </summary>
    /// <param name="pReport">Report section that should contain the group data</param>
    public override void PopulateReport(IEReportSection pReport)
    {
      // Without tariff view permission, only an access-denied text is added. With it, sections
      // follow in this order: calendar name, seasons, weeks, days, special days.
      if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
      {
        IEReportSettingsTable ReportTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
        pReport.AddSubItem(ReportTable);
        //add the calendar name
        ReportTable.AddRow(ELTariff.CalendarNameText, CalendarName);
        //Season Section
        IEReportSection SeasonSection = EGScheme.Factory.NewReportSection(ELTariff.SeasonSection);
        pReport.AddSubItem(SeasonSection);
        IEReportTable SeasonTable = EGScheme.Factory.NewReportTable(true, false);
        SeasonSection.AddSubItem(SeasonTable);
        SeasonTable.AddColumn(ELTariff.SeasonStart);
        SeasonTable.AddColumn(ELTariff.WeekName);
        foreach (IESeasonProfile SeasonProfile in Group.SeasonProfiles.Where(pSeasonProfile => pSeasonProfile.NameItem.HasValue))
        {
          IEReportRow Row = SeasonTable.AddRow();
          Row[0].Value = SeasonProfile.Start.ToString();
          // The week column shows the week's user name, found by matching the season's week name
          // through GetWeekProfile.
          Row[1].Value = GetWeekProfile(SeasonProfile.WeekName).UserWeekName;
        }

        //week profile section
        IEReportSection WeekProfileSection = EGScheme.Factory.NewReportSection(ELTariff.WeekProfileSection);
        pReport.AddSubItem(WeekProfileSection);
        foreach (IEWeekProfile Profile in UsedWeekProfiles)
        {
          IEReportSection WeekSection = EGScheme.Factory.NewReportSection(Profile.UserWeekName);
          WeekProfileSection.AddSubItem(WeekSection);
          IEReportTable WeekTable = EGScheme.Factory.NewReportTable(true, false);
          WeekSection.AddSubItem(WeekTable);
          WeekTable.AddColumn(ELTariff.DayOfWeekHeader);
          WeekTable.AddColumn(ELTariff.DayProfilesText);
          // One row per weekday from Monday to Sunday, each resolving the week's day ID to a day
          // profile name through GetDayProfile.
          IEReportRow MondayRow = WeekTable.AddRow();
          MondayRow[0].Value = ELTariff.Monday;
          MondayRow[1].Value = GetDayProfile(Profile.Monday).Name;
          IEReportRow TuesdayRow = WeekTable.AddRow();
          TuesdayRow[0].Value = ELTariff.Tuesday;
          TuesdayRow[1].Value = GetDayProfile(Profile.Tuesday).Name;
          IEReportRow WednesdayRow = WeekTable.AddRow();
          WednesdayRow[0].Value = ELTariff.Wednesday;
          WednesdayRow[1].Value = GetDayProfile(Profile.Wednesday).Name;
          IEReportRow ThursdayRow = WeekTable.AddRow();
          ThursdayRow[0].Value = ELTariff.Thursday;
          ThursdayRow[1].Value = GetDayProfile(Profile.Thursday).Name;
          IEReportRow FridayRow = WeekTable.AddRow();
          FridayRow[0].Value = ELTariff.Friday;
          FridayRow[1].Value = GetDayProfile(Profile.Friday).Name;
          IEReportRow SaturdayRow = WeekTable.AddRow();
          SaturdayRow[0].Value = ELTariff.Saturday;
          SaturdayRow[1].Value = GetDayProfile(Profile.Saturday).Name;
          IEReportRow SundayRow = WeekTable.AddRow();
          SundayRow[0].Value = ELTariff.Sunday;
          SundayRow[1].Value = GetDayProfile(Profile.Sunday).Name;
        }
        //day profile section
        IEReportSection DayProfileSection = EGScheme.Factory.NewReportSection(ELTariff.DayProfilesSection);
        pReport.AddSubItem(DayProfileSection);
        foreach (IEDayProfile DayProfile in Group.DayProfiles.Where(pDayProfile => pDayProfile.DayIDItem.HasValue))
        {
          IEReportSection ReportSection = EGScheme.Factory.NewReportSection(DayProfile.Name);
          DayProfileSection.AddSubItem(ReportSection);
          foreach (IESwitchingPoint Switch in DayProfile.SwitchingPoints)
          {
            if (Switch.StartItem.HasValue)
            {
              // The heading shows the start as two-digit hours and minutes; hour 6 and minute 5
              // give "06:05".
              IEReportSection SwitchActionSection = EGScheme.Factory.NewReportSection(String.Format("{0:00}:{1:00}", Switch.Start.Hour,Switch.Start.Minute));
              ReportSection.AddSubItem(SwitchActionSection);
              IEReportSettingsTable ReportActionTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
              SwitchActionSection.AddSubItem(ReportActionTable);
              // The selector is copied to a local before the lambda and matched against script
              // identifiers the same way GetScript does.
              int scriptID = Switch.ScriptSelector;
              IEScript Action = Group.Scripts.FirstOrDefault(pScript => pScript.ScriptIdentifier == scriptID);
              if (Action != null)
              {
                foreach (IEScriptAction ScriptAction in Action.ScriptActions)
                {
                  if (ScriptAction.ScriptActionItem.HasValue)
                  {
                    // The row label comes from the action mapped from the source, together with
                    // the commodity type. The value comes from the source and its rate.
                    ReportActionTable.AddRow(EGTariff.Name(GetActionForSource(ScriptAction.Source), CommodityType), EGTariff.Description(ScriptAction.Source, GetActionRate(ScriptAction)));
                  }
                }
              }
            }
          }
        }
        //special days section
        IEReportSection SpecialDaysSection = EGScheme.Factory.NewReportSection(ELTariff.SpecialDaysText);
        pReport.AddSubItem(SpecialDaysSection);
        // When no special day has a date, a single text item replaces the table.
        if (!SpecialDays.Any(pItem => pItem.DateItem.HasValue))
        {
          IEReportText Text = EGScheme.Factory.NewReportText(ELTariff.NoSpecialDaysDefined);
          SpecialDaysSection.AddSubItem(Text);
          return;
        }
        else
        {
          // There are special days, so list them...
          IEReportTable SpecialDayTable = EGScheme.Factory.NewReportTable(true, true);
          SpecialDaysSection.AddSubItem(SpecialDayTable);
          SpecialDayTable.AddColumn(ELTariff.DateColumnHeader);
          SpecialDayTable.AddColumn(ELTariff.DayIDColumnHeader);
          // Iterate over each special day...
          foreach (IESpecialDay SpecialDay in UsedSpecialDays)
          {
            IEReportRow SpecialDayRow = SpecialDayTable.AddRow();
            SpecialDayRow[0].Value = SpecialDay.Date.ToString();
            IEDayProfile Profile = GetDayProfile(SpecialDay.DayID);
            // A special day whose day ID matches no used day profile is listed with the
            // unknown-profile label instead of failing.
            SpecialDayRow[1].Value = (Profile == null) ? ELTariff.UnknownDayProfile : Profile.Name;
          }
        }
      }
      else
      {
        pReport.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
      }
    }

    /// <summary>
    /// Set a special day into special days
    /// </summary>
    /// <param name="pDay">Selected day</param>
    public bool SetExclusionDate(DateTime pDay)
    {
      // Two preconditions are checked before the dialog opens: at least one day profile must
      // exist, and there must be room for another special day. Each failure shows an error and
      // returns false.
      if (Group.DayProfiles.ValidDayProfilesCount <= 0)
      {
        EGFwk.ShowError(ELTariff.NoDayProfilesDefined);
        return false;
      }
      if (UsedSpecialDays.Count >= MaxSpecialDays)
      {
        EGFwk.ShowError(ELTariff.TooManyExclusionDates);
        return false;
      }
      using (UIDLMSAddExclusionDate AddExclusionDate = new UIDLMSAddExclusionDate(Group, Group.SpecialDays.ValidSpecialdaysCount))
      {
        if (AddExclusionDate.ShowDialog() == DialogResult.OK)
        {
          // The chosen profile's day ID is later narrowed to a byte before being stored.
          ushort DayID = AddExclusionDate.DayProfile.DayID;
          // An every-year choice yields one date, and any other choice yields a list. In the list
          // path all dates are checked for uniqueness before any is written, so one conflict adds
          // none of them.
          if (AddExclusionDate.IsEveryYear)
          {
            if (!IsSelectedDayUnique(AddExclusionDate.Date))
            {
              MessageBox.Show("Selected day was already added to the special days list. Please select another day or first delete the day you want to overwrite.", "Selected day was not added", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              return false;
            }
            return SetSelectedDate(AddExclusionDate.Date, (byte)DayID);
          }
          else
          {
            if (!AreSelectedDaysUnique(AddExclusionDate.Dates))
            {
              MessageBox.Show("Selected days were already added to the special days list. Please select another day or first delete the day you want to overwrite.", "No selected day was added", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              return false;
            }
            var dt = AddExclusionDate.Dates;
            // A missing or empty date list returns false. The loop then stops at the first date
            // that fails to be written, leaving earlier dates in place.
            if (dt == null || dt.Count == 0)
              return false;
            foreach (var date in dt)
              if (!SetSelectedDate(date, (byte)DayID))
                return false;
          }
        }
        else
          return false;
      }
      return true;
    }

    /// <summary>
    /// Returns false on the first date that conflicts with an existing special day, and true for an
    /// empty list.
    /// </summary>
    private bool AreSelectedDaysUnique(List<IEDLMSDate> dates)
    {
      foreach (var date in dates)
        if (!IsSelectedDayUnique(date))
          return false;
      return true;
    }

    /// <summary>
    /// Compares the date's DLMS data as text: the first four characters are the year, and the six
    /// after them are the rest. A date conflicts with an existing special day in three cases: the
    /// whole text matches, the new date is an "FFFF" every-year date with the same rest, or the
    /// existing date is an every-year date with the same rest. For example, a new every-year date
    /// conflicts with an existing date in a specific year when the rest matches.
    /// </summary>
    private bool IsSelectedDayUnique(IEDLMSDate date)
    {
      var year = date.DLMSData.Substring(0, 4);
      var rest = date.DLMSData.Substring(4, 6);

      foreach (var d in SpecialDays)
      {
        if (date.DLMSData == d.Date.DLMSData)
          return false; // Duplicate
        if (year == "FFFF" && rest == d.Date.DLMSData.Substring(4, 6))
          return false; // Add new for every year with same month and day
        if (rest == d.Date.DLMSData.Substring(4, 6) && d.Date.DLMSData.Substring(0, 4) == "FFFF")
          return false; // There is already a special day set for every year with same month and day
      }

      return true;
    }

    /// <summary>
    /// Writes into the slot at ValidSpecialdaysCount, which is the next free position when used
    /// special days are packed at the front. The slot's Index is set to that same count, and a null
    /// date returns false without writing.
    /// </summary>
    private bool SetSelectedDate(IEDLMSDate selectedDate, byte dayID)
    {
      IEDLMSDate Date = selectedDate;
      if (Date == null) return false;
      IESpecialDay SpecialDay = Group.SpecialDays[Group.SpecialDays.ValidSpecialdaysCount];
      SpecialDay.Index = (UInt32)Group.SpecialDays.ValidSpecialdaysCount;
      SpecialDay.Date = Date;
      SpecialDay.DayID = dayID;
      return true;
    }

    /// <summary>
    /// Set a week profile for allocated for month
    /// </summary>
    /// <param name="pSeasons">Seasons</param>
    /// <param name="pMonth">Month and day</param>
    /// <param name="pWeekName">Week</param>
    public void SetWeekProfileForMonth(List<ECSeasonProfileUIHelper> pSeasons, int pMonth, string pWeekName)
    {
      // Uses the first day of pMonth in ECSeasonProfile.CalculationYear, so a month outside 1 to
      // 12 makes the DateTime constructor throw. If no season is active on that day, or the active
      // one starts in another month, a new every-year season starting on the 1st is added. Its
      // name is the list count plus one as hex; with nine seasons the name is "A". Otherwise the
      // active season takes the new week.
      DateTime AssignDay = new DateTime(ECSeasonProfile.CalculationYear, pMonth, 1);
      ECSeasonProfileUIHelper ActiveStart = EGTariff.GetActiveSeasonProfileForDate(pSeasons,AssignDay.Month,AssignDay.Day);
      if (ActiveStart == null || ActiveStart.Start.Date.Month != AssignDay.Month)
      {
        IEDLMSDateTime DateTime = EGCommsCommon.NewDLMSDateTime();
        DateTime.Date.Year = 0xffff;
        DateTime.Date.DayOfMonth = (byte)AssignDay.Day;
        DateTime.Date.Month = (byte)AssignDay.Month;
        pSeasons.Add(new ECSeasonProfileUIHelper(String.Format("{0:X1}", pSeasons.Count + 1), DateTime, pWeekName));
      }
      else
      {
        ActiveStart.Week = pWeekName;
      }
      //refresh the list with the new values, removing any duplicates
      EGTariff.SetWeekProfileForMonth(pSeasons, AssignDay.Month, pWeekName);
    }
    #endregion
    #endregion
  }
}
