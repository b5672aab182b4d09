/*
 * Encodes an action date as a 32-bit value written as eight hex digits, and decodes such a value
 * back into the base class's day, month, year, hour, minute, repeat interval and matching-day
 * fields. Reading AsMeterData turns the fields into a minute count through Minutes and
 * CalcMinutes, masks it, then ORs in the interval, matching-day, leap-day and option bits. Writing
 * it reverses that, setting the interval and matching day before assigning Minutes, because the
 * Minutes setter switches on RepeatInterval. The three option flags travel only in bits 28–30 and
 * do not affect the date.
 */
using System;
using System.Globalization;
using TELLERA.Base;

namespace TELLERA.PMU
{
   /// <summary>
   /// Adds to the base class a minute-count view of the date (Minutes), three option flags and the
   /// fixed upper limit for single dates; the base constructors call back into AsMeterData and
   /// ApplicableRepeatingIntervals declared here.
   /// </summary>
   public class EC32BitActionDate
      : ECActionDate, IE32BitActionDate
   {
      #region Attributes

      /// <summary>
      /// Option bits kept alongside the date; AsMeterData maps flags 1, 2 and 3 to bits 28, 29 and
      /// 30. The meter-data setter writes these fields directly, so decoding does not go through
      /// the property setters.
      /// </summary>
      private bool FOptionFlag1;
      private bool FOptionFlag2;
      private bool FOptionFlag3;
      /// <summary>
      /// Upper limit for single dates, returned by GetLatestAbsoluteDate and checked by the Minutes
      /// and Year setters. As an instance field initializer it runs before the base constructor, so
      /// it is already set when the base constructor decodes meter data.
      /// </summary>
      private DateTime MAX_ABSOLUTE_DATE = new DateTime(2069, 12, 31, 23, 59, 0);

      #endregion

      #region Private Methods

      /// <summary>
      /// Converts day, month, year, hour and minute into minutes counted from the start of the
      /// interval's cycle. Single, yearly and four-yearly dates go through CalcDateTime and
      /// subtract the matching base constant; weekly and daily values are plain arithmetic on the
      /// fields. Convert.ToUInt32 rounds the double and throws OverflowException when the date lies
      /// before the base and the span is negative.
      /// </summary>
      private uint CalcMinutes(byte pDay, byte pMonth, ushort pYear, byte pHour, byte pMinutes)
      {
         switch (RepeatInterval)
         {
            case ENActionDateRepeatInterval.SINGLE :
               TimeSpan xTS = CalcDateTime(pDay, pMonth, pYear, pHour, pMinutes) - ABSOLUTE_BASE_DATE_TIME;
               return Convert.ToUInt32(xTS.TotalMinutes);
            case ENActionDateRepeatInterval.YEARLY :
               TimeSpan yTS = CalcDateTime(pDay, pMonth, pYear, pHour, pMinutes) - REPEATING_EVERY_YEAR_BASE_DATE_TIME;
               return Convert.ToUInt32(yTS.TotalMinutes);
            case ENActionDateRepeatInterval.FOURYEARLY :
               TimeSpan myTS = CalcDateTime(pDay, pMonth, pYear, pHour, pMinutes) - REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME;
               return Convert.ToUInt32(myTS.TotalMinutes);
            case ENActionDateRepeatInterval.WEEKLY :
               // Day is 0–6 here. Example: day 2 at 03:15 gives (2 * 24 + 3) * 60 + 15 = 3075,
               // which the Minutes setter splits back into 3075 / 1440 = 2, 195 / 60 = 3 and 15.
               return Convert.ToUInt32(((pDay * 24 + pHour )* 60) + pMinutes);
            case ENActionDateRepeatInterval.DAILY :
               // Example: 23:59 gives 23 * 60 + 59 = 1439, the largest value the Minutes setter
               // accepts for daily dates.
               return Convert.ToUInt32(pHour * 60 + pMinutes);
            // Intervals other than the five handled above yield 0.
            default :
               return 0;
         }
      }

      #endregion

      #region Constructor
      /// <summary>
      /// Decodes the hex meter string through the base constructor, which assigns AsMeterData.
      /// </summary>
      public EC32BitActionDate(string pMeterData)
         :
         base(pMeterData)
      {
      }
      /// <summary>
      /// The base constructor rejects intervals missing from ApplicableRepeatingIntervals and
      /// resets the date fields to that interval's defaults.
      /// </summary>
      public EC32BitActionDate(ENActionDateRepeatInterval pRepeatInterval)
         :
         base(pRepeatInterval)
      {
      }
      #endregion

      #region Public Methods
      /// <summary>
      /// Builds display text from the scheme manager's format strings; month names come from a
      /// zero-based list, hence Month-1.
      /// </summary>
      public override string ToString()
      {
         switch (RepeatInterval)
         {
            case ENActionDateRepeatInterval.SINGLE :
               return string.Format(ELSchemeManager.Absolute32BitActionDateFormat,
                  Day,
                  EGGlobal.Manager.MonthsOfTheYear[Month-1],
                  Year,
                  Hour,
                  Minute);
            case ENActionDateRepeatInterval.YEARLY :
               int xDaysInMonth;
               // A single day of the month, as opposed to a week-position-plus-weekday pattern.
               if (MatchingDayNumber == ENMatchingDayNumber.SingleDate)
               {
                  xDaysInMonth = EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth-1];
                  // Day reports one past the leap month's table length only when the leap-day
                  // translation flag is set, so this branch passes both the stored day (Day - 1)
                  // and the translated one.
                  if (Month == EGGlobal.Manager.LeapMonth && Day == xDaysInMonth + 1)
                  {
                     return string.Format(ELSchemeManager.RepeatingYearly32BitActionDateFormatLeap,
                        Day - 1,
                        Day,
                        EGGlobal.Manager.MonthsOfTheYear[Month-1],
                        Hour,
                        Minute);
                  }
                  else
                  {
                     return string.Format(ELSchemeManager.RepeatingYearly32BitActionDateFormat,
                        Day,
                        EGGlobal.Manager.MonthsOfTheYear[Month-1],
                        Hour,
                        Minute);
                  }
               }
               else
               {
                  // WeekNumber 0–4 becomes first through last via GetOrdinal, and DayName supplies
                  // the matching weekday.
                  return string.Format(ELSchemeManager.RepeatingYearlyMatched32BitActionDateFormat,
                     GetOrdinal(WeekNumber),
                     DayName,
                     EGGlobal.Manager.MonthsOfTheYear[Month-1],
                     Hour,
                     Minute);
               }
            case ENActionDateRepeatInterval.FOURYEARLY :
               if (MatchingDayNumber == ENMatchingDayNumber.SingleDate)
               {
                  // Year holds the 0–3 position within the four-year cycle, shown as an ordinal;
                  // the leap month's extra day and its name are passed as further format
                  // arguments.
                  return string.Format(ELSchemeManager.Repeating4Yearly32BitActionDateFormat,
                     GetOrdinal((ushort)Year),
                     Day,
                     EGGlobal.Manager.MonthsOfTheYear[Month-1],
                     EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth-1] + 1,
                     EGGlobal.Manager.MonthsOfTheYear[EGGlobal.Manager.LeapMonth-1],
                     Hour,
                     Minute);
               }
               else
               {
                  return string.Format(ELSchemeManager.Repeating4YearlyMatched32BitActionDateFormat,
                     GetOrdinal(WeekNumber),
                     DayName,
                     GetOrdinal((ushort)Year),
                     EGGlobal.Manager.MonthsOfTheYear[Month - 1],
                     EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1] + 1,
                     EGGlobal.Manager.MonthsOfTheYear[EGGlobal.Manager.LeapMonth - 1],
                     Hour,
                     Minute);
               }
            case ENActionDateRepeatInterval.WEEKLY :
               // Day is stored zero-based for weekly dates and shown one-based.
               return string.Format(ELSchemeManager.RepeatingWeeklyFormat,
                  Day + 1,
                  Hour,
                  Minute);
            case ENActionDateRepeatInterval.DAILY :
               return string.Format(ELSchemeManager.RepeatingDailyFormat,
                  Hour,
                  Minute);
            default :
               // Intervals not handled above produce an empty string.
               return "";
         }
      }
      #endregion

      #region Protected Methods
      /// <summary>
      /// Lists the intervals this encoding supports; the base constructor checks a requested
      /// interval against it. A new array is built on each call.
      /// </summary>
      protected override ENActionDateRepeatInterval[] ApplicableRepeatingIntervals
      {
         get 
         {
            return new ENActionDateRepeatInterval[] 
            { ENActionDateRepeatInterval.SINGLE, ENActionDateRepeatInterval.FOURYEARLY, ENActionDateRepeatInterval.YEARLY,
            ENActionDateRepeatInterval.WEEKLY, ENActionDateRepeatInterval.DAILY } ;
         }
      }
      /// <summary>
      /// Supplies the single-date limit to the base class's Year setter and to the Minutes setter.
      /// </summary>
      protected override DateTime GetLatestAbsoluteDate()
      {
         return MAX_ABSOLUTE_DATE;
      }
      #endregion

      #region Public Properties

      /// <summary>
      /// Packs the date as a 32-bit value. Single dates keep a 27-bit minute count with bit 31
      /// clear. Repeating dates keep a 22-bit count in bits 0–21, the interval in bits 22–23
      /// (four-yearly 0, yearly 1, weekly 2, daily 3), the matching day in bits 24–26, the leap-day
      /// flag in bit 27, and set bit 31. Option flags go in bits 28–30 in both cases.
      /// </summary>
      public override string AsMeterData
      {
         get
         {
            uint xValue = Minutes;

            if (RepeatInterval == ENActionDateRepeatInterval.SINGLE)
            {
               xValue &= 0x07FFFFFF;                                                        
            }
            else
            {
               xValue &= 0x003FFFFF;
               if (TranslateFeb28th)
               {
                  // 525599 is the last minute of a 365-day year (365 * 1440 - 1). A translated
                  // leap day reads one day later than the stored day; when that pushes the count
                  // past 525599, subtracting 1440 stores the stored day's minute, and bit 27
                  // records the translation.
                  if (xValue > 525599)
                  {
                     xValue -= 1440;
                  }
                  xValue |= 0x08000000;
               }
               // Four-yearly adds no bits here because its code in bits 22–23 is 0.
               switch (RepeatInterval)
               {
                  case ENActionDateRepeatInterval.YEARLY :
                     xValue |= 0x00400000;
                     break;
                  case ENActionDateRepeatInterval.WEEKLY :
                     xValue |= 0x00800000;
                     break;
                  case ENActionDateRepeatInterval.DAILY :
                     xValue |= 0x00C00000;
                     break;
               }
               xValue |= 0x80000000;                       // activate match date
               // Writes the enum's numeric value into bits 24–26; the setter reads those bits back
               // through an explicit 0–7 mapping.
               xValue |= ((uint)MatchingDayNumber << 24);  // set matching day
            }

            if (OptionFlag1)
            {
               xValue |= 0x10000000;
            }
            if (OptionFlag2)
            {
               xValue |= 0x20000000;
            }
            if (OptionFlag3)
            {
               xValue |= 0x40000000;
            }

            // Hex digits are left-padded with zeros to a fixed width of eight.
            string xResult = xValue.ToString("X");
            while (xResult.Length < 8)
            {
               xResult = "0" + xResult;
            }
            return xResult;
         }
         set
         {
            // Cleared first so the flag ends up set only when bit 27 of the new value asks for it.
            TranslateFeb28th = false;
            // A string that is not hex or exceeds 32 bits makes uint.Parse throw.
            uint xValue = uint.Parse(value, System.Globalization.NumberStyles.HexNumber);
            bool xTranslate = false;
            // Option flags are stored straight into the fields, bypassing the property setters and
            // their SetDirty calls.
            FOptionFlag1 = ((xValue & 0x10000000) != 0);
            FOptionFlag2 = ((xValue & 0x20000000) != 0);
            FOptionFlag3 = ((xValue & 0x40000000) != 0);
            // Bit 31 separates repeating values from single dates.
            if ((xValue & 0x80000000) > 0)
            {
               // Define repeat interval only if match date bit is set
               switch((xValue & 0x07000000)/0x01000000)
               {
                  case 0 :
                     MatchingDayNumber = ENMatchingDayNumber.Monday;
                     break;
                  case 1 :
                     MatchingDayNumber = ENMatchingDayNumber.Tuesday;
                     break;
                  case 2 :
                     MatchingDayNumber = ENMatchingDayNumber.Wednesday;
                     break;
                  case 3 :
                     MatchingDayNumber = ENMatchingDayNumber.Thursday;
                     break;
                  case 4 :
                     MatchingDayNumber = ENMatchingDayNumber.Friday;
                     break;
                  case 5 :
                     MatchingDayNumber = ENMatchingDayNumber.Saturday;
                     break;
                  case 6 :
                     MatchingDayNumber = ENMatchingDayNumber.Sunday;
                     break;
                  case 7 :
                     MatchingDayNumber = ENMatchingDayNumber.SingleDate;
                     break;
                  default :
                     throw EGGlobal.Factory.NewException(ELSchemeManager.MeterDataInvalidMatchingDayNumberError);
               }
               // Bits 22–23 select the interval; SetRepeatInterval also resets the date fields to
               // that interval's defaults before Minutes is applied below.
               switch ((int)((xValue & 0x00C00000)/0x00400000))
               {
                  case 0 :
                     SetRepeatInterval(ENActionDateRepeatInterval.FOURYEARLY);
                     break;
                  case 1 :
                     SetRepeatInterval(ENActionDateRepeatInterval.YEARLY);
                     break;
                  case 2 :
                     SetRepeatInterval(ENActionDateRepeatInterval.WEEKLY);
                     break;
                  case 3 :
                     SetRepeatInterval(ENActionDateRepeatInterval.DAILY);
                     break;
                  default :
                     throw EGGlobal.Factory.NewException(ELSchemeManager.MeterDataInvalidRepeatIntervalError);
               }
               // Bit 27 is read before masking, since the mask keeps only the 22-bit minute count.
               xTranslate = ((xValue & 0x08000000) != 0);
               xValue &= 0x003FFFFF;
            }
            else
            {
               // Single dates carry no matching day, so SingleDate is forced and only the 27-bit
               // count is kept.
               SetRepeatInterval(ENActionDateRepeatInterval.SINGLE);
               MatchingDayNumber = ENMatchingDayNumber.SingleDate;
               xValue &= 0x07FFFFFF;
            }
            // Assigning Minutes checks the count against the interval's range and fills the date
            // fields.
            Minutes = xValue;
            // Set after Minutes, because the Day setter clears the flag.
            TranslateFeb28th = xTranslate;
         }
      }

      /// <summary>
      /// Re-exposes the base class's protected Hour publicly; range checks stay in the base setter.
      /// </summary>
      public new byte Hour 
      {
         get { return base.Hour; }
         set { base.Hour = value; }
      }
      /// <summary>
      /// Re-exposes the base class's protected Minute publicly, keeping the base range check.
      /// </summary>
      public new byte Minute
      {
         get { return base.Minute; }
         set { base.Minute = value; }
      }
      /// <summary>
      /// Minutes from the start of the current interval's cycle: the getter computes it from the
      /// fields, and the setter splits a count back into them, throwing when the count exceeds the
      /// interval's range.
      /// </summary>
      public uint Minutes
      {
         get
         {
            return CalcMinutes(Day, Month, Year, Hour, Minute);
         }
         set
         {
            switch (RepeatInterval)
            {
               case ENActionDateRepeatInterval.SINGLE :
                  // A count past the single-date limit is rejected before any field changes.
                  DateTime xBaseDateTime = ABSOLUTE_BASE_DATE_TIME.AddMinutes(value);
                  if (xBaseDateTime > GetLatestAbsoluteDate())
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidMinutesValue, value, RepeatInterval.ToString()));
                  }
                  // Year is assigned before Month and Day so the Day setter validates against the
                  // new year and month; the Month setter shortens a stored day the new month lacks
                  // instead of throwing.
                  Year = (ushort)xBaseDateTime.Year;
                  Month = (byte)xBaseDateTime.Month;
                  Day = (byte)xBaseDateTime.Day;
                  Hour = (byte)xBaseDateTime.Hour;
                  Minute = (byte)xBaseDateTime.Minute;
                  break;
               case ENActionDateRepeatInterval.YEARLY :
                  // 527039 is the last minute of a 366-day cycle (366 * 1440 - 1).
                  if (value > 527039)  // supported are minutes of a whole leap year
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidMinutesValue, value, RepeatInterval.ToString()));
                  }
                  DateTime yBaseDateTime = REPEATING_EVERY_YEAR_BASE_DATE_TIME.AddMinutes(value);
                  // The yearly cycle has no year, so Year is 0 and only month, day and time come
                  // from the decoded date.
                  Year = 0;
                  Month = (byte)yBaseDateTime.Month;
                  Day = (byte)yBaseDateTime.Day;
                  Hour = (byte)yBaseDateTime.Hour;
                  Minute = (byte)yBaseDateTime.Minute;
                  break;
               case ENActionDateRepeatInterval.FOURYEARLY :
                  // 2103839 is the last minute of four years with one leap day ((3 * 365 + 366) *
                  // 1440 - 1).
                  if (value > 2103839)  // supported are minutes for leap year
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidMinutesValue, value, RepeatInterval.ToString()));
                  }
                  DateTime myBaseDateTime = REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME.AddMinutes(value);
                  // Turns the decoded date into the 0–3 cycle position, the inverse of
                  // CalcDateTime, which adds one year for months up to the leap month.
                  ushort xYear = (ushort)(myBaseDateTime.Year - REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME.Year);
                  if (myBaseDateTime.Month <= EGGlobal.Manager.LeapMonth)
                  {
                     xYear -= 1;
                  }
                  Year = xYear;
                  Month = (byte)myBaseDateTime.Month;
                  Day = (byte)myBaseDateTime.Day;
                  Hour = (byte)myBaseDateTime.Hour;
                  Minute = (byte)myBaseDateTime.Minute;
                  break;
               case ENActionDateRepeatInterval.WEEKLY :
                  if (value > 10079)  // Max minutes for one week
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidMinutesValue, value, RepeatInterval.ToString()));
                  }
                  Year = 0;
                  Month = 0;
                  uint xMinutes = value;
                  // Whole days give the weekday index 0–6; hours and minutes come from what
                  // remains.
                  Day = Convert.ToByte(xMinutes / 1440);
                  xMinutes -= (((uint)Day) * 24*60);
                  Hour = Convert.ToByte(xMinutes / 60);
                  xMinutes -= (((uint)Hour) * 60);
                  Minute = Convert.ToByte(xMinutes);
                  break;
               case ENActionDateRepeatInterval.DAILY :
                  if (value > 1439)  // Max minutes for one day
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidMinutesValue, value, RepeatInterval.ToString()));
                  }
                  Year = 0;
                  Month = 0;
                  Day = 0;
                  // xMinutes is the variable declared in the weekly case; switch sections share
                  // one scope, so it is assigned here without a declaration.
                  xMinutes = value;
                  Hour = Convert.ToByte(xMinutes / 60);
                  xMinutes -= (((uint)Hour) * 60);
                  Minute = Convert.ToByte(xMinutes);
                  break;
            }// switch (RepeatInterval)
         }//set
      }
      /// <summary>
      /// Each option flag marks the object dirty only when its value actually changes.
      /// </summary>
      public bool OptionFlag1
      {
         get { return FOptionFlag1; }
         set
         {
            if (OptionFlag1 != value)
            {
               FOptionFlag1 = value;
               SetDirty();
            }
         }
      }
      public bool OptionFlag2
      {
         get { return FOptionFlag2; }
         set
         {
            if (OptionFlag2 != value)
            {
               FOptionFlag2 = value;
               SetDirty();
            }
         }
      }
      public bool OptionFlag3
      {
         get { return FOptionFlag3; }
         set
         {
            if (OptionFlag3 != value)
            {
               FOptionFlag3 = value;
               SetDirty();
            }
         }
      }
      #endregion Public properties
   }
}
