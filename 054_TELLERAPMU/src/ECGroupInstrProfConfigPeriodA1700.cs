/*
 * Holds the A1700 instrumentation-profile period settings as six typed data items, backed by one
 * row of the InstrProfPeriodA1700 table. The constructor attaches an ECSetInstrProfPeriodA1700,
 * which reaches the items through the internal properties at the end of the class. The fields stay
 * null until InitialiseDataItems has run, so DoReadDataRecord and DoWriteDataRecord depend on it
 * running first. Reading loads each column into its item and passes the matching constant as the
 * default. Writing sends the items' current values back to the same columns.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECGroupInstrProfConfigPeriodA1700 : ECPMUGroup
    {
        /// <summary>
        /// Holds the period as a plain minute count in a byte. The set's InstrProfPeriod property
        /// converts it to and from ENPeriod.
        /// </summary>
        private IEPMUItem<byte> FInstrumentationPeriod;
        private IEPMUItem<bool> FInstrumentationModeContinuous;
        private IEPMUItem<bool> FInstrumentationModeEvent;
        private IEPMUItem<bool> FInstrumentationModeSnapshot;
        /// <summary>
        /// Read and written with the row, but the set does not expose it. ImportFromV2 always
        /// stores 0 here.
        /// </summary>
        private IEPMUItem<byte> FInstrumentationModeNotUsed;
        /// <summary>
        /// The table definition declares this column as Long, not Integer, so the column type is
        /// wider than the 32-bit item.
        /// </summary>
        private IEPMUItem<UInt32> FInstrumentationEventMask;

        /// <summary>
        /// 30 minutes, which the set's getter maps to Period30Minutes.
        /// </summary>
        private const byte DEF_PERIOD = 30;
        private const byte DEF_UNUSED = 0;
        private const bool DEF_INSTRUMENTATION_MODE_CONTINUOUS = true;
        private const bool DEF_INSTRUMENTATION_MODE_EVENT = false;
        private const bool DEF_INSTRUMENTATION_MODE_SNAPSHOT = false;
        /// <summary>
        /// Sets the low 30 bits and leaves the top two bits of the 32-bit mask clear.
        /// </summary>
        private const UInt32 DEF_MASK = 0x3FFFFFFF;

        /// <summary>
        /// Passes the A1700 table name so the base group binds to that table, then adds the one set
        /// that edits and reports these items.
        /// </summary>
        internal ECGroupInstrProfConfigPeriodA1700(IEDBConnection pDB, IEPage pPage)
			: base(pDB, EDGroupInstrProfPeriodA1700.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetInstrProfPeriodA1700(this));
        }

        /// <summary>
        /// Each item starts at its constant. A group that has not read a record therefore shows 30
        /// minutes, continuous mode on, event and snapshot off, and the 30-bit mask.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FInstrumentationPeriod = EGScheme.Factory.NewDataItem(ENPMUItemType.BITData_8, DEF_PERIOD);
            DataItems.Add(FInstrumentationPeriod);
            FInstrumentationModeContinuous = EGScheme.Factory.NewDataItem(ENPMUItemType.InstrumentationModeContinuous, DEF_INSTRUMENTATION_MODE_CONTINUOUS);
            DataItems.Add(FInstrumentationModeContinuous);
            FInstrumentationModeEvent = EGScheme.Factory.NewDataItem(ENPMUItemType.InstrumentationModeEvent, DEF_INSTRUMENTATION_MODE_EVENT);
            DataItems.Add(FInstrumentationModeEvent);
            FInstrumentationModeSnapshot = EGScheme.Factory.NewDataItem(ENPMUItemType.InstrumentationModeSnapshot, DEF_INSTRUMENTATION_MODE_SNAPSHOT);
            DataItems.Add(FInstrumentationModeSnapshot);
            FInstrumentationModeNotUsed = EGScheme.Factory.NewDataItem(ENPMUItemType.InstrumentationModeSnapshot, DEF_UNUSED);
            DataItems.Add(FInstrumentationModeNotUsed);
            FInstrumentationEventMask = EGScheme.Factory.NewDataItem(ENPMUItemType.BITData_32, DEF_MASK);
            DataItems.Add(FInstrumentationEventMask);
        }

        /// <summary>
        /// Each column is read with its own constant as the default, so any column given no value
        /// falls back to the same value a new group starts with.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FInstrumentationPeriod.Load(Mapping.GetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_PERIOD, DEF_PERIOD));
            FInstrumentationModeContinuous.Load(Mapping.GetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_CONTINUOUS, DEF_INSTRUMENTATION_MODE_CONTINUOUS));
            FInstrumentationModeEvent.Load(Mapping.GetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_EVENT, DEF_INSTRUMENTATION_MODE_EVENT));
            FInstrumentationModeSnapshot.Load(Mapping.GetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_SNAPSHOT, DEF_INSTRUMENTATION_MODE_SNAPSHOT));
            FInstrumentationModeNotUsed.Load(Mapping.GetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_NOT_USED, DEF_UNUSED));
            FInstrumentationEventMask.Load(Mapping.GetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_EVENT_MASK, DEF_MASK));
        }

        /// <summary>
        /// Writes the values exactly as they are held, with no range check. A period byte such as
        /// 45 reaches the database unchanged, even though the set cannot display it.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_PERIOD, FInstrumentationPeriod.Value);
            Mapping.SetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_CONTINUOUS, FInstrumentationModeContinuous.Value);
            Mapping.SetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_EVENT, FInstrumentationModeEvent.Value);
            Mapping.SetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_SNAPSHOT, FInstrumentationModeSnapshot.Value);
            Mapping.SetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_MODE_NOT_USED, FInstrumentationModeNotUsed.Value);
            Mapping.SetValue(pRecord, EDGroupInstrProfPeriodA1700.INSTRUMENTATION_EVENT_MASK, FInstrumentationEventMask.Value);
        }

        /// <summary>
        /// These properties return the same item objects the group persists, so any change made
        /// through the set is what DoWriteDataRecord later writes.
        /// </summary>
        internal IEPMUItem<byte> InstrumentationPeriod
        {
            get { return (FInstrumentationPeriod); }
        }

        internal IEPMUItem<bool> InstrumentationModeContinuous
        {
            get { return (FInstrumentationModeContinuous); }
        }

        internal IEPMUItem<bool> InstrumentationModeEvent
        {
            get { return (FInstrumentationModeEvent); }
        }

        internal IEPMUItem<bool> InstrumentationModeSnapshot
        {
            get { return (FInstrumentationModeSnapshot); }
        }

        internal IEPMUItem<byte> InstrumentationModeNotUsed
        {
            get { return (FInstrumentationModeNotUsed); }
        }

        internal IEPMUItem<UInt32> InstrumentationEventMask
        {
            get { return (FInstrumentationEventMask); }
        }
    }
}
