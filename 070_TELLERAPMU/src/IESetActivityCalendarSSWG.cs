/*
 * Declares the activity calendar contract for a PMU set. It covers day and week profiles that can
 * be added, edited, deleted and reordered, along with scripts and their actions, special days and
 * season views. Week profiles are looked up by string name, day profiles by byte ID and scripts by
 * int ID. Read-only Max properties give the size limits, and the settable view lists hold UI
 * helpers for days and seasons.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetActivityCalendarSSWG : IEPMUSet
    {
        IEDayProfile AddDayProfile();
        IEWeekProfile AddWeekProfile();
        /// <summary>
        /// The Delete and Edit methods return Boolean, and the Move methods return an IEWeekProfile
        /// rather than nothing.
        /// </summary>
        Boolean DeleteDayProfile(IEDayProfile pDayProfile);
        Boolean DeleteWeekProfile(IEWeekProfile pWeekProfile);
        Boolean EditDayProfile(IEDayProfile pDayProfile);
        Boolean EditWeekProfile(IEWeekProfile pWeekProfile);
        ENScriptActions GetActionForSource(ENPMUItemType pSource);
        UInt16 GetActionRate(IEScriptAction pAction);
        IEDayProfile GetDayProfile(byte pDayID);
        /// <summary>
        /// GetNewDayProfile takes an int, while GetDayProfile takes a byte; C# has no implicit
        /// conversion from int to byte, so passing one as the other needs an explicit cast.
        /// </summary>
        IEDayProfile GetNewDayProfile(int pDay);
        IEScript GetNewScript();
        IList<IETariffRate> GetRatesNumber(ENScriptActions pScriptAction, ENTariffOperatingMode pTariffOperatingMode);
        IEScript GetScript(int pScriptID);
        IEWeekProfile GetWeekProfile(string pWeekName);
        bool IsActionSupported(ENScriptActions pScriptAction);
        IEWeekProfile MoveWeekProfileDown(IEWeekProfile pWeekProfile);
        IEWeekProfile MoveWeekProfileUp(IEWeekProfile pWeekProfile);
        bool SetExclusionDate(System.DateTime pDay);
        void SetWeekProfileForMonth(List<ECSeasonProfileUIHelper> pSeasons, int pMonth, string pWeekName);
        ENCommodityType CommodityType { get; }
        int MaxScriptActions { get; }
        List<ECDayProfileUIHelper> DayProfilesView { get; set; }
        int MaxDayProfiles { get; }
        int MaxSeasonProfiles { get; }
        int MaxWeekProfiles { get; }
        int MaxSwitchingPointsPerDay{get;}
        int MaxSpecialDays{get;}
        string CalendarName{get;set;}
        List<ECSeasonProfileUIHelper> SeasonProfilesView { get; set; }
        IEWeekProfileList WeekProfiles { get; }
        IESpecialDayList SpecialDays { get; }
        List<IEWeekProfile> UsedWeekProfiles { get; }
        List<IESpecialDay> UsedSpecialDays { get; }
    }
}
