/*
 * Models one programming entry of a PMU group, with time, source and user-name item types, and
 * maps the numeric source to a display string.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECProgrammingEvent : ECLogEventSourceUser<ECPMUGroup>, IEProgrammingEvent
	{
		public ECProgrammingEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
			: base(pDB, EDProgrammingEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ProgrammingTime, ENPMUItemType.ProgrammingSource, ENPMUItemType.ProgrammingUserName)
		{
		}

		#region IELogEventSource Members

		public override string SourceAsString
		{
			get 
			{
				// Only 0 and 1 are mapped; any other value gives the unknown string.
				switch ((int)Source)
				{
					case 0:
						return ELSecurity.SourceOpticalCommsPort;
					case 1:
						return ELSecurity.SourceRemoteCommsPort;
					default:
						return ELSecurity.SourceUnknown;
				}
			}
		}

		#endregion
	}
}
