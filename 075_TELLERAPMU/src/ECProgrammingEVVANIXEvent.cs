/*
 * Models programming log events that add a UInt16 count and a user string to the ECLogEventBase
 * fields. Each extra value sits in a PMU data item, and the item's dirty flag feeds the event's
 * own. ECProgrammingEVVANIXEventList binds these events to the EDProgrammingEVVANIXEvent table
 * name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECProgrammingEVVANIXEvent : ECLogEventBase<ECPMUGroup>, IEProgrammingEVVANIXEvent
	{
		#region Private fields
		/// <summary>
		/// Created in the constructor with this event's index and a default value, and exposed both
		/// as a plain value and as the item itself.
		/// </summary>
		private readonly IEPMUItem<UInt16> FCountItem;
		private readonly IEPMUItem<String> FUserItem;
		private const UInt16 DEF_COUNT = 0;
		private const string DEF_USER = "";
		#endregion

		#region Constructors
		public ECProgrammingEVVANIXEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, EDProgrammingEVVANIXEvent.TABLE_NAME, pGroup, pIndex, ENPMUItemType.ProgrammingEVVANIXEvent) {
			FCountItem = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.ProgrammingEVVANIXEventCount, pIndex, DEF_COUNT);
			FUserItem = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ProgrammingEVVANIXEventUser, pIndex, DEF_USER);
		}
		#endregion

		/// <summary>
		/// Includes both extra items, so an edit to the count or the user alone still marks the
		/// event dirty.
		/// </summary>
		protected override bool GetIsDirty() {
			return base.GetIsDirty() || FCountItem.IsDirty || FUserItem.IsDirty;
		}

		/// <summary>
		/// Reads the base columns first, then loads each item from its column, passing DEF_COUNT
		/// (0) or DEF_USER ("") to Mapping.GetValue as the default.
		/// </summary>
		protected override void ReadDataRecord(IEDBResult pRecord) {
			base.ReadDataRecord(pRecord);
			FCountItem.Load(Mapping.GetValue<UInt16>(pRecord, EDProgrammingEVVANIXEvent.LOG_EVENT_COUNT, DEF_COUNT));
			FUserItem.Load(Mapping.GetValue<string>(pRecord, EDProgrammingEVVANIXEvent.LOG_EVENT_USER, DEF_USER));
		}

		/// <summary>
		/// Writes the base columns first, then the current item values under the same column
		/// constants that ReadDataRecord uses.
		/// </summary>
		protected override void WriteDataRecord(IEDBResult pRecord) {
			base.WriteDataRecord(pRecord);
			Mapping.SetValue(pRecord, EDProgrammingEVVANIXEvent.LOG_EVENT_COUNT, FCountItem.Value);
			Mapping.SetValue(pRecord, EDProgrammingEVVANIXEvent.LOG_EVENT_USER, FUserItem.Value);
		}

		/// <summary>
		/// Sorts by User with string.CompareTo, then newest first, because the timestamp operands
		/// are swapped. For the same user, an 11:00 event sorts ahead of a 10:00 one.
		/// </summary>
		public int CompareTo(IEProgrammingEVVANIXEvent pItem) {
			int vUserResult = User.CompareTo(pItem.User);
			if(vUserResult != 0)
				return vUserResult;

			return pItem.Timestamp.CompareTo(Timestamp);
		}		

		#region Public properties
		public UInt16 Count {
			get { return FCountItem.Value; }
		}

		public string User {
			get { return FUserItem.Value; }
		}

		public IEPMUItem<UInt16> CountItem {
			get { return FCountItem; }
		}

		public IEPMUItem<string> UserItem {
			get { return FUserItem; }
		}
		#endregion 


	}

	internal class ECProgrammingEVVANIXEventList : ECLogEventListBase<IEProgrammingEVVANIXEvent>, IEProgrammingEVVANIXEventList
	{
		public ECProgrammingEVVANIXEventList(IEDBConnection pDB)
				: base(pDB, EDProgrammingEVVANIXEvent.TABLE_NAME) {
		}
	}
}
