/*
 * Models time and date change events, each with start and end timestamps, along with their list
 * and the TimeDateChangeEvent table description. The event object and the import path both use
 * TABLE_NAME, and imports go through the shared EDLogEventTimestampEnd helper.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECTimeDateChangeEvent : ECLogEventTimestampEnd<ECPMUGroup>, IETimeDateChangeEvent
	{
		#region Constructors
		public ECTimeDateChangeEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDTimeDateChangeEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.TimeDateChangeEvent, ENPMUItemType.TimeDateChangeEventEnd) {
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Long date, a single space, then short time of TimestampEnd, using the current culture.
		/// </summary>
		public override string TimestampEndAsString {
			get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); }
		}
		#endregion 
	}

	internal class ECTimeDateChangeEventList : ECLogEventListBase<IETimeDateChangeEvent>, IETimeDateChangeEventList
	{
		public ECTimeDateChangeEventList(IEDBConnection pDB)
				: base(pDB, EDTimeDateChangeEvent.TABLE_NAME) {
		}
	}

	internal class EDTimeDateChangeEvent: EDLogEventTimestampEnd
	{
		#region Constants
		internal const string TABLE_NAME = "TimeDateChangeEvent";
		#endregion

		#region Constructors
		public EDTimeDateChangeEvent()
						: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Delegates to the shared timestamp-end helper; the constructor passes null for extra
		/// columns, so the two timestamps, page and index make up the whole row.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp) {
			EDLogEventTimestampEnd.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pEndTimestamp);
		}
		#endregion
	}
}
