using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's Contactor Open Event in Manual Mode (fields, 6)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContOpenModEvent : ECLogEventSource<ECPMUGroup>, IEContOpenModEvent
	{
		public ECContOpenModEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "ContOpenModEvent", pGroup, pIndex,
					ENPMUItemType.ContOpenModEventTimestamp,
					ENPMUItemType.ContOpenModEventSource)
		{
		}

		/// <summary>
		/// The decoding is the same as in the other contactor events: bit 3 is load limiting, bits
		/// 0 and 1 are the origin, and bit 2 marks failure. For example, 0x00 gives "local comms,
		/// success".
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

	/// <summary>Implementation of the PMU's contactor open event (in manual mode) list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContOpenModEventList : ECLogEventListBase<IEContOpenModEvent>,
			IEContOpenModEventList
	{
		public ECContOpenModEventList(IEDBConnection pDB) : base(pDB, "ContOpenModEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's contactor open event (in manual mode) 
	///  list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDContOpenModEvent : EDLogEventSource
	{
		internal const string TABLE_NAME = "ContOpenModEvent";

		public EDContOpenModEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
