/*
 * Extends the log event base with a one-byte source value, kept in its own data item and stored in
 * the source column. Reading and writing run the base first and then handle the source, and the
 * dirty check adds the source item. Subclasses must supply SourceAsString, and programming-type
 * events can reuse the shared source-to-port-name helper.
 */
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    public abstract class ECHistLogEventSource<ETGroupType> : ECHistLogEventBase<ETGroupType>, IEHistLogEventSource
        where ETGroupType : ECPMUGroup
    {
        #region Private Attributes

        readonly IEPMUItem<byte> FSourceItem;

        #endregion Private Attributes

        protected ECHistLogEventSource(
            IEDBConnection pDB,
            string pTableName,
            ETGroupType pGroup,
            int pHistSet,
            int pIndex,
            ENPMUItemType pTimestampItemType,
            ENPMUItemType pSourceItemType)
            : base(pDB, pTableName, pGroup, pHistSet, pIndex, pTimestampItemType)
        {
            const byte DEF_SOURCE = 0;
            // Source is 0 until a record is loaded, and a record without a source column also
            // loads 0.
            FSourceItem = EGScheme.Factory.NewDataItem<byte>(pSourceItemType, pHistSet, pIndex, DEF_SOURCE);
        }

        #region ECPersisted

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ReadDataRecord(pRecord);
            // The base read runs first, so the common fields are loaded before the source.
            FSourceItem.Load(Mapping.GetValue<byte>(pRecord, EDHistLogEventSource.LOG_EVENT_SOURCE, 0));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.WriteDataRecord(pRecord);
            Mapping.SetValue(pRecord, EDHistLogEventSource.LOG_EVENT_SOURCE, FSourceItem.Value);
        }
        #endregion ECPersisted

        #region IEHistLogEventSource

        public abstract String SourceAsString { get; }

        public byte Source
        {
            get { return FSourceItem.Value; }
        }

        public IEPMUItem<byte> SourceItem
        {
            get { return FSourceItem; }
        }

        /// <summary>
        /// Orders by set number, then source ascending, then timestamp newest first. For example,
        /// within set 2 every source 0 event precedes every source 1 event, whatever their times.
        /// </summary>
        public int CompareTo(IEHistLogEventSource pItem)
        {
            int wRes = this.HistoricalSetNumber.CompareTo(pItem.HistoricalSetNumber);
            if (wRes == 0)
                wRes = this.Source.CompareTo(pItem.Source);
            if (wRes == 0)
                wRes = pItem.Timestamp.CompareTo(this.Timestamp);
            return wRes;
        }

        #endregion IEHistLogEventSource

        protected string ProgrammingSourceAsString
        {
            get
            {
                // Only 0 and 1 have port names. For example, a source of 2 shows the unknown text.
                switch (this.Source)
                {
                    case 0: return ELHistoricalSecurity.SourceOpticalCommsPort;
                    case 1: return ELHistoricalSecurity.SourceRemoteCommsPort;
                    default: return ELHistoricalSecurity.SourceUnknown;
                }
            }
        }
    }
}
