using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's Contactor Close Event via the Push Button (fields, 12)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContCloseBtnEvent : ECLogEventSource<ECPMUGroup>, IEContCloseBtnEvent
	{
		public ECContCloseBtnEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "ContCloseBtnEvent", pGroup, pIndex,
					ENPMUItemType.ContCloseBtnEventTimestamp,
					ENPMUItemType.ContCloseBtnEventSource)
		{
		}

		/// <summary>
		/// Bit 3 set means load limiting, and bits 0 and 1 are then ignored. Otherwise bits 0 and 1
		/// give local comms, remote comms or push button. Bit 4 is read as 0 for success and 1 for
		/// failure. For example, 0x06 gives "push button, failure".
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

	/// <summary>Implementation of the PMU's contactor close event (via the push button) list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContCloseBtnEventList : ECLogEventListBase<IEContCloseBtnEvent>,
			IEContCloseBtnEventList
	{
		public ECContCloseBtnEventList(IEDBConnection pDB) : base(pDB, "ContCloseBtnEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's contactor close event (via the push 
	///  button) list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDContCloseBtnEvent : EDLogEventSource
	{
		internal const string TABLE_NAME = "ContCloseBtnEvent";

		public EDContCloseBtnEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
