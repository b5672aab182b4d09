/*
 * Models a DLMS date whose fields may hold wildcards (0xFFFF for the year, 0xFF elsewhere) or the
 * special day and month codes 0xFD and 0xFE. Setters validate their ranges and raise OnChanged on
 * real changes, and DLMSData converts to and from a ten-character hex form. GetRealDate resolves a
 * pattern into a concrete date, and WeekNumber maps the day of the month to a week index.
 */
using System;
using System.Linq;
using System.Globalization;

namespace TELLERA.PMU
{
	internal class ECDLMSDate : IEDLMSDate
	{
		#region Class Methods

		#region Private Methods

		private void NotifyChange()
		{
			if (OnChanged != null)
			{
				OnChanged(this, null);
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Builds a new date from this pattern. A wildcard month takes pMonth, pDay is used only
		/// when the day is a wildcard, and pYear only supplies the calendar for the day arithmetic.
		/// The result keeps FYear, or 0xFFFF with pIgnoreYear, and its weekday is cleared.
		/// </summary>
		public IEDLMSDate GetRealDate(int pYear, int pMonth, int pDay, bool pIgnoreYear)
		{
			IEDLMSDate result = EGCommsCommon.NewDLMSDate();
			result.Month = (FMonth == 0xFF) ? (byte)pMonth : FMonth;
			result.DayOfMonth = FDayOfMonth;
			result.DayOfWeek = FDayOfWeek;
			DateTime vDate = DateTime.Now;
			if (result.DayOfMonth == 0xFE)
			{
				vDate = new DateTime(pYear, result.Month, DateTime.DaysInMonth(pYear, result.Month));
				if (result.DayOfWeek != 0xFF)
				{
					// With a weekday set, 0xFE is the last such weekday of the month.
					while (((vDate.DayOfWeek == System.DayOfWeek.Sunday) ? 7 : (Int32)vDate.DayOfWeek) != result.DayOfWeek)
					{
						vDate = vDate.AddDays(-1);
					}
				}
			}
			else if (result.DayOfMonth == 0xFD)
			{
				// Code 0xFD means the second last day, so a 31-day month gives day 30.
				vDate = new DateTime(pYear, result.Month, (DateTime.DaysInMonth(pYear, result.Month) - 1));
			}
			else if (result.DayOfMonth != 0xFF)
			{
				if (result.DayOfWeek != 0xFF)
				{
					// When such a weekday exists on or after DayOfMonth, the result is the first
					// one. Scanning back from month end, vDate keeps each match at or after the
					// day, and the loop stops at the first match before it. For day 8 and weekday
					// 7 with Sundays on 3, 10, 17, 24 and 31, the result is 10.
					Int32 vDays = DateTime.DaysInMonth(pYear, result.Month);
					DateTime vTmpDate = new DateTime(pYear, result.Month, vDays);
					vDate = vTmpDate;
					for (Int32 i = vDays; i >= 1; i--)
					{
						Byte vDOW;
						if (vTmpDate.DayOfWeek == System.DayOfWeek.Sunday)
						{
							vDOW = 7;
						}
						else
						{
							vDOW = Convert.ToByte(vTmpDate.DayOfWeek);
						}
						if (vDOW == result.DayOfWeek)
						{
							if (vTmpDate.Day < result.DayOfMonth)
							{
								break;
							}
							else
							{
								vDate = vTmpDate;
							}
						}
						vTmpDate = vTmpDate.AddDays(-1);
					}
				}
				else
				{
					result.Year = (UInt16)pYear;
					// The day is clamped to the month's length, so day 31 in a 30-day month
					// becomes 30.
					vDate = new DateTime(result.Year, result.Month, Math.Min(DateTime.DaysInMonth(result.Year, result.Month), result.DayOfMonth));
				}
			}
			else
			{
				// Every day takes pDay in the resolved month, clamped to the month's length.
				vDate = new DateTime(pYear, result.Month, Math.Min(DateTime.DaysInMonth(pYear, result.Month), pDay));
			}
			result.Year = (pIgnoreYear) ? (UInt16)0xFFFF : FYear;
			result.Month = (Byte)vDate.Month;
			result.DayOfMonth = (Byte)vDate.Day;
			result.DayOfWeek = 0xFF;
			return result;
		}

		/// <summary>
		/// Builds day, month and year phrases from resource strings. DayNames[FDayOfWeek % 7] maps
		/// DLMS weekday 7 to index 0, which is Sunday in the Sunday-first DayNames array.
		/// </summary>
		public override string ToString()
		{
			String result = "";
			switch(FDayOfMonth)
			{
				case 0xFD:
					result += ELCommsCommon.DLMSDateSecondLastDayOfMonth;
					break;
				case 0xFE:
					if (FDayOfWeek == 0xFF)
					{
						result += ELCommsCommon.DLMSDateLastDayOfMonth;
					}
					else
					{
						result += String.Format(ELCommsCommon.DLMSDateLastWeekDayOfMonth, DateTimeFormatInfo.CurrentInfo.DayNames[FDayOfWeek % 7]);
					}
					break;
				case 0xFF:
					result += ELCommsCommon.DLMSDateEveryDay;
					break;
				default:
					if ((FYear == 0xFFFF) && (FDayOfWeek != 0xFF))
					{
						result += String.Format(ELCommsCommon.DLMSDateFirstWeekDayAfter, DateTimeFormatInfo.CurrentInfo.DayNames[FDayOfWeek % 7], FDayOfMonth);
					}
					else
					{
						result += String.Format("{0:D2}", FDayOfMonth);
					}
					break;
			}
			result += " ";
			switch (FMonth)
			{
				case 0xFD:
					result += ELCommsCommon.DLMSDateDLSEndMonth;
					break;
				case 0xFE:
					result += ELCommsCommon.DLMSDateDLSStartMonth;
					break;
				case 0xFF:
					result += ELCommsCommon.DLMSDateEveryMonth;
					break;
				default:
					result += EGCommsCommon.MonthsOfTheYear[FMonth - 1];
					break;
			}
			result += " ";
			if (FYear == 0xFFFF)
			{
				result += ELCommsCommon.DLMSDateEveryYear;
			}
			else
			{
				result += String.Format("{0:D4}", FYear);
			}
			return result;
		}

		#endregion

		#endregion

		#region Class Properties

		#region Public Properties

		public UInt16 Year
		{
			get
			{
				return FYear;
			}
			set
			{
				if (FYear != value)
				{
					FYear = value;
					if ((FYear == 0xFFFF) && (FMonth <= 12) && (FDayOfMonth <= 31) && (FDayOfWeek <= 7) && (WeekNumber == 4))
					{
						FDayOfMonth = (Byte)(EGCommsCommon.DaysInMonth[FMonth - 1] - 6);
					}
					NotifyChange();
				}
			}
		}

		public Byte Month
		{
			get
			{
				return FMonth;
			}
			set
			{
				if (FMonth != value)
				{
					// Accepts 1 to 12 plus the codes 253, 254 and 255; 0 or 13 throws.
					if (((value < 1) || (value > 12)) && (value != 253) && (value != 254) && (value != 255))
					{
						throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSMonthValue, value));
					} else
					{
						FMonth = value;
						if ((FYear == 0xFFFF) && (FMonth <= 12) && (FDayOfMonth <= 31) && (FDayOfWeek <= 7) && (WeekNumber == 4))
						{
							FDayOfMonth = (Byte)(EGCommsCommon.DaysInMonth[FMonth - 1] - 6);
						}
						NotifyChange();
					}
				}
			}
		}

