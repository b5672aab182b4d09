/*
 * Holds one stored maximum-demand entry, identified by historical set, MD set and record index.
 * Its value, source and timestamp live in three data items built through EGScheme.Factory with
 * fixed defaults. ReadDataRecord refills the indices and loads the items from a database row,
 * falling back to those same defaults. WriteDataRecord writes them back along with the owning
 * group's page ID. ECSetAMIHistoricalData adds the exposed items to its data items, while readers
 * use the decoded interface properties.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECHistoricalMDRegister : ECPersisted, IEHistoricalMDRegister
    {
        /// <summary>
        /// Used only when writing, to supply the PageID column from the group's page.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Not readonly because ReadDataRecord overwrites all three indices with the values stored
        /// in the row.
        /// </summary>
        private int FHistSetIndex;
        private int FMDSetIndex;
        private int FRecordIndex;

        private readonly IEPMUItem<ulong> FRegisterItem;
        private const ulong DEF_REGISTER = 0;
        private readonly IEPMUItem<byte> FSourceItem;
        /// <summary>
        /// Same value as NO_SOURCE in ECSetAMIHistoricalData, so a source never loaded counts there
        /// as "no source" and its register is still shown.
        /// </summary>
        private const byte DEF_SOURCE = 255;
        private readonly IEPMUItem<DateTime> FTimestampItem;

        public ECHistoricalMDRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex, int pMDSetIndex, int pRecordIndex)
            : base(pDB, EDHistoricalMDRegister.TABLE_NAME.ToString())
        {
            FGroup = pGroup;
            FHistSetIndex = pHistSetIndex;
            FMDSetIndex = pMDSetIndex;
            FRecordIndex = pRecordIndex;

            // Each item is created with its item type, the three indices and the default it holds
            // until a row is loaded.
            FRegisterItem = EGScheme.Factory.NewDataItem(ENPMUItemType.HistoricalMDRegister, pHistSetIndex, pMDSetIndex, pRecordIndex, DEF_REGISTER);
            FRegisterItem.PaddingChar = 'F';
            FSourceItem = EGScheme.Factory.NewDataItem(ENPMUItemType.HistoricalMDRegisterSource, pHistSetIndex, pMDSetIndex, pRecordIndex, DEF_SOURCE);
            FSourceItem.PaddingChar = 'F';
            FTimestampItem = EGScheme.Factory.NewDataItem(ENPMUItemType.HistoricalMDRegisterTimestamp, pHistSetIndex, pMDSetIndex, pRecordIndex, EGScheme.DefaultTimestamp);
            FTimestampItem.PaddingChar = 'F';
        }

        // TERMINAL FUNCTIONS

        protected override bool GetIsDirty()
        {
            // A change to any of the three items alone is enough for the record to report itself
            // dirty, even if the base state is unchanged.
            return base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty || FTimestampItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing columns give -1 for the ID and the indices, which matches no real item in
            // ECHistoricalMDRegisterList.GetItemToLoad.
            ID = Mapping.GetValue<int>(pRecord, EDHistoricalMDRegister.MD_REGISTER_ID.ToString(), -1);
            FHistSetIndex = Mapping.GetValue(pRecord, EDHistoricalMDRegister.HISTORICAL_SET_NUMBER.ToString(), -1);
            FMDSetIndex = Mapping.GetValue(pRecord, EDHistoricalMDRegister.MD_SET_NUMBER.ToString(), -1);
            FRecordIndex = Mapping.GetValue(pRecord, EDHistoricalMDRegister.RECORD_INDEX_NUMBER.ToString(), -1);
            // Loading with the construction defaults keeps a row with empty columns equal to a
            // freshly built register.
            FRegisterItem.Load(Mapping.GetValue(pRecord, EDHistoricalMDRegister.REGISTER_VALUE.ToString(), DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue(pRecord, EDHistoricalMDRegister.REGISTER_SOURCE.ToString(), DEF_SOURCE));
            FTimestampItem.Load(Mapping.GetValue(pRecord, EDHistoricalMDRegister.REGISTER_TIMESTAMP.ToString(), EGScheme.DefaultTimestamp));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.MD_REGISTER_ID.ToString(), ID);
            // PageID is written but never read back, because the owning page is fixed by FGroup;
            // it is the column GetForPage filters on.
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.PAGE_ID.ToString(), FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.HISTORICAL_SET_NUMBER.ToString(), FHistSetIndex);
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.MD_SET_NUMBER.ToString(), FMDSetIndex);
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.RECORD_INDEX_NUMBER.ToString(), FRecordIndex);
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.REGISTER_VALUE.ToString(), FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.REGISTER_SOURCE.ToString(), FSourceItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalMDRegister.REGISTER_TIMESTAMP.ToString(), FTimestampItem.Value);
        }

        // IMPLEMENTATION IEHistoricalMDRegister

        public double Register
        {
            // The stored integer is in thousandths: a raw 12345 returns 12.345, and dividing by
            // 1000.0 keeps the fraction that integer division would drop.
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

        public int MDSetIndex
        {
            get { return FMDSetIndex; }
        }

        public int HistoricalSetIndex
        {
            get { return FHistSetIndex; }
        }

        public int RecordIndex
        {
            get { return FRecordIndex; }
        }
        public IEPMUItem<ulong> RegisterItem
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
    }
}
