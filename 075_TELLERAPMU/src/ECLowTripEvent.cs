using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's Low Trip Setting Loss of Supply Event (fields, 4)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECLowTripEvent : ECLogEventBase<ECPMUGroup>, IELowTripEvent
	{
		/// <summary>
		/// The event holds only a timestamp, and the string passed here must equal
		/// EDLowTripEvent.TABLE_NAME.
		/// </summary>
		public ECLowTripEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "LowTripEvent", pGroup, pIndex,
					ENPMUItemType.LowTripEventTimestamp)
		{
		}
	}

	/// <summary>Implementation of the PMU's low trip setting loss of supply event list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECLowTripEventList : ECLogEventListBase<IELogEventBase>,
			IELowTripEventList
	{
		/// <summary>
		/// The list is typed on IELogEventBase because entries have no source field to show.
		/// </summary>
		public ECLowTripEventList(IEDBConnection pDB) : base(pDB, "LowTripEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's low trip setting loss of supply event 
	///  events list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDLowTripEvent : EDLogEventBase
	{
		internal const string TABLE_NAME = "LowTripEvent";

		public EDLowTripEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
