/*
 * Adds an end timestamp to a log event. It is kept in its own item and stored in
 * LogEventTimestampEnd after the base columns. It starts at, and falls back to,
 * EGScheme.DefaultTimestamp, the same value the base uses for a missing start time.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECLogEventTimestampEnd<tGroupType, tDataTableType> : ECLogEventBase<tGroupType, tDataTableType>, IELogEventTimestampEnd
        where tGroupType : ECPMUGroup
        where tDataTableType : EDLogEventTimestampEnd, new()
    {
        private IEPMUItem<DateTime> FTimestampEndItem;

        public ECLogEventTimestampEnd(tGroupType pGroup, int pIndex, ENPMUItemType pTimestampItemType, ENPMUItemType pTimestampEndItemType)
            : base(pGroup, pIndex, pTimestampItemType)
        {
            this.FTimestampEndItem = EGScheme.Factory.NewDataItem<DateTime>(pTimestampEndItemType, pIndex, EGScheme.DefaultTimestamp);
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FTimestampEndItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);

            // Because the fallback is EGScheme.DefaultTimestamp, callers can compare TimestampEnd
            // against that value to tell that no end time was loaded.
            FTimestampEndItem.Load(pRecord.GetDateTimeByName("LogEventTimestampEnd", EGScheme.DefaultTimestamp));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            base.WriteDataRecord(pRecord);

            pRecord.SetValue("LogEventTimestampEnd", FTimestampEndItem.Value);
        }

        public abstract string TimestampEndAsString { get; }

        public DateTime TimestampEnd { get { return FTimestampEndItem.Value; } }
        public IEPMUItem<DateTime> TimestampEndItem { get { return FTimestampEndItem; } }
    }
}
