/*
 * Converts an action date between a calendar date and a four-hex-digit meter value, and renders it
 * as text. The AsMeterData setter parses the hex, takes the repeat interval and matching weekday
 * from the high bits, then passes the low-bit day count to Days. The Days setter turns that count
 * into Day, Month and Year, counting from a base date chosen by RepeatInterval. The getters run
 * the other way: Days calls CalcDays to measure the stored date from the same base, and
 * AsMeterData packs that count with the flag bits, so RepeatInterval must be set before Days is
 * written.
 */
namespace TELLERA.PMU
{
	using System;

	using TELLERA.Base;

	internal class EC16BitActionDate : ECActionDate, IE16BitActionDate
	{
		/// <summary>
		/// Largest day offset accepted for yearly dates; the encoded form keeps it in the low 10
		/// bits.
		/// </summary>
		private const ushort MAX_DAYS_REPEAT_EVERY_YEAR = 365;
		/// <summary>
		/// Largest day offset accepted for four-yearly dates; it fits the 11 low bits kept for that
		/// interval (1460 &lt; 2048).
		/// </summary>
		private const ushort MAX_DAYS_REPEAT_EVERY_FOUR_YEARS = 1460;

		/// <summary>
		/// Upper bound returned by GetLatestAbsoluteDate and checked by the Days setter for
		/// absolute dates.
		/// </summary>
		private readonly System.DateTime MAX_ABSOLUTE_DATE = new System.DateTime(2059, 9, 18);

		public EC16BitActionDate(string pMeterData)
			: base(pMeterData)
		{
		}

		public EC16BitActionDate(ENActionDateRepeatInterval pRepeatInterval)
			: base(pRepeatInterval)
		{
		}

		/// <summary>
		/// Measures the date in whole days from the base date of the current interval, so the Days
		/// setter can read the result back.
		/// </summary>
		private ushort CalcDays(byte pDay, byte pMonth, ushort pYear)
		{
			switch (RepeatInterval)
			{
				case ENActionDateRepeatInterval.Absolute:
					System.TimeSpan span7 = CalcDateTime(pDay, pMonth, pYear, 0, 0) - ABSOLUTE_BASE_DATE_TIME;

					// Convert.ToUInt16 rounds TotalDays and throws OverflowException if the date
					// is before the base or more than 65535 days after it.
					return Convert.ToUInt16(span7.TotalDays);

				case ENActionDateRepeatInterval.Yearly:
					System.TimeSpan span5 = CalcDateTime(pDay, pMonth, pYear, 0, 0) - REPEATING_EVERY_YEAR_BASE_DATE_TIME;

					return Convert.ToUInt16(span5.TotalDays);

				case ENActionDateRepeatInterval.EveryFourYears:
					System.TimeSpan span3 = CalcDateTime(pDay, pMonth, pYear, 0, 0) - REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME;

					return Convert.ToUInt16(span3.TotalDays);
			}

			// Any other interval gives a count of 0.
			return 0;
		}

