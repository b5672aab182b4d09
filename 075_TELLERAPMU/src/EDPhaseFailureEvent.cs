/*
 * Holds the phase-failure table name shared by the event and list classes, and forwards V2 imports
 * of timestamp and source to the source-event base under that name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDPhaseFailureEvent : EDLogEventSource 
	{
		internal const string TABLE_NAME = "PhaseFailureEvent";

		public EDPhaseFailureEvent()
			: base(EDPhaseFailureEvent.TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}

		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, byte pSource)
		{
			EDLogEventSource.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pSource);
		}
	}
}