		public Byte DayOfMonth
		{
			get
			{
				return FDayOfMonth;
			}
			set
			{
				if (FDayOfMonth != value)
				{
					// Accepts days 1 to 31 and codes 253 to 255; the day is not checked against
					// the month.
					if (((value < 1) || (value > 31)) && (value != 253) && (value != 254) && (value != 255))
					{
						throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSDayOfMonthValue, value));
					}
					else
					{
						FDayOfMonth = value;
						NotifyChange();
					}
				}
			}
		}

		public Byte DayOfWeek
		{
			get
			{
				return FDayOfWeek;
			}
			set
			{
				if (FDayOfWeek != value)
				{
					if (((value < 1) || (value > 7)) && (value != 0xFF))
					{
						throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSDayOfWeekValue, value));
					}
					else
					{
						FDayOfWeek = value;
						NotifyChange();
					}
				}
			}
		}

		public String DLMSData
		{
			get
			{
				return String.Format("{0:X4}{1:X2}{2:X2}{3:X2}", FYear, FMonth, FDayOfMonth, FDayOfWeek);
			}
			set
			{
				if (value.Length != 10)
				{
					throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSDateSize, value.Length));
				}
				else
				{
					try
					{
						// Fields are set through the properties in order, so each is validated and
						// may raise its own OnChanged. If a later field fails, earlier ones keep
						// their new values, and any error is rethrown as InvalidDLMSDateMeterData.
						Year = UInt16.Parse(value.Substring(0, 4), System.Globalization.NumberStyles.HexNumber);
						Month = Byte.Parse(value.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
						DayOfMonth = Byte.Parse(value.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
						DayOfWeek = Byte.Parse(value.Substring(8, 2), System.Globalization.NumberStyles.HexNumber);
					}
					catch
					{
						throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSDateMeterData, value));
					}
				}
			}
		}

		public Boolean IsDefined
		{
			get
			{
				// False only when all four fields hold their wildcard values, which is the initial
				// state.
				return !((FYear == 0xFFFF) && (FMonth == 0xFF) && (FDayOfMonth == 0xFF) && (FDayOfWeek == 0xFF));
			}
		}

		/// <summary>
		/// A last-weekday pattern counts as week 4. So does an any-year day equal to the month's
		/// DaysInMonth entry minus six. Otherwise an any-year day gives (day - 1) / 7, so days 1, 8
		/// and 15 give 0, 1 and 2. Anything else gives 0xFF.
		/// </summary>
		public byte WeekNumber
		{
			get
			{
				if ((FDayOfMonth == 0xFE) && (FDayOfWeek != 0xFF))
				{
					return 4;
				}
				if ((FYear == 0xFFFF) && (FMonth <= 12) && (FDayOfMonth <= 31))
				{
					if (FDayOfMonth == (EGCommsCommon.DaysInMonth[Month - 1] - 6))
					{
						return 4;
					}
					else
					{
						return Convert.ToByte((FDayOfMonth - 1) / 7);
					}
				}
				return 0xFF;
			}
			set
			{
				// With a weekday set, week 4 becomes day code 0xFE. For an any-year date with a
				// real month, week n sets day n * 7 + 1 (so 2 gives 15), and week 4 uses
				// DaysInMonth minus six. Other cases leave the date unchanged.
				if ((value == 4) && (FDayOfWeek != 0xFF))
				{
					DayOfMonth = 0xFE;
				}
                else if ((FYear == 0xFFFF) && (FMonth <= 12) && (value != 0xFF))
				{
					if (value == 4)
					{
						DayOfMonth = (Byte)(EGCommsCommon.DaysInMonth[Month - 1] - 6);
					}
					else
					{
						DayOfMonth = (Byte)((value * 7) + 1);
					}
				}
			}
		}

		#endregion

		#endregion

		#region Class Events

		public event System.EventHandler OnChanged;

		#endregion

		#region Class Attributes

		private UInt16 FYear = 0xFFFF;
		private Byte FMonth = 0xFF;
		private Byte FDayOfMonth = 0xFF;
		private Byte FDayOfWeek = 0xFF;

		#endregion
	}
}
