/*
 * Adds a byte source value to a log event. The value is stored in the LogEventSource column after
 * the base columns, with 0 as its default. Its dirty flag is joined to the base's. SourceAsString
 * is left for each concrete event to define.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECLogEventSource<tGroupType, tDataTableType> : ECLogEventBase<tGroupType, tDataTableType>, IELogEventSource
        where tGroupType : ECPMUGroup
        where tDataTableType : EDLogEventSource, new()
    {
        private const byte DEF_SOURCE = 0;

        private IEPMUItem<byte> FSourceItem;

        public ECLogEventSource(tGroupType pGroup, int pIndex, ENPMUItemType pTimestampItemType, ENPMUItemType pSourceItemType)
            : base(pGroup, pIndex, pTimestampItemType)
        {
            this.FSourceItem = EGScheme.Factory.NewDataItem<byte>(pSourceItemType, pIndex, DEF_SOURCE);
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            // The base columns are read first, then LogEventSource. The fallback is DEF_SOURCE, so
            // a record that yields no source loads as 0.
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
