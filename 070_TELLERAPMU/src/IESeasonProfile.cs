/*
 * Declares season profiles and their list. A profile has a name, a DLMS start date-time and a week
 * name, each also offered as an IEPMUItem, and is numbered within a contract. The list is scoped
 * by page and contract and answers date queries from a month and day alone, with no year. It can
 * also sort and clean up seasons and assign a week profile by month or by date.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESeasonProfile : IEPersisted, IEView, IComparable<IESeasonProfile>
    {
        string SeasonName { get; set; }
        IEDLMSDateTime Start { get; set; }
        string WeekName { get; set; }
        int ContractNumber { get; }
        int SeasonNumber { get; }
        IEPMUItem<string> NameItem { get; }
        IEPMUItem<IEDLMSDateTime> StartItem { get; }
        IEPMUItem<string> WeekNameItem { get; }
        void Clear();
        void Copy(IESeasonProfile pSeasonProfile);
        void Swap(IESeasonProfile pSeasonProfile);
    }

    public interface IESeasonProfileList : IEPersistedList<IESeasonProfile>, IEViewList<IESeasonProfile>
    {
        void GetForContract(int pPageID, int pContract);
        void Delete(int pIndex);
        void SortSeasons();
        void SortSeasons(IEWeekProfileList pWeekProfiles);
        /// <summary>
        /// Returns the week as a string, the same type as WeekName on a profile.
        /// </summary>
        string GetActiveWeekForDate(int pMonth, int pDay);
        IESeasonProfile GetActiveSeasonProfileForDate(int pMonth, int pDay);
        IESeasonProfile GetSeasonProfileForDate(int pMonth, int pDay);
        void CleanupSeasons();
        void DeleteList();
        void SetWeekProfileForMonth(int pMonth, string pWeekName, bool pDoBillingReset);
        void SetWeekProfileForDate(int pMonth, int pDay, string pWeekName, bool pDoBillingReset, ENMatchingDayNumber pDayMatch);
        int ValidSeasonsCount { get; }
    }
}
