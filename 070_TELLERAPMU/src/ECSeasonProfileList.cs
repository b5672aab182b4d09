using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// List of seasonprofiles
    /// </summary>
    public class ECSeasonProfileList : ECPersistedList<IESeasonProfile>, IESeasonProfileList
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pDB">A valid db connection</param>
        public ECSeasonProfileList(IEDBConnection pDB) : base(pDB, EDSeasonProfile.TABLE_NAME) { }

        #region overriden methods

        /// <summary>
        /// Get an item to load - for override
        /// </summary>
        /// <param name="pDataRow">A db row to load data from</param>
        /// <returns>An new item to load</returns>
        protected override IESeasonProfile GetItemToLoad(IEDBResult pDataRow)
        {
            // An existing item is reused when its season number matches the row's; a row with no
            // season number maps to -1, which only matches an item numbered -1.
            return this.FirstOrDefault(
                pItem => pItem.SeasonNumber == Mapping.GetValue<int>(
                                                 pDataRow,
                                                 EDSeasonProfile.SEASON_NUMBER,
                                                 -1)
                           );
        }
        #endregion

        /// <summary>
        /// Load the seasonprofiles from db
        /// </summary>
        /// <param name="pPageID">The current pageid</param>
        /// <param name="pContract">The contract number</param>
        public void GetForContract(int pPageID, int pContract)
        {
            // Only rows for this page and contract are loaded; the false flag is passed through to
            // LoadData as given.
            LoadData(Mapping.GetDataWithFilter(
                         DB,
                         new string[] { EDSeasonProfile.PAGE_ID, EDSeasonProfile.CONTRACT_NUMBER },
                         new object[] { pPageID, pContract }
                         ),
                     false);
        }

        /// <summary>
        /// Deletes the item at the provided index assuming that a list must have consecutive items
        /// </summary>
        /// <param name="pIndex">The index of the item to delete</param>
        public void Delete(int pIndex)
        {
            // An out-of-range index is ignored rather than raising, so callers may pass the result
            // of IndexOf without checking for -1.
            if ((pIndex < 0) ||
                (pIndex >= Count))
            {
                return;
            }
            int i = pIndex;
            // Later items shift down one slot until the first empty one, keeping the valid seasons
            // packed at the front; e.g. deleting index 1 of [A,B,C,empty] gives [A,C,empty,empty].
            for (;
                 i < (Count - 1);
                 i++)
            {
                if(!this[i + 1].StartItem.HasValue)
                {
                    break;
                }
                this[i].Copy(this[i + 1]);
            }

            // Starts at the slot where shifting stopped, so the last moved slot and every slot
            // after it are cleared and no duplicate of the final valid season remains.
            for (;
                 i < Count;
                 i++)
            {
                this[i].Clear();
            }
        }

        /// <summary>
        /// Sorts the list by start
        /// </summary>
        public void SortSeasons()
        {
            // Bubble sort by swapping item contents in place rather than reordering references, so
            // the list keeps its fixed slots and count; it repeats until a full pass makes no
            // swap.
            bool changed = true;
            while (changed)
            {
                changed = false;
                for (int i = 0; i < Count - 1; i++)
                {
                    IESeasonProfile seasonProfile1 = this[i];
                    IESeasonProfile seasonProfile2 = this[i + 1];
                    if (seasonProfile1.CompareTo(seasonProfile2) > 0)
                    {
                        seasonProfile1.Swap(seasonProfile2);
                        changed = true;
                    }
                }
            }

        }

        /// <summary>
        /// Sorts the season profiles and corresponding week profiles by the start date
        /// </summary>
        /// <param name="pWeekProfiles">The corresponding weekprofile list</param>
        public void SortSeasons(IEWeekProfileList pWeekProfiles)
        {
            bool changed = true;
            while (changed)
            {
                changed = false;
                for (int i = 0; i < Count - 1; i++)
                {
                    IESeasonProfile seasonProfile1 = this[i];
                    IESeasonProfile seasonProfile2 = this[i + 1];
                    if (seasonProfile1.CompareTo(seasonProfile2) > 0)
                    {
                        // Week profiles are matched by name, and unnamed or empty-named weeks
                        // never match.
                        IEWeekProfile weekProfile1 =
                            pWeekProfiles.FirstOrDefault(
                                pWeekProfile => pWeekProfile.NameItem.HasValue &&
                                                pWeekProfile.NameItem.Value.Length > 0 &&
                                                pWeekProfile.NameItem.Value == seasonProfile1.WeekName
                                );
                        IEWeekProfile weekProfile2 =
                            pWeekProfiles.FirstOrDefault(
                                pWeekProfile => pWeekProfile.NameItem.HasValue &&
                                                pWeekProfile.NameItem.Value.Length > 0 &&
                                                pWeekProfile.NameItem.Value == seasonProfile2.WeekName
                                );

                        seasonProfile1.Swap(seasonProfile2);
                        // The week profiles are swapped only when both seasons found their week;
                        // otherwise the seasons move and the weeks stay where they were.
                        if (weekProfile1 != null &&
                            weekProfile2 != null)
                        {
                            weekProfile1.Swap(weekProfile2);
                        }
                        changed = true;
                    }
                }

            }
        }

        /// <summary>
        /// Gets the (real) week for a provided date
        /// </summary>
        /// <param name="pMonth">The month</param>
        /// <param name="pDay">The day</param>
        /// <returns>A name for the week that is valid for that day or String.Empty if none (hopefully not)</returns>
        public string GetActiveWeekForDate(int pMonth, int pDay)
        {
            IESeasonProfile season = GetActiveSeasonProfileForDate(pMonth, pDay);
            string retval = "";
            if(season != null)
            {
                retval = season.WeekName;
            }
            return retval;
        }
        /// <summary>
        /// Gets the specific seasonprofile that has the proviced day in its <see cref="IESeasonProfile.Start">start</see> (without changing year)
        /// </summary>
        /// <param name="pMonth">The month</param>
        /// <param name="pDay">The day</param>
        /// <returns>The specific season or null</returns>
        public IESeasonProfile GetSeasonProfileForDate(int pMonth, int pDay)
        {
            return this.FirstOrDefault(
                pSeasonProfile =>
                pSeasonProfile.StartItem.HasValue &&
                !string.IsNullOrEmpty(pSeasonProfile.WeekName) &&
                pSeasonProfile.Start.Date.Month == pMonth &&
                pSeasonProfile.Start.Date.DayOfMonth == pDay
            );
        }

        /// <summary>
        /// The last day of pDate's month in pYear; with a day of week set, the last such weekday.
        /// </summary>
        private static DateTime LastDayOfMonth(int pYear, IEDLMSDate pDate)
        {
            DateTime date = new DateTime(pYear, pDate.Month, DateTime.DaysInMonth(pYear, pDate.Month));
            while ((pDate.DayOfWeek != 255) && ((((int) date.DayOfWeek == 0) ? 7 : (int) date.DayOfWeek) != pDate.DayOfWeek))
            {
                date = date.AddDays(-1);
            }
            return date;
        }

        /// <summary>
        /// Turns a possibly wildcard start date into a concrete month and day in the given year,
        /// with the year and day of week left as wildcards (0xFFFF, 0xFF).
        /// </summary>
        private IEDLMSDate GetRealDate(IEDLMSDate pDate, int pYear)
        {
            IEDLMSDate retval = EGCommsCommon.NewDLMSDate();
            retval.Month = pDate.Month;
            retval.DayOfMonth = pDate.DayOfMonth;
            retval.DayOfWeek = pDate.DayOfWeek;

            //now
            DateTime date = DateTime.Now;

            // DayOfMonth values 254 and 253 are special codes for the last day and the day before
            // it, so the result depends on the month length in pYear, e.g. February gives 28 or
            // 29.
            if (retval.DayOfMonth == 254) //254 -> last day of the month
            {
                date = LastDayOfMonth(pYear, retval);
            }
            else if (retval.DayOfMonth == 253) //253 -> the day before the last day
            {
                date = new DateTime(pYear, retval.Month, DateTime.DaysInMonth(pYear, retval.Month) - 1);
            }
            else if (retval.DayOfMonth != 255) //255 -> whatever
            {
                // With a day of week set, the loop walks back from the month end and keeps the
                // earliest matching weekday that is still on or after DayOfMonth; e.g. Monday with
                // day 8 gives the second Monday.
                if (retval.DayOfWeek != 255) //there is a DOW, don't care about year 
                {
                    int daysInMonth = DateTime.DaysInMonth(pYear, retval.Month);
                    DateTime tempDate = new DateTime(pYear, retval.Month, daysInMonth);
                    date = tempDate;
                    for (int temp = daysInMonth; temp >= 1; temp--)
                    {
                        Byte dow = 0;
                        // .NET numbers Sunday as 0, while the stored day of week runs 1 to 7 with
                        // Sunday as 7, so it is remapped before comparing.
                        if ((int) tempDate.DayOfWeek == 0) //sunday
                        {
                            dow = 7;
                        }
                        else
                        {
                            dow = (byte) ((int) tempDate.DayOfWeek);
                        }
                        if (dow == retval.DayOfWeek)
                        {
                            if (tempDate.Day < retval.DayOfMonth)
                            {
                                break;
                            }
                            date = tempDate;
                        }
                        tempDate = tempDate.AddDays(-1);
                    }
                }
                else //no need to care about the year
                {
                    retval.Year = (UInt16) pYear;
                    date = new DateTime(retval.Year, retval.Month, retval.DayOfMonth);
                }
            }

            // Whatever branch ran, only the month and day of date are kept; when DayOfMonth is 255
            // this is today's month and day.
            retval.Year = 0xFFFF;
            retval.Month = (Byte) date.Month;
            retval.DayOfMonth = (Byte) date.Day;
            retval.DayOfWeek = 0xFF;

            return retval;
        }
        /// <summary>
        /// Gets the number of days since the start of the year for the provided real dlms date (int given year)
        /// These values ignore and <see cref="IEDLMSDate.Year"/> value that is in the date setting and uses the provided year instead
        /// </summary>
        /// <param name="pDate">The dlmsdate to calc for</param>
        /// <param name="pYear">The year to use</param>
        /// <param name="pMonth">The month to use</param>
        /// <param name="pDay">The day to use</param>
        /// <returns>ZERO-based day in the year</returns>
        public static int GetDaysSinceYearStart(IEDLMSDate pDate, int pYear, int pMonth, int pDay)
        {
            IEDLMSDate retval = EGCommsCommon.NewDLMSDate();
            retval.Month = pDate.Month;
            retval.DayOfMonth = pDate.DayOfMonth;
            retval.DayOfWeek = pDate.DayOfWeek;

            // pDay is clamped to the month length so a day such as 31 in a 30-day month still
            // forms a valid DateTime.
            int daysInMonth = DateTime.DaysInMonth(pYear, pMonth);
            if(pDay >= daysInMonth)
            {
                pDay = daysInMonth;
            }
            DateTime date = new DateTime(pYear, pMonth, pDay);

            if (retval.DayOfMonth == 254) //254 -> last day of the month
            {
                date = LastDayOfMonth(pYear, retval);
            }
            else if (retval.DayOfMonth == 253) //253 -> the day before the last day
            {
                date = new DateTime(pYear, retval.Month, DateTime.DaysInMonth(pYear, retval.Month) - 1);
            }
            else if (retval.DayOfMonth != 255) //255 -> whatever
            {
                if (retval.DayOfWeek != 255) //there is a DOW, don't care about year 
                {
                    daysInMonth = DateTime.DaysInMonth(pYear, retval.Month);
                    DateTime tempDate = new DateTime(pYear, retval.Month, daysInMonth);
                    date = tempDate;
                    for (int temp = daysInMonth; temp >= 1; temp--)
                    {
                        Byte dow = 0;
                        if ((int) tempDate.DayOfWeek == 0) //sunday
                        {
                            dow = 7;
                        }
                        else
                        {
                            dow = (byte) ((int) tempDate.DayOfWeek);
                        }
                        if (dow == retval.DayOfWeek)
                        {
                            if (tempDate.Day < retval.DayOfMonth)
                            {
                                break;
                            }
                            date = tempDate;
                        }
                        tempDate = tempDate.AddDays(-1);
                    }
                }
                else //no need to care about the year
                {
                    retval.Year = (UInt16) pYear;
                    date = new DateTime(retval.Year, retval.Month, retval.DayOfMonth);
                }
            }


            // The result is zero-based: 1 January gives 0 and 1 February gives 31.
            DateTime tempYearStartDate = new DateTime(pYear, 1, 1);
            return ((int) (date - tempYearStartDate).TotalDays);
        }
        /// <summary>
        /// Gets the specific seasonprofile that is in effect (the last one that started before the provided day)
        /// </summary>
        /// <param name="pMonth">The month</param>
        /// <param name="pDay">The day</param>
        /// <returns>The specific season or null</returns>
        public IESeasonProfile GetActiveSeasonProfileForDate(int pMonth, int pDay)
        {
            IESeasonProfile pSeasonProfileBefore = null;
            IESeasonProfile pSeasonProfileAfter = null;
            int pSeasonProfileBeforeScore = 0;
            int pSeasonProfileAfterScore = 0;
            // Month*1000+day orders dates within a year, e.g. 3 March gives 3003, which sorts
            // before 12 April at 4012.
            int currentDateCompareScore = pMonth * 1000 + pDay;
            foreach (IESeasonProfile pSeasonProfile in this)
            {
                if (pSeasonProfile.StartItem.HasValue)
                {
                    //base calculation year here!
                    IEDLMSDate seasonCalcDate = GetRealDate(pSeasonProfile.Start.Date, ECSeasonProfile.CalculationYear);
                    int compareValue = seasonCalcDate.Month * 1000 + seasonCalcDate.DayOfMonth;
                    if (compareValue <= currentDateCompareScore)
                    {
                        if ((compareValue > pSeasonProfileBeforeScore) || (pSeasonProfileBefore == null))
                        {
                            pSeasonProfileBefore = pSeasonProfile;
                            pSeasonProfileBeforeScore = compareValue;
                        }
                    }
                    // The latest-starting season is tracked separately so that a date before every
                    // season start wraps back to the season still running from the previous year.
                    if ((compareValue > pSeasonProfileAfterScore) || (pSeasonProfileAfter == null))
                    {
                        pSeasonProfileAfter = pSeasonProfile;
                        pSeasonProfileAfterScore = compareValue;
                    }
                }
            }


            IESeasonProfile retval = null;
            if (pSeasonProfileBefore != null)
            {
                retval = pSeasonProfileBefore;
            }
            else if (pSeasonProfileAfter != null)
            {
                retval = pSeasonProfileAfter;
            }

            return retval;
        }

        #region cleanup and basic

        /// <summary>
        /// Removes seasons with the same start or same week, prefers older seasons.
        /// </summary>
        public void CleanupSeasons()
        {
            SortSeasons();
            //remove seasons with the same name
            //remove seasons with same start date and proper binding
            bool needsSortingAgain = false;
            do
            {
                needsSortingAgain = false;
                for (int seasonIndex = 0; seasonIndex < Count - 1; seasonIndex++)
                {
                    IESeasonProfile pNewSeasonProfile = this[seasonIndex];
                    IESeasonProfile pOldSeasonProfile = this[seasonIndex + 1];

                    if (pNewSeasonProfile.StartItem.HasValue && pOldSeasonProfile.StartItem.HasValue)
                    {
                        // Two seasons with the same month and day leave only one: the one at the
                        // lower index is cleared.
                        if ((pNewSeasonProfile.Start.Date.Month == pOldSeasonProfile.Start.Date.Month) &&
                            (pNewSeasonProfile.Start.Date.DayOfMonth == pOldSeasonProfile.Start.Date.DayOfMonth))
                        {
                            pNewSeasonProfile.Clear();
                            needsSortingAgain = true;
                            break;
                        }
                        // Adjacent seasons with the same week are merged by clearing the later
                        // one, since the earlier start already covers that span.
                        if (pNewSeasonProfile.WeekName == pOldSeasonProfile.WeekName)
                        {
                            pOldSeasonProfile.Clear();
                            needsSortingAgain = true;
                            break;
                        }
                    }
                }
                // Cleared entries must move behind the valid ones before the next scan, and each
                // pass stops at its first removal, so the loop repeats until a scan removes
                // nothing.
                SortSeasons();
            } while (needsSortingAgain);
        }

        /// <summary>
        /// Adds a new season to the list
        /// </summary>
        /// <param name="pMonth">The month</param>
        /// <param name="pDay">The day</param>
        /// <param name="pWeekName"> The week name</param>
        /// <param name="pDayMatch">The type of day match</param>
        private void AddNewSeason(int pMonth, int pDay, string pWeekName, ENMatchingDayNumber pDayMatch)
        {
            // Valid seasons fill the front slots, so the first empty slot sits at
            // ValidSeasonsCount; once every slot is used, adding fails with a validation error.
            if (ValidSeasonsCount < Count)
            {
                IESeasonProfile tempSeason = this[ValidSeasonsCount];

                // The season name is the single character whose code is the new season's position,
                // e.g. the first season gets the character with code 1.
                tempSeason.SeasonName = string.Format("{0}", (char) (ValidSeasonsCount + 1));
                tempSeason.WeekName = pWeekName;
                IEDLMSDateTime newSeason = EGCommsCommon.NewDLMSDateTime();

                newSeason.Date.Year = 0xFFFF;
                newSeason.Date.DayOfMonth = (Byte) pDay;
                newSeason.Date.Month = (Byte) pMonth;
                if (pDayMatch != ENMatchingDayNumber.ExactDay)
                {
                    // A day-of-week match stores the enum value plus one in DayOfWeek, so the enum
                    // is assumed to run from zero.
                    newSeason.Date.DayOfWeek = (Byte) (pDayMatch + 1);
                }
                tempSeason.Start = newSeason;
                // Always set the seconds to 0 to avoid problems with months lasting over the 31 second boundary !!!
                newSeason.Time.Hour = (Byte) 0;
                newSeason.Time.Minute = (Byte) 0;
                newSeason.Time.Second = (Byte) 0;
                newSeason.Time.Hundredths = (Byte) 0;
                // Start is assigned again after the time is zeroed, so the stored start also
                // carries the zeroed time.
                tempSeason.Start = newSeason;
                return;
            }
            throw EGFwk.Factory.NewValidationException(string.Format(ELTariff.TooManySeasonProfilesText));
        }
        #endregion

        /// <summary>
        /// Sets the week and year reset for a specific day of the year and discards the old ones
        /// </summary>
        /// <param name="pMonth">The start month</param>
        /// <param name="pDay">The start day in the month</param>
        /// <param name="pWeekName">The name of the week to activate</param>
        /// <param name="pDoBillingReset">flag to determine if a billing reset must be done for this season</param>
        /// <param name="pDayMatch">The day match type</param>
        public void SetWeekProfileForDate(int pMonth, int pDay, string pWeekName, bool pDoBillingReset, ENMatchingDayNumber pDayMatch)
        {
            IESeasonProfile currentSeasonProfile = GetActiveSeasonProfileForDate(pMonth, pDay);
            string currentWeek = "";
            if (currentSeasonProfile != null)
            {
                currentWeek = currentSeasonProfile.WeekName;
            }
            // Nothing changes when the requested week is already the one in force on that date.
            if (currentWeek != pWeekName)
            {
                // An empty list first gets a season from 1 January so that every date has a week.
                if (ValidSeasonsCount == 0)
                {
                    AddNewSeason(1, 1, pWeekName, ENMatchingDayNumber.ExactDay);
                }
                SortSeasons();
                //find an existing season for the same start day (not regarding year) and remove it
                IESeasonProfile seasonProfileWithSameDay =
                    this.Where(pSeasonProfile => pSeasonProfile.StartItem.HasValue)
                        .
                        FirstOrDefault(
                            pSeasonProfile => pSeasonProfile.Start.Date.Month == pMonth &&
                                              pSeasonProfile.Start.Date.DayOfMonth == pDay
                        );
                if (seasonProfileWithSameDay != null)
                {
                    int seasonProfileIndex = IndexOf(seasonProfileWithSameDay);
                    Delete(seasonProfileIndex);
                }
                AddNewSeason(pMonth, pDay, pWeekName, pDayMatch);
                // An exact-day change covers only that one day: the week in force before it is
                // restored from the next day unless a season already starts there. 31 December
                // wraps to 1 January.
                if (pDayMatch == ENMatchingDayNumber.ExactDay)
                {
                    DateTime nextDay = new DateTime(ECSeasonProfile.CalculationYear, pMonth, pDay).AddDays(1);
                    if (nextDay.Year > ECSeasonProfile.CalculationYear)
                    {
                        nextDay = nextDay.AddYears(-1);
                    }
                    if ((this.Where(pSeasonProfile => pSeasonProfile.StartItem.HasValue)
                            .
                            FirstOrDefault(
                                pSeasonProfile => pSeasonProfile.Start.Date.Month == nextDay.Month &&
                                                  pSeasonProfile.Start.Date.DayOfMonth == nextDay.Day
                            )
                        == null) && (!string.IsNullOrEmpty(currentWeek)))
                    {
                        AddNewSeason(nextDay.Month, nextDay.Day, currentWeek, ENMatchingDayNumber.ExactDay);
                    }
                }
                CleanupSeasons();

            }
        }

        /// <summary>
        /// Sets the week and year reset for a specific day of the year and discards the old ones
        /// </summary>
        /// <param name="pMonth">The start month</param>
        /// <param name="pWeekName">The name of the week to activate</param>
        /// <param name="pDoBillingReset">flag to determine if a billing reset must be done for this season</param>
        public void SetWeekProfileForMonth(int pMonth, string pWeekName, bool pDoBillingReset)
        {
            if (ValidSeasonsCount == 0)
            {
                AddNewSeason(1, 1, pWeekName, ENMatchingDayNumber.ExactDay);
            }
            SortSeasons();

            //find week at the last day before starting of month so for the next month
            DateTime nextMonth = new DateTime(ECSeasonProfile.CalculationYear, pMonth, 1).AddMonths(1);
            if (nextMonth.Year > ECSeasonProfile.CalculationYear)
            {
                nextMonth = nextMonth.AddYears(-1);
            }
            // Reads the week in force on the first of the next month before this month's seasons
            // are cleared, so it can be restored afterwards.
            string currentWeek = GetActiveWeekForDate(nextMonth.Month, nextMonth.Day);

            //remove all seasons in the month
            for (int seasonIndex = this.Count - 1; seasonIndex >= 0; seasonIndex--)
            {
                if (this[seasonIndex].StartItem.HasValue)
                {
                    if (this[seasonIndex].Start.Date.Month == pMonth)
                    {
                        this[seasonIndex].Clear();
                    }
                }
            }

            AddNewSeason(pMonth, 1, pWeekName, ENMatchingDayNumber.ExactDay);
            if (this.Where(pSeasonProfile => pSeasonProfile.StartItem.HasValue).FirstOrDefault(
                pSeasonProfile => pSeasonProfile.Start.Date.Month == nextMonth.Month &&
                                  pSeasonProfile.Start.Date.DayOfMonth == 1
                    )
                 == null)
            {
                AddNewSeason(nextMonth.Month, 1, currentWeek, ENMatchingDayNumber.ExactDay);
            }

            CleanupSeasons();
        }
        /// <summary>
        /// Resets the list to its initial state (deleting all its items)
        /// </summary>
        public void DeleteList()
        {
            for (int index = 0; index < Count; index++)
            {
                this[index].Clear();
            }
        }

        /// <summary>
        /// Gets the nr of valid items in the list
        /// </summary>
        public int ValidSeasonsCount
        {
            get
            {
                int count = 0;
                foreach (IESeasonProfile pSeasonProfile in this)
                {
                    // Counting stops at the first season without a start, so valid seasons are
                    // expected to sit at the front of the list.
                    if (!pSeasonProfile.StartItem.HasValue)
                    {
                        break;
                    }
                    count++;
                }
                return count;
            }
        }

    }
}
