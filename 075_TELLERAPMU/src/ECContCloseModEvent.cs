using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's Contactor Close Event in Manual Mode (fields, 6)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContCloseModEvent : ECLogEventSource<ECPMUGroup>, IEContCloseModEvent
	{
		public ECContCloseModEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "ContCloseModEvent", pGroup, pIndex,
					ENPMUItemType.ContCloseModEventTimestamp,
					ENPMUItemType.ContCloseModEventSource)
		{
		}

		/// <summary>
		/// Bit 3 means load limiting. Otherwise bits 0 and 1 give 0 for local, 1 for remote and 2
		/// for push button, and bit 2 set means failure. For example, 0x05 gives "remote comms,
		/// failure".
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

	/// <summary>Implementation of the PMU's contactor close event (in manual mode) list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContCloseModEventList : ECLogEventListBase<IEContCloseModEvent>,
			IEContCloseModEventList
	{
		public ECContCloseModEventList(IEDBConnection pDB) : base(pDB, "ContCloseModEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's contactor close event (in manual mode) 
	///  list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDContCloseModEvent : EDLogEventSource
	{
		internal const string TABLE_NAME = "ContCloseModEvent";

		public EDContCloseModEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
