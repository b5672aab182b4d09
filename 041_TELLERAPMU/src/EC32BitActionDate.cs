/*
 * Converts an action date with a time of day between its fields and an eight-hex-digit meter value
 * built from a 32-bit minute count. The Minutes property uses CalcMinutes to turn Day, Month,
 * Year, Hour and Minute into minutes since the base of the current repeat interval, and turns such
 * a count back into fields. AsMeterData packs that count with bits for the interval, the matching
 * day, a February 28 flag and three option flags. When a meter value is read back, the option
 * flags, matching day and interval are set first and Minutes last, because the Minutes setter
 * takes its base and range from the interval. Weekly and daily dates count Day and Hour without a
 * base date.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a 32 bit date
    /// </summary>
    public class EC32BitActionDate : ECActionDate, IE32BitActionDate
    {
        /// <summary>
        /// Option flags held in bits 28, 29 and 30 of the meter value. The AsMeterData setter
        /// writes these fields directly, while the OptionFlag properties also mark the object
        /// dirty.
        /// </summary>
        Boolean FOptionFlag1 = false;
        Boolean FOptionFlag2 = false;
        Boolean FOptionFlag3 = false;

        /// <summary>
        /// Upper bound returned by GetLatestAbsoluteDate; the Minutes setter throws for an absolute
        /// count that lands after it.
        /// </summary>
        readonly DateTime FMaxAbsoluteDate = new DateTime(2069, 12, 31, 23, 59, 0);

        #region constructors
        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="TELLERA.PMU.EC32BitActionDate">EC32BitActionDate</see>
        /// class from meter data.
        /// </summary>
        /// <param name="pMeterData">The meter data for this date.</param>
        public EC32BitActionDate(string pMeterData)
            : base(pMeterData)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="TELLERA.PMU.EC32BitActionDate">EC32BitActionDate</see>
        /// class.
        /// </summary>
        /// <param name="pRepeatInterval">The interval repeat number.</param>
        public EC32BitActionDate(ENActionDateRepeatInterval pRepeatInterval)
            : base(pRepeatInterval)
        {
        }
        #endregion

        #region helper functions

        /// <summary>
        /// Converts date and time fields into minutes since the base of the current repeat
        /// interval; this is the value behind Minutes and AsMeterData. The dated intervals subtract
        /// their base date from the CalcDateTime result. Convert.ToUInt32 rounds TotalMinutes to a
        /// whole number and throws an OverflowException when the span is negative.
        /// </summary>
        private UInt32 CalcMinutes(Byte pDay, Byte pMonth, UInt16 pYear, Byte pHour, Byte pMinutes)
        {
            switch (this.RepeatInterval)
            {
                case ENActionDateRepeatInterval.Absolute:
                    {
                        DateTime localAbsoluteDateTime = CalcDateTime(pDay,
                                                                      pMonth,
                                                                      pYear,
                                                                      pHour,
                                                                      pMinutes);
                        TimeSpan localTimeSpan = localAbsoluteDateTime -
                                                 this.FAbsoluteBaseDateTime;
                        return Convert.ToUInt32(localTimeSpan.TotalMinutes);
                    }
                case ENActionDateRepeatInterval.EveryYear:
                    {
                        DateTime localRepeatingYearlyDate = CalcDateTime(pDay,
                                                                         pMonth,
                                                                         pYear,
                                                                         pHour,
                                                                         pMinutes);
                        TimeSpan localTimeSpan = localRepeatingYearlyDate -
                                                 FRepeatingEveryYearBaseDateTime;
                        return Convert.ToUInt32(localTimeSpan.TotalMinutes);
                    }
                case ENActionDateRepeatInterval.EveryFourYears:
                    {
                        DateTime localAbsoluteDateTime = CalcDateTime(pDay,
                                                                      pMonth,
                                                                      pYear,
                                                                      pHour,
                                                                      pMinutes);
                        TimeSpan localTimeSpan = localAbsoluteDateTime -
                                                 FRepeatingEveryFourYearBaseDateTime;
                        return Convert.ToUInt32(localTimeSpan.TotalMinutes);
                    }
                // Weekly dates use Day as a 0-based day of the week, so no base date is needed.
                // Day 2 at 13:30 gives (2 * 24 + 13) * 60 + 30 = 3690.
                case ENActionDateRepeatInterval.EveryWeek:
                    {
                        return (Convert.ToUInt32(((pDay * 24 + pHour) * 60 + pMinutes)));
                    }
                // Daily dates count only the time of day: 13:30 gives 13 * 60 + 30 = 810, and the
                // largest value is 1439.
                case ENActionDateRepeatInterval.EveryDay:
                    {
                        return (Convert.ToUInt32((pHour * 60 + pMinutes)));
                    }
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
            // Builds display text from the format strings in ELMeterTypeCommon. Month - 1 indexes
            // the zero-based MonthNames array, and every format except the absolute one also
            // receives Hour and Minute.
            switch (this.RepeatInterval)
            {
                case ENActionDateRepeatInterval.Absolute:
                    return(String.Format(ELMeterTypeCommon.Absolute32BitActionDateFormat,
                                         Day,
                                         EGFwk.DateTimeFormat.MonthNames[Month - 1], 
                                         Year,
                                         Hour,
                                         Minute));
                case ENActionDateRepeatInterval.EveryYear:
                    if (MatchingDayNumber == ENMatchingDayNumber.ExactDay)
                    {
                        // A yearly exact date on the last day of February uses the leap format,
                        // which is given both Day - 1 and Day. The last day is taken as February's
                        // length in 2000.
                        if ((Month == 2) && (Day == EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, 2)))
                        {
                            return (String.Format(ELMeterTypeCommon.RepeatingYearly32BitActionDateFormatLeap, Day-1, 
                                                  Day, EGFwk.DateTimeFormat.MonthNames[Month - 1], Hour, Minute));
                        }
                        else
                        {
                            return (String.Format(ELMeterTypeCommon.RepeatingYearly32BitActionDateFormat, Day, 
                                                  EGFwk.DateTimeFormat.MonthNames[Month - 1], Hour, Minute));
                        }
                    }
                    else
                    {
                        return (String.Format(ELMeterTypeCommon.RepeatingYearlyMatched32BitActionDateFormat,
                                              GetOrdinal(WeekNumber), DayName, 
                                              EGFwk.DateTimeFormat.MonthNames[Month-1], Hour, Minute));
                    }
                case ENActionDateRepeatInterval.EveryFourYears:
                    if (MatchingDayNumber == ENMatchingDayNumber.ExactDay)
                    {
                        return (String.Format(ELMeterTypeCommon.Repeating4Yearly32BitActionDateFormat,
                                              GetOrdinal(Year), Day, EGFwk.DateTimeFormat.MonthNames[Month - 1],
                                              EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, 2),
                                              EGFwk.DateTimeFormat.MonthNames[1], Hour, Minute));
                    }
                    else
                    {
                        return (String.Format(ELMeterTypeCommon.Repeating4YearlyMatched32BitActionDateFormat,
                                              GetOrdinal(WeekNumber), DayName, GetOrdinal(Year),
                                              EGFwk.DateTimeFormat.MonthNames[Month - 1],
                                              EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, 2),
                                              EGFwk.DateTimeFormat.MonthNames[1], Hour, Minute));
                    }
                // Day is stored 0-based for weekly dates, so Day + 1 is passed to the format.
                case ENActionDateRepeatInterval.EveryWeek:
                    return (String.Format(ELMeterTypeCommon.RepeatingWeeklyFormat,
                                          Day+1, Hour, Minute));
                case ENActionDateRepeatInterval.EveryDay:
                    return (String.Format(ELMeterTypeCommon.RepeatingDailyFormat, Hour, Minute));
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
            // Returns a new array on each call with the five intervals that the 32-bit form can
            // encode, weekly and daily included.
            get 
            { 
                return new ENActionDateRepeatInterval[]
                       {
                            ENActionDateRepeatInterval.Absolute,
                            ENActionDateRepeatInterval.EveryFourYears,
                            ENActionDateRepeatInterval.EveryYear,
                            ENActionDateRepeatInterval.EveryWeek,
                            ENActionDateRepeatInterval.EveryDay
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
            // Packs the date into eight hex digits. Absolute dates keep a 27-bit minute count with
            // bit 31 clear. Repeating dates set bit 31 and keep 22 bits of minutes, with bit 27 as
            // the February 28 flag. Bits 22 and 23 give the interval (0 four-yearly, 1 yearly, 2
            // weekly, 3 daily), and bits 24 to 26 hold the matching day. In both cases bits 28 to
            // 30 carry the option flags.
            get
            {
                UInt32 localDate = this.Minutes;
                if (this.RepeatInterval == ENActionDateRepeatInterval.Absolute)
                {
                    localDate = localDate & 0x07ffffff;
                }
                else
                {
                    // 22 bits hold up to 4194303 minutes, which covers the four-yearly maximum of
                    // 2103839.
                    localDate = localDate & 0x003fffff;
                    if (TranslateFeb28)
                    {
                        // 525599 is 365 * 1440 - 1, the last minute of day index 364. Minutes of
                        // day index 365 are moved back one day, so a flagged value stays within
                        // the first 365 days. Unlike the 16-bit form, this applies to every
                        // repeating interval when the flag is set.
                        if (localDate > 525599)
                        {
                            localDate -= 24 * 60;
                        }
                        localDate |= 0x08000000;
                    }
                    // Four-yearly dates leave bits 22 and 23 at 0, so they need no case here.
                    switch (this.RepeatInterval)
                    {
                        case ENActionDateRepeatInterval.EveryYear:
                            {
                                localDate |= 0x00400000;
                            }
                            break;
                        case ENActionDateRepeatInterval.EveryWeek:
                            {
                                localDate |= 0x00800000;
                            }
                            break;
                        case ENActionDateRepeatInterval.EveryDay:
                            {
                                localDate |= 0x00C00000;
                            }
                            break;
                    }
                    localDate |= 0x80000000;
                    // Multiplying by 16777216, which is 2 to the 24th, shifts the numeric value of
                    // the matching day into bits 24 to 26. Example: a weekly ExactDay date with
                    // Day 2 at 13:30 gives 0x80000000 | 0x07000000 | 0x00800000 | 0xE6A =
                    // "87800E6A".
                    localDate |= (UInt32)(MatchingDayNumber) * (16777216);

                }
                // Option flags are added to absolute values too, above the 27-bit minute field.
                if (OptionFlag1)
                {
                    localDate |= 0x10000000;
                }
                if (OptionFlag2)
                {
                    localDate |= 0x20000000;
                }
                if (OptionFlag3)
                {
                    localDate |= 0x40000000;
                }
                // ToString("X") drops leading zeros, so the loop pads the text to eight digits. An
                // absolute value of 0 with only OptionFlag1 set becomes "10000000".
                String localDateString = localDate.ToString("X");
                while (localDateString.Length < 8)
                {
                    localDateString = "0" + localDateString;
                }
                return (localDateString);
            }
            set
            {
                // The flag is cleared first, so it ends up set only when the parsed value is a
                // repeating date that carries bit 27.
                this.TranslateFeb28 = false;
                // UInt32.Parse with HexNumber throws for text that is not hexadecimal or that
                // exceeds FFFFFFFF.
                UInt32 localDate = UInt32.Parse(value, System.Globalization.NumberStyles.HexNumber);
                bool lTranslateFeb28 = false;
                // The option flags are read from bits 28 to 30 for every value and assigned to the
                // fields directly, so SetDirty in the OptionFlag setters is not called.
                FOptionFlag1 = (localDate & 0x10000000) != 0;
                FOptionFlag2 = (localDate & 0x20000000) != 0;
                FOptionFlag3 = (localDate & 0x40000000) != 0;
                if ((localDate & 0x80000000) > 0)
                {
                    //not absolute
                    switch (((localDate & 0x07000000) / 16777216))
                    {
                        // Masking bits 24 to 26 and dividing by 16777216 gives 0 to 7, mapped from
                        // Monday through ExactDay. For "87800E6A" this is 7, which is ExactDay.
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
                    switch (((localDate & 0x00c00000) / 0x00400000))
                    {
                        // Masking bits 22 and 23 and dividing by 0x00400000 gives 0 to 3. For
                        // "87800E6A" this is 2, which is weekly.
                        case 0:
                            this.SetRepeatInterval(ENActionDateRepeatInterval.EveryFourYears);
                            break;
                        case 1:
                            this.SetRepeatInterval(ENActionDateRepeatInterval.EveryYear);
                            break;
                        case 2:
                            this.SetRepeatInterval(ENActionDateRepeatInterval.EveryWeek);
                            break;
                        case 3:
                            this.SetRepeatInterval(ENActionDateRepeatInterval.EveryDay);
                            break;
                        default:
                            throw EGFwk.Factory.NewException(ELMeterTypeCommon.MeterDataInvalidRepeatIntervalError);
                    }
                    // Bit 27 is kept aside and applied only after Minutes is set. The low 22 bits
                    // remain as the minute count, 0xE6A = 3690 in the example.
                    lTranslateFeb28 = ((localDate & 0x08000000) != 0);
                    localDate = localDate & 0x003fffff;
                }
                else
                {
                    this.SetRepeatInterval(ENActionDateRepeatInterval.Absolute);
                    // Absolute values have no matching day field, so ExactDay is forced and the
                    // low 27 bits are taken as the minute count.
                    MatchingDayNumber = ENMatchingDayNumber.ExactDay;
                    localDate = localDate & 0x07ffffff;
                }
                // Set last, because the Minutes setter depends on the repeat interval chosen
                // above. The Day setter it calls clears the flag, so the flag is set after it.
                this.Minutes = localDate;
                if (lTranslateFeb28)
                {
                    this.TranslateFeb28 = true;
                }
            }
        }

        /// <summary>
        /// Gets/sets the hour from/as number from 0 - 23.
        /// </summary>
        public new Byte Hour 
        {         
            // Hour and Minute are redeclared with new and pass straight through to the base
            // members.
            get 
            {
                return base.Hour;
            }
            set
            {
                base.Hour = value;
            }
        }

        /// <summary>
        /// Gets/sets the minute as number from 0-59
        /// </summary>
        public new Byte Minute 
        {
            get
            {
                return base.Minute;
            }
            set
            {
                base.Minute = value;

            }
        }

        /// <summary>
        /// Gets/sets the date as number of minutes from the base of the repeat interval.
        /// </summary>
        public UInt32 Minutes
        {
            get
            {
                // Computed from the stored fields on every read.
                return CalcMinutes(this.Day, this.Month, this.Year, this.Hour, this.Minute);
            }
            // Splits a minute count into fields according to RepeatInterval, which must already be
            // set. Each interval has its own upper limit, and a value out of range throws before
            // any field changes. An interval without a case leaves the fields as they are.
            set
            {
                switch (RepeatInterval)
                {
                    case ENActionDateRepeatInterval.Absolute:
                        {
                            DateTime localDate = FAbsoluteBaseDateTime.AddMinutes(value);
                            if (localDate > GetLatestAbsoluteDate())
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidMinutesValue, value,
                                                                 RepeatInterval.ToString()));
                            }
                            this.Year = Convert.ToUInt16(localDate.Year);
                            this.Month = Convert.ToByte(localDate.Month);
                            this.Day = Convert.ToByte(localDate.Day);
                            this.Hour = Convert.ToByte(localDate.Hour);
                            this.Minute = Convert.ToByte(localDate.Minute);
                            break;
                        }
                    case ENActionDateRepeatInterval.EveryYear:
                        {
                            // 527039 is 366 * 1440 - 1, the last minute of 366 days from the
                            // yearly base. Year is stored as 0, because a yearly date has no year.
                            if (value > 527039)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidMinutesValue, value,
                                                                 RepeatInterval.ToString()));
                            }
                            DateTime localDate = FRepeatingEveryYearBaseDateTime.AddMinutes(value);
                            this.Year = 0;
                            this.Month = Convert.ToByte(localDate.Month);
                            this.Day = Convert.ToByte(localDate.Day);
                            this.Hour = Convert.ToByte(localDate.Hour);
                            this.Minute = Convert.ToByte(localDate.Minute);
                            break;
                        }
                    case ENActionDateRepeatInterval.EveryFourYears:
                        {
                            // 2103839 is 1461 * 1440 - 1, the last minute of 1461 days from the
                            // four-yearly base.
                            if (value > 2103839)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidMinutesValue, value,
                                                                 RepeatInterval.ToString()));
                            }
                            DateTime localDate = FRepeatingEveryFourYearBaseDateTime.AddMinutes(value);
                            // Year counts the calendar years past the base year, lowered by one
                            // for January and February, so those months count with the cycle year
                            // before them.
                            this.Year = Convert.ToUInt16(localDate.Year - FRepeatingEveryFourYearBaseDateTime.Year);
                            if (localDate.Month <= 2)
                            {
                                this.Year--;
                            }
                            this.Month = Convert.ToByte(localDate.Month);
                            this.Day = Convert.ToByte(localDate.Day);
                            this.Hour = Convert.ToByte(localDate.Hour);
                            this.Minute = Convert.ToByte(localDate.Minute);
                            break;
                        }
                    case ENActionDateRepeatInterval.EveryWeek:
                        {
                            // Accepts 0 to 10079, the minutes of seven days. Year and Month are
                            // set to 0, because a weekly date has only a day of the week.
                            if (value > 7 * 24 * 60 - 1)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidMinutesValue, value,
                                                                 RepeatInterval.ToString()));
                            }
                            this.Year = 0;
                            this.Month = 0;
                            UInt32 localMinutes = value ;
                            // Day takes the whole days, and the remainders give Hour and Minute.
                            // For 3690, Day is 2 (2880 minutes), leaving 810, which gives Hour 13
                            // and Minute 30. The subtractions read this.Day and this.Hour back, so
                            // they rely on those setters storing the value as given.
                            this.Day = Convert.ToByte(localMinutes / (24 * 60));
                            localMinutes -= Convert.ToUInt32(this.Day * 24 * 60);
                            this.Hour = Convert.ToByte(localMinutes / 60);
                            localMinutes -= Convert.ToUInt32(this.Hour * 60);
                            this.Minute = Convert.ToByte(localMinutes);
 
                            break;
                        }
                    case ENActionDateRepeatInterval.EveryDay:
                        {
                            // Accepts 0 to 1439. Year, Month and Day are set to 0 and the count
                            // splits into Hour and Minute, so 810 gives 13:30.
                            if (value > 1439)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidMinutesValue, value,
                                                                 RepeatInterval.ToString()));
                            }
                            this.Year = 0;
                            this.Month = 0;
                            this.Day = 0;
                            UInt32 localMinutes = value ;
                            this.Hour = Convert.ToByte(localMinutes / 60);
                            localMinutes -= Convert.ToUInt32(this.Hour * 60);
                            this.Minute = Convert.ToByte(localMinutes);
                            break;
                        }
                } 
            }
        }

        /// <summary>
        /// Gets/sets flag 1
        /// </summary>
        public Boolean OptionFlag1 
        {
            get
            {
                return FOptionFlag1;
            }
            set 
            {
                // The field is changed and the object marked dirty only when the value differs;
                // OptionFlag2 and OptionFlag3 work the same way.
                if (OptionFlag1 != value)
                {
                    this.FOptionFlag1 = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Gets/sets flag 2
        /// </summary>
        public Boolean OptionFlag2
        {
            get
            {
                return FOptionFlag2;
            }
            set
            {
                if (OptionFlag2 != value)
                {
                    this.FOptionFlag2 = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Gets/sets flag 3
        /// </summary>
        public Boolean OptionFlag3
        {
            get
            {
                return FOptionFlag3;
            }
            set
            {
                if (OptionFlag3 != value)
                {
                    this.FOptionFlag3 = value;
                    SetDirty();
                }
            }
        }

        #endregion
    }
}
