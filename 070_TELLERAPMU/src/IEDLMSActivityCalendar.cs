/*
 * Declares a calendar that joins the contract and group calendar members with its own name and its
 * limits on rates, seasons and switching points. It also gives season profiles and the starting
 * indices of weeks, seasons and special days.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    using ETActionParameter = Tuple<string, int, ENPMUItemType, string>;
    using ETActionDescriptor = Tuple<string, int, int, ENPMUItemType, Func<string>, Func<int>>;

    public interface IEDLMSActivityCalendar : IEContract, IEGroupActivityCalendar
    {
        string CalendarName { get; set; }
        /// <summary>
        /// Gives the name as an IEPMUItem&lt;string&gt;, alongside the plain CalendarName string.
        /// </summary>
        IEPMUItem<string> CalendarNameItem { get; }
        int MaxRates { get; }
        int MaxSeasons { get; }
        int MaxSwitchingPoints { get; }
        /// <summary>
        /// pTariffOperatingMode defaults to 0, so a caller may pass only the script action.
        /// </summary>
        IList<IETariffRate> GetRatesNumber(ENScriptActions pScriptAction, int pTariffOperatingMode = 0);
        IESeasonProfileList SeasonProfiles { get; }
        int CalendarNameLength { get; }
        int WeeksStartingIndex { get; }
        int SeasonsStartingIndex { get; }
        int SpecialDaysStartingIndex { get; }
    }
}
