/*
 * Stores instrumentation log events, each with start and end timestamps, a phase source and an
 * extra byte instrumentation number. ECInstrumentationEvent and ECInstrumentationEventList both
 * take their table name from EDInstrumentationEvent.TABLE_NAME. EDInstrumentationEvent declares
 * the one extra byte column and inserts imported rows itself.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECInstrumentationEvent : ECLogEventTimestampEndSource<ECPMUGroup>, IEInstrumentationEvent
	{
		#region Private fields
		/// <summary>
		/// The constructor sets this value, and each ReadDataRecord call replaces it with the
		/// stored one; there is no setter, so nothing else changes it.
		/// </summary>
		private byte FInstEventNo;
		private const byte DEF_INST_EVENT_NO = 0;
		#endregion

		#region Constructors
		public ECInstrumentationEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, byte pInstEventNo, ENPMUItemType pTimestampItemType, ENPMUItemType pTimestampEndItemType, ENPMUItemType pSourceItemType)
				: base(pDB, EDInstrumentationEvent.TABLE_NAME, pGroup, pIndex, pTimestampItemType, pTimestampEndItemType, pSourceItemType) {
			FInstEventNo = pInstEventNo;
		}
		#endregion

		/// <summary>
		/// The base columns are read first, then the instrumentation number, with DEF_INST_EVENT_NO
		/// (0) passed to Mapping.GetValue as the default.
		/// </summary>
		protected override void ReadDataRecord(IEDBResult pRecord) {
			base.ReadDataRecord(pRecord);
			FInstEventNo = Mapping.GetValue<byte>(pRecord, EDInstrumentationEvent.LOG_EVENT_INST_NUMBER, DEF_INST_EVENT_NO);
		}

		/// <summary>
		/// Mirrors ReadDataRecord: the base columns first, then the byte under the same column
		/// constant, so a write followed by a read keeps the number.
		/// </summary>
		protected override void WriteDataRecord(IEDBResult pRecord) {
			base.WriteDataRecord(pRecord);
			Mapping.SetValue(pRecord, EDInstrumentationEvent.LOG_EVENT_INST_NUMBER, FInstEventNo);
		}

		#region Public properties
		public byte InstEventNo {
			get { return FInstEventNo; }
		}

		public override string SourceAsString {
			get {
				// Source 1, 2 and 3 name phases A, B and C; 0 and anything above 3 give the
				// unknown text.
				switch(Source) {
					case 1:
						return ELSecurity.PhaseFailureA;
					case 2:
						return ELSecurity.PhaseFailureB;
					case 3:
						return ELSecurity.PhaseFailureC;
					default:
						return ELSecurity.PhaseFailureUnknown;
				};

			}
		}

		public override string TimestampEndAsString {
			// Long date, one space, then short time, both in the current culture's patterns.
			get { return TimestampEnd.ToLongDateString() + " " + TimestampEnd.ToShortTimeString(); }
		}
		#endregion 
	}

	internal class ECInstrumentationEventList : ECLogEventListBase<IEInstrumentationEvent>, IEInstrumentationEventList
	{
		public ECInstrumentationEventList(IEDBConnection pDB)
			: base(pDB, EDInstrumentationEvent.TABLE_NAME) {
		}
	}

	internal class EDInstrumentationEvent: EDLogEventTimestampEndSource
	{
		#region Constants
		internal const string TABLE_NAME = "InstrumentationEvent";
		internal const string LOG_EVENT_INST_NUMBER = "LogEventInstNumber";
		#endregion

		#region Constructors
		public EDInstrumentationEvent()
					: base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
							EGFwk.Factory.NewDBColumn(TABLE_NAME, LOG_EVENT_INST_NUMBER, ENDBDataType.Byte, false, false)
			}) {
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Builds the insert itself because it must also fill LOG_EVENT_INST_NUMBER. The name array
		/// and value array pair up by position, so a column added to one needs a value at the same
		/// place in the other. The row ID comes from GetNextID on LOG_EVENT_ID.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp, byte pSource, byte pInstEventNo) {
			pDB.Insert(
				TABLE_NAME, new string[] { LOG_EVENT_ID, PAGE_ID, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_TIMESTAMP_END, LOG_EVENT_SOURCE, LOG_EVENT_INST_NUMBER },
				new object[] { pDB.GetNextID(TABLE_NAME, LOG_EVENT_ID), pPageID, pIndex, pTimestamp, pEndTimestamp, pSource, pInstEventNo }, true, "CURRENT");
		}
		#endregion
	}
}
