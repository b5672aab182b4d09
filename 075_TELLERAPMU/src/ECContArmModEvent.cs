/*
 * Represents one manual-mode contactor arm log event for a PMU group, built from a timestamp item
 * and a source item, and renders its source byte as text.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of the PMU's Contactor Arm Event in Manual Mode (fields, 6)</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECContArmModEvent : ECLogEventSource<ECPMUGroup>, IEContArmModEvent
	{
		public ECContArmModEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "ContArmModEvent", pGroup, pIndex,
					ENPMUItemType.ContArmModEventTimestamp,
					ENPMUItemType.ContArmModEventSource)
		{
		}

		public override string SourceAsString
		{
			get
			{
				string result = "";
				// Bit 0x08 overrides the low two bits; otherwise they pick local, remote or push
				// button, and value 3 adds no prefix. Example: 0x05 gives remote comms, then
				// failure.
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
				// Bit 0x04 sets the outcome suffix: clear means success, set means failure.
				if ((this.Source & 0X04) == 0)
					result += ELSecurity.ContactorSuccess;
				else
					result += ELSecurity.ContactorFailure;
				return result;
			}
		}
	}
}
