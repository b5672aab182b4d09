/*
 * Wraps one row of the DailyBillingMDRegister table as three PMU data items (register value,
 * source and timestamp), keyed by daily billing set, MD set and record index. It also provides a
 * list that loads all such rows for one page. ReadDataRecord fills the indices and items from a
 * row, and WriteDataRecord copies them back along with the owning page's ID. GetIsDirty reports
 * whether the base state or any item changed. When a row's three indices match an item already in
 * the list, GetItemToLoad returns that item to be reused.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Object used to access (MD) data stored in the DailyBillingMDRegister table.
    internal class ECDailyMDRegister : ECPersisted, IEDailyMDRegister
    {
        /// <summary>
        /// Used only in WriteDataRecord, where the PageID is taken from the group's page.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Not readonly, because ReadDataRecord replaces these with the values stored in the loaded
        /// row.
        /// </summary>
        private int FDailyBillingSetIndex;
        private int FMDSetIndex;
        private int FRecordIndex;
        private readonly IEPMUItem<ulong> FRegisterItem;
        private readonly IEPMUItem<byte> FSourceItem;
        private readonly IEPMUItem<DateTime> FTimestampItem;
        /// <summary>
        /// Each default serves twice: as the item's starting value and as the fallback when a row
        /// lacks the column. A new record and a blank row therefore read the same.
        /// </summary>
        private const ulong DEF_REGISTER = 0;
        private const byte DEF_SOURCE = 255;

        public ECDailyMDRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pDailyBillingSetIndex, int pMDSetIndex, int pRecordIndex)
            : base(pDB, EDDailyMDRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            FDailyBillingSetIndex = pDailyBillingSetIndex;
            FMDSetIndex = pMDSetIndex;
            FRecordIndex = pRecordIndex;
            // All three items are created with the same three indices, so they address the same
            // record slot.
            FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.HistoricalMDRegister, pDailyBillingSetIndex, pMDSetIndex, pRecordIndex, DEF_REGISTER);
            FSourceItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalMDRegisterSource, pDailyBillingSetIndex, pMDSetIndex, pRecordIndex, DEF_SOURCE);
            FTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.HistoricalMDRegisterTimestamp, pDailyBillingSetIndex, pMDSetIndex, pRecordIndex, EGScheme.DefaultTimestamp);
            // Padding 'F' is applied only to sets after the first; set 0 keeps whatever padding
            // the factory gave the items.
            if (pDailyBillingSetIndex > 0)
            {
                FRegisterItem.PaddingChar = 'F';
                FSourceItem.PaddingChar = 'F';
                FTimestampItem.PaddingChar = 'F';
            }
        }

        protected override bool GetIsDirty()
        {
            // Any one source of change is enough. An item added to this class must also be added
            // here, or edits to it would not count as changes.
            return base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty || FTimestampItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing index columns come back as -1, and missing values come back as the same
            // defaults the constructor used.
            ID = Mapping.GetValue<int>(pRecord, EDDailyMDRegister.MD_REGISTER_ID, -1);
            FDailyBillingSetIndex = Mapping.GetValue<int>(pRecord, EDDailyMDRegister.DAILY_BILLING_SET_NUMBER, -1);
            FMDSetIndex = Mapping.GetValue<int>(pRecord, EDDailyMDRegister.MD_SET_NUMBER, -1);
            FRecordIndex = Mapping.GetValue<int>(pRecord, EDDailyMDRegister.RECORD_INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue<ulong>(pRecord, EDDailyMDRegister.REGISTER_VALUE, DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue<byte>(pRecord, EDDailyMDRegister.REGISTER_SOURCE, DEF_SOURCE));
            FTimestampItem.Load(Mapping.GetValue<DateTime>(pRecord, EDDailyMDRegister.REGISTER_TIMESTAMP, EGScheme.DefaultTimestamp));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // All columns are written, including PageID and the three indices, so the row can be
            // found again by GetForPage and matched by the list.
            Mapping.SetValue(pRecord, EDDailyMDRegister.MD_REGISTER_ID, ID);
            Mapping.SetValue(pRecord, EDDailyMDRegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDDailyMDRegister.DAILY_BILLING_SET_NUMBER, FDailyBillingSetIndex);
            Mapping.SetValue(pRecord, EDDailyMDRegister.MD_SET_NUMBER, FMDSetIndex);
            Mapping.SetValue(pRecord, EDDailyMDRegister.RECORD_INDEX_NUMBER, FRecordIndex);
            Mapping.SetValue(pRecord, EDDailyMDRegister.REGISTER_VALUE, FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDDailyMDRegister.REGISTER_SOURCE, FSourceItem.Value);
            Mapping.SetValue(pRecord, EDDailyMDRegister.REGISTER_TIMESTAMP, FTimestampItem.Value);
        }

        /// <summary>
        /// The value is cast to double before dividing, which keeps the fraction: a raw value of
        /// 12345 gives 12.345, where ulong division would give 12.
        /// </summary>
        public double Register { get { return (double)FRegisterItem.Value / 1000; } }

        public byte Source { get { return FSourceItem.Value; } }

        public DateTime Timestamp { get { return FTimestampItem.Value; } }

        public int DailyBillingSetIndex { get { return FDailyBillingSetIndex; } }

        public int MDSetIndex { get { return FMDSetIndex; } }

        public int RecordIndex { get { return FRecordIndex; } }

        public IEPMUItem<ulong> RegisterItem { get { return FRegisterItem; } }

        public IEPMUItem<byte> SourceItem { get { return FSourceItem; } }

        public IEPMUItem<DateTime> TimestampItem { get { return FTimestampItem; } }
    }

    // Object used to get all MD Registers of a page from the database.
    internal class ECDailyMDRegisterList : ECPersistedList<IEDailyMDRegister>, IEDailyMDRegisterList
    {
        public ECDailyMDRegisterList(IEDBConnection pDB)
            : base(pDB, EDDailyMDRegister.TABLE_NAME)
        {
        }

        protected override IEDailyMDRegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns the first loaded item whose three indices equal the row's, or null if none
            // matches. The row's values are read again for each item tested.
            return this.FirstOrDefault(pItem => pItem.DailyBillingSetIndex == Mapping.GetValue<int>(pDataRow, EDDailyMDRegister.DAILY_BILLING_SET_NUMBER, -1) &&
                                                pItem.MDSetIndex == Mapping.GetValue<int>(pDataRow, EDDailyMDRegister.MD_SET_NUMBER, -1) &&
                                                pItem.RecordIndex == Mapping.GetValue<int>(pDataRow, EDDailyMDRegister.RECORD_INDEX_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            // Loads only rows whose PageID equals pPageID.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDailyMDRegister.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
