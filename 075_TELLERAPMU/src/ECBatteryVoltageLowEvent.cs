using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of a battery voltage low event log event (prefix 160) in 
	///  Security Events NVPARAMS set</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECBatteryVoltageLowEvent : ECLogEventBase<ECPMUGroup>, IEBatteryVoltageLowEvent
	{
		/// <summary>
		/// The event carries only a timestamp and no source, so it derives from ECLogEventBase and
		/// its list is typed on IELogEventBase.
		/// </summary>
		public ECBatteryVoltageLowEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "BatteryVoltageLowEvent", pGroup, pIndex,
					ENPMUItemType.BatteryVoltageLowEventTimestamp)
		{
		}
	}

	/// <summary>Implementation of the A1140 PMU's battery voltage low event log events list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECBatteryVoltageLowEventList : ECLogEventListBase<IELogEventBase>,
			IEBatteryVoltageLowEventList
	{
		/// <summary>
		/// The table name passed here must match EDBatteryVoltageLowEvent.TABLE_NAME, or the list
		/// and the table definition will refer to different tables.
		/// </summary>
		public ECBatteryVoltageLowEventList(IEDBConnection pDB)
				: base(pDB, "BatteryVoltageLowEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the A1140 PMU's battery voltage low event log 
	///  events list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDBatteryVoltageLowEvent : EDLogEventBase
	{
		internal const string TABLE_NAME = "BatteryVoltageLowEvent";

		public EDBatteryVoltageLowEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
