using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's Loss Of Power Event (fields, 1)</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECLongPowerFailEvent : ECLogEventTimestampEnd<ECPMUGroup>, IELongPowerFailEvent
	{
		/// <summary>
		/// The event records both a start timestamp and an end timestamp, each with its own item
		/// type.
		/// </summary>
		public ECLongPowerFailEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "LongPowerFailEvent", pGroup, pIndex,
					ENPMUItemType.LongPowerFailEventTimestamp,
					ENPMUItemType.LongPowerFailEventTimestampEnd)
		{
		}

		/// <summary>
		/// The end time is shown as a long date followed by a short time, so seconds are dropped.
		/// Formatting follows the current culture.
		/// </summary>
		public override string TimestampEndAsString
		{
			get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); }
		}
	}

	/// <summary>Implementation of the PMU's loss of power events list</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECLongPowerFailEventList : ECLogEventListBase<IELongPowerFailEvent>,
			IELongPowerFailEventList
	{
		public ECLongPowerFailEventList(IEDBConnection pDB) : base(pDB, "LongPowerFailEvent")
		{
		}
	}

	/// <summary>Implementation of table definitions for the PMU's loss of power event log events 
	///  list</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDLongPowerFailEvent : EDLogEventTimestampEnd
	{
		internal const string TABLE_NAME = "LongPowerFailEvent";

		public EDLongPowerFailEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
