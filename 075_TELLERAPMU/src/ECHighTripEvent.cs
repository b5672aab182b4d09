using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's High Trip Setting Loss of Supply Event (fields, 4)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECHighTripEvent : ECLogEventBase<ECPMUGroup>, IEHighTripEvent
	{
		/// <summary>
		/// The event holds only a timestamp, and the string passed here must equal
		/// EDHighTripEvent.TABLE_NAME.
		/// </summary>
		public ECHighTripEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "HighTripEvent", pGroup, pIndex,
					ENPMUItemType.HighTripEventTimestamp)
		{
		}
	}

	/// <summary>Implementation of the PMU's high trip setting loss of supply event list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECHighTripEventList : ECLogEventListBase<IELogEventBase>,
			IEHighTripEventList
	{
		/// <summary>
		/// The list is typed on IELogEventBase because entries have no source field to show.
		/// </summary>
		public ECHighTripEventList(IEDBConnection pDB) : base(pDB, "HighTripEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's high trip setting loss of supply event 
	///  events list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDHighTripEvent : EDLogEventBase
	{
		internal const string TABLE_NAME = "HighTripEvent";

		public EDHighTripEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