		public override string ToString()
		{
			int leapDays;

			ENActionDateRepeatInterval currentRepeatInterval = RepeatInterval;

			switch (currentRepeatInterval)
			{
				case ENActionDateRepeatInterval.Absolute:
					// Month is one-based, so it is shifted by one to index the month-name table.
					return string.Format(ELSchemeManager.Absolute16BitActionDateFormat, Day, EGGlobal.Manager.MonthsOfTheYear[Month - 1], Year);

				case ENActionDateRepeatInterval.Yearly:
					if (MatchingDayNumber == ENMatchingDayNumber.Ignore)
					{
						leapDays = EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1];

						// Detects the leap day: a yearly date one past the normal length of the
						// leap month, e.g. day 29 when the table gives 28, prints as both days.
						if ((Month == EGGlobal.Manager.LeapMonth) && (Day == leapDays + 1))
						{
							return string.Format(ELSchemeManager.RepeatingYearly16BitActionDateFormatLeap, Day - 1, Day, EGGlobal.Manager.MonthsOfTheYear[Month - 1]);
						}

						return string.Format(ELSchemeManager.RepeatingYearly16BitActionDateFormat, Day, EGGlobal.Manager.MonthsOfTheYear[Month - 1]);
					}

					return string.Format(ELSchemeManager.RepeatingYearlyMatched16BitActionDateFormat, GetOrdinal(WeekNumber), DayName, EGGlobal.Manager.MonthsOfTheYear[Month - 1]);

				case ENActionDateRepeatInterval.EveryFourYears:
				{
					if (MatchingDayNumber == ENMatchingDayNumber.Ignore)
					{
						// Year holds the position within the four-year cycle here, so it is
						// printed as an ordinal next to the leap-day wording.
						return string.Format(ELSchemeManager.Repeating4Yearly16BitActionDateFormat, GetOrdinal(Year), Day, EGGlobal.Manager.MonthsOfTheYear[Month - 1], EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1] + 1, EGGlobal.Manager.MonthsOfTheYear[EGGlobal.Manager.LeapMonth - 1]);
					}

					return string.Format(ELSchemeManager.Repeating4YearlyMatched16BitActionDateFormat, GetOrdinal(WeekNumber), DayName, GetOrdinal(Year), EGGlobal.Manager.MonthsOfTheYear[Month - 1], EGGlobal.Manager.DaysInMonth[EGGlobal.Manager.LeapMonth - 1] + 1, EGGlobal.Manager.MonthsOfTheYear[EGGlobal.Manager.LeapMonth - 1]);
				}
			}

