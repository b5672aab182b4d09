/*
 * Models over-current log events, each with a timestamp and a phase source, along with their list
 * and the OverCurrentEvent table description. ImportFromV2 passes each row on to the shared
 * EDLogEventSource helper.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECOverCurrentEvent : ECLogEventSource<ECPMUGroup>, IEOverCurrentEvent
	{
		#region Constructors
		public ECOverCurrentEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDOverCurrentEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.OverCurrentEvent, ENPMUItemType.OverCurrentEventEnd) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Sorts by Source ascending, then by Timestamp descending, because the operands are
		/// swapped on the last line. For equal sources, an event at 10:00 sorts ahead of one at
		/// 09:00.
		/// </summary>
		public int CompareTo(IEOverCurrentEvent pItem) {
			int vTimestampResult = Source.CompareTo(pItem.Source);
			if(vTimestampResult != 0)
				return vTimestampResult;

			return pItem.Timestamp.CompareTo(Timestamp);
		}
		#endregion

		#region Public properties
		public override string SourceAsString {
			get {
				// Source acts as a bit set, with 1 for A, 2 for B and 4 for C. So 3 (1+2) gives
				// AB, 5 (1+4) gives AC and 7 gives ABC, while 0 and values above 7 give the
				// unknown text.
				switch(Source) {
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
		#endregion
	}

	internal class ECOverCurrentEventList : ECLogEventListBase<IELogEventSource>, IEOverCurrentEventList
	{
		public ECOverCurrentEventList(IEDBConnection pDB)
				: base(pDB, EDOverCurrentEvent.TABLE_NAME) {
		}
	}

	internal class EDOverCurrentEvent: EDLogEventSource
	{
		#region Constants
		internal const string TABLE_NAME = "OverCurrentEvent";
		#endregion

		#region Constructors
		public EDOverCurrentEvent()
						: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, byte pSource) {
			EDLogEventSource.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pSource);
		}
		#endregion
	}
}
