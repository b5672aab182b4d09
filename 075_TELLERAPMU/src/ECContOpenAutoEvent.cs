using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's Contactor Open Event in Auto Mode (fields, 6)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContOpenAutoEvent : ECLogEventSource<ECPMUGroup>, IEContOpenAutoEvent
	{
		public ECContOpenAutoEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "ContOpenAutoEvent", pGroup, pIndex,
					ENPMUItemType.ContOpenAutoEventTimestamp,
					ENPMUItemType.ContOpenAutoEventSource)
		{
		}

		/// <summary>
		/// The decoding matches the other contactor events. Bit 3 means load limiting; otherwise
		/// bits 0 and 1 pick local, remote or push button, and bit 2 selects failure. For example,
		/// 0x09 gives "load limiting, success".
		/// </summary>
		public override string SourceAsString
		{
			get
			{
				string result = "";
				if ((this.Source & 0X08) != 0)
					result = ELSecurity.ContactorLoadLimiting + ", ";
				else switch (this.Source & 0x03)
				{
					case 0x00:
						result = ELSecurity.ContactorLocalComms + ", ";
						break;
					case 0x01:
						result = ELSecurity.ContactorRemoteComms + ", ";
						break;
					case 0x02:
						result = ELSecurity.ContactorPushButton + ", ";
						break;
				}
				if ((this.Source & 0X04) == 0)
					result += ELSecurity.ContactorSuccess;
				else
					result += ELSecurity.ContactorFailure;
				return result;
			}
		}
	}

	/// <summary>Implementation of the PMU's contactor open event (in auto mode) list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContOpenAutoEventList : ECLogEventListBase<IEContOpenAutoEvent>,
			IEContOpenAutoEventList
	{
		public ECContOpenAutoEventList(IEDBConnection pDB) : base(pDB, "ContOpenAutoEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's contactor open event (in auto mode) 
	///  list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDContOpenAutoEvent : EDLogEventSource
	{
		internal const string TABLE_NAME = "ContOpenAutoEvent";

		public EDContOpenAutoEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
