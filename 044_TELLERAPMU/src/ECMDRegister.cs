/*
 * Stores one MD register of a PMU page as a row of the MDRegister table; the register is addressed
 * by a set index and by a record index within that set. It exposes three PMU data items, each
 * created by the factory with both indices as its key: a raw 64-bit value, a one-byte source and a
 * timestamp. ReadDataRecord loads the indices and items from a row, and WriteDataRecord writes
 * them back with the owning group's page ID. GetIsDirty also reports edits made through any of the
 * three items.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECMDRegister.
    /// </summary>
    internal class ECMDRegister : ECPersisted, IEMDRegister
    {
        private const UInt64 DEF_REGISTER = 0;
        /// <summary>
        /// 255 is the value that ECSetCurrentValuesAMI treats as having no source; such registers
        /// are always shown.
        /// </summary>
        private const byte DEF_SOURCE = 255;

        #region Instance Data

        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Both indices stay writable because ReadDataRecord overwrites them from the row.
        /// </summary>
        private int FSetIndex;
        private int FRecordIndex;
        private readonly IEPMUItem<UInt64> FRegisterItem;
        private readonly IEPMUItem<byte> FSourceItem;
        private readonly IEPMUItem<DateTime> FTimestampItem;

        #endregion

        #region Life Cycle

        public ECMDRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pSetIndex, int pRecordIndex)
            : base(pDB, EDMDRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            FSetIndex = pSetIndex;
            FRecordIndex = pRecordIndex;
            FRegisterItem = EGScheme.Factory.NewDataItem(ENPMUItemType.DIR_MDRegister, pSetIndex, pRecordIndex, DEF_REGISTER);
            FSourceItem = EGScheme.Factory.NewDataItem(ENPMUItemType.DIR_MDRegisterSource, pSetIndex, pRecordIndex, DEF_SOURCE);
            // The default is EGScheme.DefaultTimestamp, the value the current-values report checks
            // for before it prints that no timestamp is available.
            FTimestampItem = EGScheme.Factory.NewDataItem(ENPMUItemType.DIR_TIMESTAMP, pSetIndex, pRecordIndex,
                                                       EGScheme.DefaultTimestamp);
        }

        #endregion

        #region Object Implementation

        protected override bool GetIsDirty()
        {
            // Any one of the three items being dirty is enough for the record to count as changed.
            return (base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty || FTimestampItem.IsDirty);
        }

        #endregion

        #region Persisted Implementation

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDMDRegister.MD_REGISTER_ID, -1);
            FSetIndex = Mapping.GetValue(pRecord, EDMDRegister.SET_INDEX_NUMBER, -1);
            FRecordIndex = Mapping.GetValue(pRecord, EDMDRegister.RECORD_INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue(pRecord, EDMDRegister.REGISTER_VALUE, DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue(pRecord, EDMDRegister.REGISTER_SOURCE, DEF_SOURCE));
            // EGScheme.DefaultTimestamp is passed as the fallback for a row without a timestamp,
            // and the report then shows the timestamp as not available.
            FTimestampItem.Load(Mapping.GetValue(pRecord, EDMDRegister.REGISTER_TIMESTAMP, EGScheme.DefaultTimestamp));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDMDRegister.MD_REGISTER_ID, ID);
            // The page ID comes from the group when the record is written, so the group must
            // already have its Page.
            Mapping.SetValue(pRecord, EDMDRegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDMDRegister.SET_INDEX_NUMBER, FSetIndex);
            Mapping.SetValue(pRecord, EDMDRegister.RECORD_INDEX_NUMBER, FRecordIndex);
            Mapping.SetValue(pRecord, EDMDRegister.REGISTER_VALUE, FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDMDRegister.REGISTER_SOURCE, FSourceItem.Value);
            Mapping.SetValue(pRecord, EDMDRegister.REGISTER_TIMESTAMP, FTimestampItem.Value);
        }

        #endregion

        #region PMU MD Register Implementation

        public double Register
        {
            // The raw value is held in thousandths, so 250000 reads as 250.0.
            get { return FRegisterItem.Value / 1000.0; }
        }

        public byte Source
        {
            get { return FSourceItem.Value; }
        }

        public DateTime Timestamp
        {
            get { return FTimestampItem.Value; }
        }

        #endregion

        #region IEPMUMDRegister Implementation

        public int SetIndex
        {
            get { return FSetIndex; }
        }

        public int RecordIndex
        {
            get { return FRecordIndex; }
        }

        public IEPMUItem<UInt64> RegisterItem
        {
            get { return FRegisterItem; }
        }

        public IEPMUItem<byte> SourceItem
        {
            get { return FSourceItem; }
        }

        public IEPMUItem<DateTime> TimestampItem
        {
            get { return FTimestampItem; }
        }

        #endregion
    }
}
