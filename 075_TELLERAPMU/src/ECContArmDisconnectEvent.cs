using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's contactor arm disconnect event (fields, 8)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContArmDisconnectEvent : ECLogEventSource<ECPMUGroup>, IEContArmDisconnectEvent
	{
		public ECContArmDisconnectEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "ContArmDisconnectEvent", pGroup, pIndex,
					ENPMUItemType.ContArmDisconnectEventTimestamp,
					ENPMUItemType.ContArmDisconnectEventSource)
		{
		}

		/// <summary>
		/// Bit 3 takes priority over bits 0 and 1 for the origin, and bit 2 chooses success or
		/// failure. For example, 0x01 gives "remote comms, success" and 0x0C gives "load limiting,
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

	/// <summary>Implementation of the PMU's contactor arm disconnect event list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContArmDisconnectEventList : ECLogEventListBase<IEContArmDisconnectEvent>,
			IEContArmDisconnectEventList
	{
		public ECContArmDisconnectEventList(IEDBConnection pDB) : base(pDB, "ContArmDisconnectEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's contactor arm disconnect event list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDContArmDisconnectEvent : EDLogEventSource
	{
		internal const string TABLE_NAME = "ContArmDisconnectEvent";

		public EDContArmDisconnectEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
