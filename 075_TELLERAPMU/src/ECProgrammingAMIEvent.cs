using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of AMI event programming log event in Security Events 
	///  NVPARAMS set</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECProgrammingAMIEvent : ECLogEventSourceUser<ECPMUGroup>, IEProgrammingAMIEvent
	{
		/// <summary>
		/// The table name is "ProgrammingEvent", not the class name, so the list below must use
		/// that same string to share the table.
		/// </summary>
		public ECProgrammingAMIEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "ProgrammingEvent", pGroup, pIndex,
					ENPMUItemType.ProgrammingAMIEventTimestamp,
					ENPMUItemType.ProgrammingAMIEventSource,
					ENPMUItemType.ProgrammingAMIEventUser)
		{
		}

		public override string SourceAsString
		{
			get
			{
				// Here 1 is read as the remote port and 2 as the optical port, and 0 falls through
				// to unknown. This is the reverse of the invalid password event mapping.
				switch (Source)
				{
					case 1:
						return ELSecurity.SourceRemoteCommsPort;
					case 2:
						return ELSecurity.SourceOpticalCommsPort;
					default:
						return ELSecurity.SourceUnknown;
				}
			}
		}
	}

	/// <summary>Implementation of the A1140 PMU's AMI event programming log events list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECProgrammingAMIEventList : ECLogEventListBase<IEProgrammingAMIEvent>, 
			IEProgrammingAMIEventList
	{
		public ECProgrammingAMIEventList(IEDBConnection pDB)
				: base(pDB, "ProgrammingEvent")
		{
		}
	}
}
