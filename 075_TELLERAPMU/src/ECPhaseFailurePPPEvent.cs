/*
 * Models phase failure events, each with start and end timestamps and a source read through
 * ENPMUItemType.Phase, along with their list and the PhaseFailurePPPEvent table description.
 * Imports go through the shared EDLogEventTimestampEndSource helper.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPhaseFailurePPPEvent : ECLogEventTimestampEndSource<ECPMUGroup>, IEPhaseFailurePPPEvent
	{
		#region Constructors
		public ECPhaseFailurePPPEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDPhaseFailurePPPEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PhaseFailurePPPEvent, ENPMUItemType.PhaseFailurePPPEventEnd, ENPMUItemType.Phase) {
		}
		#endregion

		#region Public properties
		public override string SourceAsString {
			get { 
				// Values 1, 2 and 3 give phases A, B and C; any other value, 0 included, gives the
				// unknown text.
				switch(Source) {
					case 1:
						return ELSecurity.PhaseFailureA;
					case 2:
						return ELSecurity.PhaseFailureB;
					case 3:
						return ELSecurity.PhaseFailureC;
					default:
						return ELSecurity.PhaseFailureUnknown;
				}
			}
		}

		public override string TimestampEndAsString {
			// Current-culture long date, a space, then current-culture short time.
			get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); }
		}
		#endregion


	}

	internal class ECPhaseFailurePPPEventList : ECLogEventListBase<IEPhaseFailurePPPEvent>, IEPhaseFailurePPPEventList
	{
		public ECPhaseFailurePPPEventList(IEDBConnection pDB)
				: base(pDB, EDPhaseFailurePPPEvent.TABLE_NAME) {
		}
	}

	internal class EDPhaseFailurePPPEvent: EDLogEventTimestampEndSource
	{
		#region Constants
		internal const string TABLE_NAME = "PhaseFailurePPPEvent";
		#endregion

		#region Constructors
		public EDPhaseFailurePPPEvent()
					: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// No extra columns are declared (null in the constructor), so the shared helper's start,
		/// end and source cover the whole row.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp, byte pSource) {
			EDLogEventTimestampEndSource.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pEndTimestamp, pSource);
		}
		#endregion
	}
}
