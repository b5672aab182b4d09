/*
 * Models one phase-failure log entry of a PMU group. It passes the phase-failure table name and
 * its timestamp and source item types to the source-event base, then adds a sort order and a
 * display string for the source.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPhaseFailureEvent : ECLogEventSource<ECPMUGroup>, IEPhaseFailureEvent 
	{
		public ECPhaseFailureEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
			: base(pDB, EDPhaseFailureEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PhaseFailureTimeStamp, ENPMUItemType.PhaseFailureSource)
		{
		}

		#region IComparable<IEPhaseFailureEvent> Members

		public int CompareTo(IEPhaseFailureEvent pItem)
		{
			int symbol = this.Source.CompareTo(pItem.Source);
			if (symbol != 0)
				return symbol;
			// When the sources match, the operands are reversed, so the later timestamp sorts
			// first.
			return pItem.Timestamp.CompareTo(this.Timestamp);
		}

		#endregion

		public override string SourceAsString
		{
			get
			{
				// The cases combine as bits, so 5 = 1|4 gives the AC string; 0 and any value above
				// 7 give the unknown string.
				switch ((int)Source)
				{
					case 1:
						return ELSecurity.PhaseFailureA;
					case 2:
						return ELSecurity.PhaseFailureB;
					case 3:
						return ELSecurity.PhaseFailureAB;
					case 4:
						return ELSecurity.PhaseFailureC;
					case 5:
						return ELSecurity.PhaseFailureAC;
					case 6:
						return ELSecurity.PhaseFailureBC;
					case 7:
						return ELSecurity.PhaseFailureABC;
					default:
						return ELSecurity.PhaseFailureUnknown;
				}
			}
		}
	}
}
