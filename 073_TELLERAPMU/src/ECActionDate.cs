/*
 * Holds an action's day, month, year, hour and minute together with a repeat interval (single,
 * yearly, four-yearly, weekly or daily) and a matching weekday, validating each setter against the
 * current interval and marking the object dirty on change. Derived classes supply the meter-data
 * encoding, the intervals they accept and the latest single date, and the constructors route
 * through these. Leap days are handled per interval: yearly dates store the leap month's last
 * table day plus a translation flag, four-yearly dates allow the extra day only in cycle year 3,
 * and single dates only in years divisible by 4.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
   /// <summary>
   /// IsDirty starts true and is cleared only through SetState.
   /// </summary>
   public abstract class ECActionDate
      : IEActionDate
   {
      #region Constants
      /// <summary>
      /// Bounds for the Month setter on single, yearly and four-yearly dates.
      /// </summary>
      private const byte FIRST_MONTH = 1;
      private const byte LAST_MONTH = 12;
      /// <summary>
      /// Week positions offered by WeekSelections; they match what GetOrdinal maps and WeekNumber
      /// returns, with 4 meaning the last week.
      /// </summary>
      private const byte FIRST_IDX = 0;
      private const byte SECOND_IDX = 1;
      private const byte THIRD_IDX = 2;
      private const byte FOURTH_IDX = 3;
      private const byte LAST_IDX = 4;
      #endregion

      #region Attributes

      /// <summary>
      /// Defaults describe a yearly date on the same day and month as the yearly base constant,
      /// year 0, midnight, the same values SetRepeatInterval would set for YEARLY.
      /// </summary>
      private byte FDay = 1;
      private byte FMonth = 3;
      private ushort FYear;
      private byte FHour;
      private byte FMinute;
      private ENActionDateRepeatInterval FRepeatInterval = ENActionDateRepeatInterval.YEARLY;
      private ENMatchingDayNumber FMatchingDayNumber = ENMatchingDayNumber.SingleDate;
      /// <summary>
      /// A new object counts as changed until SetState copies a clean state in.
      /// </summary>
      private bool FIsDirty = true;
      /// <summary>
      /// Set when a yearly leap-month day past the table length was stored as the table's last day;
      /// the Day getter adds that day back.
      /// </summary>
      private bool FTranslateFeb28th;
      /// <summary>
      /// Minute counts in the derived class are measured from these: single dates from the first,
      /// yearly and four-yearly patterns from the other two. SetRepeatInterval also takes default
      /// day and month from them.
      /// </summary>
      protected readonly DateTime ABSOLUTE_BASE_DATE_TIME = new DateTime(1970, 1, 1, 0, 0, 0);
      protected readonly DateTime REPEATING_EVERY_YEAR_BASE_DATE_TIME = new DateTime(1967, 3, 1, 0, 0, 0);
      protected readonly DateTime REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME = new DateTime(1968, 3, 1, 0, 0, 0);
      #endregion

      #region Private methods
      /// <summary>
      /// Shifts the enum's numeric value by one modulo 7 to index the manager's weekday names, so 6
      /// becomes index 0; any exception from the lookup returns the UnknownDay text instead.
      /// </summary>
      private string DayToString(ENMatchingDayNumber pDay)
      {
         try
         {
            return EGGlobal.Manager.DaysOfTheWeek[((int) pDay+1) % 7];
         }
         catch
         {
            return ELSchemeManager.UnknownDay;
         }
      }

      #endregion

      #region Protected Methods
      /// <summary>
      /// Builds a concrete DateTime for the given fields under the current interval. Single dates
      /// use the fields as they are. Yearly dates take the yearly base year, or the next year for
      /// months up to the leap month, so each pattern lands in the cycle that starts at the base.
      /// Four-yearly dates add the 0–3 cycle position to the four-yearly base year the same way.
      /// Weekly and daily give default(DateTime). The DateTime constructor throws
      /// ArgumentOutOfRangeException for a day the resulting month lacks.
      /// </summary>
      protected DateTime CalcDateTime(byte pDay, byte pMonth, ushort pYear, byte pHour, byte pMinutes)
      {
         ushort xYear;
         switch (FRepeatInterval)
         {
            case ENActionDateRepeatInterval.SINGLE: 
               return  new DateTime(pYear, pMonth, pDay, pHour, pMinutes, 0);
            case ENActionDateRepeatInterval.YEARLY :
               xYear = (ushort)REPEATING_EVERY_YEAR_BASE_DATE_TIME.Year;
               if (pMonth <= EGGlobal.Manager.LeapMonth)
               {
                  xYear++;
               }
               return  new DateTime(xYear, pMonth, pDay, pHour, pMinutes, 0);
            case ENActionDateRepeatInterval.FOURYEARLY :
               xYear = (ushort)(REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME.Year + pYear);
               if (pMonth <= EGGlobal.Manager.LeapMonth)
               {
                  xYear++;
               }
               return  new DateTime(xYear, pMonth, pDay, pHour, pMinutes, 0);
            default:
               return new DateTime();
         }
      }
      /// <summary>
      /// Maps positions 0–4 to the first, second, third, fourth and last labels, and any other
      /// value to an empty string; used for week numbers and for four-yearly cycle positions.
      /// </summary>
      protected string GetOrdinal(ushort pValue)
      {
         switch (pValue)
         {
            case 0 :
               return ELSchemeManager.OrdinalFirst ;
            case 1 :
               return ELSchemeManager.OrdinalSecond;
            case 2 :
               return ELSchemeManager.OrdinalThird;
            case 3 :
               return ELSchemeManager.OrdinalFourth;
            case 4 :
               return ELSchemeManager.OrdinalLast;
            default :
               return "";
         }
      }
      protected void SetDirty()
      {
         FIsDirty = true;
      }
      /// <summary>
      /// Does nothing when the interval is unchanged. Otherwise the fields are written directly,
      /// skipping the property validation, and set to the interval's defaults: the absolute base
      /// for single; the base day and month with year and time zeroed for yearly and four-yearly;
      /// all zeros for weekly and daily. MatchingDayNumber and TranslateFeb28th keep their values.
      /// </summary>
      protected void SetRepeatInterval(ENActionDateRepeatInterval pRepeatInterval)
      {
         if (FRepeatInterval != pRepeatInterval)
         {
            FRepeatInterval = pRepeatInterval;
            // Set day month and year to default day, month and year
            switch (pRepeatInterval)
            {
               case ENActionDateRepeatInterval.SINGLE :
                  FDay = (byte)ABSOLUTE_BASE_DATE_TIME.Day;
                  FMonth = (byte)ABSOLUTE_BASE_DATE_TIME.Month;
                  FYear = (ushort)ABSOLUTE_BASE_DATE_TIME.Year;
                  FHour = (byte)ABSOLUTE_BASE_DATE_TIME.Hour;
                  FMinute = (byte)ABSOLUTE_BASE_DATE_TIME.Minute;
                  break;
               case ENActionDateRepeatInterval.YEARLY :
                  FDay = (byte)REPEATING_EVERY_YEAR_BASE_DATE_TIME.Day;
                  FMonth = (byte)REPEATING_EVERY_YEAR_BASE_DATE_TIME.Month;
                  FYear = 0;
                  FHour = 0;
                  FMinute = 0;
                  break;
               case ENActionDateRepeatInterval.FOURYEARLY :
                  FDay = (byte)REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME.Day;
                  FMonth = (byte)REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME.Month;
                  FYear = 0;
                  FHour = 0;
                  FMinute = 0;
                  break;
               case ENActionDateRepeatInterval.WEEKLY:
               case ENActionDateRepeatInterval.DAILY :
                  FDay = 0;
                  FMonth = 0;
                  FYear = 0;
                  FHour = 0;
                  FMinute = 0;
                  break;
            }
            FIsDirty = true;
         }
      }
      #endregion

      #region Constructors
      /// <summary>
      /// Decoding is delegated to the derived class's AsMeterData setter, which runs before the
      /// derived constructor body.
      /// </summary>
      public ECActionDate(string pMeterData)
      {
         AsMeterData = pMeterData;
      }
      /// <summary>
      /// Rejects intervals the derived class does not list. Because FRepeatInterval starts as
      /// YEARLY, asking for YEARLY leaves the field-initializer defaults unchanged.
      /// </summary>
      public ECActionDate(ENActionDateRepeatInterval pRepeatInterval)
      {
         bool xFound = false;
         foreach (ENActionDateRepeatInterval xValue in ApplicableRepeatingIntervals)
         {
            if (xValue == pRepeatInterval)
            {
               xFound = true;
               break;
            }
         }
         if (! xFound)
         {
            throw EGGlobal.Factory.NewException(
               string.Format(ELSchemeManager.InvalidRepeatInterval, pRepeatInterval.ToString()));
         }
         SetRepeatInterval(pRepeatInterval);
      }
      #endregion

      #region IEActionDate Members

      /// <summary>
      /// Two dates are equal when their encoded meter strings match exactly, using an ordinal
      /// string comparison.
      /// </summary>
      public bool Equals(IEActionDate pActionDate)
      {
         return AsMeterData.Equals(pActionDate.AsMeterData);
      }

      /// <summary>
      /// Only the dirty flag is taken from the given state.
      /// </summary>
      public void SetState(IEState pState)
      {
         FIsDirty = pState.IsDirty;
      }

      #endregion

      #region Protected properties
      /// <summary>
      /// Rejects hours above 23 and marks dirty only on change.
      /// </summary>
      protected byte Hour
      {
         get { return FHour; }
         set
         {
            if (Hour != value)
            {
               if (value < 0 || value > 23)
               {
                  throw EGGlobal.Factory.NewException(
                     string.Format(ELSchemeManager.InvalidHourNumber, value));
               }
               FHour = value;
               FIsDirty = true;
            }
         }
      }
      /// <summary>
      /// Rejects minutes above 59 and marks dirty only on change.
      /// </summary>
      protected byte Minute
      {
         get { return FMinute; }
         set
         {
            if (Minute != value)
            {
               if (value < 0 || value > 59)
               {
                  throw EGGlobal.Factory.NewException(
                     string.Format(ELSchemeManager.InvalidMinuteNumber, value));
               }
               FMinute = value;
               FIsDirty = true;
            }
         }
      }
      /// <summary>
      /// Marks dirty only when the flag changes.
      /// </summary>
      protected bool TranslateFeb28th
      {
         get { return FTranslateFeb28th; }
         set
         {
            if (FTranslateFeb28th != value)
            {
               FTranslateFeb28th = value;
               FIsDirty = true;
            }
         }
      }

      #endregion

      #region IEActionDate Members

      /// <summary>
      /// Yearly leap-day handling: when the translation flag is set and the stored day equals the
      /// leap month's table length, the getter reports one day more.
      /// </summary>
      public byte Day
      {
         get
         {
            if (FRepeatInterval == ENActionDateRepeatInterval.YEARLY &&
               Month == EGGlobal.Manager.LeapMonth &&
               FDay == EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1] &&
               TranslateFeb28th)
            {
               return (byte)(FDay + 1);
            }
            return FDay; 
         }
         // Validation depends on the interval: daily dates need 0, weekly dates 0–6, and the rest
         // a day within the month's table length, with the leap month's extra day handled per
         // interval. Month and Year must already be set, since the checks read them. Each call
         // rewrites TranslateFeb28th, clearing it unless the yearly leap day was given.
         set
         {
            byte xValue = value;
            bool xTranslate = false;
            switch (FRepeatInterval)
            {
               case ENActionDateRepeatInterval.DAILY :
                  if (xValue != 0)
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidDayNumberWithoutMonth, value));
                  }
                  break;
               case ENActionDateRepeatInterval.WEEKLY :
                  if (xValue < 0 || xValue > 6)
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidDayNumberWithoutMonth, value));
                  }
                  break;
               default :
                  // The day one past the leap month's table length is the leap day.
                  if (Month == EGGlobal.Manager.LeapMonth && xValue == EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth-1] + 1)
                  {
                     switch (FRepeatInterval)
                     {
                        case ENActionDateRepeatInterval.YEARLY :
                           // Yearly dates store the table's last day and remember the translation,
                           // so the stored day is valid in any year.
                           xValue = (byte)EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth-1];
                           xTranslate = true;
                           break;
                        case ENActionDateRepeatInterval.FOURYEARLY :
                           // Four-yearly cycle positions run 0–3, and only position 3 accepts the
                           // leap day.
                           if (FYear < 3)
                           {
                              throw EGGlobal.Factory.NewException(
                                 string.Format(ELSchemeManager.InvalidDayNumber, value, EGGlobal.Manager.MonthsOfTheYear[Month-1]));
                           }
                           break;
                        case ENActionDateRepeatInterval.SINGLE :
                           // Single dates accept the leap day only in years divisible by 4.
                           if ((FYear % 4) != 0)
                           {
                              throw EGGlobal.Factory.NewException(
                                 string.Format(ELSchemeManager.InvalidDayNumber, value, EGGlobal.Manager.MonthsOfTheYear[Month-1]));
                           }
                           break;
                     }
                  }
                  else
                  {
                     // Example: in a 30-day month, 31 is rejected.
                     if (xValue < 1 || xValue > EGGlobal.Manager.DaysInMonth[Month-1] )
                     {
                        throw EGGlobal.Factory.NewException(
                           string.Format(ELSchemeManager.InvalidDayNumber, value, EGGlobal.Manager.MonthsOfTheYear[Month-1]));
                     }
                  }
                  break;
            }
            TranslateFeb28th = xTranslate;
            FDay = xValue;
            SetDirty();
         }
      }
      /// <summary>
      /// Weekday name for the current matching day number.
      /// </summary>
      public string DayName
      {
         get { return DayToString(FMatchingDayNumber); }
      }
      /// <summary>
      /// Offers the seven weekdays, Monday through Sunday, each paired with its enum value;
      /// SingleDate is not offered.
      /// </summary>
      public IESelectionList DaySelections
      {
         get 
         { 
            IESelectionList xResult = EGGlobal.Factory.NewSelectionList();
            xResult.Add(EGGlobal.Factory.NewSelection(DayToString(ENMatchingDayNumber.Monday), ENMatchingDayNumber.Monday));
            xResult.Add(EGGlobal.Factory.NewSelection(DayToString(ENMatchingDayNumber.Tuesday), ENMatchingDayNumber.Tuesday));
            xResult.Add(EGGlobal.Factory.NewSelection(DayToString(ENMatchingDayNumber.Wednesday), ENMatchingDayNumber.Wednesday));
            xResult.Add(EGGlobal.Factory.NewSelection(DayToString(ENMatchingDayNumber.Thursday), ENMatchingDayNumber.Thursday));
            xResult.Add(EGGlobal.Factory.NewSelection(DayToString(ENMatchingDayNumber.Friday), ENMatchingDayNumber.Friday));
            xResult.Add(EGGlobal.Factory.NewSelection(DayToString(ENMatchingDayNumber.Saturday), ENMatchingDayNumber.Saturday));
            xResult.Add(EGGlobal.Factory.NewSelection(DayToString(ENMatchingDayNumber.Sunday), ENMatchingDayNumber.Sunday));
            return xResult; 
         }
      }
      public bool IsDirty
      {
         get { return FIsDirty; }
      }
      public ENMatchingDayNumber MatchingDayNumber
      {
         get { return FMatchingDayNumber; }
         set
         {
            if (FMatchingDayNumber != value)
            {
               FMatchingDayNumber = value;
               FIsDirty = true;
            }
         }
      }
      /// <summary>
      /// Daily and weekly dates accept only 0. Other intervals need 1–12, and the stored day is
      /// adjusted to fit the new month instead of being rejected.
      /// </summary>
      public byte Month
      {
         get { return FMonth; }
         set
         {
            if (Month != value)
            {
               if (FRepeatInterval == ENActionDateRepeatInterval.DAILY ||
                   FRepeatInterval == ENActionDateRepeatInterval.WEEKLY )
               {
                  if (value != 0)
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.MonthNotApplicable, FRepeatInterval.ToString()));
                  }
               }
               else
               {
                  if (value < FIRST_MONTH || value > LAST_MONTH)
                  {
                     throw EGGlobal.Factory.NewException(
                        string.Format(ELSchemeManager.InvalidMonthNumber, value));
                  }
                  byte xLeapDay = (byte)EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1];

                  // Moving to the leap month with the leap day stored keeps it only where the Day
                  // setter would accept it, four-yearly cycle year 3 or single years divisible by
                  // 4; otherwise the day drops to the table's last day.
                  if (value == EGGlobal.Manager.LeapMonth && FDay == xLeapDay + 1)
                  {
                     switch (FRepeatInterval)
                     {
                        case ENActionDateRepeatInterval.FOURYEARLY :
                           if (FYear != 3)
                           {
                              FDay = xLeapDay; 
                           }
                           break;
                        case ENActionDateRepeatInterval.SINGLE :
                           if ((FYear % 4) != 0)
                           {
                              FDay = xLeapDay; 
                           }
                           break;
                     }
                  }
                  else
                  {
                     // Example: day 31 moving into a 30-day month becomes 30.
                     if (FDay > EGGlobal.Manager.DaysInMonth[value-1])
                     {
                        switch (FRepeatInterval)
                        {
                           default :
                              FDay = (byte)EGGlobal.Manager.DaysInMonth[value-1]; 
                              break;
                        }
                     }
                  }
               }
               FMonth = value;
               SetDirty();
            }
         }
      }
      public ENActionDateRepeatInterval RepeatInterval
      {
         get { return FRepeatInterval; }
      }
      /// <summary>
      /// Week position within the month: 4 marks the last seven days, otherwise (Day - 1) / 7.
      /// Example: in a 31-day month day 25 (31 - 6) gives 4, and day 15 gives 14 / 7 = 2, the third
      /// week.
      /// </summary>
      public byte WeekNumber
      {
         get 
         { 
            if (FDay == EGGlobal.Manager.DaysInMonth[Month-1] - 6)
                return 4;
            else
               return Convert.ToByte((Day - 1) / 7); 
         }
         // Goes through the Day setter, so its validation applies. Example: 2 sets day 15, and 4
         // sets the day six before the month's last day.
         set 
         { 
            if (value == 4)
               Day = (byte)(EGGlobal.Manager.DaysInMonth[Month-1] - 6);
            else
               Day = (byte)(value * 7 + 1); 
         }
      }
      /// <summary>
      /// Five positions 0–4 labelled through GetOrdinal, matching the values WeekNumber uses.
      /// </summary>
      public IESelectionList WeekSelections
      {
         get 
         {
            IESelectionList xResult = EGGlobal.Factory.NewSelectionList();
            xResult.Add(EGGlobal.Factory.NewSelection(GetOrdinal(FIRST_IDX), FIRST_IDX)); 
            xResult.Add(EGGlobal.Factory.NewSelection(GetOrdinal(SECOND_IDX), SECOND_IDX));
            xResult.Add(EGGlobal.Factory.NewSelection(GetOrdinal(THIRD_IDX), THIRD_IDX));
            xResult.Add(EGGlobal.Factory.NewSelection(GetOrdinal(FOURTH_IDX), FOURTH_IDX));
            xResult.Add(EGGlobal.Factory.NewSelection(GetOrdinal(LAST_IDX), LAST_IDX)); 
            return xResult; 
         }
      }
      /// <summary>
      /// Single years must be at or after the absolute base year and keep the date within
      /// GetLatestAbsoluteDate; yearly, daily and weekly dates allow only 0; four-yearly dates take
      /// cycle positions 0–3.
      /// </summary>
      public ushort Year
      {
         get { return FYear; }
         set
         {
            if (Year != value)
            {
               switch (FRepeatInterval)
               {
                  case ENActionDateRepeatInterval.SINGLE :
                     if (value < ABSOLUTE_BASE_DATE_TIME.Year || 
                         CalcDateTime(FDay, FMonth, value, FHour, FMinute) > GetLatestAbsoluteDate())
                     {
                        throw EGGlobal.Factory.NewException(
                           string.Format(ELSchemeManager.InvalidYearNumber, value));
                     }
                     break;
                  case ENActionDateRepeatInterval.YEARLY :
                  case ENActionDateRepeatInterval.DAILY :
                  case ENActionDateRepeatInterval.WEEKLY :
                     if (value != 0)
                     {
                        throw EGGlobal.Factory.NewException(
                           string.Format(ELSchemeManager.InvalidYearNumber, value));
                     }
                     break;
                  case ENActionDateRepeatInterval.FOURYEARLY :
                     if (value < 0 || value > 3)
                     {
                        throw EGGlobal.Factory.NewException(
                           string.Format(ELSchemeManager.InvalidYearNumber, value));
                     }
                     // Leaving cycle year 3 with the leap day stored drops the day to the table's
                     // last day, since only year 3 accepts it.
                     if (value != 3 && FMonth == EGGlobal.Manager.LeapMonth &&
                         FDay == EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1] + 1)
                     {
                        FDay = (byte)EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1];
                     }
                     break;
               }
               FYear = value;
               FIsDirty = true;
            }
         }
      }

      #endregion

      #region Abstract properties and methods

      /// <summary>
      /// Encoded form of the date; the string constructor and Equals depend on it.
      /// </summary>
      public abstract string AsMeterData { get; set; }

      /// <summary>
      /// Intervals the derived class supports; checked by the interval constructor.
      /// </summary>
      protected abstract ENActionDateRepeatInterval[] ApplicableRepeatingIntervals { get; }

      /// <summary>
      /// Latest single date allowed, used by the Year setter.
      /// </summary>
      protected abstract DateTime GetLatestAbsoluteDate();
      #endregion
   }
}
