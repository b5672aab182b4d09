/*
 * Holds the programming table name shared by the event and list classes, and forwards V2 imports
 * of timestamp, source and user name to the base under that name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDProgrammingEvent : EDLogEventSourceUser 
	{
		internal const string TABLE_NAME = "ProgrammingEvent";

		public EDProgrammingEvent()
			: base(EDProgrammingEvent.TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}

		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, byte pSource, string pUserName)
		{
			EDLogEventSourceUser.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp, pSource, pUserName);
		}
	}
}