			return "";
		}

		protected override ENActionDateRepeatInterval[] ApplicableRepeatingIntervals
		{
			get
			{
				ENActionDateRepeatInterval[] radArray1 = new ENActionDateRepeatInterval[3];
				radArray1[0] = ENActionDateRepeatInterval.Absolute;
				radArray1[1] = ENActionDateRepeatInterval.Yearly;
				return radArray1;
			}
		}

		protected override System.DateTime GetLatestAbsoluteDate()
		{
			return MAX_ABSOLUTE_DATE;
		}

		public override string AsMeterData
		{
			get
			{
				// Bit 15 clear means absolute, with 15 bits of days. Bit 15 set means repeating,
				// with the matching weekday in bits 11 to 13, bit 14 for every four years (11 bits
				// of days), and bit 10 for the yearly Feb 28 flag (10 bits of days).
				ushort num = Days;

				if (RepeatInterval == ENActionDateRepeatInterval.Absolute)
				{
					num = (ushort)(num & 0x7fff);
				}
				else
				{
					if (RepeatInterval == ENActionDateRepeatInterval.Yearly)
					{
						num = (ushort)(num & 0x3ff);

						if (TranslateFeb28th)
						{
							// With the translate flag set, a yearly count of 365 is stored as 364.
							if (num == MAX_DAYS_REPEAT_EVERY_YEAR)
							{
								num--;
							}

							num = (ushort)(num | 0x400);
						}
					}
					else
					{
						num = (ushort)(num & 0x7ff);
						num = (ushort)(num | 0x4000);
					}

					num = (ushort)(num | 0x8000);
					// Shifts the weekday into bits 11 to 13, the same mask the setter reads with
					// 0x3800.
					num = (ushort)(num | ((ushort)MatchingDayNumber << 11));
				}

				string str2 = num.ToString("X");
				
				// "X" drops leading zeros, so 0x2C becomes "2C" and is padded here to "002C".
				while (str2.Length < 4)
				{
					str2 = "0" + str2;
				}
				
				return str2;
			}
			
			set
			{
				TranslateFeb28th = false;
				// Parse throws on text that is not hex or that is larger than FFFF.
				ushort num = ushort.Parse(value, System.Globalization.NumberStyles.HexNumber);
				bool translate = false;
				
				if ((num & 0x8000) > 0)
				{
					// Any weekday value outside the listed cases raises the invalid-matching-day
					// error before anything else is changed.
					switch ((ENMatchingDayNumber)((num & 0x3800) >> 11))
					{
						case ENMatchingDayNumber.Ignore:
							MatchingDayNumber = ENMatchingDayNumber.Ignore;
							break;
						case ENMatchingDayNumber.Sunday:
							MatchingDayNumber = ENMatchingDayNumber.Sunday;
							break;
						case ENMatchingDayNumber.Monday:
							MatchingDayNumber = ENMatchingDayNumber.Monday;
							break;
						case ENMatchingDayNumber.Tuesday:
							MatchingDayNumber = ENMatchingDayNumber.Tuesday;
							break;
						case ENMatchingDayNumber.Wednesday:
							MatchingDayNumber = ENMatchingDayNumber.Wednesday;
							break;
						case ENMatchingDayNumber.Thursday:
							MatchingDayNumber = ENMatchingDayNumber.Thursday;
							break;
						case ENMatchingDayNumber.Friday:
							MatchingDayNumber = ENMatchingDayNumber.Friday;
							break;
						case ENMatchingDayNumber.Saturday:
							MatchingDayNumber = ENMatchingDayNumber.Saturday;
							break;

						default:
							throw EGGlobal.Factory.NewException(ELSchemeManager.MeterDataInvalidMatchingDayNumberError);
					}

					if ((num & 0x4000) > 0)
					{
						SetRepeatInterval(ENActionDateRepeatInterval.EveryFourYears);
						num = (ushort)(num & 0x7ff);
					}
					else
					{
						SetRepeatInterval(ENActionDateRepeatInterval.Yearly);
						// Bit 10 is kept only for yearly dates, because four-yearly dates use it
						// as part of the day count.
						translate = (num & 0x400) > 0;
						num = (ushort)(num & 0x3ff);
					}
				}
				else
				{
					SetRepeatInterval(ENActionDateRepeatInterval.Absolute);
					MatchingDayNumber = ENMatchingDayNumber.Ignore;
					num = (ushort)(num & 0x7fff);
				}

				// The Days setter works out the date from the RepeatInterval chosen just above.
				Days = num;
				// Set after Days, because the Day setter clears the flag.
				TranslateFeb28th = translate;
			}
		}

		public ushort Days
		{
			get
			{
				return CalcDays(Day, Month, Year);
			}

			set
			{
				System.DateTime dt;
				System.DateTime time3;
				System.DateTime time4;

				ushort num = 0;
				byte num2 = 0;
				switch (RepeatInterval)
				{
					case ENActionDateRepeatInterval.Absolute:
						time3 = ABSOLUTE_BASE_DATE_TIME;
						dt = time3.AddDays(value);

						// Rejects counts that would land after the latest absolute date.
						if (dt > GetLatestAbsoluteDate())
						{
							throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.InvalidDaysValue, value, RepeatInterval));
						}

						Year = (ushort)dt.Year;
						Month = (byte)dt.Month;
						Day = (byte)dt.Day;
						break;

					case ENActionDateRepeatInterval.Yearly:
						if (value > MAX_DAYS_REPEAT_EVERY_YEAR)
						{
							throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.InvalidDaysValue, value, RepeatInterval));
						}

						time4 = REPEATING_EVERY_YEAR_BASE_DATE_TIME;
						time4 = time4.AddDays(value);

						// A yearly date keeps no year, so Year is 0 and only Month and Day matter.
						Year = 0;
						Month = (byte)time4.Month;
						Day = (byte)time4.Day;
						break;

					case ENActionDateRepeatInterval.EveryFourYears:
						if (value > MAX_DAYS_REPEAT_EVERY_FOUR_YEARS)
						{
							throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.InvalidDaysValue, value, RepeatInterval));
						}

						time4 = REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME;
						time4 = time4.AddDays(value);

						// The year is stored as an offset from the base year, one lower when the
						// month is at or before the leap month.
						num = (ushort)(time4.Year - REPEATING_EVERY_FOUR_YEAR_BASE_DATE_TIME.Year);
						num2 = (byte)time4.Month;

						if (num2 <= EGGlobal.Manager.LeapMonth)
						{
							num--;
						}

						Year = num;
						Month = num2;
						Day = (byte)time4.Day;
						break;
				}
			}
		}
	}
}
