/*
 * Models password change log events, which carry only the fields of ECLogEventBase with no source
 * or end timestamp, along with their list and the PasswordChangeEvent table description.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECPasswordChangeEvent : ECLogEventBase<ECPMUGroup>, IEPasswordChangeEvent
	{
		#region Constructors
		public ECPasswordChangeEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDPasswordChangeEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.PasswordChangeEvent) {
		}
		#endregion 
	}

	internal class ECPasswordChangeEventList : ECLogEventListBase<IELogEventBase>, IEPasswordChangeEventList
	{
		public ECPasswordChangeEventList(IEDBConnection pDB)
				: base(pDB, EDPasswordChangeEvent.TABLE_NAME) {
		}
	}

	internal class EDPasswordChangeEvent: EDLogEventBase
	{
		#region Constants
		internal const string TABLE_NAME = "PasswordChangeEvent";
		#endregion

		#region Constructors
		public EDPasswordChangeEvent()
						: base(TABLE_NAME, 1, ENDBTableState.Created, null) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Forwards to the shared base helper under this table's name, so the imported row gets
		/// only a page, an index and a timestamp.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp) {
			EDLogEventBase.ImportFromV2(pDB, TABLE_NAME, pPageID, pIndex, pTimestamp);
		}
		#endregion
	}
}
