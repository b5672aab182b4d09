/*
 * Models power fail events, each with start and end timestamps but no source, along with their
 * list and the PowerFailPPPEvent table description. Imports pass through the shared
 * EDLogEventTimestampEnd helper.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPowerFailPPPEvent : ECLogEventTimestampEnd<ECPMUGroup>, IEPowerFailPPPEvent
	{
		#region Constructors
		public ECPowerFailPPPEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDPowerFailPPPEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PowerFailPPPEvent, ENPMUItemType.PowerFailPPPEventEnd) {
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Long date and short time of TimestampEnd in the current culture, separated by one space.
		/// </summary>
		public override string TimestampEndAsString {
			get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); }
		}
		#endregion 
	}

	internal class ECPowerFailPPPEventList : ECLogEventListBase<IEPowerFailPPPEvent>, IEPowerFailPPPEventList
	{
		public ECPowerFailPPPEventList(IEDBConnection pDB)
				: base(pDB, EDPowerFailPPPEvent.TABLE_NAME) {
		}
	}

	internal class EDPowerFailPPPEvent: EDLogEventTimestampEnd
	{
		#region Constants
		internal const string TABLE_NAME = "PowerFailPPPEvent";
		#endregion

		#region Constructors
		public EDPowerFailPPPEvent()
						: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Passes the start and end timestamps to the shared helper; the constructor passes null
		/// for extra columns, so there is nothing further to write.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp) {
			EDLogEventTimestampEnd.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pEndTimestamp);
		}
		#endregion
	}
}
