/*
 * Models power-down-incomplete log events, which carry only the ECLogEventBase fields, along with
 * their list and the PowerDownIncompleteEvent table description.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPowerDownIncompleteEvent : ECLogEventBase<ECPMUGroup>, IEPowerDownIncompleteEvent
	{
		#region Constructors
		public ECPowerDownIncompleteEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDPowerDownIncompleteEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PowerDownIncompleteEvent) {
		}
		#endregion 
	}

	internal class ECPowerDownIncompleteEventList : ECLogEventListBase<IELogEventBase>, IEPowerDownIncompleteEventList
	{
		public ECPowerDownIncompleteEventList(IEDBConnection pDB)
				: base(pDB, EDPowerDownIncompleteEvent.TABLE_NAME) {
		}
	}

	internal class EDPowerDownIncompleteEvent: EDLogEventBase
	{
		internal const string TABLE_NAME = "PowerDownIncompleteEvent";

		#region Constructors
		public EDPowerDownIncompleteEvent()
					: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Only a page, an index and a timestamp are passed on, because the table description
		/// passes null for extra columns, so nothing else belongs to the row.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp) {
			EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp);
		}
		#endregion
	}
}
