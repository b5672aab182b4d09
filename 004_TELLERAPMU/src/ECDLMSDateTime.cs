/*
 * Combines a DLMS date, time, clock status and minute deviation into one date-time value and
 * re-raises OnChanged whenever any part changes. It converts the value to .NET DateTime values,
 * falling back to a fixed default date whenever the conversion throws. DLMSData reads and writes
 * the 24-character hex form by delegating to the date and time parts.
 */
using System;

namespace TELLERA.PMU
{
	internal class ECDLMSDateTime : IEDLMSDateTime
	{
		#region Constructors

		/// <summary>
		/// Wiring the child events here means that setting a field on Date, Time or Status also
		/// raises this object's OnChanged.
		/// </summary>
		public ECDLMSDateTime()
		{
			FDate.OnChanged += new EventHandler(this.DateTime_OnChange);
			FTime.OnChanged += new EventHandler(this.DateTime_OnChange);
			FStatus.OnChanged += new EventHandler(this.DateTime_OnChange);
		}

		public ECDLMSDateTime(IEDLMSDate pDate, IEDLMSTime pTime)
			: this()
		{
			// Copies fields through the setters, so they are validated; only hour and minute are
			// taken from pTime.
			FDate.Year = pDate.Year;
			FDate.Month = pDate.Month;
			FDate.DayOfMonth = pDate.DayOfMonth;
			FDate.DayOfWeek = pDate.DayOfWeek;
			FTime.Hour = pTime.Hour;
			FTime.Minute = pTime.Minute;
		}
		
		#endregion

		#region Class Methods

		#region Private Methods

		private void NotifyChange()
		{
			if (OnChanged != null)
			{
				OnChanged(this, null);
			}
		}

		private DateTime DoToDateTime()
		{
			// Hour, minute and second wildcards (0xFF) become 0, but a wildcard year throws. A
			// month or day still holding a code such as 0xFF makes the DateTime constructor throw.
			// The result has Kind Unspecified.
			if (Date.Year == 0xFFFF)
			{
				throw new EXCommsCommonException(ELCommsCommon.ConvertToDateTimeFailedUndefinedYear);
			}
			else
			{
				UInt16 vYear = Date.Year;
				Byte vMonth = Date.Month;
				Byte vDayOfMonth = Date.DayOfMonth;
				Int32 vHour = ((Time.Hour == 0xFF) ? 0 : Time.Hour);
				Int32 vMinute = ((Time.Minute == 0xFF) ? 0 : Time.Minute);
				Int32 vSecond = ((Time.Second == 0xFF) ? 0 : Time.Second);
				return new DateTime(vYear, vMonth, vDayOfMonth, vHour, vMinute, vSecond);
			}
		}

		#endregion

		#region Public Methods

		public override String ToString()
		{
			if (FDate.IsDefined || FTime.IsDefined)
			{
				return String.Format(ELCommsCommon.DLMSDateTime, FDate, FTime);
			}
			return ELCommsCommon.DLMSDateTimeUndefined;
		}

		public DateTime ToDateTime()
		{
			try
			{
				return DoToDateTime();
			}
			catch (Exception)
			{
				return new DateTime(2000, 1, 1);
			}
		}

		public DateTime ToLocalDateTime()
		{
			DateTime vResult;
			try
			{
				// ToLocalTime treats the Unspecified value as UTC and shifts it to local time.
				vResult = DoToDateTime().ToLocalTime();
			}
			catch (Exception)
			{
				vResult = new DateTime(2000, 1, 1);
			}
			return vResult;
		}

		public DateTime ToUniversalTime()
		{
			try
			{
				DateTime vTmpDateTime = DoToDateTime();
				// A deviation of -32768 means it is not specified, and the value is then
				// used without adjustment.
				if (Deviation != DLMS_DEVIATION_UNDEFINED)
				{
					// Adds the deviation in minutes, plus 60 when status bit 0x80 is set. For
					// example, 12:00 with deviation 60 and that bit set becomes 14:00, marked as
					// UTC.
					vTmpDateTime = vTmpDateTime.AddMinutes(Deviation);
					if ((Status.Status & 0x80) != 0)
					{
						vTmpDateTime = vTmpDateTime.AddMinutes(60);
					}
					return DateTime.SpecifyKind(vTmpDateTime, DateTimeKind.Utc);
				}
				// Without a deviation, ToUniversalTime treats the Unspecified value as local time.
				return vTmpDateTime.ToUniversalTime();
			}
			catch
			{
				return new DateTime(2000, 1, 1);
			}
		}

		public int CompareTo(DateTime pDateTime)
		{
			// Goes through ToDateTime, so an unconvertible value compares as the fallback date.
			return ToDateTime().CompareTo(pDateTime);
		}

		#endregion

		#endregion

		#region Class Properties

		#region Public Properties

		public IEDLMSDate Date
		{
			get
			{
				return FDate;
			}
		}

		public IEDLMSTime Time
		{
			get
			{
				return FTime;
			}
		}

		public Int16 Deviation
		{
			get
			{
				return FDeviation;
			}
			set
			{
				if (FDeviation != value)
				{
					if (((value < -720) || (value > 720)) && (value != -32768))
					{
						throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSDeviationValue, value));
					}
					else
					{
						FDeviation = value;
						NotifyChange();
					}
				}
			}
		}

		public IEDLMSClockStatus Status
		{
			get
			{
				return FStatus;
			}
		}

		public String DLMSData
		{
			get
			{
				// Holds 24 hex characters: date (10), time (8), deviation (4) and status (2). X4
				// writes a negative deviation in two's complement, so -60 becomes "FFC4" and
				// undefined becomes "8000".
				return FDate.DLMSData + FTime.DLMSData + String.Format("{0:X4}", FDeviation) + String.Format("{0:X2}", FStatus.Status);
			}
			set
			{
				if (value.Length != 24)
				{
					throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSDateTimeSize, value.Length));
				}
				else
				{
					// Date and time parse outside the try, so their own exceptions pass through
					// unwrapped. Int16.Parse with HexNumber reads "FFC4" back as -60.
					FDate.DLMSData = value.Substring(0, 10);
					FTime.DLMSData = value.Substring(10, 8);
					try
					{
						Deviation = Int16.Parse(value.Substring(18, 4), System.Globalization.NumberStyles.HexNumber);
						FStatus.Status = Byte.Parse(value.Substring(22, 2), System.Globalization.NumberStyles.HexNumber);
					}
					catch
					{
						throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSDateTimeMeterData, value));
					}
				}
			}
		}

		#endregion

		#endregion

		#region Class Handlers

		private void DateTime_OnChange(Object pSender, EventArgs pEventArgs)
		{
			NotifyChange();
		}

		#endregion

		#region Class Events

		public event System.EventHandler OnChanged;

		#endregion

		#region Class Attributes

		private const Int16 DLMS_DEVIATION_UNDEFINED = -32768;
		private readonly IEDLMSDate FDate = EGCommsCommon.NewDLMSDate();
		private readonly IEDLMSTime FTime = EGCommsCommon.NewDLMSTime();
		private readonly IEDLMSClockStatus FStatus = EGCommsCommon.NewDLMSClockStatus();
		private Int16 FDeviation = DLMS_DEVIATION_UNDEFINED;

		#endregion
	}
}
