/*
 * Holds the reverse-run table name shared by the event and list classes, and forwards V2 timestamp
 * imports to the base under that name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDReverseRunEvent : EDLogEventBase
	{
		internal const string TABLE_NAME = "ReverseRunEvent";

		public EDReverseRunEvent()
			: base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}

		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp)
		{
			EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp);
		}
	}
}
