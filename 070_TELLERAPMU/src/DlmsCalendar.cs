/*
 * Builds the choice lists that a calendar editor offers for DLMS-style date fields, and checks
 * whether a day, month and year combination is acceptable. Each list starts with wildcard entries
 * (255 or 65535 for "Every", and 254 and 253 for "Last" and "Second Last"), followed by concrete
 * values. The private helpers compute the year range and the day range. The three public
 * IsAcceptable…InContext methods first screen their own field's range. They then share
 * IsAcceptableDateInContext, which dispatches on the month to the February, 30-day or 31-day
 * check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TELLERA.PMU
{
    public static class DlmsCalendar
    {
        /// <summary>
        /// Returns "Every" (65535) first, then one entry per year from GetYearsValues, labelled
        /// with its number. With all arguments zero, that is only the current year.
        /// </summary>
        public static List<UShortMeaning> Years(ushort numberOfFutureYears = 0, ushort firstYear = 0, ushort lastYear = 0)
        {
            List<UShortMeaning> yearsList = new List<UShortMeaning> 
                { 
                    new UShortMeaning(65535, "Every")
                };

            List<int> values = GetYearsValues(numberOfFutureYears, firstYear, lastYear);
            foreach (int val in values)
            {
                yearsList.Add(new UShortMeaning((ushort)val, val.ToString()));
            }
            
            return yearsList;
        }

        public static List<ByteMeaning> Months()
        {
            List<ByteMeaning> monthsList = new List<ByteMeaning> 
                { 
                    new ByteMeaning(255, "Every")
                };

            // Month names come from the current culture, so the labels change with the UI language
            // while the values stay 1 to 12.
            for (int i = 1; i <= 12; i++)
            {
                monthsList.Add(new ByteMeaning((byte)i, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i)));
            }

            return monthsList;
        }

        /// <summary>
        /// Starts with the three wildcard entries, then adds the numbered days for the given month.
        /// A month outside 1 to 12 leaves only the wildcards. For example, DaysOfMonth(2, 0) gives
        /// Every, Last, Second Last and 1 to 28, because a year of 0 falls back to a non-leap year.
        /// </summary>
        public static List<ByteMeaning> DaysOfMonth(ushort month = 1, ushort year = 0)
        {
            List<ByteMeaning> daysOfMonth = new List<ByteMeaning> 
                { 
                    new ByteMeaning(255, "Every"),
                    new ByteMeaning(254, "Last"),
                    new ByteMeaning(253, "Second Last")
                };

            List<int> values = GetDaysOfMonthValues(month, year);
            foreach (int val in values)
            {
                daysOfMonth.Add(new ByteMeaning((byte)val, val.ToString()));
            }

            return daysOfMonth;
        }

        public static List<ByteMeaning> DaysOfWeek()
        {
            List<ByteMeaning> daysOfWeek = new List<ByteMeaning> 
                { 
                    new ByteMeaning(255, "Every")
                };

            // i % 7 maps 7 to DayOfWeek.Sunday (0), so values 1 to 6 are Monday to Saturday and 7
            // is Sunday.
            for (int i = 1; i <= 7; i++)
            {
                daysOfWeek.Add(new ByteMeaning((byte)i, CultureInfo.CurrentCulture.DateTimeFormat.GetDayName((System.DayOfWeek)(i % 7))));
            }

            return daysOfWeek;
        }

        /// <summary>
        /// The numbered entries step by seven from 1 (1, 8, 15, 22), after the 255 and 254 wildcard
        /// entries.
        /// </summary>
        public static List<ByteMeaning> WeeksOfMonth()
        {
            return new List<ByteMeaning> { 
                new ByteMeaning(255, "Every"),
                new ByteMeaning(254, "Last"),
                new ByteMeaning(1, "First"),
                new ByteMeaning(8, "Second"),
                new ByteMeaning(15, "Third"),
                new ByteMeaning(22, "Forth"),
             };
        }

        /// <summary>
        /// Rejects day 0 and days 32 to 223 outright. Days 224 to 255 pass this screen and, like 1
        /// to 31, are then judged against the month and year. For example, day 31 with month 4
        /// fails, while day 255 with month 4 passes.
        /// </summary>
        public static bool IsAcceptableDayInContext(byte day, byte month, ushort year)
        {
            bool isAcceptable = false;

            if ((day == 0) || (day > 31 && day < 224))
            {
                return false;
            }

            if (IsAcceptableDateInContext(day, month, year))
            {
                isAcceptable = true;
            }
            else
            {
                isAcceptable = false;
            }

            return isAcceptable;
        }

        /// <summary>
        /// Rejects month 0 and months 13 to 252. Months 253 to 255 then accept any day, because
        /// IsAcceptableDateInContext does not look at the day for them.
        /// </summary>
        public static bool IsAcceptableMonthInContext(byte day, byte month, ushort year)
        {
            bool isAcceptable = false;

            if ((month == 0) || (month > 12 && month < 253))
            {
                return false;
            }

            if (IsAcceptableDateInContext(day, month, year))
            {
                isAcceptable = true;
            }
            else
            {
                isAcceptable = false;
            }

            return isAcceptable;
        }

        /// <summary>
        /// Rejects year 0 and years 10000 to 65534, leaving 1 to 9999 and 65535. After this screen,
        /// the year only matters for day 29 in February.
        /// </summary>
        public static bool IsAcceptableYearInContext(byte day, byte month, ushort year)
        {
            bool isAcceptable = false;

            if ((year == 0) || (year > 9999 && year < 65535))
            {
                return false;
            }

            if (IsAcceptableDateInContext(day, month, year))
            {
                isAcceptable = true;
            }
            else
            {
                isAcceptable = false;
            }

            return isAcceptable;
        }

        /// <summary>
        /// Months 253 to 255 return true whatever the day. Any other month outside 1 to 12 returns
        /// false.
        /// </summary>
        private static bool IsAcceptableDateInContext(byte day, byte month, ushort year)
        {
            bool isAcceptable = false;

            if (month == 2)
            {
                if (IsAcceptableDayInFebruary(day, year))
                {
                    isAcceptable = true;
                }
            }
            else if ((month == 1) ||
                     (month == 3) ||
                     (month == 5) ||
                     (month == 7) ||
                     (month == 8) ||
                     (month == 10) ||
                     (month == 12))
            {
                if (IsAcceptableDayIn31DaysMonth(day))
                {
                    isAcceptable = true;
                }
            }
            else if ((month == 4) ||
                     (month == 6) ||
                     (month == 9) ||
                     (month == 11))
            {
                if (IsAcceptableDayIn30DaysMonth(day))
                {
                    isAcceptable = true;
                }
            }
            else if ((month == 253) ||
                     (month == 254) ||
                     (month == 255))
            {
                isAcceptable = true;
            }
            else
            {
                isAcceptable = false;
            }

            return isAcceptable;
        }

        /// <summary>
        /// Day 29 is accepted only for a leap year in 1 to 9999 or for year 65535, so day 29 with
        /// year 0 or 10000 is refused. Days 224 and above are always accepted here.
        /// </summary>
        private static bool IsAcceptableDayInFebruary(byte day, ushort year)
        {

            if ((day > 0) && (day < 29))
            {
                return true;
            }
            else if (day == 29)
            {
                if (year >= 1 && year <= 9999)
                {
                    if (DateTime.IsLeapYear(year))
                    {
                        return true;
                    }
                }
                else if (year == 65535)
                {
                    return true;
                }
            }
            else if (day >= 224)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Days above 223 count as acceptable in every 30-day month, matching the screen in
        /// IsAcceptableDayInContext.
        /// </summary>
        private static bool IsAcceptableDayIn30DaysMonth(byte day)
        {
            if ((day > 0) && (day <= 30))
            {
                return true;
            }
            else if (day > 223)
            {
                return true;
            }

            return false;
        }

        private static bool IsAcceptableDayIn31DaysMonth(byte day)
        {
            if ((day > 0) && (day <= 31))
            {
                return true;
            }
            else if (day > 223)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// start is firstYear if non-zero, else the current year Y; end begins as Y. Example
        /// results: (5, 0, 0) gives Y to Y+5. (0, F, L) with L &gt;= F gives F to L. (n, F, L) with
        /// L &gt;= F gives F to min(F+n, L). Any other mix leaves end at Y, so a firstYear later
        /// than Y yields an empty list.
        /// </summary>
        private static List<int> GetYearsValues(ushort numberOfFutureYears = 0, ushort firstYear = 0, ushort lastYear = 0)
        {
            int start = firstYear != 0 ? firstYear : DateTime.Now.Year;
            int end = DateTime.Now.Year;

            // The single & evaluates both operands, but both are plain comparisons, so the result
            // equals that of &&.
            if ((numberOfFutureYears > 0) & (lastYear == 0))
            {
                end = end + numberOfFutureYears;
            }
            else if (numberOfFutureYears == 0 && lastYear > 0 && lastYear >= start)
            {
                end = lastYear;
            }
            else if ((numberOfFutureYears > 0) && (lastYear > 0) && (lastYear >= start))
            {
                int op1 = start + numberOfFutureYears;
                int op2 = lastYear;
                end = Math.Min(op1, op2);
            }

            List<int> valuesList = new List<int>();
            for (int i = start; i <= end; i++)
            {
                valuesList.Add(i);
            }

            return valuesList;
        }

        private static List<int> GetDaysOfMonthValues(ushort month = 1, ushort year = 0)
        {
            List<int> valuesList = new List<int>();
            // Returning before DaysInMonth avoids calling it with a month outside 1 to 12.
            if (month < 1 || month > 12)
            {
                return valuesList;
            }

            // Out-of-range years fall back to 1970, a non-leap year, so DaysInMonth gets a valid
            // year and February yields 28 days.
            if (year < 1 || year > 9999)
            {
                year = 1970;
            }

            int totalDaysInMonth = DateTime.DaysInMonth(year, month);
            for (int i = 1; i <= totalDaysInMonth; i++)
            {
                valuesList.Add(i);
            }

            return valuesList;
        }
    }
}
