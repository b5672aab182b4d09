/*
 * Models reverse-run events, each with start and end timestamps and no source, along with their
 * list and the ReverseRunPPPEvent table description. Imports go through the shared
 * EDLogEventTimestampEnd helper.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECReverseRunPPPEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEReverseRunPPPEvent
	{
		#region Constructors
		public ECReverseRunPPPEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDReverseRunPPPEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ReverseRunPPPEvent, ENPMUItemType.ReverseRunPPPEventEnd) {
		}
		#endregion

		#region Public properties
		/// <summary>
		/// The end timestamp as current-culture long date and short time, with a space between.
		/// </summary>
		public override string TimestampEndAsString {
			get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); }
		}
		#endregion 
	}

	internal class ECReverseRunPPPEventList : ECLogEventListBase<IEReverseRunPPPEvent>, IEReverseRunPPPEventList
	{
		public ECReverseRunPPPEventList(IEDBConnection pDB)
				: base(pDB, EDReverseRunPPPEvent.TABLE_NAME) {
		}
	}

	internal class EDReverseRunPPPEvent: EDLogEventTimestampEnd
	{
		#region Constants
		internal const string TABLE_NAME = "ReverseRunPPPEvent";
		#endregion

		#region Constructors
		public EDReverseRunPPPEvent()
						: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Only the start and end timestamps go to the shared helper, because the constructor
		/// passes null for extra columns.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp) {
			EDLogEventTimestampEnd.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pEndTimestamp);
		}
		#endregion
	}
}
