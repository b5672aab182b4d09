/*
 * Wraps one row of the DailyBillingTOURegisterA1140 table as two PMU data items, register value
 * and source, keyed by daily billing set and index. It also provides a list that loads all such
 * rows for one page. ReadDataRecord fills the indices and items from a row, and WriteDataRecord
 * copies them back with the owning page's ID. The list reuses an item already held when a row's
 * set and index match it.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Object used to access (TOU) data stored in the DailyBillingTOURegisterA1140 table.
    internal class ECDailyTOURegisterA1140 : ECPersisted, IEDailyTOURegisterA1140
    {
        /// <summary>
        /// Used only in WriteDataRecord, where the PageID is taken from the group's page.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Not readonly, because ReadDataRecord overwrites these with the row's stored values.
        /// </summary>
        private int FDailyBillingSetIndex;
        private int FIndex;
        private readonly IEPMUItem<ulong> FRegisterItem;
        private readonly IEPMUItem<byte> FSourceItem;
        /// <summary>
        /// Each default serves as both the item's starting value and the fallback for a missing
        /// column in ReadDataRecord.
        /// </summary>
        private const ulong DEF_REGISTER = 0;
        private const byte DEF_SOURCE = 255;

        public ECDailyTOURegisterA1140(IEDBConnection pDB, ECPMUGroup pGroup, int pDailyBillingSetIndex, int pIndex)
            : base(pDB, EDDailyTOURegisterA1140.TABLE_NAME)
        {
            FGroup = pGroup;
            FDailyBillingSetIndex = pDailyBillingSetIndex;
            FIndex = pIndex;
            // Both items are created with the same set and index, so they address the same
            // register slot.
            FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.TOURegister, pDailyBillingSetIndex, pIndex, DEF_REGISTER);
            FSourceItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TOUSource, pDailyBillingSetIndex, pIndex, DEF_SOURCE);
            // Padding 'F' is applied only to sets after the first; set 0 keeps the factory's
            // padding.
            if (pDailyBillingSetIndex > 0)
            {
                FRegisterItem.PaddingChar = 'F';
                FSourceItem.PaddingChar = 'F';
            }
        }

        protected override bool GetIsDirty()
        {
            // An item added to this class must also be checked here, or edits to it would not
            // count as changes.
            return base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing index columns come back as -1; missing values fall back to the constructor
            // defaults.
            ID = Mapping.GetValue<int>(pRecord, EDDailyTOURegisterA1140.TOU_REGISTER_ID, -1);
            FDailyBillingSetIndex = Mapping.GetValue<int>(pRecord, EDDailyTOURegisterA1140.DAILY_BILLING_SET_NUMBER, -1);
            FIndex = Mapping.GetValue<int>(pRecord, EDDailyTOURegisterA1140.INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue<ulong>(pRecord, EDDailyTOURegisterA1140.REGISTER_VALUE, DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue<byte>(pRecord, EDDailyTOURegisterA1140.TOU_SOURCE, DEF_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDailyTOURegisterA1140.TOU_REGISTER_ID, ID);
            // PageID and both indices are written with the values, which keeps the row reachable
            // by GetForPage and by the list's match.
            Mapping.SetValue(pRecord, EDDailyTOURegisterA1140.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDDailyTOURegisterA1140.DAILY_BILLING_SET_NUMBER, FDailyBillingSetIndex);
            Mapping.SetValue(pRecord, EDDailyTOURegisterA1140.INDEX_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDDailyTOURegisterA1140.REGISTER_VALUE, FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDDailyTOURegisterA1140.TOU_SOURCE, FSourceItem.Value);
        }

        /// <summary>
        /// Dividing as a double keeps the fraction: a raw 2500 gives 2.5, not 2.
        /// </summary>
        public double Register { get { return (double)FRegisterItem.Value / 1000; } }

        public byte Source { get { return FSourceItem.Value; } }

        public int Index { get { return FIndex; } }

        public int DailyBillingSetIndex { get { return FDailyBillingSetIndex; } }

        public IEPMUItem<ulong> RegisterItem { get { return FRegisterItem; } }

        public IEPMUItem<byte> SourceItem { get { return FSourceItem; } }
    }

    // Object used to get all TOU Registers of a page from the database.
    internal class ECDailyTOURegisterA1140List : ECPersistedList<IEDailyTOURegisterA1140>, IEDailyTOURegisterA1140List
    {
        public ECDailyTOURegisterA1140List(IEDBConnection pDB)
            : base(pDB, EDDailyTOURegisterA1140.TABLE_NAME)
        {
        }

        protected override IEDailyTOURegisterA1140 GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns the first loaded item whose set and index equal the row's, or null when none
            // matches.
            return this.FirstOrDefault(pItem => pItem.DailyBillingSetIndex == Mapping.GetValue<int>(pDataRow, EDDailyTOURegisterA1140.DAILY_BILLING_SET_NUMBER, -1) &&
                                                pItem.Index == Mapping.GetValue<int>(pDataRow, EDDailyTOURegisterA1140.INDEX_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            // Loads only rows whose PageID equals pPageID.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDailyTOURegisterA1140.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
