/*
 * Models a meter action date: a day, month, year, hour and minute whose meaning and valid ranges
 * depend on a repeat interval. SetRepeatInterval resets every field to that interval's base
 * values. The Day, Month, Year, Hour and Minute setters validate or clamp new values against the
 * interval and the current month and year. CalcDateTime turns the stored fields into a DateTime
 * anchored on fixed base years. Changes raise a dirty flag that only SetState can lower, and
 * subclasses supply the permitted intervals, the latest absolute date and the meter-data string
 * that Equals compares.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
{
	public abstract class ECActionDate : IEActionDate
	{
		private ushort FYear;
		/// <summary>
		/// The default day and month give 1 March, matching the EveryYear base date of the default
		/// interval. Constructing with EveryYear is skipped by SetRepeatInterval as unchanged, and
		/// still starts on that base date.
		/// </summary>
		private byte FDay = 1;
		private byte FMonth = 3;
		private byte FHour;
		private byte FMinute;
		private ENActionDateRepeatInterval FRepeatInterval = ENActionDateRepeatInterval.EveryYear;
		private ENMatchingDayNumber FMatchingDayNumber = ENMatchingDayNumber.ExactDay;
		private bool FTranslateFeb28;
		private bool FIsDirty = true;
		protected readonly DateTime FAbsoluteBaseDateTime = new DateTime(1970, 1, 1);
		/// <summary>
		/// Yearly dates follow a cycle from 1 March to the end of the next February: CalcDateTime
		/// uses 1967 for March to December and 1968 for January and February.
		/// </summary>
		protected readonly DateTime FRepeatingEveryYearBaseDateTime = new DateTime(1967, 3, 1);
		/// <summary>
		/// Four-yearly dates add the cycle year, 0 to 3, to 1968, with January and February one
		/// year later. Only cycle year 3 puts February in the leap year 1972, which is why 29
		/// February needs FYear 3.
		/// </summary>
		protected readonly DateTime FRepeatingEveryFourYearBaseDateTime = new DateTime(1968, 3, 1);
		private const byte FIRST_MONTH = 1;
		private const byte LAST_MONTH = 12;
		private const byte FIRST_IDX = 0;
		private const byte SECOND_IDX = 1;
		private const byte THIRD_IDX = 2;
		private const byte FOURTH_IDX = 3;
		private const byte LAST_IDX = 4;
		protected const byte LEAP_MONTH = 2;
		protected abstract ENActionDateRepeatInterval[] ApplicableRepeatingIntervals { get; }
		protected ECActionDate(string pMeterData)
		{
			AsMeterData = pMeterData;
		}
		protected ECActionDate(ENActionDateRepeatInterval pRepeatInterval)
		{
			// The interval must be one the subclass lists in ApplicableRepeatingIntervals;
			// otherwise an exception naming it is thrown before any field is touched.
			if(!ApplicableRepeatingIntervals.Any(delegate(ENActionDateRepeatInterval pInterval) { return pInterval == pRepeatInterval; }))
			{
				throw EGFwk.Factory.NewException((string.Format(ELMeterTypeCommon.InvalidRepeatInterval, pRepeatInterval.ToString())));
			}
			SetRepeatInterval(pRepeatInterval);
		}
		private string DayToString(ENMatchingDayNumber pDay)
		{
			try
			{
				// Shifts the enum value by one, wrapping at seven, before indexing the day-name
				// table; for example, a value of 6 reads entry 0. Any failure, such as an
				// out-of-range index, yields UnknownDay instead of throwing.
				return EGFwk.DateTimeFormat.DayNames[((int)pDay + 1) % 7];
			}
			catch
			{
				return ELMeterTypeCommon.UnknownDay;
			}
		}
		protected DateTime CalcDateTime(byte pDay, byte pMonth, ushort pYear, byte pHour, byte pMinutes)
		{
			// Uses the current interval, not an argument: absolute dates use pYear as is, yearly
			// dates ignore it, and four-yearly dates treat it as the offset into the cycle.
			// EveryDay and EveryWeek fall to default and get DateTime's default value.
			switch (FRepeatInterval)
			{
				case ENActionDateRepeatInterval.Absolute:
					return new DateTime(pYear, pMonth, pDay, pHour, pMinutes, 0);

				case ENActionDateRepeatInterval.EveryYear:
					ushort year = (ushort)(FRepeatingEveryYearBaseDateTime.Year);
					if (pMonth <= LEAP_MONTH)
					{
						year++;
					}
					return new DateTime(year, pMonth, pDay, pHour, pMinutes, 0);

				case ENActionDateRepeatInterval.EveryFourYears:
					// Example: pYear 3, month 2 and day 29 give 1968 + 3 + 1 = 1972, so 29
					// February 1972 is built. pYear 2 would give 1971, and the DateTime
					// constructor throws for day 29.
					year = (ushort)((FRepeatingEveryFourYearBaseDateTime.Year) + pYear);
					if (pMonth <= LEAP_MONTH)
					{
						year++;
					}
					return new DateTime(year, pMonth, pDay, pHour, pMinutes, 0);

				default:
					return new DateTime();
			}
		}
		protected string GetOrdinal(ushort pValue)
		{
			// Maps the week indexes 0 to 4 to ordinal labels, with 4 meaning the last week of the
			// month; any other value gives an empty string.
			switch (pValue)
			{
				case FIRST_IDX: return ELMeterTypeCommon.OrdinalFirst;
				case SECOND_IDX: return ELMeterTypeCommon.OrdinalSecond;
				case THIRD_IDX: return ELMeterTypeCommon.OrdinalThird;
				case FOURTH_IDX: return ELMeterTypeCommon.OrdinalFourth;
				case LAST_IDX: return ELMeterTypeCommon.OrdinalLast;
				default: return "";
			}
		}
		protected void SetDirty()
		{
			FIsDirty = true;
		}
		protected void SetRepeatInterval(ENActionDateRepeatInterval pRepeatInterval)
		{
			// Does nothing when the interval is unchanged, so the current fields survive.
			// Otherwise every field is overwritten with the new interval's base: 1 January 1970
			// 00:00 for Absolute, the base day and month with zero year and time for the yearly
			// kinds, and all zeros for EveryDay and EveryWeek.
			if (FRepeatInterval != pRepeatInterval)
			{
				FRepeatInterval = pRepeatInterval;
				switch (pRepeatInterval)
				{
					case ENActionDateRepeatInterval.Absolute:
						FDay = (byte)(FAbsoluteBaseDateTime.Day);
						FMonth = (byte)(FAbsoluteBaseDateTime.Month);
						FYear = (ushort)(FAbsoluteBaseDateTime.Year);
						FHour = (byte)(FAbsoluteBaseDateTime.Hour);
						FMinute = (byte)(FAbsoluteBaseDateTime.Minute);
						break;
					case ENActionDateRepeatInterval.EveryYear:
						FDay = (byte)(FRepeatingEveryYearBaseDateTime.Day);
						FMonth = (byte)(FRepeatingEveryYearBaseDateTime.Month);
						FYear = 0;
						FHour = 0;
						FMinute = 0;
						break;
					case ENActionDateRepeatInterval.EveryFourYears:
						FDay = (byte)(FRepeatingEveryFourYearBaseDateTime.Day);
						FMonth = (byte)(FRepeatingEveryFourYearBaseDateTime.Month);
						FYear = 0;
						FHour = 0;
						FMinute = 0;
						break;
					case ENActionDateRepeatInterval.EveryDay:
					case ENActionDateRepeatInterval.EveryWeek:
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

		protected string DayName
		{
			get { return DayToString(FMatchingDayNumber); }
		}

		public bool Equals(IEActionDate pActionDate)
		{
			return AsMeterData.Equals(pActionDate.AsMeterData);
		}

		public byte Hour
		{
			get { return FHour; }
			set
			{
				// Only a real change is range-checked and marks the object dirty; Minute follows
				// the same pattern with the limit 59.
				if (Hour != value)
				{
					if (value > 23)
						throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidHourNumber, value));
					FHour = value;
					FIsDirty = true;
				}
			}
		}

		public byte Minute
		{
			get { return FMinute; }
			set
			{
				if (Minute != value)
				{
					if (value > 59)
						throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidMinuteNumber, value));
					FMinute = value;
					FIsDirty = true;
				}
			}
		}

		protected bool TranslateFeb28
		{
			get
			{
				return FTranslateFeb28;
			}
			set
			{
				if (FTranslateFeb28 != value)
				{
					FTranslateFeb28 = value;
					FIsDirty = true;
				}
			}
		}

		public byte Day
		{
			get
			{
				// Yearly dates store 29 February as the last day of a common-year February plus
				// the TranslateFeb28 flag set by the Day setter, so with the flag set that stored
				// day reads back one higher. Without the flag it reads as stored.
				if (FRepeatInterval == ENActionDateRepeatInterval.EveryYear && Month == LEAP_MONTH && FDay == EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, LEAP_MONTH) && TranslateFeb28)
				{
					return (byte)(FDay + 1);
				}
				else
				{
					return FDay;
				}
			}
			set
			{
				// Validation depends on the interval: weekly days are weekday indexes 0 to 6,
				// daily dates must use 0, and dated intervals are checked against the month's
				// length.
				byte day = value;
				bool translate = false;
				switch (this.FRepeatInterval)
				{
					case ENActionDateRepeatInterval.EveryWeek:
						if(day > 6)
							throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidDayNumberWithoutMonth, value));
						break;
					case ENActionDateRepeatInterval.EveryDay:
						if (day != 0)
							throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidDayNumberWithoutMonth, value));
						break;
					default:
						// 29 February is accepted for four-yearly dates only in cycle year 3 and
						// for absolute dates only when the year divides by 4. For yearly dates it
						// is stored as 28 with the translate flag set.
						if (Month == 2 && day == EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, 2))
						{
							switch (FRepeatInterval)
							{
								case ENActionDateRepeatInterval.EveryFourYears:
									if (FYear < 3)
									{
										throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidDayNumber, value, EGFwk.DateTimeFormat.MonthNames[Month - 1]));
									}
									break;
								case ENActionDateRepeatInterval.EveryYear:
									day = (byte)(EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, LEAP_MONTH));
									translate = true;
									break;
								case ENActionDateRepeatInterval.Absolute:
									if (FYear % 4 != 0)
									{
										throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidDayNumber, value, EGFwk.DateTimeFormat.MonthNames[Month - 1]));
									}
									break;
							}
						}
						else if (day < 1 || day > EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, Month))
						{
							throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidDayNumber, value, EGFwk.DateTimeFormat.MonthNames[Month - 1]));
						}
						break;
				}
				// The flag is rewritten on every assignment, so setting any other day on a yearly
				// date clears it. The object is marked dirty even when the day is unchanged.
				TranslateFeb28 = translate;
				FDay = day;
				SetDirty();
			}
		}

		public List<IESelection<ENMatchingDayNumber>> DaySelections
		{
			get
			{
				// Builds a new list on each read, pairing the seven weekday values, Sunday to
				// Saturday, with their DayToString names.
				return new List<IESelection<ENMatchingDayNumber>>()
				{
					EGFwk.Factory.NewSelection<ENMatchingDayNumber>(DayToString(ENMatchingDayNumber.Sunday), ENMatchingDayNumber.Sunday),
					EGFwk.Factory.NewSelection<ENMatchingDayNumber>(DayToString(ENMatchingDayNumber.Monday), ENMatchingDayNumber.Monday),
					EGFwk.Factory.NewSelection<ENMatchingDayNumber>(DayToString(ENMatchingDayNumber.Tuesday), ENMatchingDayNumber.Tuesday),
					EGFwk.Factory.NewSelection<ENMatchingDayNumber>(DayToString(ENMatchingDayNumber.Wednesday), ENMatchingDayNumber.Wednesday),
					EGFwk.Factory.NewSelection<ENMatchingDayNumber>(DayToString(ENMatchingDayNumber.Thursday), ENMatchingDayNumber.Thursday),
					EGFwk.Factory.NewSelection<ENMatchingDayNumber>(DayToString(ENMatchingDayNumber.Friday), ENMatchingDayNumber.Friday),
					EGFwk.Factory.NewSelection<ENMatchingDayNumber>(DayToString(ENMatchingDayNumber.Saturday), ENMatchingDayNumber.Saturday)
				};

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
		public byte Month
		{
			get { return FMonth; }
			set
			{
				if (Month != value)
				{
					// Weekly and daily dates carry no month, so only 0 is accepted.
					if (FRepeatInterval == ENActionDateRepeatInterval.EveryWeek || FRepeatInterval == ENActionDateRepeatInterval.EveryDay)
					{
						if(value != 0)
							throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.MonthNotApplicable, FRepeatInterval.ToString()));
					}
					else
					{
						if (value < FIRST_MONTH || value > LAST_MONTH)
							throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidMonthNumber, value));
						byte leapYearDays = (byte)(EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, LEAP_MONTH));
						// FDay is adjusted before FMonth changes. Moving to February from day 29
						// lowers it to 28 for four-yearly dates outside cycle year 3 and for
						// absolute years not divisible by 4. Other days beyond the new month's
						// length are clamped; for example, day 31 becomes 30 in April or 28 in
						// February.
						if (value == LEAP_MONTH && FDay == leapYearDays + 1)
						{
							switch (FRepeatInterval)
							{
								case ENActionDateRepeatInterval.EveryFourYears:
									if (FYear != 3)
									{
										FDay = leapYearDays;
									}
									break;
								case ENActionDateRepeatInterval.Absolute:
									if (FYear % 4 != 0)
									{
										FDay = leapYearDays;
									}
									break;
							}
						}
						else if (FDay > EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, value))
						{
							FDay = (byte)(EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, value));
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

		public byte WeekNumber
		{
			get
			{
				// Reads 4 (last) when the day is the first of the month's final seven days;
				// otherwise it reads the zero-based week (Day - 1) / 7. For example, in March day
				// 25 reads as last and day 8 as week 1.
				return (FDay == (EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, FMonth) - 6)) ? LAST_IDX : System.Convert.ToByte((Day - 1) / 7);
			}
			set
			{
				// Writes through the Day setter, so the result is validated there. Index 4 gives
				// the month's length minus 6, and any other index gives value * 7 + 1; for
				// example, 2 gives day 15.
				Day = (value == LAST_IDX) ? (byte)(EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, FMonth) - 6) : (byte)(value * 7 + 1);
			}
		}

		public List<IESelection<byte>> WeekSelections
		{
			get
			{
				// Offers the five week indexes 0 to 4 with their GetOrdinal labels.
				return new List<IESelection<byte>>()
				{
					EGFwk.Factory.NewSelection<byte>(GetOrdinal(FIRST_IDX), FIRST_IDX),
					EGFwk.Factory.NewSelection<byte>(GetOrdinal(SECOND_IDX), SECOND_IDX),
					EGFwk.Factory.NewSelection<byte>(GetOrdinal(THIRD_IDX), THIRD_IDX),
					EGFwk.Factory.NewSelection<byte>(GetOrdinal(FOURTH_IDX), FOURTH_IDX),
					EGFwk.Factory.NewSelection<byte>(GetOrdinal(LAST_IDX), LAST_IDX)
				};
			}
		}

		public ushort Year
		{
			get { return FYear; }
			set
			{
				if (Year != value)
				{
					switch (FRepeatInterval)
					{
						case ENActionDateRepeatInterval.Absolute:
							// Absolute years must be 1970 or later and, combined with the current
							// day, month and time, no later than the subclass's
							// GetLatestAbsoluteDate.
							if (value < FAbsoluteBaseDateTime.Year || CalcDateTime(FDay, FMonth, value, FHour, FMinute) > GetLatestAbsoluteDate())
							{
								throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidYearNumber, value));
							}
							break;
						case ENActionDateRepeatInterval.EveryYear:
						case ENActionDateRepeatInterval.EveryDay:
						case ENActionDateRepeatInterval.EveryWeek:
							if (value != 0)
							{
								throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidYearNumber, value));
							}
							break;
						case ENActionDateRepeatInterval.EveryFourYears:
							if (value > 3)
							{
								throw EGFwk.Factory.NewException(string.Format(ELMeterTypeCommon.InvalidYearNumber, value));
							}
							// Leaving cycle year 3 while on 29 February lowers the day to 28,
							// since only year 3 maps February onto the leap year 1972.
							if (value != 3 && FMonth == LEAP_MONTH && FDay == EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2000, LEAP_MONTH))
							{
								FDay = (byte)(EGFwk.DateTimeFormat.Calendar.GetDaysInMonth(2001, LEAP_MONTH));
							}
							break;
					}
					FYear = value;
					FIsDirty = true;
				}
			}
		}
		protected abstract DateTime GetLatestAbsoluteDate();
		public abstract string AsMeterData { get; set; }

		public void SetState(IEState pState)
		{
			// Overwrites the dirty flag with the given state's flag; this is the only path that
			// can clear it.
			FIsDirty = pState.IsDirty;
		}
	}
}
