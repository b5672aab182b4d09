/*
 * Models per-phase reverse-run events, each with start and end timestamps and a source, along with
 * their list and the PerPhaseReverseRunEvent table description. The event passes
 * ENPMUItemType.Channel as its source item type, while the phase failure event passes Phase, but
 * both decode Source the same way.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPerPhaseReverseRunEvent : ECLogEventTimestampEndSource<ECPMUGroup>, IEPerPhaseReverseRunEvent
	{
		#region Constructors
		public ECPerPhaseReverseRunEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDPerPhaseReverseRunEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PerPhaseReverseRunEvent, ENPMUItemType.PerPhaseReverseRunEventEnd, ENPMUItemType.Channel) {
		}
		#endregion

		#region Public properties
		public override string SourceAsString {
			get {
				// Values 1 to 3 name phases A to C; 0 and anything above 3 give the unknown text.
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
			// The end timestamp as a long date and a short time in the current culture, joined by
			// one space.
			get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); }
		}
		#endregion 
	}

	/// <summary>
	/// The list's class name differs from the event's, but it is bound to the same
	/// EDPerPhaseReverseRunEvent.TABLE_NAME.
	/// </summary>
	internal class ECPerReverseRunEventList : ECLogEventListBase<IEPerPhaseReverseRunEvent>, IEPerPhaseReverseRunEventList
	{
		public ECPerReverseRunEventList(IEDBConnection pDB)
				: base(pDB, EDPerPhaseReverseRunEvent.TABLE_NAME) {
		}
	}

	internal class EDPerPhaseReverseRunEvent: EDLogEventTimestampEndSource
	{
		#region Constants
		internal const string TABLE_NAME = "PerPhaseReverseRunEvent";
		#endregion

		#region Constructors
		public EDPerPhaseReverseRunEvent()
				: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Delegates to the shared helper with start, end and source, because the constructor
		/// passes null for the extra column array and this table has nothing more to fill.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp, byte pSource) {
			EDLogEventTimestampEndSource.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pEndTimestamp, pSource);
		}
		#endregion
	}
}
