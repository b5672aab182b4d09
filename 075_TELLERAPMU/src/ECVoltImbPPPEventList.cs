/*
 * Gives the list bound to the VoltImbPPPEvent table and that table's description, whose rows hold
 * start and end timestamps. Imports go through the shared EDLogEventTimestampEnd helper.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECVoltImbPPPEventList: ECLogEventListBase<IEVoltImbPPPEvent>, IEVoltImbPPPEventList
	{
		public ECVoltImbPPPEventList(IEDBConnection pDB)
			: base(pDB, EDVoltImbPPPEvent.TABLE_NAME) {
		}
	}

	internal class EDVoltImbPPPEvent: EDLogEventTimestampEnd
	{
		internal const string TABLE_NAME = "VoltImbPPPEvent";

		#region Constructors
		public EDVoltImbPPPEvent()
				: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Only the two timestamps, page and index are passed on, because the constructor passes
		/// null for extra columns.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp) {
			EDLogEventTimestampEnd.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pEndTimestamp);
		}
		#endregion
	}
}
