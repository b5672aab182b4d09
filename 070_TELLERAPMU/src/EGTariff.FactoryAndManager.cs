/*
 * Applies week profiles to ranges of season dates, builds an activation time with every date and
 * time field filled with all-ones values, and exposes one shared tariff factory and manager.
 * UpdateAdvancedCOD counts days from 1 March of the calculation year, writes a week name over the
 * range from start to next, then restores the week found at the next date.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	public static partial class EGTariff
	{
		public static void UpdateAdvancedCOD(this List<ECSeasonProfileUIHelper> pSeasons,
			byte pSelectedWeek, IE16BitActionDate pStart, IE16BitActionDate pNext, string pWeekName)
		{
			if (pSelectedWeek >= 254)
			{
				return;
			}

			ushort lStart = pStart.Days;
			ushort lStop = pNext.Days;
			// Read before any writes so the next date gets back its original week at the end.
			string lNextWeek = GetActiveWeekForDate(pSeasons, pNext.Month, pNext.Day);

			if (lStop > lStart)
			{
				// Example: start 10 and stop 12 write days 10 and 11, which are 11 and 12 March.
				for (int i = lStart; i < lStop; i++)
				{
					DateTime lDate = new DateTime(ECSeasonProfile.CalculationYear, 3, 1).AddDays(i);
					SetWeekProfileForDate(pSeasons, lDate.Month, lDate.Day, pWeekName,
						pStart.MatchingDayNumber, pStart.Hour);
				}
			}

			// The range wraps past the year end, and only the start day keeps the start hour.
			// Equal start and stop write nothing here.
			if (lStop < lStart)
			{
				int i = DateTime.DaysInMonth(ECSeasonProfile.CalculationYear, 2) == 29 ? 366 : 365;
				SetWeekProfileForDate(pSeasons, pStart.Month, pStart.Day, pWeekName,
					pStart.MatchingDayNumber, pStart.Hour);
				for (int j = lStart + 1; j < i; j++)
				{
					DateTime lDate = new DateTime(ECSeasonProfile.CalculationYear, 3, 1).AddDays(j);
					SetWeekProfileForDate(pSeasons, lDate.Month, lDate.Day, pWeekName,
						pStart.MatchingDayNumber, 0);
				}

				for (int j = 0; j < lStop; j++)
				{
					DateTime lDate = new DateTime(ECSeasonProfile.CalculationYear, 3, 1).AddDays(j);
					SetWeekProfileForDate(pSeasons, lDate.Month, lDate.Day, pWeekName,
						pStart.MatchingDayNumber, 0);
				}
			}

			SetWeekProfileForDate(pSeasons, pNext.Month, pNext.Day, lNextWeek, pNext.MatchingDayNumber, 0);
		}


		public static IEDLMSDateTime DisabledActivationTime
		{
			get
			{
				IEDLMSDateTime lResult = EGCommsCommon.NewDLMSDateTime();

				lResult.Date.Year = 0xffff;
				lResult.Date.Month = 0xff;
				lResult.Date.DayOfMonth = 0xff;
				lResult.Date.DayOfWeek = 0xff;
				lResult.Date.WeekNumber = 0xff;

				lResult.Time.Hour = 0xff;
				lResult.Time.Minute = 0xff;
				lResult.Time.Second = 0xff;
				lResult.Time.Hundredths = 0xff;

				return lResult;
			}
		}

		private static readonly IETariffFactory FFactory = new ECTariffFactory();
		public static IETariffFactory Factory { get { return (FFactory); } }
		/// <summary>
		/// Created once, bound to the main database.
		/// </summary>
		private static readonly IETariffManager FManager = new ECTariffManager(EGDatabase.MainDB);
		public static IETariffManager Manager { get { return (FManager); } }
	}
}
