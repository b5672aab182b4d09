/*
 * Converts an action date between its fields (Day, Month, Year, repeat interval, matching day) and
 * a four-hex-digit meter value built from a 16-bit day count. The Days property uses CalcDays to
 * turn the date into days since the base date of the current repeat interval, and turns such a
 * count back into fields. AsMeterData packs that count with bits for the interval, the matching
 * day and a February 28 flag. When a meter value is read back, the repeat interval is set before
 * Days, because the Days setter takes its base date and range from the interval.
 * ApplicableRepeatingIntervals offers absolute, yearly and four-yearly repetition, and ToString
 * renders each of these for display.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a 16 bit date
    /// </summary>
    public class EC16BitActionDate : ECActionDate, IE16BitActionDate
    {
        /// <summary>
        /// Highest day index a yearly date may hold. The Days setter accepts 0 to 365, which is 366
        /// distinct days counted from the yearly base date, and AsMeterData writes day 365 as 364
        /// when the February 28 flag is set.
        /// </summary>
        private const UInt16 MAX_DAYS_REPEAT_EVERY_YEAR = 365;
        /// <summary>
        /// Highest day index of a four-yearly date, so the Days setter accepts 1461 distinct days,
        /// 0 to 1460, from the four-yearly base date. 1460 fits the 11-bit day field of the meter
        /// value.
        /// </summary>
        private const UInt16 MAX_DAYS_REPEAT_EVERY_FOUR_YEARS = 1460;

        /// <summary>
        /// Upper bound returned by GetLatestAbsoluteDate; the Days setter throws for an absolute
        /// day count that lands after it.
        /// </summary>
        private readonly DateTime FMaxAbsoluteDate = new DateTime(2059, 09, 18);

        #region constructors
        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="TELLERA.PMU.EC16BitActionDate">EC16BitActionDate</see>
        /// class from meter data.
        /// </summary>
        /// <param name="pMeterData">The meter data for this date.</param>
        public EC16BitActionDate(string pMeterData)
            : base(pMeterData)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="TELLERA.PMU.EC16BitActionDate">EC16BitActionDate</see>
        /// class.
        /// </summary>
        /// <param name="pRepeatInterval">The interval repeat number.</param>
        public EC16BitActionDate(ENActionDateRepeatInterval pRepeatInterval)
            : base(pRepeatInterval)
        {
        }
        #endregion

        #region helper functions

        /// <summary>
        /// Converts a day, month and year into days since the base date of the current repeat
        /// interval; this is the value behind the Days getter and so behind AsMeterData. Each case
        /// builds the date at midnight through CalcDateTime and subtracts the matching base date.
        /// Convert.ToUInt16 rounds TotalDays to the nearest whole number and throws an
        /// OverflowException when the span is negative or above 65535.
        /// </summary>
        private UInt16 CalcDays(Byte pDay, Byte pMonth, UInt16 pYear)
        {
            switch (this.RepeatInterval)
            {
                case ENActionDateRepeatInterval.Absolute:
                    {
                        DateTime localAbsoluteDateTime = CalcDateTime(pDay, 
                                                                      pMonth, 
                                                                      pYear, 
                                                                      0, 
                                                                      0);
                        TimeSpan localTimeSpan = localAbsoluteDateTime - 
                                                 FAbsoluteBaseDateTime;
                        return Convert.ToUInt16(localTimeSpan.TotalDays);
                    }
                case ENActionDateRepeatInterval.EveryYear:
                    {
                        DateTime localRepeatingYearlyDateTime = 
                                 CalcDateTime(pDay, pMonth, pYear, 0, 0);
                        TimeSpan localTimeSpan = localRepeatingYearlyDateTime - 
                                                 FRepeatingEveryYearBaseDateTime;
                        return Convert.ToUInt16(localTimeSpan.TotalDays);
                    }
                case ENActionDateRepeatInterval.EveryFourYears:
                    {
                        // For four-yearly dates, Year holds the position within the cycle that the
                        // Days setter computed, not a calendar year.
                        DateTime localAbsoluteDateTime = CalcDateTime(pDay, 
                                                                      pMonth, 
                                                                      pYear, 
                                                                      0, 
                                                                      0);
                        TimeSpan localTimeSpan = localAbsoluteDateTime - 
                                                 FRepeatingEveryFourYearBaseDateTime;
                        return Convert.ToUInt16(localTimeSpan.TotalDays);
                    }
                // EveryWeek and EveryDay are not in this class's ApplicableRepeatingIntervals, so
                // they fall through to 0 here.
                default:
                    return (0);
            }
        }

        #endregion
        #region helper protected

        /// <summary>
        /// Returns a descriptive string about this datetime.
        /// </summary>
        /// <returns>A clock description.</returns>
        public override string ToString()
        {
            // Builds display text from the format strings in ELMeterTypeCommon. Month is 1-based,
            // so Month - 1 indexes the zero-based MonthNames array.
            switch (this.RepeatInterval)
            {
                case ENActionDateRepeatInterval.Absolute:
                    return (String.Format(ELMeterTypeCommon.Absolute16BitActionDateFormat,
                                          Day,
                                          EGFwk.DateTimeFormat.MonthNames[Month - 1],
                                          Year));
                case ENActionDateRepeatInterval.EveryYear:
                    if (MatchingDayNumber == ENMatchingDayNumber.ExactDay)
                    {
                        // Compares Day with the length of February in the year 2000, which is 29
                        // in the Gregorian calendar. A yearly exact date on that last February day
                        // uses the leap format, which is given both Day - 1 and Day.
                        if ((Month == 2) && (Day == EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, 2)))
                        {
                            return (String.Format(ELMeterTypeCommon.RepeatingYearly16BitActionDateFormatLeap, 
                                                  Day - 1, 
                                                  Day,
                                                  EGFwk.DateTimeFormat.MonthNames[Month - 1]));
                        }
                        else
                        {
                            return (String.Format(ELMeterTypeCommon.RepeatingYearly16BitActionDateFormat,
                                                  Day,
                                                  EGFwk.DateTimeFormat.MonthNames[Month - 1]));
                        }
                    }
                    else
                    {
                        // Matched dates are shown as the ordinal of WeekNumber and the DayName
                        // within the month, rather than as a day number.
                        return (String.Format(ELMeterTypeCommon.RepeatingYearlyMatched16BitActionDateFormat,
                                              GetOrdinal(WeekNumber),
                                              DayName,
                                              EGFwk.DateTimeFormat.MonthNames[Month-1]));
                    }
                case ENActionDateRepeatInterval.EveryFourYears:
                    if (MatchingDayNumber == ENMatchingDayNumber.ExactDay)
                    {
                        // Year is the position in the four-year cycle and is shown as an ordinal.
                        // The length of February and MonthNames[1], the second month's name, are
                        // passed to the format as extra arguments.
                        return (String.Format(ELMeterTypeCommon.Repeating4Yearly16BitActionDateFormat,
                                              GetOrdinal(Year),
                                              Day,
                                              EGFwk.DateTimeFormat.MonthNames[Month - 1],
                                              EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, 2),
                                              EGFwk.DateTimeFormat.MonthNames[1]));
                    }
                    else
                    {
                        return (String.Format(ELMeterTypeCommon.Repeating4YearlyMatched16BitActionDateFormat,
                                              GetOrdinal(WeekNumber),
                                              DayName,
                                              GetOrdinal(Year),
                                              EGFwk.DateTimeFormat.MonthNames[Month - 1],
                                              EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, 2),
                                              EGFwk.DateTimeFormat.MonthNames[1]));

                    }
                // Intervals outside ApplicableRepeatingIntervals give an empty string.
                default:
                    return ("");
            }

        }

        /// <summary>
        /// Gets the applicable repeating intervals.
        /// </summary>
        /// <value>The applicable repeating intervals.</value>
        protected override ENActionDateRepeatInterval[] ApplicableRepeatingIntervals
        {
            // Returns a new array on each call, listing the three intervals that this 16-bit form
            // can encode.
            get 
            { 
                return new ENActionDateRepeatInterval[]
                       {
                            ENActionDateRepeatInterval.Absolute,
                            ENActionDateRepeatInterval.EveryYear,
                            ENActionDateRepeatInterval.EveryFourYears
                       };
            }
        }

        /// <summary>
        /// Gets the maximum absolute date/time possible.
        /// </summary>
        protected override DateTime GetLatestAbsoluteDate()
        {
            return FMaxAbsoluteDate;
        }
        #endregion
        #region properties
        /// <summary>
        /// Gets/sets the date from/in meter format.
        /// </summary>
        public override string AsMeterData
        {
            // Packs the date into four hex digits. When bit 15 is clear, the date is absolute and
            // the low bits hold a 15-bit day count. When bit 15 is set, the date repeats: bit 14
            // selects four-yearly with an 11-bit count, otherwise it is yearly with a 10-bit count
            // and bit 10 as the February 28 flag, and bits 11 to 13 hold the matching day.
            // Example: a yearly ExactDay date 59 days from the base gives 0x8000 | 7 << 11 | 0x3B
            // = 0xB83B, written "B83B".
            get
            {
                UInt16 localDays = this.Days;
                if (this.RepeatInterval == ENActionDateRepeatInterval.Absolute)
                {
                    // Keeping only the low 15 bits leaves bit 15 clear, which the setter reads as
                    // an absolute date.
                    localDays = Convert.ToUInt16(localDays & 0x7fff);
                }
                else
                {
                    if (this.RepeatInterval == ENActionDateRepeatInterval.EveryYear)
                    {
                        localDays = Convert.ToUInt16(localDays & 0x03ff);
                        if (TranslateFeb28)
                        {
                            // With the February 28 flag set, the last yearly day, 365, is written
                            // as 364, so it shares its code with the day before it.
                            if (localDays == MAX_DAYS_REPEAT_EVERY_YEAR)
                            {
                                localDays--;
                            }
                            localDays = Convert.ToUInt16(localDays | 0x0400);
                        }
                    }
                    else
                    {
                        // Four-yearly counts go up to 1460, which needs bits 0 to 10; bit 14 marks
                        // the interval.
                        localDays = Convert.ToUInt16(localDays & 0x07ff);
                        localDays = Convert.ToUInt16(localDays | 0x4000);
                    }
                    localDays = Convert.ToUInt16(localDays | 0x8000);
                    // Shifts the numeric value of the matching day into bits 11 to 13. The setter
                    // reads 0 as Monday up to 7 as ExactDay, so a value only round-trips if the
                    // enum values follow that numbering.
                    localDays = Convert.ToUInt16(localDays | ((Int32)(this.MatchingDayNumber) << 11));
                }
                // ToString("X") drops leading zeros, so the loop pads the text to four digits; an
                // absolute count of 5 becomes "0005".
                String localDate = localDays.ToString("X");
                while (localDate.Length < 4)
                {
                    localDate = "0" + localDate;
                }
                return (localDate);
            }
            set
            {
      
                // The flag is cleared first so that a value without bit 10 keeps no flag from
                // earlier state. It is set again at the end only when the parsed value carries it.
                TranslateFeb28 = false;
                // Parses the text as hexadecimal; UInt16.Parse throws for text that is not hex or
                // that exceeds FFFF.
                UInt16 localDays = UInt16.Parse(value, System.Globalization.NumberStyles.HexNumber);
                bool lTranslateFeb28 = false;
                if ((localDays & 0x8000) > 0)
                {
                    //not absolute
                    switch ((localDays & 0x3800) / 2048)
                    {
                        // Masking bits 11 to 13 and dividing by 2048 gives 0 to 7, mapped here
                        // from Monday through ExactDay. For "B83B", 0x3800 / 2048 = 7, which is
                        // ExactDay.
                        case 0:
                            MatchingDayNumber = ENMatchingDayNumber.Monday;
                            break;
                        case 1:
                            MatchingDayNumber = ENMatchingDayNumber.Tuesday;
                            break;
                        case 2:
                            MatchingDayNumber = ENMatchingDayNumber.Wednesday;
                            break;
                        case 3:
                            MatchingDayNumber = ENMatchingDayNumber.Thursday;
                            break;
                        case 4:
                            MatchingDayNumber = ENMatchingDayNumber.Friday;
                            break;
                        case 5:
                            MatchingDayNumber = ENMatchingDayNumber.Saturday;
                            break;
                        case 6:
                            MatchingDayNumber = ENMatchingDayNumber.Sunday;
                            break;
                        case 7:
                            MatchingDayNumber = ENMatchingDayNumber.ExactDay;
                            break;
                        default:
                            throw EGFwk.Factory.NewException(ELMeterTypeCommon.MeterDataInvalidMatchingDayNumberError);
                    }
                    // If bit 14 is set, the date is four-yearly and 11 bits of days are kept, bit
                    // 10 included. Otherwise bit 10 is the February 28 flag and only 10 bits are
                    // days. So "B83B" decodes as yearly, with the flag clear and day 0x3B = 59.
                    if ((localDays & 0x4000) > 0)
                    {
                        this.SetRepeatInterval(ENActionDateRepeatInterval.EveryFourYears);
                        localDays = Convert.ToUInt16(localDays & 0x07ff);
                    }
                    else
                    {
                        this.SetRepeatInterval(ENActionDateRepeatInterval.EveryYear);
                        lTranslateFeb28 = (localDays & 0x0400) > 0;
                        localDays = Convert.ToUInt16(localDays & 0x03ff);
                    }
                }
                else
                {
                    // Absolute values carry no matching day, so ExactDay is forced and the low 15
                    // bits are taken as the day count.
                    this.SetRepeatInterval(ENActionDateRepeatInterval.Absolute);
                    MatchingDayNumber = ENMatchingDayNumber.ExactDay;
                    localDays = Convert.ToUInt16(localDays & 0x7fff);
                }
                // The Days setter depends on the repeat interval, so it is called last, after
                // SetRepeatInterval. The Day setter it calls clears the flag, so the flag is set
                // after it.
                this.Days = localDays;
                if (lTranslateFeb28)
                {
                    TranslateFeb28 = true;
                }
            }
        }

        /// <summary>
        /// Gets/sets the date as number of days from the base date of the repeat interval.
        /// </summary>
        public UInt16 Days
        {
            get 
            {
                // Recomputed from the stored Day, Month and Year on every read.
                return CalcDays(this.Day, this.Month, this.Year);
            }
            // Splits a day count into Day, Month and Year according to RepeatInterval, which must
            // already be set. A count out of range throws before any field changes, and an
            // interval without a case leaves the fields untouched.
            set 
            {
                switch (this.RepeatInterval)
                {
                    case ENActionDateRepeatInterval.Absolute:
                        {
                            DateTime localDate = FAbsoluteBaseDateTime.AddDays(value);
                            if (localDate > GetLatestAbsoluteDate())
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidDaysValue, value,
                                                                               RepeatInterval.ToString()));
                            }
                            this.Year = Convert.ToUInt16(localDate.Year);
                            this.Month = Convert.ToByte(localDate.Month);
                            this.Day = Convert.ToByte(localDate.Day);
                            break;
                        }
                    case ENActionDateRepeatInterval.EveryYear:
                        {
                            // Allows 0 to 365. Year is then stored as 0, because a yearly date has
                            // no year of its own.
                            if (value > MAX_DAYS_REPEAT_EVERY_YEAR)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidDaysValue, value,
                                                                               RepeatInterval.ToString()));
                            }
                            DateTime localDate = FRepeatingEveryYearBaseDateTime.AddDays(value);
                            this.Year = 0;
                            this.Month = Convert.ToByte(localDate.Month);
                            this.Day = Convert.ToByte(localDate.Day);
                            break;
                        }
                    case ENActionDateRepeatInterval.EveryFourYears:
                        {
                            if (value > MAX_DAYS_REPEAT_EVERY_FOUR_YEARS)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidDaysValue, value,
                                                                               RepeatInterval.ToString()));
                            }
                            DateTime lDateTime = FRepeatingEveryFourYearBaseDateTime.AddDays(value);
                            // Year counts the calendar years past the base date's year, minus one
                            // when the date falls in January or February, so those months count
                            // with the cycle year before them. Example: a count landing in March
                            // two years after the base year gives Year 2, while one landing in
                            // February of that year gives Year 1.
                            UInt16 localYear = Convert.ToUInt16(lDateTime.Year - FRepeatingEveryFourYearBaseDateTime.Year);
                            Byte localMonth = Convert.ToByte(lDateTime.Month);
                            if (localMonth <= 2)
                            {
                                localYear--;
                            }
                            this.Year = localYear;
                            this.Month = localMonth;
                            this.Day = Convert.ToByte(lDateTime.Day);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Gets/sets the hour as number from 0 - 23.
        /// </summary>
        public Byte Hour
        {
            get
            {
                return FHours;
            }
            set
            {
                // An unchanged value is ignored, so setting the current hour again never throws.
                // Other values above 23 throw, and values from 0 to 23 are stored in FHours.
                if (this.Hour != value)
                {
                    if (value > 23)
                    {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidHourNumber, value));
                    }
                    else
                    {
                        this.FHours = value;
                    }
                }
            }
        }

        /// <summary>
        /// Backing store for Hour. Neither Days nor AsMeterData reads it, so the hour is not part
        /// of the 16-bit meter value.
        /// </summary>
        public Byte FHours { get; private set; }
        #endregion
    }
}
