/*
 * Combines an end timestamp with a byte source value. The class derives from the end-timestamp
 * event and uses the same source item, column and default as ECLogEventSource, which sits on a
 * separate branch. Columns are written in this order: ID, page, index, timestamp, end timestamp,
 * source.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECLogEventTimestampEndSource<tGroupType, tDataTableType> : ECLogEventTimestampEnd<tGroupType, tDataTableType>, IELogEventTimestampEndSource
        where tGroupType : ECPMUGroup
        where tDataTableType : EDLogEventTimestampEndSource, new()
    {
        private const byte DEF_SOURCE = 0;

        private IEPMUItem<byte> FSourceItem;

        public ECLogEventTimestampEndSource(tGroupType pGroup, int pIndex, ENPMUItemType pTimestampItemType, ENPMUItemType pTimestampEndItemType, ENPMUItemType pSourceItemType)
            : base(pGroup, pIndex, pTimestampItemType, pTimestampEndItemType)
        {
            this.FSourceItem = EGScheme.Factory.NewDataItem<byte>(pSourceItemType, pIndex, DEF_SOURCE);
        }

        /// <summary>
        /// Dirty when the source, end timestamp or start timestamp item has changed, or when the
        /// persisted base reports a change.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);

            FSourceItem.Load(pRecord.GetByteByName("LogEventSource", DEF_SOURCE));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            base.WriteDataRecord(pRecord);

            pRecord.SetValue("LogEventSource", FSourceItem.Value);
        }

        public abstract string SourceAsString { get; }

        public byte Source { get { return FSourceItem.Value; } }
        public IEPMUItem<byte> SourceItem { get { return FSourceItem; } }
    }
}
