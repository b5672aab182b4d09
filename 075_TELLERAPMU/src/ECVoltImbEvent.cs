/*
 * Models voltage imbalance log events, which carry only the ECLogEventBase fields, along with
 * their list and the VoltImbEvent table description.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECVoltImbEvent : ECLogEventBase<ECPMUGroup>, IEVoltImbEvent
	{
		public ECVoltImbEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
			: base(pDB, EDVoltImbEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.VoltImbEvent) {
		}
	}

	internal class ECVoltImbEventList: ECLogEventListBase<IELogEventBase>, IEVoltImbEventList
	{
		public ECVoltImbEventList(IEDBConnection pDB)
			: base(pDB, EDVoltImbEvent.TABLE_NAME) {
		}
	}

	internal class EDVoltImbEvent: EDLogEventBase
	{
		internal const string TABLE_NAME = "VoltImbEvent";

		#region Constructors
		public EDVoltImbEvent()
					: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Forwards a page, an index and a timestamp under this table's name, because the
		/// constructor passes null for extra columns.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp) {
			EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp);
		}
		#endregion
	}
}
